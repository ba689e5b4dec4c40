/*
 * Creates the form's editors, grids, tab pages and buttons, sets their layout and input masks, and
 * attaches event handlers, then passes the remaining setup to three follow-on methods.
 */
namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The BeginInit and SuspendLayout calls made here are not closed in this method, so
        /// InitializeComponentPart2 through Part4 must still run after it, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoItinerario));
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LbReferencia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoModelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtRefServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumVehiculos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacionSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarSalida = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDescripcionItinerario = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarLlegada = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Chk_NoImprimir = new DevExpress.XtraEditors.CheckEdit();
            this.ChkImprimirCartel = new DevExpress.XtraEditors.CheckEdit();
            this.TxtNombreGrupo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescVehiculoTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabItinerario = new DevExpress.XtraTab.XtraTabPage();
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtCargaTrabajoTipoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.TxtAnotacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.BtRellenarItinerario = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarTipoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TabImportes = new DevExpress.XtraTab.XtraTabPage();
            this.BtConceptosAgrupados = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarConceptos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtUnificarConceptosDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ChkUnificarConceptos = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.BtDescuento = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.GridImportesTotales = new DevExpress.XtraGrid.GridControl();
            this.gvImportesTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.GridImportes = new DevExpress.XtraGrid.GridControl();
            this.gvImportes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.GridEstados = new DevExpress.XtraGrid.GridControl();
            this.gvEstados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.GridCaracteristicasConductor = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicasConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabOtros = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.TxtComentarios = new DevExpress.XtraEditors.MemoEdit();
            this.BtBuscarTipoIne = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescIne = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodIne = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.TabInfoPresupuesto = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAlaAtencion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.BtTarifa = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkRecordarServicio = new DevExpress.XtraEditors.CheckEdit();
            this.BtBuscarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPoblacionLlegada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.BtDestinoHabituales1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtDestinoHabituales2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtAmpliarDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.PanelDescripcionAmpliada = new System.Windows.Forms.Panel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.LBDescripcionAmpliada = new System.Windows.Forms.Label();
            this.TxtDescripcionAmpliacion = new DevExpress.XtraEditors.MemoEdit();
            this.BtPanelDescripcionAmpliada = new DevExpress.XtraEditors.SimpleButton();
            this.ImgLugarSalidaGeolocalizado = new DevExpress.XtraEditors.PictureEdit();
            this.ToolTipImagen = new DevExpress.Utils.ToolTipController(this.components);
            this.TxtCodMunicipioOrigen = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodMunicipioDestino = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarMunicipoDestino = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarMunicipoOrigen = new DevExpress.XtraEditors.SimpleButton();
            this.BtIntercambiarSalidaLlegada = new DevExpress.XtraEditors.SimpleButton();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodServicioTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescServicioTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkMostrarEnCargaDeTrabajo = new DevExpress.XtraEditors.CheckEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCargaTrabajo = new DevExpress.XtraEditors.SimpleButton();
            this.BtOcupacionTipoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCoordYSalida = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordXSalida = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordYLlegada = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordXLlegada = new DevExpress.XtraEditors.TextEdit();
            this.BtGeolocalizacionSalida = new DevExpress.XtraEditors.SimpleButton();
            this.BtGeolocalizacionLlegada = new DevExpress.XtraEditors.SimpleButton();
            this.BtGoogleDirecciones = new DevExpress.XtraEditors.SimpleButton();
            this.ImgLugarLlegadaGeolocalizado = new DevExpress.XtraEditors.PictureEdit();
            this.BtTarifa_1 = new DevExpress.XtraEditors.SimpleButton();
            this.ImgAltaDemandaSalida = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRefServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVehiculos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionItinerario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_NoImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirCartel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabItinerario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.TabImportes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportesTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.TabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.TabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicasConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicasConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            this.TabOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescIne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodIne.Properties)).BeginInit();
            this.TabInfoPresupuesto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlaAtencion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRecordarServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).BeginInit();
            this.PanelDescripcionAmpliada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarSalidaGeolocalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicioTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescServicioTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarEnCargaDeTrabajo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarLlegadaGeolocalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAltaDemandaSalida.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(171, 9);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Size = new System.Drawing.Size(95, 20);
            this.TxtFechaSalida.TabIndex = 3;
            this.TxtFechaSalida.Leave += new System.EventHandler(this.TxtFechaSalida_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(87, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Tag = "tFechaSalida";
            this.labelControl3.Text = "tFechaSalida";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(171, 35);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(95, 20);
            this.TxtFechaLlegada.TabIndex = 5;
            this.TxtFechaLlegada.Leave += new System.EventHandler(this.TxtFechaLlegada_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(87, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "tFechaLlegada";
            this.labelControl1.Text = "tFechaLlegada";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(461, 40);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Tag = "tVehiculos";
            this.labelControl7.Text = "tVehiculos";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(463, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Tag = "tHoraSalida";
            this.labelControl2.Text = "tHoraSalida";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(754, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Tag = "tPlazas";
            this.labelControl4.Text = "tPlazas";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(309, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Tag = "tPresentacion";
            this.labelControl5.Text = "tPresentacion";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(310, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tHoraLlegada";
            this.labelControl6.Text = "tHoraLlegada";
            this.labelControl6.Click += new System.EventHandler(this.labelControl6_Click);
            // 
            // LbReferencia
            // 
            this.LbReferencia.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbReferencia.Appearance.Options.UseForeColor = true;
            this.LbReferencia.Location = new System.Drawing.Point(87, 64);
            this.LbReferencia.Name = "LbReferencia";
            this.LbReferencia.Size = new System.Drawing.Size(56, 13);
            this.LbReferencia.TabIndex = 22;
            this.LbReferencia.Tag = "tReferencia";
            this.LbReferencia.Text = "tReferencia";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(713, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Tag = "tModeloVehiculo";
            this.labelControl9.Text = "tModeloVehiculo";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(598, 40);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(23, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Tag = "tKms";
            this.labelControl10.Text = "tKms";
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(627, 37);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(51, 20);
            this.TxtKms.TabIndex = 15;
            // 
            // TxtVehiculoModelo
            // 
            this.TxtVehiculoModelo.Activar = true;
            this.TxtVehiculoModelo.EnterMoveNextControl = true;
            this.TxtVehiculoModelo.Location = new System.Drawing.Point(799, 9);
            this.TxtVehiculoModelo.Name = "TxtVehiculoModelo";
            this.TxtVehiculoModelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculoModelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoModelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoModelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoModelo.Properties.Mask.BeepOnError = true;
            this.TxtVehiculoModelo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtVehiculoModelo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtVehiculoModelo.Properties.MaxLength = 70;
            this.TxtVehiculoModelo.Size = new System.Drawing.Size(91, 20);
            this.TxtVehiculoModelo.TabIndex = 18;
            // 
            // TxtRefServicio
            // 
            this.TxtRefServicio.Activar = true;
            this.TxtRefServicio.EnterMoveNextControl = true;
            this.TxtRefServicio.Location = new System.Drawing.Point(171, 61);
            this.TxtRefServicio.Name = "TxtRefServicio";
            this.TxtRefServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRefServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRefServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRefServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRefServicio.Properties.Mask.BeepOnError = true;
            this.TxtRefServicio.Properties.Mask.EditMask = ".{0,50}";
            this.TxtRefServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtRefServicio.Properties.MaxLength = 50;
            this.TxtRefServicio.Size = new System.Drawing.Size(95, 20);
            this.TxtRefServicio.TabIndex = 23;
            this.TxtRefServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtReferencia_KeyDown);
            // 
            // TxtNumVehiculos
            // 
            this.TxtNumVehiculos.Activar = true;
            this.TxtNumVehiculos.EnterMoveNextControl = true;
            this.TxtNumVehiculos.Location = new System.Drawing.Point(540, 37);
            this.TxtNumVehiculos.Name = "TxtNumVehiculos";
            this.TxtNumVehiculos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumVehiculos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumVehiculos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumVehiculos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumVehiculos.Properties.Mask.BeepOnError = true;
            this.TxtNumVehiculos.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNumVehiculos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNumVehiculos.Properties.MaxLength = 9;
            this.TxtNumVehiculos.Size = new System.Drawing.Size(52, 20);
            this.TxtNumVehiculos.TabIndex = 13;
            // 
            // TxtNumPlazas
            // 
            this.TxtNumPlazas.Activar = true;
            this.TxtNumPlazas.EnterMoveNextControl = true;
            this.TxtNumPlazas.Location = new System.Drawing.Point(799, 35);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazas.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazas.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNumPlazas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNumPlazas.Properties.MaxLength = 9;
            this.TxtNumPlazas.Size = new System.Drawing.Size(91, 20);
            this.TxtNumPlazas.TabIndex = 21;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(170, 89);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,255}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(720, 20);
            this.TxtDescripcion.TabIndex = 30;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(87, 92);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(58, 13);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Tag = "tDescripcion";
            this.labelControl11.Text = "tDescripcion";
            // 
            // TxtPoblacionSalida
            // 
            this.TxtPoblacionSalida.Activar = true;
            this.TxtPoblacionSalida.EnterMoveNextControl = true;
            this.TxtPoblacionSalida.Location = new System.Drawing.Point(170, 202);
            this.TxtPoblacionSalida.Name = "TxtPoblacionSalida";
            this.TxtPoblacionSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionSalida.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionSalida.Properties.Mask.EditMask = ".{0,100}";
            this.TxtPoblacionSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPoblacionSalida.Properties.MaxLength = 250;
            this.TxtPoblacionSalida.Size = new System.Drawing.Size(281, 20);
            this.TxtPoblacionSalida.TabIndex = 37;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(87, 205);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 13);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Tag = "tPoblacionSalida";
            this.labelControl12.Text = "tPoblacionSalida";
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Location = new System.Drawing.Point(170, 116);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Size = new System.Drawing.Size(281, 80);
            this.TxtLugarSalida.TabIndex = 33;
            this.TxtLugarSalida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLugarSalida_KeyDown);
            // 
            // TxtDescripcionItinerario
            // 
            this.TxtDescripcionItinerario.Location = new System.Drawing.Point(8, 10);
            this.TxtDescripcionItinerario.Name = "TxtDescripcionItinerario";
            this.TxtDescripcionItinerario.Size = new System.Drawing.Size(869, 133);
            this.TxtDescripcionItinerario.TabIndex = 0;
            this.TxtDescripcionItinerario.EditValueChanged += new System.EventHandler(this.TxtDescripcionItinerario_EditValueChanged);
            this.TxtDescripcionItinerario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDescripcionItinerario_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(87, 118);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 32;
            this.labelControl13.Tag = "tLugarSalida";
            this.labelControl13.Text = "tLugarSalida";
            // 
            // TxtLugarLlegada
            // 
            this.TxtLugarLlegada.Location = new System.Drawing.Point(616, 116);
            this.TxtLugarLlegada.Name = "TxtLugarLlegada";
            this.TxtLugarLlegada.Size = new System.Drawing.Size(273, 80);
            this.TxtLugarLlegada.TabIndex = 35;
            this.TxtLugarLlegada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLugarLlegada_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(513, 115);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(97, 17);
            this.labelControl14.TabIndex = 34;
            this.labelControl14.Tag = "tLugarLlegada";
            this.labelControl14.Text = "tLugarLlegada";
            // 
            // Chk_NoImprimir
            // 
            this.Chk_NoImprimir.Location = new System.Drawing.Point(7, 149);
            this.Chk_NoImprimir.Name = "Chk_NoImprimir";
            this.Chk_NoImprimir.Properties.Caption = "tNoImprimirItinerario";
            this.Chk_NoImprimir.Size = new System.Drawing.Size(401, 19);
            this.Chk_NoImprimir.TabIndex = 2;
            this.Chk_NoImprimir.Tag = "tNoImprimirItinerario";
            // 
            // ChkImprimirCartel
            // 
            this.ChkImprimirCartel.Location = new System.Drawing.Point(10, 616);
            this.ChkImprimirCartel.Name = "ChkImprimirCartel";
            this.ChkImprimirCartel.Properties.Caption = "tImprimirCartel";
            this.ChkImprimirCartel.Size = new System.Drawing.Size(188, 19);
            this.ChkImprimirCartel.TabIndex = 56;
            this.ChkImprimirCartel.Tag = "tImprimirCartel";
            // 
            // TxtNombreGrupo
            // 
            this.TxtNombreGrupo.Activar = true;
            this.TxtNombreGrupo.EnterMoveNextControl = true;
            this.TxtNombreGrupo.Location = new System.Drawing.Point(126, 185);
            this.TxtNombreGrupo.Name = "TxtNombreGrupo";
            this.TxtNombreGrupo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreGrupo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreGrupo.Properties.Mask.BeepOnError = true;
            this.TxtNombreGrupo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNombreGrupo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombreGrupo.Properties.MaxLength = 150;
            this.TxtNombreGrupo.Size = new System.Drawing.Size(316, 20);
            this.TxtNombreGrupo.TabIndex = 8;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(9, 187);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Tag = "tNombreGrupo";
            this.labelControl15.Text = "tNombreGrupo";
            // 
            // TxtCodVehiculoTipo
            // 
            this.TxtCodVehiculoTipo.Activar = true;
            this.TxtCodVehiculoTipo.EnterMoveNextControl = true;
            this.TxtCodVehiculoTipo.Location = new System.Drawing.Point(126, 211);
            this.TxtCodVehiculoTipo.Name = "TxtCodVehiculoTipo";
            this.TxtCodVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoTipo.Properties.Mask.BeepOnError = true;
            this.TxtCodVehiculoTipo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCodVehiculoTipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCodVehiculoTipo.Properties.MaxLength = 9;
            this.TxtCodVehiculoTipo.Size = new System.Drawing.Size(86, 20);
            this.TxtCodVehiculoTipo.TabIndex = 11;
            this.TxtCodVehiculoTipo.EditValueChanged += new System.EventHandler(this.TxtCodVehiculoTipo_EditValueChanged);
            this.TxtCodVehiculoTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoTipo_KeyDown);
            this.TxtCodVehiculoTipo.Leave += new System.EventHandler(this.TxtCodVehiculoTipo_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(9, 213);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(63, 13);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Tag = "tTipoVehiculo";
            this.labelControl16.Text = "tTipoVehiculo";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(9, 240);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(32, 13);
            this.labelControl18.TabIndex = 18;
            this.labelControl18.Tag = "tNotas";
            this.labelControl18.Text = "tNotas";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 291);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(73, 13);
            this.labelControl19.TabIndex = 21;
            this.labelControl19.Tag = "tNotasInternas";
            this.labelControl19.Text = "tNotasInternas";
            // 
            // TxtNumVuelo
            // 
            this.TxtNumVuelo.Activar = true;
            this.TxtNumVuelo.EnterMoveNextControl = true;
            this.TxtNumVuelo.Location = new System.Drawing.Point(768, 211);
            this.TxtNumVuelo.Name = "TxtNumVuelo";
            this.TxtNumVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumVuelo.Properties.Mask.BeepOnError = true;
            this.TxtNumVuelo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNumVuelo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNumVuelo.Properties.MaxLength = 50;
            this.TxtNumVuelo.Size = new System.Drawing.Size(109, 20);
            this.TxtNumVuelo.TabIndex = 16;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(689, 215);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(30, 13);
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Tag = "tVuelo";
            this.labelControl20.Text = "tVuelo";
            // 
            // TxtDescVehiculoTipo
            // 
            this.TxtDescVehiculoTipo.Activar = true;
            this.TxtDescVehiculoTipo.Enabled = false;
            this.TxtDescVehiculoTipo.EnterMoveNextControl = true;
            this.TxtDescVehiculoTipo.Location = new System.Drawing.Point(218, 211);
            this.TxtDescVehiculoTipo.Name = "TxtDescVehiculoTipo";
            this.TxtDescVehiculoTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoTipo.Properties.Mask.BeepOnError = true;
            this.TxtDescVehiculoTipo.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescVehiculoTipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescVehiculoTipo.Size = new System.Drawing.Size(224, 20);
            this.TxtDescVehiculoTipo.TabIndex = 12;
            // 
            // Tabs
            // 
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(8, 238);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabItinerario;
            this.Tabs.Size = new System.Drawing.Size(912, 372);
            this.Tabs.TabIndex = 55;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabItinerario,
            this.TabImportes,
            this.TabDocumentos,
            this.TabCaracteristicas,
            this.TabOtros,
            this.TabInfoPresupuesto});
            this.Tabs.Click += new System.EventHandler(this.Tabs_Click);
            // 
            // TabItinerario
            // 
            this.TabItinerario.Controls.Add(this.LbTipoServicioROTT);
            this.TabItinerario.Controls.Add(this.CboTipoServicioParte);
            this.TabItinerario.Controls.Add(this.BtCargaTrabajoTipoVehiculo);
            this.TabItinerario.Controls.Add(this.CmbBase);
            this.TabItinerario.Controls.Add(this.labelControl70);
            this.TabItinerario.Controls.Add(this.TxtAnotaciones);
            this.TabItinerario.Controls.Add(this.TxtAnotacionesCliente);
            this.TabItinerario.Controls.Add(this.pictureEdit6);
            this.TabItinerario.Controls.Add(this.pictureEdit2);
            this.TabItinerario.Controls.Add(this.pictureEdit3);
            this.TabItinerario.Controls.Add(this.BtRellenarItinerario);
            this.TabItinerario.Controls.Add(this.BtBuscarTipoVehiculo);
            this.TabItinerario.Controls.Add(this.TxtDescripcionItinerario);
            this.TabItinerario.Controls.Add(this.Chk_NoImprimir);
            this.TabItinerario.Controls.Add(this.TxtNombreGrupo);
            this.TabItinerario.Controls.Add(this.labelControl15);
            this.TabItinerario.Controls.Add(this.TxtDescVehiculoTipo);
            this.TabItinerario.Controls.Add(this.labelControl16);
            this.TabItinerario.Controls.Add(this.TxtCodVehiculoTipo);
            this.TabItinerario.Controls.Add(this.TxtNumVuelo);
            this.TabItinerario.Controls.Add(this.labelControl20);
            this.TabItinerario.Controls.Add(this.labelControl18);
            this.TabItinerario.Controls.Add(this.labelControl19);
            this.TabItinerario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabItinerario.ImageOptions.Image")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
