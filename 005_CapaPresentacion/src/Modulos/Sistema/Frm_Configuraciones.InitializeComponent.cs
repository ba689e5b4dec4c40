namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Configuraciones));
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ChkHabilitarTipoTurno = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.CboCodImpuestoFace = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ChkUnificarConceptos = new DevExpress.XtraEditors.CheckEdit();
            this.TxtUnificarConceptosDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioPorDefecto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ChkMostrarReferenciaConductorEnCartel = new DevExpress.XtraEditors.CheckEdit();
            this.TxtMonedaSufijo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMonedaPrefijo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinutosToleranciaPasoPorParada = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.CboRadio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.CboINEDefecto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTamanoFuentePartes = new DevExpress.XtraEditors.SpinEdit();
            this.TxtCodImpuestoFacte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtToleranciaMinutos = new DevExpress.XtraEditors.TextEdit();
            this.TxtToleranciaKilometros = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLiteralNIF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLiteralImpuesto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConceptoDefecto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtGlobalPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboCogerKmsDesde = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumDiasServiciosCercanos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumDiasAvisoCaducidades = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.BtAbrirVehiculoSinAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculoSinAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescVehiculoSinAsignar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl114 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoSinAsignar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkConductoresInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculosInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculosBloqueados = new DevExpress.XtraEditors.CheckEdit();
            this.chkConductorFestivo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnotacionesInternas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRutasRequierenAsistente = new DevExpress.XtraEditors.CheckEdit();
            this.ChkBases = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDietarioAccesoMultiple = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ChkDiasTrabajadosConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIncidenciasConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIncidenciasVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCaracteristicasConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCaracteristicasVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductoresProhibidos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkTipoVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPlazasVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSolapamientoConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSolapamientoVehiculos = new DevExpress.XtraEditors.CheckEdit();
            this.CboServicioTipoSalida = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.CboServicioTipoEntrada = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ColorColaboradores = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ColorAgregados = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ColorPropios = new DevExpress.XtraEditors.ColorEdit();
            this.CboColorDietario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TxtTextoLlamadaDespertador = new DevExpress.XtraEditors.MemoEdit();
            this.LblTextoLlamadaDespertador = new DevExpress.XtraEditors.LabelControl();
            this.TxtDocumentoAnticipo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDocumentoEntregaMaterial = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.LbProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtImportarDocumentos = new DevExpress.XtraEditors.SimpleButton();
            this.TabDriver = new System.Windows.Forms.TabPage();
            this.GrNumeros = new DevExpress.XtraEditors.GroupControl();
            this.ChkNumeroRepostajeKms = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNumeroCierreKms = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl122 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumeroCierreKms = new DevExpress.XtraEditors.TextEdit();
            this.ChkNumeroLitrosRepostaje = new DevExpress.XtraEditors.CheckEdit();
            this.TxtNumeroRepostajeKms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl125 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumeroRepostajeLitros = new DevExpress.XtraEditors.TextEdit();
            this.ChkPublicarServiciosMobile = new DevExpress.XtraEditors.CheckEdit();
            this.GrVehiculo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl124 = new DevExpress.XtraEditors.LabelControl();
            this.ChkVehiculoCaducidadEscolar = new DevExpress.XtraEditors.CheckEdit();
            this.TxtDiasVehiculoCaducidadEscolar = new DevExpress.XtraEditors.TextEdit();
            this.ChkVehiculoItv = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoCaducidadExtintores = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoDescargaTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDiasVehiculoItv = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasVehiculoTacografo = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasVehiculoExtintores = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasVehiculoDescargaTacografo = new DevExpress.XtraEditors.TextEdit();
            this.GrConductor = new DevExpress.XtraEditors.GroupControl();
            this.ChkTarjetaSanitaria = new DevExpress.XtraEditors.CheckEdit();
            this.ChkExtracomunitario = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPenales = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCap = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPeriodoPruebas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkFinContrato = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDescargaTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPasaporte = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDni = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPermiso = new DevExpress.XtraEditors.CheckEdit();
            this.ChkTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRevisionMedica = new DevExpress.XtraEditors.CheckEdit();
            this.TxtDiasConductorTarjetaSanitaria = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorCertificadoExtracomunitario = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorPenales = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorFinCap = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorFinPruebas = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorFinContrato = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorDescargaTacografo = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorPasaporte = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorDni = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorPermiso = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorTacografo = new DevExpress.XtraEditors.TextEdit();
            this.TxtDiasConductorRevisionMedica = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labdescargatacografo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDiasConsulta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.TabTPV = new System.Windows.Forms.TabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUrlTPV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUserTPV = new DevExpress.XtraEditors.TextEdit();
            this.TxtPassTPV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TabVolcano = new System.Windows.Forms.TabPage();
            this.ChkEliminarColaboradoresExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.BtVerColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoColaborador = new DevExpress.XtraEditors.LabelControl();
            this.PBColaborador = new System.Windows.Forms.ProgressBar();
            this.BtExaminarColaborador = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl126 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaColaborador = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkEliminarAsistentesExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.BtVerAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoAsistente = new DevExpress.XtraEditors.LabelControl();
            this.PBAsistente = new System.Windows.Forms.ProgressBar();
            this.BtExaminarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl116 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaAsistente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GroupRegulares = new DevExpress.XtraEditors.GroupControl();
            this.BtVerRegularLinea = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarRegularLinea = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoRegularLinea = new DevExpress.XtraEditors.LabelControl();
            this.PBRegularLinea = new System.Windows.Forms.ProgressBar();
            this.BtExaminarRegularLinea = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaRegularLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerRegularParada = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarRegularParada = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoRegularParada = new DevExpress.XtraEditors.LabelControl();
            this.PBRegularParadas = new System.Windows.Forms.ProgressBar();
            this.BtExaminarRegularParada = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaRegularParada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerRegularRuta = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarRegularRuta = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoRegularRuta = new DevExpress.XtraEditors.LabelControl();
            this.PBRegularRutas = new System.Windows.Forms.ProgressBar();
            this.BtExaminarRegularRuta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaRegularRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GroupRutas = new DevExpress.XtraEditors.GroupControl();
            this.BtVerParada = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarParada = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoParada = new DevExpress.XtraEditors.LabelControl();
            this.PBParada = new System.Windows.Forms.ProgressBar();
            this.BtExaminarParada = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaParada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerRuta = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarRuta = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoRuta = new DevExpress.XtraEditors.LabelControl();
            this.PBRuta = new System.Windows.Forms.ProgressBar();
            this.BtExaminarRuta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkEliminarProveedoresExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEliminarVehiculosExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEliminarConductoresExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEliminarClientesExistentes = new DevExpress.XtraEditors.CheckEdit();
            this.BtVerProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoProveedor = new DevExpress.XtraEditors.LabelControl();
            this.PBProveedor = new System.Windows.Forms.ProgressBar();
            this.BtExaminarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtVerVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtUserPayPal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.CboTimeZone = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAlarmaTelefonicaBonoHasta = new DevExpress.XtraEditors.DateEdit();
            this.TxtAlarmaTelefonicaNumLlamadas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.ChkActivarAuditoria = new DevExpress.XtraEditors.CheckEdit();
            this.BtImportarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.PBVehiculo = new System.Windows.Forms.ProgressBar();
            this.BtExaminarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtImportarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoConductor = new DevExpress.XtraEditors.LabelControl();
            this.PBConductor = new System.Windows.Forms.ProgressBar();
            this.BtExaminarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtImportarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgresoCliente = new DevExpress.XtraEditors.LabelControl();
            this.PBCliente = new System.Windows.Forms.ProgressBar();
            this.BtExaminarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkAppSchoolsGestionConVolcano = new DevExpress.XtraEditors.CheckEdit();
            this.TabLocaliza = new System.Windows.Forms.TabPage();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinPosteriorRuta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinAntesRuta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinPosteriorDiscre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinAntesDiscre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTelConductorFinder = new DevExpress.XtraEditors.CheckEdit();
            this.TabOficinaVirtual = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefonoAvisoAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColorOV = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmailAvisoAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinutosAntelacionAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.TxtNumMaxPlazasAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicioAltaServicioOV = new DevExpress.XtraEditors.SimpleButton();
            this.TxtMinutosDuracionServicioAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.TxtDescTipoServicioAltaServicioOV = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodTipoServicioAltaServicioOV = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.TabPresupuestoEnvio = new System.Windows.Forms.TabPage();
            this.BtPresupuestoAyuda = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTamanoFuentePresupuesto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl117 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl118 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl115 = new DevExpress.XtraEditors.LabelControl();
            this.BtVerWebPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl108 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl109 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl110 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl111 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColorBackgroundEnvioPresupuesto = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl113 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl105 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColorComplementaryEnvioPresupuesto = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl107 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl103 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColorSecondaryEnvioPresupuesto = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl104 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipografiaEnvioPresupuesto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl100 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColorPrimaryEnvioPresupuesto = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmailEnvioPresupuesto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.TabEmailsAvisos = new System.Windows.Forms.TabPage();
            this.TxtEmailAvisoExportaciones = new DevExpress.XtraEditors.TextEdit();
            this.labelControl119 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmailJefesTrafico = new DevExpress.XtraEditors.TextEdit();
            this.labelControl120 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl121 = new DevExpress.XtraEditors.LabelControl();
            this.LblPosibilidadNotificarServiciosHoyMananaPasado = new DevExpress.XtraEditors.LabelControl();
            this.LblEmailAvisoCambioServicio = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmailAvisoCambioServicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmailEncuestas = new DevExpress.XtraEditors.TextEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.DropDownButtonIntegraciones = new DevExpress.XtraEditors.DropDownButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHabilitarTipoTurno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCodImpuestoFace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarReferenciaConductorEnCartel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMonedaSufijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMonedaPrefijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosToleranciaPasoPorParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboINEDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTamanoFuentePartes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodImpuestoFacte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaMinutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralImpuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConceptoDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGlobalPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCogerKmsDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDiasServiciosCercanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDiasAvisoCaducidades.Properties)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoSinAsignar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoSinAsignar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductoresInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculosInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculosBloqueados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConductorFestivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnotacionesInternas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutasRequierenAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDietarioAccesoMultiple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiasTrabajadosConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncidenciasConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncidenciasVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCaracteristicasConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCaracteristicasVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductoresProhibidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTipoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPlazasVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolapamientoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolapamientoVehiculos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServicioTipoSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServicioTipoEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorColaboradores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorAgregados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPropios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboColorDietario.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoLlamadaDespertador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumentoAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumentoEntregaMaterial.Properties)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.TabDriver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrNumeros)).BeginInit();
            this.GrNumeros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroRepostajeKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroCierreKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroCierreKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroLitrosRepostaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroRepostajeKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroRepostajeLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPublicarServiciosMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrVehiculo)).BeginInit();
            this.GrVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoCaducidadEscolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoCaducidadEscolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoItv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoCaducidadExtintores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoItv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoExtintores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrConductor)).BeginInit();
            this.GrConductor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTarjetaSanitaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExtracomunitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPeriodoPruebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFinContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPasaporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevisionMedica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorTarjetaSanitaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorCertificadoExtracomunitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinCap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinPruebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPasaporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorDni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorRevisionMedica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConsulta.Properties)).BeginInit();
            this.TabTPV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrlTPV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUserTPV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPassTPV.Properties)).BeginInit();
            this.TabVolcano.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarColaboradoresExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarAsistentesExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupRegulares)).BeginInit();
            this.GroupRegulares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupRutas)).BeginInit();
            this.GroupRutas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarProveedoresExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarVehiculosExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarConductoresExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarClientesExistentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUserPayPal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaBonoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaBonoHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaNumLlamadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarAuditoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAppSchoolsGestionConVolcano.Properties)).BeginInit();
            this.TabLocaliza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinPosteriorRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinAntesRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinPosteriorDiscre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinAntesDiscre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTelConductorFinder.Properties)).BeginInit();
            this.TabOficinaVirtual.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefonoAvisoAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosAntelacionAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumMaxPlazasAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosDuracionServicioAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicioAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicioAltaServicioOV.Properties)).BeginInit();
            this.TabPresupuestoEnvio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTamanoFuentePresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorBackgroundEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorComplementaryEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorSecondaryEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipografiaEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorPrimaryEnvioPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailEnvioPresupuesto.Properties)).BeginInit();
            this.TabEmailsAvisos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoExportaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailJefesTrafico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoCambioServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailEncuestas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabPage1);
            this.TabControl.Controls.Add(this.tabPage6);
            this.TabControl.Controls.Add(this.tabPage2);
            this.TabControl.Controls.Add(this.tabPage4);
            this.TabControl.Controls.Add(this.TabDriver);
            this.TabControl.Controls.Add(this.TabTPV);
            this.TabControl.Controls.Add(this.TabVolcano);
            this.TabControl.Controls.Add(this.TabLocaliza);
            this.TabControl.Controls.Add(this.TabOficinaVirtual);
            this.TabControl.Controls.Add(this.TabPresupuestoEnvio);
            this.TabControl.Controls.Add(this.TabEmailsAvisos);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(671, 614);
            this.TabControl.TabIndex = 0;
            this.TabControl.Tag = "";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ChkHabilitarTipoTurno);
            this.tabPage1.Controls.Add(this.CboCodImpuestoFace);
            this.tabPage1.Controls.Add(this.ChkUnificarConceptos);
            this.tabPage1.Controls.Add(this.TxtUnificarConceptosDescripcion);
            this.tabPage1.Controls.Add(this.LbTipoServicioROTT);
            this.tabPage1.Controls.Add(this.CboTipoServicioPorDefecto);
            this.tabPage1.Controls.Add(this.ChkMostrarReferenciaConductorEnCartel);
            this.tabPage1.Controls.Add(this.TxtMonedaSufijo);
            this.tabPage1.Controls.Add(this.labelControl31);
            this.tabPage1.Controls.Add(this.TxtMonedaPrefijo);
            this.tabPage1.Controls.Add(this.labelControl30);
            this.tabPage1.Controls.Add(this.labelControl29);
            this.tabPage1.Controls.Add(this.TxtMinutosToleranciaPasoPorParada);
            this.tabPage1.Controls.Add(this.labelControl28);
            this.tabPage1.Controls.Add(this.CboRadio);
            this.tabPage1.Controls.Add(this.labelControl27);
            this.tabPage1.Controls.Add(this.CboINEDefecto);
            this.tabPage1.Controls.Add(this.labelControl24);
            this.tabPage1.Controls.Add(this.labelControl22);
            this.tabPage1.Controls.Add(this.TxtTamanoFuentePartes);
            this.tabPage1.Controls.Add(this.TxtCodImpuestoFacte);
            this.tabPage1.Controls.Add(this.labelControl21);
            this.tabPage1.Controls.Add(this.labelControl20);
            this.tabPage1.Controls.Add(this.labelControl19);
            this.tabPage1.Controls.Add(this.TxtToleranciaMinutos);
            this.tabPage1.Controls.Add(this.TxtToleranciaKilometros);
            this.tabPage1.Controls.Add(this.labelControl18);
            this.tabPage1.Controls.Add(this.TxtLiteralNIF);
            this.tabPage1.Controls.Add(this.labelControl17);
            this.tabPage1.Controls.Add(this.TxtLiteralImpuesto);
            this.tabPage1.Controls.Add(this.labelControl11);
            this.tabPage1.Controls.Add(this.TxtConceptoDefecto);
            this.tabPage1.Controls.Add(this.labelControl10);
            this.tabPage1.Controls.Add(this.TxtGlobalPass);
            this.tabPage1.Controls.Add(this.labelControl5);
            this.tabPage1.Controls.Add(this.CboCogerKmsDesde);
            this.tabPage1.Controls.Add(this.labelControl4);
            this.tabPage1.Controls.Add(this.TxtNumDiasServiciosCercanos);
            this.tabPage1.Controls.Add(this.labelControl2);
            this.tabPage1.Controls.Add(this.TxtNumDiasAvisoCaducidades);
            this.tabPage1.Controls.Add(this.labelControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(663, 588);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "tGeneral";
            this.tabPage1.Text = "tGeneral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ChkHabilitarTipoTurno
            // 
            this.ChkHabilitarTipoTurno.Location = new System.Drawing.Point(6, 439);
            this.ChkHabilitarTipoTurno.MenuManager = this.barManager1;
            this.ChkHabilitarTipoTurno.Name = "ChkHabilitarTipoTurno";
            this.ChkHabilitarTipoTurno.Properties.Caption = "tHabilitarTipoTurno";
            this.ChkHabilitarTipoTurno.Size = new System.Drawing.Size(271, 20);
            this.ChkHabilitarTipoTurno.TabIndex = 41;
            this.ChkHabilitarTipoTurno.Tag = "tHabilitarTipoTurno";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(671, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 648);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(671, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 648);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(671, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 648);
            // 
            // CboCodImpuestoFace
            // 
            this.CboCodImpuestoFace.Location = new System.Drawing.Point(551, 316);
            this.CboCodImpuestoFace.Name = "CboCodImpuestoFace";
            this.CboCodImpuestoFace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCodImpuestoFace.Size = new System.Drawing.Size(104, 20);
            this.CboCodImpuestoFace.TabIndex = 30;
            // 
            // ChkUnificarConceptos
            // 
            this.ChkUnificarConceptos.Location = new System.Drawing.Point(6, 388);
            this.ChkUnificarConceptos.MenuManager = this.barManager1;
            this.ChkUnificarConceptos.Name = "ChkUnificarConceptos";
            this.ChkUnificarConceptos.Properties.Caption = "tUnificarConceptosPorDefecto";
            this.ChkUnificarConceptos.Size = new System.Drawing.Size(271, 20);
            this.ChkUnificarConceptos.TabIndex = 38;
            this.ChkUnificarConceptos.Tag = "tUnificarConceptosPorDefecto";
            // 
            // TxtUnificarConceptosDescripcion
            // 
            this.TxtUnificarConceptosDescripcion.Location = new System.Drawing.Point(435, 388);
            this.TxtUnificarConceptosDescripcion.Name = "TxtUnificarConceptosDescripcion";
            this.TxtUnificarConceptosDescripcion.Size = new System.Drawing.Size(220, 20);
            this.TxtUnificarConceptosDescripcion.TabIndex = 39;
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(6, 89);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 6;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioPorDefecto
            // 
            this.CboTipoServicioPorDefecto.Location = new System.Drawing.Point(435, 86);
            this.CboTipoServicioPorDefecto.Name = "CboTipoServicioPorDefecto";
            this.CboTipoServicioPorDefecto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioPorDefecto.Size = new System.Drawing.Size(220, 20);
            this.CboTipoServicioPorDefecto.TabIndex = 7;
            this.CboTipoServicioPorDefecto.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // ChkMostrarReferenciaConductorEnCartel
            // 
            this.ChkMostrarReferenciaConductorEnCartel.Location = new System.Drawing.Point(6, 413);
            this.ChkMostrarReferenciaConductorEnCartel.MenuManager = this.barManager1;
            this.ChkMostrarReferenciaConductorEnCartel.Name = "ChkMostrarReferenciaConductorEnCartel";
            this.ChkMostrarReferenciaConductorEnCartel.Properties.Caption = "tMostrarReferenciaConductorEnCartel";
            this.ChkMostrarReferenciaConductorEnCartel.Size = new System.Drawing.Size(271, 20);
            this.ChkMostrarReferenciaConductorEnCartel.TabIndex = 40;
            this.ChkMostrarReferenciaConductorEnCartel.Tag = "tMostrarReferenciaConductorEnCartel";
            // 
            // TxtMonedaSufijo
            // 
            this.TxtMonedaSufijo.Location = new System.Drawing.Point(435, 270);
            this.TxtMonedaSufijo.Name = "TxtMonedaSufijo";
            this.TxtMonedaSufijo.Size = new System.Drawing.Size(155, 20);
            this.TxtMonedaSufijo.TabIndex = 25;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(6, 273);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(69, 13);
            this.labelControl31.TabIndex = 24;
            this.labelControl31.Tag = "tSufijoMoneda";
            this.labelControl31.Text = "tSufijoMoneda";
            // 
            // TxtMonedaPrefijo
            // 
            this.TxtMonedaPrefijo.Location = new System.Drawing.Point(435, 247);
            this.TxtMonedaPrefijo.Name = "TxtMonedaPrefijo";
            this.TxtMonedaPrefijo.Size = new System.Drawing.Size(155, 20);
            this.TxtMonedaPrefijo.TabIndex = 23;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(6, 250);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(73, 13);
            this.labelControl30.TabIndex = 22;
            this.labelControl30.Tag = "tPrefijoMoneda";
            this.labelControl30.Text = "tPrefijoMoneda";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(598, 365);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(41, 13);
            this.labelControl29.TabIndex = 35;
            this.labelControl29.Tag = "tMinutos";
            this.labelControl29.Text = "tMinutos";
            // 
            // TxtMinutosToleranciaPasoPorParada
            // 
            this.TxtMinutosToleranciaPasoPorParada.Location = new System.Drawing.Point(435, 362);
            this.TxtMinutosToleranciaPasoPorParada.Name = "TxtMinutosToleranciaPasoPorParada";
            this.TxtMinutosToleranciaPasoPorParada.Size = new System.Drawing.Size(155, 20);
            this.TxtMinutosToleranciaPasoPorParada.TabIndex = 34;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 365);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(143, 13);
            this.labelControl28.TabIndex = 33;
            this.labelControl28.Tag = "tToleranciaEnPasoPorParadas";
            this.labelControl28.Text = "tToleranciaEnPasoPorParadas";
            // 
            // CboRadio
            // 
            this.CboRadio.Location = new System.Drawing.Point(435, 339);
            this.CboRadio.Name = "CboRadio";
            this.CboRadio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 m", "10", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("25 m", "25", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50 m", "50", -1)});
            this.CboRadio.Size = new System.Drawing.Size(156, 20);
            this.CboRadio.TabIndex = 32;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 342);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(104, 13);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
