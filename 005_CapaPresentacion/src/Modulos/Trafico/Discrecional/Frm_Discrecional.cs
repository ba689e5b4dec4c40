/*
 * Declares the fields of an XtraForm: two private state strings, two DateTime snapshots, a private
 * reference to a report form, and a public string and int. After these come the form's editors,
 * grids, tab pages, buttons, panels and image collections. There are no methods and no
 * initializers, so every reference field starts as null, the int starts at 0 and the DateTime
 * fields start at DateTime.MinValue until assigned. Public fields can be read and replaced by any
 * code that holds the form, so their names and types are part of its outward surface.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        #region "variables y funciones privadas"

        /// <summary>
        /// One declaration makes both strings private and both null at first. Calling a member such
        /// as Length or Trim on either before it is assigned throws NullReferenceException, so
        /// reads that may run early must test for null.
        /// </summary>
        private string _sEstado, sErrorAlCargar;
        /// <summary>
        /// These fields have no access modifier, so C# makes them private. DateTime is a value type
        /// and can never be null. Until assigned, both hold DateTime.MinValue, and that is the only
        /// way to tell "not yet set" apart from a real stored value.
        /// </summary>
        DateTime OriginalFechaSalida, OriginalFechaLlegada;

        /// <summary>
        /// Stays null until a Frm_Report is assigned. Disposing or closing that form does not clear
        /// this reference, so code that reuses it should check IsDisposed before showing it again.
        /// </summary>
        private Reports.Frm_Report formReport;

        /// <summary>
        /// This field sits under the private region but is public. Visibility comes from the
        /// modifier, not the region title. It starts as null, and callers can overwrite it at any
        /// time with no check.
        /// </summary>
        public string sSerieFact;
        /// <summary>
        /// A public int with no initializer, so it is 0 until set. Nothing here limits its range:
        /// any int, including 0 or a negative number, can be written from outside the form.
        /// </summary>
        public int idServicio;


        #endregion

        #region "variables publicas"
        /// <summary>
        /// The region is titled public, yet this field and most below it are private. Only those
        /// marked public, such as the Uc_TextBox fields, can be reached from outside the class.
        /// Like the strings above, it is null until assigned.
        /// </summary>
        private string EstadoInicial;
        /// <summary>
        /// Public, so code outside the form can reach this control directly. Renaming it or making
        /// it private breaks any such caller at compile time.
        /// </summary>
        public UserControls.Uc_TextBox TxtCodigo;
        private LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtReferencia;
        private LabelControl labelControl2;
        private SimpleButton BtBuscarConductor;
        private LabelControl labelControl29;
        private LabelControl labelControl15;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        public UserControls.Uc_TextBox TxtNumPlazas;
        private LabelControl LblNumPlazas;
        public UserControls.Uc_TextBox TxtDescripcion;
        private LabelControl labelControl8;
        private SimpleButton BtBuscarVehiculo;
        private UserControls.Uc_TextBox TxtDesVehiculo;
        private LabelControl labelControl9;
        public UserControls.Uc_TextBox TxtGrupo;
        private LabelControl LblGrupo;
        public UserControls.Uc_TextBox TxtResponsable;
        private LabelControl LblResponsable;
        public UserControls.Uc_TextBox TxtPlaca;
        private LabelControl LblPlaca;
        public UserControls.Uc_TextBox TxtVuelo;
        private LabelControl LblVuelo;
        /// <summary>
        /// MemoEdit is DevExpress's multi-line text editor. Its Text property gives the content as
        /// a string, and EditValue holds it as an object that can be null when the editor is empty.
        /// </summary>
        private MemoEdit TxtAnotaciones;
        private LabelControl LblAnotaciones;
        /// <summary>
        /// A page of an XtraTabControl. A page's controls are created with the form even while
        /// another page is showing, so they can be read or filled while the page is hidden.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabItinerario;
        private MemoEdit TxtItinerario;
        private LabelControl labelControl20;
        public UserControls.Uc_TextBox TxtPoblacionLlegada;
        private LabelControl labelControl12;
        public UserControls.Uc_TextBox TxtPoblacionSalida;
        private LabelControl labelControl11;
        private MemoEdit TxtLugarLlegada;
        private LabelControl labelControl10;
        private MemoEdit TxtLugarSalida;
        private LabelControl labelControl13;
        private DevExpress.XtraTab.XtraTabPage TabIncidencias;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabGastos;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private SimpleButton BtIntercambiarSalidaLlegada;
        private SimpleButton BtModificarImporteFactCliente;
        private SimpleButton BtEliminarImporteFactCliente;
        private SimpleButton BtNuevoImporteFactCliente;
        /// <summary>
        /// In DevExpress a GridControl shows its data through a view. Reading the focused row,
        /// columns or cell values goes through the GridView declared beside it, not through the
        /// GridControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        /// <summary>
        /// The GridView holds the columns, the focused row handle and the per-row values of its
        /// grid. When no row is focused, the focused row handle is the library's invalid handle
        /// value, so row-based actions need to check it first.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        /// <summary>
        /// Repository items define an editor that grid columns can use inside cells. An image edit
        /// shows a picture in a drop-down, and a picture edit draws it in the cell. These are only
        /// settings objects; they affect a grid only once a column's editor refers to them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private SimpleButton BtModificarIncidencia;
        private SimpleButton BtEliminarInicidencia;
        private SimpleButton BtNuevaIncidencia;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private SimpleButton BtModificarDieta;
        private SimpleButton BtEliminarDieta;
        private SimpleButton BtNuevaDieta;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private MemoEdit TxtAnotacionesInternas;
        private SimpleButton BtModificarDocumento;
        private SimpleButton BtEliminarDocumento;
        private SimpleButton BtNuevoDocumento;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private SimpleButton BtModificarGasto;
        private SimpleButton BtEliminarGasto;
        private SimpleButton BtNuevoGasto;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private SimpleButton BtReserva;
        private SimpleButton BtParte;
        private SimpleButton BtAnular;
        private SimpleButton BtCerrarServicio;
        private SimpleButton BtFacturar;
        private SimpleButton BtBuscarConductor2;
        private UserControls.Uc_TextBox TxtDesConductor2;
        private LabelControl LblConductor2;
        public UserControls.Uc_TextBox TxtFactura;
        private LabelControl LbFactura;
        private SimpleButton BtBuscarFactura;
        /// <summary>
        /// An ImageCollection holds images in an indexed list. Editors and grids that point at it
        /// draw images by index, so changing the order of the images changes what every index
        /// shows.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private LabelControl labelControl25;
        private SimpleButton BtBuscarCliente;
        private UserControls.Uc_TextBox TxtDesCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        private LabelControl labelControl27;
        private SimpleButton BtBuscarTipoServicio;
        private UserControls.Uc_TextBox TxtDesTipoServicio;
        private UserControls.Uc_TextBox TxtCodTipoServicio;
        public UserControls.Uc_TextBox TxtKms;
        private LabelControl LblKms;
        /// <summary>
        /// A DevExpress check box. Its Checked property is a bool. EditValue is an object that can
        /// also hold a third, indeterminate value when grayed states are allowed.
        /// </summary>
        private CheckEdit ChkServicioInterno;
        private CheckEdit ChkPendienteConfirmar;
        public UserControls.Uc_TextBox TxtEstado;
        /// <summary>
        /// TimeEdit stores its value as a DateTime in the Time property, but only the time of day
        /// is what the user edits. To build a full moment, the date part must come from a date
        /// editor such as TxtFechaSalida.
        /// </summary>
        private TimeEdit TxtHoraSalida;
        private TimeEdit TxtHoraLlegada;
        private TimeEdit TxtHoraPresentacion;
        private LabelControl LblTipoVehiculo;
        private SimpleButton BtBuscarVehiculoTipo;
        private UserControls.Uc_TextBox TxtDesVehiculoTipo;
        private UserControls.Uc_TextBox TxtCodVehiculoTipo;
        private LabelControl LblComisionista;
        private SimpleButton BtBuscarComisionista;
        private UserControls.Uc_TextBox TxtDesComisionista;
        private UserControls.Uc_TextBox TxtCodComisionista;
        private LabelControl labelControl7;
        /// <summary>
        /// A plain DevExpress TextEdit, unlike the Uc_TextBox fields. Text is a string, while
        /// EditValue is an object. Any arithmetic on a shown number needs a parse step that deals
        /// with empty or non-numeric text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private LabelControl labelControl16;
        /// <summary>
        /// This is a WinForms Panel, not a DevExpress PanelControl. It uses the WinForms look
        /// rather than the DevExpress skin, and toggling its Visible property shows or hides every
        /// control it contains together.
        /// </summary>
        private System.Windows.Forms.Panel PnlAnulado;
        private LabelControl labelControl17;
        private SimpleButton BtActivarServicio;
        private LabelControl labelControl19;
        private MemoEdit TxtMotivoAnulado;
        private LabelControl labelControl18;
        /// <summary>
        /// DevExpress date editor. EditValue is null when the user clears it, so reads that expect
        /// a DateTime must handle that empty case.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit TxtFechaAnulado;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraTab.XtraTabPage TabFacturacionColaborador;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaboradorTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaboradorTotales;
        private DevExpress.XtraEditors.TextEdit TxtTotalColaborador;
        private LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit TxtTotalIvaColaborador;
        private LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponibleColaborador;
        private LabelControl labelControl33;
        private SimpleButton BtModificarImporteFacturacionColaborador;
        private SimpleButton BtEliminarImporteFacturacionColaborador;
        private SimpleButton BtNuevoImporteFacturacionColaborador;
        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private LabelControl LbExpediente;
        public UserControls.Uc_TextBox TxtCodExpediente;
        private SimpleButton BtMostrarExpediente;
        private LabelControl LbPresupuesto;
        private SimpleButton BtMostrarPresupuesto;
        public UserControls.Uc_TextBox TxtCodPresupuesto;
        private SimpleButton BtBuscarLugarLlegada;
        private SimpleButton BtBuscarLugarSalida;
        private DevExpress.XtraTab.XtraTabPage TabCaracteristicas;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgEstadosLiquidado;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private LabelControl labelControl34;
        private SimpleButton BtNuevoCliente;
        private SimpleButton BtNuevoConductor;
        private SimpleButton BtNuevoConductor2;
        private SimpleButton BtNuevoVehiculo;
        public UserControls.Uc_TextBox TxtCodConductor;
        public UserControls.Uc_TextBox TxtCodConductor2;
        /// <summary>
        /// Public date editors, so outside code can set or read the two dates before or after the
        /// form is shown. Both follow the DateEdit rule that an empty editor gives a null
        /// EditValue.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        public DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.PictureEdit ImgAnotaciones;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private SimpleButton BtPartirServicio;
        /// <summary>
        /// A DevExpress PanelControl with a border and skin. The memo and close button declared
        /// next to it are separate fields; whether they sit inside the panel is set where the
        /// controls are built.
        /// </summary>
        private PanelControl PanelDescripcionAmpliacion;
        private SimpleButton BtCerrarDescripcionAmpliacion;
        private MemoEdit TxtDescripcionAmpliacion;
        private SimpleButton BtDescripcionAmpliacion;
        private CheckEdit ChkUnificarConceptos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private SimpleButton BtBuscarPlaca;
        private PictureEdit ImgFactura;
        public UserControls.Uc_TextBox TxtNumExpediente;
        private SimpleButton BtBuscarReferencia;
        private SimpleButton BtTarifa;
        private DevExpress.XtraEditors.SimpleButton BTCartelGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        /// <summary>
        /// ImageComboBoxEdit lists items that each pair a value, a caption and an image index.
        /// EditValue returns the selected item's value, not its caption, so code comparing
        /// selections must compare values of the same type the items were built with.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbINE;
        private CheckEdit ChkIncluirItinerarioEnFactura;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private PictureEdit pictureEdit6;
        private System.Windows.Forms.Panel PnlCerrado;
        private System.Windows.Forms.Panel PnlEncuesta;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbono;
        private LabelControl LblMedia;
        private LabelControl LblImgPuntuacion;
        /// <summary>
        /// Public, unlike most image collections here, so code outside the form can take images
        /// from it by index.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImgValoracionEncuestas;
        private PictureEdit pictureEdit8;
        private SimpleButton BtProforma;
        private SimpleButton BtModificar;
        public UserControls.Uc_TextBox TxtImporteConductor;
        private LabelControl labelControl37;
        public UserControls.Uc_TextBox TxtImporteComisionista;
        private LabelControl LbImporteComisionista;
        private CheckEdit ChkImprimirCartelDietario;
        private LabelControl labelControl39;
        private DevExpress.XtraGrid.GridControl GridCaracteristicasConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicasConductor;
        private LabelControl labelControl38;
        private LabelControl labelControl40;
        private LabelControl labelControl41;
        public UserControls.Uc_TextBox TxtUnificarConceptosDescripcion;
        private DevExpress.XtraEditors.SimpleButton BtSincronizar;
        private DevExpress.XtraEditors.SimpleButton BtRecibo;
        private DevExpress.XtraEditors.SimpleButton BtConceptosAgrupados;
        private DevExpress.XtraTab.XtraTabPage TabVersionesAnteriores;
        private DevExpress.XtraGrid.GridControl GridVersionesAnteriores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersionesAnteriores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        public UserControls.Uc_TextBox TxtAvisoAlFacturar;
        private LabelControl labelControl42;
        private PictureEdit pictureEdit11;
        private SimpleButton BtTPVVirtual;
        /// <summary>
        /// The form's tab control is public, so callers can switch the selected page or hide pages
        /// from outside. The public TabFacturacion below allows that page to be chosen directly.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        public DevExpress.XtraTab.XtraTabPage TabFacturacion;
        private DevExpress.XtraTab.XtraTabPage TabParadas;
        private DevExpress.XtraGrid.GridControl GridParadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParadas;
        private SimpleButton BtEliminarParada;
        private SimpleButton BtModificarParada;
        private SimpleButton BtAnadirParada;
        private SimpleButton BtEnviarOrden;
        private SimpleButton BtTraspasarAParadas;
        private SimpleButton BtEliminarOrden;
        private SimpleButton BtEnviarOrden2;
        private SimpleButton BtRendimiento;
        private SimpleButton BtAbrirCliente;
        private SimpleButton BtAbrirVehiculo;
        private SimpleButton BtAbrirConductor1;
        private SimpleButton BtAbrirConductor2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private LabelControl LblBase;
        private DevExpress.Utils.ImageCollection ImgGeoposicion;
        private DevExpress.XtraTab.XtraTabPage TabCambioVehiculo;
        private LabelControl labelControl45;
        private MemoEdit TxtMotivo;
        private UserControls.Uc_TextBox TxtDescVehiculoNuevo;
        private LabelControl labelControl44;
        private UserControls.Uc_TextBox TxtCodVehiculoNuevo;
        private UserControls.Uc_TextBox TxtDescVehiculoAnterior;
        private LabelControl labelControl43;
        private UserControls.Uc_TextBox TxtCodVehiculoAnterior;
        private PictureEdit pictureEdit3;
        private SimpleButton BtPartirServicioCircuito;
        private SimpleButton BtAnyadirAsistente;
        private SimpleButton BtAsistente1;
        private UserControls.Uc_TextBox TxtAsistente1Desc;
        private UserControls.Uc_TextBox TxtCodAsistente1;
        private LabelControl labelControl46;
        private SimpleButton BtContacto;
        private PictureEdit ImgFacturaPro;
        public UserControls.Uc_TextBox TxtFacturaPro;
        private LabelControl LblFacturaPro;
        private SimpleButton BtVisualizarFacturaPro;
        /// <summary>
        /// Protected, the only such field here: classes derived from this form can use it, but
        /// other classes cannot.
        /// </summary>
        protected DevExpress.Utils.ImageCollection ImgAuditoria;
        private DevExpress.Utils.ImageCollection ImgContacto;
        private LabelControl labelControl47;
        private DevExpress.XtraTab.XtraTabPage TabMierda;
        /// <summary>
        /// A DevExpress DropDownButton has a main click action and a separate drop-down part. What
        /// the drop-down shows comes from the menu or popup assigned to it, not from the button
        /// itself.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton DropDownButtonImprimir;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        private TimeEdit TxtHoraPresentaConductor;
        private LabelControl labelControl30;
        private TimeEdit TxtHoraLlegadaConductor;
        private TimeEdit TxtHoraSalidaConductor;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        public UserControls.Uc_TextBox TxtKmsTotal;
        private LabelControl labelControl48;
        private LabelControl labelControl49;
        /// <summary>
        /// Generic WinForms panels and numbered labels like these have no logic of their own. They
        /// matter only for layout and grouping of what they contain.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LabelControl labelControl70;
        private LabelControl labelControl71;
        private LabelControl labelControl73;
        private System.Windows.Forms.Panel PnlPresupuesto11;
        private LabelControl labelControl51;
        private LabelControl labelControl50;
        private System.Windows.Forms.Panel panel2;
        private LabelControl LblKmsTotal;
        private LabelControl LblHoraLlegada;
        private LabelControl LblHoraSalida;
        private LabelControl LblHoraPresentacion;
        private LabelControl LblMediaValoracion;
        private System.Windows.Forms.Panel panel4;
        private LabelControl labelControl60;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel PnlCierreConIncidencias;
        private LabelControl labelControl69;
        private PictureEdit pictureEdit12;
        private System.Windows.Forms.Panel PnlCierreSinIncidencias;
        private PictureEdit pictureEdit13;
        private LabelControl labelControl52;
        private DevExpress.XtraGrid.GridControl GridEstados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstados;
        private LabelControl labelControl53;
        private LabelControl labelControl54;
        public UserControls.Uc_TextBox TxtCodVehiculo;
        private SimpleButton BtCargaTrabajo;
        private DevExpress.XtraTab.XtraTabPage TabGestionCobros;
        private SimpleButton BtModificarCobro;
        private SimpleButton BtEliminarCobro;
        private SimpleButton BtNuevoCobro;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private CheckEdit ChkNoFacturar;
        private LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        /// <summary>
        /// Public PictureEdit, so outside code can change its image or visibility. A PictureEdit's
        /// image is its EditValue, which is null when no picture is loaded.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit ImgVisibleDriver;
        private PictureEdit pictureEdit14;
        private LabelControl labelControl56;
        private LabelControl LblTiempoTotal;
        private SimpleButton BnResponsable;
        private SimpleButton BtBuscarMunicipoOrigen;
        private SimpleButton BtBuscarMunicipoDestino;
        private UserControls.Uc_TextBox TxtCodMunicipioDestino;
        private UserControls.Uc_TextBox TxtCodMunicipioOrigen;
        private SimpleButton BtBuscar_Vehiculo;
        private SimpleButton BtnBuscar_Responsable;
        public UserControls.Uc_TextBox TxtCodContacto;
        public UserControls.Uc_TextBox TxtDesConductor;
        private CheckEdit chkFinderActivado_OV;
        private DevExpress.XtraEditors.LabelControl lblFechaCreacion;
        public DevExpress.XtraEditors.DateEdit TxtFechaCreacion;
        private DevExpress.XtraEditors.TimeEdit TxtHoraCreacion;
        private DevExpress.XtraEditors.LabelControl lblHoraCreacion;
        /// <summary>
        /// These two tab pages are public, unlike most pages here, so callers can select or hide
        /// them through the form instance.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage TabDietas;
        public DevExpress.XtraTab.XtraTabPage TabAnotacionesInternas;
        private LabelControl labelControl55;
        private MemoEdit TxtParadasIntermedias;
        private PictureEdit IcoMostrarLocalizacionEnOV;
        private DevExpress.XtraTab.XtraTabPage TabMTS;
        private DevExpress.XtraGrid.GridControl GridMTS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMTS;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private SimpleButton BtMostrarLocalizacion;
        private SimpleButton BtImportarConceptos;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        private SimpleButton BtActividadModificar;
        private SimpleButton BtActividadEliminar;
        private SimpleButton BtActividadNuevo;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        /// <summary>
        /// A public image collection. Anything drawing from it depends on the index order of its
        /// images, so the order must stay the same for every user.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private CheckEdit ChkLiquidadoComisionista;
        private SimpleButton BtPublicar;
        private LabelControl labelControl57;
        private MemoEdit TxtInfoAltaServicioOficinaVirtual;
        private CheckEdit CboPendienteRevisionAltaOficinaVirtual;
        private PictureEdit pictureEdit15;
        private PictureEdit pictureEdit16;
        private SimpleButton BtImprimirAnulado;
        private SimpleButton BtFomentoLejano;
        private DevExpress.XtraTab.XtraTabPage TabRVTC;
        private DevExpress.XtraGrid.GridControl GridRVTC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRVTC;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit12;
        private DevExpress.XtraEditors.TextEdit TxtCoordYLlegada;
        private DevExpress.XtraEditors.TextEdit TxtCoordXLlegada;
        private DevExpress.XtraEditors.TextEdit TxtCoordYSalida;
        private DevExpress.XtraEditors.TextEdit TxtCoordXSalida;
        private SimpleButton BtGeolocalizacionSalida;
        private SimpleButton BtGeolocalizacionLlegada;
        private DevExpress.Utils.ImageCollection ImgFacturacionCliente;
        private SimpleButton BtGoogleDirecciones;
        private DevExpress.XtraTab.XtraTabPage TabPasajeros;
        private SimpleButton BtModificarPasajero;
        private SimpleButton BtEliminarPasajero;
        private SimpleButton BtNuevoPasajero;
        private DevExpress.XtraGrid.GridControl GridPasajeros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPasajeros;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit13;
        private DevExpress.Utils.ImageCollection ImgPasajeros;
        private CheckEdit ChkIncluirPasajerosEnFactura;
        private PictureEdit pictureEdit1;
        private PictureEdit ImgLugarLlegadaGeolocalizado;
        private PictureEdit ImgLugarSalidaGeolocalizado;
        /// <summary>
        /// A ToolTipController shows tooltips for the controls that are linked to it. Declaring it
        /// does not attach it to any control.
        /// </summary>
        private DevExpress.Utils.ToolTipController ToolTipImagen;
        private DevExpress.Utils.ImageCollection ImgDocumentacion;
        private PictureEdit ImgCierreNoShow;
        private PictureEdit pictureEdit17;
        private PictureEdit pictureEdit18;
        /// <summary>
        /// A second DropDownButton, with its own image collection declared next to it. As with the
        /// print button, its menu entries come from the popup linked to it.
        /// </summary>
        private DropDownButton DropDownVolcanoFinder;
        private DevExpress.Utils.ImageCollection ImgVolcanoFinder;
        private LabelControl LbFomentoLejano;
        private SimpleButton BtDescuento;
        private PictureEdit ImgAltaDemandaSalida;
        private CheckEdit ChkIncluirItinerarioEnReserva;
        /// <summary>
        /// Last field of the class. Each field here starts unset, and the controls take their real
        /// values only when the form's control setup creates and places them.
        /// </summary>
        private PictureEdit pictureEdit19;

        #endregion
    }
}
