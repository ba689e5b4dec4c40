/*
 * Declares a DevExpress XtraForm that holds state fields, references to its editors, grids, tab
 * pages and buttons, and two constructors that set its mode. Both constructors call InitForm first
 * and then set Estado. The parameterless one sets it to "INSERT". The one taking an integer sets
 * it to "UPDATE" and stores that integer in CodServRuta. Public fields such as ES_LINEA,
 * SoloLectura and FocusDescripcionEnruta are not constructor parameters, so callers set them after
 * construction. Values given at declaration, such as servRutaOriginal and CodActividadPrecarga,
 * already exist while InitForm runs, but Estado and CodServRuta are not yet assigned then.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;
using DevExpress.XtraBars;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and false by default, so it stays false unless a caller assigns it after
        /// constructing the form; neither constructor touches it.
        /// </summary>
        public bool ES_LINEA = false;

        /// <summary>
        /// Private flag that starts false; being private, only members of this class can change it.
        /// </summary>
        private bool ModuloColombia = false;
        /// <summary>
        /// Private flag that starts false, like ModuloColombia, and neither constructor changes it.
        /// </summary>
        private bool ModuloValoracionInternaDeHoras = false;

        #region Declaraciones
        /// <summary>
        /// Public string with no initializer, so it is null until something assigns it.
        /// </summary>
        public string sErrorAlCargar;
        /// <summary>
        /// The integer constructor stores its argument here. With the parameterless constructor it
        /// keeps the int default of 0, unless a caller writes the public field afterwards.
        /// </summary>
        public int CodServRuta;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" depending on the constructor used, e.g. new Frm_Rutas() gives
        /// "INSERT" and new Frm_Rutas(7) gives "UPDATE". It has no initializer, so it is null while
        /// InitForm runs. Any comparison against these literals is case-sensitive under ordinary
        /// string equality.
        /// </summary>
        public string Estado;

        /// <summary>
        /// Public and false unless a caller sets it; neither constructor assigns it, so a new form
        /// starts with this flag off.
        /// </summary>
        public bool SoloLectura = false;

        /// <summary>
        /// Public flag, false by default, settable by the caller after construction.
        /// </summary>
        public bool FocusDescripcionEnruta = false;

        /// <summary>
        /// Starts as string.Empty rather than null, so string methods and comparisons on it do not
        /// throw before it is first reassigned.
        /// </summary>
        private string CheckCambiosPeriodicidad = string.Empty;

        /// <summary>
        /// Reference to a Reports.Frm_Report instance; null until assigned, so any use must follow
        /// an assignment.
        /// </summary>
        private Reports.Frm_Report formReport;
        /// <summary>
        /// Created by its field initializer, so every Frm_Rutas already holds a non-null
        /// ServicioRuta before either constructor body, and therefore InitForm, runs.
        /// </summary>
        private ServicioRuta servRutaOriginal = new ServicioRuta();
        #endregion


        #region Controles
        /// <summary>
        /// In the Windows Forms pattern this container collects non-visual components so they can
        /// be disposed together with the form; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control references for the form's editors, labels, buttons, grids and tab pages. Most
        /// are private, so outside code reaches the form only through the few that are declared
        /// public or protected.
        /// </summary>
        private Uc_TextBox TxtCodigo;
        private LabelControl labelControl2;
        private Uc_TextBox TxtCliente;
        private Uc_TextBox TxtClienteDesc;
        private Uc_TextBox TxtContacto;
        private LabelControl labelControl3;
        private Uc_TextBox TxtKms;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private Uc_TextBox TxtDescripcion;
        private LabelControl labelControl7;
        private SimpleButton BtAmpliarDescripcion;
        private LabelControl labelControl8;
        private DateEdit TxtFechaInicio;
        private DateEdit TxtFechaFin;
        private Uc_TextBox TxtAbreviatura;
        private LabelControl labelControl9;
        /// <summary>
        /// Public, unlike most controls here, so code holding the form can read or set this text
        /// box directly.
        /// </summary>
        public Uc_TextBox TxtReferencia;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private Uc_TextBox TxtPlazas;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private CheckEdit ChkImprimirParadas;
        private LabelControl LblLunes;
        private LabelControl LblMartes;
        private LabelControl LblMiercoles;
        private LabelControl LblJueves;
        private LabelControl LblViernes;
        private LabelControl LblSabado;
        private LabelControl LblDomingo;
        private CheckEdit ChkL;
        private CheckEdit ChkM;
        private CheckEdit ChkX;
        private CheckEdit ChkJ;
        private CheckEdit ChkV;
        private CheckEdit ChkS;
        private CheckEdit ChkD;
        private LabelControl labelControl23;
        private Uc_TextBox TxtCodVehiculo;
        private LabelControl labelControl24;
        private Uc_TextBox TxtVehiculoDesc;
        private SimpleButton BtVehiculo;
        private CheckEdit ChkObligacionLlevarAsistente;
        private SimpleButton BtTipo;
        private Uc_TextBox TxtTipoDesc;
        private Uc_TextBox TxtCodTipo;
        private LabelControl labelControl25;
        private SimpleButton BtConductor;
        private Uc_TextBox TxtConductorDesc;
        private Uc_TextBox TxtCodConductor;
        private LabelControl labelControl27;
        private SimpleButton BtAsistente1;
        private Uc_TextBox TxtAsistente1Desc;
        private Uc_TextBox TxtCodAsistente1;
        private LabelControl labelControl28;
        /// <summary>
        /// Inside this class the simple name TabControl resolves to this field, not to the
        /// System.Windows.Forms.TabControl type imported above. Code here that needs the type must
        /// qualify it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage tabParadasRuta;
        private DevExpress.XtraTab.XtraTabPage tabFacturacionCliente;
        private DevExpress.XtraTab.XtraTabPage tabFacturacionColaboradores;
        private DevExpress.XtraTab.XtraTabPage tabServiciosRuta;
        private DevExpress.XtraTab.XtraTabPage tabDocumentacion;
        private DevExpress.XtraTab.XtraTabPage tabDietas;
        private DevExpress.XtraTab.XtraTabPage tabSeleccionVehiculos;
        private DevExpress.XtraTab.XtraTabPage tabAsignacionAsistentes;
        private SimpleButton BtTipoServicio;
        private Uc_TextBox TxtTipoServicioDesc;
        private Uc_TextBox TxtCodTipoServicio;
        private LabelControl labelControl31;
        private SimpleButton BtImportarParadas;
        private SimpleButton BtEliminarParada;
        private SimpleButton BtModificarParada;
        private SimpleButton BtAnadirParada;
        private LabelControl LbNumPersonasValor;
        private LabelControl LbNumPersonas;
        /// <summary>
        /// Each GridControl here is paired with the GridView declared just after it, which is the
        /// view used to work with that grid's rows and columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridParadasRuta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParadasRuta;
        private SimpleButton BtCliente;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        private SimpleButton BtCalendario;
        private SimpleButton BtNotificarIncidenciasSMS;
        private Uc_TextBox TxtBaseImponibleClientes;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private SimpleButton BtEliminarFacCliente;
        private SimpleButton BtModificarFacCliente;
        private SimpleButton BtNuevoFacCliente;
        private Uc_TextBox TxtTotalClientes;
        private LabelControl labelControl38;
        private Uc_TextBox TxtIVAClientes;
        private DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        private DevExpress.XtraGrid.GridControl GridFacColaboradores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacColaboradores;
        private SimpleButton BtEliminarColaboradores;
        private SimpleButton BtModificarColaboradores;
        private SimpleButton BtNuevoFacColaboradores;
        private Uc_TextBox TxtTotalFacColaborador;
        private LabelControl labelControl39;
        private Uc_TextBox TxtIVAFacColaboradores;
        private LabelControl labelControl41;
        private Uc_TextBox TxtBaseImponibleFacColaboradores;
        private LabelControl labelControl42;
        private DevExpress.XtraGrid.GridControl GridServiciosRuta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosRuta;
        private SimpleButton BtEliminarServicio;
        private SimpleButton BtAnadirDocumentacion;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private SimpleButton BtEliminarDocumentacion;
        private SimpleButton BtModificarDocumentacion;
        private SimpleButton BtEliminarDieta;
        private SimpleButton BtModificarDieta;
        private SimpleButton BtAnadirDieta;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        /// <summary>
        /// Declared with its full namespace, although System.Windows.Forms is already imported;
        /// either form refers to the same type.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private LabelControl labelControl44;
        private SimpleButton BtVehiculoTAB;
        private Uc_TextBox TxtVehiculoDescTAB;
        private Uc_TextBox TxtVehiculoTAB;
        private LabelControl labelControl45;
        private SimpleButton BtEliminarVehiculo;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private SimpleButton BtAnadirAsistente;
        private SimpleButton BtEliminarAsistente;
        private DevExpress.XtraGrid.GridControl GridAsistentes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAsistentes;
        private ImageComboBoxEdit CmbPeriodicidad;
        private LabelControl labelControl1;
        private TimeEdit TxtDuracionEstimada;
        private TimeEdit TxtHoraPresentacion;
        private TimeEdit TxtHoraSalida;
        private TimeEdit TxtHoraLlegada;
        private Uc_TextBox TxtPlaca;
        private SimpleButton BtBuscarPlaca;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private ImageComboBoxEdit CmbINE;
        private SimpleButton BtModificarAsistente;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotalesColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotalesColaboradores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private PanelControl PnlDescripcion;
        private PanelControl panelControl2;
        private PictureEdit pictureEdit5;
        private LabelControl labelControl46;
        private MemoEdit TxtDescripcionAmpliacion;
        private SimpleButton BtAceptarPanelDescripcion;
        private DevExpress.XtraTab.XtraTabPage tabCaracteristicas;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgEstadosLiquidado;
        private ImageComboBoxEdit CboEmpresa;
        private LabelControl labelControl43;
        private DevExpress.XtraTab.XtraTabPage tabDiasAnulados;
        private DevExpress.XtraGrid.GridControl GridDiasAnulados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiasAnulados;
        private DevExpress.XtraTab.XtraTabPage tabIncidencias;
        private SimpleButton BtModificarIncidencia;
        private SimpleButton BtEliminarIncidencia;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private SimpleButton BtAnularServicio;
        private SimpleButton BtModificarServicio;
        private SimpleButton BtEliminarDiaAnulado;
        private SimpleButton BtLineaRegular;
        private Uc_TextBox TxtDescRutaLineaRegular;
        private Uc_TextBox TxtCodServRutaLineaRegular;
        private LabelControl LbLineaRegular;
        private TextEdit TxtSumaImportes;
        private LabelControl labelControl34;
        private TextEdit TxtSumaImportesColaborador;
        private LabelControl labelControl29;
        private SimpleButton BtAnadirLineaRegular;
        private SimpleButton BtAnadirVehiculo;
        private SimpleButton BtAnadirTipo;
        private SimpleButton BtAnadirConductor;
        private SimpleButton BtAnyadirAsistente;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit2;
        private Uc_TextBox TxtAgregacionDesc;
        private SimpleButton BtAgregacion;
        private Uc_TextBox TxtCodAgregacion;
        private LabelControl labelControl4;
        private LabelControl LblUnidadImporte;
        private ImageComboBoxEdit CmbUnidadImporte;
        private CheckEdit ChkNoComprobarIncidencias;
        private PictureEdit pictureEdit10;
        private PictureEdit pictureEdit6;
        private LabelControl labelControl26;
        private LabelControl LbPrecioOrientativoServicio;
        private Uc_TextBox TxtPrecioServicioOrientativo;
        private DevExpress.XtraGrid.GridControl GridCountServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCountServicios;
        private ImageComboBoxEdit CboAnos;
        private LabelControl labelControl35;
        private SimpleButton BtListadoAsistencia;
        private DevExpress.XtraTab.XtraTabPage tabObservaciones;
        private MemoEdit TxtObservaciones;
        private MemoEdit TxtObservacionesInternas;
        private LabelControl labelControl32;
        private LabelControl labelControl30;
        private SimpleButton simpleButton1;
        private CheckEdit ChkVisibleEnVolcanoAsistencia;
        private SimpleButton BtParte;
        private ImageComboBoxEdit CmbBase;
        private LabelControl labelControl70;
        private DevExpress.Utils.ImageCollection ImgGeoposicion;
        private PictureEdit pictureEdit7;
        private MemoEdit TxtTag;
        private LabelControl labelControl47;
        /// <summary>
        /// Public like TxtReferencia and TxtIdRuta, so callers outside the class can read or fill
        /// this field after construction.
        /// </summary>
        public Uc_TextBox TxtImporteConductor;
        private LabelControl labelControl48;
        private SimpleButton BtBuscarReferencia;
        private SimpleButton BtCambiarRecursos;
        private SimpleButton BtEliminarServiciosFuturos;
        private DevExpress.XtraTab.XtraTabPage TabAlteraciones;
        private DevExpress.XtraGrid.GridControl GridAlteraciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlteraciones;
        private SimpleButton BtEliminarAlteracion;
        private SimpleButton BtModificarAlteracion;
        private SimpleButton BtNuevoAlteracion;
        private System.Windows.Forms.Panel PnlValoracionInternaHoras;
        private LabelControl labelControl49;
        private TimeEdit TxtValoracionInterna;
        private SimpleButton BtImprimirParadas;
        private LabelControl LbTipoServicioROTT;
        private ImageComboBoxEdit CboTipoServicioParte;
        private LabelControl lblOrigenLlegada;
        private ImageComboBoxEdit CmbOrigenLlegada;
        /// <summary>
        /// Public text box, reachable from outside the form like TxtReferencia.
        /// </summary>
        public Uc_TextBox TxtIdRuta;
        private LabelControl lblIdRuta;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        private SimpleButton BtActividadModificar;
        private SimpleButton BtActividadEliminar;
        private SimpleButton BtActividadNuevo;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Public image collection, so other code holding the form can use these images, unlike the
        /// private collections around it.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private Uc_TextBox TxtDescripcionEnruta;
        private LabelControl LblDescripcionEnruta;
        private PictureEdit ImgDescrpcionEnruta;
        private SimpleButton BtImprimirReitaraciones;
        private SimpleButton BtExportarReiteraciones;
        private SimpleButton BtActualizarHorasYPlazas;
        private SimpleButton BtQR;
        private PictureEdit pictureEdit8;
        private CheckEdit ChkRelevoVD;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl54;
        private LabelControl labelControl53;
        private DevExpress.XtraGrid.GridControl GridEstados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstados;
        private ImageComboBoxEdit CmbSentidoRuta;
        private DevExpress.Utils.ImageCollection ImgSentidoRuta;
        private DevExpress.XtraTab.XtraTabPage TabVersionesAnteriores;
        private DevExpress.XtraGrid.GridControl GridVersionesAnteriores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersionesAnteriores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        /// <summary>
        /// Protected rather than private, so a class deriving from Frm_Rutas can reach this image
        /// collection.
        /// </summary>
        protected DevExpress.Utils.ImageCollection ImgAuditoria;
        private SimpleButton BtVerRecorrido;
        #endregion Controles


        #region Variables privadas
        /// <summary>
        /// Starts at -1 rather than the int default 0. Any check on it must treat -1 as the
        /// untouched starting value.
        /// </summary>
        private int CodActividadPrecarga = -1;
        #endregion Variables privadas


        #region Creadores
        /// <summary>
        /// Opens the form in insert mode. InitForm runs first, so during it Estado is still null
        /// and CodServRuta is 0. Estado becomes "INSERT" only after InitForm returns.
        /// </summary>
        public Frm_Rutas()
        {
            InitForm();

            Estado = "INSERT";
        }

        /// <summary>
        /// Opens the form in update mode for the given integer. For new Frm_Rutas(15), InitForm
        /// runs while Estado is null and the CodServRuta field is still 0. Then Estado becomes
        /// "UPDATE" and the field becomes 15.
        /// </summary>
        public Frm_Rutas(int CodServRuta)
        {
            InitForm();

            Estado = "UPDATE";
            // The parameter has the same name as the field, so "this." is required. Without it the
            // parameter would be assigned to itself and the field would stay 0.
            this.CodServRuta = CodServRuta;
        }
        #endregion Creadores
    }
}
