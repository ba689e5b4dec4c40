/*
 * Builds a dialog for creating or editing one service record that belongs to a presupuesto. The
 * constructor that runs picks the mode. Both constructors first call Frm_InicializarForm, which
 * creates the designer controls, applies language and focus styling, puts input masks on fields
 * and locks display-only boxes. It then lays out the columns of the documents, characteristics,
 * driver characteristics, states, amounts and totals grids, and enables some controls only when
 * the company has the matching module. The amounts grid fills its "AGRUPADO" image column on
 * demand through GvImportes_CustomUnboundColumnData, which reads each row's CONCEPTO_AGRUPADO
 * flag.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Security.Policy;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        public int iUltimoIdInsertado; //variable para guardar el identificador del registro que se acaba de crear en la tabla
        /// <summary>
        /// Both constructors set this from their first argument.
        /// </summary>
        public int codPresupuesto;
        /// <summary>
        /// Only the update constructor assigns this, so in insert mode it keeps its default of 0.
        /// </summary>
        public int codServicio;

        //variables a las que se asignan los valores de la fecha de salida y llegada una vez cargado el presupuesto
        DateTime OriginalFechaSalida;
        DateTime OriginalFechaLlegada;

        PresupuestoServicio objOld;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", written once by the constructor after Frm_InicializarForm
        /// has run.
        /// </summary>
        string sEstado;
        bool caracteristicasModificadas; //variable para saber si se han modificado las características que necesitan tarifa

        /// <summary>
        /// These controls are created by InitializeComponent, so no code may touch them before
        /// Frm_InicializarForm has run; both constructors call it first for that reason.
        /// </summary>
        private DateEdit TxtFechaSalida;
        private LabelControl labelControl3;
        private DateEdit TxtFechaLlegada;
        private LabelControl labelControl1;
        public Uc_TextBox TxtNumVehiculos;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        public Uc_TextBox TxtNumPlazas;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        public Uc_TextBox TxtRefServicio;
        private LabelControl LbReferencia;
        public Uc_TextBox TxtVehiculoModelo;
        private LabelControl labelControl9;
        public Uc_TextBox TxtKms;
        private LabelControl labelControl10;
        public Uc_TextBox TxtDescripcion;
        private LabelControl labelControl11;
        public Uc_TextBox TxtPoblacionSalida;
        private LabelControl labelControl12;
        private MemoEdit TxtLugarSalida;
        private MemoEdit TxtDescripcionItinerario;
        private LabelControl labelControl13;
        private MemoEdit TxtLugarLlegada;
        private LabelControl labelControl14;
        private CheckEdit Chk_NoImprimir;
        private CheckEdit ChkImprimirCartel;
        public Uc_TextBox TxtNombreGrupo;
        private LabelControl labelControl15;
        public Uc_TextBox TxtCodVehiculoTipo;
        private LabelControl labelControl16;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        public Uc_TextBox TxtNumVuelo;
        private LabelControl labelControl20;
        public Uc_TextBox TxtDescVehiculoTipo;
        private XtraTabControl Tabs;
        private XtraTabPage TabDocumentos;
        private XtraTabPage TabCaracteristicas;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private CheckEdit ChkRecordarServicio;
        private SimpleButton BtBuscarReferencia;
        private XtraTabPage TabItinerario;
        public Uc_TextBox TxtPoblacionLlegada;
        private LabelControl labelControl23;
        private GridControl GridDocumentacion;
        private GridView gvDocumentacion;
        private SimpleButton BtModificarDocumentacion;
        private SimpleButton BtEliminarDocumentacion;
        private SimpleButton BtNuevoDocumentacion;
        private SimpleButton BtDestinoHabituales1;
        private SimpleButton BtDestinoHabituales2;
        private SimpleButton BtAmpliarDetalle;
        private Panel PanelDescripcionAmpliada;
        private MemoEdit TxtDescripcionAmpliacion;
        private Label LBDescripcionAmpliada;
        private SimpleButton BtBuscarTipoVehiculo;
        private TimeEdit TxtHoraPresentacion;
        private TimeEdit TxtHoraLlegada;
        private TimeEdit TxtHoraSalida;
        private GridControl GridCaracteristicas;
        private GridView gvCaracteristicas;
        private SimpleButton BtRellenarItinerario;
        private ImageCollection ImgListCaracteristicas;
        private XtraTabPage TabImportes;
        private XtraTabPage TabOtros;
        private LabelControl labelControl21;
        private MemoEdit TxtComentarios;
        private SimpleButton BtBuscarTipoIne;
        public Uc_TextBox TxtDescIne;
        public Uc_TextBox TxtCodIne;
        private LabelControl labelControl26;
        private LabelControl labelControl22;
        public Uc_TextBox TxtCodServicioTipo;
        public Uc_TextBox TxtDescServicioTipo;
        private SimpleButton BtBuscarTipoServicio;
        private GridControl GridImportesTotales;
        private GridView gvImportesTotales;
        private RepositoryItemImageEdit repositoryItemImageEdit6;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private TextEdit TxtTotal;
        private LabelControl labelControl24;
        private TextEdit TxtTotalIVA;
        private LabelControl labelControl25;
        private TextEdit TxtTotalBaseImponible;
        private LabelControl labelControl27;
        private GridControl GridImportes;
        private GridView gvImportes;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private SimpleButton BtModificarImporte;
        private SimpleButton BtEliminarImporte;
        private SimpleButton BtNuevoImporte;
        private SimpleButton BtDescuento;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit11;
        private TextEdit TxtSumaImportes;
        private LabelControl labelControl34;
        private PictureEdit pictureEdit12;
        private SimpleButton BtPanelDescripcionAmpliada;
        private PictureEdit pictureEdit5;
        private CheckEdit ChkUnificarConceptos;
        private PictureEdit pictureEdit6;
        private LabelControl labelControl8;
        private PictureEdit pictureEdit7;
        private SimpleButton BtTarifa;
        private XtraTabPage TabInfoPresupuesto;
        private LabelControl labelControl31;
        public Uc_TextBox TxtCodCliente;
        public Uc_TextBox TxtEmail;
        public Uc_TextBox TxtProvincia;
        public Uc_TextBox TxtDomicilio;
        public Uc_TextBox TxtTelefono;
        public Uc_TextBox TxtCodPostal;
        public Uc_TextBox TxtAlaAtencion;
        private LabelControl labelControl29;
        public Uc_TextBox TxtFax;
        private LabelControl labelControl30;
        private LabelControl labelControl32;
        public Uc_TextBox TxtMovil;
        private LabelControl labelControl33;
        private LabelControl labelControl35;
        public Uc_TextBox TxtNIF;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        public Uc_TextBox TxtPoblacion;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        public Uc_TextBox TxtDesCliente;
        private LabelControl labelControl40;
        public Uc_TextBox TxtCodigo;
        private LabelControl labelControl17;
        private MemoEdit TxtAnotaciones;
        private MemoEdit TxtAnotacionesCliente;
        private LabelControl labelControl41;
        private LabelControl labelControl28;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private GridControl GridCaracteristicasConductor;
        private GridView gvCaracteristicasConductor;
        public Uc_TextBox TxtUnificarConceptosDescripcion;
        private CheckEdit ChkMostrarEnCargaDeTrabajo;
        private SimpleButton BtIntercambiarSalidaLlegada;
        private ImageComboBoxEdit CmbBase;
        private LabelControl labelControl70;
        private ImageCollection ImgListTotal;
        private SimpleButton BtCargaTrabajoTipoVehiculo;
        private SimpleButton BtCargaTrabajo;
        private LabelControl LbTipoServicioROTT;
        private ImageComboBoxEdit CboTipoServicioParte;
        private Uc_TextBox TxtCodMunicipioOrigen;
        private SimpleButton BtBuscarMunicipoOrigen;
        private Uc_TextBox TxtCodMunicipioDestino;
        private SimpleButton BtBuscarMunicipoDestino;
        private SimpleButton BtImportarConceptos;
        private PictureEdit pictureEdit8;
        private SimpleButton BtOcupacionTipoVehiculo;
        private SimpleButton BtConceptosAgrupados;
        private TextEdit TxtCoordYSalida;
        private TextEdit TxtCoordXSalida;
        private TextEdit TxtCoordYLlegada;
        private TextEdit TxtCoordXLlegada;
        private SimpleButton BtGeolocalizacionSalida;
        private SimpleButton BtGeolocalizacionLlegada;
        private SimpleButton BtGoogleDirecciones;
        private PictureEdit ImgLugarLlegadaGeolocalizado;
        private ToolTipController ToolTipImagen;
        private PictureEdit ImgLugarSalidaGeolocalizado;
        private SimpleButton BtTarifa_1;
        private GridControl GridEstados;
        private GridView gvEstados;
        private LabelControl labelControl54;
        private LabelControl labelControl53;
        private PictureEdit ImgAltaDemandaSalida;

        /// <summary>
        /// The flag starts false and all four tariff codes start at -1; nothing shown here changes
        /// them.
        /// </summary>
        private bool TarifaSeleccionada = false;
        private int tarifaSeleccionada_CodTarifa = -1;
        private int tarifaSeleccionada_CodTarifaTipoServicio = -1;
        private int tarifaSeleccionada_CodTarifaServicio = -1;
        private int tarifaSeleccionada_CodVehiculoTipo = -1;

        /// <summary>
        /// Both public strings start as String.Empty rather than null.
        /// </summary>
        public string sErrorAlCargar = String.Empty;
        public string sOrigenError = String.Empty;

        private System.ComponentModel.IContainer components = null;

        //si estado INSERT
        public Frm_PresupuestoItinerario(int iCodPresupuesto)
        {
            // Initialization must precede the lines below, because the tab pages they hide only
            // exist once InitializeComponent has run.
            Frm_InicializarForm();
            sEstado = "INSERT";
            this.codPresupuesto = iCodPresupuesto;
            // Only insert mode hides the documents and characteristics tabs; the update
            // constructor leaves both as the designer set them.
            TabDocumentos.PageVisible = false;
            TabCaracteristicas.PageVisible = false;
        }
        //si estado UPDATE
        public Frm_PresupuestoItinerario(int iCodPresupuesto, int iCodServicio)
        {
            // Same initialization as the insert constructor, but the tabs stay visible and the
            // service code is also stored.
            Frm_InicializarForm();
            sEstado = "UPDATE";
            this.codPresupuesto = iCodPresupuesto;
            this.codServicio = iCodServicio;
        }

        //inicializamos
        private void Frm_InicializarForm()
        {
            // Creates every control field. All mask, lock and grid-column calls after it depend on
            // those instances existing.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Each editor gets the helper that matches its data: numeric for counts and codes,
            // importe for money totals, fecha and hora for dates and times. TxtKms alone uses the
            // integer mask.
            Utilidades.AplicarMascaraNumerico(TxtNumPlazas);
            Utilidades.AplicarMascaraNumerico(TxtNumVehiculos);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculoTipo);
            Utilidades.AplicarMascaraNumerico(TxtCodIne);

            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalBaseImponible);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtSumaImportes);

            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);

            Utilidades.AplicarMascaraEntero(TxtKms);

            // These boxes are locked through BloquearTxt. The three description boxes sit beside
            // the editable code boxes TxtCodVehiculoTipo, TxtCodServicioTipo and TxtCodIne, and
            // the three totals are display fields.
            Utilidades.BloquearTxt(TxtDescVehiculoTipo);
            Utilidades.BloquearTxt(TxtDescServicioTipo);
            Utilidades.BloquearTxt(TxtDescIne);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtTotalBaseImponible);

            // iCont is a running column position, reset to 0 before each grid. Each iCont++ passes
            // the current value and then advances it, so columns are numbered in call order. For
            // gvDocumentacion that gives DESCRIPCION 0, CATEGORIA 1, FECHA 2, COD_DOCUMENTO 3 and
            // ID_GUID 4. The last two pass false and an empty caption.
            int iCont = 0;
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iCont++, 320);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), iCont++, 150);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), iCont++, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", "", iCont++, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", iCont++, 1, false);

            iCont = 0;
            // The characteristics grid keeps its code in COD_CARACTERISTICA with false passed.
            // IMGVALOR is an image column whose data is supplied by the handler attached further
            // down.
            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), iCont++, 10, false);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iCont++, 100);
            Utilidades.AnadirColumna(gvCaracteristicas, "VALOR", Utilidades.Traducir("tDescripcion"), iCont++, 50, false);
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMGVALOR", Utilidades.Traducir("tRequerido"), iCont++, 20);

            iCont = 0;
            // The driver characteristics grid has the same layout as the characteristics grid,
            // with NUM in place of VALOR and an empty literal as the image column caption.
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "COD_CARACTERISTICA", "", iCont++, 10, false);
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iCont++, 100);
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "NUM", "", iCont++, 50, false);
            Utilidades.AnadirColumnaImagen(gvCaracteristicasConductor, "IMGVALOR", Utilidades.Traducir("tLiteralVacio"), iCont++, 20);



            iCont = 0;
            // The first three state columns pass false, and COLORDISPLAY is the only column here
            // given two extra true arguments.
            Utilidades.AnadirColumna(gvEstados, "COD_SERVICIO_ESTADO", String.Empty, iCont++, 20, false);
            Utilidades.AnadirColumna(gvEstados, "COLOR", String.Empty, iCont++, 50, false);
            Utilidades.AnadirColumna(gvEstados, "NUM", String.Empty, iCont++, 50, false);
            Utilidades.AnadirColumna(gvEstados, "COLORDISPLAY", Utilidades.Traducir("tColor"), iCont++, 40, true, true);
            Utilidades.AnadirColumna(gvEstados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iCont++, 100);
            Utilidades.AnadirColumnaImagen(gvEstados, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), iCont++, 20);

            iCont = 0;
            // COD_CONCEPTO and CONCEPTO_AGRUPADO pass false. The AGRUPADO image column does not
            // display CONCEPTO_AGRUPADO directly; GvImportes_CustomUnboundColumnData derives its
            // icon from it.
            Utilidades.AnadirColumna(gvImportes, "COD_CONCEPTO", "", iCont++, 3, false);
            Utilidades.AnadirColumna(gvImportes, "CONCEPTO_AGRUPADO", "", iCont++, 3, false);
            Utilidades.AnadirColumna(gvImportes, "CONCEPTO", Utilidades.Traducir("tConcepto"), iCont++, 150);
            Utilidades.AnadirColumnaImporte(gvImportes, "IMPORTE", Utilidades.Traducir("tImporte"), iCont++, 50);
            Utilidades.AnadirColumna(gvImportes, "POR_IVA", Utilidades.Traducir("tIVA"), iCont++, 50);
            Utilidades.AnadirColumnaImagen(gvImportes, "AGRUPADO", Utilidades.Traducir("tAgrupado"), iCont++, 10);
            // The handler is attached only after the columns exist. It must stay attached, or the
            // AGRUPADO column would show no icons.
            gvImportes.CustomUnboundColumnData += GvImportes_CustomUnboundColumnData;

            iCont = 0;
            // The totals grid has three columns: base amount, IVA rate and IVA amount. The two
            // amounts use the importe column helper.
            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), iCont++, 50);
            Utilidades.AnadirColumna(gvImportesTotales, "POR_IVA", Utilidades.Traducir("tIVA"), iCont++, 50);
            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), iCont++, 50);



            // Attaches the handler that supplies values for the characteristics grid's unbound
            // image column.
            gvCaracteristicas.CustomUnboundColumnData += gvCaracteristicas_CustomUnboundColumnData;

            // Only companies with the REFERENCIA_SERVICIOS module get a numeric reference limited
            // to 4 characters, so typing 12345 stops at 1234. Without the module, TxtRefServicio
            // keeps the designer's settings. A new ConsultaModulosAcceso instance is created for
            // each check.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.REFERENCIA_SERVICIOS, Globals.ID_COMPANY))
            {
                Utilidades.AplicarMascaraNumerico(TxtRefServicio);
                TxtRefServicio.Properties.MaxLength = 4;
            }

            // The origin and destination municipality search buttons are shown only when the
            // company has the TABLA_MUNICIPIOS module. Otherwise they keep the visibility set in
            // the designer.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TABLA_MUNICIPIOS, Globals.ID_COMPANY))
            {
                BtBuscarMunicipoOrigen.Visible = true;
                BtBuscarMunicipoDestino.Visible = true;
            }
        }

        /// <summary>
        /// The grid calls this for cells of unbound columns. Only "AGRUPADO" is handled, and any
        /// other column leaves e.Value untouched. The value is read by ListSourceRowIndex, the
        /// row's position in the underlying data source rather than its on-screen position, so the
        /// icon stays with the right concept after sorting or filtering. The icon comes from
        /// ImgListCaracteristicas, the same image collection the characteristics grid uses.
        /// </summary>
        private void GvImportes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "AGRUPADO")
            {
                // Reads the raw flag from the same data-source row as the cell being painted.
                var valor = gvImportes.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONCEPTO_AGRUPADO");
                // The DBNull check must come before the conversion, because Convert.ToBoolean
                // throws InvalidCastException on DBNull.Value. A DBNull or false flag leaves
                // e.Value unset, so the cell stays blank, and a true flag shows the check icon.
                if (valor != DBNull.Value && Convert.ToBoolean(valor))
                    e.Value = ImgListCaracteristicas.Images["2_icons8_ok_16px.png"];
            }

        }
    }
}
