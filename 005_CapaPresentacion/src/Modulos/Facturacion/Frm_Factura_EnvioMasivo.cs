/*
 * Lists the invoices that match the owning filter form's filters and lets the user tick rows, then
 * either emails each ticked invoice as a PDF or writes the PDFs to a chosen folder, one file each
 * or merged into one. The constructor builds the grid columns and wires a BackgroundWorker. Load
 * fills the mail-account combo and the grid. Aceptar collects the ticked row handles into
 * IndicesFacturasAEnviar and starts the worker. bw_DoWork sends one invoice per handle and reports
 * each handle back with progress. The outcome of each send travels through the shared
 * IndiceImagenEstadoOKKO field, which bw_ProgressChanged reads on the UI thread to set that row's
 * status icon.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Controls;
using System.Web.UI.WebControls;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by bw_DoWork when any send fails, reset by Aceptar before each run, and read by
        /// bw_RunWorkerCompleted to choose between the error and success messages.
        /// </summary>
        private bool ErrorEnAlgunaFactura = false;
        /// <summary>
        /// Row handles of the ticked rows, captured by Aceptar before the worker starts; bw_DoWork
        /// reads invoice and client codes by these handles and passes each one back as the progress
        /// user state. GuardarPDFs and BtGuardarUnicoPDF_Click declare a local list with the same
        /// name that hides this field.
        /// </summary>
        private List<int> IndicesFacturasAEnviar = new List<int>();
        /// <summary>
        /// Outcome of the latest send, written by bw_DoWork and copied into the PROCESADO cell: 1
        /// after success and 0 after failure, which index the check and delete images of ImgList.
        /// It is -1 before a run starts.
        /// </summary>
        private int IndiceImagenEstadoOKKO = -1;

        /// <summary>
        /// Supplies the Filtros dictionary used for the grid query and for the series and company
        /// of the saved PDFs.
        /// </summary>
        public Frm_Factura_Filtro formFiltro;

        /// <summary>
        /// Runs the mass email send off the UI thread; created once per form and reused for every
        /// run.
        /// </summary>
        private BackgroundWorker bw;
        #region Constructor

        public Frm_Factura_EnvioMasivo(Frm_Factura_Filtro form)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            formFiltro = form;

            // Progress reporting drives the bar and the per-row status icon, and cancellation is
            // requested from BtCancelar_Click.
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            gvFacturas.OptionsView.ColumnAutoWidth = true;

            // n is the running column position, incremented on every add, so the grid order
            // follows the call order below. The first six columns carry hidden data that the
            // unbound image columns and the selection logic read.
            int n = 0;
            Utilidades.AnadirColumna(gvFacturas, "REQUIERE_TICKETBAI", "", n++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "IMPORTE_PAGADO", "", n++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_RELACIONADA", "", n++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_ABONO", "", n++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "FECHA_ENVIO", "", n++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "PROCESADO", "", n++, 0, false);
            // SELECCIONADO holds 1 for ticked and 0 for unticked rows, and is the only column made
            // editable below.
            Utilidades.AnadirColumnaCheckBox(GridFacturas, gvFacturas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, n++, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "PAGADO_IMG", Utilidades.Traducir("tPagado"), n++);
            Utilidades.AnadirColumnaImagen(gvFacturas, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), n++);
            Utilidades.AnadirColumnaImagen(gvFacturas, "ABONO_IMG", Utilidades.Traducir("tAbono"), n++);

            ConsultaModulosAcceso csModulosAcceso = new ConsultaModulosAcceso();
            // The Ticketbai columns exist only for companies with access to this module, so the
            // positions of all later columns depend on that access.
            if (csModulosAcceso.TieneAcceso((int)Capa_Negocio.Modulos.MODULO.COMPAÑIA_NORREMEX, Globals.ID_COMPANY))
            {
                Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_TICKETBAI", "Ticketbai", n++);
                Utilidades.AnadirColumna(gvFacturas, "TICKETBAI_URL", "", n++, 0, false);
            }

            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("Factura"), n++, 130, true, true);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), n++, 80);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), n++);
            Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), n++, 80);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), n++, 200);
            Utilidades.AnadirColumna(gvFacturas, "E_MAIL", Utilidades.Traducir("tEmail"), n++, 100);
            Utilidades.AnadirColumna(gvFacturas, "CONTABILIZADO", "", n++, 1, false);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), n++);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), n++);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), n++);

            // IMG_PROCESADO stays hidden except while a send run is active: Aceptar shows it and
            // bw_RunWorkerCompleted hides it again.
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_PROCESADO", Utilidades.Traducir("tLiteralVacio"), n++);

            List<string> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvFacturas, ColumnasEditables);

            // Every column's auto filter row matches by substring instead of the default
            // condition.
            for (int i = 0; i < gvFacturas.Columns.Count; i++)
            {
                gvFacturas.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }

            gvFacturas.Columns["IMG_PROCESADO"].Visible = false;
            gvFacturas.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;

            // The image columns added above have no data of their own; this handler fills them
            // from the hidden columns.
            gvFacturas.CustomUnboundColumnData += gvFacturas_CustomUnboundColumnData;
            gvFacturas.DoubleClick += gvFacturas_DoubleClick;
        }

        #endregion

        /// <summary>
        /// Opens the client record of the one selected invoice row and reloads the grid afterwards,
        /// which rebuilds SELECCIONADO and so drops any ticks the user changed by hand.
        /// </summary>
        private void gvFacturas_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvFacturas.GetSelectedRows();

            // Acts only when exactly one row is selected, and not on an invalid handle.
            if (selRows.Length != 1) return;

            if (selRows[0] == GridControl.InvalidRowHandle) return;

            int COD_CLIENTE = Convert.ToInt32(gvFacturas.GetRowCellValue(selRows[0], "COD_CLIENTE"));

            Modulos.MantPrincipales.Cliente.Frm_Cliente f = new MantPrincipales.Cliente.Frm_Cliente(COD_CLIENTE);
            f.ShowDialog();
            // Refrescar
            CargarDatos();
        }

        #region GridViewEvents

        /// <summary>
        /// Picks an image for each unbound column from hidden data columns. e.ListSourceRowIndex is
        /// a data source index, not a row handle, so the values are read with
        /// GetListSourceRowCellValue.
        /// </summary>
        private void gvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "PAGADO_IMG")
            {
                string PAGADO = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));

                // 'S' gives green, 'P' gives yellow, and 'N' or any other value, including null,
                // gives red.
                if (PAGADO == "N")
                    e.Value = ImgEstados.Images["rojo"];
                else if (PAGADO == "S")
                    e.Value = ImgEstados.Images["verde"];
                else if (PAGADO == "P")
                    e.Value = ImgEstados.Images["amarillo"];
                else
                    e.Value = ImgEstados.Images["rojo"];
            }
            else if (e.Column.FieldName == "CONTABILIZADO_IMG")
            {
                object CONTABILIZADO = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");

                // Only 'S' shows an icon; any other value leaves the cell empty.
                if (Convert.ToString(CONTABILIZADO) == "S")
                    e.Value = ImgEstados.Images["contabilizada"];
            }
            else if (e.Column.FieldName == "ABONO_IMG")
            {
                string COD_FACTURA_ABONO = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_ABONO"));
                string COD_FACTURA_RELACIONADA = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_RELACIONADA"));

                // When a row has both codes the related-invoice icon wins, because it is assigned
                // second.
                if (COD_FACTURA_ABONO != string.Empty) e.Value = ImgEstados.Images["abono"];

                if (COD_FACTURA_RELACIONADA != string.Empty) e.Value = ImgEstados.Images["relacionada"];
            }
            else if (e.Column.FieldName == "IMG_ENVIADO")
            {
                object FECHA_ENVIO = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_ENVIO");

                // Convert.ToString turns DBNull into an empty string, so any stored send date
                // marks the row as sent.
                if (Convert.ToString(FECHA_ENVIO) != string.Empty)
                {
                    e.Value = ImgEstados.Images["enviada"];
                }
            }
            else if (e.Column.FieldName == "IMG_PROCESADO")
            {
                // PROCESADO is 2 (loading.gif) after CargarDatos, then 0 or 1 once the worker has
                // reported that row. A null or negative value also falls back to index 2.
                object procesado = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PROCESADO");
                if (procesado != System.DBNull.Value)
                {
                    if (Convert.ToInt32(procesado) >= 0)
                    {
                        e.Value = ImgList.Images[Convert.ToInt32(procesado)];
                    }
                    else
                        e.Value = ImgList.Images[2];
                }
                else
                    e.Value = ImgList.Images[2];

                // Unticked rows never show a status icon, whatever their PROCESADO value.
                int SELECCIONADO = Convert.ToInt32(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "SELECCIONADO"));
                if (SELECCIONADO == 0)
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_TICKETBAI")
            {
                var url = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TICKETBAI_URL"));
                // The QR icon appears only when a Ticketbai URL is stored for the invoice.
                e.Value = string.IsNullOrEmpty(url) ? null : ImgEstados.Images["qr"];
            }
        }
        #endregion

        #region Eventos

        private void Frm_Factura_EnvioMasivo_Load(object sender, EventArgs e)
        {
            CargarCuentasCorreosSMTP();
            CargarDatos();
        }

        /// <summary>
        /// Runs on the worker thread. The mail account is loaded once, then for each captured
        /// handle the invoice is rendered to HTML and converted to PDF, then emailed to the
        /// client's address. On success the invoice header is updated, and progress is reported
        /// with the handle.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ConsultaEmpresa cs = new ConsultaEmpresa();
            var empresa = cs.CargarFichaEmpresaPrincipal();


            string[] str = new string[2];
            // The combo value has the form COD_EMPRESA-ID_REGISTRO, as built in
            // CargarCuentasCorreosSMTP; for example "3-12" yields company 3 and record 12. Split
            // replaces the preallocated array.
            str = CboCuentaCorreo.EditValue.ToString().Split('-');
            int COD_EMPRESA = Convert.ToInt32(str[0]);
            int ID_REGISTRO = Convert.ToInt32(str[1]);

            ConsultaEmpresaConfigMail cs2 = new ConsultaEmpresaConfigMail();
            EmpresaConfigMail f = cs2.CargarFicha(COD_EMPRESA, ID_REGISTRO);
            Email email = new Email(f);

            for (int i = 0; i < IndicesFacturasAEnviar.Count; i++)
            {
                // Cancellation is checked only before each invoice, so an invoice already being
                // sent finishes first.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                string COD_FACTURA = Convert.ToString(gvFacturas.GetRowCellValue(IndicesFacturasAEnviar[i], "COD_FACTURA"));

                ConsultaFacturaCabecera cs3 = new ConsultaFacturaCabecera();
                var facturaCabecera = cs3.CargarFicha(COD_FACTURA);

                Impresion impresion = new Impresion();
                // Unlike the PDF buttons, company and series come from each invoice's own header.
                // The PDF path is the HTML path with ".html" replaced by ".pdf".
                string html_file = impresion.Factura(new string[] { COD_FACTURA }, facturaCabecera.COD_EMPRESA, facturaCabecera.SERIE, "FACTURA", "FACTURA", true, false, false, true);
                string pdf_file = html_file.Replace(".html", ".pdf");
                impresion.HTML2PDF(html_file, pdf_file);

                ConsultaCliente cs4 = new ConsultaCliente();
                Cliente cli = cs4.CargarFicha(Convert.ToInt32(gvFacturas.GetRowCellValue(IndicesFacturasAEnviar[i], "COD_CLIENTE")));

                // The recipient and the language of the message text come from the client record,
                // not from the E_MAIL column shown in the grid.
                string e_mail_destino = cli.E_MAIL;

                string idiomaEmail = cli.COD_IDIOMA_COMUNICACION;

                string textoMail = impresion.EmailEnvioFacturaMasivo(COD_FACTURA, facturaCabecera.FECHA, idiomaEmail);

                // A fresh Email per invoice, so attachments and recipients from the previous
                // message are not carried over.
                email = new Email(f);
                email.AnadirArchivoAdjunto(pdf_file);
                email.AnadirDestinatario(e_mail_destino);
                email.AnadirAsunto($"{empresa.NOMBRE} - {COD_FACTURA}");
                email.AnadirTextoMail(textoMail);

                var mailEnviadoOK = false;
                // An exception while sending counts as a failed send, so the loop carries on with
                // the next invoice.
                try
                {
                    mailEnviadoOK = email.Enviar();
                }
                catch (Exception)
                {
                    mailEnviadoOK = false;
                }

                email = null;

                // Only a successful send stamps today's date and the 'S' flag on the invoice
                // header and saves it.
                if (mailEnviadoOK)
                {
                    facturaCabecera.FECHA_ENVIO = DateTime.Today;
                    facturaCabecera.ENVIO_MAIL = "S";
                    facturaCabecera.Update();

                    IndiceImagenEstadoOKKO = 1;
                }
                else
                {
                    IndiceImagenEstadoOKKO = 0;
                    ErrorEnAlgunaFactura = true;
                }

                // Integer arithmetic: with 3 invoices the reports are 100/3=33, 200/3=66 and
                // 300/3=100. The row handle travels as the user state.
                int percentComplete = Convert.ToInt32((i + 1) * 100 / IndicesFacturasAEnviar.Count);

                bw.ReportProgress(percentComplete, IndicesFacturasAEnviar[i]);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the loop ends, is cancelled, or throws. It hides the
        /// progress controls, shows one message for the outcome, re-enables the controls and
        /// reloads the grid, which resets PROCESADO to 2 and the ticks to "not yet sent".
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            LblProgressBar.Visible = false;

            if (e.Cancelled)
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // e.Error is set when bw_DoWork throws outside the guarded send, for example while
                // loading the account or generating a PDF.
                if (ErrorEnAlgunaFactura || e.Error != null)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEnElProceso", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
                }
            }

            gvFacturas.Columns["IMG_PROCESADO"].Visible = false;
            GridFacturas.Enabled = true;
            ChkSeleccionarTodas.Enabled = true;
            ChkEnviadas.Enabled = true;

            CargarDatos();
        }

        /// <summary>
        /// Runs on the UI thread for each reported invoice: updates the bar and label, writes the
        /// stored outcome into that row's PROCESADO cell so its icon changes, and focuses the row.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + " %";

            int index = Convert.ToInt32(e.UserState);

            gvFacturas.SetRowCellValue(index, "PROCESADO", IndiceImagenEstadoOKKO);

            // On success the send date is also set in the grid, so the sent icon appears before
            // the final reload.
            if (IndiceImagenEstadoOKKO > 0) gvFacturas.SetRowCellValue(index, "FECHA_ENVIO", DateTime.Today);

            gvFacturas.FocusedRowHandle = index;

            gvFacturas.Focus();
        }

        /// <summary>
        /// Fills the combo with the accounts available to the logged user, leaving out those marked
        /// USAR_OUTLOOK. Each item's value is COD_EMPRESA-ID_REGISTRO. The user's default account,
        /// taken from the first row only, is preselected when it is among the added items.
        /// </summary>
        private void CargarCuentasCorreosSMTP()
        {
            ConsultaUsuarioConfigMail cs4 = new ConsultaUsuarioConfigMail();
            var dt_configCorreo = cs4.ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);

            string selecCuentaEmail = "";

            if (dt_configCorreo.Rows.Count > 0)
            {
                selecCuentaEmail = dt_configCorreo.Rows[0]["COD_EMPRESA"].ToString() + "-" + dt_configCorreo.Rows[0]["ID_REGISTRO"].ToString();
            }

            ConsultaEmpresaConfigMail cs = new ConsultaEmpresaConfigMail();
            System.Data.DataTable dt_CuentasEmail = cs.ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);

            for (int i = 0; i < dt_CuentasEmail.Rows.Count; i++)
            {
                bool usarOutlook = Convert.ToBoolean(dt_CuentasEmail.Rows[i]["USAR_OUTLOOK"]);
                if (!usarOutlook)
                {
                    CboCuentaCorreo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                                      dt_CuentasEmail.Rows[i]["DESCRIPCION"].ToString(), 0));
                    string VALOR = dt_CuentasEmail.Rows[i]["COD_EMPRESA"].ToString() + "-" + dt_CuentasEmail.Rows[i]["ID_REGISTRO"].ToString();
                    // The item just added is the last one, so its value is set through Count - 1.
                    CboCuentaCorreo.Properties.Items[CboCuentaCorreo.Properties.Items.Count - 1].Value = VALOR;
                    if (selecCuentaEmail != "")
                    {
                        if (selecCuentaEmail == VALOR)
                        {
                            CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[CboCuentaCorreo.Properties.Items.Count - 1];
                        }
                    }
                }
            }

            CboCuentaCorreo.Properties.SmallImages = IMG;

            // With no default account nothing is selected, and the validation in Aceptar then
            // stops the send until one is chosen.
            if (selecCuentaEmail == "") CboCuentaCorreo.SelectedIndex = -1;
        }

        /// <summary>
        /// Reloads every matching invoice (offset 0, up to int.MaxValue rows) sorted by FECHA
        /// ascending. It adds the two working columns, pre-ticks only invoices without a send date,
        /// and sets PROCESADO to 2. Assigning a new DataSource discards the previous ticks and
        /// icons.
        /// </summary>
        private void CargarDatos()
        {
            ConsultaFacturaCabecera cs = new ConsultaFacturaCabecera();
            System.Data.DataTable tbGridData = cs.ConsultaGrid(formFiltro.Filtros, "FECHA", "ASC", 0, int.MaxValue);

            tbGridData.Columns.Add("SELECCIONADO", typeof(int));
            tbGridData.Columns.Add("PROCESADO", typeof(int));

            for (int i = 0; i < tbGridData.Rows.Count; i++)
            {
                int SELECCIONADO = 1;
                if (tbGridData.Rows[i]["FECHA_ENVIO"] != DBNull.Value)
                    SELECCIONADO = 0;
                tbGridData.Rows[i]["SELECCIONADO"] = SELECCIONADO;
                tbGridData.Rows[i]["PROCESADO"] = 2;
            }

            GridFacturas.DataSource = tbGridData;
        }

        /// <summary>
        /// Starts a send run after validating the account combo, collecting the ticked rows,
        /// checking Ticketbai and asking the user to confirm.
        /// </summary>
        private void Aceptar()
        {
            List<string> controles = new List<string>();
            controles.Add(CboCuentaCorreo.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            // A second press while the worker is running does nothing.
            if (bw.IsBusy) return;

            IndicesFacturasAEnviar.Clear();

            // Row handles 0..RowCount-1 cover the rows the view currently shows, so ticked rows
            // hidden by the auto filter row are not sent.
            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                if (Convert.ToInt16(gvFacturas.GetRowCellValue(i, "SELECCIONADO")) == 1)
                    IndicesFacturasAEnviar.Add(i);
            }

            // If any ticked invoice still needs Ticketbai, the user may run the bulk Ticketbai
            // form and the grid is reloaded. Either way this press sends nothing, and the user
            // must press again.
            if (HayFacturasSeleccionadasQueRequierenTicketbai())
            {
                bool answerOK = Uc_MessageBox.Confirm("tAtencion",
                     "No se pueden publicar facturas que aun no tienen Ticketbai" + Environment.NewLine +
                     "¿Quieres obtener ahora el ticketbai de las facturas pendientes?");

                if (answerOK)
                {
                    Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo f =
                                                new Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo();
                    f.IniciarProcesoAlAbrir = true;
                    f.ShowDialog();

                    CargarDatos();
                }

                return;
            }

            // The translated text carries a {{XX}} placeholder replaced by the count; with 5
            // ticked rows it shows 5.
            string msg = Utilidades.Traducir("MVaAEnviarXXCorreosDeseaContinuar");
            msg = msg.Replace("{{XX}}", IndicesFacturasAEnviar.Count.ToString());
            bool answer = Uc_MessageBox.ConfirmMensajeNoTag(Utilidades.Traducir("tAtencion"), msg);
            if (!answer) return;

            // Resets the per-run state and shows the status column. It also disables the grid and
            // both checkboxes, so ticks and filtering cannot change while the worker reads rows by
            // handle.
            gvFacturas.Columns["IMG_PROCESADO"].Visible = true;

            ErrorEnAlgunaFactura = false;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            LblProgressBar.Text = "0 %";
            LblProgressBar.Visible = true;
            IndiceImagenEstadoOKKO = -1;
            GridFacturas.Enabled = false;
            ChkSeleccionarTodas.Enabled = false;
            ChkEnviadas.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Checks the whole DataTable rather than the view, so ticked rows hidden by the filter
        /// also count.
        /// </summary>
        private bool HayFacturasSeleccionadasQueRequierenTicketbai()
        {
            System.Data.DataTable dt = (System.Data.DataTable)GridFacturas.DataSource;

            var rows = dt.Select("SELECCIONADO = 1 AND REQUIERE_TICKETBAI = 1");
            return rows.Length > 0;
        }

        #endregion

        #region Buttons

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// During a run this only requests cancellation, which takes effect before the next
        /// invoice; otherwise it closes the form.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            if (bw.IsBusy)
            {
                bw.CancelAsync();
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region CheckChanged

        /// <summary>
        /// Ticks or unticks only the visible rows that have no send date, leaving already-sent rows
        /// as they are.
        /// </summary>
        private void ChkSeleccionarTodas_CheckedChanged(object sender, EventArgs e)
        {
            int selecXnuevas = 1;
            if (!ChkSeleccionarTodas.Checked) selecXnuevas = 0;

            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                if (gvFacturas.GetRowCellValue(i, "FECHA_ENVIO") == DBNull.Value)
                {
                    gvFacturas.SetRowCellValue(i, "SELECCIONADO", selecXnuevas);
                }
            }
        }

        /// <summary>
        /// Ticks or unticks only the visible rows that already have a send date, so they can be
        /// sent again.
        /// </summary>
        private void ChkEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            int selecXenviadas = 1;
            if (!ChkEnviadas.Checked) selecXenviadas = 0;

            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                if (gvFacturas.GetRowCellValue(i, "FECHA_ENVIO") != DBNull.Value)
                {
                    gvFacturas.SetRowCellValue(i, "SELECCIONADO", selecXenviadas);
                }
            }
        }
        #endregion

        private void BtGuardarPDF_Click(object sender, EventArgs e)
        {
            GuardarPDFs();
        }

        /// <summary>
        /// Writes one PDF per ticked visible row into a folder the user picks, named after the
        /// invoice code. Nothing is emailed and no header is updated. Company and series come from
        /// the filter, not from each invoice.
        /// </summary>
        private void GuardarPDFs()
        {
            List<int> IndicesFacturasAEnviar = new List<int>();

            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                int Seleccion = Convert.ToInt32(gvFacturas.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccion == 1) IndicesFacturasAEnviar.Add(i);
            }

            if (IndicesFacturasAEnviar.Count == 0) return;

            if (HayFacturasSeleccionadasQueRequierenTicketbai())
            {
                bool answerOK = Uc_MessageBox.Confirm("tAtencion",
                     "No se pueden publicar facturas que aun no tienen Ticketbai" + Environment.NewLine +
                     "¿Quieres obtener ahora el ticketbai de las facturas pendientes?");

                if (answerOK)
                {
                    Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo f =
                                                new Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo();
                    f.IniciarProcesoAlAbrir = true;
                    f.ShowDialog();

                    CargarDatos();
                }

                return;
            }

            FolderBrowserDialog fbdev = new FolderBrowserDialog();
            DialogResult resultado = fbdev.ShowDialog();
            if (resultado != System.Windows.Forms.DialogResult.OK || fbdev.SelectedPath == "") return;
            // A trailing backslash lets the file names be appended directly.
            string path = fbdev.SelectedPath + "\\";

            Utilidades.MostrarWaitingForm("tGenerandoFacturas");

            Impresion impresion = new Impresion();

            string SERIE = Convert.ToString(formFiltro.Filtros["SERIE_FACT"]);
            int COD_EMPRESA = Convert.ToInt32(formFiltro.Filtros["COD_EMPRESA"]);

            foreach (int renglon in IndicesFacturasAEnviar)
            {
                string COD_FACTURA = Convert.ToString(gvFacturas.GetRowCellValue(renglon, "COD_FACTURA"));

                string html_file = impresion.Factura(COD_FACTURA, COD_EMPRESA, SERIE);
                string pdf_file = path + COD_FACTURA + ".pdf";
                impresion.HTML2PDF(html_file, pdf_file);
            }

            Utilidades.CerrarWaitingForm();

            if (UserControls.Uc_MessageBox.Confirm("tFacturasGeneradas", "MDeseaAbrirLaCarpetaContenedora"))
            {
                // Opens Explorer on the chosen folder.
                Process.Start("explorer.exe", path);
            }
        }

        /// <summary>
        /// Same selection, Ticketbai check and per-invoice PDFs as GuardarPDFs, then merges the
        /// generated files in grid order into one PDF named with the translated tFactura text and a
        /// yyyyMMddHHmmss timestamp.
        /// </summary>
        private void BtGuardarUnicoPDF_Click(object sender, EventArgs e)
        {
            List<int> IndicesFacturasAEnviar = new List<int>();

            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                int Seleccion = Convert.ToInt32(gvFacturas.GetRowCellValue(i, "SELECCIONADO"));
                if (Seleccion == 1) IndicesFacturasAEnviar.Add(i);
            }

            if (IndicesFacturasAEnviar.Count == 0) return;

            if (HayFacturasSeleccionadasQueRequierenTicketbai())
            {
                bool answerOK = Uc_MessageBox.Confirm("tAtencion",
                     "No se pueden publicar facturas que aun no tienen Ticketbai" + Environment.NewLine +
                     "¿Quieres obtener ahora el ticketbai de las facturas pendientes?");

                if (answerOK)
                {
                    Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo f =
                                                new Integraciones.B2BRouter.Frm_B2BRouter_ObtenerTicketbaiMasivo();
                    f.IniciarProcesoAlAbrir = true;
                    f.ShowDialog();

                    CargarDatos();
                }

                return;
            }

            FolderBrowserDialog fbdev = new FolderBrowserDialog();
            DialogResult resultado = fbdev.ShowDialog();
            if (resultado != System.Windows.Forms.DialogResult.OK || fbdev.SelectedPath == "") return;
            string path = fbdev.SelectedPath + "\\";

            Utilidades.MostrarWaitingForm("tGenerandoFacturas");

            Impresion impresion = new Impresion();

            List<string> archivos_pdf = new List<string>();

            string SERIE = Convert.ToString(formFiltro.Filtros["SERIE_FACT"]);
            int COD_EMPRESA = Convert.ToInt32(formFiltro.Filtros["COD_EMPRESA"]);

            foreach (int renglon in IndicesFacturasAEnviar)
            {
                string COD_FACTURA = Convert.ToString(gvFacturas.GetRowCellValue(renglon, "COD_FACTURA"));

                string html_file = impresion.Factura(COD_FACTURA, COD_EMPRESA, SERIE);
                string pdf_file = path + COD_FACTURA + ".pdf";
                impresion.HTML2PDF(html_file, pdf_file);
                archivos_pdf.Add(pdf_file);
            }

            string uniqueFilename = path + "\\" + Utilidades.Traducir("tFactura") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
            impresion.MergePDF(uniqueFilename, archivos_pdf);

            Utilidades.CerrarWaitingForm();

            if (UserControls.Uc_MessageBox.Confirm("tFacturasGeneradas", "MDeseaVisualizarElDocumento"))
            {
                // Starting a PDF path opens it in the application the system associates with the
                // file type.
                Process.Start(uniqueFilename);
            }
        }
    }
}
