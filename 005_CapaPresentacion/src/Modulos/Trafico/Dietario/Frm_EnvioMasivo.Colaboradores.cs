/*
 * Loads the day's collaborators into gvColaborador, lets the user pick rows, and builds three
 * things per collaborator: a work-report HTML converted to PDF, an HTML mail body and an XML file
 * of bookings. The account chosen in CboCuentaCorreo, stored as "company-config", sets the mode.
 * With Outlook, each collaborator is mailed one at a time from the preview button. Otherwise the
 * preview only displays the result, and the Accept button starts bwColaborador. Every builder
 * reads the shared fields DiaDietario, CodServDiscre and SerieFact, where a positive CodServDiscre
 * with a non-empty series narrows everything to one service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Modulos.MantPrincipales.Proveedor;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the grid from scratch each time it runs, so it can be called again after a send
        /// or after editing a record. The columns, repository items and button handlers are all
        /// recreated.
        /// </summary>
        private void CargarDatosColaborador()
        {
            // The invoicing-company option only makes sense when the logged user has more than one
            // company, so it stays hidden with zero or one row.
            ChkIndicarAQueEmpresaFacturaElColaborador.Visible = new Capa_Negocio.ConsultaEmpresa().ConsultaGrid(Capa_Negocio.Globals.LoggedUserID).Rows.Count > 1;
            ChkIndicarAQueEmpresaFacturaElColaborador.Checked = Inicio.LogIn.Default.NOTIFICAR_SERVICIOS_COLABORADOR_INDICAR_EMPRESA;

            GridControl GridGrupoPersona = GridColaborador;
            GridView ViewGrupoPersona = gvColaborador;

            // Clearing the repository items also drops the buttons created on an earlier load,
            // which is why the Click handlers below are attached again on every call.
            ViewGrupoPersona.Columns.Clear();
            GridGrupoPersona.RepositoryItems.Clear();

            // ENVIADO and COD_CONDUCTOR are hidden but kept, because the selection logic and the
            // check boxes below read ENVIADO.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "ENVIADO", "", 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "COD_CONDUCTOR", "", 0, 0, false);

            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaCheckBox(GridGrupoPersona, ViewGrupoPersona, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(ViewGrupoPersona, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), 20, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "CODIGO", Utilidades.Traducir("tColaborador"), 25, 80, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridGrupoPersona, ViewGrupoPersona, "BTN_ABRIR_FICHA", Utilidades.Traducir("tAbrir"), 35, 20, ImgListTotal.Images["pencil_drawing_16px.png"]);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "E_MAIL", Utilidades.Traducir("tMail"), 40, 100);
            // The budget column exists only while that check box is ticked, so toggling it needs a
            // reload to take effect.
            if (ChkClienteMostrarPorPresupuesto.Checked) Utilidades.AnadirColumna(ViewGrupoPersona, "COD_PRESUPUESTO", Utilidades.Traducir("tPresupuesto"), 45, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(ViewGrupoPersona, "NUM_SERVICIOS", Utilidades.Traducir("tServicios"), 50, 70, true, true);

            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridGrupoPersona, ViewGrupoPersona, "BTN_PDF", Utilidades.Traducir("tDocumento"), 59, 20, ImgListTotal.Images["pdf_16px.png"]);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridGrupoPersona, ViewGrupoPersona, "BTN_VISTA_PREVIA", Utilidades.Traducir("tVer"), 60, 20, ImgListTotal.Images["secured_letter_16px.png"]);

            // Only the check box and the three button columns accept input; every data column
            // stays read-only.
            Utilidades.ColumnasEditables(ViewGrupoPersona, new List<string>() { "SELECCIONADO", "BTN_VISTA_PREVIA", "BTN_ABRIR_FICHA", "BTN_PDF" });
            Utilidades.SetContainsFilter(ViewGrupoPersona);

            // The repository items are looked up by the same names given to AnadirColumnaBoton
            // above, so renaming a column means renaming it here too.
            GridGrupoPersona.RepositoryItems["BTN_ABRIR_FICHA"].Click += BtnAbrirFichaColaborador_Click;
            GridGrupoPersona.RepositoryItems["BTN_VISTA_PREVIA"].Click += BtnVistaPreviaColaborador_Click;
            GridGrupoPersona.RepositoryItems["BTN_PDF"].Click += new EventHandler(BtnPDFColaborador_Click);

            ChkColaboradorSeleccionarTodos.Visible = true;
            ChkColaboradorEnviadas.Visible = true;

            // Without a mail account nothing can be sent, so the selection column and the
            // bulk-selection controls are hidden.
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                ChkColaboradorSeleccionarTodos.Visible = false;
                ChkColaboradorEnviadas.Visible = false;
                ViewGrupoPersona.Columns["SELECCIONADO"].Visible = false;
                BtColaboradorCancelar.Visible = false;
            }
            else
            {
                // EditValue holds "company-config". For example, "3-7" gives CodEmpresa 3 and
                // CodConfig 7. A value with no '-' leaves Tokens with one item, and Tokens[1] then
                // throws.
                string[] Tokens = new string[2];
                Tokens = CboCuentaCorreo.EditValue.ToString().Split('-');
                int CodEmpresa = Convert.ToInt32(Tokens[0]);
                int CodConfig = Convert.ToInt32(Tokens[1]);
                Capa_Negocio.EmpresaConfigMail EmpresaConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);
                Email oEmail = new Capa_Presentacion.Utiles.Email(EmpresaConfigMail);
                // In Outlook mode mails go one by one through the preview button, so row selection
                // and cancel are hidden and Accept only closes the form.
                if (EmpresaConfigMail.USAR_OUTLOOK)
                {
                    ChkColaboradorSeleccionarTodos.Visible = false;
                    ChkColaboradorEnviadas.Visible = false;
                    ViewGrupoPersona.Columns["SELECCIONADO"].Visible = false;
                    BtColaboradorCancelar.Visible = false;
                    BtColaboradorAceptar.Text = Utilidades.Traducir("tAceptar");
                }
                else
                {
                    BtColaboradorAceptar.Text = Utilidades.Traducir("tEnviar");
                }
            }

            ChkColaboradorSeleccionarTodos.Checked = true;
            DataTable DTORGANIZACIONES = new DataTable();

            // A specific service is used only when both the code is positive and the series is
            // non-empty. Otherwise -1 and an empty series ask for the whole day.
            if (CodServDiscre > 0 && SerieFact != string.Empty)
            {
                DTORGANIZACIONES = Capa_Negocio.Procesos.EnvioPartes.ObtenerColaboradores(DiaDietario, CodServDiscre, SerieFact);
            }
            else
            {
                DTORGANIZACIONES = Capa_Negocio.Procesos.EnvioPartes.ObtenerColaboradores(DiaDietario, -1, string.Empty);
            }

            // SELECCIONADO is added on the client side, so it is never sent back to the database.
            DTORGANIZACIONES.Columns.Add("SELECCIONADO", typeof(bool));

            // Rows not yet sent (ENVIADO null) start selected and rows already sent start cleared,
            // so a second run does not resend by default.
            foreach (DataRow oDr in DTORGANIZACIONES.Rows)
            {
                if (oDr["ENVIADO"] == DBNull.Value)
                {
                    oDr["SELECCIONADO"] = true;
                }
                else
                {
                    oDr["SELECCIONADO"] = false;
                }
            }

            // For a single service, only the collaborator linked to that service's first driver is
            // kept. That link is the driver's COD_PROVEEDOR matched against CODIGO.
            if (CodServDiscre > 0 && SerieFact != string.Empty)
            {
                Capa_Negocio.ServicioDiscrecional oServDiscre = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
                Capa_Negocio.Conductor oConductor = new Capa_Negocio.ConsultaConductor().CargarFicha(oServDiscre.COD_CONDUCTOR_1);

                // Rows with a null CODIGO are removed too, because the inequality alone would not
                // match them.
                DataRow[] ColabARetirar = DTORGANIZACIONES.Select("CODIGO IS NULL OR CODIGO <> " + oConductor.COD_PROVEEDOR.ToString());
                foreach (DataRow ORetirar in ColabARetirar) ORetirar.Delete();

                // AcceptChanges commits the deletions, so the removed rows leave the table before
                // it is bound to the grid.
                DTORGANIZACIONES.AcceptChanges();
            }
            
            GridGrupoPersona.DataSource = DTORGANIZACIONES;
            // Setting these after binding puts the check boxes in their default state. The per-row
            // values set above already match that default.
            ChkColaboradorSeleccionarTodos.Checked = true;
            ChkColaboradorEnviadas.Checked = false;
        }

        /// <summary>
        /// Opens the collaborator's work report as a PDF with the program Windows associates with
        /// .pdf files.
        /// </summary>
        void BtnPDFColaborador_Click(object sender, EventArgs e)
        {
            int[] FilasSeleccionadas = gvColaborador.GetSelectedRows();
            // Works only on a single real row. The auto-filter row has its own handle and holds no
            // data.
            if (FilasSeleccionadas.Length != 1 || (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) return;

            int CodColaborador = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "CODIGO"));
            int NumServicios = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "NUM_SERVICIOS"));
            // A collaborator with no services gets no report.
            if (NumServicios == 0) return;
            
            Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
            string Ruta = ColaboradorGenerarHTMLParteTrabajo(CodColaborador);
            // The PDF is written beside the HTML under the same name. For example, "x.html"
            // becomes "x.pdf".
            string RutaPDF = Ruta.Replace(".html", ".pdf");
            oImpresion.HTML2PDF(Ruta, RutaPDF);
            System.Diagnostics.Process.Start(RutaPDF);
        }

        /// <summary>
        /// Opens the supplier record for the selected row in a modal dialog, then reloads so any
        /// edit, such as a new e-mail, appears in the grid.
        /// </summary>
        private void ColaboradorAbrirFicha()
        {
            int[] FilasSeleccionadas = gvColaborador.GetSelectedRows();
            if (FilasSeleccionadas.Length != 1 || (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) return;
            int CodColaborador = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "CODIGO"));
            Frm_Proveedor Mant = new Frm_Proveedor(CodColaborador);
            Mant.ShowDialog();
            CargarDatosColaborador();
            // Focus goes back to the same row handle, which is a position in the view rather than
            // a key.
            gvColaborador.FocusedRowHandle = FilasSeleccionadas[0];
            gvColaborador.Focus();
        }

        void BtnAbrirFichaColaborador_Click(object sender, EventArgs e)
        {
            ColaboradorAbrirFicha();
        }

        /// <summary>
        /// Does nothing without a mail account. Note that this handler takes the collaborator code
        /// from COD_PROVEEDOR, while the other handlers use CODIGO.
        /// </summary>
        void BtnVistaPreviaColaborador_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1) return;
            int[] FilasSeleccionadas = gvColaborador.GetSelectedRows();
            if (FilasSeleccionadas.Length != 1 || (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) return;
            int CodColaborador = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "COD_PROVEEDOR"));
            int NumServicios = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "NUM_SERVICIOS"));

            string[] Tokens = new string[2];
            Tokens = CboCuentaCorreo.EditValue.ToString().Split('-');
            int CodEmpresa = Convert.ToInt32(Tokens[0]);
            int CodConfig = Convert.ToInt32(Tokens[1]);
            Capa_Negocio.EmpresaConfigMail EmpresaConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);


            // In Outlook mode the mail is composed in an editable form and can be sent from there.
            // Otherwise the same content is only shown for review.
            if (EmpresaConfigMail.USAR_OUTLOOK)
            {
                // A row with no e-mail cannot be mailed, so the handler returns silently.
                if (gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "E_MAIL") == DBNull.Value) return;
                string Mail = Convert.ToString(gvColaborador.GetRowCellValue(FilasSeleccionadas[0], "E_MAIL"));

                string RutaPDF = string.Empty;
                // The PDF is built only when the collaborator has services. An empty RutaPDF makes
                // the mail form open without that attachment.
                if (NumServicios > 0)
                {
                    Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
                    string Ruta = ColaboradorGenerarHTMLParteTrabajo(CodColaborador);
                    RutaPDF = Ruta.Replace(".html", ".pdf");
                    oImpresion.HTML2PDF(Ruta, RutaPDF);
                }

                // The subject has the form "<translated label>: <weekday> - <date>", and the same
                // subject is built in EnviarParteAlColaborador.
                string DiaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);

                Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee oFrmEnvioMail;
                if (RutaPDF != string.Empty) oFrmEnvioMail = new Comunes.Frm_EnvioMail_MailBee(Mail, Utilidades.Traducir("tPartesDeTrabajo") + ": " + DiaSemana + " - " + Utilidades.FechaToString(DiaDietario), RutaPDF);
                else oFrmEnvioMail = new Comunes.Frm_EnvioMail_MailBee(Mail, Utilidades.Traducir("tPartesDeTrabajo") + ": " + DiaSemana + " - " + Utilidades.FechaToString(DiaDietario));
                oFrmEnvioMail.AnadirTexto(ColaboradorGenerarHTMLMail(CodColaborador), false);
                oFrmEnvioMail.EmpresaConfigMail = EmpresaConfigMail;
                // The file name has the day plus the current time to the second. Two exports in
                // the same second write to the same path.
                string RutaXMLAdjunto = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios") + "_" + DiaDietario.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("HHmmss") + ".xml";
                GenerarXMLColaboradores(CodColaborador, RutaXMLAdjunto);
                oFrmEnvioMail.AdjuntarArchivo2(RutaXMLAdjunto);
                oFrmEnvioMail.ShowDialog();
                // Only a confirmed send is logged. The reload then refreshes ENVIADO, so the row
                // shows as sent and is no longer selected by default.
                if (oFrmEnvioMail.MailEnviado)
                {
                    LogEnvioPartes(CodColaborador, "COLABORADOR");
                    CargarDatosColaborador();
                    gvColaborador.FocusedRowHandle = FilasSeleccionadas[0];
                    gvColaborador.Focus();
                }
            }
            else
            {
                string Html = ColaboradorGenerarHTMLMail(CodColaborador);

                string RutaPDF = string.Empty;
                if (NumServicios > 0)
                {
                    Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
                    string Ruta = ColaboradorGenerarHTMLParteTrabajo(CodColaborador);
                    RutaPDF = Ruta.Replace(".html", ".pdf");
                    oImpresion.HTML2PDF(Ruta, RutaPDF);
                }

                string RutaXMLAdjunto = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios") + "_" + DiaDietario.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("HHmmss") + ".xml";
                GenerarXMLColaboradores(CodColaborador, RutaXMLAdjunto);

                // RutaPDF is empty here when NumServicios is zero.
                Frm_EnvioMasivo_VistaPrevia oFrmVistaPrevia = new Frm_EnvioMasivo_VistaPrevia(Html, RutaPDF, RutaXMLAdjunto);
                oFrmVistaPrevia.ShowDialog();
            }
        }

        /// <summary>
        /// Applies the check box value to rows already sent (ENVIADO not DBNull), which lets the
        /// user choose to resend them.
        /// </summary>
        private void ChkColaboradorEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            bool Valor = ChkColaboradorEnviadas.Checked;

            // Loops over row handles 0 to RowCount-1, so it works on the rows the view currently
            // holds rather than on the whole DataTable.
            for (int i = 0; i < gvColaborador.RowCount; i++)
            {
                if (gvColaborador.GetRowCellValue(i, "ENVIADO") != DBNull.Value)
                {
                    gvColaborador.SetRowCellValue(i, "SELECCIONADO", Valor);
                }
            }
        }

        /// <summary>
        /// Applies the check box value only to rows not yet sent, so sent rows keep their own
        /// state. It treats null, DBNull and an empty string all as "not sent".
        /// </summary>
        private void ChkColaboradorSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            bool Valor = ChkColaboradorSeleccionarTodos.Checked;

            for (int i = 0; i < gvColaborador.RowCount; i++)
            {
                object value = gvColaborador.GetRowCellValue(i, "ENVIADO");
                if (!(value != DBNull.Value && value != null) || Convert.ToString(value).Length == 0)
                {
                    gvColaborador.SetRowCellValue(i, "SELECCIONADO", Valor);
                }
            }
        }

        /// <summary>
        /// Closes the form when there is no account or when the account uses Outlook, since Outlook
        /// sends happen per row. Otherwise it starts the background send.
        /// </summary>
        private void BtColaboradorAceptar_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                Close();
                return;
            }

            string[] Tokens = new string[2];
            Tokens = CboCuentaCorreo.EditValue.ToString().Split('-');
            int CodEmpresa = Convert.ToInt32(Tokens[0]);
            int CodConfig = Convert.ToInt32(Tokens[1]);
            Capa_Negocio.EmpresaConfigMail EmpresaConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);

            if (EmpresaConfigMail.USAR_OUTLOOK)
            {
                Close();
            }
            else
            {
                AceptarColaborador_Background();
            }
        }

        private void BtColaboradorCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending. The worker stops only if its DoWork
            // handler checks that flag.
            bwColaborador.CancelAsync();
        }

        /// <summary>
        /// Checks the selection before starting bwColaborador. At least one row must be ticked, and
        /// the user must confirm if any ticked row has no e-mail.
        /// </summary>
        private void AceptarColaborador_Background()
        {
            bool HaySeleccionado = false;
            for (int i = 0; i < gvColaborador.RowCount; i++)
            {
                bool Seleccionado = Convert.ToBoolean(gvColaborador.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccionado) HaySeleccionado = true;
            }

            if (!HaySeleccionado)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // The filter reads the whole bound table, so ticked rows hidden by a grid filter are
            // counted too.
            DataTable dt = GridColaborador.DataSource as DataTable;
            DataRow[] oRows = dt.Select("SELECCIONADO = 1 AND (E_MAIL IS NULL OR E_MAIL = '')");
            bool HaySinMail = oRows.Length > 0;
            if (HaySinMail)
            {
                bool Continuar = UserControls.Uc_MessageBox.Confirm("tAtencion", "MHayAlgunColaboradorSinMail");
                if (!Continuar) return;
            }

            // The progress bar and label are reset to zero before each run, and Cancel is made
            // visible only while the worker can run.
            BtColaboradorCancelar.Visible = true;
            LblColaboradorProgreso.Text = string.Empty;
            LblColaboradorProgreso.Visible = true;
            ColaboradorProgress.Value = 0;
            ColaboradorProgress.Visible = true;
            // BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while
            // it is still busy.
            // The worker reads the grid by row handle, so the grid is locked until RunWorkerCompleted.
            GridColaborador.Enabled = false;
            bwColaborador.RunWorkerAsync();
        }

        /// <summary>
        /// Sends one collaborator's mail directly through Email. It returns at once when there is
        /// no address, and logs the send only when Enviar reports success.
        /// </summary>
        private void EnviarParteAlColaborador(int CodColaborador, string Mail)
        {
            if (Mail == null || Mail == string.Empty) return;

            Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
            string Html = ColaboradorGenerarHTMLMail(CodColaborador);
            string RutaPDF = string.Empty;
            // Unlike the preview, this builds the work-report PDF even when the collaborator has
            // no services.
            string Ruta = ColaboradorGenerarHTMLParteTrabajo(CodColaborador);
            RutaPDF = Ruta.Replace(".html", ".pdf");
            oImpresion.HTML2PDF(Ruta, RutaPDF);

            // The account is read again from CboCuentaCorreo on every call, so changing the combo
            // during a run affects the mails sent after that.
            string[] Tokens = new string[2];
            Tokens = CboCuentaCorreo.EditValue.ToString().Split('-');
            int CodEmpresa = Convert.ToInt32(Tokens[0]);
            int CodConfig = Convert.ToInt32(Tokens[1]);
            Capa_Negocio.EmpresaConfigMail EmpresaConfigMail = new Capa_Negocio.ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodConfig);
            Email oEmail = new Email(EmpresaConfigMail);
            string DiaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);
            oEmail.AnadirAsunto(Utilidades.Traducir("tPartesDeTrabajo") + ": " + DiaSemana + " - " + Utilidades.FechaToString(DiaDietario));
            oEmail.AnadirArchivoAdjunto(RutaPDF);

            string RutaXMLAdjunto = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios") + "_" + DiaDietario.ToString("yyyy-MM-dd") + "_" + System.DateTime.Now.ToString("HHmmss") + ".xml";
            GenerarXMLColaboradores(CodColaborador, RutaXMLAdjunto);
            oEmail.AnadirArchivoAdjunto(RutaXMLAdjunto);
            
            // Each passenger sign of the day for this collaborator becomes its own PDF attachment,
            // added after the report and the XML.
            DataTable oTablaCarteles = new Capa_Negocio.Dietario().ObtenerCartelesDelDiaParaColaborador(DiaDietario, CodColaborador);
            foreach (DataRow OCartelDH in oTablaCarteles.Rows)
            {
                string CarteleraPasajero = Convert.ToString(OCartelDH["NOMBRE_GRUPO"]);
                DateTime HoraSalida = Convert.ToDateTime(OCartelDH["HORA_SALIDA"]);
                string Descripcion = Convert.ToString(OCartelDH["DESCRIPCION"]);
                string CodServDiscreDH = Convert.ToString(OCartelDH["COD_SERV_DISCRE"]);
                // -1 means "no driver". In that case the subtitle stays empty and the sign shows
                // only the group name.
                int CodConductor = -1;
                string Conductor = string.Empty;
                if (OCartelDH["COD_CONDUCTOR_1"] != DBNull.Value) CodConductor = Convert.ToInt32(OCartelDH["COD_CONDUCTOR_1"]);
                if (OCartelDH["NOMBRE"] != DBNull.Value) Conductor = Convert.ToString(OCartelDH["NOMBRE"]);

                string Subtitulo = string.Empty;
                if (CodConductor > 0)
                {
                    // For example, driver 12 named "X" on service 345 gives "<Conductor>: 12 - X /
                    // <Servicio>: 345 - <description>".
                    Subtitulo = Utilidades.Traducir("tConductor") + ": " + CodConductor.ToString() + " - " + Conductor + " / " + Utilidades.Traducir("tServicio") + ": " + Convert.ToString(CodServDiscreDH) + " - " + Descripcion;
                }

                // The waiting form is opened and closed around each sign. An exception in Cartel
                // or HTML2PDF would leave it open.
                Utilidades.MostrarWaitingForm();
                string Ruta2 = oImpresion.Cartel(CarteleraPasajero, Subtitulo);
                string RutaPDF2 = Ruta2.Replace(".html", ".pdf");
                oImpresion.HTML2PDF(Ruta2, RutaPDF2);
                Utilidades.CerrarWaitingForm();
                oEmail.AnadirArchivoAdjunto(RutaPDF2);
            }

            oEmail.AnadirDestinatario(Mail);
            oEmail.AnadirTextoMail(Html);
            bool Enviado = oEmail.Enviar();
            if (Enviado) LogEnvioPartes(CodColaborador, "COLABORADOR");
        }

        /// <summary>
        /// Builds the collaborator's work-report HTML and returns its path. The parameter is the
        /// collaborator code, passed to PartesTrabajo as a string. With no specific service, the
        /// service code is sent as 0.
        /// </summary>
        private string ColaboradorGenerarHTMLParteTrabajo(int CodConductor)
        {
            Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
            int CodSD = CodServDiscre > 0 ? CodServDiscre : 0;
            string Ssrie = SerieFact != string.Empty ? SerieFact : string.Empty;
            return oImpresion.PartesTrabajo(DiaDietario, CodConductor.ToString(), false, CodSD, Ssrie, "PARTES-TRABAJO-COLABORADOR", false);
        }

        /// <summary>
        /// Builds the HTML mail body. With no specific service, this method sends -1 as the service
        /// code, where the report method sends 0.
        /// </summary>
        private string ColaboradorGenerarHTMLMail(int CodColaborador)
        {
            Capa_Presentacion.Reports.Impresion oImpresion = new Capa_Presentacion.Reports.Impresion();
            int CodSD = CodServDiscre > 0 ? CodServDiscre : -1;
            string Ssrie = SerieFact != string.Empty ? SerieFact : string.Empty;
            // The invoicing-company check box is passed through, so the body shows the billing
            // company only when it is ticked.
            return oImpresion.PartesTrabajoConductorMail(DiaDietario, CodColaborador, true, false, CodSD, Ssrie, ChkIndicarAQueEmpresaFacturaElColaborador.Checked, false);
        }

        /// <summary>
        /// Writes the collaborator's bookings for DiaDietario to an XML file at RutaXMLAdjunto. The
        /// root is VOLCANO, with one BOOKING element per service row.
        /// </summary>
        private void GenerarXMLColaboradores (int CodColaborador, string RutaXMLAdjunto)
        {
            DataTable oListadoGeneral = new Capa_Negocio.ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);

            // For a single service, every row except the first DISCRE row matching that code and
            // series is deleted. If no row matches, discre[0] throws.
            if (CodServDiscre > 0)
            {
                DataRow[] discre = oListadoGeneral.Select(string.Format("TIPO = '{0}' AND SERVICIO_COD_SERVICIO = {1} AND SERVICIO_SERIE_FACTURA = '{2}'", "DISCRE", CodServDiscre, SerieFact));
                // Delete only marks rows inside the foreach, and AcceptChanges then removes them,
                // so the enumeration is not broken.
                foreach (DataRow x in oListadoGeneral.Rows) if (x != discre[0]) x.Delete();
                oListadoGeneral.AcceptChanges();
            }


            // COD_COLABORADOR is compared as a string, for example COD_COLABORADOR='42'.
            DataRow[] ListadoColaborador = oListadoGeneral.Select("COD_COLABORADOR='" + CodColaborador.ToString() + "'");

            var doc = new System.Xml.XmlDocument();
            var root = (System.Xml.XmlElement)doc.AppendChild(doc.CreateElement("VOLCANO"));

            foreach (DataRow oFila in ListadoColaborador)
            {
                System.Xml.XmlNode booking = root.AppendChild(doc.CreateElement("BOOKING"));
                booking.AppendChild(doc.CreateElement("DESCRIPTION")).InnerText = Convert.ToString(oFila["SERVICIO_DESCRIPCION"]);
                booking.AppendChild(doc.CreateElement("REFERENCE")).InnerText = Convert.ToString(oFila["SERVICIO_COD_SERVICIO"]);

                DateTime FechaSalidaAux = Convert.ToDateTime(oFila["SERVICIO_FECHA_SALIDA"]);
                DateTime FechaLlegadaAux = Convert.ToDateTime(oFila["SERVICIO_FECHA_LLEGADA"]);

                DateTime HoraSalidaAux = Convert.ToDateTime(oFila["SERVICIO_HORA_SALIDA"]);
                DateTime HoraLlegadaAux = Convert.ToDateTime(oFila["SERVICIO_HORA_LLEGADA"]);
                DateTime HoraPresentacionAux = Convert.ToDateTime(oFila["SERVICIO_HORA_PRESENTACION"]);

                // Each time comes from the departure date plus the hour and minute of its own
                // field, with seconds dropped. For example, a departure time of 08:30:45 becomes
                // 08:30 on the departure day. Only the arrival uses the arrival date.
                DateTime HoraPresentacion = new DateTime(FechaSalidaAux.Year, FechaSalidaAux.Month, FechaSalidaAux.Day, HoraPresentacionAux.Hour, HoraPresentacionAux.Minute, 0);
                DateTime HoraSalida = new DateTime(FechaSalidaAux.Year, FechaSalidaAux.Month, FechaSalidaAux.Day, HoraSalidaAux.Hour, HoraSalidaAux.Minute, 0);
                DateTime HoraLlegada = new DateTime(FechaLlegadaAux.Year, FechaLlegadaAux.Month, FechaLlegadaAux.Day, HoraLlegadaAux.Hour, HoraLlegadaAux.Minute, 0);

                booking.AppendChild(doc.CreateElement("PRESENTATION_BOOKING")).InnerText = Utilidades.FechaHoraToString(HoraPresentacion);
                booking.AppendChild(doc.CreateElement("START_BOOKING")).InnerText = Utilidades.FechaHoraToString(HoraSalida);
                booking.AppendChild(doc.CreateElement("END_BOOKING")).InnerText = Utilidades.FechaHoraToString(HoraLlegada);
                booking.AppendChild(doc.CreateElement("PAX")).InnerText = Convert.ToString(oFila["SERVICIO_NUM_PLAZAS"]);
                booking.AppendChild(doc.CreateElement("ITINERARY")).InnerText = Convert.ToString(oFila["SERVICIO_DESC_ITINERARIO"]);
                booking.AppendChild(doc.CreateElement("STARTING_PLACE")).InnerText = Convert.ToString(oFila["SERVICIO_LUGAR_SALIDA"]);
                booking.AppendChild(doc.CreateElement("POPULATION_STARTING_PLACE")).InnerText = Convert.ToString(oFila["SERVICIO_POBLACION_SALIDA"]);
                booking.AppendChild(doc.CreateElement("ARRIVAL_PLACE")).InnerText = Convert.ToString(oFila["SERVICIO_LUGAR_LLEGADA"]);
                booking.AppendChild(doc.CreateElement("POPULATION_ARRIVAL_PLACE")).InnerText = Convert.ToString(oFila["SERVICIO_POBLACION_LLEGADA"]);
                booking.AppendChild(doc.CreateElement("GROUP")).InnerText = Convert.ToString(oFila["SERVICIO_NOMBRE_GRUPO"]);
                booking.AppendChild(doc.CreateElement("GROUP_MANAGER")).InnerText = Convert.ToString(oFila["SERVICIO_GRUPO_RESPONSABLE"]);
                booking.AppendChild(doc.CreateElement("FLIGHT_NUMBER")).InnerText = Convert.ToString(oFila["SERVICIO_NUM_VUELO"]);

                //dispone de módulo para mostrar datos de vehículo y conductor
                if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ProgramacionCercanias, Capa_Negocio.Globals.ID_COMPANY))
                {
                    booking.AppendChild(doc.CreateElement("VEHICLE_ID")).InnerText = Convert.ToString(oFila["SERVICIO_COD_VEHICULO"]);
                    booking.AppendChild(doc.CreateElement("DRIVER_ID")).InnerText = Convert.ToString(oFila["COD_CONDUCTOR"]);
                }

                // RUTA - Mostrar Categoria en XML
                string RutaCategoria = string.Empty;

                // Categories come from the route tables for REITERACION rows and from the
                // discretionary-service tables for DISCRE rows. Any other type gets none.
                if (Convert.ToString(oFila["TIPO"]) == "REITERACION")
                {
                    var Ca = new Capa_Negocio.ConsultaServRutaCaracteristica().ConsultaGrid(Convert.ToInt32(oFila["SERVICIO_COD_SERVICIO"]));
                    foreach (DataRow r in Ca.Rows)
                    {
                        // Only characteristics with NUM above zero are listed, one per line.
                        if (Convert.ToInt32(r["NUM"]) > 0) RutaCategoria = RutaCategoria + Convert.ToString(r["DESCRIPCION"]) + System.Environment.NewLine;
                    }
                }

                if (Convert.ToString(oFila["TIPO"]) == "DISCRE")
                {
                    var Ca = new Capa_Negocio.ConsultaServicioDiscrecionalCaracteristica().ConsultaGrid(Convert.ToInt32(oFila["SERVICIO_COD_SERVICIO"]), Convert.ToString(oFila["SERVICIO_SERIE_FACTURA"]));
                    foreach (DataRow r in Ca.Rows)
                    {
                        if (Convert.ToInt32(r["NUM"]) > 0) RutaCategoria = RutaCategoria + Convert.ToString(r["DESCRIPCION"]) + System.Environment.NewLine;
                    }
                }


                // OBSERVACIONES COLABORADOR
                string Anotaciones = (Convert.ToString(oFila["SERVICIO_ANOTACIONES"]) + System.Environment.NewLine + System.Environment.NewLine + RutaCategoria).Trim();
                // The billing line is placed at the very top of the notes, followed by a blank
                // line.
                if (ChkIndicarAQueEmpresaFacturaElColaborador.Checked)
                {
                    int CodCliente = Convert.ToInt32(oFila["SERVICIO_COD_CLIENTE"]);
                    Capa_Negocio.Empresa OEmpresa = new Capa_Negocio.ConsultaCliente().ObtenerEmpresaEnLaQueSeFacturaElCliente(CodCliente);
                    Anotaciones = Utilidades.Traducir("tFacturarA") + ": " + OEmpresa.NOMBRE + System.Environment.NewLine + System.Environment.NewLine + Anotaciones;
                }

                // TIPOVEHICULO COLABORADOR
                string TipoVehiculo = Convert.ToString(oFila["SERVICIO_VEHICULO_TIPO"]);
                if (!String.IsNullOrEmpty(TipoVehiculo))
                {
                    // The vehicle type goes on its own line after the other notes.
                    Anotaciones = string.Format("{0}{1}{2}: {3}", Anotaciones, Environment.NewLine, Utilidades.Traducir("tVehiculoTipo"), oFila["SERVICIO_VEHICULO_TIPO"]);
                }

                // The passenger list always comes last. It is separated by a blank line only when
                // the notes already hold text.
                if (String.IsNullOrEmpty(Anotaciones))
                {
                    Anotaciones = "Pasajeros:" + System.Environment.NewLine + Convert.ToString(oFila["SERVICIO_PASAJEROS"]);
                }
                else
                {
                    Anotaciones = Anotaciones + System.Environment.NewLine + System.Environment.NewLine + "Pasajeros:" + System.Environment.NewLine + Convert.ToString(oFila["SERVICIO_PASAJEROS"]);
                }

                booking.AppendChild(doc.CreateElement("NOTES")).InnerText = Anotaciones;
            }

            // Save overwrites any file already at that path.
            doc.Save(RutaXMLAdjunto);
        }
    }
}
