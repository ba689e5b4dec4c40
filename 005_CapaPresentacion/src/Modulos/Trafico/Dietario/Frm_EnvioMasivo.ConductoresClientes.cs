/*
 * Sends each day's work reports by email, in bulk, to drivers and to clients, each audience on its
 * own grid. Loading builds the grid and marks rows for sending. Accepting then reads the mail
 * account chosen in CboCuentaCorreo, whose value holds a company code and a mail-account code
 * split on '-'. If that account has USAR_OUTLOOK set, accepting only closes the form; clients are
 * then mailed one at a time through the preview button's interactive dialog. Otherwise the
 * selection is checked, the grid is locked and a BackgroundWorker walks the selected row handles,
 * building the HTML body and any PDF, sending and logging each mail. The progress and completion
 * handlers then mark rows, unlock the grid and reload it.
 */
namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using Capa_Negocio;
    using UserControls;
    using Comunes;
    using Microsoft.Win32;
    using Utiles;

    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        #region Conductor

        /// <summary>
        /// Any toggle of the holidays option rebuilds the driver data through CargarDatosConductor,
        /// because ChkConductorNotificarFestivos.Checked is read again each time a driver mail body
        /// is generated.
        /// </summary>
        private void ChkConductorNotificarFestivos_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatosConductor();
        }

        /// <summary>
        /// With no mail account chosen there is nothing to send from, so the form just closes.
        /// </summary>
        private void BtConductorAceptar_Click(object sender, EventArgs e)
        {
            // Si no hay cuenta de correo de envio, cerramos
            if (CboCuentaCorreo.SelectedIndex == -1) { this.Close(); return; }

            string[] SplitResultado = new string[2];
            // EditValue must look like "company-account", for example "3-7" giving company 3 and
            // account 7. With no '-' the index [1] throws, and a part that is not numeric makes
            // Convert.ToInt32 throw.
            SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
            int codEmpresa = Convert.ToInt32(SplitResultado[0]);
            int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);
            EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);

            // With USAR_OUTLOOK set there is no bulk send, so accepting ends the form; otherwise
            // the background send is started.
            if (ConfigMail.USAR_OUTLOOK)
                this.Close(); 
            else
                AceptarConductor_Background();
        }

        /// <summary>
        /// Checks and prepares a bulk driver send on the UI thread and then hands off to
        /// bwConductor. Every early return happens before any control is changed, so a rejected
        /// attempt leaves the form as it was.
        /// </summary>
        private void AceptarConductor_Background()
        {
            // Primera comprobacion
            bool SeleccionadoAlMenosUno = false;
            // Scans every visible row handle for a ticked SELECCIONADO cell, so a filtered-out row
            // does not count toward the "at least one" rule.
            for (int i = 0; i < gvConductor.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvConductor.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccionado) { SeleccionadoAlMenosUno = true; }
            }

            DataTable DataSource = (DataTable)GridConductor.DataSource;
            // Selected rows whose E_MAIL is null or empty are found on the bound DataTable. Those
            // rows are later skipped by the worker rather than failing the whole send.
            DataRow[] ResultadoRegistrosSinMail = DataSource.Select("SELECCIONADO = 1 AND (E_MAIL IS NULL OR E_MAIL = '')");
            var HayRegistrosSinMail = ResultadoRegistrosSinMail.Length != 0;

            // An empty selection is an error and stops here, before the missing-address prompt is
            // shown.
            if (!SeleccionadoAlMenosUno) { UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", UserControls.Uc_MessageBox.Tipo.Error); return; }

            if (HayRegistrosSinMail)
            {
                // Avisar de que no se enviarán los que no tengan email
                bool Respuesta = UserControls.Uc_MessageBox.Confirm("tAtencion", "MHayAlgunConductorSinMail");
                // Declining the warning cancels the whole send; accepting it goes on with the rows
                // that do have an address.
                if (!Respuesta) return;
            }

            // The cancel button, label and progress bar are reset and shown here, and
            // bwConductor_RunWorkerCompleted hides them again whatever the outcome.
            BtConductorCancelar.Visible = true;
            LblConductorProgreso.Text = string.Empty;
            LblConductorProgreso.Visible = true;
            ConductorProgress.Value = 0;
            ConductorProgress.Visible = true;
            // The worker reads the grid by row handle, so the grid is locked until RunWorkerCompleted.
            GridConductor.Enabled = false;
            bwConductor.RunWorkerAsync();
        }

        private void BtConductorCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending, which DoWork checks before each driver,
            // so the mail being sent when it is pressed still finishes.
            bwConductor.CancelAsync();
        }

        /// <summary>
        /// Builds the HTML mail body for one driver on DiaDietario, passing the holidays checkbox
        /// state into the report.
        /// </summary>
        private string ConductorGenerarHTMLMail(int CodConductor)
        {
            Reports.Impresion Impresion = new Reports.Impresion();
            // Any CodServDiscre that is not positive becomes -1, for example 0 gives -1 and 5
            // stays 5.
            var idEmp = CodServDiscre > 0 ? CodServDiscre : -1;
            var ser = SerieFact != string.Empty ? SerieFact : string.Empty;
            // Mostrar los servicios de ese dia y ese conductor
            return Impresion.PartesTrabajoConductorMail(DiaDietario, CodConductor, false, ChkConductorNotificarFestivos.Checked, idEmp, ser, false, false);
        }

        /// <summary>
        /// Builds the driver's work-report document for DiaDietario and returns its path, which
        /// EnviarParteAlConductor turns into a PDF.
        /// </summary>
        private string ConductorGenerarHTMLParteTrabajo(int CodConductor)
        {
            Reports.Impresion Impresion = new Reports.Impresion();
            // Mostrar los servicios de ese dia y ese conductor
            return Impresion.PartesTrabajo(DiaDietario, CodConductor.ToString(), true, 0, string.Empty, "PARTES-TRABAJO", false);
        }

        /// <summary>
        /// Sends one driver their report for DiaDietario. A null or empty address returns before
        /// any report is built.
        /// </summary>
        private void EnviarParteAlConductor(int CodConductor, string Mail, int NumServicios)
        {
            if (Mail == null || Mail == string.Empty) return;

            Reports.Impresion Impresion = new Reports.Impresion();
            string TextoHTML = ConductorGenerarHTMLMail(CodConductor);
            string PDF = string.Empty;

            // A PDF is built only when the include-PDF option is ticked and the driver has at
            // least one service, so a driver with 0 services gets the body alone.
            if (ChkConductorIncluirPdf.Checked && NumServicios > 0)
            {
                string HTML = ConductorGenerarHTMLParteTrabajo(CodConductor);
                // The report path gets its ".html" swapped for ".pdf" to give the output path, so
                // "parte.html" becomes "parte.pdf", and HTML2PDF writes the converted file there.
                PDF = HTML.Replace(".html", ".pdf");
                Impresion.HTML2PDF(HTML, PDF);
            }

            string[] SplitResultado = new string[2];
            SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
            int codEmpresa = Convert.ToInt32(SplitResultado[0]);
            int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);
            // The account is read again from the combo here instead of being passed in, so the
            // combo must not change while the worker is running.
            EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);

            Capa_Presentacion.Utiles.Email Email = new Capa_Presentacion.Utiles.Email(ConfigMail);
            // PDF stays empty unless it was built above, so the attachment is added only in that
            // case.
            if (PDF.Length > 0) Email.AnadirArchivoAdjunto(PDF);

            string DescripcionDiaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);

            // The subject joins the translated heading, the weekday name and the formatted date of
            // DiaDietario.
            Email.AnadirAsunto(Capa_Presentacion.Utiles.Utilidades.Traducir("tPartesDeTrabajo") + ": " + DescripcionDiaSemana + " - " + Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
            Email.AnadirDestinatario(Mail);
            Email.AnadirTextoMail(TextoHTML);

            bool Enviado = Email.Enviar();

            // A send is logged only when Enviar reports success, so failed mails leave no
            // CONDUCTOR entry.
            if (Enviado) LogEnvioPartes(CodConductor, "CONDUCTOR");
        }

        /// <summary>
        /// Runs on the worker thread. It first gathers the row handles of selected drivers and then
        /// sends to each one in turn, passing that handle through ReportProgress so the UI can mark
        /// it.
        /// </summary>
        private void bwConductor_DoWork(object sender, DoWorkEventArgs e)
        {
            // Obtener los index seleccionados
            List<int> whereConductorEnviar = new List<int>();
            // Handles are gathered up front so the percentage can be worked out against a fixed
            // count.
            for (int i = 0; i < gvConductor.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvConductor.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccionado) whereConductorEnviar.Add(i);
            }

            // Eviar los mails
            for (int i = 0; i < whereConductorEnviar.Count; i++)
            {
                // Once cancellation is seen, e.Cancel stays true, so every later iteration does
                // nothing and RunWorkerCompleted reports the run as cancelled.
                if (bwConductor.CancellationPending)
                    e.Cancel = true;

                if (!e.Cancel)
                {
                    // Obtener los datos para el conductor
                    int CodConductor = Convert.ToInt32(gvConductor.GetRowCellValue(whereConductorEnviar[i], "CODIGO"));
                    int NumServicios = Convert.ToInt32(gvConductor.GetRowCellValue(whereConductorEnviar[i], "NUM_SERVICIOS"));

                    var Mail = gvConductor.GetRowCellValue(whereConductorEnviar[i], "E_MAIL");
                    string MailAEnviar = string.Empty;
                    // A DBNull, null or empty E_MAIL skips the send but not the progress report
                    // below. Every selected row is therefore reported and marked ENVIADO in the
                    // grid, including ones that got no mail.
                    if (Mail != null && Mail != DBNull.Value && Convert.ToString(Mail).Length > 0)
                    {
                        MailAEnviar = Convert.ToString(Mail);
                        EnviarParteAlConductor(CodConductor, MailAEnviar, NumServicios);
                    }

                    // Report progress
                    int progressPercentage = ((i + 1) * 100) / whereConductorEnviar.Count;
                    // The percentage is counted after each row, so with 3 rows it goes 33, 66,
                    // 100, and integer division rounds each step down.
                    bwConductor.ReportProgress(progressPercentage, whereConductorEnviar[i]);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. Cancellation and an exception in DoWork
        /// both show the same cancelled message, and only a clean run forces the bar to 100 %.
        /// </summary>
        private void bwConductor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MProcesoCancelado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                ConductorProgress.Value = 100;
                LblConductorProgreso.Text = "100 %";
                UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
            }

            BtConductorCancelar.Visible = false;
            LblConductorProgreso.Visible = false;
            ConductorProgress.Visible = false;
            GridConductor.Enabled = true;

            // The driver list is reloaded through CargarDatosConductor once the grid is enabled
            // again.
            CargarDatosConductor();
        }

        /// <summary>
        /// Runs on the UI thread for each reported row. It updates the bar and label, sets ENVIADO
        /// to 1 on the handle sent as UserState and moves focus there so the row being processed
        /// stays in view.
        /// </summary>
        private void bwConductor_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ConductorProgress.Value = e.ProgressPercentage;
            LblConductorProgreso.Text = e.ProgressPercentage.ToString() + " %";
            int Row = Convert.ToInt32(e.UserState);
            gvConductor.SetRowCellValue(Row, "ENVIADO", 1);
            gvConductor.FocusedRowHandle = Row;
            gvConductor.Focus();
        }
        #endregion

        #region Cliente

        /// <summary>
        /// A double-click opens the same record as the grid's open-record button.
        /// </summary>
        private void gvCliente_DoubleClick(object sender, EventArgs e)
        {
            ClienteAbrirFicha();
        }

        /// <summary>
        /// Fills the unbound IMG_ENVIADO column. The send icon is shown only when the hidden
        /// ENVIADO value is non-null and greater than 0, and other rows are left blank.
        /// </summary>
        private void gvCliente_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ENVIADO")
            {
                // comprobar la celda enviado
                object EnviadoMail = gvCliente.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if (EnviadoMail != DBNull.Value && Convert.ToInt32(EnviadoMail) > 0)
                {
                    e.Value = ImgListTotal.Images["send_email_16px.png"];
                }
            }
        }

        /// <summary>
        /// Rebuilds the client grid from scratch: columns, editors, visibility by mail mode, then
        /// data for DiaDietario. It runs again after every record edit, mode toggle or single send.
        /// </summary>
        private void CargarDatosCliente()
        {
            ChkMostrarTelefonoConductorColaborador.Checked = Inicio.LogIn.Default.NOTIFICAR_SERVICIOS_MOSTRAR_TELEFONO_CONDUCTOR_COLABORADOR;

            // Configuramos Grid
            GridControl gridControl = this.GridCliente;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvCliente;

            // Columns and repository items are cleared first so that repeated calls do not pile up
            // duplicates.
            gridView.Columns.Clear();
            gridControl.RepositoryItems.Clear();

            int orden = 0;

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "ENVIADO", String.Empty, orden++, 0, false); // esta columna no debe mostrarse pero tampoco eliminar de los datos, pues se emplea para saber si mostrar o no el icono de enviado
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaCheckBox(gridControl, gridView, "SELECCIONADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tSeleccionado"), true, false, orden++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gridView, "IMG_ENVIADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tEnviado"), orden++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "CODIGO", Capa_Presentacion.Utiles.Utilidades.Traducir("tCliente"), orden++, 80, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tNombre"), orden++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(gridControl, gridView, "BTN_ABRIR_FICHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), orden++, 20, ImgListTotal.Images["pencil_drawing_16px.png"]);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "E_MAIL", Capa_Presentacion.Utiles.Utilidades.Traducir("tMail"), orden++, 100);
            // The COD_PRESUPUESTO column exists only in per-quote mode, and ClienteAbrirFicha and
            // the preview button read it only when that mode is on.
            if (ChkClienteMostrarPorPresupuesto.Checked) Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "COD_PRESUPUESTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tPresupuesto"), orden++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gridView, "NUM_SERVICIOS", Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios"), orden++, 70, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(gridControl, gridView, "BTN_VISTA_PREVIA", Capa_Presentacion.Utiles.Utilidades.Traducir("tVer"), orden++, 20, ImgListTotal.Images["secured_letter_16px.png"]);

            // ColumnasEditables receives only these three columns by name, leaving the remaining
            // columns as they are.
            List<string> ColumnasReadOnly = new List<string>();
            ColumnasReadOnly.Add("SELECCIONADO");
            ColumnasReadOnly.Add("BTN_VISTA_PREVIA");
            ColumnasReadOnly.Add("BTN_ABRIR_FICHA");
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gridView, ColumnasReadOnly);

            Capa_Presentacion.Utiles.Utilidades.SetContainsFilter(gridView);

            // The repository items were recreated above, so both button handlers are attached
            // again to the new editors on each rebuild.
            gridControl.RepositoryItems["BTN_ABRIR_FICHA"].Click += BtnAbrirFichaCliente_Click;
            gridControl.RepositoryItems["BTN_VISTA_PREVIA"].Click += BtnVistaPreviaCliente_Click;

            ChkClienteSeleccionarTodos.Visible = true;
            ChkClienteEnviadas.Visible = true;
            // Esta visible o no según se use o no OUTLOOK
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                // With no account, or with a USAR_OUTLOOK account below, bulk selection makes no
                // sense, so the checkboxes, the SELECCIONADO column and the cancel button are
                // hidden.
                ChkClienteSeleccionarTodos.Visible = false;
                ChkClienteEnviadas.Visible = false;
                gridView.Columns["SELECCIONADO"].Visible = false;
                BtClienteCancelar.Visible = false;
            }
            else
            {
                string[] SplitResultado = new string[2];
                SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
                int codEmpresa = Convert.ToInt32(SplitResultado[0]);
                int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);
                EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);
                Capa_Presentacion.Utiles.Email Email = new Capa_Presentacion.Utiles.Email(ConfigMail);

                // In USAR_OUTLOOK mode the main button just reads Aceptar, since
                // BtClienteAceptar_Click then only closes the form; otherwise it reads Enviar.
                if (ConfigMail.USAR_OUTLOOK)
                {
                    ChkClienteSeleccionarTodos.Visible = false;
                    ChkClienteEnviadas.Visible = false;
                    gridView.Columns["SELECCIONADO"].Visible = false;
                    BtClienteCancelar.Visible = false;
                    BtClienteAceptar.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tAceptar");
                }
                else
                {
                    BtClienteAceptar.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tEnviar");
                }
            }

            // This is set before the new DataSource is bound.
            ChkClienteSeleccionarTodos.Checked = true;

            // Ejecutar la sentencia SQL
            DataTable DataTable = Capa_Negocio.Procesos.EnvioPartes.ObtenerClientes(DiaDietario, ChkClienteMostrarPorPresupuesto.Checked);
            // SELECCIONADO is not returned by ObtenerClientes, so it is added as a bool column
            // before the rows are filled.
            DataTable.Columns.Add("SELECCIONADO", typeof(bool));

            foreach (DataRow row in DataTable.Rows)
            {
                // Only rows never sent (ENVIADO is DBNull) start ticked, so by default a reload
                // offers to send the pending clients alone.
                if (row["ENVIADO"] == DBNull.Value) row["SELECCIONADO"] = true;
                else row["SELECCIONADO"] = false;
            }

            // Binding happens after SELECCIONADO is filled, so the grid shows the initial ticks
            // straight away.
            gridControl.DataSource = DataTable;

            ChkClienteSeleccionarTodos.Checked = true;
            ChkClienteEnviadas.Checked = false;
        }

        private void BtnAbrirFichaCliente_Click(object sender, EventArgs e)
        {
            ClienteAbrirFicha();
        }

        /// <summary>
        /// Works on exactly one selected client. With a USAR_OUTLOOK account it opens an editable
        /// mail dialog that really sends; with any other account it only shows a read-only preview
        /// of the body and PDF.
        /// </summary>
        private void BtnVistaPreviaCliente_Click(object sender, EventArgs e)
        {
            // Si no hay cuenta de correo de envio, no hacemos nada
            if (CboCuentaCorreo.SelectedIndex == -1) return;

            int[] whereRows = gvCliente.GetSelectedRows();
            // No selection, several rows, or an invalid handle all return without doing anything.
            if (whereRows.Length != 1 || whereRows[0] == GridControl.InvalidRowHandle) return;

            int CodCliente = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "CODIGO"));
            int NumTrabajos = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "NUM_SERVICIOS"));
            object idContacto = gvCliente.GetRowCellValue(whereRows[0], "ID_CONTACTO");
            // A missing ID_CONTACTO becomes -1 before it is passed to the report and mail
            // generators.
            int codClienteContacto = (idContacto != null && idContacto != DBNull.Value) ? Convert.ToInt32(idContacto) : -1;

            // Configuración mail
            string[] SplitResultado = new string[2];
            SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
            int codEmpresa = Convert.ToInt32(SplitResultado[0]);
            int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);
            Empresa Empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(codEmpresa);
            EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);

            // Both branches return when E_MAIL is DBNull and build the PDF only when the client
            // has at least one service.
            if (ConfigMail.USAR_OUTLOOK)
            {
                if (gvCliente.GetRowCellValue(whereRows[0], "E_MAIL") == DBNull.Value) return;
                string Mail = Convert.ToString(gvCliente.GetRowCellValue(whereRows[0], "E_MAIL"));
                string DiaDeLaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);
                int CodPresupuesto = -1;
                if (ChkClienteMostrarPorPresupuesto.Checked)
                    CodPresupuesto = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "COD_PRESUPUESTO"));
                string PDF = string.Empty;
                // NumTrabajos of 0 leaves PDF empty, and the dialog is then built without an
                // attachment.
                if (NumTrabajos > 0)
                {
                    Reports.Impresion Impresion = new Capa_Presentacion.Reports.Impresion();
                    string HTML = ClienteGenerarHTMLListadoServicios_GALLANEX(CodCliente, codClienteContacto, CodPresupuesto);
                    PDF = HTML.Replace(".html", ".pdf");
                    Impresion.HTML2PDF(HTML, PDF);
                }

                // The two constructor calls differ only in the PDF argument. The subject is
                // company name, translated "services", weekday and date.
                Frm_EnvioMail_MailBee FormEnviarMail;
                if (PDF != string.Empty)
                    FormEnviarMail = new Frm_EnvioMail_MailBee(Mail, Empresa.NOMBRE + ": " + Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios") + " " + DiaDeLaSemana + " - " + Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), PDF);
                else
                    FormEnviarMail = new Frm_EnvioMail_MailBee(Mail, Empresa.NOMBRE + ": " + Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios") + " " + DiaDeLaSemana + " - " + Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));

                FormEnviarMail.EmpresaConfigMail = ConfigMail;
                FormEnviarMail.AnadirTexto(ClienteGenerarHTMLMail(CodCliente, CodPresupuesto, codClienteContacto), false);
                FormEnviarMail.ShowDialog();

                // A send from the dialog is logged and the grid reloaded, which brings back the
                // sent icon. The same row handle is then refocused.
                if (FormEnviarMail.MailEnviado)
                {
                    LogEnvioPartes(CodCliente, "CLIENTE");
                    CargarDatosCliente();
                    gvCliente.FocusedRowHandle = whereRows[0];
                    gvCliente.Focus();
                }
            }
            else
            {
                // Nothing is sent here. The body and PDF are generated and shown only so the user
                // can check them before a bulk send.
                if (gvCliente.GetRowCellValue(whereRows[0], "E_MAIL") == DBNull.Value) return;
                string Mail = Convert.ToString(gvCliente.GetRowCellValue(whereRows[0], "E_MAIL"));
                int CodPresupuesto = -1;
                if (ChkClienteMostrarPorPresupuesto.Checked)
                    CodPresupuesto = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "COD_PRESUPUESTO"));
                string MailAEnviar = ClienteGenerarHTMLMail(CodCliente, CodPresupuesto, codClienteContacto);
                string PDF = string.Empty;
                if (NumTrabajos > 0)
                {
                    Reports.Impresion Impresion = new Capa_Presentacion.Reports.Impresion();
                    string HTML = ClienteGenerarHTMLListadoServicios_GALLANEX(CodCliente, codClienteContacto, CodPresupuesto);
                    PDF = HTML.Replace(".html", ".pdf");
                    Impresion.HTML2PDF(HTML, PDF);
                }

                Frm_EnvioMasivo_VistaPrevia FormVistaPrevia = new Frm_EnvioMasivo_VistaPrevia(MailAEnviar, PDF);
                FormVistaPrevia.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the record behind the single selected row, then reloads the grid and refocuses the
        /// same handle so edits made in the dialog show up.
        /// </summary>
        private void ClienteAbrirFicha()
        {
            int[] whereRows = gvCliente.GetSelectedRows();
            if (whereRows.Length != 1 || whereRows[0] == GridControl.InvalidRowHandle) return;

            // In plain client mode the client record always opens. In per-quote mode a row with a
            // COD_PRESUPUESTO opens that quote instead, and a row without one falls back to the
            // client.
            if (!ChkClienteMostrarPorPresupuesto.Checked)
            {
                int CodCliente = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "CODIGO"));
                Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente FormCliente = new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente(CodCliente);
                FormCliente.ShowDialog();
            }
            else
            {
                // Abrir Ficha Cliente o Ficha Presupuesto
                var CodPresupuesto = gvCliente.GetRowCellValue(whereRows[0], "COD_PRESUPUESTO");
                if (CodPresupuesto == DBNull.Value)
                {
                    int CodCliente = Convert.ToInt32(gvCliente.GetRowCellValue(whereRows[0], "CODIGO"));
                    Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente FormCliente = new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente(CodCliente);
                    FormCliente.ShowDialog();
                }
                else
                {
                    int CodCliente = Convert.ToInt32(CodPresupuesto);
                    Capa_Presentacion.Modulos.Comercial.Frm_Presupuesto FormCliente = new Capa_Presentacion.Modulos.Comercial.Frm_Presupuesto(CodCliente);
                    FormCliente.ShowDialog();
                }
            }

            // The reload runs whichever form was opened, because that form is modal and any
            // changes are saved by the time it returns.
            CargarDatosCliente();
            gvCliente.FocusedRowHandle = whereRows[0];
            gvCliente.Focus();
        }

        private void ChkClienteMostrarPorPresupuesto_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatosCliente();
        }

        /// <summary>
        /// Ticks or unticks only clients already sent (ENVIADO not DBNull), leaving pending clients
        /// as they are.
        /// </summary>
        private void ChkClienteEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            bool Seleccionado = ChkClienteEnviadas.Checked;
            for (int i = 0; i < gvCliente.RowCount; i++)
            {
                if (gvCliente.GetRowCellValue(i, "ENVIADO") != DBNull.Value)
                {
                    gvCliente.SetRowCellValue(i, "SELECCIONADO", Seleccionado);
                }
            }
        }

        /// <summary>
        /// The opposite of the sent-clients toggle: only rows whose ENVIADO is DBNull, null or
        /// empty are changed, so already-sent clients keep their own selection.
        /// </summary>
        private void ChkClienteSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            bool Seleccionado = ChkClienteSeleccionarTodos.Checked;
            for (int i = 0; i < gvCliente.RowCount; i++)
            {
                var enviado = gvCliente.GetRowCellValue(i, "ENVIADO");
                // The value is checked as DBNull, null and empty text because GetRowCellValue can
                // return any of them for an unsent row.
                if (enviado == DBNull.Value || enviado == null || Convert.ToString(enviado).Length == 0)
                {
                    gvCliente.SetRowCellValue(i, "SELECCIONADO", Seleccionado);
                }
            }
        }

        /// <summary>
        /// Same account check and USAR_OUTLOOK branching as the driver button: it closes when there
        /// is no account or in that mode, and otherwise starts the bulk client send.
        /// </summary>
        private void BtClienteAceptar_Click(object sender, EventArgs e)
        {
            // Si no hay cuenta de correo de envio, cerramos
            if (CboCuentaCorreo.SelectedIndex == -1) { this.Close(); return; }

            string[] SplitResultado = new string[2];
            SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
            int codEmpresa = Convert.ToInt32(SplitResultado[0]);
            int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);
            EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);

            // In USAR_OUTLOOK mode each client has already been mailed from the preview button's
            // dialog, so closing is all that remains.
            if (ConfigMail.USAR_OUTLOOK)
                this.Close();
            else
                AceptarCliente_Background();
        }

        private void BtClienteCancelar_Click(object sender, EventArgs e)
        {
            bwCliente.CancelAsync();
        }

        /// <summary>
        /// Same checks and UI setup as AceptarConductor_Background, but on the client grid with the
        /// client missing-mail message, and it starts bwCliente.
        /// </summary>
        private void AceptarCliente_Background()
        {
            bool SeleccionadoAlMenosUno = false;
            for (int i = 0; i < gvCliente.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvCliente.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccionado) { SeleccionadoAlMenosUno = true; }
            }
            if (!SeleccionadoAlMenosUno) { UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", UserControls.Uc_MessageBox.Tipo.Error); return; }

            // Comprobar los que no tengan mail
            DataTable DataSource = (DataTable)GridCliente.DataSource;
            // The same filter as the driver side: ticked rows with a null or empty E_MAIL.
            DataRow[] ResultadoRegistrosSinMail = DataSource.Select("SELECCIONADO = 1 AND (E_MAIL IS NULL OR E_MAIL = '')");
            var HayRegistrosSinMail = ResultadoRegistrosSinMail.Length != 0;
            if (HayRegistrosSinMail)
            {
                // Avisar de que no se enviarán los que no tengan email
                bool Respuesta = UserControls.Uc_MessageBox.Confirm("tAtencion", "MHayAlgunClienteSinMail");
                if (!Respuesta) return;
            }

            BtClienteCancelar.Visible = true;
            LblClienteProgreso.Text = string.Empty;
            LblClienteProgreso.Visible = true;
            ClienteProgress.Value = 0;
            ClienteProgress.Visible = true;

            // The worker reads the grid by row handle, so the grid is locked until RunWorkerCompleted.
            GridCliente.Enabled = false;
            // RunWorkerAsync starts bwCliente with the grid locked and the progress controls
            // reset.
            bwCliente.RunWorkerAsync();
        }

        /// <summary>
        /// Sends one client the mail body for DiaDietario and logs it as CLIENTE when Enviar
        /// succeeds. An empty or null address returns before anything is generated.
        /// </summary>
        private void EnviarParteAlCliente(int CodCliente, string Mail, int idContacto, int CodPresupuesto)
        {
            if (Mail == null || Mail == string.Empty) return;

            Reports.Impresion Impresion = new Reports.Impresion();
            string TextoHTML = ClienteGenerarHTMLMail(CodCliente, CodPresupuesto, idContacto);
            // Generar un PDF con el listado de servicios
            string HTML = ClienteGenerarHTMLListadoServicios_GALLANEX(CodCliente, idContacto, CodPresupuesto);
            // Unlike the driver send, the services listing is turned into a PDF for every call,
            // with no check on the service count or an option.
            string PDF = HTML.Replace(".html", ".pdf");
            Impresion.HTML2PDF(HTML, PDF);

            string[] SplitResultado = new string[2];
            SplitResultado = CboCuentaCorreo.EditValue.ToString().Split('-');
            int codEmpresa = Convert.ToInt32(SplitResultado[0]);
            int codCorreoEnvio = Convert.ToInt32(SplitResultado[1]);

            string DescripcionDiaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);
            EmpresaConfigMail ConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(codEmpresa, codCorreoEnvio);
            // The company record supplies the name that starts the subject, in the same format as
            // the preview dialog's subject.
            Empresa EmpresaTransporte = new Capa_Negocio.ConsultaEmpresa().CargarFicha(codEmpresa);
            Capa_Presentacion.Utiles.Email Email = new Capa_Presentacion.Utiles.Email(ConfigMail);
            Email.AnadirAsunto(EmpresaTransporte.NOMBRE + ": " + Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios") + " " + DescripcionDiaSemana + " - " + Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
            Email.AnadirDestinatario(Mail);
            Email.AnadirTextoMail(TextoHTML);

            // Only a successful send is logged, so a failed one leaves the client pending for a
            // later run.
            bool Enviado = Email.Enviar();

            if (Enviado) LogEnvioPartes(CodCliente, "CLIENTE");
        }

        /// <summary>
        /// Builds the client mail body for DiaDietario. A CodPresupuesto or contact of -1 stands
        /// for none, and the two checkboxes decide whether the collaborator driver's phone and the
        /// detail section are included.
        /// </summary>
        private string ClienteGenerarHTMLMail(int CodCliente, int CodPresupuesto, int codClienteContacto)
        {
            Reports.Impresion Impresion = new Reports.Impresion();
            return Impresion.PartesTrabajoClienteMail(DiaDietario, CodCliente, CodPresupuesto, codClienteContacto, ChkMostrarTelefonoConductorColaborador.Checked, ChkClienteIncluirInfoDetalle.Checked);
        }

        #endregion
    }
}
