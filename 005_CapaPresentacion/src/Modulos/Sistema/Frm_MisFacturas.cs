/*
 * Shows the current user's invoices in a grid beside a PDF preview panel. LoadDatos builds the
 * columns and two pay-button editors, wires the grid events and binds the DataTable last. The
 * Shown event, row clicks and both pay-column buttons call PrevisualizarPdfFactura, which checks
 * the single selected row, downloads "<COD_FACTURA>.pdf" into the temp print folder and loads it
 * into the viewer. The print button opens that file in an external program, and the pay button
 * fills a URL template with the row's values and opens it. Every handler reads the same selected
 * row and passes IdCompanyObmerix to both the invoice query and the storage calls.
 */
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_MisFacturas : XtraForm
    {
        /// <summary>
        /// Used as the company id for ConsultaMisFacturas and for every GestionArchivos existence
        /// check and download, so the invoices and their PDFs are looked up under the same id.
        /// </summary>
        private int IdCompanyObmerix = 101;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the language and focus-style
        /// helpers are applied to the form.
        /// </summary>
        public Frm_MisFacturas()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        /// <summary>
        /// Load fires before Shown, so the grid is built and bound before the first preview is
        /// attempted.
        /// </summary>
        private void Frm_MisFacturas_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Previews whatever row the grid has selected after binding; with no rows, or with several
        /// rows selected, the preview does nothing.
        /// </summary>
        private void Frm_MisFacturas_Shown(object sender, EventArgs e)
        {
            PrevisualizarPdfFactura();
        }

        /// <summary>
        /// Columns and repository items are cleared first so a second call does not add duplicates.
        /// BTN_EMPTY and BTN_PAYPAL must be registered here because GvFacturas_CustomRowCellEdit
        /// looks them up by name.
        /// </summary>
        private void LoadDatos()
        {
            int i = 0;

            gvFacturas.Columns.Clear();
            GridFacturas.RepositoryItems.Clear();

            // Imageless editor given to paid rows in the pay column; the cell looks blank, but
            // clicking it still refreshes the preview.
            RepositoryItemButtonEdit repBTN_Empty = new RepositoryItemButtonEdit();
            repBTN_Empty.NullText = " ";
            repBTN_Empty.TextEditStyle = TextEditStyles.DisableTextEditor;
            repBTN_Empty.Name = "BTN_EMPTY";
            repBTN_Empty.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            repBTN_Empty.Appearance.BackColor = System.Drawing.Color.White;
            repBTN_Empty.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBTN_Empty.Buttons[0].Image = null;
            repBTN_Empty.Click += BtnEmpty_Click;
            GridFacturas.RepositoryItems.Add(repBTN_Empty);
            // Editor with the invoice icon, given to unpaid rows in the pay column; its click
            // starts the payment flow.
            RepositoryItemButtonEdit repBtn = new RepositoryItemButtonEdit();
            repBtn.NullText = " ";
            repBtn.TextEditStyle = TextEditStyles.DisableTextEditor;
            repBtn.Name = "BTN_PAYPAL";
            repBtn.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            repBtn.Appearance.BackColor = System.Drawing.Color.White;
            repBtn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtn.Buttons[0].Image = this.ImgBotones.Images["invoice_16px.png"];
            repBtn.Click += BtnPagar_Click;
            GridFacturas.RepositoryItems.Add(repBtn);

            Auth authObmerixManage;
            List<int> collectionObmerixManage = new List<int>();
            try
            {
                authObmerixManage = new ConsultaAuth().CargarFicha(Globals.ID_COMPANY);
                // LIST_COD_CLIENTE_OBMERIX is a comma-separated list of integers. If the record
                // can't be loaded or any item fails to parse, the list stays empty and
                // ConsultaMisFacturas still runs with it.
                var tempsCodAux = new List<string>(authObmerixManage.LIST_COD_CLIENTE_OBMERIX.Split(','));
                collectionObmerixManage = tempsCodAux.Select(s => int.Parse(s)).ToList();
            }
            catch (Exception)
            {
            }

            // Receives the company id and the parsed client codes, which is an empty list when the
            // parsing above failed.
            DataTable dtLineaFacturas = new Capa_Negocio.ConsultaFacturaCabecera().ConsultaMisFacturas(IdCompanyObmerix,collectionObmerixManage);

            // Added with an empty caption and zero width because the handlers read them: PAGADO
            // drives the payment image and the choice of pay button, and FACTURA_EN_OV decides
            // whether a PDF can be shown or printed.
            Utiles.Utilidades.AnadirColumna(gvFacturas, "PAGADO", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvFacturas, "FACTURA_EN_OV", string.Empty, i++, 0, false);

            // The cell values come from GvFacturas_CustomUnboundColumnData, not from the
            // DataTable.
            Utiles.Utilidades.AnadirColumnaImagen(gvFacturas, "IMG_PAGADO", Utiles.Utilidades.Traducir("tPagado"), i++, 20);
            Utiles.Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utiles.Utilidades.Traducir("tFactura"), i++, 100, true, true);
            
            Utiles.Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utiles.Utilidades.Traducir("tFecha"), i++, 100);

            Utiles.Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utiles.Utilidades.Traducir("tCliente"), i++, 150, false);

            int countColsClis = dtLineaFacturas.AsEnumerable().Select(x => Convert.ToString(x.Field<int>("COD_CLIENTE"))).Distinct().Count();
            // True whenever the result has at least one row. Field<int> requires COD_CLIENTE to be
            // a non-null int column, otherwise the enumeration throws.
            if (dtLineaFacturas.AsEnumerable().Select(x => Convert.ToString(x.Field<int>("COD_CLIENTE"))).Distinct().Count() > 0)
                Utiles.Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utiles.Utilidades.Traducir("tCliente"), i++, 100);

            Utiles.Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), i++, 90);
            Utiles.Utilidades.AnadirColumnaBoton(GridFacturas, gvFacturas, "BTN_IMPRIMIR", Utiles.Utilidades.Traducir("tImprimir"), i++, 20, this.ImgBotones.Images["pdf_16px.png"]);
            // The editor set up for BTN_PAGAR here is replaced row by row in
            // GvFacturas_CustomRowCellEdit.
            Utiles.Utilidades.AnadirColumnaBoton(GridFacturas, gvFacturas, "BTN_PAGAR", Utiles.Utilidades.Traducir("tPagar"), i++, 20, this.ImgBotones.Images["invoice_16px.png"]);

    
            // The view is otherwise read-only, as set in the designer; only these two columns
            // accept clicks, so their button editors can raise events.
            Utiles.Utilidades.ColumnasEditables(this.gvFacturas, new List<string> { "BTN_IMPRIMIR", "BTN_PAGAR" });

            // The editor is looked up by name, so this line must run after the print column has
            // been added.
            GridFacturas.RepositoryItems["BTN_IMPRIMIR"].Click += new EventHandler(GvFacturasBtnImprimir_Click);
            gvFacturas.CustomUnboundColumnData += new CustomColumnDataEventHandler(GvFacturas_CustomUnboundColumnData);
            gvFacturas.CustomRowCellEdit += new CustomRowCellEditEventHandler(GvFacturas_CustomRowCellEdit);
            gvFacturas.RowClick += GvFacturas_RowClick;

            // Bound last so that every column and handler is in place when the rows load and the
            // unbound image column is filled.
            GridFacturas.DataSource = dtLineaFacturas;
        }

        #region Eventos funcionales

        /// <summary>
        /// Runs only when exactly one real row is selected, so the auto-filter row is excluded. The
        /// preview is refreshed first so the viewer matches the row being paid.
        /// </summary>
        private void BtnPagar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvFacturas.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.AutoFilterRowHandle) return;

            PrevisualizarPdfFactura();

            string codigoFactura = Convert.ToString(gvFacturas.GetRowCellValue(selectedRows[0], "COD_FACTURA"));
            if (string.IsNullOrEmpty(codigoFactura)) return;
            
            int codCliente = Convert.ToInt32(gvFacturas.GetRowCellValue(selectedRows[0], "COD_CLIENTE"));
            // A DBNull COD_CLIENTE or TOTAL makes these Convert calls throw.
            string importeFacy = Utiles.Utilidades.ImporteToString(Convert.ToDecimal(gvFacturas.GetRowCellValue(selectedRows[0], "TOTAL")));

            // Each placeholder in the template is replaced with the row's value. For example, code
            // A-17 and client 42 fill {COD_FACTURA} and {COD_CLIENTE}, and {TOTAL_FACTURA} gets
            // the total as formatted by ImporteToString.
            string url = Utiles.Utilidades.GetDynVar("url_pago_factura_volcano")
                .Replace("{COD_FACTURA}", $"{codigoFactura}")
                .Replace("{COD_CLIENTE}", $"{codCliente}")
                .Replace("{TOTAL_FACTURA}", $"{importeFacy}");

            Process.Start(url);
        }

        /// <summary>
        /// Uses the same one-row guard as the preview and refreshes the preview first, which
        /// already warns when the code is empty or the PDF is not in OV.
        /// </summary>
        private void GvFacturasBtnImprimir_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvFacturas.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.AutoFilterRowHandle) return;

            PrevisualizarPdfFactura();

            string codigoFactura = Convert.ToString(gvFacturas.GetRowCellValue(selectedRows[0], "COD_FACTURA"));
            if (string.IsNullOrEmpty(codigoFactura)) return;
            
            bool facturaEnOV = Convert.ToBoolean(gvFacturas.GetRowCellValue(selectedRows[0], "FACTURA_EN_OV"));
            if (!facturaEnOV)
            {
                // Collapses the view to the grid panel alone. PrevisualizarPdfFactura switches
                // back to both panels once a PDF loads.
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                return;
            }

            // The waiting form is closed on both branches below, before the alert or after the
            // external program starts.
            Utiles.Utilidades.MostrarWaitingForm();

            string fileName = $"{codigoFactura}.pdf";
            if (!GestionArchivos.Existe(IdCompanyObmerix, string.Empty, fileName))
            {
                Utiles.Utilidades.CerrarWaitingForm();
                UserControls.Uc_MessageBox.Alert("tError", "MLaFacturaAunNoEstaDisponibleParaDescargar", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                GestionArchivos.DownloadAzure(string.Empty, fileName, fileName, Globals.TEMP_PATH_IMPRESIONES, IdCompanyObmerix);

                // Opens the downloaded file with the shell's default program rather than in the
                // embedded viewer.
                Process.Start(Globals.TEMP_PATH_IMPRESIONES + fileName);

                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Swaps the editor for each row of the pay column. PAGADO "S" gets the blank button; "N",
        /// "P" or any other value gets the pay button.
        /// </summary>
        private void GvFacturas_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "BTN_PAGAR" && e.RowHandle != GridControl.AutoFilterRowHandle)
            {
                string pagado = Convert.ToString(gvFacturas.GetRowCellValue(e.RowHandle, "PAGADO"));
                e.RepositoryItem = (pagado == "S") ? GridFacturas.RepositoryItems["BTN_EMPTY"] : GridFacturas.RepositoryItems["BTN_PAYPAL"];
            }
        }

        /// <summary>
        /// Unbound values are requested by data-source index, so GetListSourceRowCellValue is used
        /// instead of a row handle. The key names set in the designer map "S" to 9_verde, "P" to
        /// 10_amarillo, and "N" or any other value, including null, to 11_rojo.
        /// </summary>
        private void GvFacturas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PAGADO")
            {
                string Pagado = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));

                if (Pagado == "N")
                    e.Value = ImgColoresSemaforo.Images[2];
                else if (Pagado == "S")
                    e.Value = ImgColoresSemaforo.Images[0];
                else if (Pagado == "P")
                    e.Value = ImgColoresSemaforo.Images[1];
                else
                    e.Value = ImgColoresSemaforo.Images[2];
            }
        }

        /// <summary>
        /// Each row click re-runs the preview, so the viewer follows the selection.
        /// </summary>
        private void GvFacturas_RowClick(object sender, RowClickEventArgs e)
        {
            PrevisualizarPdfFactura();
        }

        #endregion

        #region Eventos visuales

        /// <summary>
        /// Gives paid rows the same click behaviour as a row click.
        /// </summary>
        private void BtnEmpty_Click(object sender, EventArgs e)
        {
            PrevisualizarPdfFactura();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Loads the selected invoice's PDF into the side viewer. On an empty code, a row not in OV
        /// or a missing file, it closes the current document before warning, so the viewer never
        /// shows the previous invoice's PDF. FACTURA_EN_OV must be non-null, because
        /// Convert.ToBoolean throws on DBNull.
        /// </summary>
        private void PrevisualizarPdfFactura()
        {
            int[] selectedRows = gvFacturas.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.AutoFilterRowHandle) return;

            string codigoFactura = Convert.ToString(gvFacturas.GetRowCellValue(selectedRows[0], "COD_FACTURA"));
            if (string.IsNullOrEmpty(codigoFactura))
            {
                pdfViewer.CloseDocument();
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElCodigoDeLaFacturaNoExiste", UserControls.Uc_MessageBox.Tipo.Warning);
                return;
            }

            bool facturaEnOV = Convert.ToBoolean(gvFacturas.GetRowCellValue(selectedRows[0], "FACTURA_EN_OV"));    
            if(!facturaEnOV)
            {
                pdfViewer.CloseDocument();
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElPdfDeLaFacturaNoEstaDisponibleEnOV", UserControls.Uc_MessageBox.Tipo.Warning);
                return;
            }

            Utiles.Utilidades.MostrarWaitingForm();

            string fileName = $"{codigoFactura}.pdf";
            if (!GestionArchivos.Existe(IdCompanyObmerix, string.Empty, fileName))
            {
                pdfViewer.CloseDocument();

                Utiles.Utilidades.CerrarWaitingForm();
                UserControls.Uc_MessageBox.Alert("tAtencion", "MNoSeHaEncontradoElPdfDeLaFactura", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // The file is downloaded to the temp print folder under the same name, and the
                // viewer loads it from that path.
                GestionArchivos.DownloadAzure(string.Empty, fileName, fileName, Globals.TEMP_PATH_IMPRESIONES, IdCompanyObmerix);
                string filePath = Globals.TEMP_PATH_IMPRESIONES + fileName;

                pdfViewer.LoadDocument(filePath);
                // Restores the PDF panel in case the print handler collapsed it.
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                pdfViewer.Visible = true;
                pdfViewer.BringToFront();

                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        #endregion
    }
}
