/*
 * Builds one PDF from all the invoices of a remittance code and opens it. Clicking Aceptar starts
 * a background worker that reads the invoice headers filtered by COD_REMESA and, for each row,
 * renders an HTML invoice and converts it to PDF through Impresion, reporting progress to the bar
 * and label. The worker then merges those PDFs in row order with HiQPdf, writes the result to the
 * print temp path and opens it. Cancelar only requests cancellation, which the worker checks
 * between invoices. Any completion closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using HiQPdf;


namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Facturacion_ImprimirFacturasProceso_MergePDF : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>  
        /// BackgroundWorker wrappers the thread functionality in one class, the methods and events these are useful
        /// 
        ///  1) RunWorkerAsync(); this method start the thread
        ///  2) DoWork event; thread code
        ///  3) CancelAsync(); thread stop
        ///  4) CancellationPending;  if have value true the thread was cancelled
        ///  5) ReportProgress(Porcentaje, User State);  report a progress of thread
        ///  6) ProgressChanged event; event occurs when use ReportProgress method
        /// </summary>  
        private BackgroundWorker bw = new BackgroundWorker();

        /// <summary>
        /// Set once in the constructor and read by the worker thread.
        /// </summary>
        private string CodRemesa;

        public Frm_Facturacion_ImprimirFacturasProceso_MergePDF(string CodRemesa)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.CodRemesa = CodRemesa;

            // Both flags are required: without them, ReportProgress and CancelAsync throw
            // InvalidOperationException.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
        }

        /// <summary>  
        /// Método del background worker, donde el código funciona en un hilo separado  
        /// </summary>  
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string codRemesa = CodRemesa;
            string rutaPdfRemesa = string.Empty;
            List<string> ficherosPdf = new List<string>();

            Dictionary<string, object> filtros = new Dictionary<string, object>();
            filtros.Add("COD_REMESA", codRemesa);
            // Rows come sorted ascending by COD_FACTURA, and the merged document keeps this order.
            DataTable ResultDataTable = new ConsultaFacturaCabecera().ConsultaGrid(filtros, "COD_FACTURA", "ASC", 0, int.MaxValue);

            Impresion ficheroHtml = new Impresion();
            string RutaHTMLfactura = string.Empty;

            for (int i = 0; i < ResultDataTable.Rows.Count; i++)
            {
                // Checked once per invoice, so an invoice already being rendered finishes before
                // the loop stops.
                if (!bw.CancellationPending)
                {
                    string codFactura = Convert.ToString(ResultDataTable.Rows[i]["COD_FACTURA"]);
                    int codEmpresa = Convert.ToInt32(ResultDataTable.Rows[i]["COD_EMPRESA"]);
                    string serie = Convert.ToString(ResultDataTable.Rows[i]["SERIE"]);

                    RutaHTMLfactura = ficheroHtml.Factura(codFactura, codEmpresa, serie);
                    // The PDF path is derived from the HTML path, e.g. "F001.html" becomes
                    // "F001.pdf".
                    string RutaPDFfactura = RutaHTMLfactura.Replace(".html", ".pdf");
                    Boolean bGeneradoPDF_Correctamente = ficheroHtml.HTML2PDF(RutaHTMLfactura, RutaPDFfactura);
                    ficherosPdf.Add(RutaPDFfactura);

                    // Computed before the current invoice counts as done, with integer division.
                    // With 3 rows the values are 0, 33 and 66. The 100 is reported after the loop.
                    int porcentaje = Convert.ToInt32(i * 100 / ResultDataTable.Rows.Count);
                    bw.ReportProgress(porcentaje, (i + 1).ToString() + " / " + ResultDataTable.Rows.Count.ToString());
                }
                else
                {
                    e.Cancel = true;
                    break;
                }
            }

            // No user state is passed, so the label is cleared. This is sent even after a
            // cancellation.
            bw.ReportProgress(100);

            // Checked again so that a cancel arriving after the last invoice still skips the
            // merge.
            if (!bw.CancellationPending)
            {
                PdfDocument documentoRemesa = new PdfDocument();
                List<PdfDocument> documentosFactura = new List<PdfDocument>();

                for (int x = 0; x < ficherosPdf.Count; x++)
                {
                    // Each source document is kept in documentosFactura and closed only after the
                    // merged file has been written.
                    if (x == 0)
                    {
                        documentosFactura.Add(PdfDocument.FromFile(ficherosPdf[x]));
                    }
                    else
                    {
                        FileStream streamPdf = new FileStream(ficherosPdf[x], FileMode.Open, FileAccess.Read, FileShare.Read);
                        documentosFactura.Add(PdfDocument.FromStream(streamPdf));
                    }
                    documentoRemesa.AddDocument(documentosFactura[documentosFactura.Count - 1]);
                }

                // Plain concatenation, e.g. code "R12" gives TEMP_PATH_IMPRESIONES +
                // "REMESA-FACTURAS-R12.pdf". The temp path must therefore end with a separator.
                rutaPdfRemesa = Globals.TEMP_PATH_IMPRESIONES + "REMESA-FACTURAS-" + codRemesa + ".pdf";
                documentoRemesa.WriteToFile(rutaPdfRemesa);
                documentoRemesa.Close();

                for (int j = 0; j < documentosFactura.Count; j++)
                {
                    documentosFactura[j].Close();
                }

                // Opens the merged file with its associated application.
                Process.Start(rutaPdfRemesa);
            }
            else
            {
                // Setting e.Cancel makes RunWorkerCompleted report Cancelled as true.
                e.Cancel = true;
            }
        }

        /// <summary>  
        /// Evento llamado al terminar el trabajo en segundo plano, cierra el formulario  
        /// </summary>  
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs for a normal finish, a cancellation, or an exception thrown in DoWork (which
            // arrives in e.Error), so the form always closes.
            this.Close();
        }

        /// <summary>  
        /// Actualiza la barra de progreso y el mensaje de progreso centrado  
        /// </summary>  
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread that started the worker, so the controls are updated
            // directly. Values stay within 0 to 100.
            ProgresBar.Value = e.ProgressPercentage;
            LblProgreso.Text = Convert.ToString(e.UserState);
            // Recenters the label after its text changes. For example, a form width of 794 and a
            // label width of 40 give Left = 377.
            LblProgreso.Left = this.Width / 2 - LblProgreso.Width / 2;
        }

        private void Frm_Facturacion_ImprimirFacturasProceso_MergePDF_Load(object sender, EventArgs e)
        {

        }

        /// <summary>  
        /// Evento del botón iniciar  
        /// </summary> 
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The IsBusy check means a click during a run only resets the label and does not start
            // a second run.
            ProgresBar.Visible = true;           
            LblProgreso.Text = string.Empty;
            LblProgreso.Visible = true;
    

            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }

        /// <summary>  
        /// Evento del botón cancelar  
        /// </summary> 
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending. The worker stops at its next check.
            if (bw.IsBusy)
            {
                bw.CancelAsync();
            }
           
        }
    }
}
