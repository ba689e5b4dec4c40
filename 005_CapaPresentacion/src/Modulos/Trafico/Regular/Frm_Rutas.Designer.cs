namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        #region Código generado por el Diseñador de Windows Forms
   

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas));
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtClienteDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtAmpliarDescripcion = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaInicio = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtAbreviatura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPlazas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ChkImprimirParadas = new DevExpress.XtraEditors.CheckEdit();
            this.LblLunes = new DevExpress.XtraEditors.LabelControl();
            this.LblMartes = new DevExpress.XtraEditors.LabelControl();
            this.LblMiercoles = new DevExpress.XtraEditors.LabelControl();
            this.LblJueves = new DevExpress.XtraEditors.LabelControl();
            this.LblViernes = new DevExpress.XtraEditors.LabelControl();
            this.LblSabado = new DevExpress.XtraEditors.LabelControl();
            this.LblDomingo = new DevExpress.XtraEditors.LabelControl();
            this.ChkL = new DevExpress.XtraEditors.CheckEdit();
            this.ChkM = new DevExpress.XtraEditors.CheckEdit();
            this.ChkX = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJ = new DevExpress.XtraEditors.CheckEdit();
            this.ChkV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkS = new DevExpress.XtraEditors.CheckEdit();
            this.ChkD = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.ChkObligacionLlevarAsistente = new DevExpress.XtraEditors.CheckEdit();
            this.BtTipo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTipoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtAsistente1 = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAsistente1Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodAsistente1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabParadasRuta = new DevExpress.XtraTab.XtraTabPage();
            this.BtVerRecorrido = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirParadas = new DevExpress.XtraEditors.SimpleButton();
            this.ChkVisibleEnVolcanoAsistencia = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtListadoAsistencia = new DevExpress.XtraEditors.SimpleButton();
            this.GridParadasRuta = new DevExpress.XtraGrid.GridControl();
            this.gvParadasRuta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LbNumPersonasValor = new DevExpress.XtraEditors.LabelControl();
            this.LbNumPersonas = new DevExpress.XtraEditors.LabelControl();
            this.BtImportarParadas = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarParada = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarParada = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirParada = new DevExpress.XtraEditors.SimpleButton();
            this.tabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.GridEstados = new DevExpress.XtraGrid.GridControl();
            this.gvEstados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIdRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblIdRuta = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigenLlegada = new DevExpress.XtraEditors.LabelControl();
            this.CmbOrigenLlegada = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.PnlValoracionInternaHoras = new System.Windows.Forms.Panel();
            this.TxtValoracionInterna = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoServicioDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.CmbINE = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tabFacturacionCliente = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.GridFacturacionTotales = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarFacCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarFacCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoFacCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotalClientes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIVAClientes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponibleClientes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.tabFacturacionColaboradores = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportesColaborador = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.GridFacturacionTotalesColaborador = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionTotalesColaboradores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridFacColaboradores = new DevExpress.XtraGrid.GridControl();
            this.gvFacColaboradores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoFacColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotalFacColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIVAFacColaboradores = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponibleFacColaboradores = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.tabServiciosRuta = new DevExpress.XtraTab.XtraTabPage();
            this.BtActualizarHorasYPlazas = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportarReiteraciones = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirReitaraciones = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarServiciosFuturos = new DevExpress.XtraEditors.SimpleButton();
            this.GridCountServicios = new DevExpress.XtraGrid.GridControl();
            this.gvCountServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CboAnos = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnularServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.GridServiciosRuta = new DevExpress.XtraGrid.GridControl();
            this.gvServiciosRuta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabDietas = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDieta = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabSeleccionVehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtVehiculoTAB = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculoDescTAB = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoTAB = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabAsignacionAsistentes = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.GridAsistentes = new DevExpress.XtraGrid.GridControl();
            this.gvAsistentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabDiasAnulados = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDiaAnulado = new DevExpress.XtraEditors.SimpleButton();
            this.GridDiasAnulados = new DevExpress.XtraGrid.GridControl();
            this.gvDiasAnulados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabObservaciones = new DevExpress.XtraTab.XtraTabPage();
            this.ImgDescrpcionEnruta = new DevExpress.XtraEditors.PictureEdit();
            this.TxtDescripcionEnruta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblDescripcionEnruta = new DevExpress.XtraEditors.LabelControl();
            this.TxtTag = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtObservacionesInternas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.TabAlteraciones = new DevExpress.XtraTab.XtraTabPage();
            this.GridAlteraciones = new DevExpress.XtraGrid.GridControl();
            this.gvAlteraciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarAlteracion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarAlteracion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoAlteracion = new DevExpress.XtraEditors.SimpleButton();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.BtActividadModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabVersionesAnteriores = new DevExpress.XtraTab.XtraTabPage();
            this.GridVersionesAnteriores = new DevExpress.XtraGrid.GridControl();
            this.gvVersionesAnteriores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.BtCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalendario = new DevExpress.XtraEditors.SimpleButton();
            this.BtNotificarIncidenciasSMS = new DevExpress.XtraEditors.SimpleButton();
            this.CmbPeriodicidad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDuracionEstimada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtPlaca = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarPlaca = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlDescripcion = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionAmpliacion = new DevExpress.XtraEditors.MemoEdit();
            this.BtAceptarPanelDescripcion = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEstadosLiquidado = new DevExpress.Utils.ImageCollection(this.components);
            this.BtLineaRegular = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescRutaLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodServRutaLineaRegular = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbLineaRegular = new DevExpress.XtraEditors.LabelControl();
            this.BtAnadirLineaRegular = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirTipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnyadirAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAgregacionDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAgregacion = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodAgregacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblUnidadImporte = new DevExpress.XtraEditors.LabelControl();
            this.CmbUnidadImporte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ChkNoComprobarIncidencias = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.LbPrecioOrientativoServicio = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioServicioOrientativo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtParte = new DevExpress.XtraEditors.SimpleButton();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.ImgGeoposicion = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarReferencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtCambiarRecursos = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.BtQR = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkRelevoVD = new DevExpress.XtraEditors.CheckEdit();
            this.CmbSentidoRuta = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAuditoria = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbreviatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirParadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkObligacionLlevarAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabParadasRuta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnVolcanoAsistencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).BeginInit();
            this.tabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrigenLlegada.Properties)).BeginInit();
            this.PnlValoracionInternaHoras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValoracionInterna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoServicioDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbINE.Properties)).BeginInit();
            this.tabFacturacionCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIVAClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleClientes.Properties)).BeginInit();
            this.tabFacturacionColaboradores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotalesColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotalesColaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacColaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacColaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalFacColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIVAFacColaboradores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleFacColaboradores.Properties)).BeginInit();
            this.tabServiciosRuta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCountServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCountServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosRuta)).BeginInit();
            this.tabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.tabDietas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            this.tabSeleccionVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDescTAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoTAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabAsignacionAsistentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAsistentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsistentes)).BeginInit();
            this.tabDiasAnulados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasAnulados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiasAnulados)).BeginInit();
            this.tabIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            this.tabObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDescrpcionEnruta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEnruta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservacionesInternas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            this.TabAlteraciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlteraciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlteraciones)).BeginInit();
            this.TabActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.TabVersionesAnteriores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPeriodicidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracionEstimada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlDescripcion)).BeginInit();
            this.PnlDescripcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescRutaLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServRutaLineaRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgregacionDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAgregacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoComprobarIncidencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioServicioOrientativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeoposicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelevoVD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbSentidoRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(100, 11);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 1;
            this.TxtCodigo.EditValueChanged += new System.EventHandler(this.TxtCodigo_EditValueChanged);
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "tCliente";
            this.labelControl2.Text = "tCliente";
            // 
            // TxtCliente
            // 
            this.TxtCliente.Activar = true;
            this.TxtCliente.EnterMoveNextControl = true;
            this.TxtCliente.Location = new System.Drawing.Point(100, 35);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCliente.TabIndex = 6;
            this.TxtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCliente_KeyDown);
            this.TxtCliente.Leave += new System.EventHandler(this.TxtCliente_Leave);
            // 
            // TxtClienteDesc
            // 
            this.TxtClienteDesc.Activar = true;
            this.TxtClienteDesc.Enabled = false;
            this.TxtClienteDesc.EnterMoveNextControl = true;
            this.TxtClienteDesc.Location = new System.Drawing.Point(206, 35);
            this.TxtClienteDesc.Name = "TxtClienteDesc";
            this.TxtClienteDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtClienteDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClienteDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtClienteDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtClienteDesc.Size = new System.Drawing.Size(380, 20);
            this.TxtClienteDesc.TabIndex = 7;
            // 
            // TxtContacto
            // 
            this.TxtContacto.Activar = true;
            this.TxtContacto.EnterMoveNextControl = true;
            this.TxtContacto.Location = new System.Drawing.Point(383, 113);
            this.TxtContacto.Name = "TxtContacto";
            this.TxtContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContacto.Properties.MaxLength = 100;
            this.TxtContacto.Size = new System.Drawing.Size(90, 20);
            this.TxtContacto.TabIndex = 43;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(311, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Tag = "tContacto";
            this.labelControl3.Text = "tContacto";
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(661, 61);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Size = new System.Drawing.Size(36, 20);
            this.TxtKms.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(623, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Tag = "tKms";
            this.labelControl5.Text = "tKms";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1203, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Tag = "tDuracionEstimada";
            this.labelControl6.Text = "tDuracionEstimada";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(276, 9);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(310, 20);
            this.TxtDescripcion.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(206, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Tag = "tDescripcion";
            this.labelControl7.Text = "tDescripcion";
            // 
            // BtAmpliarDescripcion
            // 
            this.BtAmpliarDescripcion.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAmpliarDescripcion.Appearance.Options.UseBackColor = true;
            this.BtAmpliarDescripcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAmpliarDescripcion.ImageOptions.Image")));
            this.BtAmpliarDescripcion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAmpliarDescripcion.Location = new System.Drawing.Point(592, 9);
            this.BtAmpliarDescripcion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAmpliarDescripcion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAmpliarDescripcion.Name = "BtAmpliarDescripcion";
            this.BtAmpliarDescripcion.Size = new System.Drawing.Size(20, 20);
            this.BtAmpliarDescripcion.TabIndex = 4;
            this.BtAmpliarDescripcion.TabStop = false;
            this.BtAmpliarDescripcion.Click += new System.EventHandler(this.BtAmpliarDescripcion_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 90);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Tag = "tPeriodo";
            this.labelControl8.Text = "tPeriodo";
            // 
            // TxtFechaInicio
            // 
            this.TxtFechaInicio.EditValue = null;
            this.TxtFechaInicio.Location = new System.Drawing.Point(100, 87);
            this.TxtFechaInicio.Name = "TxtFechaInicio";
            this.TxtFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaInicio.Size = new System.Drawing.Size(97, 20);
            this.TxtFechaInicio.TabIndex = 31;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(206, 87);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(97, 20);
            this.TxtFechaFin.TabIndex = 32;
            // 
            // TxtAbreviatura
            // 
            this.TxtAbreviatura.Activar = true;
            this.TxtAbreviatura.EnterMoveNextControl = true;
            this.TxtAbreviatura.Location = new System.Drawing.Point(1300, 44);
            this.TxtAbreviatura.Name = "TxtAbreviatura";
            this.TxtAbreviatura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAbreviatura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAbreviatura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAbreviatura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAbreviatura.Size = new System.Drawing.Size(54, 20);
            this.TxtAbreviatura.TabIndex = 9;
            this.TxtAbreviatura.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(1214, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(61, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Tag = "tAbreviatura";
            this.labelControl9.Text = "tAbreviatura";
            this.labelControl9.Visible = false;
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(100, 113);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.MaxLength = 50;
            this.TxtReferencia.Size = new System.Drawing.Size(177, 20);
            this.TxtReferencia.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 116);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(56, 13);
            this.labelControl10.TabIndex = 39;
            this.labelControl10.Tag = "tReferencia";
            this.labelControl10.Text = "tReferencia";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(479, 116);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(29, 13);
            this.labelControl11.TabIndex = 44;
            this.labelControl11.Tag = "tPlaca";
            this.labelControl11.Text = "tPlaca";
            // 
            // TxtPlazas
            // 
            this.TxtPlazas.Activar = true;
            this.TxtPlazas.EnterMoveNextControl = true;
            this.TxtPlazas.Location = new System.Drawing.Point(661, 35);
            this.TxtPlazas.Name = "TxtPlazas";
            this.TxtPlazas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazas.Size = new System.Drawing.Size(36, 20);
            this.TxtPlazas.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(623, 39);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(34, 13);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Tag = "tPlazas";
            this.labelControl12.Text = "tPlazas";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(441, 90);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Tag = "tHPresentacion";
            this.labelControl13.Text = "tH.Presentacion";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(331, 90);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(43, 13);
            this.labelControl14.TabIndex = 33;
            this.labelControl14.Tag = "tHSalida";
            this.labelControl14.Text = "tH.Salida";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(584, 90);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 13);
            this.labelControl15.TabIndex = 37;
            this.labelControl15.Tag = "tHLlegada";
            this.labelControl15.Text = "tH.Llegada";
            // 
            // ChkImprimirParadas
            // 
            this.ChkImprimirParadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkImprimirParadas.Location = new System.Drawing.Point(12, 376);
            this.ChkImprimirParadas.Name = "ChkImprimirParadas";
            this.ChkImprimirParadas.Properties.Caption = "tImprimirParadas";
            this.ChkImprimirParadas.Size = new System.Drawing.Size(104, 19);
            this.ChkImprimirParadas.TabIndex = 5;
            this.ChkImprimirParadas.Tag = "tImprimirParadas";
            // 
            // LblLunes
            // 
            this.LblLunes.Location = new System.Drawing.Point(328, 63);
            this.LblLunes.Name = "LblLunes";
            this.LblLunes.Size = new System.Drawing.Size(9, 13);
            this.LblLunes.TabIndex = 13;
            this.LblLunes.Tag = "tL";
            this.LblLunes.Text = "tL";
            // 
            // LblMartes
            // 
            this.LblMartes.Location = new System.Drawing.Point(370, 63);
            this.LblMartes.Name = "LblMartes";
            this.LblMartes.Size = new System.Drawing.Size(12, 13);
            this.LblMartes.TabIndex = 16;
            this.LblMartes.Tag = "tM";
            this.LblMartes.Text = "tM";
            // 
            // LblMiercoles
            // 
            this.LblMiercoles.Location = new System.Drawing.Point(411, 63);
            this.LblMiercoles.Name = "LblMiercoles";
            this.LblMiercoles.Size = new System.Drawing.Size(10, 13);
            this.LblMiercoles.TabIndex = 18;
            this.LblMiercoles.Tag = "tX";
            this.LblMiercoles.Text = "tX";
            // 
            // LblJueves
            // 
            this.LblJueves.Location = new System.Drawing.Point(451, 63);
            this.LblJueves.Name = "LblJueves";
            this.LblJueves.Size = new System.Drawing.Size(9, 13);
            this.LblJueves.TabIndex = 20;
            this.LblJueves.Tag = "tJ";
            this.LblJueves.Text = "tJ";
            // 
            // LblViernes
            // 
            this.LblViernes.Location = new System.Drawing.Point(492, 63);
            this.LblViernes.Name = "LblViernes";
            this.LblViernes.Size = new System.Drawing.Size(10, 13);
            this.LblViernes.TabIndex = 22;
            this.LblViernes.Tag = "tV";
            this.LblViernes.Text = "tV";
            // 
            // LblSabado
            // 
            this.LblSabado.Location = new System.Drawing.Point(533, 63);
            this.LblSabado.Name = "LblSabado";
            this.LblSabado.Size = new System.Drawing.Size(10, 13);
            this.LblSabado.TabIndex = 24;
            this.LblSabado.Tag = "tS";
            this.LblSabado.Text = "tS";
            // 
            // LblDomingo
            // 
            this.LblDomingo.Location = new System.Drawing.Point(572, 63);
            this.LblDomingo.Name = "LblDomingo";
            this.LblDomingo.Size = new System.Drawing.Size(11, 13);
            this.LblDomingo.TabIndex = 26;
            this.LblDomingo.Tag = "tD";
            this.LblDomingo.Text = "tD";
            // 
            // ChkL
            // 
            this.ChkL.Location = new System.Drawing.Point(341, 60);
            this.ChkL.Name = "ChkL";
            this.ChkL.Properties.Caption = "Check";
            this.ChkL.Size = new System.Drawing.Size(19, 19);
            this.ChkL.TabIndex = 14;
            this.ChkL.TabStop = false;
            // 
            // ChkM
            // 
            this.ChkM.Location = new System.Drawing.Point(385, 60);
            this.ChkM.Name = "ChkM";
            this.ChkM.Properties.Caption = "Check";
            this.ChkM.Size = new System.Drawing.Size(19, 19);
            this.ChkM.TabIndex = 17;
            this.ChkM.TabStop = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
