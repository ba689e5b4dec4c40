/*
 * When the form opens for a positive service code and a non-empty invoice series, it is limited to
 * the collaborator page, and one access flag swaps that page for an alternate collaborator grid. A
 * background worker goes through the ticked rows of that grid. For each row it builds an HTML mail
 * body, converts a work-report HTML file and one generated file per row of the day's data to PDF,
 * attaches these with an XML export and sends the mail through the account chosen in
 * CboCuentaCorreo. Progress events mark rows as sent, and completion reloads the grid. A second
 * tab lists the day's drivers, lets the user tick them by whether they have services, and sends a
 * push notification with the typed text to the ticked driver codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Net.Mail;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using DevExpress.XtraTab;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {

        #region Eventos de arranque y de los botones del formulario
        private void Frm_EnvioMasivo_Shown(object sender, EventArgs e)
        {
            // If either condition fails, the tab pages keep whatever state the designer or other
            // code gave them.
            if (CodServDiscre > 0 && SerieFact != string.Empty)
            {
                TabConductor.PageEnabled = false;
                TabCliente.PageEnabled = false;
                TabAsistente.PageEnabled = false;
                TabColaborador.PageEnabled = true;
                TabNotificacionesDriver.PageEnabled = false;
                xtraTabControl1.SelectedTabPage = TabColaborador;
                // The standard collaborator grid is loaded even when the flag below then hides its
                // page in favour of TabColaboradorSierra.
                CargarDatosColaborador();
                if (AccesoModuloXMLSeparadoPorEmpresa61Sierra)
                {
                    TabColaborador.PageVisible = false;
                    TabColaboradorSierra.PageVisible = true;
                    xtraTabControl1.SelectedTabPage = TabColaboradorSierra;
                    CargarDatosColaboradorSierra();
                }
            }
        }
        /// <summary>
        /// Returns without doing anything when Mail is null or empty. The work-report path is
        /// turned into the PDF path by replacing ".html" with ".pdf", so "parte.html" becomes
        /// "parte.pdf". Replace changes every occurrence in the path, not just the extension.
        /// </summary>
        private void EnviarParteAlColaboradorSierra(int CodColaborador, string Mail, bool EsDelGrupo)
        {
            if (Mail == null || Mail == string.Empty) return;
            Impresion Impresion = new Impresion();
            string HTML = ColaboradorSierraGenerarHTMLMail(CodColaborador);
            string PDF = string.Empty;
            string URL_Parte = ColaboradorSierraGenerarHTMLParteTrabajo(CodColaborador);
            PDF = URL_Parte.Replace(".html", ".pdf");

            Impresion.HTML2PDF(URL_Parte, PDF);

            // EditValue must have the form "company-item", so "3-1" gives CodEmpresa 3 and item 1.
            // A value with no hyphen makes Cuenta[1] throw, and a non-numeric part makes
            // Convert.ToInt32 throw. Split returns its own array, so the two-element allocation is
            // discarded.
            string[] Cuenta = new string[2];
            Cuenta = CboCuentaCorreo.EditValue.ToString().Split('-');
            int CodEmpresa = Convert.ToInt32(Cuenta[0]);
            int itemCuentaEmpresa = Convert.ToInt32(Cuenta[1]);
            EmpresaConfigMail ConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, itemCuentaEmpresa);

            Email em = new Email(ConfigMail);
            string desc = Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);
            em.AnadirAsunto(Utilidades.Traducir("tPartesDeTrabajo") + ": " + desc + " - " + Utilidades.FechaToString(DiaDietario));
            em.AnadirArchivoAdjunto(PDF);
            // The XML file name combines the temp folder, the translated "tServicios" text, the
            // day as yyyy-MM-dd and the current time as HHmmss. Two sends for the same day within
            // the same second therefore produce the same path.
            string PathXML = Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios")
                                        + "_" + DiaDietario.ToString("yyyy-MM-dd")
                                        + "_" + DateTime.Now.ToString("HHmmss") + ".xml";
            // The value returned by GenerarXMLColaboradoresSierra is attached directly, so it is
            // used as the path of the generated file.
            em.AnadirArchivoAdjunto(GenerarXMLColaboradoresSierra(CodColaborador, PathXML, EsDelGrupo));

            // Each returned row adds one more PDF attachment to the same mail.
            DataTable dt = new Capa_Negocio.Dietario().ObtenerCartelesDelDiaParaColaborador(DiaDietario, CodColaborador);

            foreach (DataRow dr in dt.Rows)
            {

                string Nombre = Convert.ToString(dr["NOMBRE_GRUPO"]);
                DateTime HoraSalida = Convert.ToDateTime(dr["HORA_SALIDA"]);
                string Descripcion = Convert.ToString(dr["DESCRIPCION"]);
                // This local CodServDiscre hides the form member of the same name used in the
                // Shown handler. Inside the loop it holds the row's value as a string.
                string CodServDiscre = Convert.ToString(dr["COD_SERV_DISCRE"]);
                // The default of -1 means a null COD_CONDUCTOR_1 leaves ConductorServicio empty.
                // Zero or negative codes also leave it empty, so Impresion.Cartel then receives
                // only the group name plus an empty string.
                int CodConductor = -1;
                string NomConductor = string.Empty;
                if (dr["COD_CONDUCTOR_1"] != DBNull.Value) CodConductor = Convert.ToInt32(dr["COD_CONDUCTOR_1"]);
                if (dr["NOMBRE"] != DBNull.Value) NomConductor = Convert.ToString(dr["NOMBRE"]);
                

                string ConductorServicio = string.Empty;
                if(CodConductor > 0)
                {
                    ConductorServicio = Utilidades.Traducir("tConductor") + ": " + CodConductor.ToString() + " - " + NomConductor + " / " + Utilidades.Traducir("tServicio") + ": " + Convert.ToString(CodServDiscre) + " - " + Descripcion;
                }
                // The waiting form is opened and closed once per row. If Cartel or HTML2PDF
                // throws, the exception skips CerrarWaitingForm and the rest of the method.
                Utilidades.MostrarWaitingForm();
                string pdfCartel = Impresion.Cartel(Nombre, ConductorServicio);
                string pdfCartel2 = pdfCartel.Replace(".html", ".pdf");
                Impresion.HTML2PDF(pdfCartel, pdfCartel2);
                Utilidades.CerrarWaitingForm();
                em.AnadirArchivoAdjunto(pdfCartel2);
            }

            // The recipient and body are added only after all attachments. The send is logged only
            // when Enviar returns true, and a false result produces no message here.
            em.AnadirDestinatario(Mail);
            em.AnadirTextoMail(HTML);
            bool BEnviado = em.Enviar();
            if (BEnviado) LogEnvioPartes(CodColaborador, "COLABORADOR");
        }
        private void ChkColaboradorSierraSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows whose ENVIADO is null, DBNull or an empty string are changed, so rows
            // already sent keep their current tick.
            bool seleccionar = ChkColaboradorSierraSeleccionarTodos.Checked;
            for (int i = 0; i < gvColaboradorSierra.RowCount; i++)
            {
                object ob = gvColaboradorSierra.GetRowCellValue(i, "ENVIADO");
                if (ob == DBNull.Value || ob == null || Convert.ToString(ob).Length == 0)
                {
                    gvColaboradorSierra.SetRowCellValue(i, "SELECCIONADO", seleccionar);
                }
            }
        }
        private void ChkColaboradorSierraEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows with a non-DBNull ENVIADO are changed, which is the reverse of the
            // select-all filter above.
            bool seleccionar = ChkColaboradorSierraEnviadas.Checked;
            for (int i = 0; i < gvColaboradorSierra.RowCount; i++)
            {
                if (gvColaboradorSierra.GetRowCellValue(i, "ENVIADO") != DBNull.Value)
                {
                    gvColaboradorSierra.SetRowCellValue(i, "SELECCIONADO", seleccionar);
                }
            }
        }
        private void bwColaboradorSierra_DoWork(object sender, DoWorkEventArgs e)
        {
            // cargar en una lista los indices de los elementos seleccionados del grid.
            List<int> rows = new List<int>(); // lista de indices
            // Selected indices are gathered before any sending starts, so the ENVIADO updates made
            // by progress events cannot change which rows are processed.
            for (int i = 0; i < gvColaboradorSierra.RowCount; i++)
            {
                bool seleccionado = Convert.ToBoolean(gvColaboradorSierra.GetRowCellValue(i, "SELECCIONADO"));
                if (seleccionado) rows.Add(i);
            }
            // recorrer las filas seleccionadas y enviar los partes
            for (int i = 0; i < rows.Count; i++)
            {
                // Once cancellation is seen, e.Cancel stays true and the remaining iterations do
                // nothing. RunWorkerCompleted then reports Cancelled.
                if (bwColaboradorSierra.CancellationPending) e.Cancel = true;
                if (!e.Cancel)
                {
                    int CodColaborador = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(rows[i], "COD_PROVEEDOR"));
                    int num_servicios = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(rows[i], "NUM_SERVICIOS"));
                    bool EsDelGrupo = Convert.ToBoolean(gvColaboradorSierra.GetRowCellValue(rows[i], "EMPRESA_DEL_GRUPO"));
                    object oEmail = gvColaboradorSierra.GetRowCellValue(rows[i], "E_MAIL");
                    string email = string.Empty;
                    // Rows without an email are skipped for sending but still reported below, so
                    // ProgressChanged marks them as sent as well.
                    if (oEmail != null && oEmail != DBNull.Value && Convert.ToString(oEmail).Length > 0)
                    {
                        email = Convert.ToString(oEmail);
                        EnviarParteAlColaboradorSierra(CodColaborador, email, EsDelGrupo);
                    }
                    // Integer division gives the percentage. With three rows the reports are 33,
                    // 66 and 100.
                    int p = (i + 1) * 100 / rows.Count;
                    // The grid row index travels in UserState, which lets ProgressChanged on the
                    // UI thread find and update the row.
                    bwColaboradorSierra.ReportProgress(p, rows[i]);
                }
            }
        }
        private void bwColaboradorSierra_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown inside DoWork arrives here as e.Error and gets the same
            // cancellation alert as a user cancel.
            if (e.Cancelled || e.Error != null)
            {
                Alert("tError", "MProcesoCancelado", Tipo.Error);
            }
            else
            {
                ColaboradorSierraProgress.Value = 100;
                LblColaboradorSierraProgreso.Text = "100 %";
                Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Tipo.Info);
            }
            BtColaboradorSierraCancelar.Visible = false;
            LblColaboradorSierraProgreso.Visible = false;
            ColaboradorSierraProgress.Visible = false;
            GridColaboradorSierra.Enabled = true;
            // The reload rebuilds the grid from the data source, which replaces the ENVIADO values
            // set during progress with whatever CargarDatosColaboradorSierra loads.
            CargarDatosColaboradorSierra();
        }
        private void bwColaboradorSierra_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ColaboradorSierraProgress.Value = e.ProgressPercentage;
            LblColaboradorSierraProgreso.Text = e.ProgressPercentage.ToString() + " %";
            // The index comes from UserState, and the row is flagged with 1 and focused so the
            // user can follow the run.
            int row = Convert.ToInt32(e.UserState);
            gvColaboradorSierra.SetRowCellValue(row, "ENVIADO", 1);
            gvColaboradorSierra.FocusedRowHandle = row;
            gvColaboradorSierra.Focus();
        }
        #endregion
        #region Eventos de la pestaña de notificaciones a drivers
        private void CargarDatosNotificacionesDriver()
        {
            // Columns are cleared first, so calling this again does not duplicate them.
            gvConductorNotificaciones.Columns.Clear();
            Utilidades.AnadirColumnaCheckBox(GridConductorNotificaciones, gvConductorNotificaciones, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Utilidades.AnadirColumna(gvConductorNotificaciones, "CODIGO", Utilidades.Traducir("tCodigo"), 20, 75);
            Utilidades.AnadirColumna(gvConductorNotificaciones, "NOMBRE", Utilidades.Traducir("tConductor"), 30, 200);
            Utilidades.AnadirColumna(gvConductorNotificaciones, "NUM_SERVICIOS", Utilidades.Traducir("tServicios"), 40, 75);
            Utilidades.ColumnasEditables(gvConductorNotificaciones, new List<string> { "SELECCIONADO" });
            DataTable dt = Capa_Negocio.Procesos.EnvioPartes.ObtenerConductores(DiaDietario, true);
            // SELECCIONADO exists only in this local table and starts as true for every driver.
            dt.Columns.Add("SELECCIONADO", typeof(bool));
            foreach (DataRow dr in dt.Rows) dr["SELECCIONADO"] = true;
            DataView dv = new DataView(dt);
            dv.Sort = "NOMBRE ASC";
            // DataView.ToTable returns a new table in NOMBRE order. The grid is bound to that
            // sorted copy, which is what BtAceptarNotificacion_Click reads back.
            dt = dv.ToTable();
            GridConductorNotificaciones.DataSource = dt;
        }

        private void ChkTodosNotificaciones_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvConductorNotificaciones.RowCount; i++)
            {
                // Sets every row to the checkbox state, including rows the two service filters
                // changed earlier.
                gvConductorNotificaciones.SetRowCellValue(i, "SELECCIONADO", ChkTodosNotificaciones.Checked);
            }
        }
        private void ChkConServiciosAsignados_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box clears the other two checkboxes. Unchecking it leaves them alone
            // and only untick rows that have services.
            if (ChkConServiciosAsignados.Checked)
            {
                ChkTodosNotificaciones.Checked = false;
                ChkSinServiciosAsignados.Checked = false;
            }
            for (int i = 0; i < gvConductorNotificaciones.RowCount; i++)
            {
                int num_servicios = Convert.ToInt32(gvConductorNotificaciones.GetRowCellValue(i, "NUM_SERVICIOS"));
                // Only rows with at least one service are touched. Rows with zero services keep
                // their current tick.
                if (num_servicios > 0) gvConductorNotificaciones.SetRowCellValue(i, "SELECCIONADO", ChkConServiciosAsignados.Checked);
            }
        }
        private void ChkSinServiciosAsignados_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the handler above for drivers whose NUM_SERVICIOS is exactly 0.
            if (ChkSinServiciosAsignados.Checked)
            {
                ChkTodosNotificaciones.Checked = false;
                ChkConServiciosAsignados.Checked = false;
            }
            for (int i = 0; i < gvConductorNotificaciones.RowCount; i++)
            {
                int num_servicios = Convert.ToInt32(gvConductorNotificaciones.GetRowCellValue(i, "NUM_SERVICIOS"));
                if (num_servicios == 0) gvConductorNotificaciones.SetRowCellValue(i, "SELECCIONADO", ChkSinServiciosAsignados.Checked);
            }
        }
        private void BtAceptarNotificacion_Click(object sender, EventArgs e)
        {
            List<string> campos = new List<string>();
            campos.Add(TxtTextoNotificacion.Name.ToString());
            // Stops before any send when the notification text field fails validation.
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;
            DataTable dt = GridConductorNotificaciones.DataSource as DataTable;
            dt.AcceptChanges();
            // The filter reads the bound table, so it sees the ticks set through the grid and the
            // checkbox handlers.
            DataRow[] filas = dt.Select("SELECCIONADO = True");
            if (filas.Length == 0)
            {
                Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", Tipo.Error);
            }
            else
            {
                List<int> Drivers = new List<int>();
                // CODIGO of each ticked row becomes one entry of the driver list passed to the
                // push service.
                foreach (DataRow dr in filas) Drivers.Add(Convert.ToInt32(dr["CODIGO"]));
                Utilidades.MostrarWaitingForm();
                // The day is passed as the string from Utilidades.FechaToString rather than as a
                // DateTime.
                bool Envio = NotificacionesPush.EnviarNotificacion(Utilidades.FechaToString(DiaDietario), TxtTextoNotificacion.Text, Drivers);
                Utilidades.CerrarWaitingForm();
                if (Envio)
                {
                    Alert("tAtencion", "MSeHaEnviadoLaNotificacion", Tipo.Info);
                }
                else
                {
                    Alert("tError", "MErrorAlEnviarLaNotificacion", Tipo.Error);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and the container
            // was created, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
