/*
 * Emails each driver a report of worked days and incidences for the period FechaIni to FechaFin,
 * either one at a time through a compose dialog or in bulk on a background worker. The constructor
 * keeps the tables it is given, builds the grid columns and fills the mail account combo, and Load
 * then binds a copy of the driver table with an added SELECCIONADO column. Both send paths build
 * the HTML body through GetHtmlInformeConductor from the same stored tables. The bulk send reads
 * the checked rows and the chosen account inside DoWork, reports percentages to the bottom panel,
 * and stops when the cancel button or closing the form requests cancellation.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using Capa_Presentacion.Comunes;
    using Capa_Presentacion.Reports;
    using Capa_Presentacion.Utiles;
    using Capa_Negocio;
    using Capa_Presentacion.UserControls;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using System.Windows.Forms;

    public partial class Frm_ConductorDiasTrabajadosIncidencias_Enviar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept unchanged for report generation; the grid binds a copy made in Load, so only that
        /// copy has SELECCIONADO.
        /// </summary>
        private DataTable DtConductores;
        private DataTable DtDiasTrabajados;
        private DataTable DtIncidencias;
        private DataTable DtFestivos;
        /// <summary>
        /// Period bounds passed to every report built by GetHtmlInformeConductor.
        /// </summary>
        private DateTime FechaIni;
        private DateTime FechaFin;        
        
        /// <summary>
        /// The first instance is never run, but it lets the IsBusy checks in the cancel button and
        /// FormClosing work before any bulk send; BtEnvioMasivo_Click replaces it on each run.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();


        public Frm_ConductorDiasTrabajadosIncidencias_Enviar(DataTable DtConductores, DataTable DtDiasTrabajados, DataTable DtIncidencias, DataTable DtFestivos, DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // These column names must match the fields read later: SELECCIONADO by ChkTodos and
            // the bulk send, COD_CONDUCTOR and E_MAIL by both send paths.
            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 20, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 100);
            Utilidades.AnadirColumna(gvConductores, "E_MAIL", Utilidades.Traducir("tMail"), 40, 100);

            Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_ENVIAR", Utilidades.Traducir("tEnviar"), 50, 20, this.Imagenes.Images[0]);
            // Clicking the envelope button in a row sends to that row's driver through
            // EnviarIndividual, the same as a double-click.
            GridConductores.RepositoryItems["BTN_ENVIAR"].Click += this.Frm_ConductorDiasTrabajadosIncidencias_Enviar_Click;

            Utilidades.ColumnasEditables(gvConductores, new List<string> { "SELECCIONADO", "BTN_ENVIAR" });
            GridConductores.DoubleClick += this.GridConductores_DoubleClick;

            Utilidades.SetContainsFilter(gvConductores);

            this.DtConductores = DtConductores;
            this.DtDiasTrabajados = DtDiasTrabajados;
            this.DtIncidencias = DtIncidencias;
            this.DtFestivos = DtFestivos;

            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            DataTable DtC = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);

            string CuentaPorDefecto = "";

            if (DtC.Rows.Count > 0)
            {
                // The key joins company and record, e.g. company 3 and record 7 give "3-7", the
                // same format given to combo items below, so the comparison and the later
                // Split('-') in bw_DoWork match.
                CuentaPorDefecto = DtC.Rows[0]["COD_EMPRESA"].ToString() + "-" + DtC.Rows[0]["ID_REGISTRO"].ToString();
            }

            DataTable Dt = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Items are added in row order, so Items[i] belongs to row i, which the Value
                // assignment below relies on; image index 0 comes from IMG, set after the loop.
                CboCuentaCorreo.Properties.Items.Add(new ImageComboBoxItem(Dt.Rows[i]["DESCRIPCION"].ToString(), 0));

                string CuentaActual = Dt.Rows[i]["COD_EMPRESA"].ToString() + "-" + Dt.Rows[i]["ID_REGISTRO"].ToString();

                ((ComboBoxItem)CboCuentaCorreo.Properties.Items[i]).Value = CuentaActual;

                if (CuentaPorDefecto != "")
                {
                    if (CuentaPorDefecto == CuentaActual)
                    {
                        // If more than one row matches the default key, the last match stays
                        // selected.
                        CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[i];
                    }
                }
            }

            this.CboCuentaCorreo.Properties.SmallImages = this.IMG;

            // Without a default account the combo starts empty, and BtEnvioMasivo_Click does
            // nothing until the user picks one.
            if (CuentaPorDefecto == "") this.CboCuentaCorreo.SelectedIndex = -1;
        }

        private void Frm_ConductorDiasTrabajadosIncidencias_Enviar_Click(object sender, EventArgs e)
        {   
            EnviarIndividual();
        }

        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {
            EnviarIndividual();
        }

        private void Frm_ConductorDiasTrabajadosIncidencias_Enviar_Load(object sender, EventArgs e)
        {
            // DataTable.Copy duplicates structure and rows, so adding SELECCIONADO leaves the
            // caller's table and DtConductores untouched.
            DataTable DTAux = DtConductores.Copy();

            DTAux.Columns.Add("SELECCIONADO", typeof(Boolean));

            foreach (DataRow dr in DTAux.Rows)
            {
                dr["SELECCIONADO"] = false;
            }

            GridConductores.DataSource = DTAux;
        }

        private void Frm_ConductorDiasTrabajadosIncidencias_Enviar_Shown(object sender, EventArgs e)
        {
            // Limitar MaximumSize del formulario para que no ocupe pantallas externas...
            System.Windows.Forms.Screen ActiveScreen;
            // Takes the screen the form is mostly on, so the limit follows the monitor it is shown
            // on.
            ActiveScreen = System.Windows.Forms.Screen.FromControl(this);

            this.MaximumSize = ActiveScreen.WorkingArea.Size;
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (gvConductores.RowCount == 0) return;

            // Con el siguiente for se mueve por todas las filas del Grid (Con RowCount y GetRowCellValue se pueden manejar tambien las filas filtradas).
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                // SetRowCellValue cambia el valor de la celda de la Columnda y fila indicadas...
                gvConductores.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked);
            }
        }

        /// <summary>
        /// Acts only when exactly one valid row is selected; no selection or several selected rows
        /// return silently.
        /// </summary>
        private void EnviarIndividual()
        {
            int[] selectedRows = gvConductores.GetSelectedRows();

            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.InvalidRowHandle) return;

            int CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(selectedRows[0], "COD_CONDUCTOR"));
            string MessageBody = GetHtmlInformeConductor(CodConductor);
            string Email = Convert.ToString(gvConductores.GetRowCellValue(selectedRows[0], "E_MAIL"));

            // The compose dialog opens modally with the driver's address and subject, and the HTML
            // body is added before showing it.
            Frm_EnvioMail_MailBee FormMail = new Frm_EnvioMail_MailBee(Email, Utilidades.Traducir("tDiasTrabajados"));
            FormMail.AnadirTexto(MessageBody, true);
            FormMail.ShowDialog();
        }

        private string GetHtmlInformeConductor(int CodConductor)
        {
            Impresion ConductorImpresion = new Impresion();

            return ConductorImpresion.EmailDiasTrabajados(CodConductor, FechaIni, FechaFin, DtConductores, DtDiasTrabajados, DtIncidencias, DtFestivos);
        }

        private void BtEnvioMasivo_Click(object sender, EventArgs e)
        {
            // Needs a chosen account, and only one bulk run may be active at a time.
            if (CboCuentaCorreo.SelectedIndex == -1) return;

            if (bw.IsBusy) return;

            // Luego cojo todas las filas del Grid y las marcadas para envio
            if (gvConductores.RowCount == 0) return;

            DataTable Dt = GridConductores.DataSource as DataTable;
            // DataTable.Select works on the bound table, not the view, so checked rows hidden by
            // the auto-filter row are still sent.
            DataRow[] FilasSeleccionados = Dt.Select("SELECCIONADO = True");

            if (FilasSeleccionados.Length == 0) return;

            LblProgressBar.Text = "0 %";
            PnlInferior.Visible = true;

            // A fresh worker per run gets each handler attached once, so earlier runs add no
            // duplicate handlers.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable Dt = GridConductores.DataSource as DataTable;
            DataRow[] FilasSeleccionados = Dt.Select("SELECCIONADO = True");

            bool todosEnviados = true;

            for (int fila = 0; fila < FilasSeleccionados.Length; fila++)
            {
                // Once cancellation is seen, e.Cancel stays true and the remaining iterations skip
                // sending; the loop still runs to its end.
                if (bw.CancellationPending) e.Cancel = true;

                if (!e.Cancel)
                {
                    int CodConductor = Convert.ToInt32(FilasSeleccionados[fila]["COD_CONDUCTOR"]);
                    string EmailConductor = Convert.ToString(FilasSeleccionados[fila]["E_MAIL"]);

                    string MessageBody = GetHtmlInformeConductor(CodConductor);

                    // Separo el COD_EMPRESA y ID_REGISTRO de la combo Cuentas Correo...
                    string[] Cuenta = new string[2];
                    // The account key is parsed again for each row, e.g. "3-7" gives company 3 and
                    // record 7.
                    Cuenta = CboCuentaCorreo.EditValue.ToString().Split('-');
                    int CodEmpresa = Convert.ToInt32(Cuenta[0]);
                    int ID_Registro = Convert.ToInt32(Cuenta[1]);

                    // Luego cojo la ficha a partir de la clave...
                    EmpresaConfigMail EmpresaFicha = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, ID_Registro);

                    Email email = new Email(EmpresaFicha);

                    email.AnadirAsunto(Utilidades.Traducir("tDiasTrabajados"));

                    email.AnadirDestinatario(EmailConductor);
                    email.AnadirTextoMail(MessageBody);

                    // A failed send does not stop the loop; it only makes the final result false.
                    bool enviado = email.Enviar();
                    if (!enviado) todosEnviados = false;

                    // Reportamos el progreso...
                    int Progreso = ((fila + 1) * 100) / FilasSeleccionados.Length;
                    bw.ReportProgress(Progreso);
                }
            }

            // The result is true only if every send in the loop succeeded.
            e.Result = todosEnviados;
        }

        /// <summary>
        /// Cancelled and Error are tested before Result because reading Result of a cancelled or
        /// failed run throws; the short-circuit || keeps that order.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancellation, an error or a failed send all show the same cancelled message.
            if ((e.Cancelled == true) || (e.Error != null) || Equals(e.Result, false))
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // Mostramos el final en el progressBar1
                progressBar1.Value = 100;
                // The bar is set to 100 here as well, so the panel shows completion even if the
                // last progress report has not been drawn yet.
                LblProgressBar.Text = "100 %";

                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }

            // Ocultar la barra en la parte inferior...
            this.PnlInferior.Visible = false;
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Percentages stay between 0 and 100, inside the ProgressBar default range.
            progressBar1.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + " %";
        }

        private void Frm_ConductorDiasTrabajadosIncidencias_Enviar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only requests cancellation; the form closes without waiting, and the worker skips
            // the rest once it checks CancellationPending.
            if (bw.IsBusy)
                bw.CancelAsync();
        }

        private void BtConductorCancelar_Click(object sender, EventArgs e)
        {
            // The email being sent finishes, the rest are skipped, and completion shows the
            // cancelled message.
            if (bw.IsBusy)
                bw.CancelAsync();
        }
    }
}
