/*
 * Lists invoices in a date range, ticks those whose payment method matches the combo, and on
 * accept inserts one FacturaCabeceraCobro per ticked row on a BackgroundWorker. The DataTable
 * bound to GridFacturas is the shared state: CargarDatos replaces it,
 * SeleccionarLasFacturasConMismaFormaPago sets its SELECCIONADO flags, and BtAceptar_Click,
 * Bw_DoWork and Bw_ProgressChanged each re-read the ticked rows from it. Data must be loaded, by a
 * search or a combo change, before accepting, since accept casts that DataSource to DataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public partial class Frm_CuotasVolcano : XtraForm
    {
        /// <summary>
        /// BtBuscar_Click and BtAceptar_Click check IsBusy on this worker before acting.
        /// </summary>
        private BackgroundWorker bw;

        public Frm_CuotasVolcano()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // Both dates start on the first day of the current month, so the 17th of any month
            // gives the 1st of that month for both.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = TxtFechaIni.DateTime;

            Utilidades.CargarComboFormaPago(CmbFormaPago, ImgListTotal, 0, 3);

            bw = new BackgroundWorker();
            // Cancellation lets BtBuscar stop a run; progress reports feed Bw_ProgressChanged.
            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += Bw_DoWork;
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_CuotasVolcano_Load(object sender, EventArgs e)
        {

        }

        private void CargarDatos()
        {
            // Columns and repository items are cleared first so repeated loads do not stack
            // duplicate columns or checkbox editors.
            gvFacturas.Columns.Clear();
            GridFacturas.RepositoryItems.Clear();
            // These three columns are passed false and come before the visible block; they carry
            // the keys read by the selection step and by Bw_DoWork.
            Utilidades.AnadirColumna(gvFacturas, "COD_FORMA_PAGO", "codformapago", 40, 50, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_EMPRESA", "EMPRESA", 40, 50, false);
            Utilidades.AnadirColumna(gvFacturas, "SERIE", "SERIE", 40, 50, false);
            #region COLUMNAS VISIBLES
            Utilidades.AnadirColumnaCheckBox(GridFacturas, gvFacturas, "SELECCIONADO", "Seleccionado", 1, 0, 5, 20);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", "Fecha", 9, 90);
            Utilidades.AnadirColumna(gvFacturas, "CLIENTE", "Cliente", 10, 50);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", "Cód. Factura", 20, 50);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", "Total", 30, 50);
            Utilidades.AnadirColumna(gvFacturas, "FORMA_PAGO", "Forma Pago", 50, 50);
            #endregion

            // Only the checkbox is editable, so the user can change ticks but no invoice data.
            Utilidades.ColumnasEditables(gvFacturas, new List<string> { "SELECCIONADO" });

            ConsultaFacturaCabecera consultaFacturas = new ConsultaFacturaCabecera();
            DataTable datos = consultaFacturas.ConsultaCobrosVolcano(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            // The flag is added as an int, set to 0 on every row, and AcceptChanges leaves the
            // table with no pending changes before binding.
            datos.Columns.Add("SELECCIONADO", typeof(int));
            datos.Columns["SELECCIONADO"].DataType = typeof(int);
            foreach (DataRow row in datos.Rows)
                row["SELECCIONADO"] = 0;
            datos.AcceptChanges();
            GridFacturas.DataSource = datos;
            SeleccionarLasFacturasConMismaFormaPago();
        }

        private void SeleccionarLasFacturasConMismaFormaPago()
        {
            // A row gets 1 only when its COD_FORMA_PAGO equals the combo value; with a combo value
            // of 3, rows with 3 are ticked and every other row is set to 0, including manual
            // ticks.
            int codFormaPago = Convert.ToInt32(CmbFormaPago.EditValue);
            DataTable datos = (DataTable)GridFacturas.DataSource;
            foreach (DataRow row in datos.Rows)
            {
                int codFormaPagoFactura = Convert.ToInt32(row["COD_FORMA_PAGO"]);
                row["SELECCIONADO"] = codFormaPago == codFormaPagoFactura ? 1 : 0;
            }
            datos.AcceptChanges();
            GridFacturas.RefreshDataSource();
        }

        private void CmbFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the payment method reloads from the database, so manual ticks are lost.
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // While the worker runs, the search button acts as a cancel button instead of
            // reloading.
            if (bw.IsBusy)
                bw.CancelAsync();
            else
                CargarDatos();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy)
                return;

            DataTable datos = (DataTable)GridFacturas.DataSource;
            // Rows whose flag equals 1 are the ones to process; their count sizes the progress
            // bar.
            DataRow[] lineasSeleccionadas = datos.Select(string.Format("SELECCIONADO = {0}", 1));

            PbProceso.Value = 0;
            PbProceso.Minimum = 0;
            PbProceso.Maximum = lineasSeleccionadas.Length;
            PbProceso.Visible = true;
            LblProgreso.Text = string.Format("0 / {0}", lineasSeleccionadas.Length);
            LblProgreso.Visible = true;
            bw.RunWorkerAsync();
        }

        void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            PbProceso.Visible = false;
            LblProgreso.Visible = false;

            // A cancellation and an exception thrown in Bw_DoWork both show the same cancelled
            // message.
            if (e.Cancelled || e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }
        }

        void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DataTable datos = (DataTable)GridFacturas.DataSource;
            // The total in the label is recounted from the current ticks on each report.
            DataRow[] lineasSeleccionadas = datos.Select(string.Format("SELECCIONADO = {0}", 1));
            // UserState holds i + 1 from Bw_DoWork, the number of rows inserted so far; the
            // percentage argument is 0 and not read here.
            int progreso = Convert.ToInt32(e.UserState);
            PbProceso.Value = progreso;
            LblProgreso.Text = string.Format("{0} / {1}", progreso, lineasSeleccionadas.Length);
        }

        void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable datos = (DataTable)GridFacturas.DataSource;
            DataRow[] lineasSeleccionadas = datos.Select(string.Format("SELECCIONADO = {0}", 1));

            for (int i = 0; i < lineasSeleccionadas.Length; i++)
            {
                // Once cancellation is seen, e.Cancel stays true, so the remaining iterations skip
                // their rows; rows already inserted remain.
                if (bw.CancellationPending)
                    e.Cancel = true;

                if (!e.Cancel)
                {
                    string codFactura = Convert.ToString(lineasSeleccionadas[i]["COD_FACTURA"]);
                    int codEmpresa = Convert.ToInt32(lineasSeleccionadas[i]["COD_EMPRESA"]);
                    string serie = Convert.ToString(lineasSeleccionadas[i]["SERIE"]);
                    DateTime fecha = Convert.ToDateTime(lineasSeleccionadas[i]["FECHA"]);
                    decimal total = Convert.ToDecimal(lineasSeleccionadas[i]["TOTAL"]);

                    FacturaCabeceraCobro facturaCabeceraCobro = new FacturaCabeceraCobro();
                    facturaCabeceraCobro.COD_FACTURA = codFactura;
                    facturaCabeceraCobro.COD_EMPRESA = codEmpresa;
                    facturaCabeceraCobro.SERIE = serie;
                    // ID_COBRO and COD_FORMA_COBRO are fixed values, not taken from the row or the
                    // combo.
                    facturaCabeceraCobro.ID_COBRO = 1;
                    facturaCabeceraCobro.COD_FORMA_COBRO = 2;
                    facturaCabeceraCobro.FECHA = fecha;
                    facturaCabeceraCobro.IMPORTE = total;
                    // An exception here ends the loop and reaches Bw_RunWorkerCompleted as
                    // e.Error.
                    facturaCabeceraCobro.Insert();
                    // Reporting i + 1 makes the last report equal the bar's Maximum, e.g. 5 ticked
                    // rows end at 5 / 5.
                    bw.ReportProgress(0, i + 1);
                }
            }
        }
    }
}
