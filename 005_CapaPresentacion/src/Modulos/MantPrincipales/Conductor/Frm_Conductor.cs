using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Capa_Negocio;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : XtraForm
    {
        /// <summary>
        /// Edit mode of the form: "INSERT" from the parameterless constructor, "UPDATE" from the id
        /// constructor. It is still null while Init runs, because both constructors assign it only
        /// after Init returns.
        /// </summary>
        private String _sEstado;

        public String sOrigenError;
        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Set only by the id constructor. In insert mode it keeps the int default of 0.
        /// </summary>
        public int iCodConductor;

        private LabelControl labelControl6;
        private Uc_TextBox TxtProvincia;
        private LabelControl labelControl12;
        private Uc_TextBox TxtMail;
        private LabelControl labelControl10;
        private Uc_TextBox TxtTelefono1;
        private Uc_TextBox TxtPoblacion;
        private LabelControl labelControl8;
        private Uc_TextBox TxtCodPostal;
        private LabelControl labelControl7;
        private Uc_TextBox TxtDomicilio;
        private LabelControl labelControl4;
        private Uc_TextBox TxtAbreviatura;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private Uc_TextBox TxtNIF;
        private LabelControl labelControl1;
        private SimpleButton BtBuscarPais;
        private Uc_TextBox TxtPaisDesc;
        private LabelControl labelControl29;
        private Uc_TextBox TxtPais;
        private LabelControl labelControl5;
        private LabelControl labelControl9;
        private Uc_TextBox TxtTelefono2;
        private LabelControl labelControl11;
        private Uc_TextBox TxtTelefono3;
        private LabelControl labelControl13;
        private DateEdit TxtFechaNacimiento;
        private XtraTabControl TabControl;
        private XtraTabPage TabInformacion;
        private XtraTabPage TabDietas;
        private LabelControl labelControl31;
        private SimpleButton Btn28DiasMas;
        private LabelControl labelControl28;
        private Uc_TextBox TxtClasePermiso;
        private DateEdit TxtDescargaTacografo;
        private LabelControl labdescargatacografo;
        private DateEdit TxtCAP;
        private DateEdit TxtCaducidadPermiso;
        private DateEdit TxtCaducidadTacografo;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private DateEdit TxtPeriodoPruebas;
        private DateEdit TxtFinalizacionContrato;
        private DateEdit TxtRevisionMedica;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl17;
        private DateEdit TxtBajaEmpresa;
        private DateEdit TxtAltaEmpresa;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private XtraTabPage TabAnticipos;
        private XtraTabPage TabIncidencias;
        private XtraTabPage TabMaterial;
        private XtraTabPage TabCurriculum;
        private XtraTabPage TabDocumentacion;
        private XtraTabPage TabDiscosTacografos;
        private XtraTabPage TabPanelExterior;
        private Uc_TextBox TxtCuentaBancaria;
        private LabelControl labelControl33;
        private Uc_TextBox TxtNumSegSocial;
        private LabelControl labelControl32;
        private MemoEdit TxtNotas;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private GridControl GridDietas;
        private GridView gvDietas;
        private SimpleButton BtAnadirAnticipo;
        private SimpleButton BtModificarAnticipo;
        private GridControl GridAnticipos;
        private GridView gvAnticipos;
        private SimpleButton BtCertificadoN561Incidencias;
        private SimpleButton BtAnadirIncidencias;
        private SimpleButton BtModificarIncidencias;
        private SimpleButton BtAnadirMaterial;
        private SimpleButton BtModificarMaterial;
        private GridControl GridMaterial;
        private GridView gvMaterial;
        private GridControl GridFormacion;
        private GridView gvFormacion;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private SimpleButton BtAnadirRelacionEmpresa;
        private SimpleButton BtModificarRelacionEmpresa;
        private GridControl GridRelacionEmpresa;
        private GridView gvRelacionEmpresa;
        private SimpleButton BtAnadirFormacion;
        private SimpleButton BtModificarFormacion;
        private SimpleButton BtAnadirDocumentacion;
        private SimpleButton BtModificarDocumentacion;
        private GridControl GridDocumentacion;
        private GridView gvDocumentacion;
        private SimpleButton BtImprimirTacografos;
        private SimpleButton BtAnadirTacografo;
        private SimpleButton BtModificarTacografo;
        private GridControl GridTacografos;
        private GridView gvTacografos;
        private LabelControl labelControl27;
        private SimpleButton BtAnadirConocimientoIdiomas;
        private SimpleButton BtModificarConocimientoIdiomas;
        private SimpleButton BtAnadirConductorOcasional;
        private SimpleButton BtModificarConductorOcasional;
        private SimpleButton BtEliminarConductorOcasional;
        private GridControl GridConocimientoIdiomas;
        private GridView GridViewConocimientoIdiomas;
        private SimpleButton BtEliminarConocimientoIdiomas;
        private SimpleButton BtEliminarAnticipo;
        private SimpleButton BtEliminarIncidencias;
        private SimpleButton BtEliminarMaterial;
        private SimpleButton BtEliminarFormacion;
        private SimpleButton BtEliminarDocumentacion;
        private SimpleButton BtEliminarTacografo;
        private SimpleButton BtEliminarRelacionEmpresa;
        private GridControl GridConductorOcasional;
        private GridView gvConductorOcasional;
        private ImageCollection imgList;
        private ImageComboBoxEdit CmbEstado;
        private LabelControl labelControl16;
        private ImageComboBoxEdit CmbTipo;
        private ImageComboBoxEdit CmbEmpresa;
        private SimpleButton BtDocumentoAnticipo;
        private GridView gridView10;
        private GridControl gridControl4;
        private GridView gridView1;
        private GridSplitContainer gridSplitContainer1;
        private GridControl GridIncidencias;
        private GridView gvIncidencias;
        private XtraTabPage TabJornadasLaborales;
        private GridControl GridJornadasLaborales;
        private GridView gvJornadasLaborales;
        private Uc_TextBox TxtPrecioHoraExtraFestivo;
        private Uc_TextBox TxtPrecioHoraExtra;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private ComboBoxEdit CmbAnyo;
        private SimpleButton BtLiquidacionHoras;
        private LabelControl labelControl36;
        private LabelControl labelControl34;
        private LabelControl labelControl20;
        protected ImageCollection ImgColumnas;
        private SimpleButton BtAnadirDieta;
        private SimpleButton BtModificarDieta;
        private SimpleButton BtEliminarDieta;
        private LabelControl labelControl35;
        private XtraTabPage TabEstadisticas;
        private LabelControl lbTituloGraficas;
        private SimpleButton BtServiciosEstadisticas;
        private SimpleButton BtDietasEstadisticas;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit9;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit7;
        private PictureEdit pictureEdit6;
        private PictureEdit pictureEdit5;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit10;
        private Uc_TextBox TxtHorasJornada;
        private GridControl GridCaracteristicas;
        private GridView gvCaracteristicas;
        private ImageCollection ImgEstadosLiquidado;
        private SimpleButton BtFoto;
        private PanelControl panelControl1;
        private LabelControl FotoConductor;
        private SimpleButton BtBuscarColaborador;
        private Uc_TextBox TxtDesColaborador;
        private Uc_TextBox TxtCodColaborador;
        private LabelControl LblColaborador;
        private ImageCollection ImgListCaracteristicas;
        public Uc_TextBox TxtNombre;
        public Uc_TextBox TxtCodigo;
        private LabelControl LbAnyosConductor;
        private ImageCollection ImgTacografos;
        private LabelControl labelControl44;
        private PictureEdit pictureEdit20;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl45;
        private PictureEdit pictureEdit12;
        private PictureEdit pictureEdit11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ImageComboBoxEdit CmbMeses;
        private PictureEdit pictureEdit13;
        private SimpleButton BtDiasTrabajados_Estadisticas;
        private SimpleButton BtCalendario;
        private LabelControl labelControl30;
        private Uc_TextBox TxtTotalHorasExtra;
        private Uc_TextBox TxtTotalParticion;
        private Uc_TextBox TxtTotalHoras;
        private LabelControl labelControl47;
        private LabelControl labelControl46;
        private SimpleButton BtCerrarJornada;
        private Uc_TextBox TxtPrecioHoraTaller;
        private LabelControl labelControl48;
        private PictureEdit pictureEdit14;
        private DateEdit TxtFechaCertificadoExtracomunitario;
        private LabelControl labelControl49;
        private SimpleButton BtEliminarImagen;
        private DateEdit TxtJornadaPeriodoFin;
        private DateEdit TxtJornadaPeriodoIni;
        private PictureEdit pictureEdit15;
        private LabelControl labelControl50;
        private DateEdit TxtFechaCaducidadPenales;
        private PictureEdit pictureEdit21;
        private DateEdit TxtCaducidadDNI;
        private LabelControl labelControl51;
        private XtraTabPage TabSiniestros;
        private GridControl GridSiniestros;
        private GridView gvSiniestros;
        private SimpleButton BtAbrirSiniestro;
        public ImageCollection ImgSiniestros;
        private SimpleButton BtPanelExterior;
        private Uc_TextBox TxtMaxHorasMensuales;
        private LabelControl labelControl53;
        private ImageComboBoxEdit CmbBase;
        private LabelControl LblBase;
        private SimpleButton BtMostrarJornada;
        private Uc_TextBox TxtNumLicencia;
        private LabelControl LblNumLicencia;
        private PictureEdit pictureEdit17;
        private DateEdit TxtFechaTarjetaSanitariaEuropea;
        private LabelControl labelControl40;
        private PictureEdit pictureEdit16;
        private DateEdit TxtFechaPasaporte;
        private LabelControl labelControl39;
        private SimpleButton BtEliminarJornada;
        private LabelControl LblMinutosAntelacionAlarma;
        public Uc_TextBox TxtMinutosAntelacionAlarma;
        private XtraTabPage TabAlarmas;
        private LabelControl labelControl41;
        private PictureEdit pictureEdit18;
        private SimpleButton BtModificarAlarma;
        private SimpleButton BtEliminarAlarma;
        private SimpleButton BtNuevaAlarma;
        private GridControl GridAlarmas;
        private GridView gvAlarmas;
        private RepositoryItemImageEdit repositoryItemImageEdit8;
        private RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private GridView gridView9;
        protected ImageCollection imageCollection1;
        private XtraTabPage TabLavados;
        private GridControl GridLavados;
        private GridView gvLavados;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridView gridView3;
        private SimpleButton BtImprimirLavados;
        private XtraTabPage TabNominas;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private GridControl GridNominas;
        private GridView gvNominas;
        private DropDownButton DropDownButtonDocumento_Material;
        private ImageCollection ImgPopUpVisualizacion;
        private SimpleButton BtIncidenciasAgrupadas;
        private XtraTabPage TabConductorLavado;
        private GridControl GridConductorLavado;
        private GridView gvConductorLavado;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridView gridView4;
        private XtraTabPage TabGastos;
        private GridControl GridGastos;
        private GridView gvGastos;
        private SimpleButton BtModificarGasto;
        private SimpleButton BtEliminarGasto;
        private SimpleButton BtNuevoGasto;
        private CheckEdit ChkVerFormatoHHmm;
        private System.Windows.Forms.Panel PnlHorasFormatoDecimal;
        private System.Windows.Forms.Panel PnlHorasFormatoHHMM;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private LabelControl labelControl52;
        private Uc_TextBox TxtMaxHorasMensuales_HHMM;
        private LabelControl labelControl54;
        private LabelControl labelControl55;
        private Uc_TextBox TxtPrecioHoraExtra_HHMM;
        private Uc_TextBox TxtPrecioHoraExtraFestivo_HHMM;
        private Uc_TextBox TxtHorasJornada_HHMM;
        private Uc_TextBox TxtPrecioHoraTaller_HHMM;
        private LabelControl labelControl56;
        private LabelControl labelControl57;
        private LabelControl labelControl58;
        private LabelControl labelControl59;
        private Uc_TextBox TxtTotalHorasExtra_HHMM;
        private Uc_TextBox TxtTotalHoras_HHMM;
        private Uc_TextBox TxtTotalParticion_HHMM;
        private XtraTabPage TabFaltas;
        private SimpleButton BtModificarFalta;
        private SimpleButton BtEliminarFalta;
        private SimpleButton BtNuevaFalta;
        private GridControl GridFaltas;
        private GridView gvFaltas;
        private RepositoryItemImageEdit repositoryItemImageEdit3;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private GridView gridView5;
        public ImageCollection ImgGravedadFaltas;
        public ImageCollection ImgDocumentacion;
        public ImageCollection ImgNominas;
        private ChartControl chartControl2;
        private SimpleButton BtCostesDeNominas;
        private SimpleButton BtInformeLectura;

        /// <summary>
        /// An empty type and an id of -1 are the defaults. This constructor code never changes
        /// them.
        /// </summary>
        private string AbiertoDesdeAlarma_Tipo = string.Empty;
        private int AbiertoDesdeAlarma_IdAlarma = -1;
        public bool MostrarPestanaNominas = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the form for a new driver. The language and occasional-driver lists are disabled
        /// here along with their add, modify and delete buttons. The id constructor leaves them as
        /// the designer set them.
        /// </summary>
        public Frm_Conductor()
        {
            // Init must run first, because it calls InitializeComponent and every control below is
            // null until then.
            Init();
            // Assigned after Init, so nothing in Init, including AnadirColumnas, sees "INSERT"
            // yet.
            _sEstado = "INSERT";
            // The exterior panel button is hidden in insert mode. The id constructor keeps the
            // button's designer state and hides the exterior tab page instead.
            BtPanelExterior.Visible = false;
            GridConocimientoIdiomas.Enabled = false;
            GridConductorOcasional.Enabled = false;
            BtAnadirConductorOcasional.Enabled = false;
            BtModificarConductorOcasional.Enabled = false;
            BtEliminarConductorOcasional.Enabled = false;
            BtAnadirConocimientoIdiomas.Enabled = false;
            BtModificarConocimientoIdiomas.Enabled = false;
            BtEliminarConocimientoIdiomas.Enabled = false;
        }

        /// <summary>
        /// Opens the form for the driver with the given id. Init runs before the id is stored, so
        /// during Init iCodConductor is still 0.
        /// </summary>
        public Frm_Conductor(int id)
        {
            Init();
            _sEstado = "UPDATE";
            iCodConductor = id;
            // In update mode the code is locked, so the key of an existing driver cannot be edited
            // from this form.
            Utilidades.BloquearTxt(TxtCodigo);
            // Every tab page is shown, whatever the designer left hidden.
            for (int a = 0; a < TabControl.TabPages.Count; a++)
                TabControl.TabPages[a].PageVisible = true;
            // This must come after the loop, or the loop would make the exterior panel tab visible
            // again.
            TabPanelExterior.PageVisible = false;
        }

        /// <summary>
        /// Setup shared by both constructors. It creates the controls, applies language and focus
        /// style, locks the display-only boxes and sets the input masks.
        /// </summary>
        private void Init()
        {
            // Must stay first, since every later call in Init reaches into controls that this call
            // creates.
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The full type name, such as
            // "Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor", is stored in
            // sOrigenError.
            sOrigenError = GetType().ToString();

            // The country description is locked. It is filled from the country code and the search
            // button, not typed in.
            Utilidades.BloquearTxt(TxtPaisDesc);
            // The three totals are locked in both formats, so the user only sees them.
            Utilidades.BloquearTxt(TxtTotalHorasExtra);
            Utilidades.BloquearTxt(TxtTotalParticion);
            Utilidades.BloquearTxt(TxtTotalHoras);
            // Every HH:mm box is locked, so the user cannot type into any of them. Values can only
            // be typed into the decimal boxes. The HH:mm boxes only display them, and the
            // hour-format check box and the two panels choose which set is shown.
            Utilidades.BloquearTxt(TxtHorasJornada_HHMM);
            Utilidades.BloquearTxt(TxtMaxHorasMensuales_HHMM);
            Utilidades.BloquearTxt(TxtPrecioHoraExtra_HHMM);
            Utilidades.BloquearTxt(TxtPrecioHoraTaller_HHMM);
            Utilidades.BloquearTxt(TxtPrecioHoraExtraFestivo_HHMM);
            Utilidades.BloquearTxt(TxtTotalHorasExtra_HHMM);
            Utilidades.BloquearTxt(TxtTotalParticion_HHMM);
            Utilidades.BloquearTxt(TxtTotalHoras_HHMM);

            // Masks are applied after InitializeComponent, so they replace any mask set in the
            // designer.
            Utilidades.AplicarMascaraFecha(TxtFechaNacimiento);
            // The decimal-format hour fields share the amount mask with the prices. A value such
            // as 7.5 is a decimal number of hours, not a time of day.
            Utilidades.AplicarMascaraImporte(TxtHorasJornada);
            Utilidades.AplicarMascaraImporte(TxtPrecioHoraExtra);
            Utilidades.AplicarMascaraImporte(TxtPrecioHoraExtraFestivo);
            // The collaborator description is locked. Only the numeric collaborator code is typed,
            // and the name comes from the search button.
            Utilidades.BloquearTxt(TxtDesColaborador);
            Utilidades.AplicarMascaraNumerico(TxtCodColaborador, 20);
            // The locked totals still get the amount mask, so they display in the same decimal
            // format as the editable hour fields.
            Utilidades.AplicarMascaraImporte(TxtTotalHorasExtra);
            Utilidades.AplicarMascaraImporte(TxtTotalParticion);
            Utilidades.AplicarMascaraImporte(TxtTotalHoras);
            Utilidades.AplicarMascaraImporte(TxtPrecioHoraTaller);

            // Time mask for the HH:mm twins of the decimal fields. With it, a value of 7.5 hours
            // shows as 07:30.
            Utilidades.AplicarMascaraHora(TxtHorasJornada_HHMM);
            Utilidades.AplicarMascaraHora(TxtMaxHorasMensuales_HHMM);
            Utilidades.AplicarMascaraHora(TxtPrecioHoraExtra_HHMM);
            Utilidades.AplicarMascaraHora(TxtPrecioHoraTaller_HHMM);
            Utilidades.AplicarMascaraHora(TxtPrecioHoraExtraFestivo_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalHorasExtra_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalParticion_HHMM);
            Utilidades.AplicarMascaraHora(TxtTotalHoras_HHMM);

            Utilidades.AplicarMascaraFecha(TxtFechaCertificadoExtracomunitario);
            Utilidades.AplicarMascaraFecha(TxtFechaCaducidadPenales);
            // Monthly maximum hours is decimal like the other hour fields. Its HH:mm twin is
            // locked above.
            Utilidades.AplicarMascaraImporte(TxtMaxHorasMensuales);
            Utilidades.AplicarMascaraFecha(TxtJornadaPeriodoIni);
            Utilidades.AplicarMascaraFecha(TxtJornadaPeriodoFin);
            Utilidades.AplicarMascaraFecha(TxtFechaTarjetaSanitariaEuropea);
            Utilidades.AplicarMascaraFecha(TxtFechaPasaporte);
            // Alarm lead time is a whole number of minutes, so it gets the numeric mask rather
            // than the amount or time mask.
            Utilidades.AplicarMascaraNumerico(TxtMinutosAntelacionAlarma, 20);

            // Cleared so the statistics tab shows no chart title until a statistics button is
            // pressed.
            lbTituloGraficas.Text = string.Empty;
            // Runs before _sEstado and iCodConductor are assigned by either constructor.
            AnadirColumnas();

            // The licence number row is shown only when the current company has access to the
            // LICENCIAS module. Otherwise the label and box keep the visibility the designer gave
            // them. A new ConsultaModulosAcceso is created and queried every time the form opens.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.LICENCIAS, Capa_Negocio.Globals.ID_COMPANY))
            {
                LblNumLicencia.Visible = true;
                TxtNumLicencia.Visible = true;
            }
        }
    }
}
