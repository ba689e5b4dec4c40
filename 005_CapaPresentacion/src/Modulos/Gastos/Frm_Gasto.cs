/*
 * Builds a DevExpress editing form for one expense record: two constructors put it in insert or
 * update mode, and both share InitForm to apply masks, lock read-only editors and define the
 * columns of the vencimientos, documentos, totals, albaranes, vehículos and conductores grids.
 * Three CustomUnboundColumnData handlers turn the status codes in each row into icons from
 * ImgEstadosVencimientos. GastoPendiente and GastoContabilizacion only copy their arguments into
 * private fields (GastoPendiente also sets tipologia), so callers use them after construction. The
 * mode string, the gp_ fields and the movement fields are the state these members share.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Drawing;
using System.Numerics;
using System.Windows.Forms;
using HiQPdf;
using System.Security.Cryptography;
using Google.Cloud.Storage.V1;
using Rectangle = System.Drawing.Rectangle;
using Point = System.Drawing.Point;
using System.Web;
using Newtonsoft.Json;
using System.Runtime.Remoting.Contexts;
using Capa_Presentacion.Modulos.Taller;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet.Commands;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {
        #region FICHERO
        /// <summary>
        /// Every value assigned through this property is first passed through
        /// Utilidades.QuitarCaracteresEspeciales, and the getter returns the stored value
        /// unchanged. A write straight to _nombreOriginal skips that cleaning, so assignments
        /// should go through the property.
        /// </summary>
        private string NombreOriginal
        {
            get
            {
                return _nombreOriginal;
            }
            set
            {
                _nombreOriginal = Utilidades.QuitarCaracteresEspeciales(value);
            }
        }
        #endregion

        #region VARIABLES
        /// <summary>
        /// Key of the expense being edited. Only the (COD_GASTO, COD_EMPRESA) constructor sets it;
        /// in insert mode it keeps the int default of 0.
        /// </summary>
        public int COD_GASTO;
        /// <summary>
        /// Company of the expense. It is set by the update constructor, which also uses it to
        /// preselect CmbEmpresa. The parameterless constructor leaves it at 0 and preselects
        /// Globals.Empresa_Activa instead.
        /// </summary>
        public int COD_EMPRESA;
        /// <summary>
        /// Starts at 0 and is not changed by any member here; GastoPendiente writes
        /// gp_COD_SERV_DISCRE, not this field.
        /// </summary>
        public int COD_SERV_DISCRE = 0;
        /// <summary>
        /// Starts as an empty string, not null, so it can be compared or concatenated without a
        /// null check.
        /// </summary>
        public string SERIE_FACT = string.Empty;
        public string PAGADO;
        /// <summary>
        /// Both this field and cod_conductor_inicial start at 0 and are public, so a caller can set
        /// them after construction.
        /// </summary>
        public int cod_vehiculo_inicial = 0;
        public int cod_conductor_inicial = 0;
        /// <summary>
        /// Mode flag holding the literal "INSERT" or "UPDATE", set by whichever constructor runs.
        /// Code that branches on it must compare against exactly these strings.
        /// </summary>
        string estado;
        /// <summary>
        /// Nullable, so "no tipología chosen" (null) is distinct from every Aplica value.
        /// GastoPendiente sets it to Aplica.Discre.
        /// </summary>
        public Aplica? tipologia = null;
        public bool gasto_por_concepto = false;

        /// <summary>
        /// Together with the other gp_ fields, -1 (or an empty string for the serie) means
        /// GastoPendiente has not been called. That call overwrites all six fields at once.
        /// </summary>
        private int gp_ID_REGISTRO = -1;
        private int gp_COD_SERV_DISCRE = -1;
        private string gp_SERIE_FACT = string.Empty;
        private int gp_COD_GASTO_CONCEPTO = -1;
        private int gp_COD_CONDUCTOR = -1;
        private int gp_COD_CATEGORIA_DOCUMENTO = -1;
        /// <summary>
        /// Empty string and DateTime.MinValue are the "not provided" values until
        /// GastoContabilizacion fills this field, _fechaMovimiento and _importeAConciliar.
        /// </summary>
        private string _descripcionMovimiento = string.Empty;
        private DateTime _fechaMovimiento = DateTime.MinValue;
        private string Prefijo = "GAS_";

        private System.Drawing.Image foto;
        //CONTABILIZACION
        private decimal _importeAConciliar = 0;

        string Ruta;
        /// <summary>
        /// Backing store for NombreOriginal; it holds the cleaned name only when written through
        /// that property.
        /// </summary>
        string _nombreOriginal;
        /// <summary>
        /// Holds -1 until something assigns it; the same "not set" convention as the gp_ fields.
        /// </summary>
        int COD_ACTIVIDAD_PRECARGA = -1;
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabPage TabDocumentosRelacionados;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDes_Proveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.SimpleButton BtModificar_Documentos;
        private DevExpress.XtraEditors.SimpleButton BtEliminar_Documentos;
        private DevExpress.XtraEditors.SimpleButton BtAnadir_Documentos;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtOrdenTaller;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Proveedor;
        private DevExpress.XtraEditors.SimpleButton BtModificar_Vencimiento;
        private DevExpress.XtraEditors.SimpleButton BtEliminar_Vencimiento;
        private DevExpress.XtraEditors.SimpleButton BtAnadir_Vencimiento;
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVencimientos;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraGrid.GridControl GridGastoTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtModificarGastoImporte;
        private DevExpress.XtraEditors.SimpleButton BtEliminarGastoImporte;
        private DevExpress.XtraEditors.SimpleButton BtNuevoGastoImporte;
        private DevExpress.XtraGrid.GridControl GridGastoImporte;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.Utils.ImageCollection ImgEstadosVencimientos;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraTab.XtraTabPage TabConceptos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraTab.XtraTabPage TabVencimientos;
        private DevExpress.XtraEditors.MemoEdit MeNotas;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        public DevExpress.XtraTab.XtraTabControl Tabs;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.SimpleButton BtCancelar;
        public DevExpress.XtraEditors.SimpleButton BtAceptar;
        public DevExpress.XtraEditors.LabelControl LbOrdenTaller;
        public DevExpress.XtraEditors.DateEdit TxtFinGarantia;
        public DevExpress.XtraEditors.DateEdit TxtFacturaFecha;
        public DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        public DevExpress.XtraEditors.SimpleButton BtBuscarOrdenTaller;
        public DevExpress.XtraEditors.SimpleButton BtNuevoProveedor;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasto;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.LabelControl LbEstadoPago;
        public DevExpress.XtraEditors.DateEdit TxtFechaGasto;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtMostrarFichero;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ChkFechaFinGarantiaActiva;
        private DevExpress.XtraEditors.SimpleButton BtMostrarFicheroGastoPendiente;
        private DevExpress.XtraEditors.SimpleButton BtImprimirWellaNia;
        private DevExpress.XtraEditors.SimpleButton BtVerServicio;
        private DevExpress.XtraEditors.CheckEdit ChkPagadoConductor;
        private DevExpress.XtraEditors.DateEdit TxtFechaLiquidadoConductor;
        public DevExpress.XtraEditors.LabelControl LblFechaLiquidadoConductor;
        private DevExpress.Utils.FlyoutPanelControl PanelGastoOtraEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit ChkContabilizado;
        private DevExpress.XtraEditors.DateEdit TxtFechaHoraTraspaso;
        private DevExpress.XtraEditors.TextEdit TxtUsuarioTraspaso;
        private DevExpress.XtraEditors.SimpleButton BtDescontabilizar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodUsuarioTraspaso;
        private DevExpress.XtraTab.XtraTabPage TabAlbaranes;
        private DevExpress.XtraGrid.GridControl GridAlbaranes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlbaranes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        private DevExpress.XtraEditors.SimpleButton BtActividadModificar;
        private DevExpress.XtraEditors.SimpleButton BtActividadEliminar;
        private DevExpress.XtraEditors.SimpleButton BtActividadNuevo;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private DevExpress.XtraEditors.LabelControl LblImporteAlbaranes;
        private DevExpress.XtraEditors.LabelControl LblInfoImporteAlbaranes;
        private DevExpress.XtraEditors.LabelControl LblTotalFactura;
        private DevExpress.XtraEditors.CheckEdit ChkTraspasableContabilidad;
        private DevExpress.XtraEditors.LabelControl LblConductorPagado;
        private DevExpress.XtraTab.XtraTabPage TabVehiculos;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraEditors.SimpleButton BtModificar_Vehiculos;
        private DevExpress.XtraEditors.SimpleButton BtEliminar_Vehiculos;
        private DevExpress.XtraEditors.SimpleButton BtAnadir_Vehiculos;
        private DevExpress.XtraTab.XtraTabPage TabConductores;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.SimpleButton BtModificar_Conductores;
        private DevExpress.XtraEditors.SimpleButton BtEliminar_Conductores;
        private DevExpress.XtraEditors.SimpleButton BtAnadir_Conductores;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotalImporte_Vehiculos;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotalImporte_Conductores;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodGastoConcepto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescGastoConcepto;
        public DevExpress.XtraEditors.SimpleButton BtBuscarGastoConcepto;
        public DevExpress.XtraEditors.LabelControl LbGastoConcepto;
        private DevExpress.XtraEditors.SimpleButton BtTipoGastoConcepto;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipologia;
        public DevExpress.XtraEditors.LabelControl LbAplicaA;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.SimpleButton BtEliminarOrdenTaller;
        private System.Windows.Forms.WebBrowser wbVistaPrevia;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        public DevExpress.XtraEditors.LabelControl LblNombreFichero;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
        private DevExpress.XtraEditors.PictureEdit ImgArrastraSueltaArchivo;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarFichero;
        private DevExpress.XtraEditors.SplitContainerControl sccMain;
        private DevExpress.XtraEditors.SplitContainerControl sccInputsGridBotonesAbajo;
        private DevExpress.XtraEditors.SplitContainerControl sccInputsGrid;
        private DevExpress.XtraTab.XtraTabPage TabContabilidad;
        public DevExpress.XtraEditors.PictureEdit pictureEdit8;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Insert-mode constructor. After the shared setup it preselects Globals.Empresa_Activa in
        /// CmbEmpresa. It then gives CboTipologia its two items and lets it be left empty.
        /// </summary>
        public Frm_Gasto()
        {
            InitForm();
            estado = "INSERT";
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);
            // The stored value is the first character of the enum member's name, so
            // Aplica.Vehiculo becomes "V" and, on the next line, Aplica.Conductor becomes "C". Two
            // Aplica members whose names start with the same letter would get the same combo
            // value.
            Utilidades.AnadirItemCombo(CboTipologia, Utilidades.Traducir("tVehiculo"), Convert.ToString(Aplica.Vehiculo).Substring(0, 1));
            Utilidades.AnadirItemCombo(CboTipologia, Utilidades.Traducir("tConductor"), Convert.ToString(Aplica.Conductor).Substring(0, 1));
            // Lets CboTipologia hold no selection, matching the nullable tipologia field.
            Utilidades.ComboPermitirNulo(CboTipologia);
        }

        /// <summary>
        /// Update-mode constructor. The parameters share the fields' names, hence the this.
        /// qualifiers. The company passed in, not Globals.Empresa_Activa, is preselected in
        /// CmbEmpresa. The CboTipologia setup repeats the insert constructor exactly.
        /// </summary>
        public Frm_Gasto(int COD_GASTO, int COD_EMPRESA)
        {
            InitForm();
            estado = "UPDATE";
            this.COD_GASTO = COD_GASTO;
            this.COD_EMPRESA = COD_EMPRESA;
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, COD_EMPRESA);
            Utilidades.AnadirItemCombo(CboTipologia, Utilidades.Traducir("tVehiculo"), Convert.ToString(Aplica.Vehiculo).Substring(0, 1));
            Utilidades.AnadirItemCombo(CboTipologia, Utilidades.Traducir("tConductor"), Convert.ToString(Aplica.Conductor).Substring(0, 1));
            Utilidades.ComboPermitirNulo(CboTipologia);
        }

        /// <summary>
        /// Setup shared by both constructors. InitializeComponent must run first because every
        /// later call works on the controls it creates, and the grids' columns are cleared and
        /// rebuilt here. The event handlers are attached at the end, once per form instance, since
        /// each constructor calls this method exactly once.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            // Opens the waiting form before the slower setup work (translation, styles, grid
            // columns) starts.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The four date editors get a date-only mask, while TxtFechaHoraTraspaso gets a
            // date-and-time mask because the transfer is recorded with its time.
            Utilidades.AplicarMascaraFecha(TxtFacturaFecha);
            Utilidades.AplicarMascaraFecha(TxtFinGarantia);
            Utilidades.AplicarMascaraFecha(TxtFechaGasto);
            Utilidades.AplicarMascaraFecha(TxtFechaLiquidadoConductor);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaHoraTraspaso);

            // The code fields, including the expense code and the taller order, get the same
            // numeric mask, each called with 20.
            Utilidades.AplicarMascaraNumerico(TxtCod_Proveedor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtOrdenTaller, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodGastoConcepto, 20);

            // Every amount editor, both the editable sum and the computed totals, gets the amount
            // mask so all figures display alike.
            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(TxtBaseImponible);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtTotalImporte_Vehiculos);
            Utilidades.AplicarMascaraImporte(TxtTotalImporte_Conductores);


            // These editors are locked for input: the provider description, the taller order, the
            // base, IVA and total amounts, the expense code, the company, the transfer user and
            // time, and the vehicle and driver totals. Because CmbEmpresa is locked, the company
            // chosen by the constructor cannot be changed in the form.
            Utilidades.BloquearTxt(TxtDes_Proveedor);
            Utilidades.BloquearTxt(TxtOrdenTaller);
            Utilidades.BloquearTxt(TxtBaseImponible);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(CmbEmpresa);
            Utilidades.BloquearTxt(TxtUsuarioTraspaso);
            Utilidades.BloquearTxt(TxtFechaHoraTraspaso);
            Utilidades.BloquearTxt(TxtTotalImporte_Vehiculos);
            Utilidades.BloquearTxt(TxtTotalImporte_Conductores);

            // cont gives each column its position: cont++ passes the current value and then adds
            // one. In gvVencimientos, ID_VENCIMIENTO gets 0, PAGADO 1, FECHA 2 and so on up to
            // IMGPAGADO at 6. It is reset to 0 before each grid.
            int cont = 0;
            gvVencimientos.Columns.Clear();
            gvVencimientos.OptionsView.ShowAutoFilterRow = false;
            // ID_VENCIMIENTO and PAGADO have no caption and are passed false. PAGADO is still
            // needed, because gvVencimientos_CustomUnboundColumnData reads it by field name to
            // choose the IMGPAGADO icon.
            Utilidades.AnadirColumna(gvVencimientos, "ID_VENCIMIENTO", string.Empty, cont++, 0, false);
            Utilidades.AnadirColumna(gvVencimientos, "PAGADO", string.Empty, cont++, 0, false);
            Utilidades.AnadirColumnaFecha(gvVencimientos, "FECHA", Utilidades.Traducir("tFecha"), cont++, 10);
            Utilidades.AnadirColumnaImporte(gvVencimientos, "IMPORTE", Utilidades.Traducir("tImporte"), cont++, 20);
            Utilidades.AnadirColumna(gvVencimientos, "FORMA_PAGO", Utilidades.Traducir("tFormaDePago"), cont++, 20);
            Utilidades.AnadirColumna(gvVencimientos, "COD_IBAN", Utilidades.Traducir("tIBAN"), cont++, 200, true, true);
            // IMGPAGADO has no data of its own; its cell value comes from
            // gvVencimientos_CustomUnboundColumnData, which is attached at the end of InitForm.
            Utilidades.AnadirColumnaImagen(gvVencimientos, "IMGPAGADO", Utilidades.Traducir("tPagado"), cont++, 10);

            cont = 0;
            gvDocumentos.Columns.Clear();
            gvDocumentos.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), cont++, 50);
            Utilidades.AnadirColumna(gvDocumentos, "CATEGORIA", Utilidades.Traducir("tCategoria"), cont++, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utilidades.Traducir("tFecha"), cont++, 50);
            // COD_DOCUMENTO and ID_GUID carry identifiers for each document row. They have no
            // caption and are passed false, so the visible columns are description, category and
            // date.
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", string.Empty, cont++, 10, false);
            Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", string.Empty, cont++, 1, false);

            // gvGastoImporte's columns are built by AnadirColumnasGastoImporte rather than inline
            // like the other grids.
            AnadirColumnasGastoImporte();

            cont = 0;
            gvGastoTotales.Columns.Clear();
            gvGastoTotales.OptionsView.ShowAutoFilterRow = false;
            // The totals grid has three columns: base amount, IVA rate and IVA amount. Only the
            // two amount columns use the amount format; POR_IVA is added as a plain column.
            Utilidades.AnadirColumnaImporte(gvGastoTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), cont++, 50);
            Utilidades.AnadirColumna(gvGastoTotales, "POR_IVA", Utilidades.Traducir("tIVA"), cont++, 50);
            Utilidades.AnadirColumnaImporte(gvGastoTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), cont++, 50);

            cont = 0;
            gvAlbaranes.Columns.Clear();
            // COD_TALLER_PEDIDO and COD_TALLER_RECEPCION both use the tCodigo caption and are
            // passed false. The same applies to COD_GASTO and COD_EMPRESA at the end of the list.
            Utilidades.AnadirColumna(gvAlbaranes, "COD_TALLER_PEDIDO", Utilidades.Traducir("tCodigo"), cont++, 5, false);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_TALLER_RECEPCION", Utilidades.Traducir("tCodigo"), cont++, 5, false);
            Utilidades.AnadirColumna(gvAlbaranes, "NUM_ALBARAN", Utilidades.Traducir("tNumAlbaran"), cont++, 105);
            Utilidades.AnadirColumnaFechaYHora(gvAlbaranes, "FECHA", Utilidades.Traducir("tFecha"), cont++, 105);
            Utilidades.AnadirColumna(gvAlbaranes, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), cont++, 105);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_GASTO", Utilidades.Traducir("tGasto"), cont++, 60, false);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), cont++, 60, false);

            cont = 0;
            gvVehiculos.Columns.Clear();
            // IMG_ESTADO is placed first and ESTADO right after it with false;
            // GvVehiculos_CustomUnboundColumnData reads ESTADO to draw the IMG_ESTADO icon.
            Utilidades.AnadirColumnaImagen(gvVehiculos, "IMG_ESTADO", Utilidades.Traducir("tEstado"), cont++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "ESTADO", Utilidades.Traducir("tLiteralVacio"), cont++, 20, false);
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), cont++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), cont++, 120);
            Utilidades.AnadirColumna(gvVehiculos, "MARCA", Utilidades.Traducir("tMarca"), cont++, 100);
            Utilidades.AnadirColumna(gvVehiculos, "MODELO", Utilidades.Traducir("tModelo"), cont++, 100);
            Utilidades.AnadirColumnaImporte(gvVehiculos, "IMPORTE", Utilidades.Traducir("tImporte"), cont++, 100);
            // The IMPORTE cells are tinted LemonChiffon to set them apart from the other columns;
            // the conductores grid does the same below.
            gvVehiculos.Columns["IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;

            cont = 0;
            gvConductores.Columns.Clear();
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_ESTADO", Utilidades.Traducir("tEstado"), cont++, 20);
            Utilidades.AnadirColumna(gvConductores, "ESTADO", Utilidades.Traducir("tLiteralVacio"), cont++, 20, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), cont++, 20);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), cont++, 120);
            Utilidades.AnadirColumnaImporte(gvConductores, "IMPORTE", Utilidades.Traducir("tImporte"), cont++, 100);
            gvConductores.Columns["IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;

            // The handlers are attached after the columns exist. Each one only assigns a cell
            // value when its grid asks for the image column.
            gvVencimientos.CustomUnboundColumnData += gvVencimientos_CustomUnboundColumnData;
            gvVehiculos.CustomUnboundColumnData += GvVehiculos_CustomUnboundColumnData;
            gvConductores.CustomUnboundColumnData += GvConductores_CustomUnboundColumnData;
            // Cleared at startup so no text shows until something sets it.
            LblConductorPagado.Text = string.Empty;
        }
        #endregion

        #region EVENTOS PROPIOS
        /// <summary>
        /// Picks the icon by column Name, not FieldName, so it only works while the IMGPAGADO
        /// column is named "colIMGPAGADO". A PAGADO value of "S" shows Images[1], "N" shows
        /// Images[0], and any other text leaves e.Value untouched.
        /// </summary>
        private void gvVencimientos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGPAGADO")
            {
                // This local PAGADO hides the form's public PAGADO field; the value read here is
                // the row's PAGADO cell, taken from the list source by row index.
                object PAGADO = gvVencimientos.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO");
                if (PAGADO.ToString() == "S")
                {
                    e.Value = ImgEstadosVencimientos.Images[1];
                }
                else if (PAGADO.ToString() == "N")
                {
                    e.Value = ImgEstadosVencimientos.Images[0];
                }
            }
        }

        /// <summary>
        /// Fills IMG_ESTADO from the row's ESTADO value. "A" gets the image keyed
        /// "2_icons8_ok_16px.png", and anything else gets the image keyed
        /// "3_icons8_cancel_16px.png". That includes a null or DBNull, which Convert.ToString turns
        /// into an empty string. The keys must exist in ImgEstadosVencimientos.
        /// </summary>
        private void GvVehiculos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                // This local estado hides the form's estado mode field; it is only the row's
                // status text.
                string estado = Convert.ToString(gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                if (estado == "A")
                    e.Value = ImgEstadosVencimientos.Images["2_icons8_ok_16px.png"];
                else
                    e.Value = ImgEstadosVencimientos.Images["3_icons8_cancel_16px.png"];
            }
        }
        /// <summary>
        /// Same rule as the vehicles handler, applied to gvConductores. It uses the same
        /// ImgEstadosVencimientos keys, so an ESTADO of "A" shows the ok icon and every other value
        /// shows the cancel icon.
        /// </summary>
        private void GvConductores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                string estado = Convert.ToString(gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                if (estado == "A")
                    e.Value = ImgEstadosVencimientos.Images["2_icons8_ok_16px.png"];
                else
                    e.Value = ImgEstadosVencimientos.Images["3_icons8_cancel_16px.png"];
            }
        }
        #endregion

        /// <summary>
        /// Sets tipologia to Aplica.Discre and copies the six arguments into the gp_ fields,
        /// replacing their -1 and empty defaults. It only stores values. A call after construction
        /// keeps the mode chosen by the constructor and overwrites any earlier GastoPendiente
        /// values.
        /// </summary>
        public void GastoPendiente(int ID_REGISTRO, int COD_SERV_DISCRE, string SERIE_FACT, int COD_GASTO_CONCEPTO, int COD_CONDUCTOR, int codCategoriaDocumento)
        {
            tipologia = Aplica.Discre;
            gp_ID_REGISTRO = ID_REGISTRO;
            gp_COD_SERV_DISCRE = COD_SERV_DISCRE;
            gp_SERIE_FACT = SERIE_FACT;
            gp_COD_GASTO_CONCEPTO = COD_GASTO_CONCEPTO;
            gp_COD_CONDUCTOR = COD_CONDUCTOR;
            gp_COD_CATEGORIA_DOCUMENTO = codCategoriaDocumento;
        }
        /// <summary>
        /// Stores the movement description, date and amount to reconcile in private fields and does
        /// nothing else. Until it is called they stay at an empty string, DateTime.MinValue and 0.
        /// </summary>
        public void GastoContabilizacion(string DESCRIPCION_MOVIMIENTO, DateTime FECHA_MOVIMIENTO, decimal IMPORTE_A_CONCILIAR)
        {
            _descripcionMovimiento = DESCRIPCION_MOVIMIENTO;
            _fechaMovimiento = FECHA_MOVIMIENTO;
            _importeAConciliar = IMPORTE_A_CONCILIAR;
        }
    }
}
