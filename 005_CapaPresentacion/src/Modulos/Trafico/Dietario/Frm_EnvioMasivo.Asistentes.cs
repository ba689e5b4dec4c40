/*
 * Sends the day's work reports by mail to the clients and assistants listed in grids, one HTML
 * message per selected row. Sending runs on a BackgroundWorker: DoWork collects the selected row
 * handles, sends each row that has an address, and reports the handle back so ProgressChanged can
 * mark the row as sent. RunWorkerCompleted then re-enables the grid and reloads it. The mail
 * account comes from CboCuentaCorreo, whose value is parsed as "company-config" each time it is
 * needed, and DiaDietario gives the day for both the report and the subject. For the assistant
 * grid, an account marked USAR_OUTLOOK switches off bulk sending: each mail is instead composed
 * and sent from the preview button, one row at a time.
 */
using Capa_Negocio;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        #region EnviarAlCLiente
        /// <summary>
        /// Runs on the worker thread. Row handles are collected first, so the progress percentage
        /// can be computed against the number of selected rows rather than all grid rows.
        /// </summary>
        private void bwCliente_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<int> grvIndices = new List<int>();

            for (int i = 0; i < gvCliente.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvCliente.GetRowCellValue(i, "SELECCIONADO"));

                if (Seleccionado) grvIndices.Add(i);
            }

            for (int i = 0; i < grvIndices.Count; i++)
            {
                // Once cancellation is requested, e.Cancel stays true, so every remaining
                // iteration is skipped and RunWorkerCompleted sees Cancelled.
                if (bwCliente.CancellationPending) e.Cancel = true;
                if (!e.Cancel)
                {
                    int CodCliente = Convert.ToInt32(gvCliente.GetRowCellValue(grvIndices[i], "CODIGO"));
                    int NumServiciosChofer = Convert.ToInt32(gvCliente.GetRowCellValue(grvIndices[i], "NUM_SERVICIOS"));

                    object ictkContacto = gvCliente.GetRowCellValue(grvIndices[i], "ID_CONTACTO");
                    // A missing contact is passed on as -1.
                    int CodContacto = ictkContacto != DBNull.Value && ictkContacto != null ? Convert.ToInt32(ictkContacto) : -1;

                    object okMail = gvCliente.GetRowCellValue(grvIndices[i], "E_MAIL");
                    string Mail = string.Empty;
                    
                    // Rows with no address are not sent but are still reported below, so their
                    // progress step and grid mark happen anyway.
                    if (okMail != null && okMail != DBNull.Value && Convert.ToString(okMail).Length > 0)
                    {
                        Mail = Convert.ToString(okMail);

                        int CodPresupuesto = -1;
                        // The budget code is read only when the grid is grouped by budget;
                        // otherwise -1 is passed.
                        if(ChkClienteMostrarPorPresupuesto.Checked) CodPresupuesto = Convert.ToInt32(gvCliente.GetRowCellValue(grvIndices[i], "COD_PRESUPUESTO"));
                        EnviarParteAlCliente(CodCliente, Mail, CodContacto, CodPresupuesto);
                    }

                    // Integer division over the selected rows: with 3 selected, the values are 33,
                    // 66 and then 100 on the last row.
                    int Porcentaje = ((i + 1) * 100) / grvIndices.Count;

                    // The row handle travels in UserState so ProgressChanged, on the UI thread,
                    // knows which row to mark.
                    bwCliente.ReportProgress(Porcentaje, grvIndices[i]);
                }
            }
        }
        private void bwCliente_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Whatever the outcome, the progress controls are hidden afterwards and the grid is
            // unlocked and reloaded from the data source.
            if (e.Cancelled) //Se ha cancelado el backgroundworker
            {
                UserControls.Uc_MessageBox.Alert("tError", "MProcesoCancelado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Error != null) //Se ha producido un error en el proceso
            {
                UserControls.Uc_MessageBox.Alert("tError", "MProcesoCancelado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else //El proceso ha finalizado correctamente
            {
                ClienteProgress.Value = 100;
                LblClienteProgreso.Text = "100 %";
                UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
            }

            BtClienteCancelar.Visible = false;
            LblClienteProgreso.Visible = false;
            ClienteProgress.Visible = false;
            GridCliente.Enabled = true;
            CargarDatosCliente();
        }
        /// <summary>
        /// Raised on the UI thread for each processed row. Setting ENVIADO to 1 makes the row show
        /// as sent until the reload in RunWorkerCompleted replaces it with the stored value.
        /// </summary>
        private void bwCliente_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ClienteProgress.Value = e.ProgressPercentage;
            LblClienteProgreso.Text = e.ProgressPercentage.ToString() + " %";

            int index = Convert.ToInt32(e.UserState);
            gvCliente.SetRowCellValue(index, "ENVIADO", 1);
            gvCliente.FocusedRowHandle = index;
            gvCliente.Focus();
        }
        #endregion

        #region Asistent
        private void gvAsistente_DoubleClick(object sender, EventArgs e)
        {
            AsistenteAbrirFicha();
        }
        /// <summary>
        /// Fills the unbound sent-icon column. The data row is read by list source index, not by
        /// view handle, so the lookup still works when the view is sorted or filtered.
        /// </summary>
        private void gvAsistente_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ENVIADO")
            {
                object ooEnviado = gvAsistente.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                // Only a non-null ENVIADO greater than zero gets the icon; other rows keep an
                // empty cell.
                if (ooEnviado != DBNull.Value && Convert.ToInt32(ooEnviado) > 0)
                {
                    e.Value = ImgListTotal.Images["send_email_16px.png"];
                }
            }
        }
        /// <summary>
        /// Rebuilds the assistant grid from scratch: columns and repository items are cleared and
        /// added again in display order, button handlers are reattached, controls are shown or
        /// hidden for the selected account, and the rows for DiaDietario are reloaded. It is called
        /// after every send, edit or worker run, so any row focus has to be restored by the caller.
        /// </summary>
        private void CargarDatosAsistente()
        {
            GridControl grd = GridAsistente;
            GridView grv = gvAsistente;

            grv.Columns.Clear();
            grd.RepositoryItems.Clear();
            int Indice = 0;

            // ENVIADO is added at width 0 and not shown, because the icon column and the selection
            // logic read it.
            Utiles.Utilidades.AnadirColumna(grv, "ENVIADO", string.Empty, Indice++, 0, false);
            Utiles.Utilidades.AnadirColumnaCheckBox(grd, grv, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), true, false, Indice++, 20);
            Utiles.Utilidades.AnadirColumnaImagen(grv, "IMG_ENVIADO", Utiles.Utilidades.Traducir("tEnviado"), Indice++, 20);
            Utiles.Utilidades.AnadirColumna(grv, "CODIGO", Utiles.Utilidades.Traducir("tAsistente"), Indice++, 80, true,true);
            Utiles.Utilidades.AnadirColumna(grv, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), Indice++, 150);
            Utiles.Utilidades.AnadirColumnaBoton(grd, grv, "BTN_ABRIR_FICHA", Utiles.Utilidades.Traducir("tAbrir"), Indice++, 20, ImgListTotal.Images["pencil_drawing_16px.png"]);
            Utiles.Utilidades.AnadirColumna(grv, "E_MAIL", Utiles.Utilidades.Traducir("tMail"), Indice++, 100);
            // The budget column follows the client grid's by-budget checkbox, so this grid's
            // layout depends on that setting too.
            if(ChkClienteMostrarPorPresupuesto.Checked) Utiles.Utilidades.AnadirColumna(grv, "COD_PRESUPUESTO", Utiles.Utilidades.Traducir("tPresupuesto"), Indice++,70);
            Utiles.Utilidades.AnadirColumna(grv, "NUM_SERVICIOS", Utiles.Utilidades.Traducir("tServicios"), Indice++,70,  true,true);
            Utiles.Utilidades.AnadirColumnaBoton(grd, grv, "BTN_VISTA_PREVIA", Utiles.Utilidades.Traducir("tVer"), Indice++, 20, ImgListTotal.Images["secured_letter_16px.png"]);

            List<string> colEditables = new List<string>();
            colEditables.Add("SELECCIONADO");
            colEditables.Add("BTN_VISTA_PREVIA");
            colEditables.Add("BTN_ABRIR_FICHA");

            Utiles.Utilidades.ColumnasEditables(grv, colEditables);
            Utiles.Utilidades.SetContainsFilter(grv);

            // The button repository items must exist under these names before the handlers are
            // attached, which the AnadirColumnaBoton calls above ensure.
            grd.RepositoryItems["BTN_ABRIR_FICHA"].Click += new EventHandler(BtnAbrirFichaAsistente_Click);
            grd.RepositoryItems["BTN_VISTA_PREVIA"].Click += new EventHandler(BtnVistaPreviaAsistente_Click);

            ChkAsistenteSeleccionarTodos.Visible = true;
            ChkAsistenteEnviadas.Visible = true;

            // With no account selected, nothing can be sent, so the selection column and
            // checkboxes are hidden.
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                ChkAsistenteSeleccionarTodos.Visible = false;
                ChkAsistenteEnviadas.Visible = false;
                grv.Columns["SELECCIONADO"].Visible = false;
                BtAsistenteCancelar.Visible = false;
            }
            else
            {
                string[] ooValue = new string[2];
                // EditValue is expected as "company-config", for example "3-7" gives company 3 and
                // config 7; a value without a dash makes ooValue[1] throw.
                ooValue = CboCuentaCorreo.EditValue.ToString().Split('-');

                int CodEmpresa = Convert.ToInt32(ooValue[0]);
                int CodConfig = Convert.ToInt32(ooValue[1]);

                EmpresaConfigMail empConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);
                Utiles.Email email = new Utiles.Email(empConfigMail);

                // For Outlook accounts, mail goes out row by row through the preview button, so
                // bulk selection is hidden and the accept button only closes the form.
                if (empConfigMail.USAR_OUTLOOK)
                {
                    ChkAsistenteSeleccionarTodos.Visible = false;
                    ChkAsistenteEnviadas.Visible = false;
                    grv.Columns["SELECCIONADO"].Visible = false;
                    BtAsistenteCancelar.Visible = false;

                    BtAsistenteAceptar.Text = Utiles.Utilidades.Traducir("tAceptar");
                }
                else
                {
                    BtAsistenteAceptar.Text = Utiles.Utilidades.Traducir("tEnviar");
                }
            }

            ChkAsistenteSeleccionarTodos.Checked = true;
            DataTable dt = Capa_Negocio.Procesos.EnvioPartes.ObtenerAsistentes(DiaDietario);
            // SELECCIONADO is not part of the returned table; it is added here and held only in
            // memory.
            dt.Columns.Add("SELECCIONADO", typeof(bool));
            foreach(DataRow r in dt.Rows)
            {
                // Rows never sent start selected; rows already sent start cleared.
                if (r["ENVIADO"] == DBNull.Value)
                {
                    r["SELECCIONADO"] = true;
                }
                else
                {
                    r["SELECCIONADO"] = false;
                }
            }

            grd.DataSource = dt;
            // Unsent rows are already selected above. Resetting the "sent" checkbox to false keeps
            // sent rows out of the selection.
            ChkAsistenteSeleccionarTodos.Checked = true;
            ChkAsistenteEnviadas.Checked = false;
        }
        private void BtnAbrirFichaAsistente_Click(object sender, EventArgs e)
        {
            AsistenteAbrirFicha();
        }
        /// <summary>
        /// Needs an account and exactly one selected row. With an Outlook account it opens a
        /// compose dialog and logs the send. Otherwise it only shows the generated HTML.
        /// </summary>
        private void BtnVistaPreviaAsistente_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1) return;

            int[] rowHandles = gvAsistente.GetSelectedRows();
            if (rowHandles.Length != 1 || rowHandles[0] == GridControl.InvalidRowHandle) return;

            int CodAsistente = Convert.ToInt32(gvAsistente.GetRowCellValue(rowHandles[0], "CODIGO"));
            int NumServicios = Convert.ToInt32(gvAsistente.GetRowCellValue(rowHandles[0], "NUM_SERVICIOS"));

            string[] ooValue = new string[2];
            ooValue = CboCuentaCorreo.EditValue.ToString().Split('-');

            int CodEmpresa = Convert.ToInt32(ooValue[0]);
            int CodConfig = Convert.ToInt32(ooValue[1]);

            EmpresaConfigMail empConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);


            if (empConfigMail.USAR_OUTLOOK)
            {
                // A null address ends the action with no dialog shown.
                if (gvAsistente.GetRowCellValue(rowHandles[0], "E_MAIL") == DBNull.Value) return;

                string strEmailTo = Convert.ToString(gvAsistente.GetRowCellValue(rowHandles[0], "E_MAIL"));
                string strDia = Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);

                // The subject is built as "<translated tPartesDeTrabajo>: <weekday> - <date>", in
                // the same way as EnviarParteAlAsistente.
                Comunes.Frm_EnvioMail_MailBee frm = new Comunes.Frm_EnvioMail_MailBee(strEmailTo, Utiles.Utilidades.Traducir("tPartesDeTrabajo") + ": " + strDia + " - " + Utiles.Utilidades.FechaToString(DiaDietario));
                frm.EmpresaConfigMail = empConfigMail;

                frm.AnadirTexto(AsistenteGenerarHTMLMail(CodAsistente), false);
                frm.ShowDialog();

                // Only a confirmed send is logged. The grid is then reloaded and focus goes back
                // to the same row handle, which, after the reload, may point to another row if the
                // data changed.
                if (frm.MailEnviado)
                {
                    LogEnvioPartes(CodAsistente, "ASISTENTE");
                    CargarDatosAsistente();
                    gvAsistente.FocusedRowHandle = rowHandles[0];
                    gvAsistente.Focus();
                }
            }
            else
            {
                string strMailHTML = AsistenteGenerarHTMLMail(CodAsistente);

                Frm_EnvioMasivo_VistaPrevia frm = new Frm_EnvioMasivo_VistaPrevia(strMailHTML, string.Empty);
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// Does nothing unless exactly one valid row is selected. After the edit dialog closes, the
        /// grid is reloaded so the changes show up.
        /// </summary>
        private void AsistenteAbrirFicha()
        {
            int[] rowHandles = gvAsistente.GetSelectedRows();
            if (rowHandles.Length != 1 || rowHandles[0] == GridControl.InvalidRowHandle) return;

            int CodAsistente = Convert.ToInt32(gvAsistente.GetRowCellValue(rowHandles[0], "CODIGO"));

            Capa_Presentacion.Modulos.MantGenerales.Frm_Asistente frm = new MantGenerales.Frm_Asistente(CodAsistente);
            frm.ShowDialog();
            CargarDatosAsistente();
            gvAsistente.FocusedRowHandle = rowHandles[0];
            gvAsistente.Focus();
        }
        /// <summary>
        /// Affects only rows already sent, so it works alongside "select all", which affects only
        /// unsent rows.
        /// </summary>
        private void ChkAsistenteEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            bool EstadoCheckbox = ChkAsistenteEnviadas.Checked;

            for (int i = 0; i < gvAsistente.RowCount; i++)
            {
                if (gvAsistente.GetRowCellValue(i, "ENVIADO") != DBNull.Value)
                {
                    gvAsistente.SetRowCellValue(i, "SELECCIONADO", EstadoCheckbox);
                }
            }
        }
        /// <summary>
        /// Unsent means ENVIADO is DBNull, null or empty text; sent rows keep their current
        /// selection.
        /// </summary>
        private void ChkAsistenteSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            bool EstadoCheckbox = ChkAsistenteSeleccionarTodos.Checked;

            for (int i = 0; i < gvAsistente.RowCount; i++)
            {
                object ooEnviado = gvAsistente.GetRowCellValue(i, "ENVIADO");
                if (ooEnviado == DBNull.Value || ooEnviado == null || ooEnviado.ToString().Length == 0)
                {
                    gvAsistente.SetRowCellValue(i, "SELECCIONADO", EstadoCheckbox);
                }
            }
        }
        /// <summary>
        /// With no account, or with an Outlook account, the button just closes the form; only a
        /// direct mail account starts the bulk send.
        /// </summary>
        private void BtAsistenteAceptar_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                this.Close();
                return;
            }

            string[] ooValue = new string[2];
            ooValue = CboCuentaCorreo.EditValue.ToString().Split('-');

            int CodEmpresa = Convert.ToInt32(ooValue[0]);
            int CodConfig = Convert.ToInt32(ooValue[1]);

            EmpresaConfigMail empConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);

            if (empConfigMail.USAR_OUTLOOK)
            {
                this.Close();
            }
            else
            {
                AceptarAsistente_Background();
            }
        }
        private void BtAsistenteCancelar_Click(object sender, EventArgs e)
        {
            bwAsistente.CancelAsync();
        }
        /// <summary>
        /// Checks that at least one row is selected and, if some selected rows lack an address,
        /// asks whether to go on. Then it shows the progress controls and starts bwAsistente.
        /// </summary>
        private void AceptarAsistente_Background()
        {
            bool processChker = false;

            for (int i = 0; i < gvAsistente.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvAsistente.GetRowCellValue(i, "SELECCIONADO"));

                if (Seleccionado) processChker = true;
            }

            if (!processChker)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            DataTable dt = GridAsistente.DataSource as DataTable;
            // The filter runs on the bound DataTable, so it covers all rows, including any hidden
            // by the view's filter.
            DataRow[] drWrong = dt.Select("SELECCIONADO = 1 AND (E_MAIL IS NULL OR E_MAIL = '')");

            bool existsAssistantWithoutMail = drWrong.Length == 0 ? false : true;

            if (existsAssistantWithoutMail)
            {
                bool resp = UserControls.Uc_MessageBox.Confirm("tAtencion", "MHayAlgunAsistenteSinMail");
                // Continuing is allowed: DoWork skips rows without an address.
                if (!resp) return;
            }

            BtAsistenteCancelar.Visible = true;
            LblAsistenteProgreso.Text = string.Empty;
            LblAsistenteProgreso.Visible = true;
            AsistenteProgress.Value = 0;
            AsistenteProgress.Visible = true;
            // The worker reads the grid by row handle, so the grid is locked until RunWorkerCompleted.
            GridAsistente.Enabled = false;
            bwAsistente.RunWorkerAsync();
        }
        /// <summary>
        /// Called from bwAsistente_DoWork for each selected row that has an address. It builds the
        /// report HTML, loads the mail configuration for the current account and sends one message.
        /// The send is logged only when Enviar returns true, so failed sends stay unsent on the
        /// next reload.
        /// </summary>
        private void EnviarParteAlAsistente(int CodAsistente, string Mail)
        {
            // Empty or null addresses return without sending or logging.
            if (Mail == null || Mail == string.Empty) return;

            Capa_Presentacion.Reports.Impresion parte = new Capa_Presentacion.Reports.Impresion();
            string strBodyAsHTML = AsistenteGenerarHTMLMail(CodAsistente);

            string[] ooValue = new string[2];
            ooValue = CboCuentaCorreo.EditValue.ToString().Split('-');

            int CodEmpresa = Convert.ToInt32(ooValue[0]);
            int CodConfig = Convert.ToInt32(ooValue[1]);

            EmpresaConfigMail empConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);

            Utiles.Email email = new Utiles.Email(empConfigMail);

            string strDia = Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);

            email.AnadirAsunto(Utiles.Utilidades.Traducir("tPartesDeTrabajo") + ": " + strDia + " - " + Utiles.Utilidades.FechaToString(DiaDietario));
            email.AnadirDestinatario(Mail);
            email.AnadirTextoMail(strBodyAsHTML);
            bool blMailEnviado = email.Enviar();

            if(blMailEnviado) LogEnvioPartes(CodAsistente, "ASISTENTE");
        }
        /// <summary>
        /// Builds the HTML body with the day's report for one assistant. The preview, the Outlook
        /// dialog and the bulk send all use this same body.
        /// </summary>
        private string AsistenteGenerarHTMLMail(int CodAsistente)
        {
            Capa_Presentacion.Reports.Impresion parte = new Capa_Presentacion.Reports.Impresion();
            string strBodyAsHTML = parte.PartesTrabajoAsistenteMail(DiaDietario, CodAsistente,false);
            return strBodyAsHTML;
        }
        /// <summary>
        /// Works like bwCliente_DoWork: collect the selected handles, then send row by row and
        /// report each handle, stopping the remaining work once cancellation is requested.
        /// </summary>
        private void bwAsistente_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<int> grvIndices = new List<int>();

            for (int i = 0; i < gvAsistente.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvAsistente.GetRowCellValue(i, "SELECCIONADO"));

                if (Seleccionado) grvIndices.Add(i);
            }

            for (int i = 0; i < grvIndices.Count; i++)
            {
                if (bwAsistente.CancellationPending) e.Cancel = true;
                if (!e.Cancel)
                {
                    int CodAsistente = Convert.ToInt32(gvAsistente.GetRowCellValue(grvIndices[i], "CODIGO"));
                    int NumServiciosChofer = Convert.ToInt32(gvAsistente.GetRowCellValue(grvIndices[i], "NUM_SERVICIOS"));

                    object okMail = gvAsistente.GetRowCellValue(grvIndices[i], "E_MAIL");
                    string Mail = string.Empty;
                    // Selected rows with no address are skipped but still counted in the progress.
                    if (okMail != null && okMail != DBNull.Value && Convert.ToString(okMail).Length > 0)
                    {
                        Mail = Convert.ToString(okMail);
                        EnviarParteAlAsistente(CodAsistente, Mail);
                    }

                    // For example, with 4 selected rows the progress goes 25, 50, 75, 100.
                    int Porcentaje = ((i + 1) * 100) / grvIndices.Count;

                    bwAsistente.ReportProgress(Porcentaje, grvIndices[i]);
                }
            }
        }
        /// <summary>
        /// Shows the outcome, hides the progress controls, unlocks the grid and reloads it so the
        /// sent marks come from the stored log.
        /// </summary>
        private void bwAsistente_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) //Se ha cancelado el backgroundworker
            {
                UserControls.Uc_MessageBox.Alert("tError", "MProcesoCancelado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Error != null) //Se ha producido un error en el proceso
            {
                UserControls.Uc_MessageBox.Alert("tError", "MProcesoCancelado", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else //El proceso ha finalizado correctamente
            {
                AsistenteProgress.Value = 100;
                LblAsistenteProgreso.Text = "100 %";
                UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
            }

            BtAsistenteCancelar.Visible = false;
            LblAsistenteProgreso.Visible = false;
            AsistenteProgress.Visible = false;
            GridAsistente.Enabled = true;
            CargarDatosAsistente();
        }
        /// <summary>
        /// Marks the processed row as sent in the view and moves focus to it, so the user can
        /// follow the progress in the grid.
        /// </summary>
        private void bwAsistente_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            AsistenteProgress.Value = e.ProgressPercentage;
            LblAsistenteProgreso.Text = e.ProgressPercentage.ToString() + " %";

            int index = Convert.ToInt32(e.UserState);
            gvAsistente.SetRowCellValue(index, "ENVIADO", 1);
            gvAsistente.FocusedRowHandle = index;
            gvAsistente.Focus();
        }
        #endregion

        #region Colaborador

        /// <summary>
        /// A double-click opens the selected collaborator's record.
        /// </summary>
        private void gvColaborador_DoubleClick(object sender, EventArgs e)
        {
            ColaboradorAbrirFicha();
        }
        /// <summary>
        /// Works like the assistant handler: rows whose ENVIADO is greater than zero get the sent
        /// icon, looked up by list source index.
        /// </summary>
        private void gvColaborador_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(e.Column.Name == "colIMG_ENVIADO")
            {
                object ooEnviado = gvColaborador.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if(ooEnviado != DBNull.Value && Convert.ToInt32(ooEnviado) > 0)
                {
                    e.Value = ImgListTotal.Images["send_email_16px.png"];
                }
            }
        }
        #endregion


    }
}
