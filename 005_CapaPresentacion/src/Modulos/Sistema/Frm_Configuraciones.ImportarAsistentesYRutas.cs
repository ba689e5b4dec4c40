/*
 * Loads assistants and routes from Excel sheets the user picks and writes them to the database,
 * with one SQL transaction per import. Each import follows the same path. A browse button fills a
 * path box, and an import button checks that the box is not empty. The sheet is then read into a
 * DataTable and turned into business objects while a progress bar and label count rows, and each
 * object is given the shared transaction and inserted. A read error empties the list so nothing is
 * written, and a failed insert rolls the whole import back.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : XtraForm
    {
        #region Importar asistentes Excel
        /// <summary>
        /// Keeps the path box in step with the dialog: cancelling clears it, so the import button
        /// then refuses to run.
        /// </summary>
        private void BtExaminarAsistente_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Archivos Excel (.xlsx)|*.xlsx|Archivos Excel (.XLSX)|*.XLSX|Archivos Excel (.xls)|*.xls|Archivos Excel (.xls)|*.XLS";
            // FilterIndex is 1-based, so the dialog opens on the first entry, the lowercase .xlsx
            // one.
            open.FilterIndex = 1;
            DialogResult result = open.ShowDialog();
            if (result == DialogResult.OK)
                TxtRutaAsistente.Text = open.FileName;
            else
                TxtRutaAsistente.Text = string.Empty;
        }

        private void BtImportarAsistente_Click(object sender, System.EventArgs e)
        {
            // Only an empty box is rejected; a path of spaces gets through, unlike the routes'
            // check, which trims first.
            if (TxtRutaAsistente.Text.Length == 0)
            { MessageBox.Show("Falta indicar archivo excel"); return; }

            ImportarExcelAsistente();
        }

        private void ImportarExcelAsistente()
        {
            string rutaExcel = TxtRutaAsistente.Text;
            System.Collections.Generic.List<Capa_Negocio.Asistente> asistentes = new System.Collections.Generic.List<Capa_Negocio.Asistente>();

            // This read runs before the try below, so an exception while opening the workbook does
            // not produce the "Error al leer Excel" message or clear the list.
            DataTable dt = Utiles.Utilidades.ExcelToDataTable(rutaExcel, true);

            PBAsistente.Minimum = 0;
            PBAsistente.Maximum = dt.Rows.Count;
            PBAsistente.Value = 0;
            PBAsistente.Visible = true;
            LblProgresoAsistente.Visible = true;
            try
            {
                int i = 0;
                // Every column named below must exist in the sheet. A missing column or a
                // non-numeric or empty COD_ASISTENTE throws, and the catch then clears the whole
                // list.
                foreach (DataRow item in dt.Rows)
                {
                    Capa_Negocio.Asistente a = new Capa_Negocio.Asistente();
                    a.COD_ASISTENTE = Convert.ToInt32(item["COD_ASISTENTE"]);
                    a.NIF = Convert.ToString(item["NIF"]);
                    a.NOMBRE = Convert.ToString(item["NOMBRE"]);
                    a.DOMICILIO = Convert.ToString(item["DOMICILIO"]);
                    a.COD_POSTAL = Convert.ToString(item["COD_POSTAL"]);
                    a.POBLACION = Convert.ToString(item["POBLACION"]);
                    a.PROVINCIA = Convert.ToString(item["PROVINCIA"]);
                    a.TELEFONO_1 = Convert.ToString(item["TELEFONO_1"]);
                    a.TELEFONO_2 = Convert.ToString(item["TELEFONO_2"]);
                    a.NUM_SEGURIDAD_SOCIAL = Convert.ToString(item["NUM_SEGURIDAD_SOCIAL"]);
                    a.E_MAIL = Convert.ToString(item["E_MAIL"]);
                    // Every imported assistant is stored as active with country ESP, whatever the
                    // sheet holds.
                    a.ESTADO = "A";// Activo
                    a.COD_PAIS = "ESP";

                    asistentes.Add(a);

                    // Value is set before i is incremented, so reading shows 0 to n-1; for 3 rows
                    // the label ends at "2 / 3".
                    PBAsistente.Value = i;
                    PBAsistente.Refresh();
                    LblProgresoAsistente.Text = string.Format("Leyendo asistentes: {0} / {1}", i, dt.Rows.Count);
                    LblProgresoAsistente.Refresh();
                    i++;
                }

            }
            catch (System.Exception x)
            { asistentes.Clear(); MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + System.Environment.NewLine + System.Environment.NewLine + x.Message); }
            finally
            {
                LblProgresoAsistente.Text = "Liberando excel de memoria";
                LblProgresoAsistente.Refresh();
                // Two collect-and-wait passes, so objects released by finalizers in the first pass
                // are collected in the second.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                PBAsistente.Value = 0;
                PBAsistente.Visible = false;
            }
            // An empty list means either a sheet with no data rows or a read error that cleared
            // it; in both cases the database is not touched.
            if (asistentes.Count == 0)
                return;

            PBAsistente.Minimum = 0;
            PBAsistente.Maximum = asistentes.Count;
            PBAsistente.Value = 0;
            PBAsistente.Visible = true;
            LblProgresoAsistente.Visible = true;

            // The query object, the delete object and every inserted assistant all carry this one
            // transaction, so commit and rollback cover the whole import.
            System.Data.SqlClient.SqlTransaction tran = InterfaceSQL.AbrirTransaccion();

            ConsultaAsistente consultaAsistente = new ConsultaAsistente();
            consultaAsistente.TRANS = tran;

            Capa_Negocio.Asistente asistente = new Capa_Negocio.Asistente();
            asistente.TRANS = tran;

            if (ChkEliminarAsistentesExistentes.Checked)
            {
                // The bulk delete runs inside the same transaction, so a later failed insert also
                // undoes it; -1 is the only result treated as failure.
                int r = asistente.DeleteSoloImportacion();
                if (r == -1)
                {
                    InterfaceSQL.RollbackTransaccion(tran);
                    MessageBox.Show("Error al eliminar masivo");
                    return;
                }
            }

            for (int i = 0; i < asistentes.Count; ++i)
            {
                Capa_Negocio.Asistente asist = asistentes[i];

                asist.TRANS = tran;

                // A code already in use is replaced: if code 5 exists and RecuperaId returns 120,
                // the assistant is inserted as 121 and the sheet's code is lost.
                if (consultaAsistente.Existe(asist.COD_ASISTENTE))
                    asist.COD_ASISTENTE = consultaAsistente.RecuperaId() + 1;

                // Blank text fields are set to empty strings so Insert never receives null values.
                if (asist.NIF == null)
                    asist.NIF = string.Empty;
                if (asist.NOMBRE == null)
                    asist.NOMBRE = string.Empty;
                if (asist.DOMICILIO == null)
                    asist.DOMICILIO = string.Empty;
                if (asist.COD_POSTAL == null)
                    asist.COD_POSTAL = string.Empty;
                if (asist.POBLACION == null)
                    asist.POBLACION = string.Empty;
                if (asist.PROVINCIA == null)
                    asist.PROVINCIA = string.Empty;
                if (asist.TELEFONO_1 == null)
                    asist.TELEFONO_1 = string.Empty;
                if (asist.TELEFONO_2 == null)
                    asist.TELEFONO_2 = string.Empty;
                if (asist.NUM_SEGURIDAD_SOCIAL == null)
                    asist.NUM_SEGURIDAD_SOCIAL = string.Empty;
                if (asist.E_MAIL == null)
                    asist.E_MAIL = string.Empty;

                int r = asist.Insert();

                // Anything other than exactly one affected row is a failure. The rollback discards
                // the delete and every earlier insert, so the import is all or nothing, and the
                // message names the assistant that failed.
                if (r != 1)
                {
                    InterfaceSQL.RollbackTransaccion(tran);
                    LblProgresoAsistente.Text = string.Empty;
                    LblProgresoAsistente.Visible = false;

                    PBAsistente.Value = 0;
                    PBAsistente.Visible = false;
                    MessageBox.Show(string.Format("Error al insertar el asistente: {0} - {1}", asist.COD_ASISTENTE, asist.NOMBRE));
                    return;
                }

                // Set after the insert, so this phase shows 1 to n, ending at "n / n".
                PBAsistente.Value = i + 1;
                PBAsistente.Refresh();
                LblProgresoAsistente.Text = string.Format("Insertando: {0} / {1}", i + 1, asistentes.Count);
                LblProgresoAsistente.Refresh();
            }

            LblProgresoAsistente.Text = string.Empty;
            LblProgresoAsistente.Visible = false;

            PBAsistente.Value = 0;
            PBAsistente.Visible = false;

            // Commit happens only after the last insert succeeded and the progress controls are
            // hidden.
            InterfaceSQL.CommitTransaccion(tran);

            MessageBox.Show("Asistentes importados");
        }

        private void BtVerAsistente_Click(object sender, System.EventArgs e)
        {
            // Path to the sample workbook under the installation folder's Resources directory.
            string rutaExcel = Globals.DirectorioInstalacion + "\\Resources\\asistentes_plantilla.xlsx";
            // Opened with the shell's associated program; any failure, such as a missing file, is
            // silently ignored.
            try { System.Diagnostics.Process.Start(rutaExcel); }
            catch (System.Exception) { }
        }
        #endregion

        #region Importar rutas
        private void BtExaminarRuta_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            // A single filter entry that matches all four extension spellings together.
            open.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            open.FilterIndex = 1;
            DialogResult result = open.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                TxtRutaRuta.Text = open.FileName;
            }
            else
            {
                TxtRutaRuta.Text = string.Empty;
            }
        }

        private void BtImportarRuta_Click(object sender, System.EventArgs e)
        {
            // Trimming means a box holding only spaces counts as empty.
            if (TxtRutaRuta.Text.Trim().Length == 0)
            { MessageBox.Show("Falta indicar el archivo excel"); return; }

            // Passing false skips the line-code check and imports the sheet as non-regular routes.
            ImportarExcelRutas(TxtRutaRuta.Text, PBRuta, LblProgresoRuta, false);
        }

        private void BtVerRuta_Click(object sender, System.EventArgs e)
        {
            string rutaExcel = Globals.DirectorioInstalacion + "\\Resources\\rutas_plantilla.xlsx";
            try { System.Diagnostics.Process.Start(rutaExcel); }
            catch (System.Exception) { }
        }
        // The sheet's headers name the route's fields (COD_SERV_RUTA, DESCRIPCION, FECHA_INICIO...),
        // as in the assistants' import. For regular routes (regular) each row's
        // COD_SERV_RUTA_LINEA_REGULAR must be an existing line; otherwise nothing is inserted and
        // the unknown codes are shown.
        private void ImportarExcelRutas(string Path, ProgressBar BarraProgreso, LabelControl LblProgreso, bool regular)
        {
            System.Collections.Generic.List<ServicioRuta> rutas = new System.Collections.Generic.List<ServicioRuta>();
            BarraProgreso.Minimum = 0;
            BarraProgreso.Value = 0;
            BarraProgreso.Visible = true;
            LblProgreso.Visible = true;
            try
            {
                // Unlike the assistants' import, the read sits inside the try, so a workbook that
                // cannot be opened shows the error message.
                DataTable dt = Utiles.Utilidades.ExcelToDataTable(Path, true);
                BarraProgreso.Maximum = dt.Rows.Count;
                int i = 0;
                foreach (DataRow item in dt.Rows)
                {
                    ServicioRuta r = new ServicioRuta();
                    // LlenaDatos fills the route from the row; anything it throws ends up in the
                    // catch, which discards every row read so far.
                    r.LlenaDatos(item);
                    rutas.Add(r);

                    // Incremented before display, so reading shows 1 to n.
                    i++;
                    BarraProgreso.Value = i;
                    BarraProgreso.Refresh();
                    LblProgreso.Text = string.Format("Leyendo rutas: {0} / {1}", i, dt.Rows.Count);
                    LblProgreso.Refresh();
                }
            }
            catch (System.Exception x)
            {
                rutas.Clear();
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + System.Environment.NewLine + System.Environment.NewLine + x.Message);
            }
            finally
            {
                // Runs on success and on error, hiding the controls before the empty-list check
                // returns.
                LblProgreso.Visible = false;
                BarraProgreso.Value = 0;
                BarraProgreso.Visible = false;
            }
            if (rutas.Count == 0) return;

            if (regular)
            {
                // These checks run before the transaction is opened and are not bound to it.
                ConsultaServRutaLineaRegular consultaLinea = new ConsultaServRutaLineaRegular();
                System.Collections.Generic.List<int> codigosNoExisten = new System.Collections.Generic.List<int>();
                // Each missing code is listed once: for rows with codes 3, 3 and 7 where only 3 is
                // unknown, Existe is called for 3 once, the Contains test skips the second 3, and
                // the message reads "3".
                foreach (ServicioRuta r in rutas)
                    if (!codigosNoExisten.Contains(r.COD_SERV_RUTA_LINEA_REGULAR) && !consultaLinea.Existe(r.COD_SERV_RUTA_LINEA_REGULAR))
                        codigosNoExisten.Add(r.COD_SERV_RUTA_LINEA_REGULAR);
                if (codigosNoExisten.Count > 0)
                {
                    MessageBox.Show("Los siguientes códigos de Línea no existen en la base de datos:" + System.Environment.NewLine + string.Join(", ", codigosNoExisten));
                    return;
                }
            }

            BarraProgreso.Maximum = rutas.Count;
            BarraProgreso.Visible = true;
            LblProgreso.Visible = true;
            bool error = false;
            // One transaction for the whole file: a failed insert saves no route.
            System.Data.SqlClient.SqlTransaction tran = InterfaceSQL.AbrirTransaccion();
            for (int i = 0; i < rutas.Count; i++)
            {
                rutas[i].TRANS = tran;
                // A failure only sets the flag; the loop keeps inserting the remaining rows within
                // the same transaction.
                if (rutas[i].Insert() != 1) error = true;

                BarraProgreso.Value = i + 1;
                BarraProgreso.Refresh();
                LblProgreso.Text = string.Format("Insertando: {0} / {1}", i + 1, rutas.Count);
                LblProgreso.Refresh();
            }
            LblProgreso.Visible = false;
            BarraProgreso.Value = 0;
            BarraProgreso.Visible = false;

            // A single failed row rolls back every insert of this run; otherwise all routes are
            // committed together.
            if (error)
            {
                InterfaceSQL.RollbackTransaccion(tran);
                MessageBox.Show("Error en el proceso");
            }
            else
            {
                InterfaceSQL.CommitTransaccion(tran);
                MessageBox.Show("Rutas importadas");
            }
        }
        #endregion
    }
}
