/*
 * Publishes a day's pending services to mobile one at a time on a BackgroundWorker and shows
 * progress. Load queries the pending services and sizes the progress bar to their count. It then
 * wires the worker's handlers and starts the worker. DoWork walks the rows, sends each to the
 * publish call for its TIPO and reports the row index. BtCancelar requests a stop, which is
 * checked before each row. Completion shows a warning or a success message and then closes the
 * form.
 */
using Capa_Presentacion.Utiles;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_PublicarServicios1a1 : DevExpress.XtraEditors.XtraForm
    {
        DateTime DiaDietario;
        /// <summary>
        /// Filled in Load before the worker starts; read from the worker thread in DoWork and from
        /// the UI thread in bw_ProgressChanged.
        /// </summary>
        DataTable DtServiciosPendientesPublicar;
        BackgroundWorker bw = new BackgroundWorker();

        #region Constructor
        public Frm_Dietario_PublicarServicios1a1(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;
        }
        #endregion Constructor

        #region Load
        private void Frm_Dietario_PublicarServicios1a1_Load(object sender, System.EventArgs e)
        {
            DtServiciosPendientesPublicar = new Capa_Negocio.ConsultaVServUnificada().ConsultaServiciosPendientesPublicar(DiaDietario);

            BarraProgreso.Minimum = 0;
            // With zero pending rows the loop never runs, so the worker completes at once, the
            // success message shows and the form closes.
            BarraProgreso.Maximum = DtServiciosPendientesPublicar.Rows.Count;
            BarraProgreso.Value = 0;
            LblProgressBar.Text = "0" + " / " + DtServiciosPendientesPublicar.Rows.Count.ToString();

            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);

            bw.RunWorkerAsync();
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the zero-based loop index, not a percentage, so the first
            // published row shows "0 / N".
            int Progreso = Convert.ToInt32(e.UserState);
            BarraProgreso.Value = Progreso;
            LblProgressBar.Text = Progreso.ToString() + " / " + DtServiciosPendientesPublicar.Rows.Count.ToString();
        }

        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is set when a publish call throws, which ends the loop. Cancelled is set when
            // DoWork sets e.Cancel. Rows published before either event are not undone.
            if (e.Error != null || e.Cancelled == true)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MErrorAlPublicarServicios", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MServiciosPublicadosCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
            }

            Close();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // One instance of each business object is reused for every row.
            Capa_Negocio.ServicioDiscrecional objServDiscrecional = new Capa_Negocio.ServicioDiscrecional();
            Capa_Negocio.ServReiteracion objReiteracion = new Capa_Negocio.ServReiteracion();

            for (int i = 0; i < DtServiciosPendientesPublicar.Rows.Count; i++)
            {
                // Checked once per row, so a publish already in progress finishes before the loop
                // stops.
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {

                    DataRow FilaServicio = DtServiciosPendientesPublicar.Rows[i];
                    string Tipo = Convert.ToString(FilaServicio["TIPO"]);
                    int CodServ = Convert.ToInt32(FilaServicio["COD_SERV"]);
                    string SerieFact = Convert.ToString(FilaServicio["SERIE_FACT"]);

                    // "DISCRE" rows publish with their billing series; every other TIPO goes
                    // through the reiteration path with only the service code.
                    if (Tipo == "DISCRE")
                    {
                        objServDiscrecional.PublicarServicioEnMobile(CodServ, SerieFact);
                    }
                    else
                    {
                        objReiteracion.PublicarServicioEnMobile(CodServ);
                    }

                    // ReportProgress raises ProgressChanged on the UI thread, so the bar and label
                    // are updated there and not from this worker thread.
                    worker.ReportProgress(0, i);
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Only sets CancellationPending, and the loop acts on it at its next check. This
            // relies on WorkerSupportsCancellation having been set in Load.
            bw.CancelAsync();
        }
        #endregion Load
    }
}
