namespace Capa_Presentacion
{
    partial class Frm_Main
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
        this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
        this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.RibbonImgSmall16 = new DevExpress.Utils.ImageCollection(this.components);
        this.BtLogOut = new DevExpress.XtraBars.BarButtonItem();
        this.BtCliente = new DevExpress.XtraBars.BarButtonItem();
        this.BtColaborador = new DevExpress.XtraBars.BarButtonItem();
        this.BtConductor = new DevExpress.XtraBars.BarButtonItem();
        this.BtVehiculo = new DevExpress.XtraBars.BarButtonItem();
        this.BtEmpresa = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestos = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosRegularizar = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosLocalizar = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosListados = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosExportar = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosGraficos = new DevExpress.XtraBars.BarButtonItem();
        this.BtDiscrecional = new DevExpress.XtraBars.BarButtonItem();
        this.BtRutas = new DevExpress.XtraBars.BarButtonItem();
        this.BtServiciosRegulares = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietario = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasGrupo = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasConceptos = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietas = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasCalculoLiquidaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasConsultaLiquidaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosGrupo = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosConceptos = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastos = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasListados = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasExportar = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietasGraficos = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosListados = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosExportar = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosGraficos = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionGeneracion = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionConsulta = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionGraficos = new DevExpress.XtraBars.BarButtonItem();
        this.BtCerrarJornada = new DevExpress.XtraBars.BarButtonItem();
        this.BtIncidenciasServicio = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionListados = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionExportar = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncuestas = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerArticulos = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerOperaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerMantenimientos = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerRevisiones = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerRevisionesVisuales = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerPartesTrabajo = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerAvisos = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerRepostajes = new DevExpress.XtraBars.BarButtonItem();
        this.BtLineasRegular = new DevExpress.XtraBars.BarButtonItem();
        this.BtComisionistas = new DevExpress.XtraBars.BarButtonItem();
        this.BtOtrosConceptos = new DevExpress.XtraBars.BarButtonItem();
        this.BtAltaCompany = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncriptador = new DevExpress.XtraBars.BarButtonItem();
        this.BtEquipos = new DevExpress.XtraBars.BarButtonItem();
        this.BtConfiguraciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtLogTransferencias = new DevExpress.XtraBars.BarButtonItem();
        this.BtUsuarios = new DevExpress.XtraBars.BarButtonItem();
        this.BtProveedor = new DevExpress.XtraBars.BarButtonItem();
        this.BtAsistentes = new DevExpress.XtraBars.BarButtonItem();
        this.BtIVA = new DevExpress.XtraBars.BarButtonItem();
        this.BtFormasDePago = new DevExpress.XtraBars.BarButtonItem();
        this.BtGruposDeCliente = new DevExpress.XtraBars.BarButtonItem();
        this.BtGruposDeProveedores = new DevExpress.XtraBars.BarButtonItem();
        this.BtIncidenciasVehiculos = new DevExpress.XtraBars.BarButtonItem();
        this.BtIncidenciasConductores = new DevExpress.XtraBars.BarButtonItem();
        this.BtIncidenciasServicios = new DevExpress.XtraBars.BarButtonItem();
        this.BtTiposDeVehiculo = new DevExpress.XtraBars.BarButtonItem();
        this.BtTiposDeServicio = new DevExpress.XtraBars.BarButtonItem();
        this.BtTiposDeDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtTiposDeSeguro = new DevExpress.XtraBars.BarButtonItem();
        this.BtTextosDePresupuestos = new DevExpress.XtraBars.BarButtonItem();
        this.BtOrigenesDeLosPresupuestos = new DevExpress.XtraBars.BarButtonItem();
        this.BtComisionistasSmall = new DevExpress.XtraBars.BarButtonItem();
        this.BtCalendariosGlobales = new DevExpress.XtraBars.BarButtonItem();
        this.BtCompaniasDeSeguro = new DevExpress.XtraBars.BarButtonItem();
        this.BtDestinosHabituales = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerManosDeObra = new DevExpress.XtraBars.BarButtonItem();
        this.BtCaracteristicasConductores = new DevExpress.XtraBars.BarButtonItem();
        this.BtCaracteristicasVehiculos = new DevExpress.XtraBars.BarButtonItem();
        this.BtExpedientes = new DevExpress.XtraBars.BarButtonItem();
        this.BtMecanicos = new DevExpress.XtraBars.BarButtonItem();
        this.BtVersion = new DevExpress.XtraBars.BarButtonItem();
        this.BtFormaCobro = new DevExpress.XtraBars.BarButtonItem();
        this.BtGestionCobros = new DevExpress.XtraBars.BarButtonItem();
        this.BtCargaTrabajo = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownCargaTrabajo = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.RibbonImgLarge32 = new DevExpress.Utils.ImageCollection(this.components);
        this.BtTextosEmails = new DevExpress.XtraBars.BarButtonItem();
        this.BtTiposRevisionesVisuales = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosTextos = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestosOrigen = new DevExpress.XtraBars.BarButtonItem();
        this.BtPrevisionPagos = new DevExpress.XtraBars.BarButtonItem();
        this.BtDepositos = new DevExpress.XtraBars.BarButtonItem();
        this.BtTablasGenerales = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownTablasGenerales = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.ribbonGalleryBarItem3 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.ribbonGalleryBarItem4 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.ribbonGalleryBarItem5 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
        this.MenuTablasGenerales = new DevExpress.XtraBars.BarSubItem();
        this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
        this.BtGeoLocalizacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtUltimasRemesas = new DevExpress.XtraBars.BarButtonItem();
        this.BtFormaContacto = new DevExpress.XtraBars.BarButtonItem();
        this.BtFamiliaArticulos = new DevExpress.XtraBars.BarButtonItem();
        this.BtTarifaTipoServicio = new DevExpress.XtraBars.BarButtonItem();
        this.BtTarifaServicio = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
        this.BtLiquidColabora = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturasColaboradores = new DevExpress.XtraBars.BarButtonItem();
        this.BtTarifas = new DevExpress.XtraBars.BarButtonItem();
        this.BtServReiteracion = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietarioMes = new DevExpress.XtraBars.BarButtonItem();
        this.BtPersonal = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncuestasResultados = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticas = new DevExpress.XtraBars.BarButtonItem();
        this.BtPendienteDeFacturar = new DevExpress.XtraBars.BarButtonItem();
        this.BtMantGeneralesCalendariosGlobales = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturacionEntreEmpresas = new DevExpress.XtraBars.BarButtonItem();
        this.BtEnlaceContable = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownEnlaceContable = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.BtEstadisticasServicios = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasComercial = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasFacturacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasDietas = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasGastos = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasTAller = new DevExpress.XtraBars.BarButtonItem();
        this.BtSQL = new DevExpress.XtraBars.BarButtonItem();
        this.BtLogsLogins = new DevExpress.XtraBars.BarButtonItem();
        this.BtTarifasAsignacionMasiva = new DevExpress.XtraBars.BarButtonItem();
        this.BtDocumentacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtGastosEstadisticas = new DevExpress.XtraBars.BarButtonItem();
        this.BtComercialEstadisticas = new DevExpress.XtraBars.BarButtonItem();
        this.BtAsignacionMasivaDietas = new DevExpress.XtraBars.BarButtonItem();
        this.BtBeneficioColaborador = new DevExpress.XtraBars.BarButtonItem();
        this.BtGenerarDietas = new DevExpress.XtraBars.BarButtonItem();
        this.BtLogsAccesos = new DevExpress.XtraBars.BarButtonItem();
        this.BtEnlaceOficinaVirtual = new DevExpress.XtraBars.BarButtonItem();
        this.BtVolcanoTOUCH = new DevExpress.XtraBars.BarButtonItem();
        this.BtConfirmacionDietas = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietarioEntradaSalida = new DevExpress.XtraBars.BarButtonItem();
        this.BtModulos = new DevExpress.XtraBars.BarButtonItem();
        this.BtCierreServicios = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncuestasMedias = new DevExpress.XtraBars.BarButtonItem();
        this.BtSoporteTeamViewer = new DevExpress.XtraBars.BarButtonItem();
        this.BtDietarioOnTime = new DevExpress.XtraBars.BarButtonItem();
        this.BtChangelog = new DevExpress.XtraBars.BarButtonItem();
        this.BtVehiculoTipo = new DevExpress.XtraBars.BarButtonItem();
        this.BtSpeedTest = new DevExpress.XtraBars.BarButtonItem();
        this.BtAuditoria = new DevExpress.XtraBars.BarButtonItem();
        this.BtPasoPorParada = new DevExpress.XtraBars.BarButtonItem();
        this.BtListadoAsistencia = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncuestasEnvio = new DevExpress.XtraBars.BarButtonItem();
        this.BtReclamacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtTextosReclamaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtInformeFinServicio = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadisticasReclamaciones = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoSpain01 = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoTelberen = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoTorrivik = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoDemo = new DevExpress.XtraBars.BarButtonItem();
        this.BtCambioEmpresa = new DevExpress.XtraBars.BarButtonItem();
        this.BtCobrosOnline = new DevExpress.XtraBars.BarButtonItem();
        this.BtRestaurarColumnas = new DevExpress.XtraBars.BarButtonItem();
        this.BtRepartoCobros = new DevExpress.XtraBars.BarButtonItem();
        this.BtnRecursosRestantes = new DevExpress.XtraBars.BarButtonItem();
        this.BtRutaLargoRecorrido = new DevExpress.XtraBars.BarButtonItem();
        this.BtConfirmacionGastos = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadoVersiones = new DevExpress.XtraBars.BarButtonItem();
        this.BtReclamaciones = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownReclamaciones = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.BtExportaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtLiquidarGastos = new DevExpress.XtraBars.BarButtonItem();
        this.BtComprobarRegistroHorario = new DevExpress.XtraBars.BarButtonItem();
        this.BtPedidos = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoSpain04 = new DevExpress.XtraBars.BarButtonItem();
        this.btMantenimientoSpain05 = new DevExpress.XtraBars.BarButtonItem();
        this.BtAltaCompanyFormaciones = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
        this.BtTallerDietario = new DevExpress.XtraBars.BarButtonItem();
        this.BtIngresosVSGastos = new DevExpress.XtraBars.BarButtonItem();
        this.BtMisFacturas = new DevExpress.XtraBars.BarButtonItem();
        this.BtVolcanoEnRuta = new DevExpress.XtraBars.BarButtonItem();
        this.BtObjetoPerdido = new DevExpress.XtraBars.BarButtonItem();
        this.BtObjetoPerdidoReclamacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtVolcanoFinder = new DevExpress.XtraBars.BarButtonItem();
        this.BtVolcanoAlarm = new DevExpress.XtraBars.BarButtonItem();
        this.BtEstadoServicios = new DevExpress.XtraBars.BarButtonItem();
        this.BtPlantillasComerciales = new DevExpress.XtraBars.BarButtonItem();
        this.btEncuestaUsuario = new DevExpress.XtraBars.BarButtonItem();
        this.btImprimirQR = new DevExpress.XtraBars.BarButtonItem();
        this.BtEncuestasDesplegable = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownEncuestas = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.BtCompanyDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtEmpresaDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtClienteDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtConductorDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtPersonalDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtAsistentesDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtVehiculoDocumento = new DevExpress.XtraBars.BarButtonItem();
        this.BtGestor = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturasAnuladas = new DevExpress.XtraBars.BarButtonItem();
        this.BtVisualizarServiciosMapa = new DevExpress.XtraBars.BarButtonItem();
        this.BtCobrosAnulados = new DevExpress.XtraBars.BarButtonItem();
        this.BtFacturasEmitidas = new DevExpress.XtraBars.BarButtonItem();
        this.BtLeyantifraude = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownLeyAntifraude = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.BtRVTC = new DevExpress.XtraBars.BarButtonItem();
        this.BtPresupuestoEstados = new DevExpress.XtraBars.BarButtonItem();
        this.BtAsociado = new DevExpress.XtraBars.BarButtonItem();
        this.BtAsociadoDietario = new DevExpress.XtraBars.BarButtonItem();
        this.BtAfiliado = new DevExpress.XtraBars.BarButtonItem();
        this.BtNominaConceptoMaestro = new DevExpress.XtraBars.BarButtonItem();
        this.BtNominas = new DevExpress.XtraBars.BarButtonItem();
        this.BtConductorPermisosDriverMasivo = new DevExpress.XtraBars.BarButtonItem();
        this.BtRegularFomento = new DevExpress.XtraBars.BarButtonItem();
        this.BtPanelControl = new DevExpress.XtraBars.BarButtonItem();
        this.BtConductorTokens = new DevExpress.XtraBars.BarButtonItem();
        this.BtConsultaLiquidaciones = new DevExpress.XtraBars.BarButtonItem();
        this.BtCostesNominas = new DevExpress.XtraBars.BarButtonItem();
        this.BtExportarFacturas = new DevExpress.XtraBars.BarButtonItem();
        this.btBancos = new DevExpress.XtraBars.BarButtonItem();
        this.BtDocumentosVolcano = new DevExpress.XtraBars.BarButtonItem();
        this.DropDownDocumentosVolcano = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.BtServiciosIncidenciasDietasConductor = new DevExpress.XtraBars.BarButtonItem();
        this.BtFormacion = new DevExpress.XtraBars.BarButtonItem();
        this.BtImportarNominas = new DevExpress.XtraBars.BarButtonItem();
        this.BtBloques = new DevExpress.XtraBars.BarButtonItem();
        this.RibbonServicios = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonServicios_Trafico = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonServicios_Regulares = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonServicios_VolcanoLoc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonServicios_VolcanoAlarm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonServicios_FinalJornada = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonServicios_Estadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonComercial = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonComercial_Presupuestos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonComercial_Tarifas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonComercial_Encuestas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonComercial_Estadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonFacturacion = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonFacturacion_Facturacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonFacturacion_Cobros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonFacturacion_Colaboradores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonFacturacion_Estadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGastos = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonGastos_Gastos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGastos_Nominas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGastos_Utilidades = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGastos_Estadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGastos_ConfirmacionGastos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonDietas = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonDietas_Dietas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonDietas_Liquidaciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonDietas_ConfirmacionDietas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonDietas_Estadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonTaller = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonTaller_Taller = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonTaller_Repostajes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonMantGenerales = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonMantGenerales_MantGenerales = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonMantGenerales_ConciliacionBancaria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonGestorDocumental = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonGestorDocumental_GestorDocumental = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonVolcanoNetwork = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonVolcanoNetwork_Asociado = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonVolcanoNetwork_Afiliado = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonVolcanoNetwork_RegularFomento = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonSistema = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonSistema_Sistema = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonSistema_Auditoria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibonAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibonAdministracion_Administracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibonAdministracion_Mantenimiento = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonVolcano = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonVolcano_Volcano = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.RibbonWellaNia = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.RibbonWellaNia_DietasRepostajes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
        this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
        this.fileRibbonPage2 = new DevExpress.XtraScheduler.UI.FileRibbonPage();
        this.openScheduleItem2 = new DevExpress.XtraScheduler.UI.OpenScheduleItem();
        this.saveScheduleItem2 = new DevExpress.XtraScheduler.UI.SaveScheduleItem();
        this.printPreviewItem2 = new DevExpress.XtraScheduler.UI.PrintPreviewItem();
        this.printItem2 = new DevExpress.XtraScheduler.UI.PrintItem();
        this.printPageSetupItem2 = new DevExpress.XtraScheduler.UI.PrintPageSetupItem();
        this.homeRibbonPage2 = new DevExpress.XtraScheduler.UI.HomeRibbonPage();
        this.newAppointmentItem2 = new DevExpress.XtraScheduler.UI.NewAppointmentItem();
        this.newRecurringAppointmentItem2 = new DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem();
        this.navigateViewBackwardItem2 = new DevExpress.XtraScheduler.UI.NavigateViewBackwardItem();
        this.navigateViewForwardItem2 = new DevExpress.XtraScheduler.UI.NavigateViewForwardItem();
        this.gotoTodayItem2 = new DevExpress.XtraScheduler.UI.GotoTodayItem();
        this.viewZoomInItem2 = new DevExpress.XtraScheduler.UI.ViewZoomInItem();
        this.viewZoomOutItem2 = new DevExpress.XtraScheduler.UI.ViewZoomOutItem();
        this.switchToDayViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToDayViewItem();
        this.switchToWorkWeekViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem();
        this.switchToWeekViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToWeekViewItem();
        this.switchToMonthViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToMonthViewItem();
        this.switchToTimelineViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem();
        this.switchToGanttViewItem2 = new DevExpress.XtraScheduler.UI.SwitchToGanttViewItem();
        this.groupByNoneItem2 = new DevExpress.XtraScheduler.UI.GroupByNoneItem();
        this.groupByDateItem2 = new DevExpress.XtraScheduler.UI.GroupByDateItem();
        this.groupByResourceItem2 = new DevExpress.XtraScheduler.UI.GroupByResourceItem();
        this.viewRibbonPage2 = new DevExpress.XtraScheduler.UI.ViewRibbonPage();
        this.switchTimeScalesItem2 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesItem();
        this.changeScaleWidthItem2 = new DevExpress.XtraScheduler.UI.ChangeScaleWidthItem();
        this.switchTimeScalesCaptionItem2 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem();
        this.switchCompressWeekendItem2 = new DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem();
        this.switchShowWorkTimeOnlyItem2 = new DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem();
        this.switchCellsAutoHeightItem2 = new DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem();
        this.changeSnapToCellsUIItem2 = new DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem();
        this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
        this.editAppointmentQueryItem2 = new DevExpress.XtraScheduler.UI.EditAppointmentQueryItem();
        this.editOccurrenceUICommandItem2 = new DevExpress.XtraScheduler.UI.EditOccurrenceUICommandItem();
        this.editSeriesUICommandItem2 = new DevExpress.XtraScheduler.UI.EditSeriesUICommandItem();
        this.deleteAppointmentsItem2 = new DevExpress.XtraScheduler.UI.DeleteAppointmentsItem();
        this.deleteOccurrenceItem2 = new DevExpress.XtraScheduler.UI.DeleteOccurrenceItem();
        this.deleteSeriesItem2 = new DevExpress.XtraScheduler.UI.DeleteSeriesItem();
        this.splitAppointmentItem2 = new DevExpress.XtraScheduler.UI.SplitAppointmentItem();
        this.changeAppointmentStatusItem2 = new DevExpress.XtraScheduler.UI.ChangeAppointmentStatusItem();
        this.changeAppointmentLabelItem2 = new DevExpress.XtraScheduler.UI.ChangeAppointmentLabelItem();
        this.toggleRecurrenceItem2 = new DevExpress.XtraScheduler.UI.ToggleRecurrenceItem();
        this.changeAppointmentReminderItem2 = new DevExpress.XtraScheduler.UI.ChangeAppointmentReminderItem();
        this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
        this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
        this.fileRibbonPage3 = new DevExpress.XtraScheduler.UI.FileRibbonPage();
        this.openScheduleItem3 = new DevExpress.XtraScheduler.UI.OpenScheduleItem();
        this.saveScheduleItem3 = new DevExpress.XtraScheduler.UI.SaveScheduleItem();
        this.printPreviewItem3 = new DevExpress.XtraScheduler.UI.PrintPreviewItem();
        this.printItem3 = new DevExpress.XtraScheduler.UI.PrintItem();
        this.printPageSetupItem3 = new DevExpress.XtraScheduler.UI.PrintPageSetupItem();
        this.homeRibbonPage3 = new DevExpress.XtraScheduler.UI.HomeRibbonPage();
        this.newAppointmentItem3 = new DevExpress.XtraScheduler.UI.NewAppointmentItem();
        this.newRecurringAppointmentItem3 = new DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem();
        this.navigateViewBackwardItem3 = new DevExpress.XtraScheduler.UI.NavigateViewBackwardItem();
        this.navigateViewForwardItem3 = new DevExpress.XtraScheduler.UI.NavigateViewForwardItem();
        this.gotoTodayItem3 = new DevExpress.XtraScheduler.UI.GotoTodayItem();
        this.viewZoomInItem3 = new DevExpress.XtraScheduler.UI.ViewZoomInItem();
        this.viewZoomOutItem3 = new DevExpress.XtraScheduler.UI.ViewZoomOutItem();
        this.switchToDayViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToDayViewItem();
        this.switchToWorkWeekViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem();
        this.switchToWeekViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToWeekViewItem();
        this.switchToMonthViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToMonthViewItem();
        this.switchToTimelineViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem();
        this.switchToGanttViewItem3 = new DevExpress.XtraScheduler.UI.SwitchToGanttViewItem();
        this.groupByNoneItem3 = new DevExpress.XtraScheduler.UI.GroupByNoneItem();
        this.groupByDateItem3 = new DevExpress.XtraScheduler.UI.GroupByDateItem();
        this.groupByResourceItem3 = new DevExpress.XtraScheduler.UI.GroupByResourceItem();
        this.viewRibbonPage3 = new DevExpress.XtraScheduler.UI.ViewRibbonPage();
        this.switchTimeScalesItem3 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesItem();
        this.changeScaleWidthItem3 = new DevExpress.XtraScheduler.UI.ChangeScaleWidthItem();
        this.switchTimeScalesCaptionItem3 = new DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem();
        this.switchCompressWeekendItem3 = new DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem();
        this.switchShowWorkTimeOnlyItem3 = new DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem();
        this.switchCellsAutoHeightItem3 = new DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem();
        this.changeSnapToCellsUIItem3 = new DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem();
        this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
        this.editAppointmentQueryItem3 = new DevExpress.XtraScheduler.UI.EditAppointmentQueryItem();
        this.editOccurrenceUICommandItem3 = new DevExpress.XtraScheduler.UI.EditOccurrenceUICommandItem();
        this.editSeriesUICommandItem3 = new DevExpress.XtraScheduler.UI.EditSeriesUICommandItem();
        this.deleteAppointmentsItem3 = new DevExpress.XtraScheduler.UI.DeleteAppointmentsItem();
        this.deleteOccurrenceItem3 = new DevExpress.XtraScheduler.UI.DeleteOccurrenceItem();
        this.deleteSeriesItem3 = new DevExpress.XtraScheduler.UI.DeleteSeriesItem();
        this.splitAppointmentItem3 = new DevExpress.XtraScheduler.UI.SplitAppointmentItem();
        this.changeAppointmentStatusItem3 = new DevExpress.XtraScheduler.UI.ChangeAppointmentStatusItem();
        this.changeAppointmentLabelItem3 = new DevExpress.XtraScheduler.UI.ChangeAppointmentLabelItem();
        this.toggleRecurrenceItem3 = new DevExpress.XtraScheduler.UI.ToggleRecurrenceItem();
        this.changeAppointmentReminderItem3 = new DevExpress.XtraScheduler.UI.ChangeAppointmentReminderItem();
        this.openScheduleItem1 = new DevExpress.XtraScheduler.UI.OpenScheduleItem();
        this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
        this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Capa_Presentacion.Frm_Wait), true, true);
        this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
        this.RibonLiquidacionColaboradores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
        this.BtLiquidacionColaboradores = new DevExpress.XtraBars.BarButtonItem();
        this.ImgTomTom = new DevExpress.Utils.ImageCollection(this.components);
        this.BtTest = new DevExpress.XtraBars.BarButtonItem();
        this.BtActualizarBD = new DevExpress.XtraBars.BarButtonItem();
        this.RibbonReclamaciones = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.BtReclamacionTipo = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
        this.galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
        this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
        this.PnlLicenciaCaducada = new System.Windows.Forms.Panel();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.LblAviso = new DevExpress.XtraEditors.LabelControl();
        this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
        this.fpChangelog = new DevExpress.Utils.FlyoutPanel();
        this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
        this.wbChangelog = new System.Windows.Forms.WebBrowser();
        this.PnlFechaAvisoImpago = new System.Windows.Forms.Panel();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RibbonImgSmall16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownCargaTrabajo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RibbonImgLarge32)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownTablasGenerales)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownEnlaceContable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownReclamaciones)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownEncuestas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownLeyAntifraude)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DropDownDocumentosVolcano)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ImgTomTom)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).BeginInit();
        this.PnlLicenciaCaducada.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fpChangelog)).BeginInit();
        this.fpChangelog.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
        this.flyoutPanelControl1.SuspendLayout();
        this.PnlFechaAvisoImpago.SuspendLayout();
        this.SuspendLayout();
        // 
        // appMenu
        // 
        this.appMenu.Name = "appMenu";
        this.appMenu.ShowRightPane = true;
        // 
        // ribbonControl
        // 
        this.ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
        this.ribbonControl.ApplicationButtonText = null;
        this.ribbonControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        // 
        // 
        // 
        this.ribbonControl.ExpandCollapseItem.Id = 0;
        this.ribbonControl.Images = this.RibbonImgSmall16;
        this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.BtLogOut,
            this.BtCliente,
            this.BtColaborador,
            this.BtConductor,
            this.BtVehiculo,
            this.BtEmpresa,
            this.BtPresupuestos,
            this.BtPresupuestosRegularizar,
            this.BtPresupuestosLocalizar,
            this.BtPresupuestosListados,
            this.BtPresupuestosExportar,
            this.BtPresupuestosGraficos,
            this.BtDiscrecional,
            this.BtRutas,
            this.BtServiciosRegulares,
            this.BtDietario,
            this.BtDietasGrupo,
            this.BtDietasConceptos,
            this.BtDietas,
            this.BtDietasCalculoLiquidaciones,
            this.BtDietasConsultaLiquidaciones,
            this.BtGastosGrupo,
            this.BtGastosConceptos,
            this.BtGastos,
            this.BtDietasListados,
            this.BtDietasExportar,
            this.BtDietasGraficos,
            this.BtGastosListados,
            this.BtGastosExportar,
            this.BtGastosGraficos,
            this.BtFacturacionGeneracion,
            this.BtFacturacionConsulta,
            this.BtFacturacionGraficos,
            this.BtCerrarJornada,
            this.BtIncidenciasServicio,
            this.BtFacturacionListados,
            this.BtFacturacionExportar,
            this.BtEncuestas,
            this.BtTallerArticulos,
            this.BtTallerOperaciones,
            this.BtTallerMantenimientos,
            this.BtTallerRevisiones,
            this.BtTallerRevisionesVisuales,
            this.BtTallerPartesTrabajo,
            this.BtTallerAvisos,
            this.BtTallerRepostajes,
            this.BtLineasRegular,
            this.BtComisionistas,
            this.BtOtrosConceptos,
            this.BtAltaCompany,
            this.BtEncriptador,
            this.BtEquipos,
            this.BtConfiguraciones,
            this.BtLogTransferencias,
            this.BtUsuarios,
            this.BtProveedor,
            this.BtAsistentes,
            this.BtIVA,
            this.BtFormasDePago,
            this.BtGruposDeCliente,
            this.BtGruposDeProveedores,
            this.BtIncidenciasVehiculos,
            this.BtIncidenciasConductores,
            this.BtIncidenciasServicios,
            this.BtTiposDeVehiculo,
            this.BtTiposDeServicio,
            this.BtTiposDeDocumento,
            this.BtTiposDeSeguro,
            this.BtTextosDePresupuestos,
            this.BtOrigenesDeLosPresupuestos,
            this.BtComisionistasSmall,
            this.BtCalendariosGlobales,
            this.BtCompaniasDeSeguro,
            this.BtDestinosHabituales,
            this.BtTallerManosDeObra,
            this.BtCaracteristicasConductores,
            this.BtCaracteristicasVehiculos,
            this.BtExpedientes,
            this.BtMecanicos,
            this.BtVersion,
            this.BtFormaCobro,
            this.BtGestionCobros,
            this.BtCargaTrabajo,
            this.BtTextosEmails,
            this.BtTiposRevisionesVisuales,
            this.BtPresupuestosTextos,
            this.BtPresupuestosOrigen,
            this.BtPrevisionPagos,
            this.BtDepositos,
            this.BtTablasGenerales,
            this.ribbonGalleryBarItem3,
            this.ribbonGalleryBarItem4,
            this.ribbonGalleryBarItem5,
            this.barSubItem1,
            this.MenuTablasGenerales,
            this.barButtonItem9,
            this.barButtonItem10,
            this.BtGeoLocalizacion,
            this.BtUltimasRemesas,
            this.BtFormaContacto,
            this.BtFamiliaArticulos,
            this.BtTarifaTipoServicio,
            this.BtTarifaServicio,
            this.barButtonItem14,
            this.BtLiquidColabora,
            this.BtFacturasColaboradores,
            this.BtTarifas,
            this.BtServReiteracion,
            this.BtDietarioMes,
            this.BtPersonal,
            this.BtEncuestasResultados,
            this.BtEstadisticas,
            this.BtPendienteDeFacturar,
            this.BtMantGeneralesCalendariosGlobales,
            this.BtFacturacionEntreEmpresas,
            this.BtEnlaceContable,
            this.BtEstadisticasServicios,
            this.BtEstadisticasComercial,
            this.BtEstadisticasFacturacion,
            this.BtEstadisticasDietas,
            this.BtEstadisticasGastos,
            this.BtEstadisticasTAller,
            this.BtSQL,
            this.BtLogsLogins,
            this.BtTarifasAsignacionMasiva,
            this.BtDocumentacion,
            this.BtGastosEstadisticas,
            this.BtComercialEstadisticas,
            this.BtAsignacionMasivaDietas,
            this.BtBeneficioColaborador,
            this.BtGenerarDietas,
            this.BtLogsAccesos,
            this.BtEnlaceOficinaVirtual,
            this.BtVolcanoTOUCH,
            this.BtConfirmacionDietas,
            this.BtDietarioEntradaSalida,
            this.BtModulos,
            this.BtCierreServicios,
            this.BtEncuestasMedias,
            this.BtSoporteTeamViewer,
            this.BtDietarioOnTime,
            this.BtChangelog,
            this.BtVehiculoTipo,
            this.BtSpeedTest,
            this.BtAuditoria,
            this.BtPasoPorParada,
            this.BtListadoAsistencia,
            this.BtEncuestasEnvio,
            this.BtReclamacion,
            this.BtTextosReclamaciones,
            this.BtInformeFinServicio,
            this.BtEstadisticasReclamaciones,
            this.btMantenimientoSpain01,
            this.btMantenimientoTelberen,
            this.btMantenimientoTorrivik,
            this.btMantenimientoDemo,
            this.BtCambioEmpresa,
            this.BtCobrosOnline,
            this.BtRestaurarColumnas,
            this.BtRepartoCobros,
            this.BtnRecursosRestantes,
            this.BtRutaLargoRecorrido,
            this.BtConfirmacionGastos,
            this.BtEstadoVersiones,
            this.BtReclamaciones,
            this.BtExportaciones,
            this.BtLiquidarGastos,
            this.BtComprobarRegistroHorario,
            this.BtPedidos,
            this.barButtonItem15,
            this.barButtonItem16,
            this.btMantenimientoSpain04,
            this.btMantenimientoSpain05,
            this.BtAltaCompanyFormaciones,
            this.barButtonItem17,
            this.BtTallerDietario,
            this.BtIngresosVSGastos,
            this.BtMisFacturas,
            this.BtVolcanoEnRuta,
            this.BtObjetoPerdido,
            this.BtObjetoPerdidoReclamacion,
            this.BtVolcanoFinder,
            this.BtVolcanoAlarm,
            this.BtEstadoServicios,
            this.BtPlantillasComerciales,
            this.btEncuestaUsuario,
            this.btImprimirQR,
            this.BtEncuestasDesplegable,
            this.BtCompanyDocumento,
            this.BtEmpresaDocumento,
            this.BtClienteDocumento,
            this.BtConductorDocumento,
            this.BtPersonalDocumento,
            this.BtAsistentesDocumento,
            this.BtVehiculoDocumento,
            this.BtGestor,
            this.BtFacturasAnuladas,
            this.BtVisualizarServiciosMapa,
            this.BtCobrosAnulados,
            this.BtFacturasEmitidas,
            this.BtLeyantifraude,
            this.BtRVTC,
            this.BtPresupuestoEstados,
            this.BtAsociado,
            this.BtAsociadoDietario,
            this.BtAfiliado,
            this.BtNominaConceptoMaestro,
            this.BtNominas,
            this.BtConductorPermisosDriverMasivo,
            this.BtRegularFomento,
            this.BtPanelControl,
            this.BtConductorTokens,
            this.BtConsultaLiquidaciones,
            this.BtCostesNominas,
            this.BtExportarFacturas,
            this.btBancos,
            this.BtDocumentosVolcano,
            this.BtServiciosIncidenciasDietasConductor,
            this.BtFormacion,
            this.BtImportarNominas,
            this.BtBloques});
        this.ribbonControl.LargeImages = this.RibbonImgLarge32;
        this.ribbonControl.Location = new System.Drawing.Point(0, 0);
        this.ribbonControl.MaxItemId = 184;
        this.ribbonControl.Name = "ribbonControl";
        this.ribbonControl.OptionsCustomizationForm.FormIcon = ((System.Drawing.Icon)(resources.GetObject("resource.FormIcon")));
        this.ribbonControl.PageHeaderItemLinks.Add(this.BtCambioEmpresa);
        this.ribbonControl.PageHeaderItemLinks.Add(this.BtVersion);
        this.ribbonControl.PageHeaderItemLinks.Add(this.BtLogOut);
        this.ribbonControl.PageHeaderItemLinks.Add(this.ribbonControl.ExpandCollapseItem);
        this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.RibbonServicios,
        this.RibbonComercial,
        this.RibbonFacturacion,
        this.RibbonGastos,
        this.RibbonDietas,
        this.RibbonTaller,
        this.RibbonMantGenerales,
        this.RibbonGestorDocumental,
        this.RibbonVolcanoNetwork,
        this.RibbonSistema,
        this.RibonAdministracion,
        this.RibbonVolcano,
        this.RibbonWellaNia});
        this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
        this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
        this.ribbonControl.Size = new System.Drawing.Size(1783, 141);
        this.ribbonControl.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl_SelectedPageChanging);
        this.ribbonControl.MinimizedChanged += new System.EventHandler(this.ribbonControl_MinimizedChanged);
        // 
        // RibbonImgSmall16
        // 
        this.RibbonImgSmall16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("RibbonImgSmall16.ImageStream")));
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.accounting_16px, "accounting_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 0);
        this.RibbonImgSmall16.Images.SetKeyName(0, "accounting_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.add_16px, "add_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 1);
        this.RibbonImgSmall16.Images.SetKeyName(1, "add_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.add_user_group_woman_man_16px, "add_user_group_woman_man_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 2);
        this.RibbonImgSmall16.Images.SetKeyName(2, "add_user_group_woman_man_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.adjust_16px, "adjust_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 3);
        this.RibbonImgSmall16.Images.SetKeyName(3, "adjust_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.administrator_male_16px, "administrator_male_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 4);
        this.RibbonImgSmall16.Images.SetKeyName(4, "administrator_male_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.agreement_16px, "agreement_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 5);
        this.RibbonImgSmall16.Images.SetKeyName(5, "agreement_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.alarm_clock_16px, "alarm_clock_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 6);
        this.RibbonImgSmall16.Images.SetKeyName(6, "alarm_clock_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.align_top_16px, "align_top_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 7);
        this.RibbonImgSmall16.Images.SetKeyName(7, "align_top_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.bank_cards_16px, "bank_cards_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 8);
        this.RibbonImgSmall16.Images.SetKeyName(8, "bank_cards_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.binder_16px, "binder_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 9);
        this.RibbonImgSmall16.Images.SetKeyName(9, "binder_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.broadcasting_16px, "broadcasting_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 10);
        this.RibbonImgSmall16.Images.SetKeyName(10, "broadcasting_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.bus_station_16px, "bus_station_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 11);
        this.RibbonImgSmall16.Images.SetKeyName(11, "bus_station_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.business_building_16px, "business_building_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 12);
        this.RibbonImgSmall16.Images.SetKeyName(12, "business_building_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.businessman_16px, "businessman_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 13);
        this.RibbonImgSmall16.Images.SetKeyName(13, "businessman_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.cash_16px, "cash_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 14);
        this.RibbonImgSmall16.Images.SetKeyName(14, "cash_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.circle_chart_16px, "circle_chart_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 15);
        this.RibbonImgSmall16.Images.SetKeyName(15, "circle_chart_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.cloud_folder_16px, "cloud_folder_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 16);
        this.RibbonImgSmall16.Images.SetKeyName(16, "cloud_folder_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.coffee_16px, "coffee_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 17);
        this.RibbonImgSmall16.Images.SetKeyName(17, "coffee_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.coins_16px, "coins_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 18);
        this.RibbonImgSmall16.Images.SetKeyName(18, "coins_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.collaborator_male_16px, "collaborator_male_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 19);
        this.RibbonImgSmall16.Images.SetKeyName(19, "collaborator_male_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.collaborator_male_calculator_16px, "collaborator_male_calculator_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 20);
        this.RibbonImgSmall16.Images.SetKeyName(20, "collaborator_male_calculator_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.coming_soon_16px, "coming_soon_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 21);
        this.RibbonImgSmall16.Images.SetKeyName(21, "coming_soon_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.communicate_16px, "communicate_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 22);
        this.RibbonImgSmall16.Images.SetKeyName(22, "communicate_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.communication_16px, "communication_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 23);
        this.RibbonImgSmall16.Images.SetKeyName(23, "communication_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.community_grants_16px, "community_grants_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 24);
        this.RibbonImgSmall16.Images.SetKeyName(24, "community_grants_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.condo_16px, "condo_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 25);
        this.RibbonImgSmall16.Images.SetKeyName(25, "condo_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.copybook_16px, "copybook_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 26);
        this.RibbonImgSmall16.Images.SetKeyName(26, "copybook_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.database_administrator_16px, "database_administrator_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 27);
        this.RibbonImgSmall16.Images.SetKeyName(27, "database_administrator_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.documents_16px, "documents_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 28);
        this.RibbonImgSmall16.Images.SetKeyName(28, "documents_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.edit_property_16px, "edit_property_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 29);
        this.RibbonImgSmall16.Images.SetKeyName(29, "edit_property_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.estimate_16px, "estimate_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 30);
        this.RibbonImgSmall16.Images.SetKeyName(30, "estimate_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.event_log_16px, "event_log_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 31);
        this.RibbonImgSmall16.Images.SetKeyName(31, "event_log_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.exchange_16px, "exchange_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 32);
        this.RibbonImgSmall16.Images.SetKeyName(32, "exchange_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.export_csv_16px, "export_csv_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 33);
        this.RibbonImgSmall16.Images.SetKeyName(33, "export_csv_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.export_excel_16px, "export_excel_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 34);
        this.RibbonImgSmall16.Images.SetKeyName(34, "export_excel_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.female_teacher_16px, "female_teacher_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 35);
        this.RibbonImgSmall16.Images.SetKeyName(35, "female_teacher_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.file_explorer_16px, "file_explorer_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 36);
        this.RibbonImgSmall16.Images.SetKeyName(36, "file_explorer_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.firebase_16px, "firebase_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 37);
        this.RibbonImgSmall16.Images.SetKeyName(37, "firebase_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.flow_16px, "flow_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 38);
        this.RibbonImgSmall16.Images.SetKeyName(38, "flow_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.folder_tree_16px, "folder_tree_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 39);
        this.RibbonImgSmall16.Images.SetKeyName(39, "folder_tree_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.futures_16px, "futures_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 40);
        this.RibbonImgSmall16.Images.SetKeyName(40, "futures_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gantt_chart_16px, "gantt_chart_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 41);
        this.RibbonImgSmall16.Images.SetKeyName(41, "gantt_chart_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gas_station_16px, "gas_station_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 42);
        this.RibbonImgSmall16.Images.SetKeyName(42, "gas_station_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gdpr_16px, "gdpr_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 43);
        this.RibbonImgSmall16.Images.SetKeyName(43, "gdpr_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.get_off_bus_16px, "get_off_bus_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 44);
        this.RibbonImgSmall16.Images.SetKeyName(44, "get_off_bus_16px");
        this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gps_signal_16px, "gps_signal_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 45);
        this.RibbonImgSmall16.Images.SetKeyName(45, "gps_signal_16px");
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
        InitializeComponentPart5();
        InitializeComponentPart6();
        InitializeComponentPart7();
        InitializeComponentPart8();
    }

        #endregion

    }
}
