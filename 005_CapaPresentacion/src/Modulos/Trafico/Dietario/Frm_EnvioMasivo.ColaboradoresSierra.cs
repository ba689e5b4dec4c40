/*
 * Drives the collaborator mailing tabs of the mass-sending form: a background pass over the
 * collaborator grid that mails each checked row, and the Sierra collaborator grid with its
 * columns, per-row preview, PDF and record buttons, and the start of its background send. The
 * Sierra tab depends on the mail account chosen in CboCuentaCorreo, whose value is split on '-'
 * into a company code and a mail-config code. When that config uses Outlook, selection and bulk
 * sending are hidden and mail goes out one row at a time through a send dialog. Attachments are
 * XML files of the day's services read for DiaDietario, split per billing company when the row is
 * marked as a group company. Every dialog that may change data is followed by
 * CargarDatosColaboradorSierra, which rebuilds columns, button handlers and data.
 */
#region ======================================================================================================= USING
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Proveedor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Spreadsheet.Export;
#endregion

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo

    {
        #region =========================================================================================== CONTROLES
        /// <summary>
        /// Runs on the worker thread. It first collects the handles of checked rows, then mails
        /// each one that has an address and reports progress with the row handle as user state, so
        /// ProgressChanged can mark that row. Collecting first keeps the percentage based on
        /// checked rows only: with 4 checked rows the reports are 25, 50, 75 and 100.
        /// </summary>
        private void bwColaborador_DoWork(object sender, DoWorkEventArgs e)
        {
            List<int> FilasSeleccionadas = new List<int>();

            for (int i = 0; i < gvColaborador.RowCount; i++)
            {
                bool Selec = Convert.ToBoolean(gvColaborador.GetRowCellValue(i, "SELECCIONADO"));
                if (Selec) FilasSeleccionadas.Add(i);
            }

            for (int k = 0; k < FilasSeleccionadas.Count; k++)
            {
                // Once cancellation is requested e.Cancel stays true, so the remaining rows are
                // skipped but the loop still runs to its end, and RunWorkerCompleted then sees
                // Cancelled.
                if (bwColaborador.CancellationPending)
                    e.Cancel = true;

                if (!e.Cancel)
                {
                    int CodColaborador = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[k], "COD_PROVEEDOR"));
                    int NumServicios = Convert.ToInt32(gvColaborador.GetRowCellValue(FilasSeleccionadas[k], "NUM_SERVICIOS"));

                    // A row whose E_MAIL is null, DBNull or empty is not mailed, but it still
                    // reaches the progress report below.
                    object Mail = gvColaborador.GetRowCellValue(FilasSeleccionadas[k], "E_MAIL");
                    String Email_Conductor = String.Empty;
                    if (Mail != null && Mail != DBNull.Value && Convert.ToString(Mail).Length > 0)
                    {
                        Email_Conductor = Convert.ToString(Mail);
                        EnviarParteAlColaborador(CodColaborador, Email_Conductor);
                    }

                    // Integer division: with 3 checked rows the reports are 33, 66 and 100. The
                    // last row always gives exactly 100.
                    int Progress = ((k + 1) * 100 / FilasSeleccionadas.Count);
                    bwColaborador.ReportProgress(Progress, FilasSeleccionadas[k]);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. A cancel and an exception in DoWork both show
        /// the cancelled message, and only a clean finish forces the bar to 100. In every case the
        /// progress controls are hidden, the grid is re-enabled and the data is reloaded through
        /// CargarDatosColaborador.
        /// </summary>
        private void bwColaborador_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                ColaboradorProgress.Value = 100;
                LblColaboradorProgreso.Text = "100 %";

                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }

            BtColaboradorCancelar.Visible = false;
            LblColaboradorProgreso.Visible = false;
            ColaboradorProgress.Visible = false;
            GridColaborador.Enabled = true;

            CargarDatosColaborador();
        }

        /// <summary>
        /// Runs on the UI thread for each report. UserState carries the grid row handle; that row's
        /// ENVIADO cell is set to 1 and the row is focused so the user sees where the send has
        /// reached.
        /// </summary>
        private void bwColaborador_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ColaboradorProgress.Value = e.ProgressPercentage;
            LblColaboradorProgreso.Text = e.ProgressPercentage.ToString() + " %";

            int Row = Convert.ToInt32(e.UserState);
            gvColaborador.SetRowCellValue(Row, "ENVIADO", 1);
            gvColaborador.FocusedRowHandle = Row;
            gvColaborador.Focus();
        }

        /// <summary>
        /// Writes the checkbox into the user settings and saves them at once, so the choice
        /// persists to the next session.
        /// </summary>
        private void ChkIndicarAQueEmpresaFacturaElColaborador_CheckedChanged(object sender, EventArgs e)
        {
            Capa_Presentacion.Inicio.LogIn.Default.NOTIFICAR_SERVICIOS_COLABORADOR_INDICAR_EMPRESA = ChkIndicarAQueEmpresaFacturaElColaborador.Checked;
            Capa_Presentacion.Inicio.LogIn.Default.Save();
        }

        private void gvColaboradorSierra_DoubleClick(object sender, EventArgs e)
        {
            ColaboradorSierraAbrirFicha();
        }

        /// <summary>
        /// Fills the unbound image column by list-source index, so it follows the data row even
        /// when the view is sorted or filtered. The sent icon appears only when ENVIADO is non-null
        /// and above zero; otherwise e.Value is left unset and the cell stays empty.
        /// </summary>
        private void gvColaboradorSierra_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ENVIADO")
            {
                object Enviado = gvColaboradorSierra.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if (Enviado != DBNull.Value && Convert.ToInt32(Enviado) > 0)
                {
                    e.Value = ImgListTotal.Images["send_email_16px.png"];
                }
            }
        }

        #endregion ======================================================================================================= 

        #region ================================================================================================== METODO

        /// <summary>
        /// Rebuilds the Sierra grid from scratch. It clears columns and repository items, adds
        /// hidden, visible and button columns, sets the selection controls according to the chosen
        /// mail account, then loads the day's collaborators and binds them. Because the repository
        /// items are cleared first, the three button Click handlers are attached to new items on
        /// each call.
        /// </summary>
        private void CargarDatosColaboradorSierra()
        {
            GridControl grid = GridColaboradorSierra;
            GridView GridView = gvColaboradorSierra;
            GridView.Columns.Clear();
            grid.RepositoryItems.Clear();

            // Campos ocultos
            Utilidades.AnadirColumna(GridView, "ENVIADO", "", 0, 0, false);
            Utilidades.AnadirColumna(GridView, "COD_CONDUCTOR", "", 0, 0, false);

            // Columnas
            Utilidades.AnadirColumnaCheckBox(grid, GridView, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Utilidades.AnadirColumnaImagen(GridView, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), 20, 20);
            Utilidades.AnadirColumnaCheckBox(grid, GridView, "EMPRESA_DEL_GRUPO", "¿Es del grupo?", true, false, 25, 85);
            Utilidades.AnadirColumna(GridView, "CODIGO", Utilidades.Traducir("tConductor"), 25, 80, true, true);
            Utilidades.AnadirColumna(GridView, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 150);
            Utilidades.AnadirColumnaBoton(grid, GridView, "BTN_ABRIR_FICHA", Utilidades.Traducir("tAbrir"), 35, 20, this.ImgListTotal.Images["pencil_drawing_16px.png"]);
            Utilidades.AnadirColumna(GridView, "E_MAIL", Utilidades.Traducir("tMail"), 40, 100);
            // The budget column exists only if the customer tab's budget checkbox is on at load
            // time.
            if (ChkClienteMostrarPorPresupuesto.Checked)
                Utilidades.AnadirColumna(GridView, "COD_PRESUPUESTO", Utilidades.Traducir("tPresupuesto"), 45, 70);
            Utilidades.AnadirColumna(GridView, "NUM_SERVICIOS", Utilidades.Traducir("tServicios"), 50, 70, true, true);
            Utilidades.AnadirColumnaBoton(grid, GridView, "BTN_PDF", Utilidades.Traducir("tDocumento"), 59, 20, this.ImgListTotal.Images["pdf_16px.png"]);
            Utilidades.AnadirColumnaBoton(grid, GridView, "BTN_VISTA_PREVIA", Utilidades.Traducir("tVer"), 60, 20, this.ImgListTotal.Images["secured_letter_16px.png"]);

            Utilidades.ColumnasEditables(GridView, new List<string>() { "SELECCIONADO", "EMPRESA_DEL_GRUPO", "BTN_VISTA_PREVIA", "BTN_ABRIR_FICHA", "BTN_PDF" });
            Utilidades.SetContainsFilter(GridView);
            // Repository items are looked up by name, so these keys must match the field names
            // given to AnadirColumnaBoton above.
            grid.RepositoryItems["BTN_ABRIR_FICHA"].Click += this.BtnAbrirFichaColaboradorSierra_Click;
            grid.RepositoryItems["BTN_VISTA_PREVIA"].Click += this.BtnVistaPreviaColaboradorSierra_Click;
            grid.RepositoryItems["BTN_PDF"].Click += this.BtnPDFColaboradorSierra_Click;

            ChkColaboradorSierraSeleccionarTodos.Visible = true;
            ChkColaboradorSierraEnviadas.Visible = true;
            // With no mail account chosen, the selection and bulk controls are hidden and the grid
            // serves only to view rows and open records.
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                ChkColaboradorSierraSeleccionarTodos.Visible = false;
                ChkColaboradorSierraEnviadas.Visible = false;
                GridView.Columns["SELECCIONADO"].Visible = false;
                BtColaboradorSierraCancelar.Visible = false;
            }
            else
            {
                // EditValue is expected as '<company>-<mail config>'; for example '3-1' gives
                // CodEmpresa 3 and CodEmpresaMail 1. The two-element array is replaced by the
                // result of Split.
                String[] Codigos = new String[2];
                Codigos = CboCuentaCorreo.EditValue.ToString().Split('-');

                int CodEmpresa = Convert.ToInt32(Codigos[0]);
                int CodEmpresaMail = Convert.ToInt32(Codigos[1]);

                EmpresaConfigMail Config = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodEmpresaMail);
                Email email = new Email(Config);
                // With Outlook, mail is sent one row at a time from the preview button, so
                // selection and cancel are hidden. The accept button is relabelled because
                // BtColaboradorSierraAceptar_Click then only closes the form.
                if (Config.USAR_OUTLOOK)
                {
                    ChkColaboradorSierraSeleccionarTodos.Visible = false;
                    ChkColaboradorSierraEnviadas.Visible = false;
                    GridView.Columns["SELECCIONADO"].Visible = false;
                    BtColaboradorSierraCancelar.Visible = false;
                    BtColaboradorSierraAceptar.Text = Utilidades.Traducir("tAceptar");
                }
                else
                {
                    BtColaboradorSierraAceptar.Text = Utilidades.Traducir("tEnviar");
                }
            }

            ChkColaboradorSierraSeleccionarTodos.Checked = true;

            DataTable Datos = Capa_Negocio.Procesos.EnvioPartes.ObtenerColaboradoresSierra(DiaDietario);
            // Both flags are added on the client side. Rows with no ENVIADO value start selected,
            // rows already sent start unselected, and no row starts marked as a group company.
            Datos.Columns.Add("SELECCIONADO", typeof(Boolean));
            Datos.Columns.Add("EMPRESA_DEL_GRUPO", typeof(Boolean));

            foreach (DataRow Dr in Datos.Rows)
            {
                if (Dr["ENVIADO"] == DBNull.Value)
                {
                    Dr["SELECCIONADO"] = true;
                }
                else
                {
                    Dr["SELECCIONADO"] = false;
                }
                Dr["EMPRESA_DEL_GRUPO"] = false;
            }

            // When the form was opened for one discretionary service, only the collaborator of
            // that service's first driver is kept. If its COD_PROVEEDOR is 12, the filter "CODIGO
            // IS NULL OR CODIGO <> 12" marks every other row deleted, and AcceptChanges removes
            // them before binding.
            if (CodServDiscre > 0 && SerieFact != String.Empty)
            {
                ServicioDiscrecional Discre = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
                Conductor Colaborador = new ConsultaConductor().CargarFicha(Discre.COD_CONDUCTOR_1);
                DataRow[] Rows = Datos.Select("CODIGO IS NULL OR CODIGO <> " + Colaborador.COD_PROVEEDOR.ToString());
                foreach (DataRow Row in Rows)
                    Row.Delete();
                Datos.AcceptChanges();
            }

            grid.DataSource = Datos;
            ChkColaboradorSierraSeleccionarTodos.Checked = true;
            ChkColaboradorSierraEnviadas.Checked = false;
        }

        private void BtnAbrirFichaColaboradorSierra_Click(object sender, EventArgs e)
        {
            ColaboradorSierraAbrirFicha();
        }

        /// <summary>
        /// Acts only when a mail account is chosen and exactly one data row is selected. With
        /// Outlook it opens the send dialog filled with the mail body, an optional PDF work report
        /// and the XML attachments; it logs and reloads only if the dialog reports the mail sent.
        /// With other accounts it only shows a local preview of the body and the PDF.
        /// </summary>
        private void BtnVistaPreviaColaboradorSierra_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1) return;

            int[] Rows = gvColaboradorSierra.GetSelectedRows();
            // Rejects multiple selection and the auto-filter row, whose handle is not a data row.
            if (Rows.Length != 1 || Rows[0] == GridControl.AutoFilterRowHandle) return;

            int CodColaborador = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(Rows[0], "COD_PROVEEDOR"));
            int NumServicios = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(Rows[0], "NUM_SERVICIOS"));
            bool EsDelGrupo = Convert.ToBoolean(gvColaboradorSierra.GetRowCellValue(Rows[0], "EMPRESA_DEL_GRUPO"));

            String[] Codigos = new String[2];
            Codigos = CboCuentaCorreo.EditValue.ToString().Split('-');

            int CodEmpresa = Convert.ToInt32(Codigos[0]);
            int CodEmpresaMail = Convert.ToInt32(Codigos[1]);

            EmpresaConfigMail Config = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodEmpresaMail);
            if (Config.USAR_OUTLOOK)
            {
                // A row without an address stops here, before any file is generated.
                if (gvColaboradorSierra.GetRowCellValue(Rows[0], "E_MAIL") == DBNull.Value) return;
                String Mail = Convert.ToString(gvColaboradorSierra.GetRowCellValue(Rows[0], "E_MAIL"));
                String RutaPDFParte = String.Empty;

                // The PDF is built only when the row has services. With 0 services RutaPDFParte
                // stays empty and the dialog is opened through the constructor without a file.
                if (NumServicios > 0)
                {
                    Impresion Imp = new Impresion();
                    String RutaHTMLParte = ColaboradorSierraGenerarHTMLParteTrabajo(CodColaborador);

                    // The PDF path is the HTML path with '.html' swapped, for example 'parte.html'
                    // becomes 'parte.pdf', so the PDF is written beside the HTML.
                    RutaPDFParte = RutaHTMLParte.Replace(".html", ".pdf");
                    Imp.HTML2PDF(RutaHTMLParte, RutaPDFParte);
                }

                Frm_EnvioMail_MailBee Frm;
                if (RutaPDFParte != String.Empty)
                    Frm = new Frm_EnvioMail_MailBee(Mail, Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario), RutaPDFParte);
                else
                    Frm = new Frm_EnvioMail_MailBee(Mail, Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario));

                Frm.AnadirTexto(ColaboradorSierraGenerarHTMLMail(CodColaborador), false);
                Frm.EmpresaConfigMail = Config;
                // The XML name joins the translated services word, the day as yyyy-MM-dd and the
                // current time as HHmmss, so two sends within the same second reuse the same name.
                String RutaXML = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios") + "_" + DiaDietario.ToString("yyyy-MM-dd") + "_" + DateTime.Now.ToString("HHmmss") + ".xml";
                // Assigns the list of generated XML paths. With the group flag set, this is one
                // file per billing company.
                Frm.ArchivosAdjuntos = this.GenerarXMLColaboradoresSierra(CodColaborador, RutaXML, EsDelGrupo);
                Frm.ShowDialog();

                // Only a confirmed send writes the log entry of type COLABORADOR and reloads. The
                // handle saved before reloading is then refocused, which points at the same
                // collaborator only if the row order is unchanged.
                if (Frm.MailEnviado)
                {
                    LogEnvioPartes(CodColaborador, "COLABORADOR");
                    this.CargarDatosColaboradorSierra();
                    gvColaboradorSierra.FocusedRowHandle = Rows[0];
                    gvColaboradorSierra.Focus();
                }
            }
            else
            {
                String HTML = ColaboradorSierraGenerarHTMLMail(CodColaborador);
                String RutaPDFParte = String.Empty;
                if (NumServicios > 0)
                {
                    Impresion Imp = new Impresion();
                    String RutaHTMLParte = ColaboradorSierraGenerarHTMLParteTrabajo(CodColaborador);

                    RutaPDFParte = RutaHTMLParte.Replace(".html", ".pdf");
                    Imp.HTML2PDF(RutaHTMLParte, RutaPDFParte);
                }

                Frm_EnvioMasivo_VistaPrevia Frm = new Frm_EnvioMasivo_VistaPrevia(HTML, RutaPDFParte);
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the work-report PDF for the single selected row and opens it with the shell's
        /// default program for the file. Rows with 0 services do nothing.
        /// </summary>
        private void BtnPDFColaboradorSierra_Click(object sender, EventArgs e)
        {
            int[] Rows = gvColaboradorSierra.GetSelectedRows();
            if (Rows.Length != 1 || Rows[0] == GridControl.AutoFilterRowHandle) return;

            int CodColaborador = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(Rows[0], "CODIGO"));
            int NumServicios = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(Rows[0], "NUM_SERVICIOS"));
            if (NumServicios == 0) return;

            Impresion Imp = new Impresion();
            String RutaHTMLParte = ColaboradorSierraGenerarHTMLParteTrabajo(CodColaborador);

            String RutaPDFParte = RutaHTMLParte.Replace(".html", ".pdf");
            Imp.HTML2PDF(RutaHTMLParte, RutaPDFParte);

            System.Diagnostics.Process.Start(RutaPDFParte);
        }

        /// <summary>
        /// Loads all of the day's driver report rows, then writes XML for this collaborator and
        /// returns the paths it wrote. For a group company it writes one file per billing company,
        /// each named with the company name, stripped of special characters, as a prefix to the
        /// given file name; otherwise it writes one file at the given path.
        /// </summary>
        private List<string> GenerarXMLColaboradoresSierra(int CodColaborador, string RutaXMLAdjunto, bool EsDelGrupo)
        {
            List<String> Archivos = new List<String>();
            DataTable Datos = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);

            if (EsDelGrupo)
            {
                Empresa Principal = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
                DataView DW = new DataView(Datos);
                // Sorting by billing company descending before taking the distinct code and name
                // pairs sets the order in which files are written and returned.
                DW.Sort = "CLIENTE_COD_EMPRESA_FACT DESC";
                DataTable DistintEmpresas = DW.ToTable(true, new string[] { "CLIENTE_COD_EMPRESA_FACT", "CLIENTE_NOMBRE_EMPRESA_FACT" });
                DataRow[] DataRows = new DataRow[] { };
                foreach (DataRow Row in DistintEmpresas.Rows)
                {
                    // A null or empty billing company never gets a file of its own; those services
                    // go into the main company's file below.
                    if (Row["CLIENTE_COD_EMPRESA_FACT"] != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(Row["CLIENTE_COD_EMPRESA_FACT"])))
                    {
                        int CodEmpresaFact = Convert.ToInt32(Row["CLIENTE_COD_EMPRESA_FACT"]);
                        string NombreEmpresaFact = Convert.ToString(Row["CLIENTE_NOMBRE_EMPRESA_FACT"]);
                        string RutaXMLSinEmpresaDestino = Path.GetDirectoryName(RutaXMLAdjunto) + "\\" + Utilidades.QuitarCaracteresEspeciales(NombreEmpresaFact) + "_" + Path.GetFileName(RutaXMLAdjunto);

                        // For the main company, services without a billing company are included
                        // too. For example, main company 1 and collaborator 7 give
                        // "COD_COLABORADOR=7 AND (CLIENTE_COD_EMPRESA_FACT=1 OR
                        // CLIENTE_COD_EMPRESA_FACT IS NULL)".
                        if (CodEmpresaFact == Principal.COD_EMPRESA)
                        {
                            String Select = String.Format("COD_COLABORADOR={0} AND (CLIENTE_COD_EMPRESA_FACT={1} OR CLIENTE_COD_EMPRESA_FACT IS NULL)", CodColaborador, CodEmpresaFact);
                            DataRows = Datos.Select(Select);
                        }
                        else
                        {
                            String Select = String.Format("COD_COLABORADOR={0} AND CLIENTE_COD_EMPRESA_FACT={1}", CodColaborador, CodEmpresaFact);
                            DataRows = Datos.Select(Select);
                        }

                        // Companies come from all of the day's rows, so a file is written even
                        // when this collaborator has no match, giving a root with no bookings.
                        GenerarXMLColaboradoresSierra(DataRows, RutaXMLSinEmpresaDestino);
                        Archivos.Add(RutaXMLSinEmpresaDestino);
                    }
                }
            }
            else
            {
                // Without the group flag, every service of the collaborator goes into the single
                // file at the given path.
                DataRow[] DataRows = Datos.Select("COD_COLABORADOR='" + CodColaborador.ToString() + "'");
                GenerarXMLColaboradoresSierra(DataRows, RutaXMLAdjunto);
                Archivos.Add(RutaXMLAdjunto);
            }
            return Archivos;
        }

        /// <summary>
        /// Writes one BOOKING element per service row under a VOLCANO root and saves it to the
        /// given path, replacing any file already there.
        /// </summary>
        private void GenerarXMLColaboradoresSierra(DataRow[] servicios, string RutaXMLAdjunto)
        {
            // Crear raíz del XML
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = (XmlElement)xmlDoc.AppendChild(xmlDoc.CreateElement("VOLCANO"));

            //Añadir los datos
            foreach (DataRow Dr in servicios)
            {
                XmlNode bookingNode = (XmlNode)root.AppendChild(xmlDoc.CreateElement("BOOKING"));

                bookingNode.AppendChild(xmlDoc.CreateElement("DESCRIPTION")).InnerText = Convert.ToString(Dr["SERVICIO_DESCRIPCION"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("REFERENCE")).InnerText = Convert.ToString(Dr["SERVICIO_REFERENCIA"]) + " - " + Convert.ToString(Dr["SERVICIO_COD_SERVICIO"]);

                DateTime FechaSalida = Convert.ToDateTime(Dr["SERVICIO_FECHA_SALIDA"]);
                DateTime FechaLlegada = Convert.ToDateTime(Dr["SERVICIO_FECHA_LLEGADA"]);
                DateTime Hora1 = Convert.ToDateTime(Dr["SERVICIO_HORA_SALIDA"]);
                DateTime Hora2 = Convert.ToDateTime(Dr["SERVICIO_HORA_LLEGADA"]);
                DateTime HoraP = Convert.ToDateTime(Dr["SERVICIO_HORA_PRESENTACION"]);
                // Each timestamp joins a date column with the hour and minute of a time column and
                // drops the seconds. Presentation and start use the departure date and end uses
                // the arrival date: a 07:45 presentation time gives the departure day at 07:45:00.
                DateTime FechaHoraP = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, HoraP.Hour, HoraP.Minute, 0);
                DateTime FechaHora1 = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, Hora1.Hour, Hora1.Minute, 0);
                DateTime FechaHora2 = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, Hora2.Hour, Hora2.Minute, 0);

                bookingNode.AppendChild(xmlDoc.CreateElement("PRESENTATION_BOOKING")).InnerText = Utilidades.FechaHoraToString(FechaHoraP);
                bookingNode.AppendChild(xmlDoc.CreateElement("START_BOOKING")).InnerText = Utilidades.FechaHoraToString(FechaHora1);
                bookingNode.AppendChild(xmlDoc.CreateElement("END_BOOKING")).InnerText = Utilidades.FechaHoraToString(FechaHora2);
                bookingNode.AppendChild(xmlDoc.CreateElement("PAX")).InnerText = Convert.ToString(Dr["SERVICIO_NUM_PLAZAS"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("ITINERARY")).InnerText = Convert.ToString(Dr["SERVICIO_DESC_ITINERARIO"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("STARTING_PLACE")).InnerText = Convert.ToString(Dr["SERVICIO_LUGAR_SALIDA"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("POPULATION_STARTING_PLACE")).InnerText = Convert.ToString(Dr["SERVICIO_POBLACION_SALIDA"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("ARRIVAL_PLACE")).InnerText = Convert.ToString(Dr["SERVICIO_LUGAR_LLEGADA"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("POPULATION_ARRIVAL_PLACE")).InnerText = Convert.ToString(Dr["SERVICIO_POBLACION_LLEGADA"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("GROUP")).InnerText = Convert.ToString(Dr["SERVICIO_NOMBRE_GRUPO"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("GROUP_MANAGER")).InnerText = Convert.ToString(Dr["SERVICIO_GRUPO_RESPONSABLE"]);
                bookingNode.AppendChild(xmlDoc.CreateElement("FLIGHT_NUMBER")).InnerText = Convert.ToString(Dr["SERVICIO_NUM_VUELO"]);
                // Vehicle and driver ids are written only when the form has access to that module.
                if (AccesoModuloEnvioVehiculoYConductor55Sierra)
                {
                    bookingNode.AppendChild(xmlDoc.CreateElement("VEHICLE_ID")).InnerText = Convert.ToString(Dr["SERVICIO_COD_VEHICULO"]);
                    bookingNode.AppendChild(xmlDoc.CreateElement("DRIVER_ID")).InnerText = Convert.ToString(Dr["COD_CONDUCTOR"]);
                }


                // Characteristics are collected only for REITERACION and DISCRE rows. Each
                // characteristic whose NUM is above zero adds its description and a newline; other
                // service types get none.
                string Caracteristicas = string.Empty;
                string DatosAdicionales = string.Empty;
                //Colectivos
                if (Convert.ToString(Dr["TIPO"]) == "REITERACION")
                {
                    DataTable DtColectivos = new ConsultaServRutaCaracteristica().ConsultaGrid(Convert.ToInt32(Dr["SERVICIO_COD_SERVICIO"]));
                    foreach (DataRow DrColec in DtColectivos.Rows)
                    {
                        if (Convert.ToInt32(DrColec["NUM"]) > 0)
                            Caracteristicas = Caracteristicas + Convert.ToString(DrColec["DESCRIPCION"]) + Environment.NewLine;
                    }
                }
                if (Convert.ToString(Dr["TIPO"]) == "DISCRE")
                {
                    DataTable DtColec = new ConsultaServicioDiscrecionalCaracteristica().ConsultaGrid(
                        Convert.ToInt32(Dr["SERVICIO_COD_SERVICIO"]), Convert.ToString(Dr["SERVICIO_SERIE_FACTURA"]));
                    foreach (DataRow DrColec in DtColec.Rows)
                    {
                        if (Convert.ToInt32(DrColec["NUM"]) > 0)
                            Caracteristicas = Caracteristicas + Convert.ToString(DrColec["DESCRIPCION"]) + Environment.NewLine;
                    }
                }

                // Notes are the annotations, two newlines and the characteristics, trimmed. With
                // no annotations the text starts at the first characteristic, and with neither it
                // is empty.
                bookingNode.AppendChild(xmlDoc.CreateElement("NOTES")).InnerText =
                    (Convert.ToString(Dr["SERVICIO_ANOTACIONES"]) + Environment.NewLine + Environment.NewLine + Caracteristicas).Trim();
            }

            xmlDoc.Save(RutaXMLAdjunto);
        }

        /// <summary>
        /// Opens the supplier record of the single selected collaborator as a modal dialog.
        /// Afterwards it reloads the grid, because the record may have changed its mail or other
        /// data, and refocuses the previous handle.
        /// </summary>
        private void ColaboradorSierraAbrirFicha()
        {
            int[] Rows = gvColaboradorSierra.GetSelectedRows();
            if (Rows.Length != 1 || Rows[0] == GridControl.AutoFilterRowHandle) return;

            int CodProveedor = Convert.ToInt32(gvColaboradorSierra.GetRowCellValue(Rows[0], "CODIGO"));
            Frm_Proveedor Frm = new Frm_Proveedor(CodProveedor);
            Frm.ShowDialog();

            this.CargarDatosColaboradorSierra();
            gvColaboradorSierra.FocusedRowHandle = Rows[0];
            gvColaboradorSierra.Focus();
        }

        /// <summary>
        /// Genera el parte de trabajo del colaborador
        /// </summary>
        private String ColaboradorSierraGenerarHTMLParteTrabajo(int CodColaborador)
        {
            Impresion Impresion = new Impresion();
            // Returns the path of the generated HTML. Callers derive the PDF path from it by
            // swapping the extension.
            return Impresion.PartesTrabajo(this.DiaDietario, CodColaborador.ToString(), false, 0, String.Empty, "PARTES-TRABAJO-COLABORADOR", false);
        }

        /// <summary>
        /// Genera el mail del colaborador
        /// </summary>
        private String ColaboradorSierraGenerarHTMLMail(int CodColaborador)
        {
            Impresion Impresion = new Impresion();
            // -1 is passed as "no discretionary service" whenever CodServDiscre is zero or
            // negative.
            int CodDiscre = (CodServDiscre > 0) ? CodServDiscre : -1;
            string Serie = (SerieFact != String.Empty) ? SerieFact : string.Empty;
            return Impresion.PartesTrabajoConductorMail(this.DiaDietario, CodColaborador, true/*colaborador*/, false/*notificado*/, CodDiscre, Serie, false, false);
        }

        /// <summary>
        /// Genera el parte de trabajo del conductor
        /// </summary>
        private String ConductorSierraGenerarHTMLParteTrabajo(int CodConductor)
        {
            Impresion Impresion = new Impresion();
            return Impresion.PartesTrabajo(this.DiaDietario, CodConductor.ToString(), true, 0, String.Empty, "PARTES-TRABAJO", false);
        }
        #endregion

        #region ============================================================================================== EVENTOS

        /// <summary>
        /// Only requests cancellation; the worker's DoWork has to check CancellationPending for the
        /// request to take effect.
        /// </summary>
        private void BtColaboradorSierraCancelar_Click(object sender, EventArgs e)
        {
            bwColaboradorSierra.CancelAsync();
        }

        /// <summary>
        /// Closes the form when no account is chosen or when the account uses Outlook, because in
        /// both cases nothing is sent in bulk. Otherwise it validates the rows and starts the
        /// background send.
        /// </summary>
        private void BtColaboradorSierraAceptar_Click(object sender, EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                this.Close();
            }
            else
            {
                String[] Codigos = new String[2];
                Codigos = CboCuentaCorreo.EditValue.ToString().Split('-');

                int CodEmpresa = Convert.ToInt32(Codigos[0]);
                int CodEmpresaMail = Convert.ToInt32(Codigos[1]);

                EmpresaConfigMail Config = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, CodEmpresaMail);

                if (Config.USAR_OUTLOOK)
                {
                    this.Close();
                    return;
                }
                AceptarColaboradorSierra_Background();
            }
        }
        #endregion

        #region ============================================================================================= METODOS

        /// <summary>
        /// Checks every row the view currently lists before starting. At least one row must be
        /// selected, and if any row, selected or not, lacks an address, the user has to confirm
        /// before sending.
        /// </summary>
        private void AceptarColaboradorSierra_Background()
        {
            bool Seleccionado = false;
            bool CorreoVacio = false;
            for (int i = 0; i < gvColaboradorSierra.RowCount; i++)
            {
                bool Select = Convert.ToBoolean(gvColaboradorSierra.GetRowCellValue(i, "SELECCIONADO"));
                if (Select) Seleccionado = true;

                object EMail = gvColaboradorSierra.GetRowCellValue(i, "E_MAIL");
                if (EMail == null || EMail == DBNull.Value || Convert.ToString(EMail) == String.Empty) CorreoVacio = true;
            }

            if (!Seleccionado)
            {
                Uc_MessageBox.Alert("tError",
                    "MDebeSeleccionarAlmenosUnRegistro",
                    Uc_MessageBox.Tipo.Error);
                return;
            }

            if (CorreoVacio)
            {
                bool Resultado = Uc_MessageBox.Confirm("tAtencion",
                    "MHayAlgunColaboradorSinMail");

                if (!Resultado) return;
            }

            // Shows the cancel button and progress controls, reset to zero and empty, before the
            // worker begins reporting.
            BtColaboradorSierraCancelar.Visible = true;
            LblColaboradorSierraProgreso.Text = String.Empty;
            LblColaboradorSierraProgreso.Visible = true;
            ColaboradorSierraProgress.Value = 0;
            ColaboradorSierraProgress.Visible = true;

            // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
            // The worker reads the grid by row handle, so the grid is locked until RunWorkerCompleted.
            GridColaboradorSierra.Enabled = false;
            bwColaboradorSierra.RunWorkerAsync();
        }
        #endregion
    }
}
