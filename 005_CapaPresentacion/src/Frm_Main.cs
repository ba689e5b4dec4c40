/*
 * Declares, as private fields, the controls of a DevExpress RibbonForm main window: a ribbon
 * control with its application menu, ribbon pages and page groups, many bar buttons, static items,
 * sub-menus and gallery drop-downs, and two sets of scheduler ribbon command items. It also holds
 * a tabbed MDI manager, a splash screen manager, WinForms panels with label controls, a flyout
 * panel with a WebBrowser, and several image collections. The class is partial, so every
 * declaration of Frm_Main shares these fields. None of them has an initializer, so each stays null
 * until it is assigned, and code that reads one must run after it has been created.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraScheduler.UI;
using System.Windows.Forms;

namespace Capa_Presentacion
{
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// ApplicationMenu is the drop-down the ribbon opens from its application button. It shows
        /// only the links added to it, not every item declared here.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        /// <summary>
        /// The single RibbonControl that owns the bar items. A RibbonPage or BarButtonItem field is
        /// displayed only after it is added to this control's Pages or Items collections.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        /// <summary>
        /// BarButtonItem raises ItemClick when pressed. That event, not the field, carries the
        /// action, so a button with no handler attached does nothing.
        /// </summary>
        private BarButtonItem BtLogOut;
        private RibbonPage RibbonMantGenerales;
        private RibbonPageGroup RibbonMantGenerales_MantGenerales;
        /// <summary>
        /// BarStaticItem shows text or an image in a bar but does not act as a pushable command.
        /// </summary>
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        /// <summary>
        /// First scheduler ribbon set, suffixed 2: file, home and view pages with their command
        /// items. These DevExpress items run scheduler commands only against the SchedulerControl
        /// they are bound to, so without a binding they stay inactive.
        /// </summary>
        private FileRibbonPage fileRibbonPage2;
        private CommonRibbonPageGroup commonRibbonPageGroup2;
        private OpenScheduleItem openScheduleItem2;
        private SaveScheduleItem saveScheduleItem2;
        private PrintPreviewItem printPreviewItem2;
        private PrintItem printItem2;
        private PrintPageSetupItem printPageSetupItem2;
        private HomeRibbonPage homeRibbonPage2;
        private NewAppointmentItem newAppointmentItem2;
        private NewRecurringAppointmentItem newRecurringAppointmentItem2;
        private NavigateViewBackwardItem navigateViewBackwardItem2;
        private NavigateViewForwardItem navigateViewForwardItem2;
        private GotoTodayItem gotoTodayItem2;
        private ViewZoomInItem viewZoomInItem2;
        private ViewZoomOutItem viewZoomOutItem2;
        private SwitchToDayViewItem switchToDayViewItem2;
        private SwitchToWorkWeekViewItem switchToWorkWeekViewItem2;
        private SwitchToWeekViewItem switchToWeekViewItem2;
        private SwitchToMonthViewItem switchToMonthViewItem2;
        private SwitchToTimelineViewItem switchToTimelineViewItem2;
        private SwitchToGanttViewItem switchToGanttViewItem2;
        /// <summary>
        /// The three GroupBy items choose how the bound scheduler groups its view: no grouping, by
        /// date, or by resource.
        /// </summary>
        private GroupByNoneItem groupByNoneItem2;
        private GroupByDateItem groupByDateItem2;
        private GroupByResourceItem groupByResourceItem2;
        /// <summary>
        /// The view page items below change how the bound scheduler lays out its time scale: which
        /// scales are shown, their width and captions, weekend compression, working hours only,
        /// automatic cell height and snapping appointments to cells.
        /// </summary>
        private ViewRibbonPage viewRibbonPage2;
        private SwitchTimeScalesItem switchTimeScalesItem2;
        private ChangeScaleWidthItem changeScaleWidthItem2;
        private SwitchTimeScalesCaptionItem switchTimeScalesCaptionItem2;
        private SwitchCompressWeekendItem switchCompressWeekendItem2;
        private SwitchShowWorkTimeOnlyItem switchShowWorkTimeOnlyItem2;
        private SwitchCellsAutoHeightItem switchCellsAutoHeightItem2;
        private ChangeSnapToCellsUIItem changeSnapToCellsUIItem2;
        /// <summary>
        /// Plain ribbon page and group with a gallery bar item, declared between the two scheduler
        /// sets. Their numbering continues across both sets, 1 and 2 here and 3 and 4 further down.
        /// </summary>
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// RibbonGalleryBarItem puts an in-ribbon gallery inside a page group. Its items live in
        /// its own Gallery, not in the ribbon's Items collection.
        /// </summary>
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// Appointment editing and deletion commands. The Occurrence and Series variants act on one
        /// occurrence or on the whole recurring series of the selected appointment.
        /// </summary>
        private EditAppointmentQueryItem editAppointmentQueryItem2;
        private EditOccurrenceUICommandItem editOccurrenceUICommandItem2;
        private EditSeriesUICommandItem editSeriesUICommandItem2;
        private DeleteAppointmentsItem deleteAppointmentsItem2;
        private DeleteOccurrenceItem deleteOccurrenceItem2;
        private DeleteSeriesItem deleteSeriesItem2;
        private SplitAppointmentItem splitAppointmentItem2;
        private ChangeAppointmentStatusItem changeAppointmentStatusItem2;
        private ChangeAppointmentLabelItem changeAppointmentLabelItem2;
        private ToggleRecurrenceItem toggleRecurrenceItem2;
        private ChangeAppointmentReminderItem changeAppointmentReminderItem2;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem4;
        /// <summary>
        /// Second scheduler ribbon set, suffixed 3, with the same item types as set 2. These are
        /// separate object instances, so each set needs its own binding, and a property set on one
        /// does not reach the other.
        /// </summary>
        private FileRibbonPage fileRibbonPage3;
        private OpenScheduleItem openScheduleItem3;
        private SaveScheduleItem saveScheduleItem3;
        private PrintPreviewItem printPreviewItem3;
        private PrintItem printItem3;
        private PrintPageSetupItem printPageSetupItem3;
        private HomeRibbonPage homeRibbonPage3;
        private NewAppointmentItem newAppointmentItem3;
        private NewRecurringAppointmentItem newRecurringAppointmentItem3;
        private NavigateViewBackwardItem navigateViewBackwardItem3;
        private NavigateViewForwardItem navigateViewForwardItem3;
        private GotoTodayItem gotoTodayItem3;
        private ViewZoomInItem viewZoomInItem3;
        private ViewZoomOutItem viewZoomOutItem3;
        private SwitchToDayViewItem switchToDayViewItem3;
        private SwitchToWorkWeekViewItem switchToWorkWeekViewItem3;
        private SwitchToWeekViewItem switchToWeekViewItem3;
        private SwitchToMonthViewItem switchToMonthViewItem3;
        private SwitchToTimelineViewItem switchToTimelineViewItem3;
        private SwitchToGanttViewItem switchToGanttViewItem3;
        private GroupByNoneItem groupByNoneItem3;
        private GroupByDateItem groupByDateItem3;
        private GroupByResourceItem groupByResourceItem3;
        private ViewRibbonPage viewRibbonPage3;
        private SwitchTimeScalesItem switchTimeScalesItem3;
        private ChangeScaleWidthItem changeScaleWidthItem3;
        private SwitchTimeScalesCaptionItem switchTimeScalesCaptionItem3;
        private SwitchCompressWeekendItem switchCompressWeekendItem3;
        private SwitchShowWorkTimeOnlyItem switchShowWorkTimeOnlyItem3;
        private SwitchCellsAutoHeightItem switchCellsAutoHeightItem3;
        private ChangeSnapToCellsUIItem changeSnapToCellsUIItem3;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonGalleryBarItem ribbonGalleryBarItem2;
        private RibbonPage ribbonPage4;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        /// <summary>
        /// Appointment command items of set 3, matching those of set 2 one to one by type.
        /// </summary>
        private EditAppointmentQueryItem editAppointmentQueryItem3;
        private EditOccurrenceUICommandItem editOccurrenceUICommandItem3;
        private EditSeriesUICommandItem editSeriesUICommandItem3;
        private DeleteAppointmentsItem deleteAppointmentsItem3;
        private DeleteOccurrenceItem deleteOccurrenceItem3;
        private DeleteSeriesItem deleteSeriesItem3;
        private SplitAppointmentItem splitAppointmentItem3;
        private ChangeAppointmentStatusItem changeAppointmentStatusItem3;
        private ChangeAppointmentLabelItem changeAppointmentLabelItem3;
        private ToggleRecurrenceItem toggleRecurrenceItem3;
        private ChangeAppointmentReminderItem changeAppointmentReminderItem3;
        /// <summary>
        /// An OpenScheduleItem suffixed 1, outside both numbered sets. It is a distinct instance
        /// from openScheduleItem2 and openScheduleItem3.
        /// </summary>
        private OpenScheduleItem openScheduleItem1;
        /// <summary>
        /// XtraTabbedMdiManager shows the MDI child forms of the form set as its MdiParent as tabs
        /// instead of floating windows. Child forms opened from the ribbon buttons appear as tabs
        /// only if this form is an MDI container and is assigned to the manager.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// From here on the BarButtonItem fields are ribbon commands. What each one opens is set by
        /// its ItemClick handler, not by its name.
        /// </summary>
        private BarButtonItem BtCliente;
        private BarButtonItem BtColaborador;
        private BarButtonItem BtConductor;
        private BarButtonItem BtVehiculo;
        private BarButtonItem BtEmpresa;
        /// <summary>
        /// Top-level ribbon pages. A page shows only the RibbonPageGroup objects added to its
        /// Groups collection, and a group shows only the item links added to it.
        /// </summary>
        private RibbonPage RibbonComercial;
        private RibbonPage RibbonServicios;
        private RibbonPage RibbonDietas;
        private RibbonPage RibbonGastos;
        private RibbonPage RibbonFacturacion;
        private RibbonPage RibbonTaller;
        private BarButtonItem BtPresupuestos;
        private BarButtonItem BtPresupuestosRegularizar;
        private BarButtonItem BtPresupuestosLocalizar;
        private BarButtonItem BtPresupuestosListados;
        private BarButtonItem BtPresupuestosExportar;
        private BarButtonItem BtPresupuestosGraficos;
        /// <summary>
        /// A page group for the six BtPresupuestos buttons declared just above. Which buttons it
        /// actually shows depends on the links added to it, not on field order.
        /// </summary>
        private RibbonPageGroup RibbonComercial_Presupuestos;
        private BarButtonItem BtDiscrecional;
        private BarButtonItem BtRutas;
        private BarButtonItem BtServiciosRegulares;
        private BarButtonItem BtDietario;
        private RibbonPageGroup RibbonServicios_Trafico;
        private RibbonPageGroup RibbonServicios_Regulares;
        private BarButtonItem BtDietasGrupo;
        private BarButtonItem BtDietasConceptos;
        private BarButtonItem BtDietas;
        private BarButtonItem BtDietasCalculoLiquidaciones;
        private BarButtonItem BtDietasConsultaLiquidaciones;
        private RibbonPageGroup RibbonDietas_Dietas;
        private RibbonPageGroup RibbonDietas_Liquidaciones;
        private BarButtonItem BtGastosGrupo;
        private BarButtonItem BtGastosConceptos;
        private BarButtonItem BtGastos;
        private BarButtonItem BtDietasListados;
        private BarButtonItem BtDietasExportar;
        private BarButtonItem BtDietasGraficos;
        private RibbonPageGroup RibbonGastos_Gastos;
        /// <summary>
        /// A page group with a numbered name among groups that carry descriptive names. It behaves
        /// like any other RibbonPageGroup.
        /// </summary>
        private RibbonPageGroup ribbonPageGroup12;
        private BarButtonItem BtGastosListados;
        private BarButtonItem BtGastosExportar;
        private BarButtonItem BtGastosGraficos;
        private BarButtonItem BtFacturacionGeneracion;
        private BarButtonItem BtFacturacionConsulta;
        private BarButtonItem BtFacturacionGraficos;
        private BarButtonItem BtCerrarJornada;
        private BarButtonItem BtIncidenciasServicio;
        private RibbonPageGroup RibbonServicios_FinalJornada;
        private RibbonPageGroup RibbonFacturacion_Facturacion;
        private BarButtonItem BtFacturacionListados;
        private BarButtonItem BtFacturacionExportar;
        private BarButtonItem BtEncuestas;
        private BarButtonItem BtTallerArticulos;
        private BarButtonItem BtTallerOperaciones;
        private BarButtonItem BtTallerMantenimientos;
        private BarButtonItem BtTallerRevisiones;
        private BarButtonItem BtTallerRevisionesVisuales;
        private BarButtonItem BtTallerPartesTrabajo;
        private BarButtonItem BtTallerAvisos;
        private BarButtonItem BtTallerRepostajes;
        private RibbonPageGroup RibbonTaller_Taller;
        private RibbonPageGroup RibbonTaller_Repostajes;
        private BarButtonItem BtLineasRegular;
        private BarButtonItem BtComisionistas;
        private BarButtonItem BtOtrosConceptos;
        private BarButtonItem BtAltaCompany;
        private BarButtonItem BtEncriptador;
        private RibbonPage RibonAdministracion;
        private RibbonPageGroup RibonAdministracion_Administracion;
        private BarButtonItem BtEquipos;
        private BarButtonItem BtConfiguraciones;
        private RibbonPage RibbonSistema;
        private RibbonPageGroup RibbonSistema_Sistema;
        private BarButtonItem BtLogTransferencias;
        private BarButtonItem BtUsuarios;
        private BarButtonItem BtProveedor;
        /// <summary>
        /// Numbered BarButtonItem fields such as this one, and those from 243 onward, are declared
        /// in the same way as the named buttons. Their role comes only from how they are set up and
        /// linked.
        /// </summary>
        private BarButtonItem barButtonItem7;
        private BarButtonItem BtAsistentes;
        private BarButtonItem BtIVA;
        private BarButtonItem BtFormasDePago;
        private BarButtonItem BtGruposDeCliente;
        private BarButtonItem BtGruposDeProveedores;
        private BarButtonItem BtIncidenciasVehiculos;
        private BarButtonItem BtIncidenciasConductores;
        private BarButtonItem BtIncidenciasServicios;
        private BarButtonItem BtTiposDeVehiculo;
        private BarButtonItem BtTiposDeServicio;
        private BarButtonItem BtTiposDeDocumento;
        private BarButtonItem BtTiposDeSeguro;
        private BarButtonItem BtTextosDePresupuestos;
        private BarButtonItem BtOrigenesDeLosPresupuestos;
        private BarButtonItem BtComisionistasSmall;
        private BarButtonItem BtCalendariosGlobales;
        private BarButtonItem BtCompaniasDeSeguro;
        private BarButtonItem BtDestinosHabituales;
        private BarButtonItem BtTallerManosDeObra;
        /// <summary>
        /// A RibbonPageGroup whose name differs from the BarButtonItem names
        /// BtLiquidacionColaboradores and BtLiquidColabora declared further down. The group and the
        /// buttons are separate objects.
        /// </summary>
        private RibbonPageGroup RibonLiquidacionColaboradores;
        private BarButtonItem BtCaracteristicasConductores;
        private BarButtonItem BtCaracteristicasVehiculos;
        private BarButtonItem BtExpedientes;
        private BarButtonItem BtMecanicos;
        private BarButtonItem BtVersion;
        private BarButtonItem BtFormaCobro;
        private BarButtonItem BtGestionCobros;
        private RibbonPageGroup RibbonFacturacion_Cobros;
        private BarButtonItem BtCargaTrabajo;
        private BarButtonItem BtTextosEmails;
        private BarButtonItem BtTiposRevisionesVisuales;
        private BarButtonItem BtPresupuestosTextos;
        private BarButtonItem BtPresupuestosOrigen;
        private BarButtonItem BtPrevisionPagos;
        private RibbonPageGroup RibbonGastos_Utilidades;
        private BarButtonItem BtDepositos;
        private BarButtonItem BtTablasGenerales;
        /// <summary>
        /// GalleryDropDown is a pop-up gallery menu. A BarButtonItem shows it when the dropdown is
        /// assigned as that item's DropDownControl and its button style allows a dropdown.
        /// </summary>
        private GalleryDropDown DropDownTablasGenerales;
        /// <summary>
        /// Three more gallery bar items, each holding its own separate gallery.
        /// </summary>
        private RibbonGalleryBarItem ribbonGalleryBarItem3;
        private RibbonGalleryBarItem ribbonGalleryBarItem4;
        private RibbonGalleryBarItem ribbonGalleryBarItem5;
        /// <summary>
        /// BarSubItem opens a sub-menu of the links added to it. An empty BarSubItem opens an empty
        /// menu.
        /// </summary>
        private BarSubItem barSubItem1;
        private BarSubItem MenuTablasGenerales;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem BtGeoLocalizacion;
        private BarButtonItem BtUltimasRemesas;
        private BarButtonItem BtFormaContacto;
        private BarButtonItem BtFamiliaArticulos;
        private RibbonPageGroup RibbonComercial_Tarifas;
        private BarButtonItem BtTarifaTipoServicio;
        private BarButtonItem BtTarifaServicio;
        private BarButtonItem barButtonItem14;
        private RibbonPageGroup RibbonFacturacion_Colaboradores;
        private BarButtonItem barButtonItem13;
        private BarButtonItem BtLiquidacionColaboradores;
        private BarButtonItem BtLiquidColabora;
        private BarButtonItem BtFacturasColaboradores;
        private BarButtonItem BtTarifas;
        private BarButtonItem BtServReiteracion;
        private BarButtonItem BtDietarioMes;
        private BarButtonItem BtPersonal;
        private BarButtonItem BtEncuestasResultados;
        private RibbonPageGroup RibbonComercial_Encuestas;
        private BarButtonItem BtEstadisticas;
        private BarButtonItem BtPendienteDeFacturar;
        private BarButtonItem BtMantGeneralesCalendariosGlobales;
        private BarButtonItem BtFacturacionEntreEmpresas;
        private BarButtonItem BtEnlaceContable;
        private BarButtonItem BtEstadisticasServicios;
        private BarButtonItem BtEstadisticasComercial;
        private BarButtonItem BtEstadisticasFacturacion;
        private BarButtonItem BtEstadisticasDietas;
        private BarButtonItem BtEstadisticasGastos;
        private BarButtonItem BtEstadisticasTAller;
        private RibbonPageGroup RibbonServicios_Estadisticas;
        private RibbonPageGroup RibbonFacturacion_Estadisticas;
        private BarButtonItem BtSQL;
        private BarButtonItem BtLogsLogins;
        private BarButtonItem BtTarifasAsignacionMasiva;
        private RibbonPage RibbonVolcano;
        private RibbonPageGroup RibbonVolcano_Volcano;
        private BarButtonItem BtDocumentacion;
        private BarButtonItem BtGastosEstadisticas;
        private RibbonPageGroup RibbonGastos_Estadisticas;
        private BarButtonItem BtComercialEstadisticas;
        private RibbonPageGroup RibbonComercial_Estadisticas;
        private BarButtonItem BtAsignacionMasivaDietas;
        private BarButtonItem BtBeneficioColaborador;
        private BarButtonItem BtGenerarDietas;
        private BarButtonItem BtLogsAccesos;
        private BarButtonItem BtEnlaceOficinaVirtual;
        private RibbonPageGroup RibbonServicios_VolcanoLoc;
        /// <summary>
        /// ImageCollection stores images that bar items reference by index. Inserting or removing
        /// an image shifts the index of every image after it.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgTomTom;
        private BarButtonItem BtVolcanoTOUCH;
        private BarButtonItem BtConfirmacionDietas;
        private RibbonPageGroup RibbonDietas_ConfirmacionDietas;
        private BarButtonItem BtDietarioEntradaSalida;
        private BarButtonItem BtModulos;
        private BarButtonItem BtCierreServicios;
        private BarButtonItem BtTest;
        private BarButtonItem BtActualizarBD;
        private BarButtonItem BtEncuestasMedias;
        private BarButtonItem BtSoporteTeamViewer;
        private BarButtonItem BtDietarioOnTime;
        private BarButtonItem BtChangelog;
        private BarButtonItem BtVehiculoTipo;
        private BarButtonItem BtSpeedTest;
        private BarButtonItem BtAuditoria;
        private BarButtonItem BtPasoPorParada;
        private BarButtonItem BtListadoAsistencia;
        private BarButtonItem BtEncuestasEnvio;
        private BarButtonItem BtReclamacion;
        private BarButtonItem BtTextosReclamaciones;
        private BarButtonItem BtInformeFinServicio;
        private BarButtonItem BtEstadisticasReclamaciones;
        /// <summary>
        /// Four buttons with a btMantenimiento prefix. The only thing setting them apart in this
        /// declaration is their field names.
        /// </summary>
        private BarButtonItem btMantenimientoSpain01;
        private BarButtonItem btMantenimientoTelberen;
        private BarButtonItem btMantenimientoTorrivik;
        /// <summary>
        /// Page group on the RibonAdministracion page field. The field names here spell Ribon with
        /// a single b, unlike the other Ribbon pages.
        /// </summary>
        private RibbonPageGroup RibonAdministracion_Mantenimiento;
        private BarButtonItem btMantenimientoDemo;
        private BarButtonItem BtCambioEmpresa;
        private BarButtonItem BtCobrosOnline;
        /// <summary>
        /// Another ribbon page and group that work the same way as the other pages.
        /// </summary>
        private RibbonPage RibbonWellaNia;
        private RibbonPageGroup RibbonWellaNia_DietasRepostajes;
        private BarButtonItem BtRestaurarColumnas;
        private BarButtonItem BtRepartoCobros;
        private BarButtonItem BtnRecursosRestantes;
        private BarButtonItem BtRutaLargoRecorrido;
        private BarButtonItem BtConfirmacionGastos;
        private RibbonPageGroup RibbonGastos_ConfirmacionGastos;
        private BarButtonItem BtEstadoVersiones;
        private RibbonPage RibbonReclamaciones;
        private RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem BtReclamacionTipo;
        private BarButtonItem barButtonItem8;
        private BarButtonItem BtReclamaciones;
        /// <summary>
        /// A further gallery drop-down. It does nothing unless some bar item uses it as its
        /// DropDownControl.
        /// </summary>
        private GalleryDropDown DropDownReclamaciones;
        private BarButtonItem BtExportaciones;
        private BarButtonItem BtLiquidarGastos;
        /// <summary>
        /// SplashScreenManager shows splash or wait forms on a separate thread, so they can keep
        /// drawing while the UI thread is busy loading.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private BarButtonItem BtComprobarRegistroHorario;
        private BarButtonItem BtPedidos;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        /// <summary>
        /// Two more btMantenimiento buttons that continue the series from the buttons declared
        /// earlier.
        /// </summary>
        private BarButtonItem btMantenimientoSpain04;
        private BarButtonItem btMantenimientoSpain05;
        private GalleryDropDown galleryDropDown1;
        private BarButtonItem BtAltaCompanyFormaciones;
        private BarButtonItem barButtonItem17;
        private BarButtonItem BtTallerDietario;
        private BarButtonItem BtIngresosVSGastos;
        private BarButtonItem barButtonItem18;
        /// <summary>
        /// A WinForms Panel with two DevExpress LabelControl fields declared after it. Declaring
        /// them together does not make the labels children of the panel; that comes only from
        /// adding them to its Controls collection.
        /// </summary>
        private Panel PnlLicenciaCaducada;
        private DevExpress.XtraEditors.LabelControl LblAviso;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BarButtonItem BtMisFacturas;
        private BarButtonItem BtVolcanoEnRuta;
        private BarButtonItem BtObjetoPerdido;
        private BarButtonItem BtObjetoPerdidoReclamacion;
        private BarButtonItem BtVolcanoFinder;
        private BarButtonItem BtEstadoServicios;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItem20;
        private RibbonPageGroup RibbonDietas_Estadisticas;
        private BarButtonItem BtVolcanoAlarm;
        private RibbonPageGroup RibbonServicios_VolcanoAlarm;
        private BarButtonItem btEncuestaUsuario;
        private BarButtonItem btImprimirQR;
        private BarButtonItem BtEncuestasDesplegable;
        /// <summary>
        /// Gallery drop-downs declared among the ordinary buttons. Each is paired with a
        /// dropdown-style button only if it is assigned as that button's DropDownControl.
        /// </summary>
        private GalleryDropDown DropDownEncuestas;
        private BarButtonItem BtPlantillasComerciales;
        /// <summary>
        /// A page and group for the document buttons that follow (BtCompanyDocumento through
        /// BtVehiculoDocumento). They show under this page only if they are linked into this group.
        /// </summary>
        private RibbonPage RibbonGestorDocumental;
        private RibbonPageGroup RibbonGestorDocumental_GestorDocumental;
        private BarButtonItem BtCompanyDocumento;
        private BarButtonItem BtEmpresaDocumento;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem BtClienteDocumento;
        private BarButtonItem BtConductorDocumento;
        private BarButtonItem BtPersonalDocumento;
        private BarButtonItem BtAsistentesDocumento;
        private BarButtonItem BtVehiculoDocumento;
        private GalleryDropDown DropDownCargaTrabajo;
        private BarButtonItem BtGestor;
        private BarButtonItem BtFacturasAnuladas;
        private BarButtonItem BtVisualizarServiciosMapa;
        private BarButtonItem BtCobrosAnulados;
        /// <summary>
        /// Second group on the RibbonSistema page, alongside RibbonSistema_Sistema. A page can hold
        /// any number of groups.
        /// </summary>
        private RibbonPageGroup RibbonSistema_Auditoria;
        private BarButtonItem BtFacturasEmitidas;
        private BarButtonItem BtLeyantifraude;
        private GalleryDropDown DropDownLeyAntifraude;
        private BarButtonItem BtRVTC;
        private BarButtonItem BtPresupuestoEstados;
        private BarButtonItem BtAsociado;
        private BarButtonItem BtAsociadoDietario;
        /// <summary>
        /// A ribbon page with three groups: RibbonVolcanoNetwork_Asociado,
        /// RibbonVolcanoNetwork_Afiliado and RibbonVolcanoNetwork_RegularFomento. The groups are
        /// declared among the buttons they sit next to.
        /// </summary>
        private RibbonPage RibbonVolcanoNetwork;
        private RibbonPageGroup RibbonVolcanoNetwork_Asociado;
        private BarButtonItem BtAfiliado;
        private RibbonPageGroup RibbonVolcanoNetwork_Afiliado;
        private BarButtonItem BtNominaConceptoMaestro;
        private BarButtonItem BtNominas;
        /// <summary>
        /// Fourth group on the RibbonGastos page, alongside RibbonGastos_Gastos,
        /// RibbonGastos_Utilidades, RibbonGastos_ConfirmacionGastos and RibbonGastos_Estadisticas,
        /// counting only the groups whose names start with the page name.
        /// </summary>
        private RibbonPageGroup RibbonGastos_Nominas;
        private BarButtonItem BtConductorPermisosDriverMasivo;
        private BarButtonItem BtRegularFomento;
        private RibbonPageGroup RibbonVolcanoNetwork_RegularFomento;
        private BarButtonItem BtPanelControl;
        private GalleryDropDown DropDownEnlaceContable;
        private BarButtonItem BtConductorTokens;
        /// <summary>
        /// FlyoutPanel slides its content in over its owner control and takes that content through
        /// a FlyoutPanelControl. The WebBrowser declared next shows in the flyout only if it is
        /// placed inside that control.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel fpChangelog;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        /// <summary>
        /// The WinForms WebBrowser hosts an ActiveX browser and needs a single-threaded apartment
        /// (STA) UI thread, so it must be created and used on the form's thread.
        /// </summary>
        private WebBrowser wbChangelog;
        private BarButtonItem BtConsultaLiquidaciones;
        private BarButtonItem BtCostesNominas;
        private BarButtonItem BtExportarFacturas;
        private BarButtonItem btBancos;
        /// <summary>
        /// A second group on the RibbonMantGenerales page, next to
        /// RibbonMantGenerales_MantGenerales.
        /// </summary>
        private RibbonPageGroup RibbonMantGenerales_ConciliacionBancaria;
        private BarButtonItem BtDocumentosVolcano;
        private GalleryDropDown DropDownDocumentosVolcano;
        private BarButtonItem BtServiciosIncidenciasDietasConductor;
        /// <summary>
        /// A second WinForms Panel with its own pair of labels, separate from PnlLicenciaCaducada
        /// and its labels. Each panel's visibility is set on its own.
        /// </summary>
        private Panel PnlFechaAvisoImpago;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BarButtonItem BtFormacion;
        private BarButtonItem BtImportarNominas;
        private BarButtonItem BtBloques;
        /// <summary>
        /// Small and large image collections. A RibbonControl takes small images through its Images
        /// property and large ones through LargeImages, and each bar item picks its images by
        /// index. Reordering either collection changes the icon of every item that uses the moved
        /// indexes.
        /// </summary>
        private DevExpress.Utils.ImageCollection RibbonImgSmall16;
        private DevExpress.Utils.ImageCollection RibbonImgLarge32;
    }
}
