/*
 * Reads supplier rows from the first worksheet of the Excel workbook named in TxtRutaProveedor,
 * then inserts them into the database inside one SQL transaction. In the first phase Excel is
 * driven through COM interop: columns 1 to 11 of each row after the header become Proveedor
 * objects, with default VAT, group and payment-method codes. Any read error empties the list and
 * shows a message. The Excel objects are released in a finally block before any database work
 * begins. In the second phase it optionally deletes previously imported suppliers, then inserts
 * each one, committing if no insert reports a failure and rolling back otherwise.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;

namespace Capa_Presentacion.Modulos.Sistema {
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Runs on the UI thread, so the Refresh calls are what keep the bar and label repainting
        /// during both loops. An exception from opening the workbook reaches the caller, while
        /// errors while reading rows are caught and reported here.
        /// </summary>
        private void ImportarExcelProveedor() {

            string FicheroExcel = TxtRutaProveedor.Text;

            List<Proveedor> lista = new List<Proveedor>();

            Excel.Application oXL = new Excel.Application();
            Excel.Workbook workbook;
            try {
                workbook = oXL.Workbooks.Open(FicheroExcel);
            } catch {
                oXL.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oXL);
                throw;
            }
            // Excel interop collections are 1-based, so index 1 is the first sheet.
            Excel.Worksheet x = (Excel.Worksheet)workbook.Worksheets[1];
            Excel.Range rango = x.UsedRange;

            PBProveedor.Minimum = 0;
            // Maximum counts the header row too, and the loop sets Value to i, so the bar ends
            // full. For example, with 51 used rows, 50 suppliers are read and the bar reaches 51
            // of 51.
            PBProveedor.Maximum = rango.Rows.Count;
            PBProveedor.Value = 0;

            PBProveedor.Visible = true;
            LblProgresoProveedor.Visible = true;

            try {

                ConsultaIVA consultaIVA = new ConsultaIVA();

                // The default code is kept if it exists. Otherwise the first row of ConsultaGrid
                // is used, and if that table is empty the default stays unchanged. The two blocks
                // below follow the same pattern.
                int COD_IVA = 10;
                if (!consultaIVA.Existe(COD_IVA)) {
                    System.Data.DataTable dt = consultaIVA.ConsultaGrid();
                    if (dt.Rows.Count > 0)
                        COD_IVA = Convert.ToInt32(dt.Rows[0]["COD_IVA"]);
                }

                ConsultaProveedorGrupo consultaProveedorGrupo = new ConsultaProveedorGrupo();

                int COD_PROVEEDOR_GRUPOa = 4;
                if (!consultaProveedorGrupo.Existe(COD_PROVEEDOR_GRUPOa)) {
                    System.Data.DataTable dt = consultaProveedorGrupo.ConsultaGridSinColaborador();
                    if (dt.Rows.Count > 0)
                        COD_PROVEEDOR_GRUPOa = Convert.ToInt32(dt.Rows[0]["COD_PROVEEDOR_GRUPO"]);
                }

                ConsultaFormaPago consultaFormaPago = new ConsultaFormaPago();

                int COD_FORMA_PAGO = 2;
                if (!consultaFormaPago.Existe(COD_FORMA_PAGO)) {
                    System.Data.DataTable dt = consultaFormaPago.ConsultaGrid();
                    if (dt.Rows.Count > 0)
                        COD_FORMA_PAGO = Convert.ToInt32(dt.Rows[0]["COD_FORMA_PAGO"]);
                }

                // Row 1 is skipped as a header. Cells[i, j] is relative to the top-left cell of
                // UsedRange, not to cell A1.
                for (int i = 2; i <= rango.Rows.Count; i++) {
                    Proveedor o_Proveedor = new Proveedor() { COD_IVA = COD_IVA, COD_PROVEEDOR_GRUPO = COD_PROVEEDOR_GRUPOa, COD_FORMA_PAGO = COD_FORMA_PAGO };
                    // A numeric cell comes back from Value2 as a double. A non-numeric text value
                    // makes Convert.ToInt32 throw, and the catch below then discards every row.
                    o_Proveedor.COD_PROVEEDOR = Convert.ToInt32((rango.Cells[i, 1] as Excel.Range).Value2);
                    o_Proveedor.NIF = Convert.ToString((rango.Cells[i, 2] as Excel.Range).Value2);
                    o_Proveedor.NOMBRE = Convert.ToString((rango.Cells[i, 3] as Excel.Range).Value2);
                    o_Proveedor.DOMICILIO = Convert.ToString((rango.Cells[i, 4] as Excel.Range).Value2);
                    // Numbers stored as numbers lose leading zeros, so a cell holding 08001 typed
                    // as a number gives "8001".
                    o_Proveedor.COD_POSTAL = Convert.ToString((rango.Cells[i, 5] as Excel.Range).Value2);
                    o_Proveedor.POBLACION = Convert.ToString((rango.Cells[i, 6] as Excel.Range).Value2);
                    o_Proveedor.PROVINCIA = Convert.ToString((rango.Cells[i, 7] as Excel.Range).Value2);
                    o_Proveedor.TELEFONO_1 = Convert.ToString((rango.Cells[i, 8] as Excel.Range).Value2);
                    o_Proveedor.E_MAIL = Convert.ToString((rango.Cells[i, 9] as Excel.Range).Value2);
                    o_Proveedor.URL = Convert.ToString((rango.Cells[i, 10] as Excel.Range).Value2);
                    o_Proveedor.CUENTA_CONTABLE = Convert.ToString((rango.Cells[i, 11] as Excel.Range).Value2);

                    lista.Add(o_Proveedor);
                    PBProveedor.Value = i;
                    PBProveedor.Refresh();
                    LblProgresoProveedor.Text = string.Format("Leyendo proveedores: {0} / {1}", i, rango.Rows.Count);
                    LblProgresoProveedor.Refresh();
                }
            } catch (Exception e) {
                // Clearing the list means a partly read file inserts nothing, because the method
                // returns at the empty-list check.
                lista.Clear();
                System.Windows.Forms.MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + System.Environment.NewLine + System.Environment.NewLine + e.Message);
            } finally {
                LblProgresoProveedor.Text = "Liberando excel de memoria";
                LblProgresoProveedor.Refresh();
                // Collecting twice lets the runtime wrappers for rango and the per-cell ranges be
                // finalized before the workbook is closed and Excel is quit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(x);
                // The first argument saves the workbook on close.
                workbook.Close(true, null, null);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(workbook);
                oXL.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oXL);

                PBProveedor.Value = 0;
                PBProveedor.Visible = false;
            }

            // This also covers a sheet that holds only the header row, and no transaction is
            // opened in that case.
            if (lista.Count == 0)
                return;

            PBProveedor.Minimum = 0;
            PBProveedor.Maximum = lista.Count;
            PBProveedor.Value = 0;

            PBProveedor.Visible = true;
            LblProgresoProveedor.Visible = true;

            bool isError = false;

            // The optional delete and every insert run on this transaction, so they are committed
            // or rolled back together.
            System.Data.SqlClient.SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

            // Existe and RecuperaId run on the same transaction, so they see suppliers inserted
            // earlier in this loop.
            ConsultaProveedor consultaProveedor = new ConsultaProveedor() { TRANS = TRANS };

            if (ChkEliminarProveedoresExistentes.Checked == true) {
                Proveedor o_ComisionAgrupacion = new Proveedor() { TRANS = TRANS };
                o_ComisionAgrupacion.DeleteSoloImportacion(false);
            }

            for (int i = 0; i < lista.Count; i++) {
                Proveedor o_Proveedor = lista[i];
                o_Proveedor.TRANS = TRANS;
                // A code already in use is replaced by RecuperaId() plus one. For example, if file
                // code 7 exists and RecuperaId returns 120, the supplier is inserted as 121.
                if (consultaProveedor.Existe(o_Proveedor.COD_PROVEEDOR)) {
                    o_Proveedor.COD_PROVEEDOR = consultaProveedor.RecuperaId() + 1;
                }

                // Fields left null by the reading phase are set to empty strings before the
                // insert.
                if (o_Proveedor.NIF == null) o_Proveedor.NIF = string.Empty;
                if (o_Proveedor.NOMBRE == null) o_Proveedor.NOMBRE = string.Empty;
                if (o_Proveedor.DOMICILIO == null) o_Proveedor.DOMICILIO = string.Empty;
                if (o_Proveedor.COD_POSTAL == null) o_Proveedor.COD_POSTAL = string.Empty;
                if (o_Proveedor.POBLACION == null) o_Proveedor.POBLACION = string.Empty;
                if (o_Proveedor.PROVINCIA == null) o_Proveedor.PROVINCIA = string.Empty;
                if (o_Proveedor.TELEFONO_1 == null) o_Proveedor.TELEFONO_1 = string.Empty;
                if (o_Proveedor.E_MAIL == null) o_Proveedor.E_MAIL = string.Empty;
                if (o_Proveedor.URL == null) o_Proveedor.URL = string.Empty;
                if (o_Proveedor.CUENTA_CONTABLE == null) o_Proveedor.CUENTA_CONTABLE = string.Empty;

                int resultado = o_Proveedor.Insert();
                // Any result other than 1 marks the error, shows the supplier's fields and stops
                // the loop. The remaining rows are never attempted.
                if (resultado != 1) {
                    isError = true;
                    string msg = string.Empty;
                    msg += "NIF: " + o_Proveedor.NIF + System.Environment.NewLine;
                    msg += "NOMBRE: " + o_Proveedor.NOMBRE + System.Environment.NewLine;
                    msg += "DOMICILIO: " + o_Proveedor.DOMICILIO + System.Environment.NewLine;
                    msg += "COD_POSTAL: " + o_Proveedor.COD_POSTAL + System.Environment.NewLine;
                    msg += "POBLACION: " + o_Proveedor.POBLACION + System.Environment.NewLine;
                    msg += "PROVINCIA: " + o_Proveedor.PROVINCIA + System.Environment.NewLine;
                    msg += "TELEFONO_1: " + o_Proveedor.TELEFONO_1 + System.Environment.NewLine;
                    msg += "URL: " + o_Proveedor.URL;
                    Uc_MessageBox.AlertMensajeNoTag("Error", msg, Uc_MessageBox.Tipo.Error);
                    break;
                }


                PBProveedor.Value = i + 1;
                PBProveedor.Refresh();
                LblProgresoProveedor.Text = string.Format("Insertando: {0} / {1}", i + 1, lista.Count);
                LblProgresoProveedor.Refresh();
            }

            // The progress UI is hidden before the result message appears, whatever the outcome.
            LblProgresoProveedor.Text = string.Empty;
            LblProgresoProveedor.Visible = false;
            PBProveedor.Value = 0;
            PBProveedor.Visible = false;


            // Rolling back undoes every insert made before the failing one.
            if (isError) {
                InterfaceSQL.RollbackTransaccion(TRANS);
                System.Windows.Forms.MessageBox.Show("Error en el proceso");
            } else {
                InterfaceSQL.CommitTransaccion(TRANS);
                System.Windows.Forms.MessageBox.Show("Proveedores importados");
            }
        }
    }
}
