/*
 * Loads the assigned, non-cancelled discretionary services into a grid with a SEL tick column and
 * prints a work sheet for each ticked row. Printing runs on a BackgroundWorker, which renders each
 * ticked service to an HTML file, renames it, converts it to a PDF and collects the PDF paths in
 * listaPdfAMergear. When the worker finishes, the completion handler reports cancellation or
 * failure; otherwise it merges the PDFs into one file and shows it in Frm_Report. The lists and
 * procesoCorrecto are reset on each print click before the worker starts. Closing during a run is
 * postponed through progClose until the worker completes.
 */
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_ImpresionMasivaHojasRuta : DevExpress.XtraEditors.XtraForm
    {
        BackgroundWorker bwImpresion;

        /// <summary>
        /// A private copy of the caller's filters, so that the load handler can force ASIGNADO and
        /// BAnulado without adding those keys to the caller's dictionary.
        /// </summary>
        Dictionary<string, Object> filtros = new Dictionary<string, Object>();

        /// <summary>
        /// Filled by the worker and read by the completion handler; replaced with a new list on
        /// every print click.
        /// </summary>
        List<string> listaPdfAMergear = new List<string>();
        List<string> listaHTML = new List<string>();

        /// <summary>
        /// Cleared by the worker when an HTML to PDF conversion fails; the completion handler
        /// merges only while it is still true.
        /// </summary>
        bool procesoCorrecto = true;
        /// <summary>
        /// Set when the form is asked to close while the worker is busy; the completion handler
        /// then closes the form.
        /// </summary>
        bool progClose = false;

        public Frm_Discrecional_ImpresionMasivaHojasRuta(Dictionary<string, Object> filtrosEntrada)
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            foreach (KeyValuePair<string, Object> filtro in filtrosEntrada)
                this.filtros.Add(filtro.Key, filtro.Value);

            // The SEL tick column comes first and is the only column the user can edit (see
            // ColumnasEditables below).
            Utiles.Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SEL", Utiles.Utilidades.Traducir("tVacio"), 1, 0, 0, 20);

            // The worker reads SERIE_FACT and COD_CONDUCTOR_1 from each selected DataRow, so the
            // source data must include both fields.
            Utiles.Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, 5, 1, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR_1", string.Empty, 5, 1, false);

            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utiles.Utilidades.Traducir("tCodigo"), 4, 45);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), 4, 80);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHora"), 5, 50);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), 7, 200, true, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 8, 50, true, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 11, 350);
            Utiles.Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utiles.Utilidades.Traducir("tReferencia"), 12, 100, true, true);
            // The TOTAL amount column is added only for users allowed to see traffic prices.
            if (Utiles.Utilidades.PuedoVerPreciosTrafico())
                Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 18, 60);

            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsView.ShowAutoFilterRow = false;

            Utiles.Utilidades.ColumnasEditables(gvServicios, new List<string> { "SEL" });

            // Progress reporting and cancellation must be enabled; otherwise ReportProgress and
            // CancelAsync throw InvalidOperationException.
            bwImpresion = new BackgroundWorker();
            bwImpresion.WorkerReportsProgress = true;
            bwImpresion.WorkerSupportsCancellation = true;
            bwImpresion.ProgressChanged += BwImpresion_ProgressChanged;
            bwImpresion.RunWorkerCompleted += BwImpresion_RunWorkerCompleted;
            bwImpresion.DoWork += BwImpresion_DoWork;
        }

        private void Frm_Discrecional_ImpresionMasivaHojasRuta_Load(object sender, EventArgs e)
        {

            // Sizes the form to 90% by 95% of the working area of the screen it is on; a 1920x1040
            // working area gives 1728x988.
            Screen screen = Screen.FromPoint(this.Location);
            this.Size = new System.Drawing.Size((int)(screen.WorkingArea.Width * 0.9), (int)(screen.WorkingArea.Height * 0.95));
            this.Location = new Point((screen.WorkingArea.Width - this.Width) / 2, (screen.WorkingArea.Height - this.Height) / 2);
            this.CenterToScreen();

            Capa_Negocio.ConsultaServicioDiscrecional report = new Capa_Negocio.ConsultaServicioDiscrecional();

            // Only assigned, non-cancelled services are listed, whatever the caller passed in.
            filtros["ASIGNADO"] = true;
            filtros["BAnulado"] = 0;
            // Loads every matching row in one page, from offset 0 with int.MaxValue rows, sorted
            // by departure date ascending.
            DataTable miDataTable = report.CargarGrid(filtros, "FECHA_SALIDA", "ASC", 0, int.MaxValue);
            // SEL is added as an int and set to 0 on every row so that it is never DBNull and the
            // worker's Select("SEL = 1") finds exactly the ticked rows.
            miDataTable.Columns.Add("SEL", typeof(int));
            for (int x = 0; x < miDataTable.Rows.Count; x++) miDataTable.Rows[x]["SEL"] = 0;

            GridServicios.DataSource = miDataTable;

            LbNumFacturas.Text = Convert.ToString(gvServicios.RowCount) + " " + Utiles.Utilidades.Traducir("tServicios");
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SEL", ChkTodos.Checked ? 1 : 0);
            }

            Utiles.Utilidades.GridCerrarEditor(gvServicios);
        }

        /// <summary>
        /// Stops at the first ticked row; DBNull cells are skipped and an int 1 converts to true.
        /// </summary>
        private bool hayAlgunServicioSeleccionadoConCheck()
        {
            bool hayAlmenosUnoSeleccionado = false;
            for (int x = 0; x < gvServicios.RowCount; x++)
            {
                object estado = gvServicios.GetRowCellValue(x, "SEL");
                if (estado != DBNull.Value && Convert.ToBoolean(estado))
                {
                    hayAlmenosUnoSeleccionado = true;
                    break;
                }
            }
            return hayAlmenosUnoSeleccionado;
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (!hayAlgunServicioSeleccionadoConCheck())
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarServicios", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Shows the cancel button and an empty progress bar before starting; the completion
            // handler hides them again.
            BtCancelarImpresion.Visible = true;
            LbProgreso.Text = String.Empty;
            LbProgreso.Visible = true;
            Progress.Value = 0;
            Progress.Visible = true;

            procesoCorrecto = true;
            listaPdfAMergear = new List<string>();
            listaHTML = new List<string>();
            bwImpresion.RunWorkerAsync();
        }

        private void BwImpresion_DoWork(object sender, DoWorkEventArgs e)
        {
            bool hayDatosProtegidos = false;
            Reports.Impresion report = new Reports.Impresion();

            DataTable table = (GridServicios.DataSource as DataTable);
            // Selects from the underlying DataTable rather than the view, so every ticked row is
            // processed even if the view hides it.
            DataRow[] rows = table.Select("SEL = 1");

            int posicion = 0;

            foreach (DataRow miFila in rows)
            {
                // Once cancellation is pending, e.Cancel stays true: later rows are skipped but
                // progress is still reported, and the completion handler sees Cancelled.
                if (bwImpresion.CancellationPending) e.Cancel = true;

                if (!e.Cancel)
                {
                    int codservdiscre = Convert.ToInt32(miFila["COD_SERV_DISCRE"]);
                    string serie_fact = Convert.ToString(miFila["SERIE_FACT"]);

                    DateTime fecha = Convert.ToDateTime(miFila["FECHA_SALIDA"]);
                    int conductor1 = Convert.ToInt32(miFila["COD_CONDUCTOR_1"]);
                    string archivo = report.PartesTrabajo(fecha, Convert.ToString(conductor1), false, codservdiscre, Capa_Negocio.Globals.SerieFact_Activa, "PARTES-TRABAJO-SERVICIO", hayDatosProtegidos);

                    // Renombrar para no tener varios partes generados y no saber cuál abrir al hacer el merge
                    string nuevoNombreArchivo = archivo.Replace(".html", "-" + codservdiscre.ToString() + "-" + serie_fact + ".html");
                    System.IO.File.Move(archivo, nuevoNombreArchivo);
                    listaHTML.Add(nuevoNombreArchivo);

                    // The PDF is named only after the service code, for example SERV123.pdf in the
                    // temporary print folder.
                    string pathPDF = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "SERV" + codservdiscre.ToString() + ".pdf";

                    // On the first failed conversion the loop stops, so the remaining rows are
                    // neither converted nor merged.
                    bool correctoCreacion = report.HTML2PDF(nuevoNombreArchivo, pathPDF);
                    if (!correctoCreacion)
                    {
                        procesoCorrecto = false;
                        break;
                    }

                    listaPdfAMergear.Add(pathPDF);
                }

                // The percentage is unused; the tuple (done, total) goes to the progress handler,
                // so the third of five rows shows "3 / 5".
                bwImpresion.ReportProgress(0, (posicion + 1, rows.Length));
                posicion++;
            }

        }

        private void BwImpresion_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            (int pos, int max) progress = ((int, int))e.UserState;

            // The maximum is reset on every report because the total is only known inside the
            // worker.
            Progress.Minimum = 0;
            Progress.Maximum = progress.max;
            Progress.Value = progress.pos;
            LbProgreso.Text = $"{progress.pos} / {progress.max}";
        }

        private void BwImpresion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation and worker exceptions share a single message; no merge is attempted in
            // either case.
            if (e.Cancelled || e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                if (!procesoCorrecto)
                {
                    Uc_MessageBox.Alert("tAtencion", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    // Fills the bar before the merge, which blocks the UI thread while the waiting
                    // form is shown.
                    Progress.Value = Progress.Maximum;
                    LbProgreso.Text = String.Empty;

                    MergeFilesAndShow();
                }
            }

            BtCancelarImpresion.Visible = false;
            LbProgreso.Visible = false;
            Progress.Visible = false;

            // Finishes a close that BtCancelar deferred while the worker was running.
            if (progClose) Close();
        }

        /// <summary>
        /// Runs on the UI thread after a successful run and merges the PDFs in the order the worker
        /// added them.
        /// </summary>
        private void MergeFilesAndShow()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            Reports.Impresion report = new Reports.Impresion();

            // Juntar los PDF
            string nombreFinal = DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);

            // The file name is DateTime.Now.ToString() with ':', '/' and spaces removed; its exact
            // form depends on the current culture.
            string pathRutaFinal = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "ImpHojasRuta-" + nombreFinal + ".pdf";
            report.MergePDF(pathRutaFinal, listaPdfAMergear);

            Utiles.Utilidades.CerrarWaitingForm();

            // The report form receives an empty report name and opens the merged PDF directly
            // through RutaPdfDirecto.
            Frm_Report frmReport = new Frm_Report(string.Empty);
            frmReport.RutaPdfDirecto = pathRutaFinal;
            frmReport.ShowDialog();
        }

        private void MergeHTMLFilesCreatePDFAndShow()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            Reports.Impresion report = new Reports.Impresion();

            // Juntar los HTML
            string nombreFinal = DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            string pathRutaFinal = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "ImpHojasRuta-" + nombreFinal + ".html";
            using (TextWriter w = new StreamWriter(pathRutaFinal, true))
            {
                foreach (string archivoHTML in listaHTML)
                {
                    using (TextReader r = new StreamReader(archivoHTML))
                    {
                        w.WriteLine(r.ReadToEnd());
                        r.Close();
                        r.Dispose();
                    }
                }

                w.Close();
                w.Dispose();
            }

            Utiles.Utilidades.CerrarWaitingForm();

            Frm_Report frmReport = new Frm_Report(pathRutaFinal);
            frmReport.ShowDialog();
        }

        private void BtCancelarImpresion_Click(object sender, EventArgs e)
        {
            // Only sets CancellationPending; the worker checks it before each row, so the row in
            // progress finishes first.
            bwImpresion.CancelAsync();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // While the worker is busy, closing is requested through progClose and carried out by
            // the completion handler; otherwise the form closes at once.
            if (bwImpresion.IsBusy)
            {
                bwImpresion.CancelAsync();
                progClose = true;
            }
            else Close();
        }
    }
}
