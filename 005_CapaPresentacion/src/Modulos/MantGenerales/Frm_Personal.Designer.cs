namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Personal));
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.CmbTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabInformacion = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaCaducidadPenales = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtCuentaBancaria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumSegSocial = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPeriodoPruebas = new DevExpress.XtraEditors.DateEdit();
            this.TxtFinalizacionContrato = new DevExpress.XtraEditors.DateEdit();
            this.TxtRevisionMedica = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBajaEmpresa = new DevExpress.XtraEditors.DateEdit();
            this.TxtAltaEmpresa = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TabAnticipos = new DevExpress.XtraTab.XtraTabPage();
            this.BtDocumentoAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.GridAnticipos = new DevExpress.XtraGrid.GridControl();
            this.gvAnticipos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.BtIncidenciasAgrupadas = new DevExpress.XtraEditors.SimpleButton();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarIncidencias = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirIncidencias = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarIncidencias = new DevExpress.XtraEditors.SimpleButton();
            this.TabMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.DropDownButtonDocumento = new DevExpress.XtraEditors.DropDownButton();
            this.BtEliminarMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.GridMaterial = new DevExpress.XtraGrid.GridControl();
            this.gvMaterial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCurriculum = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarRelacionEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarFormacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirFormacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarFormacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridFormacion = new DevExpress.XtraGrid.GridControl();
            this.gvFormacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAnadirRelacionEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarRelacionEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.GridRelacionEmpresa = new DevExpress.XtraGrid.GridControl();
            this.gvRelacionEmpresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabAlarmas = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.BtModificarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaAlarma = new DevExpress.XtraEditors.SimpleButton();
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabJornadasLaborales = new DevExpress.XtraTab.XtraTabPage();
            this.PnlHorasFormatoHHMM = new System.Windows.Forms.Panel();
            this.TxtHorasJornada_HHMM = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalHorasExtra_HHMM = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMaxHorasMensuales_HHMM = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalParticion_HHMM = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalHoras_HHMM = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.PnlHorasFormatoDecimal = new System.Windows.Forms.Panel();
            this.TxtHorasJornada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalHorasExtra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMaxHorasMensuales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalParticion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalHoras = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.ChkVerFormatoHHmm = new DevExpress.XtraEditors.CheckEdit();
            this.BtEliminarJornada = new DevExpress.XtraEditors.SimpleButton();
            this.CmbMeses = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAnyo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtMostrarJornada = new DevExpress.XtraEditors.SimpleButton();
            this.TxtJornadaPeriodoFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtJornadaPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.GridJornadasLaborales = new DevExpress.XtraGrid.GridControl();
            this.gvJornadasLaborales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtLiquidacionHoras = new DevExpress.XtraEditors.SimpleButton();
            this.TabNominas = new DevExpress.XtraTab.XtraTabPage();
            this.BtCostesDeNominas = new DevExpress.XtraEditors.SimpleButton();
            this.GridNominas = new DevExpress.XtraGrid.GridControl();
            this.gvNominas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAnadirNomina = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarNomina = new DevExpress.XtraEditors.SimpleButton();
            this.TabFaltas = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarFalta = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarFalta = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaFalta = new DevExpress.XtraEditors.SimpleButton();
            this.GridFaltas = new DevExpress.XtraGrid.GridControl();
            this.gvFaltas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono3 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAbreviatura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgPersonal = new System.Windows.Forms.PictureBox();
            this.ImgMecanico = new System.Windows.Forms.PictureBox();
            this.BtPanelExterior = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgGravedadFaltas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgNominas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgDocumentacion = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumSegSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoPruebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoPruebas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinalizacionContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinalizacionContrato.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRevisionMedica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRevisionMedica.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBajaEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBajaEmpresa.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAltaEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAltaEmpresa.Properties.CalendarTimeProperties)).BeginInit();
            this.TabAnticipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).BeginInit();
            this.TabIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            this.TabMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).BeginInit();
            this.TabCurriculum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFormacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFormacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRelacionEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelacionEmpresa)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.TabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            this.TabAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.TabJornadasLaborales.SuspendLayout();
            this.PnlHorasFormatoHHMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasJornada_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxHorasMensuales_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalParticion_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHoras_HHMM.Properties)).BeginInit();
            this.PnlHorasFormatoDecimal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxHorasMensuales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalParticion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerFormatoHHmm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMeses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAnyo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridJornadasLaborales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJornadasLaborales)).BeginInit();
            this.TabNominas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNominas)).BeginInit();
            this.TabFaltas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFaltas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaltas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbreviatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGravedadFaltas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDocumentacion)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(821, 33);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit10.TabIndex = 25;
            // 
            // CmbTipo
            // 
            this.CmbTipo.Location = new System.Drawing.Point(170, 163);
            this.CmbTipo.Name = "CmbTipo";
            this.CmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipo.Size = new System.Drawing.Size(302, 20);
            this.CmbTipo.TabIndex = 20;
            this.CmbTipo.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(86, 167);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Tag = "tTipo";
            this.labelControl16.Text = "tTipo";
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(664, 33);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(151, 20);
            this.CmbEstado.TabIndex = 24;
            // 
            // TabControl
            // 
            this.TabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.TabControl.Location = new System.Drawing.Point(12, 207);
            this.TabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabInformacion;
            this.TabControl.Size = new System.Drawing.Size(914, 287);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabInformacion,
            this.TabAnticipos,
            this.TabIncidencias,
            this.TabMaterial,
            this.TabCurriculum,
            this.TabDocumentacion,
            this.TabCaracteristicas,
            this.TabNominas,
            this.TabAlarmas,
            this.TabJornadasLaborales,
            this.TabFaltas});
            this.TabControl.Tag = "tDietas";
            this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
            // 
            // TabInformacion
            // 
            this.TabInformacion.Controls.Add(this.pictureEdit15);
            this.TabInformacion.Controls.Add(this.labelControl50);
            this.TabInformacion.Controls.Add(this.TxtFechaCaducidadPenales);
            this.TabInformacion.Controls.Add(this.pictureEdit5);
            this.TabInformacion.Controls.Add(this.pictureEdit4);
            this.TabInformacion.Controls.Add(this.pictureEdit2);
            this.TabInformacion.Controls.Add(this.CmbEmpresa);
            this.TabInformacion.Controls.Add(this.TxtCuentaBancaria);
            this.TabInformacion.Controls.Add(this.labelControl33);
            this.TabInformacion.Controls.Add(this.TxtNumSegSocial);
            this.TabInformacion.Controls.Add(this.labelControl32);
            this.TabInformacion.Controls.Add(this.TxtNotas);
            this.TabInformacion.Controls.Add(this.labelControl31);
            this.TabInformacion.Controls.Add(this.TxtPeriodoPruebas);
            this.TabInformacion.Controls.Add(this.TxtFinalizacionContrato);
            this.TabInformacion.Controls.Add(this.TxtRevisionMedica);
            this.TabInformacion.Controls.Add(this.labelControl21);
            this.TabInformacion.Controls.Add(this.labelControl22);
            this.TabInformacion.Controls.Add(this.labelControl23);
            this.TabInformacion.Controls.Add(this.labelControl17);
            this.TabInformacion.Controls.Add(this.TxtBajaEmpresa);
            this.TabInformacion.Controls.Add(this.TxtAltaEmpresa);
            this.TabInformacion.Controls.Add(this.labelControl15);
            this.TabInformacion.Controls.Add(this.labelControl14);
            this.TabInformacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabInformacion.ImageOptions.Image")));
            this.TabInformacion.Name = "TabInformacion";
            this.TabInformacion.Size = new System.Drawing.Size(912, 259);
            this.TabInformacion.Tag = "tInformacion";
            this.TabInformacion.Text = "tInformacion";
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = ((object)(resources.GetObject("pictureEdit15.EditValue")));
            this.pictureEdit15.Location = new System.Drawing.Point(854, 13);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.AllowFocused = false;
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.ShowMenu = false;
            this.pictureEdit15.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit15.TabIndex = 16;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl50.Location = new System.Drawing.Point(618, 16);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(91, 13);
            this.labelControl50.TabIndex = 14;
            this.labelControl50.Tag = "tCaducidadPenales";
            this.labelControl50.Text = "tCaducidadPenales";
            // 
            // TxtFechaCaducidadPenales
            // 
            this.TxtFechaCaducidadPenales.EditValue = null;
            this.TxtFechaCaducidadPenales.Location = new System.Drawing.Point(748, 13);
            this.TxtFechaCaducidadPenales.Name = "TxtFechaCaducidadPenales";
            this.TxtFechaCaducidadPenales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaCaducidadPenales.Properties.Mask.BeepOnError = true;
            this.TxtFechaCaducidadPenales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaCaducidadPenales.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCaducidadPenales.TabIndex = 15;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(854, 42);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit5.TabIndex = 19;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(533, 35);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit4.TabIndex = 11;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(533, 13);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 8;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(105, 65);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(175, 20);
            this.CmbEmpresa.TabIndex = 5;
            // 
            // TxtCuentaBancaria
            // 
            this.TxtCuentaBancaria.Activar = true;
            this.TxtCuentaBancaria.EnterMoveNextControl = true;
            this.TxtCuentaBancaria.Location = new System.Drawing.Point(431, 65);
            this.TxtCuentaBancaria.Name = "TxtCuentaBancaria";
            this.TxtCuentaBancaria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaBancaria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaBancaria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaBancaria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaBancaria.Properties.MaxLength = 50;
            this.TxtCuentaBancaria.Size = new System.Drawing.Size(159, 20);
            this.TxtCuentaBancaria.TabIndex = 13;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(303, 68);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(80, 13);
            this.labelControl33.TabIndex = 12;
            this.labelControl33.Tag = "tCuentaBancaria";
            this.labelControl33.Text = "tCuentaBancaria";
            // 
            // TxtNumSegSocial
            // 
            this.TxtNumSegSocial.Activar = true;
            this.TxtNumSegSocial.EnterMoveNextControl = true;
            this.TxtNumSegSocial.Location = new System.Drawing.Point(748, 65);
            this.TxtNumSegSocial.Name = "TxtNumSegSocial";
            this.TxtNumSegSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumSegSocial.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumSegSocial.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumSegSocial.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumSegSocial.Properties.MaxLength = 50;
            this.TxtNumSegSocial.Size = new System.Drawing.Size(115, 20);
            this.TxtNumSegSocial.TabIndex = 21;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(618, 64);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(70, 13);
            this.labelControl32.TabIndex = 20;
            this.labelControl32.Tag = "tNumSegSocial";
            this.labelControl32.Text = "tNumSegSocial";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(105, 103);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(785, 122);
            this.TxtNotas.TabIndex = 23;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 105);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(32, 13);
            this.labelControl31.TabIndex = 22;
            this.labelControl31.Tag = "tNotas";
            this.labelControl31.Text = "tNotas";
            // 
            // TxtPeriodoPruebas
            // 
            this.TxtPeriodoPruebas.EditValue = null;
            this.TxtPeriodoPruebas.Location = new System.Drawing.Point(748, 39);
            this.TxtPeriodoPruebas.Name = "TxtPeriodoPruebas";
            this.TxtPeriodoPruebas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoPruebas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtPeriodoPruebas.Size = new System.Drawing.Size(100, 20);
            this.TxtPeriodoPruebas.TabIndex = 18;
            // 
            // TxtFinalizacionContrato
            // 
            this.TxtFinalizacionContrato.EditValue = null;
            this.TxtFinalizacionContrato.Location = new System.Drawing.Point(431, 39);
            this.TxtFinalizacionContrato.Name = "TxtFinalizacionContrato";
            this.TxtFinalizacionContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFinalizacionContrato.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFinalizacionContrato.Size = new System.Drawing.Size(96, 20);
            this.TxtFinalizacionContrato.TabIndex = 10;
            // 
            // TxtRevisionMedica
            // 
            this.TxtRevisionMedica.EditValue = null;
            this.TxtRevisionMedica.Location = new System.Drawing.Point(431, 13);
            this.TxtRevisionMedica.Name = "TxtRevisionMedica";
            this.TxtRevisionMedica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtRevisionMedica.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtRevisionMedica.Size = new System.Drawing.Size(96, 20);
            this.TxtRevisionMedica.TabIndex = 7;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(618, 42);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(79, 13);
            this.labelControl21.TabIndex = 17;
            this.labelControl21.Tag = "tPeriodoPruebas";
            this.labelControl21.Text = "tPeriodoPruebas";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(306, 42);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(101, 13);
            this.labelControl22.TabIndex = 9;
            this.labelControl22.Tag = "tFinalizacionContrato";
            this.labelControl22.Text = "tFinalizacionContrato";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(306, 16);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(77, 13);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Tag = "tRevisionMedica";
            this.labelControl23.Text = "tRevisionMedica";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 68);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(45, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Tag = "tEmpresa";
            this.labelControl17.Text = "tEmpresa";
            // 
            // TxtBajaEmpresa
            // 
            this.TxtBajaEmpresa.EditValue = null;
            this.TxtBajaEmpresa.Location = new System.Drawing.Point(105, 39);
            this.TxtBajaEmpresa.Name = "TxtBajaEmpresa";
            this.TxtBajaEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtBajaEmpresa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtBajaEmpresa.Size = new System.Drawing.Size(92, 20);
            this.TxtBajaEmpresa.TabIndex = 3;
            // 
            // TxtAltaEmpresa
            // 
            this.TxtAltaEmpresa.EditValue = null;
            this.TxtAltaEmpresa.Location = new System.Drawing.Point(105, 13);
            this.TxtAltaEmpresa.Name = "TxtAltaEmpresa";
            this.TxtAltaEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtAltaEmpresa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtAltaEmpresa.Size = new System.Drawing.Size(92, 20);
            this.TxtAltaEmpresa.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(66, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tBajaEmpresa";
            this.labelControl15.Text = "tBajaEmpresa";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 16);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Tag = "tAltaEmpresa";
            this.labelControl14.Text = "tAltaEmpresa";
            // 
            // TabAnticipos
            // 
            this.TabAnticipos.Controls.Add(this.BtDocumentoAnticipo);
            this.TabAnticipos.Controls.Add(this.BtEliminarAnticipo);
            this.TabAnticipos.Controls.Add(this.BtAnadirAnticipo);
            this.TabAnticipos.Controls.Add(this.BtModificarAnticipo);
            this.TabAnticipos.Controls.Add(this.GridAnticipos);
            this.TabAnticipos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAnticipos.ImageOptions.Image")));
            this.TabAnticipos.Name = "TabAnticipos";
            this.TabAnticipos.Size = new System.Drawing.Size(912, 259);
            this.TabAnticipos.Tag = "tAnticipos";
            this.TabAnticipos.Text = "tAnticipos";
            // 
            // BtDocumentoAnticipo
            // 
            this.BtDocumentoAnticipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDocumentoAnticipo.ImageOptions.Image")));
            this.BtDocumentoAnticipo.Location = new System.Drawing.Point(8, 229);
            this.BtDocumentoAnticipo.Name = "BtDocumentoAnticipo";
            this.BtDocumentoAnticipo.Size = new System.Drawing.Size(100, 24);
            this.BtDocumentoAnticipo.TabIndex = 1;
            this.BtDocumentoAnticipo.Tag = "tDocumento";
            this.BtDocumentoAnticipo.Text = "tDocumento";
            this.BtDocumentoAnticipo.Click += new System.EventHandler(this.BtDocumentoAnticipo_Click);
            // 
            // BtEliminarAnticipo
            // 
            this.BtEliminarAnticipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAnticipo.ImageOptions.Image")));
            this.BtEliminarAnticipo.Location = new System.Drawing.Point(593, 229);
            this.BtEliminarAnticipo.Name = "BtEliminarAnticipo";
            this.BtEliminarAnticipo.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarAnticipo.TabIndex = 4;
            this.BtEliminarAnticipo.Tag = "tEliminar";
            this.BtEliminarAnticipo.Text = "tEliminar";
            this.BtEliminarAnticipo.Click += new System.EventHandler(this.BtEliminarAnticipo_Click);
            // 
            // BtAnadirAnticipo
            // 
            this.BtAnadirAnticipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirAnticipo.ImageOptions.Image")));
            this.BtAnadirAnticipo.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirAnticipo.Name = "BtAnadirAnticipo";
            this.BtAnadirAnticipo.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirAnticipo.TabIndex = 2;
            this.BtAnadirAnticipo.Tag = "tAnadir";
            this.BtAnadirAnticipo.Text = "tAnadir";
            this.BtAnadirAnticipo.Click += new System.EventHandler(this.BtAnadirAnticipo_Click);
            // 
            // BtModificarAnticipo
            // 
            this.BtModificarAnticipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAnticipo.ImageOptions.Image")));
            this.BtModificarAnticipo.Location = new System.Drawing.Point(699, 229);
            this.BtModificarAnticipo.Name = "BtModificarAnticipo";
            this.BtModificarAnticipo.Size = new System.Drawing.Size(100, 24);
            this.BtModificarAnticipo.TabIndex = 3;
            this.BtModificarAnticipo.Tag = "tModificar";
            this.BtModificarAnticipo.Text = "tModificar";
            this.BtModificarAnticipo.Click += new System.EventHandler(this.BtModificarAnticipo_Click);
            // 
            // GridAnticipos
            // 
            this.GridAnticipos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridAnticipos.Location = new System.Drawing.Point(0, 0);
            this.GridAnticipos.MainView = this.gvAnticipos;
            this.GridAnticipos.Name = "GridAnticipos";
            this.GridAnticipos.Size = new System.Drawing.Size(912, 223);
            this.GridAnticipos.TabIndex = 0;
            this.GridAnticipos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnticipos});
            this.GridAnticipos.DoubleClick += new System.EventHandler(this.GridAnticipos_DoubleClick_1);
            // 
            // gvAnticipos
            // 
            this.gvAnticipos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAnticipos.GridControl = this.GridAnticipos;
            this.gvAnticipos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAnticipos.Name = "gvAnticipos";
            this.gvAnticipos.OptionsBehavior.Editable = false;
            this.gvAnticipos.OptionsCustomization.AllowGroup = false;
            this.gvAnticipos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAnticipos.OptionsView.ShowAutoFilterRow = true;
            this.gvAnticipos.OptionsView.ShowGroupPanel = false;
            this.gvAnticipos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvAnticipos_CustomUnboundColumnData);
            // 
            // TabIncidencias
            // 
            this.TabIncidencias.Controls.Add(this.BtIncidenciasAgrupadas);
            this.TabIncidencias.Controls.Add(this.GridIncidencias);
            this.TabIncidencias.Controls.Add(this.BtEliminarIncidencias);
            this.TabIncidencias.Controls.Add(this.BtAnadirIncidencias);
            this.TabIncidencias.Controls.Add(this.BtModificarIncidencias);
            this.TabIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabIncidencias.ImageOptions.Image")));
            this.TabIncidencias.Name = "TabIncidencias";
            this.TabIncidencias.Size = new System.Drawing.Size(912, 259);
            this.TabIncidencias.Tag = "tIncidencias";
            this.TabIncidencias.Text = "tIncidencias";
            // 
            // BtIncidenciasAgrupadas
            // 
            this.BtIncidenciasAgrupadas.Location = new System.Drawing.Point(8, 229);
            this.BtIncidenciasAgrupadas.Name = "BtIncidenciasAgrupadas";
            this.BtIncidenciasAgrupadas.Size = new System.Drawing.Size(136, 24);
            this.BtIncidenciasAgrupadas.TabIndex = 1;
            this.BtIncidenciasAgrupadas.Tag = "tIncidenciasAgrupadas";
            this.BtIncidenciasAgrupadas.Text = "tIncidenciasAgrupadas";
            this.BtIncidenciasAgrupadas.Click += new System.EventHandler(this.BtIncidenciasAgrupadas_Click);
            // 
            // GridIncidencias
            // 
            this.GridIncidencias.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridIncidencias.Location = new System.Drawing.Point(0, 0);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(912, 223);
            this.GridIncidencias.TabIndex = 0;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            this.GridIncidencias.DoubleClick += new System.EventHandler(this.GridIncidencias_DoubleClick);
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            // 
            // BtEliminarIncidencias
            // 
            this.BtEliminarIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarIncidencias.ImageOptions.Image")));
            this.BtEliminarIncidencias.Location = new System.Drawing.Point(593, 229);
            this.BtEliminarIncidencias.Name = "BtEliminarIncidencias";
            this.BtEliminarIncidencias.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarIncidencias.TabIndex = 4;
            this.BtEliminarIncidencias.Tag = "tEliminar";
            this.BtEliminarIncidencias.Text = "tEliminar";
            this.BtEliminarIncidencias.Click += new System.EventHandler(this.BtEliminarIncidencias_Click);
            // 
            // BtAnadirIncidencias
            // 
            this.BtAnadirIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirIncidencias.ImageOptions.Image")));
            this.BtAnadirIncidencias.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirIncidencias.Name = "BtAnadirIncidencias";
            this.BtAnadirIncidencias.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirIncidencias.TabIndex = 2;
            this.BtAnadirIncidencias.Tag = "tAnadir";
            this.BtAnadirIncidencias.Text = "tAnadir";
            this.BtAnadirIncidencias.Click += new System.EventHandler(this.BtAnadirIncidencias_Click);
            // 
            // BtModificarIncidencias
            // 
            this.BtModificarIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarIncidencias.ImageOptions.Image")));
            this.BtModificarIncidencias.Location = new System.Drawing.Point(699, 229);
            this.BtModificarIncidencias.Name = "BtModificarIncidencias";
            this.BtModificarIncidencias.Size = new System.Drawing.Size(100, 24);
            this.BtModificarIncidencias.TabIndex = 3;
            this.BtModificarIncidencias.Tag = "tModificar";
            this.BtModificarIncidencias.Text = "tModificar";
            this.BtModificarIncidencias.Click += new System.EventHandler(this.BtModificarIncidencias_Click);
            // 
            // TabMaterial
            // 
            this.TabMaterial.Controls.Add(this.DropDownButtonDocumento);
            this.TabMaterial.Controls.Add(this.BtEliminarMaterial);
            this.TabMaterial.Controls.Add(this.BtAnadirMaterial);
            this.TabMaterial.Controls.Add(this.BtModificarMaterial);
            this.TabMaterial.Controls.Add(this.GridMaterial);
            this.TabMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMaterial.ImageOptions.Image")));
            this.TabMaterial.Name = "TabMaterial";
            this.TabMaterial.Size = new System.Drawing.Size(912, 259);
            this.TabMaterial.Tag = "tMaterial";
            this.TabMaterial.Text = "tMaterial";
            // 
            // DropDownButtonDocumento
            // 
            this.DropDownButtonDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonDocumento.Appearance.Options.UseBackColor = true;
            this.DropDownButtonDocumento.Appearance.Options.UseForeColor = true;
            this.DropDownButtonDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonDocumento.ImageOptions.Image")));
            this.DropDownButtonDocumento.ImageOptions.ImageIndex = 3;
            this.DropDownButtonDocumento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.DropDownButtonDocumento.Location = new System.Drawing.Point(3, 229);
            this.DropDownButtonDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonDocumento.Name = "DropDownButtonDocumento";
            this.DropDownButtonDocumento.Size = new System.Drawing.Size(159, 24);
            this.DropDownButtonDocumento.TabIndex = 1;
            this.DropDownButtonDocumento.Tag = "tDocumento";
            this.DropDownButtonDocumento.Text = "tDocumento";
            this.DropDownButtonDocumento.Click += new System.EventHandler(this.DropDownButtonDocumento_Click);
            // 
            // BtEliminarMaterial
            // 
            this.BtEliminarMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarMaterial.ImageOptions.Image")));
            this.BtEliminarMaterial.Location = new System.Drawing.Point(593, 229);
            this.BtEliminarMaterial.Name = "BtEliminarMaterial";
            this.BtEliminarMaterial.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarMaterial.TabIndex = 4;
            this.BtEliminarMaterial.Tag = "tEliminar";
            this.BtEliminarMaterial.Text = "tEliminar";
            this.BtEliminarMaterial.Click += new System.EventHandler(this.BtEliminarMaterial_Click);
            // 
            // BtAnadirMaterial
            // 
            this.BtAnadirMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirMaterial.ImageOptions.Image")));
            this.BtAnadirMaterial.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirMaterial.Name = "BtAnadirMaterial";
            this.BtAnadirMaterial.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirMaterial.TabIndex = 2;
            this.BtAnadirMaterial.Tag = "tAnadir";
            this.BtAnadirMaterial.Text = "tAnadir";
            this.BtAnadirMaterial.Click += new System.EventHandler(this.BtAnadirMaterial_Click);
            // 
            // BtModificarMaterial
            // 
            this.BtModificarMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarMaterial.ImageOptions.Image")));
            this.BtModificarMaterial.Location = new System.Drawing.Point(699, 229);
            this.BtModificarMaterial.Name = "BtModificarMaterial";
            this.BtModificarMaterial.Size = new System.Drawing.Size(100, 24);
            this.BtModificarMaterial.TabIndex = 3;
            this.BtModificarMaterial.Tag = "tModificar";
            this.BtModificarMaterial.Text = "tModificar";
            this.BtModificarMaterial.Click += new System.EventHandler(this.BtModificarMaterial_Click);
            // 
            // GridMaterial
            // 
            this.GridMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridMaterial.Location = new System.Drawing.Point(0, 0);
            this.GridMaterial.MainView = this.gvMaterial;
            this.GridMaterial.Name = "GridMaterial";
            this.GridMaterial.Size = new System.Drawing.Size(912, 223);
            this.GridMaterial.TabIndex = 0;
            this.GridMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaterial});
            this.GridMaterial.DoubleClick += new System.EventHandler(this.GridMaterial_DoubleClick);
            // 
            // gvMaterial
            // 
            this.gvMaterial.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMaterial.GridControl = this.GridMaterial;
            this.gvMaterial.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMaterial.Name = "gvMaterial";
            this.gvMaterial.OptionsBehavior.Editable = false;
            this.gvMaterial.OptionsCustomization.AllowGroup = false;
            this.gvMaterial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMaterial.OptionsView.ShowAutoFilterRow = true;
            this.gvMaterial.OptionsView.ShowGroupPanel = false;
            // 
            // TabCurriculum
            // 
            this.TabCurriculum.Controls.Add(this.pictureBox3);
            this.TabCurriculum.Controls.Add(this.pictureBox2);
            this.TabCurriculum.Controls.Add(this.labelControl19);
            this.TabCurriculum.Controls.Add(this.labelControl18);
            this.TabCurriculum.Controls.Add(this.BtEliminarRelacionEmpresa);
            this.TabCurriculum.Controls.Add(this.BtEliminarFormacion);
            this.TabCurriculum.Controls.Add(this.BtAnadirFormacion);
            this.TabCurriculum.Controls.Add(this.BtModificarFormacion);
            this.TabCurriculum.Controls.Add(this.GridFormacion);
            this.TabCurriculum.Controls.Add(this.BtAnadirRelacionEmpresa);
            this.TabCurriculum.Controls.Add(this.BtModificarRelacionEmpresa);
            this.TabCurriculum.Controls.Add(this.GridRelacionEmpresa);
            this.TabCurriculum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCurriculum.ImageOptions.Image")));
            this.TabCurriculum.Name = "TabCurriculum";
            this.TabCurriculum.Size = new System.Drawing.Size(912, 259);
            this.TabCurriculum.Tag = "tCurriculum";
            this.TabCurriculum.Text = "tCurriculum";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(469, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 348;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(19, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 347;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(495, 11);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(71, 16);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Tag = "tFormacion";
            this.labelControl19.Text = "tFormacion";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(45, 11);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(139, 16);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Tag = "tRelacionDeEmpresas";
            this.labelControl18.Text = "tRelacionDeEmpresas";
            // 
            // BtEliminarRelacionEmpresa
            // 
            this.BtEliminarRelacionEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarRelacionEmpresa.ImageOptions.Image")));
            this.BtEliminarRelacionEmpresa.Location = new System.Drawing.Point(125, 229);
            this.BtEliminarRelacionEmpresa.Name = "BtEliminarRelacionEmpresa";
            this.BtEliminarRelacionEmpresa.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarRelacionEmpresa.TabIndex = 4;
            this.BtEliminarRelacionEmpresa.Tag = "tEliminar";
            this.BtEliminarRelacionEmpresa.Text = "tEliminar";
            this.BtEliminarRelacionEmpresa.Click += new System.EventHandler(this.BtEliminarRelacionEmpresa_Click);
            // 
            // BtEliminarFormacion
            // 
            this.BtEliminarFormacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarFormacion.ImageOptions.Image")));
            this.BtEliminarFormacion.Location = new System.Drawing.Point(593, 229);
            this.BtEliminarFormacion.Name = "BtEliminarFormacion";
            this.BtEliminarFormacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarFormacion.TabIndex = 9;
            this.BtEliminarFormacion.Tag = "tEliminar";
            this.BtEliminarFormacion.Text = "tEliminar";
            this.BtEliminarFormacion.Click += new System.EventHandler(this.BtEliminarFormacion_Click);
            // 
            // BtAnadirFormacion
            // 
            this.BtAnadirFormacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirFormacion.ImageOptions.Image")));
            this.BtAnadirFormacion.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirFormacion.Name = "BtAnadirFormacion";
            this.BtAnadirFormacion.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirFormacion.TabIndex = 7;
            this.BtAnadirFormacion.Tag = "tAnadir";
            this.BtAnadirFormacion.Text = "tAnadir";
            this.BtAnadirFormacion.Click += new System.EventHandler(this.BtAnadirFormacion_Click);
            // 
            // BtModificarFormacion
            // 
            this.BtModificarFormacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarFormacion.ImageOptions.Image")));
            this.BtModificarFormacion.Location = new System.Drawing.Point(699, 229);
            this.BtModificarFormacion.Name = "BtModificarFormacion";
            this.BtModificarFormacion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarFormacion.TabIndex = 8;
            this.BtModificarFormacion.Tag = "tModificar";
            this.BtModificarFormacion.Text = "tModificar";
            this.BtModificarFormacion.Click += new System.EventHandler(this.BtModificarFormacion_Click);
            // 
            // GridFormacion
            // 
            this.GridFormacion.Location = new System.Drawing.Point(468, 30);
            this.GridFormacion.MainView = this.gvFormacion;
            this.GridFormacion.Name = "GridFormacion";
            this.GridFormacion.Size = new System.Drawing.Size(440, 193);
            this.GridFormacion.TabIndex = 6;
            this.GridFormacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFormacion});
            this.GridFormacion.DoubleClick += new System.EventHandler(this.GridFormacion_DoubleClick);
            // 
            // gvFormacion
            // 
            this.gvFormacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFormacion.GridControl = this.GridFormacion;
            this.gvFormacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFormacion.Name = "gvFormacion";
            this.gvFormacion.OptionsBehavior.Editable = false;
            this.gvFormacion.OptionsCustomization.AllowGroup = false;
            this.gvFormacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFormacion.OptionsView.ShowAutoFilterRow = true;
            this.gvFormacion.OptionsView.ShowGroupPanel = false;
            // 
            // BtAnadirRelacionEmpresa
            // 
            this.BtAnadirRelacionEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirRelacionEmpresa.ImageOptions.Image")));
            this.BtAnadirRelacionEmpresa.Location = new System.Drawing.Point(337, 229);
            this.BtAnadirRelacionEmpresa.Name = "BtAnadirRelacionEmpresa";
            this.BtAnadirRelacionEmpresa.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirRelacionEmpresa.TabIndex = 2;
            this.BtAnadirRelacionEmpresa.Tag = "tAnadir";
            this.BtAnadirRelacionEmpresa.Text = "tAnadir";
            this.BtAnadirRelacionEmpresa.Click += new System.EventHandler(this.BtAnadirRelacionEmpresa_Click);
            // 
            // BtModificarRelacionEmpresa
            // 
            this.BtModificarRelacionEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarRelacionEmpresa.ImageOptions.Image")));
            this.BtModificarRelacionEmpresa.Location = new System.Drawing.Point(231, 229);
            this.BtModificarRelacionEmpresa.Name = "BtModificarRelacionEmpresa";
            this.BtModificarRelacionEmpresa.Size = new System.Drawing.Size(100, 24);
            this.BtModificarRelacionEmpresa.TabIndex = 3;
            this.BtModificarRelacionEmpresa.Tag = "tModificar";
            this.BtModificarRelacionEmpresa.Text = "tModificar";
            this.BtModificarRelacionEmpresa.Click += new System.EventHandler(this.BtModificarRelacionEmpresa_Click);
            // 
            // GridRelacionEmpresa
            // 
            this.GridRelacionEmpresa.Location = new System.Drawing.Point(15, 30);
            this.GridRelacionEmpresa.MainView = this.gvRelacionEmpresa;
            this.GridRelacionEmpresa.Name = "GridRelacionEmpresa";
            this.GridRelacionEmpresa.Size = new System.Drawing.Size(422, 193);
            this.GridRelacionEmpresa.TabIndex = 1;
            this.GridRelacionEmpresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRelacionEmpresa});
            this.GridRelacionEmpresa.DoubleClick += new System.EventHandler(this.GridRelacionEmpresa_DoubleClick);
            // 
            // gvRelacionEmpresa
            // 
            this.gvRelacionEmpresa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRelacionEmpresa.GridControl = this.GridRelacionEmpresa;
            this.gvRelacionEmpresa.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRelacionEmpresa.Name = "gvRelacionEmpresa";
            this.gvRelacionEmpresa.OptionsBehavior.Editable = false;
            this.gvRelacionEmpresa.OptionsCustomization.AllowGroup = false;
            this.gvRelacionEmpresa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRelacionEmpresa.OptionsView.ShowAutoFilterRow = true;
            this.gvRelacionEmpresa.OptionsView.ShowGroupPanel = false;
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.BtEliminarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtAnadirDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtModificarDocumentacion);
            this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(912, 259);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(593, 229);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumentacion.TabIndex = 3;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtAnadirDocumentacion
            // 
            this.BtAnadirDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDocumentacion.ImageOptions.Image")));
            this.BtAnadirDocumentacion.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirDocumentacion.Name = "BtAnadirDocumentacion";
            this.BtAnadirDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirDocumentacion.TabIndex = 1;
            this.BtAnadirDocumentacion.Tag = "tAnadir";
            this.BtAnadirDocumentacion.Text = "tAnadir";
            this.BtAnadirDocumentacion.Click += new System.EventHandler(this.BtAnadirDocumentacion_Click);
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(699, 229);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDocumentacion.TabIndex = 2;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(912, 223);
            this.GridDocumentacion.TabIndex = 0;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // TabCaracteristicas
            // 
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicas);
            this.TabCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCaracteristicas.ImageOptions.Image")));
            this.TabCaracteristicas.Name = "TabCaracteristicas";
            this.TabCaracteristicas.Size = new System.Drawing.Size(912, 259);
            this.TabCaracteristicas.Tag = "tCaracteristicas";
            this.TabCaracteristicas.Text = "tCaracteristicas";
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(908, 256);
            this.GridCaracteristicas.TabIndex = 0;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas});
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            // 
            // TabAlarmas
            // 
            this.TabAlarmas.Controls.Add(this.labelControl41);
            this.TabAlarmas.Controls.Add(this.pictureEdit18);
            this.TabAlarmas.Controls.Add(this.BtModificarAlarma);
            this.TabAlarmas.Controls.Add(this.BtEliminarAlarma);
            this.TabAlarmas.Controls.Add(this.BtNuevaAlarma);
            this.TabAlarmas.Controls.Add(this.GridAlarmas);
            this.TabAlarmas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlarmas.ImageOptions.Image")));
            this.TabAlarmas.Name = "TabAlarmas";
            this.TabAlarmas.Size = new System.Drawing.Size(912, 259);
            this.TabAlarmas.Tag = "tAlarmas";
            this.TabAlarmas.Text = "tAlarmas";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(23, 236);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(124, 13);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Tag = "tLiteralAlarmasCaducadas";
            this.labelControl41.Text = "tLiteralAlarmasCaducadas";
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = ((object)(resources.GetObject("pictureEdit18.EditValue")));
            this.pictureEdit18.Location = new System.Drawing.Point(3, 235);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit18.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit18.TabIndex = 1;
            // 
            // BtModificarAlarma
            // 
            this.BtModificarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAlarma.ImageOptions.Image")));
            this.BtModificarAlarma.Location = new System.Drawing.Point(701, 229);
            this.BtModificarAlarma.Name = "BtModificarAlarma";
            this.BtModificarAlarma.Size = new System.Drawing.Size(96, 23);
            this.BtModificarAlarma.TabIndex = 4;
            this.BtModificarAlarma.Tag = "tModificar";
            this.BtModificarAlarma.Text = "tModificar";
            this.BtModificarAlarma.Click += new System.EventHandler(this.BtModificarAlarma_Click);
            // 
            // BtEliminarAlarma
            // 
            this.BtEliminarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAlarma.ImageOptions.Image")));
            this.BtEliminarAlarma.Location = new System.Drawing.Point(599, 229);
            this.BtEliminarAlarma.Name = "BtEliminarAlarma";
            this.BtEliminarAlarma.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarAlarma.TabIndex = 5;
            this.BtEliminarAlarma.Tag = "tEliminar";
            this.BtEliminarAlarma.Text = "tEliminar";
            this.BtEliminarAlarma.Click += new System.EventHandler(this.BtEliminarAlarma_Click);
            // 
            // BtNuevaAlarma
            // 
            this.BtNuevaAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaAlarma.ImageOptions.Image")));
            this.BtNuevaAlarma.Location = new System.Drawing.Point(803, 229);
            this.BtNuevaAlarma.Name = "BtNuevaAlarma";
            this.BtNuevaAlarma.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaAlarma.TabIndex = 3;
            this.BtNuevaAlarma.Tag = "tNuevo";
            this.BtNuevaAlarma.Text = "tNuevo";
            this.BtNuevaAlarma.Click += new System.EventHandler(this.BtNuevaAlarma_Click);
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridAlarmas.Location = new System.Drawing.Point(0, 0);
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridAlarmas.Size = new System.Drawing.Size(912, 223);
            this.GridAlarmas.TabIndex = 0;
            this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmas,
            this.gridView9});
            // 
            // gvAlarmas
            // 
            this.gvAlarmas.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlarmas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlarmas.GridControl = this.GridAlarmas;
            this.gvAlarmas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlarmas.Name = "gvAlarmas";
            this.gvAlarmas.OptionsBehavior.Editable = false;
            this.gvAlarmas.OptionsCustomization.AllowGroup = false;
            this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
            this.gvAlarmas.OptionsView.ShowGroupPanel = false;
            this.gvAlarmas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvAlarmas_CustomUnboundColumnData);
            this.gvAlarmas.DoubleClick += new System.EventHandler(this.gvAlarmas_DoubleClick);
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.GridAlarmas;
            this.gridView9.Name = "gridView9";
            // 
            // TabJornadasLaborales
            // 
            this.TabJornadasLaborales.Controls.Add(this.PnlHorasFormatoHHMM);
            this.TabJornadasLaborales.Controls.Add(this.PnlHorasFormatoDecimal);
            this.TabJornadasLaborales.Controls.Add(this.ChkVerFormatoHHmm);
            this.TabJornadasLaborales.Controls.Add(this.BtEliminarJornada);
            this.TabJornadasLaborales.Controls.Add(this.CmbMeses);
            this.TabJornadasLaborales.Controls.Add(this.CmbAnyo);
            this.TabJornadasLaborales.Controls.Add(this.BtMostrarJornada);
            this.TabJornadasLaborales.Controls.Add(this.TxtJornadaPeriodoFin);
            this.TabJornadasLaborales.Controls.Add(this.TxtJornadaPeriodoIni);
            this.TabJornadasLaborales.Controls.Add(this.labelControl34);
            this.TabJornadasLaborales.Controls.Add(this.GridJornadasLaborales);
            this.TabJornadasLaborales.Controls.Add(this.BtLiquidacionHoras);
            this.TabJornadasLaborales.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabJornadasLaborales.ImageOptions.Image")));
            this.TabJornadasLaborales.Name = "TabJornadasLaborales";
            this.TabJornadasLaborales.PageVisible = false;
            this.TabJornadasLaborales.Size = new System.Drawing.Size(912, 259);
            this.TabJornadasLaborales.Tag = "tJornadasLaborales";
            this.TabJornadasLaborales.Text = "tJornadasLaborales";
            // 
            // PnlHorasFormatoHHMM
            // 
            this.PnlHorasFormatoHHMM.Controls.Add(this.TxtHorasJornada_HHMM);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl25);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl26);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl27);
            this.PnlHorasFormatoHHMM.Controls.Add(this.TxtTotalHorasExtra_HHMM);
            this.PnlHorasFormatoHHMM.Controls.Add(this.TxtMaxHorasMensuales_HHMM);
            this.PnlHorasFormatoHHMM.Controls.Add(this.TxtTotalParticion_HHMM);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl28);
            this.PnlHorasFormatoHHMM.Controls.Add(this.TxtTotalHoras_HHMM);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl35);
            this.PnlHorasFormatoHHMM.Controls.Add(this.labelControl37);
            this.PnlHorasFormatoHHMM.Location = new System.Drawing.Point(758, -8);
            this.PnlHorasFormatoHHMM.Name = "PnlHorasFormatoHHMM";
            this.PnlHorasFormatoHHMM.Size = new System.Drawing.Size(170, 266);
            this.PnlHorasFormatoHHMM.TabIndex = 10;
            this.PnlHorasFormatoHHMM.Visible = false;
            // 
            // TxtHorasJornada_HHMM
            // 
            this.TxtHorasJornada_HHMM.Activar = true;
            this.TxtHorasJornada_HHMM.EnterMoveNextControl = true;
            this.TxtHorasJornada_HHMM.Location = new System.Drawing.Point(38, 55);
            this.TxtHorasJornada_HHMM.Name = "TxtHorasJornada_HHMM";
            this.TxtHorasJornada_HHMM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHorasJornada_HHMM.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHorasJornada_HHMM.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHorasJornada_HHMM.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHorasJornada_HHMM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtHorasJornada_HHMM.Properties.MaxLength = 9;
            this.TxtHorasJornada_HHMM.Size = new System.Drawing.Size(78, 20);
            this.TxtHorasJornada_HHMM.TabIndex = 2;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(38, 36);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(78, 13);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Tag = "tJornadaLaboral";
            this.labelControl25.Text = "tJornadaLaboral";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(13, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(132, 16);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Tag = "tLiquidacionDeHoras";
            this.labelControl26.Text = "tLiquidacionDeHoras";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(38, 81);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(102, 13);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Tag = "tMaxHorasMensuales";
            this.labelControl27.Text = "tMaxHorasMensuales";
            // 
            // TxtTotalHorasExtra_HHMM
            // 
            this.TxtTotalHorasExtra_HHMM.Activar = true;
            this.TxtTotalHorasExtra_HHMM.EnterMoveNextControl = true;
            this.TxtTotalHorasExtra_HHMM.Location = new System.Drawing.Point(38, 145);
            this.TxtTotalHorasExtra_HHMM.Name = "TxtTotalHorasExtra_HHMM";
            this.TxtTotalHorasExtra_HHMM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHorasExtra_HHMM.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHorasExtra_HHMM.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHorasExtra_HHMM.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHorasExtra_HHMM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalHorasExtra_HHMM.Properties.MaxLength = 9;
            this.TxtTotalHorasExtra_HHMM.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalHorasExtra_HHMM.TabIndex = 6;
            // 
            // TxtMaxHorasMensuales_HHMM
            // 
            this.TxtMaxHorasMensuales_HHMM.Activar = true;
            this.TxtMaxHorasMensuales_HHMM.EnterMoveNextControl = true;
            this.TxtMaxHorasMensuales_HHMM.Location = new System.Drawing.Point(38, 100);
            this.TxtMaxHorasMensuales_HHMM.Name = "TxtMaxHorasMensuales_HHMM";
            this.TxtMaxHorasMensuales_HHMM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMaxHorasMensuales_HHMM.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMaxHorasMensuales_HHMM.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMaxHorasMensuales_HHMM.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMaxHorasMensuales_HHMM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtMaxHorasMensuales_HHMM.Properties.MaxLength = 9;
            this.TxtMaxHorasMensuales_HHMM.Size = new System.Drawing.Size(78, 20);
            this.TxtMaxHorasMensuales_HHMM.TabIndex = 4;
            // 
            // TxtTotalParticion_HHMM
            // 
            this.TxtTotalParticion_HHMM.Activar = true;
            this.TxtTotalParticion_HHMM.EnterMoveNextControl = true;
            this.TxtTotalParticion_HHMM.Location = new System.Drawing.Point(38, 190);
            this.TxtTotalParticion_HHMM.Name = "TxtTotalParticion_HHMM";
            this.TxtTotalParticion_HHMM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalParticion_HHMM.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalParticion_HHMM.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalParticion_HHMM.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalParticion_HHMM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalParticion_HHMM.Properties.MaxLength = 9;
            this.TxtTotalParticion_HHMM.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalParticion_HHMM.TabIndex = 8;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(38, 216);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(56, 13);
            this.labelControl28.TabIndex = 9;
            this.labelControl28.Tag = "tTotalHoras";
            this.labelControl28.Text = "tTotalHoras";
            // 
            // TxtTotalHoras_HHMM
            // 
            this.TxtTotalHoras_HHMM.Activar = true;
            this.TxtTotalHoras_HHMM.EnterMoveNextControl = true;
            this.TxtTotalHoras_HHMM.Location = new System.Drawing.Point(38, 236);
            this.TxtTotalHoras_HHMM.Name = "TxtTotalHoras_HHMM";
            this.TxtTotalHoras_HHMM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHoras_HHMM.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHoras_HHMM.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHoras_HHMM.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHoras_HHMM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalHoras_HHMM.Properties.MaxLength = 9;
            this.TxtTotalHoras_HHMM.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalHoras_HHMM.TabIndex = 10;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(38, 171);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(73, 13);
            this.labelControl35.TabIndex = 7;
            this.labelControl35.Tag = "tHorasParticion";
            this.labelControl35.Text = "tHorasParticion";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(38, 126);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(58, 13);
            this.labelControl37.TabIndex = 5;
            this.labelControl37.Tag = "tHorasExtra";
            this.labelControl37.Text = "tHorasExtra";
            // 
            // PnlHorasFormatoDecimal
            // 
            this.PnlHorasFormatoDecimal.Controls.Add(this.TxtHorasJornada);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl36);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl20);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl53);
            this.PnlHorasFormatoDecimal.Controls.Add(this.TxtTotalHorasExtra);
            this.PnlHorasFormatoDecimal.Controls.Add(this.TxtMaxHorasMensuales);
            this.PnlHorasFormatoDecimal.Controls.Add(this.TxtTotalParticion);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl30);
            this.PnlHorasFormatoDecimal.Controls.Add(this.TxtTotalHoras);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl46);
            this.PnlHorasFormatoDecimal.Controls.Add(this.labelControl47);
            this.PnlHorasFormatoDecimal.Location = new System.Drawing.Point(757, -8);
            this.PnlHorasFormatoDecimal.Name = "PnlHorasFormatoDecimal";
            this.PnlHorasFormatoDecimal.Size = new System.Drawing.Size(170, 266);
            this.PnlHorasFormatoDecimal.TabIndex = 11;
            // 
            // TxtHorasJornada
            // 
            this.TxtHorasJornada.Activar = true;
            this.TxtHorasJornada.EnterMoveNextControl = true;
            this.TxtHorasJornada.Location = new System.Drawing.Point(38, 55);
            this.TxtHorasJornada.Name = "TxtHorasJornada";
            this.TxtHorasJornada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHorasJornada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHorasJornada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHorasJornada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHorasJornada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtHorasJornada.Properties.MaxLength = 9;
            this.TxtHorasJornada.Size = new System.Drawing.Size(78, 20);
            this.TxtHorasJornada.TabIndex = 1;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(38, 36);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(78, 13);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Tag = "tJornadaLaboral";
            this.labelControl36.Text = "tJornadaLaboral";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(13, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(132, 16);
            this.labelControl20.TabIndex = 711;
            this.labelControl20.Tag = "tLiquidacionDeHoras";
            this.labelControl20.Text = "tLiquidacionDeHoras";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(38, 81);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(102, 13);
            this.labelControl53.TabIndex = 2;
            this.labelControl53.Tag = "tMaxHorasMensuales";
            this.labelControl53.Text = "tMaxHorasMensuales";
            // 
            // TxtTotalHorasExtra
            // 
            this.TxtTotalHorasExtra.Activar = true;
            this.TxtTotalHorasExtra.EnterMoveNextControl = true;
            this.TxtTotalHorasExtra.Location = new System.Drawing.Point(38, 145);
            this.TxtTotalHorasExtra.Name = "TxtTotalHorasExtra";
            this.TxtTotalHorasExtra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHorasExtra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHorasExtra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHorasExtra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHorasExtra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalHorasExtra.Properties.MaxLength = 9;
            this.TxtTotalHorasExtra.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalHorasExtra.TabIndex = 5;
            // 
            // TxtMaxHorasMensuales
            // 
            this.TxtMaxHorasMensuales.Activar = true;
            this.TxtMaxHorasMensuales.EnterMoveNextControl = true;
            this.TxtMaxHorasMensuales.Location = new System.Drawing.Point(38, 100);
            this.TxtMaxHorasMensuales.Name = "TxtMaxHorasMensuales";
            this.TxtMaxHorasMensuales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMaxHorasMensuales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMaxHorasMensuales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMaxHorasMensuales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMaxHorasMensuales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtMaxHorasMensuales.Properties.MaxLength = 9;
            this.TxtMaxHorasMensuales.Size = new System.Drawing.Size(78, 20);
            this.TxtMaxHorasMensuales.TabIndex = 3;
            // 
            // TxtTotalParticion
            // 
            this.TxtTotalParticion.Activar = true;
            this.TxtTotalParticion.EnterMoveNextControl = true;
            this.TxtTotalParticion.Location = new System.Drawing.Point(38, 190);
            this.TxtTotalParticion.Name = "TxtTotalParticion";
            this.TxtTotalParticion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalParticion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalParticion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalParticion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalParticion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalParticion.Properties.MaxLength = 9;
            this.TxtTotalParticion.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalParticion.TabIndex = 7;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(38, 216);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(56, 13);
            this.labelControl30.TabIndex = 8;
            this.labelControl30.Tag = "tTotalHoras";
            this.labelControl30.Text = "tTotalHoras";
            // 
            // TxtTotalHoras
            // 
            this.TxtTotalHoras.Activar = true;
            this.TxtTotalHoras.EnterMoveNextControl = true;
            this.TxtTotalHoras.Location = new System.Drawing.Point(38, 236);
            this.TxtTotalHoras.Name = "TxtTotalHoras";
            this.TxtTotalHoras.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHoras.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHoras.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHoras.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHoras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalHoras.Properties.MaxLength = 9;
            this.TxtTotalHoras.Size = new System.Drawing.Size(78, 20);
            this.TxtTotalHoras.TabIndex = 9;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(38, 171);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(73, 13);
            this.labelControl46.TabIndex = 6;
            this.labelControl46.Tag = "tHorasParticion";
            this.labelControl46.Text = "tHorasParticion";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(38, 126);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(58, 13);
            this.labelControl47.TabIndex = 4;
            this.labelControl47.Tag = "tHorasExtra";
            this.labelControl47.Text = "tHorasExtra";
            // 
            // ChkVerFormatoHHmm
            // 
            this.ChkVerFormatoHHmm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkVerFormatoHHmm.Location = new System.Drawing.Point(3, 3);
            this.ChkVerFormatoHHmm.Name = "ChkVerFormatoHHmm";
            this.ChkVerFormatoHHmm.Properties.Caption = "tVerEnFormatoHHmm";
            this.ChkVerFormatoHHmm.Size = new System.Drawing.Size(200, 20);
            this.ChkVerFormatoHHmm.TabIndex = 0;
            this.ChkVerFormatoHHmm.Tag = "tVerEnFormatoHHmm";
            this.ChkVerFormatoHHmm.CheckedChanged += new System.EventHandler(this.ChkVerFormatoHHmm_CheckedChanged);
            // 
            // BtEliminarJornada
            // 
            this.BtEliminarJornada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarJornada.ImageOptions.Image")));
            this.BtEliminarJornada.Location = new System.Drawing.Point(659, 223);
            this.BtEliminarJornada.Name = "BtEliminarJornada";
            this.BtEliminarJornada.Size = new System.Drawing.Size(92, 24);
            this.BtEliminarJornada.TabIndex = 9;
            this.BtEliminarJornada.Tag = "tEliminar";
            this.BtEliminarJornada.Text = "tEliminar";
            this.BtEliminarJornada.Click += new System.EventHandler(this.BtEliminarJornada_Click);
            // 
            // CmbMeses
            // 
            this.CmbMeses.Location = new System.Drawing.Point(156, 202);
            this.CmbMeses.Name = "CmbMeses";
            this.CmbMeses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMeses.Size = new System.Drawing.Size(135, 20);
            this.CmbMeses.TabIndex = 2;
            this.CmbMeses.Visible = false;
            // 
            // CmbAnyo
            // 
            this.CmbAnyo.Location = new System.Drawing.Point(297, 202);
            this.CmbAnyo.Name = "CmbAnyo";
            this.CmbAnyo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAnyo.Size = new System.Drawing.Size(78, 20);
            this.CmbAnyo.TabIndex = 3;
            this.CmbAnyo.Visible = false;
            // 
            // BtMostrarJornada
            // 
            this.BtMostrarJornada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrarJornada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarJornada.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarJornada.Appearance.Options.UseBackColor = true;
            this.BtMostrarJornada.Appearance.Options.UseForeColor = true;
            this.BtMostrarJornada.Location = new System.Drawing.Point(369, 223);
            this.BtMostrarJornada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarJornada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarJornada.Name = "BtMostrarJornada";
            this.BtMostrarJornada.Size = new System.Drawing.Size(105, 24);
            this.BtMostrarJornada.TabIndex = 7;
            this.BtMostrarJornada.Tag = "tMostrar";
            this.BtMostrarJornada.Text = "tMostrar";
            this.BtMostrarJornada.Click += new System.EventHandler(this.BtMostrarJornada_Click);
            // 
            // TxtJornadaPeriodoFin
            // 
            this.TxtJornadaPeriodoFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtJornadaPeriodoFin.EditValue = null;
            this.TxtJornadaPeriodoFin.Location = new System.Drawing.Point(263, 225);
            this.TxtJornadaPeriodoFin.Name = "TxtJornadaPeriodoFin";
            this.TxtJornadaPeriodoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtJornadaPeriodoFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtJornadaPeriodoFin.Size = new System.Drawing.Size(100, 20);
            this.TxtJornadaPeriodoFin.TabIndex = 6;
            // 
            // TxtJornadaPeriodoIni
            // 
            this.TxtJornadaPeriodoIni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtJornadaPeriodoIni.EditValue = null;
            this.TxtJornadaPeriodoIni.Location = new System.Drawing.Point(157, 225);
            this.TxtJornadaPeriodoIni.Name = "TxtJornadaPeriodoIni";
            this.TxtJornadaPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtJornadaPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtJornadaPeriodoIni.Size = new System.Drawing.Size(100, 20);
            this.TxtJornadaPeriodoIni.TabIndex = 5;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(3, 226);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(132, 16);
            this.labelControl34.TabIndex = 4;
            this.labelControl34.Tag = "tLiquidacionDeHoras";
            this.labelControl34.Text = "tLiquidacionDeHoras";
            this.labelControl34.Click += new System.EventHandler(this.labelControl34_Click);
            // 
            // GridJornadasLaborales
            // 
            this.GridJornadasLaborales.Location = new System.Drawing.Point(3, 25);
            this.GridJornadasLaborales.MainView = this.gvJornadasLaborales;
            this.GridJornadasLaborales.Name = "GridJornadasLaborales";
            this.GridJornadasLaborales.Size = new System.Drawing.Size(748, 187);
            this.GridJornadasLaborales.TabIndex = 1;
            this.GridJornadasLaborales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJornadasLaborales});
            // 
            // gvJornadasLaborales
            // 
            this.gvJornadasLaborales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvJornadasLaborales.GridControl = this.GridJornadasLaborales;
            this.gvJornadasLaborales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvJornadasLaborales.Name = "gvJornadasLaborales";
            this.gvJornadasLaborales.OptionsBehavior.Editable = false;
            this.gvJornadasLaborales.OptionsCustomization.AllowGroup = false;
            this.gvJornadasLaborales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJornadasLaborales.OptionsView.ShowAutoFilterRow = true;
            this.gvJornadasLaborales.OptionsView.ShowGroupPanel = false;
            this.gvJornadasLaborales.DoubleClick += new System.EventHandler(this.GvJornadasLaborales_DoubleClick);
            // 
            // BtLiquidacionHoras
            // 
            this.BtLiquidacionHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLiquidacionHoras.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLiquidacionHoras.ImageOptions.Image")));
            this.BtLiquidacionHoras.Location = new System.Drawing.Point(480, 223);
            this.BtLiquidacionHoras.Name = "BtLiquidacionHoras";
            this.BtLiquidacionHoras.Size = new System.Drawing.Size(137, 24);
            this.BtLiquidacionHoras.TabIndex = 8;
            this.BtLiquidacionHoras.Tag = "tLiquidacionHoras";
            this.BtLiquidacionHoras.Text = "tLiquidacionHoras";
            this.BtLiquidacionHoras.Click += new System.EventHandler(this.BtLiquidacionHoras_Click);
            // 
            // TabNominas
            // 
            this.TabNominas.Controls.Add(this.BtCostesDeNominas);
            this.TabNominas.Controls.Add(this.GridNominas);
            this.TabNominas.Controls.Add(this.BtAnadirNomina);
            this.TabNominas.Controls.Add(this.BtModificarNomina);
            this.TabNominas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNominas.ImageOptions.Image")));
            this.TabNominas.Name = "TabNominas";
            this.TabNominas.Size = new System.Drawing.Size(912, 259);
            this.TabNominas.Tag = "tNominas";
            this.TabNominas.Text = "tNominas";
            // 
            // BtCostesDeNominas
            // 
            this.BtCostesDeNominas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCostesDeNominas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCostesDeNominas.Appearance.Options.UseBackColor = true;
            this.BtCostesDeNominas.Appearance.Options.UseForeColor = true;
            this.BtCostesDeNominas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCostesDeNominas.ImageOptions.Image")));
            this.BtCostesDeNominas.Location = new System.Drawing.Point(3, 229);
            this.BtCostesDeNominas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCostesDeNominas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCostesDeNominas.Name = "BtCostesDeNominas";
            this.BtCostesDeNominas.Size = new System.Drawing.Size(144, 24);
            this.BtCostesDeNominas.TabIndex = 53;
            this.BtCostesDeNominas.Tag = "tCostesDeNominas";
            this.BtCostesDeNominas.Text = "tCostesDeNominas";
            this.BtCostesDeNominas.Click += new System.EventHandler(this.BtCostesDeNominas_Click);
            // 
            // GridNominas
            // 
            this.GridNominas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridNominas.Location = new System.Drawing.Point(0, 0);
            this.GridNominas.MainView = this.gvNominas;
            this.GridNominas.Name = "GridNominas";
            this.GridNominas.Size = new System.Drawing.Size(912, 223);
            this.GridNominas.TabIndex = 0;
            this.GridNominas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNominas});
            // 
            // gvNominas
            // 
            this.gvNominas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvNominas.GridControl = this.GridNominas;
            this.gvNominas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvNominas.Name = "gvNominas";
            this.gvNominas.OptionsBehavior.Editable = false;
            this.gvNominas.OptionsCustomization.AllowGroup = false;
            this.gvNominas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvNominas.OptionsView.ShowAutoFilterRow = true;
            this.gvNominas.OptionsView.ShowGroupPanel = false;
            this.gvNominas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvNominas_RowCellClick);
            this.gvNominas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvNominas_CustomUnboundColumnData);
            this.gvNominas.DoubleClick += new System.EventHandler(this.gvNominas_DoubleClick);
            // 
            // BtAnadirNomina
            // 
            this.BtAnadirNomina.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirNomina.ImageOptions.Image")));
            this.BtAnadirNomina.Location = new System.Drawing.Point(805, 229);
            this.BtAnadirNomina.Name = "BtAnadirNomina";
            this.BtAnadirNomina.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirNomina.TabIndex = 1;
            this.BtAnadirNomina.Tag = "tAnadir";
            this.BtAnadirNomina.Text = "tAnadir";
            this.BtAnadirNomina.Click += new System.EventHandler(this.BtAnadirNomina_Click);
            // 
            // BtModificarNomina
            // 
            this.BtModificarNomina.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarNomina.ImageOptions.Image")));
            this.BtModificarNomina.Location = new System.Drawing.Point(699, 229);
            this.BtModificarNomina.Name = "BtModificarNomina";
            this.BtModificarNomina.Size = new System.Drawing.Size(100, 24);
            this.BtModificarNomina.TabIndex = 2;
            this.BtModificarNomina.Tag = "tModificar";
            this.BtModificarNomina.Text = "tModificar";
            this.BtModificarNomina.Click += new System.EventHandler(this.BtModificarNomina_Click);
            // 
            // TabFaltas
            // 
            this.TabFaltas.Controls.Add(this.BtModificarFalta);
            this.TabFaltas.Controls.Add(this.BtEliminarFalta);
            this.TabFaltas.Controls.Add(this.BtNuevaFalta);
            this.TabFaltas.Controls.Add(this.GridFaltas);
            this.TabFaltas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFaltas.ImageOptions.Image")));
            this.TabFaltas.Name = "TabFaltas";
            this.TabFaltas.Size = new System.Drawing.Size(912, 259);
            this.TabFaltas.Tag = "tFaltas";
            this.TabFaltas.Text = "tFaltas";
            // 
            // BtModificarFalta
            // 
            this.BtModificarFalta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarFalta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarFalta.ImageOptions.Image")));
            this.BtModificarFalta.Location = new System.Drawing.Point(701, 228);
            this.BtModificarFalta.Name = "BtModificarFalta";
            this.BtModificarFalta.Size = new System.Drawing.Size(96, 23);
            this.BtModificarFalta.TabIndex = 2;
            this.BtModificarFalta.Tag = "tModificar";
            this.BtModificarFalta.Text = "tModificar";
            this.BtModificarFalta.Click += new System.EventHandler(this.BtModificarFalta_Click);
            // 
            // BtEliminarFalta
            // 
            this.BtEliminarFalta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarFalta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarFalta.ImageOptions.Image")));
            this.BtEliminarFalta.Location = new System.Drawing.Point(599, 228);
            this.BtEliminarFalta.Name = "BtEliminarFalta";
            this.BtEliminarFalta.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarFalta.TabIndex = 3;
            this.BtEliminarFalta.Tag = "tEliminar";
            this.BtEliminarFalta.Text = "tEliminar";
            this.BtEliminarFalta.Click += new System.EventHandler(this.BtEliminarFalta_Click);
            // 
            // BtNuevaFalta
            // 
            this.BtNuevaFalta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevaFalta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaFalta.ImageOptions.Image")));
            this.BtNuevaFalta.Location = new System.Drawing.Point(803, 228);
            this.BtNuevaFalta.Name = "BtNuevaFalta";
            this.BtNuevaFalta.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaFalta.TabIndex = 1;
            this.BtNuevaFalta.Tag = "tNuevo";
            this.BtNuevaFalta.Text = "tNuevo";
            this.BtNuevaFalta.Click += new System.EventHandler(this.BtNuevaFalta_Click);
            // 
            // GridFaltas
            // 
            this.GridFaltas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridFaltas.Location = new System.Drawing.Point(0, 0);
            this.GridFaltas.MainView = this.gvFaltas;
            this.GridFaltas.Name = "GridFaltas";
            this.GridFaltas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridFaltas.Size = new System.Drawing.Size(912, 222);
            this.GridFaltas.TabIndex = 0;
            this.GridFaltas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaltas,
            this.gridView5});
            this.GridFaltas.DoubleClick += new System.EventHandler(this.GridFaltas_DoubleClick);
            // 
            // gvFaltas
            // 
            this.gvFaltas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFaltas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFaltas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFaltas.GridControl = this.GridFaltas;
            this.gvFaltas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFaltas.Name = "gvFaltas";
            this.gvFaltas.OptionsBehavior.Editable = false;
            this.gvFaltas.OptionsCustomization.AllowGroup = false;
            this.gvFaltas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFaltas.OptionsView.ShowAutoFilterRow = true;
            this.gvFaltas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.GridFaltas;
            this.gridView5.Name = "gridView5";
            // 
            // TxtFechaNacimiento
            // 
            this.TxtFechaNacimiento.EditValue = null;
            this.TxtFechaNacimiento.Location = new System.Drawing.Point(664, 163);
            this.TxtFechaNacimiento.Name = "TxtFechaNacimiento";
            this.TxtFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaNacimiento.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaNacimiento.TabIndex = 35;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(557, 166);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 13);
            this.labelControl13.TabIndex = 34;
            this.labelControl13.Tag = "tFNacimiento";
            this.labelControl13.Text = "tFNacimiento";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(556, 114);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(69, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Tag = "tMovilPersonal";
            this.labelControl11.Text = "tMovilPersonal";
            // 
            // TxtTelefono3
            // 
            this.TxtTelefono3.Activar = true;
            this.TxtTelefono3.EnterMoveNextControl = true;
            this.TxtTelefono3.Location = new System.Drawing.Point(664, 111);
            this.TxtTelefono3.Name = "TxtTelefono3";
            this.TxtTelefono3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono3.Properties.MaxLength = 100;
            this.TxtTelefono3.Size = new System.Drawing.Size(257, 20);
            this.TxtTelefono3.TabIndex = 31;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(556, 88);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Tag = "tMovilEmpresa";
            this.labelControl9.Text = "tMovilEmpresa";
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = true;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(664, 85);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.MaxLength = 100;
            this.TxtTelefono2.Size = new System.Drawing.Size(257, 20);
            this.TxtTelefono2.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(557, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "tEstado";
            this.labelControl5.Text = "tEstado";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(477, 138);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 18;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(170, 138);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(302, 20);
            this.TxtPaisDesc.TabIndex = 17;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(86, 141);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 16;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(21, 138);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Properties.MaxLength = 3;
            this.TxtPais.Size = new System.Drawing.Size(54, 20);
            this.TxtPais.TabIndex = 15;
            this.TxtPais.TabStop = false;
            this.TxtPais.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(86, 115);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(169, 112);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(303, 20);
            this.TxtProvincia.TabIndex = 14;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(557, 140);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Tag = "tMail";
            this.labelControl12.Text = "tMail";
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(664, 137);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 200;
            this.TxtMail.Size = new System.Drawing.Size(257, 20);
            this.TxtMail.TabIndex = 33;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(557, 62);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Tag = "tTelefono";
            this.labelControl10.Text = "tTelefono";
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(664, 59);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 100;
            this.TxtTelefono1.Size = new System.Drawing.Size(257, 20);
            this.TxtTelefono1.TabIndex = 27;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(230, 86);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 50;
            this.TxtPoblacion.Size = new System.Drawing.Size(243, 20);
            this.TxtPoblacion.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(86, 88);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Tag = "tPoblacion";
            this.labelControl8.Text = "tPoblacion";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(170, 86);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 5;
            this.TxtCodPostal.Size = new System.Drawing.Size(55, 20);
            this.TxtCodPostal.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(169, 60);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 100;
            this.TxtDomicilio.Size = new System.Drawing.Size(303, 20);
            this.TxtDomicilio.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(169, 34);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 50;
            this.TxtNombre.Size = new System.Drawing.Size(303, 20);
            this.TxtNombre.TabIndex = 7;
            // 
            // TxtAbreviatura
            // 
            this.TxtAbreviatura.Activar = true;
            this.TxtAbreviatura.EnterMoveNextControl = true;
            this.TxtAbreviatura.Location = new System.Drawing.Point(408, 8);
            this.TxtAbreviatura.Name = "TxtAbreviatura";
            this.TxtAbreviatura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAbreviatura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAbreviatura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAbreviatura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAbreviatura.Properties.MaxLength = 50;
            this.TxtAbreviatura.Size = new System.Drawing.Size(65, 20);
            this.TxtAbreviatura.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(359, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tAlias";
            this.labelControl3.Text = "tAlias";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(230, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tNIF";
            this.labelControl2.Text = "tNIF";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(253, 8);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.MaxLength = 12;
            this.TxtNIF.Size = new System.Drawing.Size(100, 20);
            this.TxtNIF.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(85, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(169, 9);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(55, 20);
            this.TxtCodigo.TabIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(557, 11);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(33, 13);
            this.labelControl24.TabIndex = 21;
            this.labelControl24.Tag = "tGrupo";
            this.labelControl24.Text = "tGrupo";
            // 
            // CboGrupo
            // 
            this.CboGrupo.Location = new System.Drawing.Point(664, 8);
            this.CboGrupo.Name = "CboGrupo";
            this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupo.Size = new System.Drawing.Size(257, 20);
            this.CboGrupo.TabIndex = 22;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(715, 500);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 39;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(821, 500);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 38;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgPersonal
            // 
            this.ImgPersonal.Image = ((System.Drawing.Image)(resources.GetObject("ImgPersonal.Image")));
            this.ImgPersonal.Location = new System.Drawing.Point(12, 12);
            this.ImgPersonal.Name = "ImgPersonal";
            this.ImgPersonal.Size = new System.Drawing.Size(56, 52);
            this.ImgPersonal.TabIndex = 346;
            this.ImgPersonal.TabStop = false;
            this.ImgPersonal.Visible = false;
            // 
            // ImgMecanico
            // 
            this.ImgMecanico.Image = ((System.Drawing.Image)(resources.GetObject("ImgMecanico.Image")));
            this.ImgMecanico.Location = new System.Drawing.Point(13, 12);
            this.ImgMecanico.Name = "ImgMecanico";
            this.ImgMecanico.Size = new System.Drawing.Size(56, 52);
            this.ImgMecanico.TabIndex = 1113;
            this.ImgMecanico.TabStop = false;
            this.ImgMecanico.Visible = false;
            // 
            // BtPanelExterior
            // 
            this.BtPanelExterior.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtPanelExterior.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPanelExterior.Appearance.Options.UseBackColor = true;
            this.BtPanelExterior.Appearance.Options.UseForeColor = true;
            this.BtPanelExterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPanelExterior.ImageOptions.Image")));
            this.BtPanelExterior.Location = new System.Drawing.Point(13, 500);
            this.BtPanelExterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPanelExterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPanelExterior.Name = "BtPanelExterior";
            this.BtPanelExterior.Size = new System.Drawing.Size(124, 24);
            this.BtPanelExterior.TabIndex = 37;
            this.BtPanelExterior.Tag = "tVolcanoDriver";
            this.BtPanelExterior.Text = "tVolcanoDriver";
            this.BtPanelExterior.Click += new System.EventHandler(this.BtPanelExterior_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.imageCollection1.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.imageCollection1.Images.SetKeyName(2, "icons8_box_important_16px.png");
            // 
            // ImgListCaracteristicas
            // 
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "document_footer.png");
            // 
            // ImgGravedadFaltas
            // 
            this.ImgGravedadFaltas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGravedadFaltas.ImageStream")));
            this.ImgGravedadFaltas.Images.SetKeyName(0, "icons8_high_priority_16px.png");
            this.ImgGravedadFaltas.Images.SetKeyName(1, "icons8_medium_priority_16px.png");
            this.ImgGravedadFaltas.Images.SetKeyName(2, "icons8_low_priority_16px.png");
            // 
            // ImgNominas
            // 
            this.ImgNominas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgNominas.ImageStream")));
            this.ImgNominas.Images.SetKeyName(0, "cancel_16px.png");
            this.ImgNominas.Images.SetKeyName(1, "ok_16px.png");
            this.ImgNominas.Images.SetKeyName(2, "print_16px.png");
            // 
            // ImgDocumentacion
            // 
            this.ImgDocumentacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgDocumentacion.ImageStream")));
            this.ImgDocumentacion.Images.SetKeyName(0, "push_notifications_16px.png");
            this.ImgDocumentacion.Images.SetKeyName(1, "autograph_16px.png");
            this.ImgDocumentacion.Images.SetKeyName(2, "cancel_16px.png");
            this.ImgDocumentacion.Images.SetKeyName(3, "ok_16px.png");
            this.ImgDocumentacion.Images.SetKeyName(4, "print_16px.png");
            // 
            // Frm_Personal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 536);
            this.Controls.Add(this.BtPanelExterior);
            this.Controls.Add(this.ImgMecanico);
            this.Controls.Add(this.ImgPersonal);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CboGrupo);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.CmbTipo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.TxtFechaNacimiento);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtTelefono3);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.TxtAbreviatura);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Personal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPersonal";
            this.Text = "tPersonal";
            this.Load += new System.EventHandler(this.Frm_Personal_Load);
            this.Shown += new System.EventHandler(this.Frm_Personal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabInformacion.ResumeLayout(false);
            this.TabInformacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCaducidadPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumSegSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoPruebas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoPruebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinalizacionContrato.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinalizacionContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRevisionMedica.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRevisionMedica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBajaEmpresa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBajaEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAltaEmpresa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAltaEmpresa.Properties)).EndInit();
            this.TabAnticipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).EndInit();
            this.TabIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            this.TabMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).EndInit();
            this.TabCurriculum.ResumeLayout(false);
            this.TabCurriculum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFormacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFormacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRelacionEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelacionEmpresa)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabCaracteristicas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            this.TabAlarmas.ResumeLayout(false);
            this.TabAlarmas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.TabJornadasLaborales.ResumeLayout(false);
            this.TabJornadasLaborales.PerformLayout();
            this.PnlHorasFormatoHHMM.ResumeLayout(false);
            this.PnlHorasFormatoHHMM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasJornada_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxHorasMensuales_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalParticion_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHoras_HHMM.Properties)).EndInit();
            this.PnlHorasFormatoDecimal.ResumeLayout(false);
            this.PnlHorasFormatoDecimal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHorasJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMaxHorasMensuales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalParticion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerFormatoHHmm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMeses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAnyo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtJornadaPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridJornadasLaborales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJornadasLaborales)).EndInit();
            this.TabNominas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNominas)).EndInit();
            this.TabFaltas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFaltas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaltas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbreviatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGravedadFaltas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDocumentacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
