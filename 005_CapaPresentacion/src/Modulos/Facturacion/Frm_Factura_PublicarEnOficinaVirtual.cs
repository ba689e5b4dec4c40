/*
 * Lists the invoices returned by the invoice header query for the given filters and sort order,
 * lets the user tick which ones to publish, and turns each ticked invoice into a PDF that is
 * uploaded and then flagged as available in the virtual office. Aceptar gathers the ticked rows
 * into two parallel lists, and a BackgroundWorker walks them off the UI thread, reporting each
 * row's outcome so that bw_ProgressChanged can draw an OK or KO icon in the IMG_PROCESADO column.
 * Several values are shared between the UI thread and the worker through fields: the two lists,
 * the error flag, the last status index and the close-on-finish flag. Unbound image columns are
 * filled in gvFacturas_CustomUnboundColumnData from hidden data columns, and every reload resets
 * the SELECCIONADO and PROCESADO values.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_PublicarEnOficinaVirtual : XtraForm
    {
        /// <summary>
        /// Filter set passed to ConsultaGrid on every reload, together with CampoOrden and
        /// DirOrden.
        /// </summary>
        Dictionary<string, object> Filtros;
        /// <summary>
        /// Set by the worker when any upload fails, so that the completion handler reports an error
        /// instead of success; reset at the start of each run.
        /// </summary>
        bool ErrorEnAlgunaFactura = false;
        /// <summary>
        /// Row handles of the ticked rows, in the same order as CodigosFacturasAEnviar; the worker
        /// sends entry i back as UserState so the UI can mark that row.
        /// </summary>
        List<int> IndicesFacturasAEnviar = new List<int>();
        List<string> CodigosFacturasAEnviar = new List<string>();
        bool CerrarAlFinalizar = false;
        private System.ComponentModel.BackgroundWorker bw;
        /// <summary>
        /// Status image index written by the worker and read in bw_ProgressChanged: 1 is the check
        /// image and 0 the delete image in ImgList; it is reset to -1 before each run.
        /// </summary>
        int IndiceImagenEstadoOKKO = -1;

        string CampoOrden;
        string DirOrden;

        /// <summary>
        /// Builds the grid columns once, so CargarDatos only has to supply a DataTable whose column
        /// names match these field names.
        /// </summary>
        public Frm_Factura_PublicarEnOficinaVirtual(Dictionary<string, object> Filtros, string CampoOrden, string DirOrden)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);
            this.Filtros = Filtros;
            this.CampoOrden = CampoOrden;
            this.DirOrden = DirOrden;

            #region CONFIGURACIÓN DEL THREAD

            bw = new System.ComponentModel.BackgroundWorker();

            // Progress reporting drives the per-row status icons, and cancellation support is
            // needed by BtCancelar and FormClosing.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(
                                                                    bw_ProgressChanged);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(
                                                                    bw_RunWorkerCompleted);
            bw.DoWork += bw_DoWork;

            #endregion

            this.gvFacturas.OptionsView.ColumnAutoWidth = true;

            int i = 0;
            // Zero-width, hidden data columns give the unbound image columns and Aceptar's
            // ticketbai check values to read.
            Utilidades.AnadirColumna(gvFacturas, "REQUIERE_TICKETBAI", "", i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "IMPORTE_PAGADO", "", i++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_RELACIONADA", "", i++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_ABONO", "", i++, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "FECHA_ENVIO", "", i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "PROCESADO", "", i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "FACTURA_EN_OV", "", i++, 20, false);
            Utilidades.AnadirColumnaCheckBox(GridFacturas, gvFacturas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "FACTURA_EN_OV_IMG", Utilidades.Traducir("tFacturaEnOV"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "PAGADO_IMG", Utilidades.Traducir("tPagado"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "ABONO_IMG", Utilidades.Traducir("tAbono"), i++, 20);
            // The ticketbai QR column and its URL column are only added when the company has
            // access to this module, so any code reading IMG_TICKETBAI or TICKETBAI_URL must allow
            // for them being absent.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MF_VERIFACTU_, Globals.ID_COMPANY))
            {
                Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_TICKETBAI", "Ticketbai", i++, 20);
                Utilidades.AnadirColumna(gvFacturas, "TICKETBAI_URL", "", i++, 0, visible: false);
            }
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("Factura"), i++, 130, true, true);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), i++, 80);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), i++, 20);
            Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), i++, 80);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), i++, 200);
            Utilidades.AnadirColumna(gvFacturas, "E_MAIL", Utilidades.Traducir("tEmail"), i++, 100);
            Utilidades.AnadirColumna(gvFacturas, "CONTABILIZADO", "", i++, 1, false);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), i++, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), i++, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), i++, 100);
            Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_PROCESADO", Utilidades.Traducir("tLiteralVacio"), i++, 20);

            List<string> ColumnasEditables = new List<string>();

            ColumnasEditables.Add("SELECCIONADO");

            // Only SELECCIONADO is passed as editable, so users can tick rows but cannot change
            // the invoice data.
            Utilidades.ColumnasEditables(gvFacturas, ColumnasEditables);
            #region AGREGAR FILTROS A COLUMNAS
            for (int j = 0; j < gvFacturas.Columns.Count; j++)
            {
                gvFacturas.Columns[j].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            #endregion

            // Stays hidden until a publishing run starts; Aceptar shows it and the completion
            // handler hides it again.
            gvFacturas.Columns["IMG_PROCESADO"].Visible = false;
            gvFacturas.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            gvFacturas.CustomUnboundColumnData += gvFacturas_CustomUnboundColumnData;
            gvFacturas.DoubleClick += gvFacturas_DoubleClick;

        }

        /// <summary>
        /// Opens the client record only when exactly one row is selected, then reloads, which also
        /// resets every tick and status to its initial value.
        /// </summary>
        private void gvFacturas_DoubleClick(object sender, EventArgs e)
        {
            int[] SelectedRows = gvFacturas.GetSelectedRows();

            if (SelectedRows.Length != 1)
                return;

            int ID_Selected = SelectedRows[0];

            if (ID_Selected == GridControl.InvalidRowHandle)
                return;

            int IDCliente = Convert.ToInt32(gvFacturas.GetRowCellValue(ID_Selected, "COD_CLIENTE"));
            Frm_Cliente Frm = new Frm_Cliente(IDCliente);
            Frm.ShowDialog();
            CargarDatos();
        }

        /// <summary>
        /// Fills the image columns for each data source row from its hidden values, so changing
        /// those values through SetRowCellValue updates the icons.
        /// </summary>
        private void gvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column.FieldName == "PAGADO_IMG")
            {
                string Texto = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));

                // Any PAGADO value other than S or P, including empty, is drawn red.
                if (Texto == "N")
                    e.Value = ImgEstados.Images["rojo"];
                else if (Texto == "S")
                    e.Value = ImgEstados.Images["verde"];
                else if (Texto == "P")
                    e.Value = ImgEstados.Images["amarillo"];
                else
                    e.Value = ImgEstados.Images["rojo"];

            }

            else if (e.Column.FieldName == "CONTABILIZADO_IMG")
            {
                var datoContabilizado = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                if (Convert.ToString(datoContabilizado) == "S")
                    e.Value = ImgEstados.Images["contabilizada"];
            }
            else if (e.Column.FieldName == "ABONO_IMG")
            {
                string FacturaAbono = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_ABONO"));
                string FacturaRelacionada = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_RELACIONADA"));

                if (FacturaAbono != string.Empty)
                    e.Value = ImgEstados.Images["abono"];

                // Checked after the credit note case, so a row that has both codes shows the
                // related-invoice icon.
                if (FacturaRelacionada != string.Empty)
                    e.Value = ImgEstados.Images["relacionada"];

            }

            else if (e.Column.FieldName == "IMG_ENVIADO")
            {
                var Texto = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_ENVIO");
                if (Convert.ToString(Texto) != string.Empty)
                {
                    e.Value = ImgEstados.Images["enviada"];
                }

            }
            else if (e.Column.FieldName == "IMG_PROCESADO")
            {
                var valor = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PROCESADO");

                // ImgList holds delete at 0, check at 1 and the loading animation at 2; a null or
                // negative status falls back to index 2, and the value 2 that CargarDatos writes
                // also selects it.
                if (valor != DBNull.Value)
                {
                    if (Convert.ToInt32(valor) >= 0)
                    {
                        e.Value = ImgList.Images[Convert.ToInt32(valor)];
                    }
                    else
                        e.Value = ImgList.Images[2]; // SI VALE -1 (se cargará GIF de carga)
                }
                else
                    e.Value = ImgList.Images[2]; // SI ES VACIO O NULO (se cargará GIF de carga)

                // Unticked rows show no status icon at all, whatever their PROCESADO value is.
                int SELECCIONADO = Convert.ToInt32(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "SELECCIONADO"));

                if (SELECCIONADO == 0)
                    e.Value = null;

            }
            else if (e.Column.FieldName == "FACTURA_EN_OV_IMG")
            {
                object valor = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FACTURA_EN_OV");
                // A null flag leaves the cell empty instead of failing in Convert.ToBoolean.
                if (valor == DBNull.Value)
                    return;
                if (Convert.ToBoolean(valor))
                    e.Value = ImgEstados.Images["disponible_oficina_virtual"];
            }
            else if (e.Column.FieldName == "IMG_TICKETBAI")
            {
                string url = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TICKETBAI_URL"));
                e.Value = string.IsNullOrEmpty(url) ? null : ImgEstados.Images["qr"];
            }

        }

        private void Frm_Factura_PublicarEnOficinaVirtual_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            var CF = new ConsultaFacturaCabecera();
            // Requests the full result set, from offset 0 up to int.MaxValue rows, so the grid
            // holds every matching invoice rather than one page.
            DataTable Datos = CF.ConsultaGrid(Filtros,
                                     CampoOrden,
                                     DirOrden,
                                     0, int.MaxValue);
            // Both columns exist only on the client side: every row starts ticked (1) and with
            // status 2, which draws the loading image while the column is visible.
            Datos.Columns.Add("SELECCIONADO", typeof(int));
            Datos.Columns.Add("PROCESADO", typeof(int));

            for (int i = 0; i < Datos.Rows.Count; i++)
            {
                Datos.Rows[i]["SELECCIONADO"] = 1;
                Datos.Rows[i]["PROCESADO"] = 2;
            }

            GridFacturas.DataSource = Datos;
        }

        /// <summary>
        /// Applies the checkbox state to every view row handle from 0 to RowCount - 1.
        /// </summary>
        private void ChkSeleccionarTodas_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                gvFacturas.SetRowCellValue(i, "SELECCIONADO", (ChkSeleccionarTodas.Checked) ? 1 : 0);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            // A second click during a run is ignored, so the lists that the worker is reading are
            // not cleared underneath it.
            if (bw.IsBusy) return;

            IndicesFacturasAEnviar.Clear();
            CodigosFacturasAEnviar.Clear();

            // Walks view row handles, so the stored indices are the handles that
            // bw_ProgressChanged later uses to update and focus the rows.
            for (int i = 0; i < gvFacturas.RowCount; i++)
            {
                if (Convert.ToInt16(gvFacturas.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    IndicesFacturasAEnviar.Add(i);
                    CodigosFacturasAEnviar.Add(Convert.ToString(gvFacturas.GetRowCellValue(i, "COD_FACTURA")));
                }
            }

            DataTable facturas = GridFacturas.DataSource as DataTable;

            // Checks the whole DataTable, not only the view rows, for ticked invoices that still
            // need ticketbai.
            DataRow[] facturasRequierenTicketbai = facturas.Select("SELECCIONADO = 1 AND REQUIERE_TICKETBAI = 1");

            // If any such invoice exists, nothing is published: the user can only open the bulk
            // ticketbai form, which starts on opening, and reload afterwards, and must press
            // accept again.
            if (facturasRequierenTicketbai.Length > 0)
            {
                bool abrirOTT = UserControls.Uc_MessageBox.Confirm("tAtencion", "No se pueden publicar facturas que aun no tienen Ticketbai" + Environment.NewLine + "¿Quieres obtener ahora el ticketbai de las facturas pendientes?");

                if (abrirOTT)
                {
                    var frmOTT = new Frm_B2BRouter_ObtenerTicketbaiMasivo();
                    frmOTT.IniciarProcesoAlAbrir = true;
                    frmOTT.ShowDialog();
                    CargarDatos();
                }
                return;
            }
            string Pregunta = Utilidades.Traducir("MVaAPublicarXXFacturasDeseaContinuar");
            // The message placeholder is replaced by the count of ticked rows; for example, with 3
            // ticked rows the user sees 3 in the question.
            Pregunta = Pregunta.Replace("{{XX}}", IndicesFacturasAEnviar.Count.ToString());
            bool Confirm = UserControls.Uc_MessageBox.ConfirmMensajeNoTag(Utilidades.Traducir("tAtencion"), Pregunta);

            if (!Confirm)
                return;



            gvFacturas.Columns["IMG_PROCESADO"].Visible = true;

            // Resets shared state before starting; with zero ticked rows the worker runs no
            // iterations and the run ends with the success message.
            ErrorEnAlgunaFactura = false;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            LblProgressBar.Text = "0 %";
            LblProgressBar.Visible = true;
            IndiceImagenEstadoOKKO = -1;
            bw.RunWorkerAsync();



        }

        /// <summary>
        /// Runs on a worker thread; an exception thrown while building, converting or uploading an
        /// invoice ends the loop and reaches bw_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            for (int i = 0; i < IndicesFacturasAEnviar.Count; i++)
            {
                // Once cancellation has been requested, each remaining iteration only sets
                // e.Cancel, so no more invoices are processed.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    string cod_factura = CodigosFacturasAEnviar[i];
                    // Reloads the invoice header so that its company and series can be passed to
                    // the print routine and its virtual office flag can be saved.
                    var objFactura = new ConsultaFacturaCabecera().CargarFicha(cod_factura);
                    var imp = new Impresion();
                    var facturas = new string[] { cod_factura };
                    var urlArchivo = imp.Factura(facturas, objFactura.COD_EMPRESA, objFactura.SERIE, "FACTURA", "FACTURA", true, false, false, false);
                    // The print routine returns an HTML path, and the PDF is written next to it
                    // under the same name with a .pdf extension.
                    string rutaPDF = urlArchivo.Replace(".html", ".pdf");
                    imp.HTML2PDF(urlArchivo, rutaPDF);
                    // The uploaded file is named after the invoice code, for example an invoice
                    // code of F001 is stored as F001.pdf.
                    bool enviado = GestionArchivos.UploadAzure(rutaPDF, "", $"{cod_factura}.pdf");
                    if (enviado)
                    {
                        // Informamos la factura
                        objFactura.FACTURA_EN_OV = true;
                        // The virtual office flag is saved only after a successful upload; a
                        // failed upload leaves the stored invoice unchanged.
                        objFactura.Update();
                        IndiceImagenEstadoOKKO = 1;
                    }
                    else
                    {
                        // Informar error
                        ErrorEnAlgunaFactura = true;
                        IndiceImagenEstadoOKKO = 0;
                    }

                    //Se informa del progreso, en porcentaje, a la 
                    //ProgressBar, así como la cadena que representa 
                    //al usuario y sobre qué se está trabajando en
                    //el momento.
                    int percentComplete = Convert.ToInt32((i + 1) * 100 / IndicesFacturasAEnviar.Count);
                    // Integer percentage of invoices done: with 3 invoices the reports are 33, 66
                    // and 100; the row handle travels as UserState.
                    bw.ReportProgress(percentComplete, IndicesFacturasAEnviar[i]);
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread after the loop ends, whether it finished, was cancelled or failed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.progressBar1.Visible = false;
            LblProgressBar.Visible = false;
            // A close requested during the run is carried out here, skipping the result message
            // and the reload.
            if (CerrarAlFinalizar)
            {
                this.Close();
                return;
            }
            if (e.Error != null)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorEnElProceso", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Reached only when the loop ran to the end; a failed upload still shows the error
                // message even though the other invoices were published.
                if (ErrorEnAlgunaFactura)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEnElProceso", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
                }
            }
            gvFacturas.Columns["IMG_PROCESADO"].Visible = false;
            // Reloading resets every tick and status, so the result icons are no longer shown
            // after the message.
            CargarDatos();
        }

        /// <summary>
        /// Runs on the UI thread, so grid and progress bar updates made here are not made from the
        /// worker thread.
        /// </summary>
        private void bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + " %";
            // UserState is the row handle taken from IndicesFacturasAEnviar in the worker.
            int IndiceFilaATratar = Convert.ToInt32(e.UserState);

            // Acualizamos imagen toolTip con el estado del proceso en la línea indicada por parámetro
            gvFacturas.SetRowCellValue(IndiceFilaATratar, "PROCESADO", IndiceImagenEstadoOKKO);

            // Focus en el registro a tratar
            gvFacturas.FocusedRowHandle = IndiceFilaATratar;
            // Ponemos focus en la línea para que el usuario vea de forma clara qué registro está siendo tratado
            gvFacturas.Focus();
        }

        /// <summary>
        /// During a run this button only requests cancellation; the form stays open and the
        /// completion handler shows the cancelled message.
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

        /// <summary>
        /// Closing with no run in progress goes ahead normally.
        /// </summary>
        private void Frm_Factura_PublicarEnOficinaVirtual_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bw.IsBusy)
            {
                // The close waits until the worker stops; the form closes when it finishes.
                e.Cancel = true;
                // Makes bw_RunWorkerCompleted call Close again, which succeeds then because the
                // worker is no longer busy.
                CerrarAlFinalizar = true;
                bw.CancelAsync();
            }
        }
    }
}
