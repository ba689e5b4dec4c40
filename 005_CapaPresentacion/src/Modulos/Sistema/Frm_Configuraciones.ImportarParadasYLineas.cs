/*
 * Imports route stops and regular lines from Excel spreadsheets into the database, from the
 * configuration form. Each import has a browse button that fills a path text box, an import button
 * that checks the box is not blank, and a template button that opens a spreadsheet from the
 * installation folder. Stops are read cell by cell through Excel interop, checked against the
 * existing route codes, then inserted inside one SQL transaction. Lines are loaded through a
 * utility into a DataTable, and each row fills one line object. The whole list is then inserted
 * under its own transaction, committed only when every Insert returns 1.
 */
using Capa_Negocio;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraCharts.ViewModel;
using DevExpress.XtraPdfViewer.Forms;
using System.Runtime.CompilerServices;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Cancelling the dialog clears the path box, so a later import click reports the missing
        /// file instead of reusing an old path.
        /// </summary>
        private void BtExaminarParada_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            openFileDialog.FilterIndex = 1;

            DialogResult resultado = openFileDialog.ShowDialog();
            if (resultado == System.Windows.Forms.DialogResult.OK)
            {
                TxtRutaParada.Text = openFileDialog.FileName;
            }
            else
            {
                TxtRutaParada.Text = string.Empty;
            }
        }

        private void BtImportarParada_Click(object sender, EventArgs e)
        {
            // Trim makes a path of only spaces count as empty.
            if (TxtRutaParada.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Falta indicar el archivo excel");
            }
            else
                ImportarExcelParadas(TxtRutaParada.Text, PBParada, LblProgresoParada);
        }

        /// <summary>
        /// Opens the stop template with whatever program the system associates with .xlsx files;
        /// any failure, such as a missing file, is swallowed, so nothing happens on screen.
        /// </summary>
        private void BtVerParada_Click(object sender, EventArgs e)
        {
            string plantilla = Globals.DirectorioInstalacion + "\\Resources\\rutas_paradas_plantilla.xlsx";

            try { 
                System.Diagnostics.Process.Start(plantilla);
            } catch (Exception) { }
        }
        /// <summary>
        /// Reads every data row of the first sheet into ServRutaParada objects, and aborts the
        /// whole import if any route code is unknown. Otherwise it inserts all stops in one
        /// transaction. The progress bar and label are passed in so the regular-stops tab can reuse
        /// this method with its own controls.
        /// </summary>
        private void ImportarExcelParadas(string Path, ProgressBar BarraProgreso, DevExpress.XtraEditors.LabelControl LblProgreso)
        {
            List<ServRutaParada> listaParadasExcel = new List<ServRutaParada>();

            // This starts an Excel process; every path out of the method must Quit it and release
            // the COM reference, or the process stays alive.
            Microsoft.Office.Interop.Excel.Application Exc = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook;
            try
            {
                // If opening fails, the finally block below is not yet active and workbook is
                // unassigned, so Excel is quit and released here before returning.
                workbook = Exc.Workbooks.Open(Path);
            }
            catch (Exception ex)
            {
                Exc.Quit();
                Marshal.FinalReleaseComObject(Exc);
                System.Windows.Forms.MessageBox.Show("Error al abrir Excel." + Environment.NewLine + Environment.NewLine + ex.Message);
                return;
            }
            // Interop collections are 1-based, so index 1 is the first worksheet.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Worksheets[1];
            Microsoft.Office.Interop.Excel.Range xlRng = worksheet.UsedRange;

            BarraProgreso.Minimum = 0;
            // The maximum equals the used row count and the loop stops at that same count, so
            // setting Value = i never goes past it; the header row means the bar starts at 2.
            BarraProgreso.Maximum = xlRng.Rows.Count;
            BarraProgreso.Value = 0;
            BarraProgreso.Visible = true;
            LblProgreso.Visible = true;

            //excel is not zero based!!
            try
            {
                // Row 1 of the used range is the header; data starts at row 2. Columns are read in
                // the fixed order: route code, time, place, town, X, Y.
                for (int i = 2; i <= xlRng.Rows.Count; i++)
                {
                    ServRutaParada parada = new ServRutaParada();

                    parada.COD_SERV_RUTA = Convert.ToInt32((xlRng.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    // The time uses the displayed Text, not Value2, so a cell shown as "07:45"
                    // yields hour 7 and minute 45 on today's date, with seconds 0. A cell without
                    // ':' throws on the [1] index and ends up in the catch below.
                    string hora_todos = Convert.ToString((xlRng.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Text);
                    parada.HORA_PARADA = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, Convert.ToInt32(hora_todos.Split(':')[0]), Convert.ToInt32(hora_todos.Split(':')[1]), 0);
                    parada.LUGAR_PARADA = Convert.ToString((xlRng.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                    parada.POBLACION = Convert.ToString((xlRng.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                    parada.COOR_X = Convert.ToString((xlRng.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value2);
                    parada.COOR_Y = Convert.ToString((xlRng.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Value2);

                    //Vamos a controlar que la inserción no de error por conflictos con el formato de los campos vacíos
                    if (parada.LUGAR_PARADA == null)
                        parada.LUGAR_PARADA = string.Empty;

                    // Empty cells give null from Value2, and these fields are swapped for empty
                    // strings before insertion.
                    if (parada.POBLACION == null)
                        parada.POBLACION = string.Empty;

                    if (parada.COOR_X == null)
                        parada.COOR_X = string.Empty;

                    if (parada.COOR_Y == null)
                        parada.COOR_Y = string.Empty;

                    listaParadasExcel.Add(parada);

                    // The bar and label are refreshed by hand on every row because the loop runs
                    // on the UI thread and the form would not repaint otherwise.
                    BarraProgreso.Value = i;
                    BarraProgreso.Refresh();

                    LblProgreso.Text = "Leyendo paradas: " + i.ToString() + " / " + xlRng.Rows.Count.ToString();
                    LblProgreso.Refresh();
                }


            }
            catch (Exception ex)
            {
                // Any parse error abandons the whole sheet; nothing collected so far is inserted.
                // The finally block still runs before this return, so Excel is released on this
                // path too.
                System.Windows.Forms.MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto? (código, num plazas...)" + Environment.NewLine + Environment.NewLine + ex.Message);
                LblProgreso.Visible = false;
                return;
            }
            finally
            {
                // Runs after both a full read and a failed one.
                LblProgreso.Text = "Liberando excel de memoria";
                LblProgreso.Refresh();

                //Liberamos el excel
                GC.Collect();
                // Collecting twice with waits in between lets finalizers of intermediate interop
                // wrappers, such as the Cells ranges in the loop, run before the main objects are
                // released.
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                //rule of thumb for releasing com objects:
                //  never use two dots, all COM objects must be referenced and released individually
                //  ex: [somthing].[something].[something] is bad
                //release com objects to fully kill excel process from running in the background
                Marshal.FinalReleaseComObject(worksheet);
                //close and release
                workbook.Close(true);
                // Order matters: worksheet, then workbook, then the application, each released
                // after it has been used for the last time.
                Marshal.FinalReleaseComObject(workbook);
                //quit and release
                Exc.Quit();
                Marshal.FinalReleaseComObject(Exc);
                BarraProgreso.Value = 0;
                BarraProgreso.Visible = false;
            }
            #region Comprobaciones previas
            // The route table returned here is the reference set that every sheet code is looked
            // up in.
            var parametros = new Dictionary<string, object>();

            ConsultaServicioRuta consulta = new ConsultaServicioRuta();

            DataTable tablaRutas = consulta.ConsultaGrid(parametros);


            // Lista para almacenar los códigos que no existen en la tabla
            List<int> codigosNoExisten = new List<int>();

            // Recorremos cada registro de ServRutaParada
            foreach (var item in listaParadasExcel)
            {
                // Comprobamos si el código existe en la tabla
                DataRow[] rows = tablaRutas.Select(string.Format("COD_SERV_RUTA = {0}", item.COD_SERV_RUTA));
                // A code used by several stops is listed only once; e.g. codes 5, 9, 5 with 5
                // unknown give "5".
                if (rows.Length == 0 && !codigosNoExisten.Contains(item.COD_SERV_RUTA))
                {
                    // Si el código no existe, lo añadimos a la lista si no existe ya
                    codigosNoExisten.Add(item.COD_SERV_RUTA);
                }
            }

            // Si hay códigos que no existen, los mostramos en una ventana
            if (codigosNoExisten.Count > 0)
            {
                // The dialog only reports the codes; no stop is inserted, so the user must fix the
                // sheet or the routes and import again.
                LblProgreso.Visible = false;
                string codigos = string.Join(", ", codigosNoExisten);

                Form pregunta = new Form();
                pregunta.Size = new System.Drawing.Size(600, 150);
                pregunta.Text = "Los siguientes códigos de Ruta no existen en la base de datos";

                DevExpress.XtraEditors.MemoEdit memo = new DevExpress.XtraEditors.MemoEdit();

                pregunta.Controls.Add(memo);

                memo.Location = new System.Drawing.Point(5, 5);
                // The memo is made smaller than the form so it fits inside the window frame and
                // caption.
                memo.Size = new System.Drawing.Size(pregunta.Size.Width - 30, pregunta.Size.Height - 50);
                memo.Text = codigos;

                pregunta.FormBorderStyle = FormBorderStyle.FixedDialog;
                pregunta.StartPosition = FormStartPosition.CenterScreen;
                pregunta.ShowDialog();
            }
            else
            {
                #endregion

                // The same bar is reused for the insert phase, now scaled to the number of stops
                // read.
                BarraProgreso.Minimum = 0;
                BarraProgreso.Maximum = listaParadasExcel.Count;
                BarraProgreso.Value = 0;
                BarraProgreso.Visible = true;
                LblProgreso.Visible = true;
                bool error;

                //Insertamos toodos los itemes de la lista.
                error = false;
                // All inserts share this transaction so the import is all or nothing.
                System.Data.SqlClient.SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
                for (int i = 0; i < listaParadasExcel.Count; i++)
                {
                    ServRutaParada ItemListaNueva = listaParadasExcel[i];
                    // Each item must carry the transaction before Insert, so that its insert joins
                    // the shared transaction.
                    ItemListaNueva.TRANS = Transaction;

                    int result = ItemListaNueva.Insert();

                    // A failed insert does not stop the loop; the remaining stops are still
                    // attempted, and the rollback below undoes them all.
                    if (result != 1)
                        error = true;

                    BarraProgreso.Value = (i + 1);
                    BarraProgreso.Refresh();

                    LblProgreso.Text = string.Format("Insertando: {0} / {1}", (i + 1), listaParadasExcel.Count);
                    LblProgreso.Refresh();
                }

                // Progress controls are hidden before the result message so they are not left
                // showing.
                LblProgreso.Text = string.Empty;
                LblProgreso.Visible = false;
                BarraProgreso.Value = 0;
                BarraProgreso.Visible = false;

                if (error)
                {
                    // Rollback discards every stop inserted in this run, including those that
                    // returned 1.
                    InterfaceSQL.RollbackTransaccion(Transaction);
                    System.Windows.Forms.MessageBox.Show("Error en el proceso");
                }
                else
                {
                    // Commit happens only when every Insert returned exactly 1.
                    InterfaceSQL.CommitTransaccion(Transaction);
                    System.Windows.Forms.MessageBox.Show("Paradas importadas");

                }
            }
        }

        /// <summary>
        /// Same behaviour as the stop browse button, but it fills the regular-line path box.
        /// </summary>
        private void BtExaminarRegularLinea_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            openFileDialog.FilterIndex = 1;

            DialogResult resultado = openFileDialog.ShowDialog();
            if (resultado == System.Windows.Forms.DialogResult.OK)
            {
                TxtRutaRegularLinea.Text = openFileDialog.FileName;
            }
            else
            {
                TxtRutaRegularLinea.Text = string.Empty;
            }
        }

        /// <summary>
        /// ImportarExcelLinea reads the path straight from TxtRutaRegularLinea rather than taking
        /// it as a parameter.
        /// </summary>
        private void BtImportarRegularLinea_Click(object sender, EventArgs e)
        {
            if (TxtRutaRegularLinea.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Falta indicar el archivo excel");
            }
            else 
                ImportarExcelLinea();
        }

        /// <summary>
        /// Opens the line template; failures are ignored as with the stop template.
        /// </summary>
        private void BtVerRegularLinea_Click(object sender, EventArgs e)
        {
            try { System.Diagnostics.Process.Start(Globals.DirectorioInstalacion + "\\Resources\\lineas_plantilla.xlsx"); }
            catch (Exception) { }
        }

        // The regular lines' sheet is read by header name (COD_SERV_RUTA_LINEA_REGULAR,
        // DESCRIPCION, ID_LINEA, VAC, COD_EMPRESA_FOMENTO); the lines are saved all or none.
        private void ImportarExcelLinea()
        {
            // Unlike the stop import, the bar's maximum is set only once the row count of the
            // DataTable is known.
            List<ServRutaLineaRegular> lineas = new List<ServRutaLineaRegular>();
            PBRegularLinea.Minimum = 0;
            PBRegularLinea.Value = 0;
            PBRegularLinea.Visible = true;
            LblProgresoRegularLinea.Visible = true;
            try
            {
                DataTable dt = Utiles.Utilidades.ExcelToDataTable(TxtRutaRegularLinea.Text, true);
                PBRegularLinea.Maximum = dt.Rows.Count;
                int i = 0;
                foreach (DataRow item in dt.Rows)
                {
                    ServRutaLineaRegular linea = new ServRutaLineaRegular();
                    // LlenaDatos maps one DataTable row onto the line's fields; a bad row throws
                    // and ends the whole read.
                    linea.LlenaDatos(item);
                    lineas.Add(linea);

                    i++;
                    PBRegularLinea.Value = i;
                    PBRegularLinea.Refresh();
                    LblProgresoRegularLinea.Text = string.Format("Leyendo líneas: {0} / {1}", i, dt.Rows.Count);
                    LblProgresoRegularLinea.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Clearing the list makes a partly read sheet insert nothing, since the count
                // check below returns early.
                lineas.Clear();
                System.Windows.Forms.MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            finally
            {
                // The progress controls are hidden before inserting, so the insert phase shows no
                // progress.
                LblProgresoRegularLinea.Visible = false;
                PBRegularLinea.Value = 0;
                PBRegularLinea.Visible = false;
            }
            // An empty sheet or a read error both end here; an empty sheet gives no message.
            if (lineas.Count == 0) return;

            bool error = false;
            System.Data.SqlClient.SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
            foreach (ServRutaLineaRegular linea in lineas)
            {
                linea.TRANS = Transaction;
                // As with stops, a failure marks the run as failed but the remaining lines are
                // still attempted in the same transaction.
                if (linea.Insert() != 1) error = true;
            }
            if (error)
            {
                // Rollback undoes every line of this run, not just the failing one.
                InterfaceSQL.RollbackTransaccion(Transaction);
                System.Windows.Forms.MessageBox.Show("Error en el proceso");
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Transaction);
                System.Windows.Forms.MessageBox.Show("Líneas importadas");
            }
        }

        private void BtExaminarRegularParada_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            openFileDialog.FilterIndex = 1;
            // A cancelled dialog clears the box, exactly like the if/else form used by the other
            // browse buttons.
            TxtRutaRegularParada.Text = openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? openFileDialog.FileName : string.Empty;
        }

        /// <summary>
        /// Regular stops go through the same stop importer and the same checks, differing only in
        /// which path box and progress controls are used.
        /// </summary>
        private void BtImportarRegularParada_Click(object sender, EventArgs e)
        {
            if (TxtRutaRegularParada.Text.Trim().Length == 0)
                System.Windows.Forms.MessageBox.Show("Falta indicar el archivo excel");
            else
                ImportarExcelParadas(TxtRutaRegularParada.Text, PBRegularParadas, LblProgresoRegularParada);
        }

        private void BtVerRegularParada_Click(object sender, EventArgs e)
        {
            // The regular-stops tab opens the same stop template.
            BtVerParada_Click(sender, e);
        }

        private void BtExaminarRegularRuta_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            openFileDialog.FilterIndex = 1;
            TxtRutaRegularRuta.Text = openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? openFileDialog.FileName : string.Empty;
        }

        /// <summary>
        /// Passes true as the last argument to ImportarExcelRutas, with this tab's own progress bar
        /// and label.
        /// </summary>
        private void BtImportarRegularRuta_Click(object sender, EventArgs e)
        {
            if (TxtRutaRegularRuta.Text.Trim().Length == 0)
                System.Windows.Forms.MessageBox.Show("Falta indicar el archivo excel");
            else
                ImportarExcelRutas(TxtRutaRegularRuta.Text, PBRegularRutas, LblProgresoRegularRuta, true);
        }

        /// <summary>
        /// The regular-routes tab reuses the route template handler.
        /// </summary>
        private void BtVerRegularRuta_Click(object sender, EventArgs e)
        {
            BtVerRuta_Click(sender, e);
        }
    }
}
