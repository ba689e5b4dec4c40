using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        public int iUltimoIdInsertado;
        /// <summary>
        /// Assigned only by the edit constructor. On a new-vehicle form it keeps the int default of
        /// 0.
        /// </summary>
        private int _codVehiculo;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructors. It is compared as an exact string,
        /// so spelling and case must match.
        /// </summary>
        private string sEstado;
        /// <summary>
        /// This field is separate from Form.MdiParent, whose name differs in case. Setting this
        /// field does not make the form an MDI child.
        /// </summary>
        public Form MDIParent = null;
        public string sErrorAlCargar = "";
        public string sOrigenError = "";

        /// <summary>
        /// These fields start as an empty string and -1. Code that checks whether they were set
        /// should compare against these starting values rather than against 0.
        /// </summary>
        private string AbiertoDesdeAlarma_Tipo = "";
        private int AbiertoDesdeAlarma_IdAlarma = -1;
        private int AbiertoDesdeAlarma_CodGasto = -1;
        private int AbiertoDesdeAlarma_CodEmpresa = -1;

        private string _nifPresentacionRVTC = string.Empty;

        private IContainer components = null;

        private LabelControl labelControl1;
        private LabelControl labelControl33;
        private ImageComboBoxEdit CboTipo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private Uc_TextBox TxtMarca;
        private LabelControl labelControl4;
        private Uc_TextBox TxtDescripcion;
        private LabelControl labelControl5;
        private Uc_TextBox TxtPlazas;
        private LabelControl labelControl6;
        private Uc_TextBox TxtModelo;
        private ImageComboBoxEdit CboEmpresa;
        private LabelControl LblEmpresa;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private ImageCollection ImgListTotal;
        private LabelControl LblColaborador;
        private SimpleButton BtBuscarConductor;
        private Uc_TextBox TxtDesConductor;
        private LabelControl labelControl29;
        private Uc_TextBox TxtCodConductor;
        private ImageComboBoxEdit CboTipoVehiculo;
        private SimpleButton BtBuscarColaborador;
        private Uc_TextBox TxtDesColaborador;
        private Uc_TextBox TxtCodColaborador;
        private XtraTabPage TabEstadisticas;
        private XtraTabPage TabDotacion;
        private SimpleButton BtEliminarDotacion;
        private SimpleButton BtNuevoDotacion;
        private GridControl GridDotacion;
        private GridView gvConsultaDotacion;
        private RepositoryItemImageEdit repositoryItemImageEdit5;
        private RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private GridView gridView1;
        private XtraTabPage TabRepostajes;
        private SimpleButton BtEliminarRepostaje;
        private SimpleButton BtNuevoRepostaje;
        private GridControl GridRepostajes;
        private GridView gvConsultaRepostajes;
        private RepositoryItemImageEdit repositoryItemImageEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private GridView gridView2;
        private XtraTabPage TabSeguros;
        private SimpleButton BtEliminarSeguro;
        private SimpleButton BtNuevoSeguro;
        private GridControl GridSeguros;
        private GridView gvConsultaSeguros;
        private RepositoryItemImageEdit repositoryItemImageEdit3;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private GridView gridView3;
        private XtraTabPage TabDocumentacion;
        private SimpleButton BtEliminarDocumentacion;
        private SimpleButton BtNuevaDocumentacion;
        private GridControl GridDocumentacion;
        private GridView gvConsultaDocumentacion;
        private GridView gridView4;
        private XtraTabPage TabInformacion;
        private LabelControl labelControl19;
        private DateEdit TxtFinGarantiaCarroceria;
        private LabelControl labelControl20;
        private DateEdit TxtFinGarantiaChasis;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private DateEdit TxtProximaTacografo;
        private LabelControl labelControl15;
        private DateEdit TxtUltimaTacografo;
        private PictureEdit pictureEdit2;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private DateEdit TxtProximaITV;
        private LabelControl labelControl10;
        private DateEdit TxtUltimaITV;
        private LabelControl labelControl30;
        private Uc_TextBox TxtLongitud;
        private LabelControl labelControl18;
        private Uc_TextBox TxtAltura;
        private LabelControl labelControl28;
        private Uc_TextBox TxtPlazasDePie;
        private LabelControl labelControl27;
        private Uc_TextBox TxtPlazasSentadas;
        private SimpleButton BtMas90Dias;
        private LabelControl labelControl26;
        private DateEdit TxtFechaDescTacografo;
        private LabelControl labelControl25;
        private Uc_TextBox TxtKms;
        private LabelControl labelControl23;
        private Uc_TextBox TxtBastidor;
        private DateEdit TxtFechaFinalTar;
        private LabelControl labelControl22;
        private DateEdit TxtFechaInicioTar;
        private MemoEdit TxtNotas;
        private LabelControl labelControl17;
        private DateEdit TxtPrimeraMatriculacion;
        private LabelControl labelControl16;
        private DateEdit TxtMatriculacion;
        private LabelControl labelControl8;
        private Uc_TextBox TxtNumTarjeta;
        private LabelControl labelControl7;
        private Uc_TextBox TxtTipoTarjeta;
        private XtraTabControl TabControl;
        private LabelControl labelControl31;
        private Uc_TextBox TxtNumObra;
        private SimpleButton BtModificarDocumentacion;
        private SimpleButton BtModificarSeguro;
        private SimpleButton BtModificarDotacion;
        private XtraTabPage TabIncidencias;
        private SimpleButton BtModificarIncidencia;
        private SimpleButton BtEliminarIncidencia;
        private SimpleButton BtNuevaIncidencia;
        private GridControl GridIncidencias;
        private GridView gvIncidencias;
        private RepositoryItemImageEdit repositoryItemImageEdit7;
        private RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private GridView gridView8;
        private XtraTabPage TabAlarmas;
        private SimpleButton BtModificarAlarma;
        private SimpleButton BtEliminarAlarma;
        private SimpleButton BtNuevaAlarma;
        private GridControl GridAlarmas;
        private GridView gvAlarmas;
        private RepositoryItemImageEdit repositoryItemImageEdit8;
        private RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private GridView gridView9;
        private XtraTabPage TabLavados;
        private SimpleButton BtModificarLavado;
        private SimpleButton BtEliminarLavado;
        private SimpleButton BtNuevoLavado;
        private GridControl GridLavados;
        private GridView gvLavados;
        private RepositoryItemImageEdit repositoryItemImageEdit9;
        private RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private GridView gridView10;
        private LabelControl LblFechaBaja;
        private DateEdit TxtFechaBaja;
        private LabelControl labelControl21;
        private ImageComboBoxEdit CboSituacion;
        protected ImageCollection ImgColumnas;
        private LabelControl labelControl32;
        private PictureEdit pictureEdit4;
        private LabelControl labelControl34;
        private PictureEdit pictureEdit5;
        private LabelControl LblImage;
        private SimpleButton BtImagen;
        private SimpleButton BtModificarRepostaje;
        private XtraTabPage TabGastos;
        private SimpleButton BtModificarGasto;
        private SimpleButton BtEliminarGasto;
        private SimpleButton BtNuevoGasto;
        private GridControl GridGastos;
        private GridView gvGastos;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridView gridView11;
        private SimpleButton BtEstadisticaGastos;
        private SimpleButton BtEstadisticaFacturacion;
        private SimpleButton BtEstadisticaReiteracion;
        private SimpleButton BtEstadisticaDiscrecionales;
        private SimpleButton BtEstadisticaServicios;
        private LabelControl lbTituloGraficas;
        private XtraTabPage TabTacografos;
        private GridControl GridTacografos;
        private GridView gvTacografos;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridView gridView12;
        private SimpleButton BtComprobar;
        private LabelControl labelControl36;
        private XtraTabPage TabRevisionesPreventivas;
        private SimpleButton BtModificarRevisionPreventiva;
        private SimpleButton BtEliminarRevisionPreventiva;
        private SimpleButton BtNuevoRevisionPreventiva;
        private GridControl GridRevisionesPreventivas;
        private GridView gvRevisionesPreventivas;
        private RepositoryItemImageEdit repositoryItemImageEdit10;
        private RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private GridView gridView13;
        private XtraTabPage TabTaller;
        private GridControl GridTaller;
        private GridView gvTaller;
        private RepositoryItemImageEdit repositoryItemImageEdit11;
        private RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private GridView gridView14;
        private PanelControl panelControl4;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private LabelControl labelControl49;
        private LabelControl labelControl53;
        private LabelControl labelControl54;
        private LabelControl labelControl57;
        private LabelControl labelControl58;
        private PictureEdit pictureEdit10;
        private LabelControl labelControl59;
        private LabelControl labelControl60;
        private PanelControl panelControl3;
        private PictureEdit pictureEdit11;
        private LabelControl labelControl55;
        private LabelControl labelControl56;
        private PanelControl panelControl2;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private LabelControl labelControl52;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private PictureEdit pictureEdit12;
        private LabelControl labelControl50;
        private LabelControl labelControl51;
        private PanelControl panelControl5;
        private LabelControl labelControl48;
        private LabelControl labelControl47;
        private LabelControl labelControl46;
        private LabelControl labelControl45;
        private LabelControl labelControl44;
        private LabelControl labelControl43;
        private LabelControl labelControl61;
        private PictureEdit pictureEdit13;
        private LabelControl labelControl62;
        private LabelControl LbReservas;
        private CheckEdit ChkInhabilitarTrafico;
        private GridControl GridCaracteristicas;
        private GridView gvCaracteristicas;
        private ImageCollection ImgListCaracteristicas;
        public Uc_TextBox TxtCodigo;
        public Uc_TextBox TxtMatricula;
        private PictureEdit pictureEdit15;
        private LabelControl labelControl24;
        private LabelControl labelControl9;
        private CheckEdit ChkSoloDiscre;
        private PictureEdit pictureEdit3;
        public Uc_TextBox TxtMediaConsumo;
        private LabelControl labelControl35;
        public Uc_TextBox TxtToleranciaMinima;
        private LabelControl labelControl64;
        public Uc_TextBox TxtToleranciaMaxima;
        private LabelControl labelControl63;
        private LabelControl labelControl65;
        private ImageComboBoxEdit CboPeriodoTacografos;
        private SimpleButton BtExportarTacografos;
        private SimpleButton BtImprimir;
        private SimpleButton BtEliminarImagen;
        private SimpleButton BtEliminarTacografo;
        private SimpleButton BtAnadirTacografo;
        private SimpleButton BtModificarTacografo;
        private ImageCollection ImgTacografos;
        private LabelControl labelControl66;
        private Uc_TextBox TxtCodSAE;
        private CheckEdit ChkTracking;
        private System.Windows.Forms.Panel PnlEncuesta;
        private LabelControl LblImgPuntuacion;
        private LabelControl LblMedia;
        private LabelControl LbDescFacturaAbono;
        private LabelControl labelControl67;
        private MemoEdit TxtNotasPartesTrabajo;
        private LabelControl labelControl68;
        private DateEdit TxtFechaCaducidadExtintores;
        private PictureEdit pictureEdit7;
        public Uc_TextBox TxtCuentaContable;
        private LabelControl lblCC;
        private XtraTabPage TabSiniestros;
        private GridControl GridSiniestros;
        private GridView gvSiniestros;
        private SimpleButton BtAbrirSiniestro;
        public ImageCollection ImgSiniestros;
        private ImageComboBoxEdit CmbBase;
        private LabelControl labelControl70;
        private XtraTabPage TabArticulos;
        private SimpleButton BtModificarArticulo;
        private SimpleButton BtEliminarArticulo;
        private SimpleButton BtNuevoArticulo;
        private GridControl GridArticulos;
        private GridView gvArticulos;
        private RepositoryItemImageEdit repositoryItemImageEdit6;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private GridView gridView6;
        private Uc_TextBox TxtLibro;
        private LabelControl labelControl71;
        protected ImageCollection ImgAuditoria;
        private ChartControl chartControl1;
        private LabelControl labelControl74;
        private LabelControl labelControl73;
        private LabelControl labelControl72;
        private LabelControl labelControl69;
        private SimpleButton BtIngresosVSGastos;
        private CheckEdit ChkBloqueado;
        private LabelControl LblToleranciaSuperior;
        private LabelControl LblToleranciaInferior;
        private System.Windows.Forms.Panel PnlGraficaTolerancia;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private ImageComboBoxEdit CboAnosLavados;
        private LabelControl labelControl75;
        private ChartControl ChartGraficoLavados;
        private ChartControl ChartGraficoRepostajes;
        private LabelControl labelControl76;
        private ImageComboBoxEdit CboAnosRepostajes;
        private PictureEdit pictureEdit6;
        private CheckEdit ChkGasoilBonificable;
        private LabelControl labelControl77;
        private LabelControl labelControl78;
        private Uc_TextBox TxtPlazasAdaptadas;
        private CheckEdit ChkVehiculoTipoVTC;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit9;
        private LabelControl labelControl79;
        private DateEdit TxtFechaCaducidadEscolar;
        public ImageCollection ImgDocumentacion;
        private SimpleButton BtCargarGraficoLitros;
        private SimpleButton BtCargarGraficoMediasConsumo;
        private PictureEdit ImgNifPresentacionRVTC;

        /// <summary>
        /// Builds the controls and configures editors and grids, in the same way for both insert
        /// and edit. The constructors call it before they set any state, so nothing here may read
        /// _codVehiculo or sEstado.
        /// </summary>
        private void Frm_InicializarForm()
        {
            // Must run first, because every control field below stays null until the designer code
            // has created it.
            InitializeComponent();
            // The waiting form opened here stays up through construction and is closed only in
            // Frm_Vehiculo_Load, after LoadDatos has run.
            Utiles.Utilidades.MostrarWaitingForm();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

         
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaDescTacografo);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFinalTar);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaInicioTar);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFinGarantiaCarroceria);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFinGarantiaChasis);
            Utiles.Utilidades.AplicarMascaraFecha(TxtUltimaITV);
            Utiles.Utilidades.AplicarMascaraFecha(TxtProximaITV);
            Utiles.Utilidades.AplicarMascaraFecha(TxtUltimaTacografo);
            Utiles.Utilidades.AplicarMascaraFecha(TxtProximaTacografo);
            Utiles.Utilidades.AplicarMascaraFecha(TxtPrimeraMatriculacion);
            Utiles.Utilidades.AplicarMascaraFecha(TxtMatriculacion);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaCaducidadExtintores);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaCaducidadEscolar);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazas, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazasSentadas, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazasDePie, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazasAdaptadas, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtKms, 20);
            // The kilometre box keeps its numeric mask but is made read-only, so users cannot type
            // in it here.
            Utiles.Utilidades.BloquearTxt(TxtKms);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            // Only the driver code is editable. The description box next to it is locked against
            // typing.
            Utiles.Utilidades.BloquearTxt(TxtDesConductor);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtAltura, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtLongitud, 20);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaBaja);
            Utiles.Utilidades.AplicarMascaraImporte(TxtMediaConsumo);
            Utiles.Utilidades.AplicarMascaraImporte(TxtToleranciaMaxima);
            Utiles.Utilidades.AplicarMascaraImporte(TxtToleranciaMinima);
            Utiles.Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable, -1);

            // The column setup for these grids must run before the unbound-column handlers below
            // are attached, since the handlers serve the columns these calls define.
            AnadirColumnasLavados();
            AnadirColumnasDocumentos();
            AnadirColumnasSeguros();
            AnadirColumnasIncidencias();
            AnadirColumnasAlarmas();
            AnadirColumnasDotacion();

            // Unbound grid columns show no values unless CustomUnboundColumnData supplies them.
            // These handlers are attached once here, and attaching them again would run each one
            // twice per cell.
            gvConsultaSeguros.CustomUnboundColumnData += gvConsultaSeguros_CustomUnboundColumnData;
            gvAlarmas.CustomUnboundColumnData += gvAlarmas_CustomUnboundColumnData;
            gvTacografos.CustomUnboundColumnData += gvTacografos_CustomUnboundColumnData;
            // This tooltip is set from its own translation key after the form-wide language pass.
            ImgNifPresentacionRVTC.ToolTip = Utiles.Utilidades.Traducir("tNifPresentacionRVTC");
        }

        /// <summary>
        /// Opens an existing vehicle for editing. Its code is kept for loading and is locked on
        /// screen.
        /// </summary>
        public Frm_Vehiculo(int p_CodVehiculo)
        {
            Frm_InicializarForm();
            // Set after initialization and before the Load event, so LoadDatos, which runs at Load
            // time, sees the vehicle code.
            this._codVehiculo = p_CodVehiculo;
            this.sEstado = "UPDATE";
            // The vehicle code identifies the record being edited, so it is read-only in update
            // mode. This call must come after initialization, because TxtCodigo does not exist
            // before then.
            Utiles.Utilidades.BloquearTxt(TxtCodigo);

        }
        /// <summary>
        /// Opens an empty form for a new vehicle. TxtCodigo stays editable, and _codVehiculo stays
        /// 0.
        /// </summary>
        public Frm_Vehiculo()
        {
            Frm_InicializarForm();
            this.sEstado = "INSERT";
        }
        /// <summary>
        /// Loads the data once the handle exists and the form is about to show. Only after that is
        /// the waiting form closed, the one opened during construction.
        /// </summary>
        private void Frm_Vehiculo_Load(object sender, EventArgs e)
        {
            LoadDatos();
            // This comes after LoadDatos so that the wait indicator covers the whole first load.
            Utiles.Utilidades.CerrarWaitingForm();
        }
    }
}
