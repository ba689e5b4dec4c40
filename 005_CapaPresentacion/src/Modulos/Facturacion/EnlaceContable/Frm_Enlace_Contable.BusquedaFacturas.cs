/*
 * Drives the invoice page of a form that exports an active company's invoices, collections,
 * expenses, payments and advances to the accounting software configured on the company. The load
 * handler reads that software setting and adapts the grids and filters to it; each search then
 * fills the shared Filtros set, runs the account checks, and reloads only the grids that the
 * chosen software exports. The account checks fill lists of invoices, customers, suppliers and
 * payment methods that lack an accounting account. The invoice loader turns those lists into
 * "S"/"N" flags per row, and the grid shows the "N" flags as warning icons that open the matching
 * editor when clicked. The transfer button refuses to run while a required account is missing and
 * then hands off to the export routine for the configured software.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Properties;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using CsvHelper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage;
using Google.Cloud.Storage.V1;
using CsvHelper.Configuration;
using System.Security.Principal;
using static HiQPdf.HtmlToPdf;



namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When the company has no accounting software set, nothing is configured and the form
        /// keeps its designer layout. Otherwise the stored text becomes the SoftContabilidad value
        /// that every later check reads, so this handler must run before any search or transfer.
        /// </summary>
        private void Frm_Enlace_Contable_Load(object sender, EventArgs e)
        {
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            if (string.IsNullOrEmpty(empresa.SOFT_CONTABILIDAD))
            {
            }
            else
            {
                // SoftContabilidad is read by CargarDatos to choose which grids to fill and by the
                // transfer button to choose the export routine.
                SoftContabilidad = empresa.SOFT_CONTABILIDAD.ToEnum<SoftwareContable>();
                lblEnlaceContable.Text = Capa_Negocio.Utiles.GetEnumDescription(SoftContabilidad);
                ActualizarVisibilidadTabPages();

                // Only an exactly empty string falls back to "E". With "E", the transfer needs the
                // company's sales account to be filled in.
                if (empresa.CUENTA_CONTABLE_TIPO == String.Empty)
                    CuentaContableTipo = "E"; // En caso de que se encuentre vacío por defecto la ponemos de la empresa
                else
                    CuentaContableTipo = empresa.CUENTA_CONTABLE_TIPO;

                // Contaplus and Contasol also get a purchase-VAT account flag column and its icon
                // column on the expenses grid. These are added here at run time, not in the
                // designer.
                if (SoftContabilidad == SoftwareContable.Contaplus || SoftContabilidad == SoftwareContable.Contasol)
                {
                    Utilidades.AnadirColumna(gvGastos, "CC_IVA_COMPRAS", Utilidades.Traducir("tCuentaContableComprasSoportado"), 1, 20, false);
                    Utilidades.AnadirColumnaImagen(gvGastos, "IMG_CC_IVA_COMPRAS", Utilidades.Traducir("tCuentaContableComprasSoportado"), 1, 20);
                }

                // For TicketBAI the link-type combo is cut down to a single choice,
                // "SERVICIO_TIPO", which is preselected. A service-type account column pair is
                // added to the collections grid.
                if (SoftContabilidad == SoftwareContable.TicketBAI)
                {
                    CboTipoEnlaceVolcano.Properties.Items.Clear();
                    Utilidades.AnadirItemCombo(CboTipoEnlaceVolcano, Utilidades.Traducir("tUtilizarCuentaDeVentasDeTipoDeServicio"), "SERVICIO_TIPO");
                    CboTipoEnlaceVolcano.SelectedIndex = 0;
                    LblTipoEnlaceVolcano.Visible = true; CboTipoEnlaceVolcano.Visible = true;

                    Utilidades.AnadirColumna(gvCobros, "CC_SERVICIO_TIPO", Utilidades.Traducir("tCuentaContableServicioTipo"), 1, 20, false);
                    Utilidades.AnadirColumnaImagen(gvCobros, "IMG_CC_SERVICIO_TIPO", Utilidades.Traducir("tCuentaContableServicioTipo"), 1, 20);
                }

                // Anfix hides the VAT warning icon column. The transfer check below also ignores
                // the VAT flag for Anfix, so the two stay in line.
                if (SoftContabilidad == SoftwareContable.Anfix)
                {
                    gvFacturas.Columns["IMG_CC_IVA"].Visible = false;
                }

                VisibilidadFiltrosClienteProveedorSegunTabPage();
            }
        }

        /// <summary>
        /// ComprobarCuentasContables must run first, because every loader reads the missing-account
        /// lists it fills. Each loader then runs only when SoftContabilidad is in the matching set,
        /// so grids that the software does not export keep their previous contents.
        /// </summary>
        private void CargarDatos()
        {
            ComprobarCuentasContables();

            if (softwaresExportanFacturas.Contains(SoftContabilidad))
            {
                CargarFacturas();
            }
            if (softwaresExportanCobros.Contains(SoftContabilidad))
            {
                CargarCobros();
            }
            if (softwaresExportanGastos.Contains(SoftContabilidad))
            {
                CargarGastos();
            }
            if (softwaresExportanPagos.Contains(SoftContabilidad))
            {
                CargarPagos();
            }
            if (softwaresExportanAnticipos.Contains(SoftContabilidad))
            {
                CargarAnticipos();
            }
        }

        /// <summary>
        /// Refreshes all nine missing-account lists in one pass. The invoice, collection and
        /// purchase-VAT lists are limited by the current Filtros. The customer, supplier, expense
        /// concept and payment method lists are company-wide and take no filters.
        /// </summary>
        private void ComprobarCuentasContables()
        {
            ConsultasEnlaceContable conEnlaceContable = new ConsultasEnlaceContable();

            facturasConIvasSinCuentaContable = conEnlaceContable.ObtenerFacturasQueTienenIVASinEnlaceContableIndicado(Filtros);
            clientesSinCuentaContable = conEnlaceContable.ObtenerClientesSinCuentaContableIndicado();
            facturasConServicioTipoSinCuentaContable = conEnlaceContable.ObtenerFacturasQueTienenTiposDeServicioSinEnlaceContableIndicado(Filtros);
            cobrosFacturasConFormaDeCobroSinCuentaContable = conEnlaceContable.ObtenerFacturasCobrosSinEnlaceContableIndicado(Filtros);
            formasDeCobroSinCuentaContable = conEnlaceContable.ObtenerFormasDeCobroSinCuentaContableIndicado();
            gastoConceptoSinCuentaContable = conEnlaceContable.ObtenerGastosConceptosSinCuentaContableIndicado();
            proveedoresSinCuentaContable = conEnlaceContable.ObtenerProveedoresSinCuentaContableIndicado();
            gastosConIvaComprasSinCuentaContable = conEnlaceContable.ObtenerFacturasQueTienenIVAComprasSinEnlaceContableIndicado(Filtros);
            formasDePagoSinCuentaContable = conEnlaceContable.ObtenerFormasDePagoSinEnlaceContableIndicado();
        }

        /// <summary>
        /// Hides both filter groups first, so a tab that matches none of the cases in the next call
        /// ends up with neither filter shown.
        /// </summary>
        private void Tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            VisibilidadFiltroClienteProveedor(false, false);
            VisibilidadFiltrosClienteProveedorSegunTabPage();
        }

        /// <summary>
        /// The invoice, collection and advance tabs show the customer filter. The expense and
        /// payment tabs show the supplier filter.
        /// </summary>
        private void VisibilidadFiltrosClienteProveedorSegunTabPage()
        {
            // VISIBILIDAD DE CLIENTE O PROVEEDOR
            if (Tabs.SelectedTabPage == TabFacturas)
                VisibilidadFiltroClienteProveedor(true, false);
            else if (Tabs.SelectedTabPage == TabCobros)
                VisibilidadFiltroClienteProveedor(true, false);
            else if (Tabs.SelectedTabPage == TabGastos)
                VisibilidadFiltroClienteProveedor(false, true);
            else if (Tabs.SelectedTabPage == TabGastosPagos)
                VisibilidadFiltroClienteProveedor(false, true);
            else if (Tabs.SelectedTabPage == TabAnticipos)
                VisibilidadFiltroClienteProveedor(true, false);
        }

        private void Tabs_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty box only clears the name. A known numeric code fills in the customer's name.
        /// Any other text raises an error, empties both boxes and puts focus back in the code box.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txtBox = TxtCodCliente;
            if (txtBox.Text != "")
            {
                // Non-numeric text in the code box is treated as a code that is not found.
                int cod;
                ConsultaCliente con = new ConsultaCliente();
                if (int.TryParse(txtBox.Text, out cod) && con.Existe(cod))
                {
                    Cliente cli = con.CargarFicha(cod);
                    TxtDesCliente.Text = cli.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtBox.Text = "";
                    TxtDesCliente.Text = "";
                    txtBox.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        /// <summary>
        /// F3 opens the same customer search as the search button. It fills both the code and the
        /// name boxes.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR_ALL");
        }

        /// <summary>
        /// Works like the customer version, but reads the box from sender and looks up suppliers.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;
            if (txtBox.Text != string.Empty)
            {
                // Non-numeric text in the code box is treated as a code that is not found.
                int cod;
                ConsultaProveedor con = new ConsultaProveedor();
                if (int.TryParse(txtBox.Text, out cod) && con.Existe(cod))
                {
                    Proveedor prov = con.CargarFicha(cod);
                    TxtProveedorDesc.Text = prov.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtBox.Text = string.Empty;
                    TxtProveedorDesc.Text = string.Empty;
                    txtBox.Focus();
                }
            }
            else
            {
                TxtProveedorDesc.Text = string.Empty;
            }
        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR_ALL");
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Only the two date boxes are validated. An invalid form stops the search before Filtros
        /// is touched, so the previous filters and grids remain.
        /// </summary>
        private void Buscar()
        {
            List<string> lstCtrl = new List<string>();
            lstCtrl.Add(TxtFechaIni.Name.ToString());
            lstCtrl.Add(TxtFechaFin.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, lstCtrl.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();
            // Filtros is shared state: the account checks, the loaders and the service-type detail
            // dialog all read it. It is cleared so that a customer or supplier code from an
            // earlier search does not carry over when its box is now empty.
            Filtros.Clear();
            Filtros.Add("SERIE_FACT", Globals.SerieFact_Activa);
            // The same two dates are stored under both the MIN/MAX and the INI/FIN keys, so
            // queries that read either pair get the same range.
            Filtros.Add("FECHA_MIN", TxtFechaIni.DateTime);
            Filtros.Add("FECHA_MAX", TxtFechaFin.DateTime);
            Filtros.Add("FECHA_INI", TxtFechaIni.DateTime);
            Filtros.Add("FECHA_FIN", TxtFechaFin.DateTime);
            Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);
            if (TxtCodCliente.Text.Length > 0) { Filtros.Add("COD_CLIENTE", TxtCodCliente.Text); }
            if (TxtCodProveedor.Text.Length > 0) { Filtros.Add("COD_PROVEEDOR", TxtCodProveedor.Text); }
            // One checkbox feeds two keys. When ticked, the search includes records that were
            // already transferred, and the export sends them all again.
            Filtros.Add("BCONTABILIZADAS", ChkVolverATraspasar.Checked);
            Filtros.Add("EXPORTAR_TODOS", ChkVolverATraspasar.Checked);

            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Deletes every row for which each listed column is visible and holds no icon, keeping
        /// only rows that show at least one warning. A listed column that is hidden therefore keeps
        /// all rows. The loop runs from the last handle down, so deleting a row does not shift the
        /// handles still to be checked. The rows are really removed, so only a new load brings them
        /// back.
        /// </summary>
        void MostrarSoloRowsConProblemas(GridView gv, List<string> columnasImagenesCuentasContables)
        {
            gv.BeginUpdate();

            for (var i = gv.RowCount - 1; i >= 0; i--)
            {
                if (columnasImagenesCuentasContables.All(c => gv.Columns[c].Visible && gv.GetRowCellValue(i, gv.Columns[c]) == null))
                {
                    gv.DeleteRow(i);
                }
            }

            gv.EndUpdate();
        }

        /// <summary>
        /// The button toggles between two states, and its caption holds the state. Data is always
        /// reloaded first. If the caption asks to show problem rows, each grid is filtered and the
        /// caption changes to "show all". Otherwise the reload alone brings back every row, and the
        /// caption changes back.
        /// </summary>
        private void BtMostrarSinCuentaContable_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            CargarDatos();

            if (Convert.ToString(BtMostrarSinCuentaContable.Text) == Utilidades.Traducir("tMostrarRegistrosSinCuentasContables"))
            {
                List<string> columnasImagenesCuentasContablesFacturas = new List<string>();
                // Invoice icon columns are checked only when they are shown for the current
                // software. This keeps the invoice filter in step with what the user can see.
                if (MostrarColumnasClienteIVA) {
                    columnasImagenesCuentasContablesFacturas.Add("IMG_CC_CLIENTE");
                    columnasImagenesCuentasContablesFacturas.Add("IMG_CC_IVA");
                }
                if (MostrarColumnaCuentaContableTipoServicio)
                    columnasImagenesCuentasContablesFacturas.Add("IMG_CC_SERVICIO_TIPO");

                MostrarSoloRowsConProblemas(gvFacturas, columnasImagenesCuentasContablesFacturas);
                MostrarSoloRowsConProblemas(gvCobros, new List<string>() { "IMG_CC_CLIENTE", "IMG_CC_FORMA_COBRO" });
                MostrarSoloRowsConProblemas(gvGastos, new List<string>() { "IMG_CC_GASTO_CONCEPTO", "IMG_CC_PROVEEDOR" });
                MostrarSoloRowsConProblemas(gvPagos, new List<string>() { "IMG_CC_PROVEEDOR", "IMG_CC_FORMA_PAGO" });
                MostrarSoloRowsConProblemas(gvAnticipos, new List<string>() { "IMG_CC_CLIENTE", "IMG_CC_FORMA_COBRO" });

                BtMostrarSinCuentaContable.Text = Utilidades.Traducir("tMostrarTodos");
            }
            else
            {
                BtMostrarSinCuentaContable.Text = Utilidades.Traducir("tMostrarRegistrosSinCuentasContables");
            }

            // The button is resized to fit its new caption. For example, a caption measuring 150
            // px wide gives a button of 190 by 24 px.
            int w = TextRenderer.MeasureText(BtMostrarSinCuentaContable.Text, BtMostrarSinCuentaContable.Font).Width;
            BtMostrarSinCuentaContable.Size = new Size(w + 40, 24); // +40px for padding and visual separation

            Utilidades.CerrarWaitingForm();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true only when the user confirms a folder. The chosen path goes into the path
        /// text box, and the transfer later saves it on the company.
        /// </summary>
        private bool IndicarRutaEnlaceContable()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            DialogResult result = folder.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaDirectorioEnlaceContable.Text = folder.SelectedPath;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The tab header is the translated text of the tab's Tag, followed by the row count in
        /// brackets. For example, 12 rows show as "&lt;translated tag&gt; [12]".
        /// </summary>
        private void ActualizarNumRegistrosEnElTab(XtraTabPage tabPage, GridView gridView)
        {
            tabPage.Text = $"{Utilidades.Traducir(Convert.ToString(tabPage.Tag))} [{gridView.RowCount}]";
        }

        private void VisibilidadFiltroClienteProveedor(bool mostrarCliente, bool mostrarProveedor)
        {
            lblCliente.Visible = mostrarCliente; TxtCodCliente.Visible = mostrarCliente; TxtDesCliente.Visible = mostrarCliente; BtBuscarCliente.Visible = mostrarCliente;
            lblProveedor.Visible = mostrarProveedor; TxtCodProveedor.Visible = mostrarProveedor; TxtProveedorDesc.Visible = mostrarProveedor; BtBuscarProveedor.Visible = mostrarProveedor;
        }

        /// <summary>
        /// Supplies the values of the unbound icon columns from the hidden flag columns. For
        /// customer and VAT, a missing flag leaves the cell as it is, "N" gives warning image 1,
        /// and any other value clears it. For service type the default is the other way round: a
        /// missing flag also shows the warning. A transferred invoice ("S") gets image 0 in its
        /// status column.
        /// </summary>
        private void gvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CC_CLIENTE")
            {
                var ccCliente = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_CLIENTE");

                if (ccCliente == null || ccCliente == DBNull.Value)
                    return;

                e.Value = Convert.ToString(ccCliente) == "N" ? ImgEstados.Images[1] : null;
            }
            if (e.Column.FieldName == "IMG_CC_IVA")
            {
                var ccIVA = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_IVA");

                if (ccIVA == null || ccIVA == DBNull.Value)
                    return;

                e.Value = Convert.ToString(ccIVA) == "N" ? ImgEstados.Images[1] : null;
            }
            if (e.Column.FieldName == "IMG_CC_SERVICIO_TIPO")
            {
                var ccServicioTipo = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_SERVICIO_TIPO");

                if (ccServicioTipo != null && ccServicioTipo != DBNull.Value && Convert.ToString(ccServicioTipo) != "N")
                    e.Value = null;
                else
                    e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "CONTABILIZADO_IMG")
            {
                var contabilizado = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");

                if (Convert.ToString(contabilizado) == "S")
                    e.Value = imgColumnas.Images[0];
            }
        }

        private void GridFacturas_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only cells that show a warning icon react. After the editor closes, all data is reloaded
        /// so the flags reflect the change, and the focused row handle saved before the dialog is
        /// focused again.
        /// </summary>
        private void gvFacturas_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CC_CLIENTE" && e.CellValue != null)
            {
                var codCliente = (int)gvFacturas.GetRowCellValue(e.RowHandle, "COD_CLIENTE");

                int indiceRow = gvFacturas.FocusedRowHandle;
                Utilidades.MostrarWaitingForm();
                // The customer form opens only when the code is still on the missing list. It
                // opens on its accounting account field.
                if (clientesSinCuentaContable.Contains(codCliente))
                {
                    Modulos.MantPrincipales.Cliente.Frm_Cliente frm = new Modulos.MantPrincipales.Cliente.Frm_Cliente(codCliente);
                    frm.CC_Cliente = "CUENTA_CONTABLE";
                    frm.ShowDialog();
                    CargarDatos();
                    PosicionarRegistroFacturas(indiceRow);
                }
                Utilidades.CerrarWaitingForm();
            }
            else if (e.Column.FieldName == "IMG_CC_IVA" && e.CellValue != null)
            {
                // The VAT rates grid opens as a dialog, so the missing account can be set on the
                // rate itself.
                int indiceRow = gvFacturas.FocusedRowHandle;

                Modulos.MantGenerales.Frm_IVA_Grid frm = new Modulos.MantGenerales.Frm_IVA_Grid();
                frm.EsDialog = true;
                frm.ShowDialog();
                CargarDatos();
                PosicionarRegistroFacturas(indiceRow);
            }
            else if (e.Column.FieldName == "IMG_CC_SERVICIO_TIPO" && e.CellValue != null)
            {
                int indiceRow = gvFacturas.FocusedRowHandle;
                var codFactura = (string)gvFacturas.GetRowCellValue(e.RowHandle, "COD_FACTURA");

                // The detail dialog gets the current Filtros and the clicked invoice code, so it
                // can list the lines whose service type has no account.
                var frm = new Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable(Filtros, codFactura);
                frm.ShowDialog();
                CargarDatos();
                PosicionarRegistroFacturas(indiceRow);
            }
        }

        /// <summary>
        /// Copies each result row into a clone of the result table, which has the same columns and
        /// no rows. Null totals become 0. Three flag columns are filled with "N" when the invoice,
        /// its customer or its service types appear on the lists from ComprobarCuentasContables,
        /// and "S" otherwise. Those lists must be current, which CargarDatos ensures.
        /// </summary>
        private void CargarFacturas()
        {
            DataTable dtResult = new ConsultaFacturaCabecera().ConsultaGrid(Filtros);

            // These flag columns are not filled by the query. They exist only for the icon columns
            // and for the transfer check.
            dtResult.Columns.Add("CC_IVA", typeof(string));
            dtResult.Columns.Add("CC_CLIENTE", typeof(string));
            dtResult.Columns.Add("CC_SERVICIO_TIPO", typeof(string));

            DataTable dtDef = dtResult.Clone();
            foreach (DataRow dr in dtResult.Rows)
            {
                DataRow ldr = dtDef.NewRow();
                ldr["COD_FACTURA"] = Convert.ToString(dr["COD_FACTURA"]);
                ldr["FECHA"] = Convert.ToDateTime(dr["FECHA"]);
                ldr["FECHA_OPERACION_EMISOR"] = dr["FECHA_OPERACION_EMISOR"];
                ldr["COD_CLIENTE"] = Convert.ToString(dr["COD_CLIENTE"]);
                ldr["CLI_NOMBRE"] = Convert.ToString(dr["CLI_NOMBRE"]);
                ldr["CONTABILIZADO"] = Convert.ToString(dr["CONTABILIZADO"]);
                if (dr["TOTAL_BASE"] != DBNull.Value) ldr["TOTAL_BASE"] = Convert.ToDecimal(dr["TOTAL_BASE"]); else ldr["TOTAL_BASE"] = 0;
                if (dr["TOTAL_IVA"] != DBNull.Value) ldr["TOTAL_IVA"] = Convert.ToDecimal(dr["TOTAL_IVA"]); else ldr["TOTAL_IVA"] = 0;
                if (dr["TOTAL"] != DBNull.Value) ldr["TOTAL"] = Convert.ToDecimal(dr["TOTAL"]); else ldr["TOTAL"] = 0;
                ldr["ANOTACIONES"] = Convert.ToString(dr["ANOTACIONES"]);

                if (facturasConIvasSinCuentaContable.Contains(dr["COD_FACTURA"]))
                    ldr["CC_IVA"] = "N";
                else
                    ldr["CC_IVA"] = "S";

                if (clientesSinCuentaContable.Contains(Convert.ToInt32(ldr["COD_CLIENTE"])))
                    ldr["CC_CLIENTE"] = "N";
                else
                    ldr["CC_CLIENTE"] = "S";

                if (facturasConServicioTipoSinCuentaContable.Contains(dr["COD_FACTURA"]))
                    ldr["CC_SERVICIO_TIPO"] = "N";
                else
                    ldr["CC_SERVICIO_TIPO"] = "S";

                dtDef.Rows.Add(ldr);
            }

            // Marks the copied rows as unchanged before the table is bound to the grid.
            dtDef.AcceptChanges();

            GridFacturas.DataSource = dtDef;

            // Nos indica la pestaña de las facturas 
            if (dtDef.Rows.Count == 0)
            {
                TabFacturas.Appearance.Header.BackColor = Color.Red;
                TabFacturas.Appearance.Header.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.Red);
            }
            else
            {
                TabFacturas.Appearance.Header.BackColor = Color.Transparent;
                TabFacturas.Appearance.Header.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Takes a row handle, not a data row index, so after a reload the focus goes to the same
        /// position in the grid.
        /// </summary>
        private void PosicionarRegistroFacturas(int id)
        {
            gvFacturas.FocusedRowHandle = id;
            gvFacturas.Focus();
        }

        /// <summary>
        /// Prints the whole table bound to the grid, with a header of "FIELD:Caption" pairs joined
        /// by commas. Only visible columns of type string, int, decimal or DateTime are included.
        /// For example, visible columns COD_FACTURA and TOTAL give
        /// "COD_FACTURA:&lt;caption&gt;,TOTAL:&lt;caption&gt;" once the trailing comma is trimmed.
        /// </summary>
        private void BtImprimirFacturas_Click(object sender, EventArgs e)
        {
            if (gvFacturas.RowCount == 0)
                return;

            Impresion imp = new Impresion();
            DataTable dtDatos = GridFacturas.DataSource as DataTable;
            dtDatos.AcceptChanges();

            string cabecera = string.Empty;

            foreach (GridColumn col in gvFacturas.Columns)
            {
                if (col.Visible == true)
                {
                    if ((col.ColumnType == typeof(string) || col.ColumnType == typeof(int) || col.ColumnType == typeof(decimal) || col.ColumnType == typeof(DateTime)))
                    {
                        cabecera = cabecera + col.FieldName + ":" + col.Caption + ",";
                    }
                }
            }

            cabecera = cabecera.TrimEnd(new Char[] { ',' });

            // Cancelling the notes dialog cancels the whole print. Otherwise its text is passed
            // through as the report's notes.
            Frm_AnotacionesImpDatatables frmAnotacionesImpDT = new Frm_AnotacionesImpDatatables();
            frmAnotacionesImpDT.ShowDialog();
            if (frmAnotacionesImpDT.cancelado)
                return;
            string anotaciones = frmAnotacionesImpDT.texto;

            string titulo = Utilidades.Traducir("tEnlaceContable") + ": " + Utilidades.Traducir("tFactura");

            string rutaHTML = imp.ImpresionDataTable(dtDatos, titulo, cabecera, string.Empty, string.Empty, string.Empty, anotaciones);
            Frm_Report frm = new Frm_Report(rutaHTML);
            frm.ShowDialog();
        }

        /// <summary>
        /// The company is read again here, so its sales account is checked against current data
        /// rather than the values from load time.
        /// </summary>
        private void BtTraspasarFacturas_Click(object sender, EventArgs e)
        {
            if (gvFacturas.RowCount == 0)
                return;

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // Comprobamos la cuenta ventas de la empresa
            if (CuentaContableTipo == "E")
            {
                if (empresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
                {
                    Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, empresa.NOMBRE);
                    return;
                }
            }

            // Comprobar si todas las facturas tienen cuenta contable
            DataTable dtDatos = GridFacturas.DataSource as DataTable;
            dtDatos.AcceptChanges();
            // A single row with a missing account stops the whole transfer before any file is
            // written. The customer flag always counts; the VAT flag counts for every software
            // except Anfix. Unedisoft skips this check entirely.
            foreach (DataRow dr in dtDatos.Rows)
            {
                if (SoftContabilidad != SoftwareContable.Unedisoft)
                {
                    if (Convert.ToString(dr["CC_CLIENTE"]) == "N" || (SoftContabilidad != SoftwareContable.Anfix && Convert.ToString(dr["CC_IVA"]) == "N"))
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
            }

            bool rutaIndicada = false;
            // For every software except Murano, the user must choose a destination folder.
            // Cancelling the dialog aborts with an error, and a chosen folder is saved on the
            // company as its transfer path.
            if (SoftContabilidad != SoftwareContable.Murano) // a murano no le hace falta indicar una ruta nosotros no traspasamos el fichero 
            {

                rutaIndicada = IndicarRutaEnlaceContable();
                if (!rutaIndicada)
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int r = empresa.ActualizarPathTraspasoContable(Globals.Empresa_Activa, TxtRutaDirectorioEnlaceContable.Text);

            }
            // Hands off to the export routine for the configured software. Contaplus and Contasol
            // share one routine. A software value not listed here does nothing after the checks
            // and the folder step.
            if (SoftContabilidad == SoftwareContable.Contaplus)
                EnlaceContaplus_Contasol();
            else if (SoftContabilidad == SoftwareContable.TicketBAI)
                EnlaceVolcano();
            else if (SoftContabilidad == SoftwareContable.A3Conta)
                A3Facturas_VersionHolded();
            else if (SoftContabilidad == SoftwareContable.VisualA3)
                EnlaceA3();
            else if (SoftContabilidad == SoftwareContable.Murano)
                EnlaceMurano();
            else if (SoftContabilidad == SoftwareContable.Contasol)
                EnlaceContaplus_Contasol();
            else if (SoftContabilidad == SoftwareContable.Sage50)
                EnlaceSage50();
            else if (SoftContabilidad == SoftwareContable.Anfix)
                EnlaceContableAnfix();
            else if (SoftContabilidad == SoftwareContable.Unedisoft)
                EnlaceContableGaldaNia();

        }

        /// <summary>
        /// Keeps the row count in the tab header in step with reloads and with rows deleted by the
        /// problem-row filter.
        /// </summary>
        private void GvFacturas_RowCountChanged(object sender, EventArgs e)
        {
            ActualizarNumRegistrosEnElTab(TabFacturas, gvFacturas);
        }

    }
}
