/*
 * Manages the payments, advances and expense grids of the accounting-link form. CargarPagos and
 * CargarAnticipos query the business layer with the shared Filtros dictionary. They add "S"/"N"
 * flag columns from the form's sets of supplier, client, payment-method and collection-method
 * codes that lack an accounting account, then bind the result to the grid. Unbound image columns
 * turn each "N" into an icon. Clicking an icon opens the matching master-record editor, then
 * CargarDatos reloads everything and the previously focused row is focused again. The transfer
 * buttons check, in order, the company account, the missing accounts and the export directory
 * before exporting.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Modulos.MantPrincipales.Proveedor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {

        #region Pagos
        private void gvGastos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
                // Each branch acts only when the clicked cell holds an icon, because unbound icon
                // cells stay null for rows whose account is already set.
                if (e.Column.FieldName == "IMG_CC_PROVEEDOR")
                {
                    if (e.CellValue != null)
                    {
                        // The direct cast requires COD_PROVEEDOR to hold a boxed int; a long or
                        // decimal column value would throw here.
                        int idProveedor = (int)gvGastos.GetRowCellValue(e.RowHandle, "COD_PROVEEDOR");
                        // The focused handle is saved before the dialog opens, so the same grid
                        // position can be focused again after CargarDatos reloads the data.
                        int rowHandle = gvGastos.FocusedRowHandle;

                        // The waiting form is shown and closed even when the supplier is not in
                        // the set and no editor opens.
                        Utilidades.MostrarWaitingForm();
                        if (proveedoresSinCuentaContable.Contains(idProveedor))
                        {
                            // The editor opens on that supplier, with CC_Proveedor telling it
                            // which field to point the user at.
                            Frm_Proveedor frm = new Frm_Proveedor(idProveedor);
                            frm.CC_Proveedor = "CUENTA_CONTABLE";
                            frm.ShowDialog();

                            CargarDatos();
                            PosicionarRegistroGastos(rowHandle);
                        }
                        Utilidades.CerrarWaitingForm();
                    }
                }
                else if (e.Column.FieldName == "IMG_CC_GASTO_CONCEPTO")
                {
                    if (e.CellValue != null)
                    {

                        int gasto = (int)gvGastos.GetRowCellValue(e.RowHandle, "COD_GASTO");
                        int rowHandle = gvGastos.FocusedRowHandle;

                        // The expense row only carries the expense code, so the full expense
                        // record is loaded to reach its concept code, which is what owns the
                        // missing account.
                        Gasto g = new ConsultaGasto().CargarFicha(gasto, Globals.Empresa_Activa);

                        Gastos.Frm_GastoConcepto frmGastoConcepto = new Gastos.Frm_GastoConcepto(g.COD_GASTO_CONCEPTO);
                        frmGastoConcepto.FaltaCuentaContable = true;
                        frmGastoConcepto.ShowDialog();

                        CargarDatos();
                        PosicionarRegistroGastos(rowHandle);
                    }
                }
            else if (e.Column.FieldName == "IMG_CC_IVA_COMPRAS")
            {
                if (e.CellValue != null)
                {

                    int rowHandle = gvGastos.FocusedRowHandle;

                    // The VAT grid opens unfiltered as a dialog, because the row gives no VAT code
                    // to open directly; the user picks the rate to fix.
                    MantGenerales.Frm_IVA_Grid frmIva = new MantGenerales.Frm_IVA_Grid();
                    frmIva.EsDialog = true;
                    frmIva.ShowDialog();

                    CargarDatos();
                    PosicionarRegistroGastos(rowHandle);
                }
            }
        }
        #endregion

        private void GvGastos_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the row count shown on the expenses tab in step with the grid after loads and
            // filtering.
            ActualizarNumRegistrosEnElTab(TabGastos, gvGastos);
        }

        

        private void CargarPagos()
        {
            // Adds TRASPASABLE_CONTABILIDAD = true to the shared Filtros before the query, so the
            // payments query receives it along with the other filters.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TRASPASABLE_CONTABILIDAD", true);
            DataTable dt = new ConsultasEnlaceContable().A3ConsultaPagos(Filtros);
            // These two flag columns feed the unbound icon columns and are not returned by the
            // query.
            dt.Columns.Add("CC_PROVEEDOR", typeof(string));
            dt.Columns.Add("CC_FORMA_PAGO", typeof(string));
            // Example: a row with COD_PROVEEDOR 12 gets CC_PROVEEDOR "N" when 12 is in
            // proveedoresSinCuentaContable, and "S" otherwise; the payment method is flagged the
            // same way.
            foreach (DataRow dr in dt.Rows)
            {
                int codProveedor = Convert.ToInt32(dr["COD_PROVEEDOR"]);
                int codFormaPago = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
                dr["CC_PROVEEDOR"] = proveedoresSinCuentaContable.Contains(codProveedor) ? "N" : "S";
                dr["CC_FORMA_PAGO"] = formasDePagoSinCuentaContable.Contains(codFormaPago) ? "N" : "S";
            }
            // AcceptChanges marks the filled-in values as original, so the bound table does not
            // report every row as modified.
            dt.AcceptChanges();

            GridPagos.DataSource = dt;
            // An empty result paints the tab header red, with a text colour chosen for contrast;
            // otherwise the default look is restored.
            if (dt.Rows.Count == 0)
            {
                TabGastosPagos.Appearance.Header.BackColor = Color.Red;
                TabGastosPagos.Appearance.Header.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.Red);
            }
            else
            {
                TabGastosPagos.Appearance.Header.BackColor = Color.Transparent;
                TabGastosPagos.Appearance.Header.ForeColor = Color.Black;
            }
        }

        private void PosicionarRegistroPagos(Int32 rowHandle)
        {
            // The handle is applied as given; a handle past the reloaded row count is left for the
            // grid to resolve.
            gvPagos.FocusedRowHandle = rowHandle;
            gvPagos.Focus();
        }

        private void GvPagos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Leaving e.Value unset shows an empty cell, and a non-null cell is what the click
            // handlers test before acting.
            if (e.Column.FieldName == "IMG_CONTABILIZADO")
            {
                var value = gvPagos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                if (value == null || value == DBNull.Value)
                    return;

                bool contabilizado = Convert.ToBoolean(value);
                // Only true shows the first image of imgColumnas; false and null rows stay blank.
                if (contabilizado)
                    e.Value = imgColumnas.Images[0];
            }
            else if (e.Column.FieldName == "IMG_CC_PROVEEDOR")
            {
                var value = gvPagos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_PROVEEDOR");
                if (value == null || value == DBNull.Value)
                    return;

                string ccProveedor = Convert.ToString(value);
                // Only the exact string "N" shows the warning icon (index 1 of ImgEstados); "S"
                // and null stay blank.
                if (ccProveedor == "N")
                    e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "IMG_CC_FORMA_PAGO")
            {
                var value = gvPagos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_FORMA_PAGO");
                if (value == null || value == DBNull.Value)
                    return;

                string ccFormaPago = Convert.ToString(value);
                if (ccFormaPago == "N")
                    e.Value = ImgEstados.Images[1];
            }
        }

        private void GvPagos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
                // Same pattern as the expense grid: a non-null icon cell, then an editor only when
                // the code is still in its missing-account set, then reload and refocus.
                if (e.Column.FieldName == "IMG_CC_PROVEEDOR")
                {
                    if (e.CellValue != null)
                    {
                        int idProveedor = (int)gvPagos.GetRowCellValue(e.RowHandle, "COD_PROVEEDOR");
                        int rowHandle = gvPagos.FocusedRowHandle;

                        Utilidades.MostrarWaitingForm();
                        if (proveedoresSinCuentaContable.Contains(idProveedor))
                        {
                            Frm_Proveedor frm = new Frm_Proveedor(idProveedor);
                            frm.CC_Proveedor = "CUENTA_CONTABLE";
                            frm.ShowDialog();

                            CargarDatos();
                            PosicionarRegistroPagos(rowHandle);
                        }
                        Utilidades.CerrarWaitingForm();
                    }
                }
                else if (e.Column.FieldName == "IMG_CC_FORMA_PAGO")
                {
                    if (e.CellValue != null)
                    {
                        // The direct cast requires COD_FORMA_PAGO to hold a boxed int.
                        int idFormaPago = (int)gvPagos.GetRowCellValue(e.RowHandle, "COD_FORMA_PAGO");
                        int rowHandle = gvPagos.FocusedRowHandle;

                        Utilidades.MostrarWaitingForm();
                        if (formasDePagoSinCuentaContable.Contains(idFormaPago))
                        {
                            // The payment-method editor opens on the specific code, unlike the
                            // collection-method branch for advances, which opens the whole grid.
                            Frm_FormaPago frm = new Frm_FormaPago(idFormaPago);
                            frm.ShowDialog();

                            CargarDatos();
                            PosicionarRegistroPagos(rowHandle);
                        }
                        Utilidades.CerrarWaitingForm();
                    }
                }
        }

        private void BtImprimirPagos_Click(object sender, EventArgs e)
        {
            // An empty grid produces no report and no dialog.
            if (gvPagos.RowCount == 0)
                return;

            Impresion imp = new Impresion();

            DataTable dt = GridPagos.DataSource as DataTable;
            string columnasAMostrar = string.Empty;
            // The report's column list is built as "FIELD:Caption" pairs, for example
            // "COD_PROVEEDOR:Proveedor,IMPORTE:Importe". Only visible string, int, decimal and
            // DateTime columns are included, so image and boolean columns are left out.
            foreach (GridColumn gridCol in gvPagos.Columns)
            {
                if (gridCol.Visible && (gridCol.ColumnType == typeof(string) || gridCol.ColumnType == typeof(int) || gridCol.ColumnType == typeof(decimal) || gridCol.ColumnType == typeof(DateTime)))
                {
                    columnasAMostrar += gridCol.FieldName + ":" + gridCol.Caption + ",";
                }
            }
            // Removes the trailing comma left by the loop.
            columnasAMostrar = columnasAMostrar.TrimEnd(',');
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotations dialog aborts printing before any file is generated.
            if (frm.cancelado)
                return;

            string anotaciones = frm.texto;
            string tituloInfoPdf = Utilidades.Traducir("tEnlaceContable") + ": " + Utilidades.Traducir("tPagos");
            // The whole bound table is passed, and the column list limits what appears; the
            // returned path is then shown in the report viewer.
            string filePath = imp.ImpresionDataTable(dt, tituloInfoPdf, columnasAMostrar, string.Empty, string.Empty, string.Empty, anotaciones);

            Frm_Report frmR = new Frm_Report(filePath);
            frmR.ShowDialog();
        }

        private void BtTraspasarPagos_Click(object sender, EventArgs e)
        {
            // The checks run in order: rows exist, the company has an account, no row lacks a
            // supplier or payment-method account, and an export directory was chosen. The first
            // failure shows its message and stops.
            if (gvPagos.RowCount == 0)
                return;

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (empresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, empresa.NOMBRE);
                return;
            }

            DataTable dt = GridPagos.DataSource as DataTable;

            // Scans the whole bound table, not only the visible rows, so a filtered-out row with a
            // missing account still blocks the transfer.
            bool codProveedoresSinCuentaContable = dt.AsEnumerable().Any(row => proveedoresSinCuentaContable.Contains(row.Field<int>("COD_PROVEEDOR")));
            bool codFormasDePagoSinCuentaContable = dt.AsEnumerable().Any(row => formasDePagoSinCuentaContable.Contains(row.Field<int>("COD_FORMA_PAGO")));
            if (codProveedoresSinCuentaContable || codFormasDePagoSinCuentaContable)
            {
                string infoError = Utilidades.Traducir("MHayProveedoresOFormasDePagoSinCuentaContable");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Error, infoError);
                return;
            }

            // When no directory is confirmed, nothing is saved to the company record.
            bool rutaOK = IndicarRutaEnlaceContable();
            if (rutaOK == false)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            //Actualizamos la empresa con la ruta del traspaso contable
            int resultado = empresa.ActualizarPathTraspasoContable(Globals.Empresa_Activa, TxtRutaDirectorioEnlaceContable.Text);

            // Only A3ECO produces an export here; for any other SoftContabilidad value nothing
            // further runs once the path is saved.
            if(SoftContabilidad == SoftwareContable.A3ECO)
            {
                A3Pagos_VersionHolded();
            }
        }

        private void GvPagos_RowCountChanged(object sender, EventArgs e)
        {
            // Payments report their count on TabGastosPagos, the same tab whose header CargarPagos
            // colours.
            ActualizarNumRegistrosEnElTab(TabGastosPagos, gvPagos);
        }

        #region Anticipos
        private void gvAnticipos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Icons are looked up by image key here, not by index. Convert.ToString turns a null
            // cell into an empty string, so no icon is shown.
            if (e.Column.FieldName == "IMG_CC_CLIENTE")
            {
                string cc_cliente = Convert.ToString(gvAnticipos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CLI_CC"));
                if (cc_cliente == "N")
                    e.Value = ImgEstados.Images["3_icons8_cancel_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CC_FORMA_COBRO")
            {
                string cc_formaCobro = Convert.ToString(gvAnticipos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_FORMA_COBRO"));
                if (cc_formaCobro == "N")
                    e.Value = ImgEstados.Images["3_icons8_cancel_16px.png"];
            }
            else if (e.Column.FieldName == "TRASPASADO_IMG")
            {
                // TRASPASADO is always a bool here, because CargarAnticipos writes false for null
                // values.
                bool traspasado = Convert.ToBoolean(gvAnticipos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TRASPASADO"));
                if (traspasado)
                    e.Value = imgColumnas.Images["12_icons8_tree_structure_16px.png"];
            }
        }

        private void gvAnticipos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
                // Clicking the client icon opens the client editor only when the client is still
                // in clientesSinCuentaContable; a reload and refocus follow.
                if (e.Column.FieldName == "IMG_CC_CLIENTE")
                {
                    if (e.CellValue != null)
                    {
                        // Convert.ToInt32 is used here, so the client and service codes may arrive
                        // as any numeric type, unlike the direct casts in the payment grid.
                        int idCliente = Convert.ToInt32(gvAnticipos.GetRowCellValue(e.RowHandle, "COD_CLIENTE"));
                        int idServDiscre = Convert.ToInt32(gvAnticipos.GetRowCellValue(e.RowHandle, "COD_SERV_DISCRE"));
                        int rowHandle = gvAnticipos.FocusedRowHandle;

                        Utilidades.MostrarWaitingForm();
                        if (clientesSinCuentaContable.Contains(idCliente))
                        {
                            Frm_Cliente frm = new Frm_Cliente(idCliente);
                            frm.CC_Cliente = "CUENTA_CONTABLE";
                            frm.ShowDialog();

                            CargarDatos();
                            PosicionarRegistroAnticipos(rowHandle);
                        }
                        Utilidades.CerrarWaitingForm();
                    }
                }
                else if (e.Column.FieldName == "IMG_CC_FORMA_COBRO")
                {
                    if (e.CellValue != null)
                    {
                        int rowHandle = gvAnticipos.FocusedRowHandle;

                        // No collection-method code is passed, so the full collection-method grid
                        // opens as a dialog for the user to fix the account.
                        Frm_FormaCobro_Grid frm = new Frm_FormaCobro_Grid();
                        frm.EsDialog = true;
                        frm.ShowDialog();

                        CargarDatos();
                        PosicionarRegistroAnticipos(rowHandle);
                    }
                }
        }

        private void CargarAnticipos()
        {
            // The query result is copied into a fresh table instead of being bound directly, so
            // nulls can be normalised and the flag columns filled row by row.
            DataTable dt = new ConsultaServicioDiscrecionalCobro().GestionAnticipos(Filtros);
            dt.Columns.Add("CLI_CC", typeof(string));
            dt.Columns.Add("CC_FORMA_COBRO", typeof(string));

            // Clone copies the schema, including the two flag columns just added, but no rows.
            DataTable dtNuevo = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                DataRow nuevaFila = dtNuevo.NewRow();

                int codServDiscre = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
                int codCliente = Convert.ToInt32(dr["COD_CLIENTE"]);
                int codFormaCobro = Convert.ToInt32(dr["COD_FORMA_COBRO"]);

                nuevaFila["COD_SERV_DISCRE"] = codServDiscre;
                nuevaFila["COD_CLIENTE"] = codCliente;
                nuevaFila["CLI_NOMBRE"] = Convert.ToString(dr["CLI_NOMBRE"]);
                nuevaFila["COD_FORMA_COBRO"] = codFormaCobro;
                nuevaFila["CLIENTE_CUENTA_CONTABLE"] = Convert.ToString(dr["CLIENTE_CUENTA_CONTABLE"]);
                nuevaFila["FORMA_COBRO_CUENTA_CONTABLE"] = Convert.ToString(dr["FORMA_COBRO_CUENTA_CONTABLE"]);
                nuevaFila["FORMA_COBRO_DESCRIPCION"] = Convert.ToString(dr["FORMA_COBRO_DESCRIPCION"]);

                // A null collection date is left unset on the new row, while null amounts become
                // 0. For example, a row with IMPORTE null shows 0 and can still be totalled.
                if (dr["FECHA_COBRO"] != DBNull.Value)
                    nuevaFila["FECHA_COBRO"] = Convert.ToDateTime(dr["FECHA_COBRO"]);
                if (dr["IMPORTE_TOTAL"] != DBNull.Value)
                    nuevaFila["IMPORTE_TOTAL"] = Convert.ToDecimal(dr["IMPORTE_TOTAL"]);
                else
                    nuevaFila["IMPORTE_TOTAL"] = 0;
                if (dr["IMPORTE"] != DBNull.Value)
                    nuevaFila["IMPORTE"] = Convert.ToDecimal(dr["IMPORTE"]);
                else
                    nuevaFila["IMPORTE"] = 0;
                // COBRADO and PENDIENTE are written with Convert.ToString when present and 0 when
                // null, so the stored value depends on the column type the query returned.
                if (dr["COBRADO"] != DBNull.Value)
                    nuevaFila["COBRADO"] = Convert.ToString(dr["COBRADO"]);
                else
                    nuevaFila["COBRADO"] = 0;
                if (dr["PENDIENTE"] != DBNull.Value)
                    nuevaFila["PENDIENTE"] = Convert.ToString(dr["PENDIENTE"]);
                else
                    nuevaFila["PENDIENTE"] = 0;

                // Client and collection-method flags use the same "N"/"S" convention the unbound
                // icon columns read.
                if(clientesSinCuentaContable.Contains(codCliente))
                    nuevaFila["CLI_CC"] = "N";
                else
                    nuevaFila["CLI_CC"] = "S";

                if (formasDeCobroSinCuentaContable.Contains(codFormaCobro))
                    nuevaFila["CC_FORMA_COBRO"] = "N";
                else
                    nuevaFila["CC_FORMA_COBRO"] = "S";

                // A null TRASPASADO becomes false, so the unbound column's Convert.ToBoolean never
                // sees DBNull.
                nuevaFila["TRASPASADO"] = dr["TRASPASADO"] != DBNull.Value && Convert.ToBoolean(dr["TRASPASADO"]);
                dtNuevo.Rows.Add(nuevaFila);
            }

            GridAnticipos.DataSource = dtNuevo;
            // Testing the source table is equivalent to testing dtNuevo, because every source row
            // is copied.
            if (dt.Rows.Count == 0)
            {
                TabAnticipos.Appearance.Header.BackColor = Color.Red;
                TabAnticipos.Appearance.Header.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.Red);
            }
            else
            {
                TabAnticipos.Appearance.Header.BackColor = Color.Transparent;
                TabAnticipos.Appearance.Header.ForeColor = Color.Black;
            }
        }

        private void PosicionarRegistroAnticipos(int id)
        {
            gvAnticipos.FocusedRowHandle = id;
            gvAnticipos.Focus();
        }

        private void BtImprimirAnticipos_Click(object sender, EventArgs e)
        {
            // Same report flow as payments: visible typed columns, an optional annotations dialog,
            // a PDF and then the viewer.
            if (gvAnticipos.RowCount == 0)
                return;

            Impresion imp = new Impresion();

            DataTable dt = GridAnticipos.DataSource as DataTable;
            string columnasAMostrar = string.Empty;
            foreach (GridColumn gridCol in gvAnticipos.Columns)
            {
                if (gridCol.Visible && (gridCol.ColumnType == typeof(string) || gridCol.ColumnType == typeof(int) || gridCol.ColumnType == typeof(decimal) || gridCol.ColumnType == typeof(DateTime)))
                {
                    columnasAMostrar += gridCol.FieldName + ":" + gridCol.Caption + ",";
                }
            }
            columnasAMostrar = columnasAMostrar.TrimEnd(',');
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado)
                return;

            string anotaciones = frm.texto;
            string tituloInfoPdf = Utilidades.Traducir("tEnlaceContable") + ": " + Utilidades.Traducir("tAnticipos");
            string filePath = imp.ImpresionDataTable(dt, tituloInfoPdf, columnasAMostrar, string.Empty, string.Empty, string.Empty, anotaciones);

            Frm_Report frmR = new Frm_Report(filePath);
            frmR.ShowDialog();
        }

        private void BtTraspasarAnticipos_Click(object sender, EventArgs e)
        {
            // The order of checks matches payments: rows, company account, then missing client or
            // collection-method accounts. Both account checks scan every row in the bound table.
            if (gvAnticipos.RowCount == 0)
                return;

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (empresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, empresa.NOMBRE);
                return;
            }

            DataTable dt = GridAnticipos.DataSource as DataTable;

            bool codClientesSinCuentaContable = dt.AsEnumerable().Any(row => clientesSinCuentaContable.Contains(row.Field<int>("COD_CLIENTE")));
            bool codFormasDeCobroSinCuentaContable = dt.AsEnumerable().Any(row => formasDeCobroSinCuentaContable.Contains(row.Field<int>("COD_FORMA_COBRO")));
            if (codClientesSinCuentaContable || codFormasDeCobroSinCuentaContable)
            {
                string infoError = Utilidades.Traducir("MHayClientesOFormasDeCobroSinCuentaContable");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, infoError);
                return;
            }

            // For either Contaplus option, the shared Filtros is cleared and rebuilt from the form
            // controls, so later loads that use Filtros see only these keys.
            if (SoftContabilidad == SoftwareContable.CONTAPLUS || SoftContabilidad == SoftwareContable.CONTAPLUS_CP) {
                Filtros.Clear();
                Filtros.Add("SERIE", Globals.SerieFact_Activa);
                Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);
                if (TxtFechaIni.Text.ToString().Length > 0) Filtros.Add("FECHA_INI", TxtFechaIni.DateTime);
                if (TxtFechaFin.Text.ToString().Length > 0) Filtros.Add("FECHA_FIN", TxtFechaFin.DateTime);
                // Convert.ToInt32 throws if the client code box holds non-numeric text.
                if (TxtCodCliente.Text.ToString().Length > 0) Filtros.Add("COD_CLIENTE", Convert.ToInt32(TxtCodCliente.Text));
                if (ChkVolverATraspasar.Checked == true) Filtros.Add("EXPORTAR_TODOS", true); else Filtros.Add("EXPORTAR_TODOS", false);

                AnticiposContaplus(dt, Filtros);
                return;
            } else {
                // The time stamp is DateTime.Now.ToString() with ':', '/' and spaces removed, so
                // its format follows the current culture; a time part "14:05:09" becomes "140509".
                string nombreFechaHora = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

                // Unlike the payments transfer, a missing directory here just returns without a
                // message.
                if (IndicarRutaEnlaceContable() == false)
                    return;

                // The file name is built by plain concatenation with a backslash, so the directory
                // text must not already end with one.
                string rutaNombreCsv = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_ANT_" + nombreFechaHora + ".csv";
                //Indicamos un nombre para el archivo
                if (File.Exists(rutaNombreCsv))
                    File.Delete(rutaNombreCsv);

                // Creates an empty file and closes the handle right away, so the file exists and
                // is not held open when its path is handed to CrearCsvEnlaceAnticipos.
                FileStream stream = File.Create(rutaNombreCsv);
                stream.Close();

                // Each key is removed before it is added again, so Add never meets a key left in
                // Filtros by an earlier load or transfer.
                if (Filtros.ContainsKey("TRASPASADOS")) Filtros.Remove("TRASPASADOS");
                Filtros.Add("TRASPASADOS", ChkVolverATraspasar.Checked);

                ConsultaServicioDiscrecionalCobro consultaAnticipos = new ConsultaServicioDiscrecionalCobro();
                consultaAnticipos.CrearCsvEnlaceAnticipos(rutaNombreCsv, Filtros);

                ServicioDiscrecionalCobro t = new ServicioDiscrecionalCobro();
                int idUser = Globals.LoggedUserID;
                // On a development machine the user id -1 is sent instead of the logged-in user.
                if (Utilidades.SoyMaquinaDesarrollo())
                    idUser = -1;
                if (Filtros.ContainsKey("EXPORTAR_TODOS")) Filtros.Remove("EXPORTAR_TODOS");
                Filtros.Add("EXPORTAR_TODOS", ChkVolverATraspasar.Checked);
                // Two separate filter keys, TRASPASADOS and EXPORTAR_TODOS, both carry the
                // re-transfer checkbox value.
                int resultado = t.ContabilizarAnticipos(Filtros, idUser);

                // A result of -1 means failure and stops with an error; any other value counts as
                // success and offers to open the output folder.
                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlContabilizarAnticipos", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
                {
                    // Starting a process on a directory path opens it in the Windows shell.
                    System.Diagnostics.Process.Start(Path.GetDirectoryName(rutaNombreCsv));
                }
            }

        }

        private void GvAnticipos_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the advances tab's row count in step with the grid.
            ActualizarNumRegistrosEnElTab(TabAnticipos, gvAnticipos);
        }
        #endregion

    }
}
