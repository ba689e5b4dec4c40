/*
 * Builds the accounting-link form, which shows invoices, collections, expenses, expense payments
 * and advances in separate tabbed grids for transfer to the active company's accounting software.
 * On construction, the company record is loaded and its SOFT_CONTABILIDAD text is turned into a
 * SoftwareContable value. That value then decides which invoice columns are added and, through
 * ActualizarVisibilidadTabPages, which tabs are visible. Each Inicializar method lays out one
 * grid's columns using a running position counter and subscribes to that grid's row-count event.
 * The fixed software lists at class level map each tab to the packages that export that kind of
 * record.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.BarCode;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists of items that lack an accounting account. The invoice, service-type and collection
        /// lists hold string keys, and the rest hold int keys.
        /// </summary>
        private List<String> facturasConIvasSinCuentaContable;
        private List<int> clientesSinCuentaContable;
        private List<string> facturasConServicioTipoSinCuentaContable;
        private List<string> cobrosFacturasConFormaDeCobroSinCuentaContable;
        private List<int> formasDeCobroSinCuentaContable;
        private List<int> gastoConceptoSinCuentaContable;
        private List<int> proveedoresSinCuentaContable;
        private List<int> gastosConIvaComprasSinCuentaContable;
        private List<int> formasDePagoSinCuentaContable;

        /// <summary>
        /// Set only in Init, and only when the company has a non-empty SOFT_CONTABILIDAD. It must
        /// be assigned before the column properties or ActualizarVisibilidadTabPages are read,
        /// because both of them test list membership against it.
        /// </summary>
        private SoftwareContable SoftContabilidad;

        private DevExpress.XtraEditors.LabelControl LblTipoEnlaceVolcano;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoEnlaceVolcano;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.CheckEdit ChkVolverATraspasar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private UserControls.Uc_TextBox TxtDesCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabFacturas;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarFacturas;
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.GridControl GridGastoTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.SimpleButton BtImprimirFacturas;
        private DevExpress.XtraTab.XtraTabPage TabCobros;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarCobros;
        private DevExpress.XtraEditors.SimpleButton BtImprimirCobros;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraTab.XtraTabPage TabGastos;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarGastos;
        private DevExpress.XtraEditors.SimpleButton BtImprimirGastos;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRutaDirectorioEnlaceContable;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.SimpleButton BtMostrarSinCuentaContable;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProveedorDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        private DevExpress.XtraEditors.LabelControl lblEnlaceContable;
        private System.Windows.Forms.Panel PanelSuperior;
        public DevExpress.Utils.ImageCollection imgColumnas;
        private System.Windows.Forms.TabControl TabGastosTraspasables;
        private System.Windows.Forms.TabPage TabGastosTraspasablesTraspasables;
        private System.Windows.Forms.TabPage TabGastosTraspasablesNoTraspasables;
        private DevExpress.XtraGrid.GridControl GridGastosNoTraspasables;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastosNoTraspasables;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage TabAnticipos;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarAnticipos;
        private DevExpress.XtraEditors.SimpleButton BtImprimirAnticipos;
        private DevExpress.XtraGrid.GridControl GridAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnticipos;
        private DevExpress.XtraTab.XtraTabPage TabGastosPagos;
        private DevExpress.XtraGrid.GridControl GridPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarPagos;
        private DevExpress.XtraEditors.SimpleButton BtImprimirPagos;
        private DevExpress.XtraGrid.GridControl GridExportacion;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewExportacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// True when the accounting software lets the user pick an income account, or lacks client
        /// and VAT accounts, and the company's account type is "S". Each read reloads the company
        /// record, so a change saved to the company shows up the next time the property is read.
        /// </summary>
        private bool MostrarColumnaCuentaContableTipoServicio
        {
            get
            {
                Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                // An empty CUENTA_CONTABLE_TIPO counts as "E", so an unset type never turns on the
                // service-type column.
                string cuentaContableTipo = empresa.CUENTA_CONTABLE_TIPO == string.Empty ? "E" : empresa.CUENTA_CONTABLE_TIPO;
                // && binds tighter than ||, so this reads (in first list and "S") or (in second
                // list and "S"). For example, a package only in the second list with type "E"
                // gives false.
                return Capa_Negocio.Utiles.SoftwareContablesQuePermitenElegirCuentaDeIngresos.Contains(SoftContabilidad) && cuentaContableTipo == "S" ||
                    Capa_Negocio.Utiles.SoftwareContablesSinCCDeClienteYIVA.Contains(SoftContabilidad) && cuentaContableTipo == "S";
            }
        }
        /// <summary>
        /// Hides the client and VAT account columns only when the software lacks client and VAT
        /// accounts and the type is "S". In that case MostrarColumnaCuentaContableTipoServicio is
        /// true, so at least one of the two optional invoice column blocks is always added.
        /// </summary>
        private bool MostrarColumnasClienteIVA
        {
            get
            {
                Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                string cuentaContableTipo = empresa.CUENTA_CONTABLE_TIPO == string.Empty ? "E" : empresa.CUENTA_CONTABLE_TIPO;
                return !Capa_Negocio.Utiles.SoftwareContablesSinCCDeClienteYIVA.Contains(SoftContabilidad) || cuentaContableTipo != "S";
            }
        }
        private Dictionary<string, object> Filtros = new Dictionary<string, object>();
        private string CuentaContableTipo = string.Empty;
        /// <summary>
        /// Software packages whose invoices can be exported. Only these packages get the Facturas
        /// tab in ActualizarVisibilidadTabPages. The four lists that follow do the same for the
        /// Cobros, Gastos, Pagos and Anticipos tabs.
        /// </summary>
        private readonly List<SoftwareContable> softwaresExportanFacturas = new List<SoftwareContable>
        {
            SoftwareContable.Cegid,
            SoftwareContable.Murano,
            SoftwareContable.ZucchettiAlterPop,
            SoftwareContable.Navision,
            SoftwareContable.TownSoft,
            SoftwareContable.SiigoLA,
            SoftwareContable.Sage50,
            SoftwareContable.WebContaPropia,
            SoftwareContable.SagePopular,
        };
        private readonly List<SoftwareContable> softwaresExportanCobros = new List<SoftwareContable>
        {
            SoftwareContable.Cegid,
            SoftwareContable.Murano,
            SoftwareContable.ZucchettiAlterPop,
            SoftwareContable.Navision,
            SoftwareContable.TownSoft,
            SoftwareContable.Sage50
        };
        private readonly List<SoftwareContable> softwaresExportanGastos = new List<SoftwareContable>
        {
            SoftwareContable.Murano,
            SoftwareContable.ZucchettiAlterPop,
            SoftwareContable.TownSoft,
            SoftwareContable.Sage50
        };
        private readonly List<SoftwareContable> softwaresExportanPagos = new List<SoftwareContable>
        {
            SoftwareContable.TownSoft
        };
        private readonly List<SoftwareContable> softwaresExportanAnticipos = new List<SoftwareContable>
        {
            SoftwareContable.Murano,
            SoftwareContable.ZucchettiAlterPop
        };
        private System.ComponentModel.IContainer components = null;

        public Frm_Enlace_Contable()
        {
            Init();
        }

        /// <summary>
        /// Lays out the form, applies language and input masks, and then configures the grids only
        /// if the company names an accounting software. Without one, no grid columns are added and
        /// SoftContabilidad keeps its default value.
        /// </summary>
        private void Init()
        {
            // The Inicializar calls below work on gvFacturas and the other designer grid views, so
            // they come after this call.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            // Together with the reads of the two column properties in InicializarFacturas, the
            // company record is loaded three times during construction.
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (!string.IsNullOrEmpty(empresa.SOFT_CONTABILIDAD))
            {
                // Assigned before InicializarFacturas because MostrarColumnasClienteIVA and
                // MostrarColumnaCuentaContableTipoServicio both test this value.
                SoftContabilidad = Capa_Negocio.Utiles.ToEnum<SoftwareContable>(empresa.SOFT_CONTABILIDAD);
                InicializarFacturas();
                InicializarCobros();
                InicializarGastos();
                InicializarPagos();
                InicializarAnticipos();
            }
        }
        /// <summary>
        /// Adds the invoice grid columns. The account-check columns appear only when the current
        /// software and account type call for them.
        /// </summary>
        private void InicializarFacturas()
        {
            int col = 0;
            // col++ hands out consecutive column positions, so skipped optional blocks move every
            // later column forward.
            Utilidades.AnadirColumnaImagen(this.gvFacturas, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), col++, 20);
            Utilidades.AnadirColumna(this.gvFacturas, "CONTABILIZADO", "", col++, 1, false);
            // Adds four columns, each a value column paired with an image column under the same
            // translated caption, for the client account and the VAT account.
            if (MostrarColumnasClienteIVA)
            {
                Utilidades.AnadirColumna(this.gvFacturas, "CC_CLIENTE", Utilidades.Traducir("tCuentaContableCliente"), col++, 20, false);
                Utilidades.AnadirColumnaImagen(this.gvFacturas, "IMG_CC_CLIENTE", Utilidades.Traducir("tCuentaContableCliente"), col++, 20);
                Utilidades.AnadirColumna(this.gvFacturas, "CC_IVA", Utilidades.Traducir("tCuentaContableIVA"), col++, 20, false);
                Utilidades.AnadirColumnaImagen(this.gvFacturas, "IMG_CC_IVA", Utilidades.Traducir("tCuentaContableIVA"), col++, 20);
            }
            // Adds a two-column block for the service-type account.
            if (MostrarColumnaCuentaContableTipoServicio)
            {
                Utilidades.AnadirColumna(this.gvFacturas, "CC_SERVICIO_TIPO", Utilidades.Traducir("tCuentaContableServicioTipo"), col++, 20, false);
                Utilidades.AnadirColumnaImagen(this.gvFacturas, "IMG_CC_SERVICIO_TIPO", Utilidades.Traducir("tCuentaContableServicioTipo"), col++, 20);
            }
            // The position of COD_FACTURA depends on which blocks were added: 8 when both were
            // added, 6 with only the client/VAT block, and 4 with only the service-type block.
            Utilidades.AnadirColumna(this.gvFacturas, "COD_FACTURA", Utilidades.Traducir("tFactura"), col++, 110, true, true);
            Utilidades.AnadirColumnaFecha(this.gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), col++, 90);
            Utilidades.AnadirColumnaFecha(this.gvFacturas, "FECHA_OPERACION_EMISOR", Utilidades.Traducir("tFechaOperacion"), col++, 90);
            Utilidades.AnadirColumna(this.gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), col++, 90);
            Utilidades.AnadirColumna(this.gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), col++, 170);
            Utilidades.AnadirColumna(this.gvFacturas, "CONTABILIZADO", "", col++, 1, false);
            Utilidades.AnadirColumnaImporte(this.gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), col++, 50);
            Utilidades.AnadirColumna(this.gvFacturas, "ANOTACIONES", Utilidades.Traducir("tNotas"), col++, 300);
            Utilidades.SetContainsFilter(this.gvFacturas);
            // Subscribed here so that the handler is attached only when the grid has been
            // configured.
            this.gvFacturas.RowCountChanged += GvFacturas_RowCountChanged;
        }

        /// <summary>
        /// Adds the collections grid columns. Unlike the invoice grid, the client account and
        /// collection-method account columns are added whatever the software or account type.
        /// </summary>
        public void InicializarCobros()
        {
            int col = 0;
            Utilidades.AnadirColumnaImagen(this.gvCobros, "TRASPASADO_IMG", Utilidades.Traducir("tTraspasado"), col++, 20);
            Utilidades.AnadirColumna(this.gvCobros, "TRASPASADO", "", col++, 1, false);
            // Each account uses a raw value column followed by an image column with the same
            // caption.
            Utilidades.AnadirColumna(this.gvCobros, "CLIENTE_CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContableCliente"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(this.gvCobros, "IMG_CC_CLIENTE", Utilidades.Traducir("tCuentaContableCliente"), col++, 20);
            Utilidades.AnadirColumna(this.gvCobros, "CC_FORMA_COBRO", Utilidades.Traducir("tCuentaContableFormaCobro"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(this.gvCobros, "IMG_CC_FORMA_COBRO", Utilidades.Traducir("tCuentaContableFormaCobro"), col++, 20);
            Utilidades.AnadirColumnaFecha(this.gvCobros, "FECHA_COBRO", Utilidades.Traducir("tFecha"), col++, 90);
            Utilidades.AnadirColumna(this.gvCobros, "FORMA_COBRO_DESCRIPCION", Utilidades.Traducir("tFormaCobro"), col++, 300);
            Utilidades.AnadirColumna(this.gvCobros, "COD_FACTURA", Utilidades.Traducir("tFactura"), col++, 120, true, true);
            Utilidades.AnadirColumna(this.gvCobros, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), col++, 290);
            Utilidades.AnadirColumnaImporte(this.gvCobros, "COBRADO", Utilidades.Traducir("tCobrado"), col++, 90);
            Utilidades.SetContainsFilter(this.gvCobros);
            this.gvCobros.RowCountChanged += GvCobros_RowCountChanged;
        }

        /// <summary>
        /// Configures the two expense grids: the transferable one with status and account columns,
        /// and the non-transferable one with only descriptive and amount columns.
        /// </summary>
        public void InicializarGastos()
        {
            int col = 0;
            Utilidades.AnadirColumnaImagen(this.gvGastos, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), col++, 20);
            Utilidades.AnadirColumna(this.gvGastos, "CONTABILIZADO", "", col++, 1, false);
            Utilidades.AnadirColumna(this.gvGastos, "CC_GASTO_CONCEPTO", Utilidades.Traducir("tCuentaContableGastoConcepto"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(this.gvGastos, "IMG_CC_GASTO_CONCEPTO", Utilidades.Traducir("tCuentaContableGastoConcepto"), col++, 20);
            Utilidades.AnadirColumna(this.gvGastos, "CC_PROVEEDOR", Utilidades.Traducir("tCuentaContableProveedor"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(this.gvGastos, "IMG_CC_PROVEEDOR", Utilidades.Traducir("tCuentaContableProveedor"), col++, 20);
            Utilidades.AnadirColumna(this.gvGastos, "COD_GASTO", Utilidades.Traducir("tGasto"), col++, 150);
            Utilidades.AnadirColumna(this.gvGastos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 190);
            Utilidades.AnadirColumna(this.gvGastos, "DESCRIPCION_CONCEPTO", Utilidades.Traducir("tConcepto"), col++, 150);
            // COD_GASTO_CONCEPTO has an empty caption and sits among the visible descriptive
            // columns.
            Utilidades.AnadirColumna(this.gvGastos, "COD_GASTO_CONCEPTO", "", col++, 3, false);
            Utilidades.AnadirColumna(this.gvGastos, "COD_PROVEEDOR", Utilidades.Traducir("tProveedor"), col++, 160, false, false);
            Utilidades.AnadirColumna(this.gvGastos, "NOMBRE", Utilidades.Traducir("tProveedor"), col++, 170);
            Utilidades.AnadirColumnaFecha(this.gvGastos, "FECHA", Utilidades.Traducir("tFecha"), col++, 90);
            Utilidades.AnadirColumna(this.gvGastos, "FACTURA_NUM", Utilidades.Traducir("tFactura"), col++, 110);
            Utilidades.AnadirColumnaImporte(this.gvGastos, "IMPORTE_IVA", Utilidades.Traducir("tIVA"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvGastos, "IMPORTE_BASE", Utilidades.Traducir("tImporteBase"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvGastos, "IMPORTE_TOTAL", Utilidades.Traducir("tImporteTotal"), col++, 50);
            Utilidades.SetContainsFilter(this.gvGastos);
            this.gvGastos.RowCountChanged += GvGastos_RowCountChanged;

            // The counter is reset because gvGastosNoTraspasables numbers its own columns from 0.
            col = 0;
            Utilidades.AnadirColumna(this.gvGastosNoTraspasables, "COD_GASTO", Utilidades.Traducir("tGasto"), col++, 150);
            Utilidades.AnadirColumna(this.gvGastosNoTraspasables, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 190);
            Utilidades.AnadirColumna(this.gvGastosNoTraspasables, "COD_PROVEEDOR", Utilidades.Traducir("tProveedor"), col++, 160, false, false);
            Utilidades.AnadirColumna(this.gvGastosNoTraspasables, "NOMBRE", Utilidades.Traducir("tProveedor"), col++, 170);
            Utilidades.AnadirColumnaFecha(this.gvGastosNoTraspasables, "FECHA", Utilidades.Traducir("tFecha"), col++, 90);
            Utilidades.AnadirColumna(this.gvGastosNoTraspasables, "FACTURA_NUM", Utilidades.Traducir("tFactura"), col++, 110);
            Utilidades.AnadirColumnaImporte(this.gvGastosNoTraspasables, "IMPORTE_IVA", Utilidades.Traducir("tIVA"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvGastosNoTraspasables, "IMPORTE_BASE", Utilidades.Traducir("tImporteBase"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvGastosNoTraspasables, "IMPORTE_TOTAL", Utilidades.Traducir("tImporteTotal"), col++, 50);
            Utilidades.SetContainsFilter(this.gvGastosNoTraspasables);
        }

        /// <summary>
        /// Adds the payments grid columns. The seven value columns with empty captions come first,
        /// followed by one image column each for the posted status, the supplier account and the
        /// payment-method account.
        /// </summary>
        public void InicializarPagos()
        {
            int col = 0;
            Utilidades.AnadirColumna(this.gvPagos, "COD_EMPRESA", "", col++, 0, false);
            Utilidades.AnadirColumna(this.gvPagos, "ID_VENCIMIENTO", "", col++, 0, false);
            Utilidades.AnadirColumna(this.gvPagos, "COD_PROVEEDOR", "", col++, 0, false);
            Utilidades.AnadirColumna(this.gvPagos, "CONTABILIZADO", "", col++, 0, false);
            Utilidades.AnadirColumna(this.gvPagos, "COD_FORMA_PAGO", "", col++, 0, false);
            Utilidades.AnadirColumna(this.gvPagos, "CC_PROVEEDOR", "", col++, 20, false);
            Utilidades.AnadirColumna(this.gvPagos, "CC_FORMA_PAGO", "", col++, 20, false);
            Utilidades.AnadirColumnaImagen(this.gvPagos, "IMG_CONTABILIZADO", Utilidades.Traducir("tContabilizado"), col++, 20);
            Utilidades.AnadirColumnaImagen(this.gvPagos, "IMG_CC_PROVEEDOR", Utilidades.Traducir("tCuentaContableProveedor"), col++, 20);
            Utilidades.AnadirColumnaImagen(this.gvPagos, "IMG_CC_FORMA_PAGO", Utilidades.Traducir("tCuentaContableFormaPago"), col++, 20);
            Utilidades.AnadirColumna(this.gvPagos, "COD_GASTO", Utilidades.Traducir("tCodigo"), col++, 50);
            Utilidades.AnadirColumna(this.gvPagos, "DESCRIPCION", Utilidades.Traducir("tGasto"), col++, 100);
            Utilidades.AnadirColumna(this.gvPagos, "NOMBRE_PROVEEDOR", Utilidades.Traducir("tProveedor"), col++, 100);
            Utilidades.AnadirColumnaFecha(this.gvPagos, "FECHA", Utilidades.Traducir("tFechaPago"), col++, 50);
            Utilidades.AnadirColumnaImporte(this.gvPagos, "IMPORTE", Utilidades.Traducir("tImporte"), col++, 50);
            Utilidades.AnadirColumnaFecha(this.gvPagos, "GASTO_FECHA_FACTURA", Utilidades.Traducir("tFechaFacturaGasto"), col++, 50);
            // Besides the row count, this grid also handles unbound column data and cell clicks.
            // The other grids in this method group do not subscribe to either event.
            gvPagos.CustomUnboundColumnData += GvPagos_CustomUnboundColumnData;
            gvPagos.RowCellClick += GvPagos_RowCellClick;
            gvPagos.RowCountChanged += GvPagos_RowCountChanged;
        }
        /// <summary>
        /// Mirrors InicializarCobros for advances. It uses the same status and account column
        /// pairs, but the value columns have width 0 and come after their images.
        /// </summary>
        public void InicializarAnticipos()
        {
            int col = 0;
            Utilidades.AnadirColumnaImagen(this.gvAnticipos, "TRASPASADO_IMG", Utilidades.Traducir("tTraspasado"), col++, 20);
            Utilidades.AnadirColumna(this.gvAnticipos, "TRASPASADO", "", col++, 0, false);
            Utilidades.AnadirColumnaImagen(this.gvAnticipos, "IMG_CC_CLIENTE", Utilidades.Traducir("tCuentaContableCliente"), col++, 20);
            Utilidades.AnadirColumna(this.gvAnticipos, "CLIENTE_CUENTA_CONTABLE", "", col++, 0, false);
            Utilidades.AnadirColumnaImagen(this.gvAnticipos, "IMG_CC_FORMA_COBRO", Utilidades.Traducir("tCuentaContableFormaCobro"), col++, 20);
            Utilidades.AnadirColumna(this.gvAnticipos, "CC_FORMA_COBRO", "", col++, 0, false);
            Utilidades.AnadirColumnaFecha(this.gvAnticipos, "FECHA_COBRO", Utilidades.Traducir("tFecha"), col++, 80);
            Utilidades.AnadirColumna(this.gvAnticipos, "FORMA_COBRO_DESCRIPCION", Utilidades.Traducir("tFormaCobro"), col++, 150);
            // COD_SERV_DISCRE takes the place that COD_FACTURA has in the collections grid.
            Utilidades.AnadirColumna(this.gvAnticipos, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), col++, 120, true, true);
            Utilidades.AnadirColumna(this.gvAnticipos, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), col++, 200);
            Utilidades.AnadirColumnaImporte(this.gvAnticipos, "COBRADO", Utilidades.Traducir("tCobrado"), col++, 80);
            Utilidades.SetContainsFilter(this.gvAnticipos);
            this.gvAnticipos.RowCountChanged += GvAnticipos_RowCountChanged;
        }

        /// <summary>
        /// Shows each tab only when SoftContabilidad is in that tab's export list. For example,
        /// Sage50 gets Facturas, Cobros and Gastos, TownSoft also gets Pagos, Murano gets Anticipos
        /// but not Pagos, and SiigoLA gets only Facturas.
        /// </summary>
        private void ActualizarVisibilidadTabPages()
        {
            TabFacturas.PageVisible = softwaresExportanFacturas.Contains(SoftContabilidad);
            TabCobros.PageVisible = softwaresExportanCobros.Contains(SoftContabilidad);
            TabGastos.PageVisible = softwaresExportanGastos.Contains(SoftContabilidad);
            TabGastosPagos.PageVisible = softwaresExportanPagos.Contains(SoftContabilidad);
            TabAnticipos.PageVisible = softwaresExportanAnticipos.Contains(SoftContabilidad);
        }
    }
}
