/*
 * Runs the cobros (payments) and gastos (expenses) tabs of the accounting link form. Each Cargar
 * method loads rows through the business layer using the shared Filtros dictionary. It tags each
 * row with "S"/"N" flags taken from lookup collections of records that have no ledger account. The
 * grids turn those flags into warning icons, and clicking an icon opens the form where the account
 * can be set. The Traspasar handlers check the same collections again before exporting, then
 * either hand off to the routine for the selected accounting package or write a CSV, log it and
 * mark the payments as posted. Because Filtros is shared form state, the transfer handlers rewrite
 * or overwrite it before using it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DataTable = System.Data.DataTable;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : XtraForm
    {
        private void gvCobros_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // CLI_CC is the flag column that CargarCobros fills. Only "N" gets the warning image.
            // Any other value leaves the cell empty, and RowCellClick relies on that: its
            // e.CellValue != null test makes only flagged cells clickable.
            if (e.Column.FieldName == "IMG_CC_CLIENTE")                     {
                object value = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "CLI_CC");
                if (value == null || value == DBNull.Value) return;

                if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.Name == "colIMG_CC_SERVICIO_TIPO")
            {
                object value = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_SERVICIO_TIPO");
                // Unlike the other icons, a null flag also shows the warning. CargarCobros fills
                // CC_SERVICIO_TIPO only for A3 and Holded, so for any other package every row
                // shows image 1 here.
                if (value == null || value == DBNull.Value) {
                    e.Value = ImgEstados.Images[1];
                }
                else {
                    // "S" or any non-"N" value shows image 0, so this column always displays one
                    // of the two images once the flag is set.
                    if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
                    else                                e.Value = ImgEstados.Images[0];
                }
            }
            else if (e.Column.Name == "colIMG_CC_FORMA_COBRO")
            {
                object value = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_FORMA_COBRO");
                if (value == null || value == DBNull.Value) return;

                if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "TRASPASADO_IMG")
            {
                object value = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "TRASPASADO");
                if (value == null || value == DBNull.Value) return;

                // The transferred tick appears only when TRASPASADO converts to the integer 1.
                if (Convert.ToInt32(value) == 1) e.Value = imgColumnas.Images[0];
            }
        }
        private void gvCobros_DoubleClick(object sender, EventArgs e)
        {
        }
        private void gvCobros_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CC_CLIENTE" && e.CellValue != null)
            {
                // These are direct casts from the row values, so COD_CLIENTE must be stored as int
                // and COD_FACTURA as string, or the click throws.
                int codcliente = (int)gvCobros.GetRowCellValue(e.RowHandle, "COD_CLIENTE");
                string codFactura = (string)gvCobros.GetRowCellValue(e.RowHandle, "COD_FACTURA");
                // The row handle is taken before the reload so that PosicionarRegistroCobros can
                // put focus back at the same grid position after CargarDatos rebuilds the data
                // source.
                int idLinea = gvCobros.FocusedRowHandle;

                Utilidades.MostrarWaitingForm();

                // The client form opens only while the client is still in the no-account
                // collection. In every case the waiting form is shown before this check and closed
                // after it.
                if (clientesSinCuentaContable.Contains(codcliente))
                {
                    Modulos.MantPrincipales.Cliente.Frm_Cliente cli = new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente(codcliente);
                    // Setting CC_Cliente tells the client form which field the user came to fill
                    // in.
                    cli.CC_Cliente = "CUENTA_CONTABLE";
                    cli.ShowDialog();

                    // Reloading rebuilds the flag columns, so a client who now has an account
                    // loses the warning icon.
                    CargarDatos();
                    PosicionarRegistroCobros(idLinea);
                }

                Utilidades.CerrarWaitingForm();
            }
            else if (e.Column.FieldName == "IMG_CC_FORMA_COBRO" && e.CellValue != null)
            {
                int idLinea = gvCobros.FocusedRowHandle;

                // The payment-methods grid opens as a dialog without a preselected record, so the
                // user picks the method to fix. The cobros data is then reloaded and the focus
                // restored in the same way as for clients.
                Modulos.MantGenerales.Frm_FormaCobro_Grid fc = new Capa_Presentacion.Modulos.MantGenerales.Frm_FormaCobro_Grid();
                fc.EsDialog = true;
                fc.ShowDialog();

                CargarDatos();
                PosicionarRegistroCobros(idLinea);
            }
        }
        private void CargarCobros()
        {
            // Loads the payments that match the current Filtros. The three flag columns are added
            // afterwards, because the query result does not carry them.
            DataTable tabla = new ConsultaFacturaCabeceraCobro().GestionCobros(Filtros);

            tabla.Columns.Add("CLI_CC", typeof(string));
            tabla.Columns.Add("CC_SERVICIO_TIPO", typeof(string));
            tabla.Columns.Add("CC_FORMA_COBRO", typeof(string));

            // Only payments whose CONTABILIZADO is exactly "S" are kept. Null or any other value
            // is dropped. The rows are collected first and removed afterwards, because removing
            // rows inside the indexed loop would shift indexes and skip rows.
            var rowsToRemove = new List<DataRow>();
            for (var i = 0; i < tabla.Rows.Count; i++) {
                var valor = tabla.Rows[i]["CONTABILIZADO"];
                if (valor == DBNull.Value || Convert.ToString(valor) != "S") {
                    rowsToRemove.Add(tabla.Rows[i]);
                }
            }
            foreach (var row in rowsToRemove) tabla.Rows.Remove(row);
            tabla.AcceptChanges();

            // Clone copies only the schema, including the three added flag columns. Each row is
            // then rebuilt with nulls normalised, so a null IMPORTE, for example, arrives in the
            // grid as 0.
            DataTable dt = tabla.Clone();
            foreach (DataRow row in tabla.Rows)
            {
                DataRow r = dt.NewRow();

                string codFactura = Convert.ToString(row["COD_FACTURA"]);
                int codCliente = Convert.ToInt32(row["COD_CLIENTE"]);

                r["COD_FACTURA"] = codFactura;
                r["COD_CLIENTE"] = codCliente;
                r["CLI_NOMBRE"] = Convert.ToString(row["CLI_NOMBRE"]);
                r["CLIENTE_CUENTA_CONTABLE"] = Convert.ToString(row["CLIENTE_CUENTA_CONTABLE"]);
                r["FORMA_COBRO_CUENTA_CONTABLE"] = Convert.ToString(row["FORMA_COBRO_CUENTA_CONTABLE"]);
                r["FORMA_COBRO_DESCRIPCION"] = Convert.ToString(row["FORMA_COBRO_DESCRIPCION"]);

                if (row["FECHA_COBRO"] != DBNull.Value) r["FECHA_COBRO"] = Convert.ToDateTime(row["FECHA_COBRO"]);
                if (row["IMPORTE_TOTAL"] != DBNull.Value) r["IMPORTE_TOTAL"] = Convert.ToDecimal(row["IMPORTE_TOTAL"]);
                else r["IMPORTE_TOTAL"] = 0;

                if (row["IMPORTE"] != DBNull.Value) r["IMPORTE"] = Convert.ToDecimal(row["IMPORTE"]);
                else r["IMPORTE"] = 0;

                if (row["COBRADO"] != DBNull.Value) r["COBRADO"] = Convert.ToString(row["COBRADO"]);
                else r["COBRADO"] = 0;

                if (row["PENDIENTE"] != DBNull.Value) r["PENDIENTE"] = Convert.ToString(row["PENDIENTE"]);
                else r["PENDIENTE"] = 0;

                // For example, if client 42 is in clientesSinCuentaContable, its rows get CLI_CC =
                // "N", which shows the warning icon and enables the click-through.
                if (clientesSinCuentaContable.Contains(codCliente)) r["CLI_CC"] = "N";
                else r["CLI_CC"] = "S";

                // For other packages CC_SERVICIO_TIPO stays DBNull, which the unbound column shows
                // as a warning.
                if ((SoftContabilidad == SoftwareContable.A3 || SoftContabilidad == SoftwareContable.Holded))
                {
                    if (facturasConServicioTipoSinCuentaContable.Contains(codFactura)) r["CC_SERVICIO_TIPO"] = "N";
                    else r["CC_SERVICIO_TIPO"] = "S";
                }

                // This flag is keyed by invoice code, so every payment row of the same invoice
                // gets the same value.
                if (cobrosFacturasConFormaDeCobroSinCuentaContable.Contains(codFactura)) r["CC_FORMA_COBRO"] = "N";
                else r["CC_FORMA_COBRO"] = "S";

                // A null TRASPASADO is stored as the string form of false.
                r["TRASPASADO"] = row["TRASPASADO"] == DBNull.Value ? Convert.ToString(false) : Convert.ToString(row["TRASPASADO"]);

                dt.Rows.Add(r);
            }

            GridCobros.DataSource = dt;

            // An empty result paints the Cobros tab header red, with a readable foreground chosen
            // for that red. Otherwise the header goes back to transparent with black text.
            if (dt.Rows.Count == 0)
            {
                TabCobros.Appearance.Header.BackColor = Color.Red;
                TabCobros.Appearance.Header.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.Red);
            }
            else
            {
                TabCobros.Appearance.Header.BackColor = Color.Transparent;
                TabCobros.Appearance.Header.ForeColor = Color.Black;
            }
        }
        private void PosicionarRegistroCobros(int id)
        {
            // This sets a row handle, not a data key. After a reload, the same handle points at
            // whatever row now sits in that position.
            gvCobros.FocusedRowHandle = id;
            gvCobros.Focus();
        }
        private void BtImprimirCobros_Click(object sender, EventArgs e)
        {
            // An empty grid exits before any dialog opens.
            if (gvCobros.RowCount == 0) return;

            Reports.Impresion imp = new Reports.Impresion();
            DataTable tabla = GridCobros.DataSource as DataTable;

            string columns = string.Empty;
            // Builds a "FIELD:Caption" list from the visible columns whose type is string, int,
            // decimal or DateTime. The image columns are left out. Two columns COD_FACTURA and
            // IMPORTE give "COD_FACTURA:<caption>,IMPORTE:<caption>," before the trailing comma is
            // trimmed.
            foreach (GridColumn column in gvCobros.Columns)
            {
                if (column.Visible && (column.ColumnType == typeof(string) || column.ColumnType == typeof(int) || column.ColumnType == typeof(decimal) || column.ColumnType == typeof(DateTime)))
                {
                    columns += column.FieldName + ":" + column.Caption + ",";
                }
            }
            columns = columns.TrimEnd(',');

            Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotations dialog aborts the printout. Otherwise its text is printed
            // with the table.
            if (frm.cancelado) return;
            string anotaciones = frm.texto;

            string titulo = Utilidades.Traducir("tEnlaceContable") + ": " + Utilidades.Traducir("tCobros");
            // ImpresionDataTable returns the path of the generated report, which Frm_Report then
            // displays.
            string path = imp.ImpresionDataTable(tabla, titulo, columns, string.Empty, string.Empty, string.Empty, anotaciones);

            Reports.Frm_Report frm1 = new Reports.Frm_Report(path);
            frm1.ShowDialog();
        }
        private void BtTraspasarCobros_Click(object sender, EventArgs e)
        {
            if (gvCobros.RowCount == 0) return;

            // Before anything else, the active company's record is loaded. A blank
            // CUENTA_CONTABLE_VENTAS stops the transfer with a warning naming the company.
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (empresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, empresa.NOMBRE);
                return;
            }

            // The checks run over every row in the grid's data source, not over a user selection.
            // One client, VAT or payment method without an account blocks the whole transfer.
            DataTable tablaCobrosSelected = GridCobros.DataSource as DataTable;
            
            bool hayClientesSinCuentaContable = tablaCobrosSelected.AsEnumerable().Any(row => clientesSinCuentaContable.Contains(row.Field<int>("COD_CLIENTE")));
            bool hayIvasSinCuentaContable = tablaCobrosSelected.AsEnumerable().Any(row => facturasConIvasSinCuentaContable.Contains(row.Field<string>("COD_FACTURA")));
            bool hayFormasDeCobroSinCuentaContable = tablaCobrosSelected.AsEnumerable().Any(row => cobrosFacturasConFormaDeCobroSinCuentaContable.Contains(row.Field<string>("COD_FACTURA")));
            
            if (hayClientesSinCuentaContable || hayIvasSinCuentaContable || hayFormasDeCobroSinCuentaContable)  {
                string missatge = Utilidades.Traducir("MHayClientesIvaOFormasDeCobroSinCuentaContable");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, missatge);
                return;
            }
            
            if (SoftContabilidad == SoftwareContable.ContaPlus || SoftContabilidad == SoftwareContable.Contasol || SoftContabilidad == SoftwareContable.Sage50)
            {
                // For these three packages Filtros is cleared and rebuilt from the form controls.
                // Any filters left by the loaders are discarded, and CobrosContaplus receives only
                // what is added below.
                Filtros.Clear();

                Filtros.Add("SERIE", Globals.SerieFact_Activa);
                Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);

                if (TxtFechaIni.Text.ToString().Length > 0) Filtros.Add("FECHA_INI", TxtFechaIni.DateTime);
                if (TxtFechaFin.Text.ToString().Length > 0) Filtros.Add("FECHA_FIN", TxtFechaFin.DateTime);
                // The client code box must hold an integer when it is not empty, or
                // Convert.ToInt32 throws.
                if (TxtCodCliente.Text.ToString().Length > 0) Filtros.Add("COD_CLIENTE", Convert.ToInt32(TxtCodCliente.Text));

                if (ChkVolverATraspasar.Checked) Filtros.Add("EXPORTAR_TODOS", true);
                else Filtros.Add("EXPORTAR_TODOS", false);

                // The invoice codes are wrapped in single quotes and de-duplicated. Three payments
                // of invoice F1 give one entry 'F1', a form suited to building an SQL IN list.
                var listCodFacturas = tablaCobrosSelected.AsEnumerable().Select(row => "'" + row.Field<string>("COD_FACTURA") + "'").Distinct().ToList();
                Filtros.Add("LIST_CODIGOS_FACTURAS", listCodFacturas);
                CobrosContaplus(tablaCobrosSelected, Filtros);
            }
            else if (SoftContabilidad == SoftwareContable.Holded)       {
                // Holded uses its own routine, which takes no arguments here.
                A3Cobros_VersionHolded();
            }
            else   {
                // For any other package a CSV is written. The file-name stamp is the current time
                // in culture-dependent ToString form, with colons, slashes and spaces removed.
                string now = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

                // The user must confirm or choose the export directory. A false result ends the
                // transfer without writing anything.
                bool correcto = IndicarRutaEnlaceContable();
                if (!correcto) return;

                string path = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_COB_" + now + ".csv";
                // Any file with the same name is replaced. The empty file is created and closed
                // before CrearCsvEnlaceCobros writes to that path, so no handle stays open.
                if (File.Exists(path)) File.Delete(path);
                FileStream fs = File.Create(path);
                fs.Close();

                // Removing the key before adding it keeps a single entry that holds the current
                // checkbox value, even when an earlier run already added it.
                if (Filtros.ContainsKey("TRASPASADOS")) Filtros.Remove("TRASPASADOS");
                Filtros.Add("TRASPASADOS", ChkVolverATraspasar.Checked);

                ConsultaFacturaCabeceraCobro cons = new ConsultaFacturaCabeceraCobro();
                cons.CrearCsvEnlaceCobros(path, Filtros);

                // The export is logged with the company, user, machine, package, filters and file
                // path. This happens before the payments are marked as posted.
                EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.COBROS, Filtros, path, string.Empty);
                log.Insert();

                FacturaCabeceraCobro fd = new FacturaCabeceraCobro();
                int codUsuario = Globals.LoggedUserID;
                // On the development machine the payments are marked under user -1 instead of the
                // logged-in user.
                if (Utilidades.SoyMaquinaDesarrollo()) codUsuario = -1;

                // EXPORTAR_TODOS is refreshed from the same checkbox so that ContabilizarCobros
                // and the CSV use the same setting.
                if (Filtros.ContainsKey("EXPORTAR_TODOS")) Filtros.Remove("EXPORTAR_TODOS");
                Filtros.Add("EXPORTAR_TODOS", ChkVolverATraspasar.Checked);

                fd.ContabilizarCobros(Filtros, codUsuario);

                if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))  {
                    // Opens the folder that holds the generated CSV.
                    System.Diagnostics.Process.Start(Path.GetDirectoryName(path));
                }
            }
        }
        private void GvCobros_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the row count shown on the Cobros tab in step with the grid.
            ActualizarNumRegistrosEnElTab(TabCobros, gvCobros);
        }

        private void gvGastos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CC_PROVEEDOR") {
                // codGasto is a direct cast, so COD_GASTO must be an int in the grid data.
                int codGasto = (int)gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_GASTO");
                object value = gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_PROVEEDOR");
                if (value == null || value == DBNull.Value) return;

                // The three CC_ columns follow the same rule: only "N" shows the warning image,
                // and any other value leaves the cell empty.
                if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "IMG_CC_IVA_COMPRAS") {
                object value = gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_IVA_COMPRAS");
                if (value == null || value == DBNull.Value) return;

                if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "IMG_CC_GASTO_CONCEPTO")  {
                object value = gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CC_GASTO_CONCEPTO");
                if (value == null || value == DBNull.Value) return;

                if (Convert.ToString(value) == "N") e.Value = ImgEstados.Images[1];
            }
            else if (e.Column.FieldName == "CONTABILIZADO_IMG")  {
                object value = gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                if (value == null || value == DBNull.Value) return;

                // The posted tick appears only for CONTABILIZADO "S".
                if (Convert.ToString(value) == "S") e.Value = imgColumnas.Images[0];
            }
        }
        private void GridGastos_DoubleClick(object sender, EventArgs e)
        {
        }
        private void CargarGastos()
        {
            // The two loads differ only in the TRASPASABLE_CONTABILIDAD filter. false fills the
            // non-transferable grid and true fills the transferable one, and true is the value
            // left in Filtros afterwards.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TRASPASABLE_CONTABILIDAD", false);
            DataTable tablaNOTraspasables = new ConsultasEnlaceContable().RecuperarDatosGastos(Filtros);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TRASPASABLE_CONTABILIDAD", true);
            DataTable tablaTraspasables = new ConsultasEnlaceContable().RecuperarDatosGastos(Filtros);

            // Transferable expenses are copied with amounts defaulted to 0 and with the three CC_
            // flags computed from the lookup collections.
            DataTable dt = tablaTraspasables.Clone();
            List<string> gastosEnlistadosIdSelected = new List<string>();
            foreach (DataRow row in tablaTraspasables.Rows)
            {
                DataRow r = dt.NewRow();

                int codGasto = Convert.ToInt32(row["COD_GASTO"]);
                int codGastoConcepto = Convert.ToInt32(row["COD_GASTO_CONCEPTO"]);
                int codProveedor = Convert.ToInt32(row["COD_PROVEEDOR"]);

                r["COD_GASTO"] = codGasto;
                r["FACTURA_NUM"] = Convert.ToString(row["FACTURA_NUM"]);
                r["DESCRIPCION"] = Convert.ToString(row["DESCRIPCION"]);
                r["COD_GASTO_CONCEPTO"] = codGastoConcepto;
                r["DESCRIPCION_CONCEPTO"] = Convert.ToString(row["DESCRIPCION_CONCEPTO"]);
                r["COD_PROVEEDOR"] = codProveedor;
                r["NIF"] = Convert.ToString(row["NIF"]);
                r["NOMBRE"] = Convert.ToString(row["NOMBRE"]);

                if (row["FECHA"] != DBNull.Value) r["FECHA"] = Convert.ToDateTime(row["FECHA"]);
                if (row["IMPORTE_TOTAL"] != DBNull.Value) r["IMPORTE_TOTAL"] = Convert.ToDecimal(row["IMPORTE_TOTAL"]);
                else r["IMPORTE_TOTAL"] = 0;

                if (row["IMPORTE_IVA"] != DBNull.Value) r["IMPORTE_IVA"] = Convert.ToDecimal(row["IMPORTE_IVA"]);
                else r["IMPORTE_IVA"] = 0;

                if (row["IMPORTE_BASE"] != DBNull.Value) r["IMPORTE_BASE"] = Convert.ToDecimal(row["IMPORTE_BASE"]);
                else r["IMPORTE_BASE"] = 0;

                // The VAT flag is keyed by expense code. The supplier flag is keyed by supplier
                // code, and the concept flag by expense-concept code.
                if (gastosConIvaComprasSinCuentaContable.Contains(codGasto)) r["CC_IVA_COMPRAS"] = "N";
                else r["CC_IVA_COMPRAS"] = "S";

                if (proveedoresSinCuentaContable.Contains(codProveedor)) r["CC_PROVEEDOR"] = "N";
                else r["CC_PROVEEDOR"] = "S";

                if (gastoConceptoSinCuentaContable.Contains(codGastoConcepto)) r["CC_GASTO_CONCEPTO"] = "N";
                else r["CC_GASTO_CONCEPTO"] = "S";

                r["CONTABILIZADO"] = Convert.ToString(row["CONTABILIZADO"]);

                dt.Rows.Add(r);
                gastosEnlistadosIdSelected.Add(Convert.ToString(row["COD_GASTO"]));
            }

            GridGastos.DataSource = dt;
            // An empty transferable list paints the Gastos tab red, in the same way as the Cobros
            // tab.
            if (dt.Rows.Count == 0)
            {
                TabGastos.Appearance.Header.BackColor = Color.Red;
                TabGastos.Appearance.Header.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.Red);
            }
            else
            {
                TabGastos.Appearance.Header.BackColor = Color.Transparent;
                TabGastos.Appearance.Header.ForeColor = Color.Black;
            }

            //NO TRASPASABLES
            DataTable dt1 = tablaNOTraspasables.Clone();
            gastosEnlistadosIdSelected = new List<string>();
            foreach (DataRow row in tablaNOTraspasables.Rows)
            {
                DataRow r = dt1.NewRow();

                r["COD_GASTO"] = Convert.ToString(row["COD_GASTO"]);
                r["FACTURA_NUM"] = Convert.ToString(row["FACTURA_NUM"]);
                r["DESCRIPCION"] = Convert.ToString(row["DESCRIPCION"]);
                r["COD_PROVEEDOR"] = Convert.ToString(row["COD_PROVEEDOR"]);
                r["NIF"] = Convert.ToString(row["NIF"]);
                r["NOMBRE"] = Convert.ToString(row["NOMBRE"]);

                if (row["FECHA"] != DBNull.Value) r["FECHA"] = Convert.ToDateTime(row["FECHA"]);
                if (row["IMPORTE_TOTAL"] != DBNull.Value) r["IMPORTE_TOTAL"] = Convert.ToDecimal(row["IMPORTE_TOTAL"]);
                else r["IMPORTE_TOTAL"] = 0;

                if (row["IMPORTE_IVA"] != DBNull.Value) r["IMPORTE_IVA"] = Convert.ToDecimal(row["IMPORTE_IVA"]);
                else r["IMPORTE_IVA"] = 0;

                if (row["IMPORTE_BASE"] != DBNull.Value) r["IMPORTE_BASE"] = Convert.ToDecimal(row["IMPORTE_BASE"]);
                else r["IMPORTE_BASE"] = 0;

                dt1.Rows.Add(r);
                gastosEnlistadosIdSelected.Add(Convert.ToString(row["COD_GASTO"]));
            }
            GridGastosNoTraspasables.DataSource = dt1;
        }
        private void PosicionarRegistroGastos(int id)
        {
            gvGastos.FocusedRowHandle = id;
            gvGastos.Focus();
        }
        private void BtImprimirGastos_Click(object sender, EventArgs e)
        {
            // The print button serves both sub-tabs. The grid view, its data source and the report
            // title all follow the sub-tab that is currently selected.
            DevExpress.XtraGrid.Views.Grid.GridView gvGastosDB = TabGastosTraspasables.SelectedTab == TabGastosTraspasablesTraspasables ?  gvGastos : gvGastosNoTraspasables;

            if (gvGastosDB.RowCount == 0) return;

            Reports.Impresion imp = new Reports.Impresion();
            DataTable tabla = gvGastosDB.GridControl.DataSource as DataTable;

            string columns = string.Empty;
            foreach (GridColumn column in gvGastosDB.Columns)
            {
                // The same column filter as the cobros printout. Only visible text, integer,
                // decimal and date columns go to the report.
                if (column.Visible && (column.ColumnType == typeof(string) || column.ColumnType == typeof(int) || column.ColumnType == typeof(decimal) || column.ColumnType == typeof(DateTime)))
                {
                    columns += column.FieldName + ":" + column.Caption + ",";
                }
            }
            columns = columns.TrimEnd(',');

            Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;
            string anotaciones = frm.texto;

            // The title uses the selected sub-tab's caption, so the report names the transferable
            // or non-transferable list.
            string titulo = Utilidades.Traducir("tEnlaceContable") + ": " + TabGastosTraspasables.SelectedTab.Text;
            string path = imp.ImpresionDataTable(tabla, titulo, columns, string.Empty, string.Empty, string.Empty, anotaciones);

            Reports.Frm_Report frm1 = new Reports.Frm_Report(path);
            frm1.ShowDialog();
        }
        private void BtTraspasarGastos_Click(object sender, EventArgs e)
        {
            // Only the transferable grid is checked and exported. The non-transferable list is
            // never sent.
            if (gvGastos.RowCount == 0) return;

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            if (empresa.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, empresa.NOMBRE);
                return;
            }

            DataTable gastosTraspasablesSelected = GridGastos.DataSource as DataTable;
            
            // The supplier and VAT checks query the lookup collections as they are now. Any row
            // that matches blocks the transfer with one combined message.
            bool hayProveedoresSinCuentaContable = gastosTraspasablesSelected.AsEnumerable().Any(row => proveedoresSinCuentaContable.Contains(row.Field<int>("COD_PROVEEDOR")));
            bool hayIvasSinCuentaContable = gastosTraspasablesSelected.AsEnumerable().Any(row => gastosConIvaComprasSinCuentaContable.Contains(row.Field<int>("COD_GASTO")));

            if (hayProveedoresSinCuentaContable || hayIvasSinCuentaContable)
            {
                string missatge = Utilidades.Traducir("MHayProveedoresOIVASinCuentaContable");
                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, missatge);
                return;
            }

            // This loop reads the flags stored at load time. The first row with a concept or
            // supplier flag of "N" stops the transfer with the income-account error.
            foreach(DataRow row in gastosTraspasablesSelected.Rows)
            {
                if (Convert.ToString(row["CC_GASTO_CONCEPTO"]) == "N" || Convert.ToString(row["CC_PROVEEDOR"]) == "N") {
                    Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            
            // Unlike the cobros path, a failure to pick the directory shows an explicit error
            // before returning.
            bool correcto = IndicarRutaEnlaceContable();
            if (!correcto) {
                Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoElDirectorioDestinoParaElTraspasoContable", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The chosen directory is saved on the company record before the package-specific
            // export runs.
            int result = empresa.ActualizarPathTraspasoContable(Globals.Empresa_Activa, TxtRutaDirectorioEnlaceContable.Text);

            // Only Holded and the ContaPlus, Contasol and Sage50 group have an export branch. For
            // any other package the handler ends after saving the path.
            if (SoftContabilidad == SoftwareContable.Holded)       {
                A3Gastos_VersionHolded();
            }
            else if (SoftContabilidad == SoftwareContable.ContaPlus || SoftContabilidad == SoftwareContable.Contasol || SoftContabilidad == SoftwareContable.Sage50)       {
                EnlaceContaplus_Contasol_Gastos();
            }
        }
    }
}
