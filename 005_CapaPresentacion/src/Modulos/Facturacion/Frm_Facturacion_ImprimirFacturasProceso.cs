/*
 * Shows one remittance as a tree of clients and their invoices, and renders the selected invoice
 * as an HTML file in the embedded browser. On load, Tipo picks the data source: invoice headers
 * (the PRO query when Colaborador is set) or prefacturation print headers built from the
 * remittance's invoice codes. Selecting an invoice node stores the rendered path in rutaArchivo.
 * The mail, save and print buttons read that path and produce a PDF next to it by swapping ".html"
 * for ".pdf". Printing lays a PdfViewer over the form, and closing the form releases the browser
 * and viewer and clears the temporary print directory.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Facturacion_ImprimirFacturasProceso : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Remittance code from the constructor; it is shown in LblRemesa, drives both loaders and
        /// is handed to the merge form.
        /// </summary>
        private string CodRemesa;
        /// <summary>
        /// Path of the last rendered invoice HTML; it stays null until an invoice node is selected,
        /// and the button handlers return early while it is null.
        /// </summary>
        private string rutaArchivo;
        /// <summary>
        /// When non-zero, this duration is appended to the window title on load.
        /// </summary>
        private TimeSpan DuracionProceso;
        /// <summary>
        /// Created by ImprimirPDFComponentPRO on the first print; until then it is null, and every
        /// other use checks for that.
        /// </summary>
        private PdfViewer PDFViewer = null;

        /// <summary>
        /// Load acts only on "FACTURACION" or "PREFACTURACION", so any other value leaves the tree
        /// empty; AfterSelect treats every value except "FACTURACION" as prefacturation.
        /// </summary>
        public string Tipo = "FACTURACION";
        /// <summary>
        /// Selects the PRO grid query and the "-COLABORADOR" print templates.
        /// </summary>
        public bool Colaborador = false;
        /// <summary>
        /// Passed as the first argument of the mail form.
        /// </summary>
        public string MailCliente = string.Empty;

        /// <summary>
        /// Tipo, Colaborador and MailCliente are public fields, so callers must set them after
        /// construction and before the form loads, because Load reads them.
        /// </summary>
        public Frm_Facturacion_ImprimirFacturasProceso(string CodRemesa, TimeSpan DuracionProceso)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            this.CodRemesa = CodRemesa;
            this.DuracionProceso = DuracionProceso;
        }

        private void Frm_Facturacion_ImprimirFacturasProceso_Load(object sender, EventArgs e)
        {
            if (Tipo == "FACTURACION")
            {
                LoadDatos();
                if (Globals.LoggedUserName != "VOLCANO") BtImprimirRemesa.Visible = true;
            }
            else if (Tipo == "PREFACTURACION")
            {
                BtImprimirRemesa.Visible = false;
                LoadPrefacturacion();
            }
            if (DuracionProceso != TimeSpan.Zero)
            {
                // Minutes and seconds are zero-padded but milliseconds are not: 1 min 5.042 s
                // gives " | 01:05:42". The mm part holds only minutes within the hour, so 1 h 2
                // min 3 s shows as "02:03".
                Text += " | " + DuracionProceso.ToString(@"mm\:ss") + ":" + DuracionProceso.Milliseconds.ToString();
            }
        }

        /// <summary>
        /// Loads every header row of the remittance (rows 0 to int.MaxValue) ordered by client name
        /// and builds a two-level tree; an empty result shows a message and leaves the tree empty.
        /// </summary>
        private void LoadDatos()
        {
            LblRemesa.Text = CodRemesa;
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("COD_REMESA", CodRemesa);
            DataTable dt = new DataTable();
            if (!Colaborador)
            {
                dt = new ConsultaFacturaCabecera().ConsultaGrid(param, "CLI_NOMBRE", "ASC", 0, int.MaxValue);
            }
            else if (Colaborador)
            {
                dt = new ConsultaFacturaCabecera().ConsultaGridPRO(param, "CLI_NOMBRE", "ASC", 0, int.MaxValue);
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("error");
            }
            else
            {
                TreeFacturas.ImageList = Imagenes;
                TreeFacturas.BeginUpdate();
                DataView dv = new DataView(dt);
                // The distinct code/name pairs give one root node per client, in the name order of
                // the query.
                DataTable Clientes = dv.ToTable(true, new[] { "COD_CLIENTE", "CLI_NOMBRE" });
                foreach (DataRow dr in Clientes.Rows)
                {
                    // The node key is the client code; BtCorreo later reads it back through
                    // Parent.Name and converts it to Int32.
                    TreeNode nodo = TreeFacturas.Nodes.Add(Convert.ToString(dr["COD_CLIENTE"]), Convert.ToString(dr["CLI_NOMBRE"]));
                    nodo.Tag = "CLIENTE";
                    nodo.ImageIndex = 0;

                    // This client's rows, sorted by invoice code, become child nodes whose key and
                    // text are both the invoice code.
                    DataRow[] filas = dt.Select("COD_CLIENTE = '" + Convert.ToString(dr["COD_CLIENTE"]) + "'", "COD_FACTURA ASC");
                    foreach (DataRow dr1 in filas)
                    {
                        TreeNode subnodo = nodo.Nodes.Add(Convert.ToString(dr1["COD_FACTURA"]), Convert.ToString(dr1["COD_FACTURA"]));
                        subnodo.Tag = "FACTURA";
                        subnodo.ImageIndex = 1;
                    }
                    nodo.ExpandAll();
                }
                TreeFacturas.EndUpdate();
                // The handler is attached after EndUpdate and before the selection is set, so the
                // assignment below raises AfterSelect and renders the first invoice at once.
                TreeFacturas.AfterSelect += TreeFacturas_AfterSelect;
                // Every client came from a row of dt, so the first client always has at least one
                // invoice child.
                TreeFacturas.SelectedNode = TreeFacturas.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Same tree as LoadDatos, but the headers come from the remittance's invoice codes queried
        /// with the "PREFACTURA" print layout.
        /// </summary>
        private void LoadPrefacturacion()
        {
            LblRemesa.Text = CodRemesa;
            DataTable dtCodF = new ConsultaFacturaCabecera().ListaCodFacturaFromRemesa(CodRemesa, true);
            string[] CodF = new string[dtCodF.Rows.Count];
            for (int i = 0; i < dtCodF.Rows.Count; i++)
            {
                CodF[i] = Convert.ToString(dtCodF.Rows[i]["COD_FACTURA"]);
            }
            DataTable dt = new Capa_Negocio.Facturacion().ConsultaImpresionFacturaCabecera(CodF, "PREFACTURA");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("error");
            }
            else
            {
                TreeFacturas.ImageList = Imagenes;
                TreeFacturas.BeginUpdate();
                DataView dv = new DataView(dt);
                DataTable Clientes = dv.ToTable(true, new[] { "COD_CLIENTE", "CLI_NOMBRE" });
                foreach (DataRow dr in Clientes.Rows)
                {
                    TreeNode nodo = TreeFacturas.Nodes.Add(Convert.ToString(dr["COD_CLIENTE"]), Convert.ToString(dr["CLI_NOMBRE"]));
                    nodo.Tag = "CLIENTE";
                    nodo.ImageIndex = 0;

                    DataRow[] filas = dt.Select("COD_CLIENTE = '" + Convert.ToString(dr["COD_CLIENTE"]) + "'", "COD_FACTURA ASC");
                    foreach (DataRow dr1 in filas)
                    {
                        TreeNode subnodo = nodo.Nodes.Add(Convert.ToString(dr1["COD_FACTURA"]), Convert.ToString(dr1["COD_FACTURA"]));
                        subnodo.Tag = "FACTURA";
                        subnodo.ImageIndex = 1;
                    }
                    nodo.ExpandAll();
                }
                TreeFacturas.EndUpdate();
                TreeFacturas.AfterSelect += TreeFacturas_AfterSelect;
                TreeFacturas.SelectedNode = TreeFacturas.Nodes[0].Nodes[0];
            }
        }

        /// <summary>
        /// Client nodes only clear the labels; invoice nodes set the labels and render the invoice,
        /// taking its code from the node key and the client name from the parent's text.
        /// </summary>
        private void TreeFacturas_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Convert.ToString(TreeFacturas.SelectedNode.Tag) != "FACTURA")
            {
                LblFactura.Text = string.Empty;
                LblCliente.Text = string.Empty;
            }
            else
            {
                string CodF = Convert.ToString(TreeFacturas.SelectedNode.Name);
                string NCliente = Convert.ToString(TreeFacturas.SelectedNode.Parent.Text);
                LblCliente.Text = NCliente;
                LblFactura.Text = CodF;

                Utiles.Utilidades.MostrarWaitingForm();
                Impresion imp = new Impresion();

                // The four calls differ only in the template argument, which is picked by Tipo and
                // Colaborador: FACTURA, FACTURA-COLABORADOR, PREFACTURA or PREFACTURA-COLABORADOR.
                if (Tipo == "FACTURACION")
                {
                    if (!Colaborador)
                    {
                        rutaArchivo = imp.Factura(new string[] { CodF }, Globals.Empresa_Activa, Globals.SerieFact_Activa, "FACTURA", "FACTURA", true, false, false, true);
                    }
                    else
                    {
                        rutaArchivo = imp.Factura(new string[] { CodF }, Globals.Empresa_Activa, Globals.SerieFact_Activa, "FACTURA-COLABORADOR", "FACTURA", true, false, false, true);
                    }
                }
                else
                {
                    if (!Colaborador)
                    {
                        rutaArchivo = imp.Factura(new string[] { CodF }, Globals.Empresa_Activa, Globals.SerieFact_Activa, "PREFACTURA", "FACTURA", true, false, false, true);
                    }
                    else
                    {
                        rutaArchivo = imp.Factura(new string[] { CodF }, Globals.Empresa_Activa, Globals.SerieFact_Activa, "PREFACTURA-COLABORADOR", "FACTURA", true, false, false, true);
                    }
                }
                // The rendered file is shown by navigating the browser to its local path.
                webBrowser.Navigate(rutaArchivo);
                webBrowser.Visible = true;
                webBrowser.BringToFront();
                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Converts the current invoice to PDF and opens the mail dialog with it. If the mail is
        /// sent, the invoice whose code is in LblFactura is marked as mailed with today's date.
        /// </summary>
        private void BtCorreo_Click(object sender, EventArgs e)
        {
            if (rutaArchivo == null) return;
            if (Convert.ToString(TreeFacturas.SelectedNode.Tag) != "FACTURA")
            {
                LblFactura.Text = string.Empty;
                LblCliente.Text = string.Empty;
            }
            else
            {
                Utiles.Utilidades.MostrarWaitingForm();

                // A visible viewer has its document closed before the PDF at the same path is
                // regenerated, and it is reloaded with the new file after conversion succeeds.
                if (PDFViewer != null)
                {
                    if (PDFViewer.Visible)
                    {
                        UnloadPDFComponentPRO();
                    }
                }

                Impresion imp = new Impresion();
                string rutaPDF = rutaArchivo.Replace(".html", ".pdf");
                if (imp.HTML2PDF(rutaArchivo, rutaPDF))
                {
                    if (PDFViewer != null && PDFViewer.Visible)
                    {
                        PDFViewer.LoadDocument(rutaPDF);
                        PDFViewer.Tag = null;
                    }

                    Utiles.Utilidades.CerrarWaitingForm();

                    string CodCliente = MailCliente;
                    Frm_EnvioMail_MailBee frm = new Frm_EnvioMail_MailBee(CodCliente, string.Empty, rutaPDF);
                    // The client is the parent node's key, so this conversion throws unless client
                    // codes are numeric.
                    frm.AsignarCliente(Convert.ToInt32(TreeFacturas.SelectedNode.Parent.Name));
                    frm.ShowDialog();
                    if (frm.MailEnviado)
                    {
                        FacturaCabecera ficha = new ConsultaFacturaCabecera().CargarFicha(LblFactura.Text);
                        ficha.FECHA_ENVIO = DateTime.Today;
                        ficha.ENVIO_MAIL = "S";
                        ficha.Update();
                    }
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                    Utiles.Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Regenerates the PDF the same way as BtCorreo, then copies it to the file picked in a
        /// save dialog that defaults to the PDF's own file name. An existing file at the target
        /// path is overwritten.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            if (rutaArchivo == null) return;
            Utiles.Utilidades.MostrarWaitingForm();

            if (PDFViewer != null)
            {
                if (PDFViewer.Visible)
                {
                    UnloadPDFComponentPRO();
                }
            }

            Impresion imp = new Impresion();
            string rutaPDF = rutaArchivo.Replace(".html", ".pdf");
            if (imp.HTML2PDF(rutaArchivo, rutaPDF))
            {
                if (PDFViewer != null && PDFViewer.Visible)
                {
                    PDFViewer.LoadDocument(rutaPDF);
                    PDFViewer.Tag = null;
                }

                Utiles.Utilidades.CerrarWaitingForm();

                SaveFileDialog saveFileDialogE = new SaveFileDialog();
                saveFileDialogE.Filter = "PDF files (*.pdf)|*.pdf";
                saveFileDialogE.FilterIndex = 1;
                saveFileDialogE.RestoreDirectory = true;

                saveFileDialogE.FileName = Utiles.Utilidades.extraeNombreArchivoDesdeRuta(rutaPDF);
                if (saveFileDialogE.ShowDialog() == DialogResult.OK) File.Copy(rutaPDF, saveFileDialogE.FileName, true);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Printing is possible only once an invoice has been rendered.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (rutaArchivo == null) return;
            ImprimirPDFComponentPRO(true);
        }

        /// <summary>
        /// Merges the whole remittance in a separate dialog, whatever node is selected.
        /// </summary>
        private void BtImprimirRemesa_Click(object sender, EventArgs e)
        {
            Frm_Facturacion_ImprimirFacturasProceso_MergePDF frm = new Frm_Facturacion_ImprimirFacturasProceso_MergePDF(CodRemesa);
            frm.ShowDialog();
        }

        /// <summary>
        /// The browser is disposed and the PDF document closed before the temporary print directory
        /// is cleared.
        /// </summary>
        private void Frm_Facturacion_ImprimirFacturasProceso_FormClosed(object sender, FormClosedEventArgs e)
        {
            webBrowser.Dispose();
            UnloadPDFComponentPRO();

            Utiles.Utilidades.LimpiarDirectorioTemporalImpresiones();
        }

        /// <summary>
        /// Reads the orientation marker embedded in the HTML between "&lt;!--pageOrientation/" and
        /// "/pageOrientation--&gt;"; "Landscape" gives landscape, and an empty or any other value
        /// gives portrait.
        /// </summary>
        private void ImprimirPDF()
        {
            PdfPrinterSettings printerSettings = new PdfPrinterSettings();
            string pageOrientation = "Portrait";
            if (rutaArchivo != string.Empty)
            {
                string html = File.ReadAllText(rutaArchivo);
                HtmlTemplates ht = new HtmlTemplates();
                pageOrientation = ht.recuperaSnipet(ref html, "<!--pageOrientation/", "/pageOrientation-->");
            }
            if (pageOrientation == string.Empty) pageOrientation = "Portrait";
            printerSettings.PageOrientation = pageOrientation == "Landscape" ? PdfPrintPageOrientation.Landscape : PdfPrintPageOrientation.Portrait;

            // A viewer tagged "UNLOAD" has the PDF reloaded before printing, and the tag is then
            // cleared.
            if (Convert.ToString(PDFViewer.Tag) == "UNLOAD")
            {
                string rutaPDF = rutaArchivo.Replace(".html", ".pdf");
                PDFViewer.LoadDocument(rutaPDF);
                PDFViewer.Tag = null;
            }

            PDFViewer.ShowPrintStatusDialog = true;
            // Removing the handler before adding it keeps exactly one subscription however many
            // times printing runs.
            PDFViewer.PageSetupDialogShowing -= PDFViewer_PageSetupDialogShowing;
            PDFViewer.PageSetupDialogShowing += PDFViewer_PageSetupDialogShowing;
            PDFViewer.Print();
        }

        /// <summary>
        /// Applies the HTML orientation marker to the page-setup dialog's settings. If reading the
        /// file fails, the exception is swallowed and the finally block still sets Portrait.
        /// </summary>
        private void PDFViewer_PageSetupDialogShowing(object sender, PdfPageSetupDialogShowingEventArgs e)
        {
            PdfPrinterSettings printerSettings = e.PrinterSettings;
            string pageOrientation = "Portrait";

            try
            {
                if (rutaArchivo != string.Empty)
                {
                    string html = File.ReadAllText(rutaArchivo);
                    HtmlTemplates ht = new HtmlTemplates();
                    pageOrientation = ht.recuperaSnipet(ref html, "<!--pageOrientation/", "/pageOrientation-->");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (pageOrientation == string.Empty) pageOrientation = "Portrait";
                printerSettings.PageOrientation = pageOrientation == "Landscape" ? PdfPrintPageOrientation.Landscape : PdfPrintPageOrientation.Portrait;
            }
        }

        /// <summary>
        /// Each call deletes any earlier PDF, converts the HTML again, and on success creates a new
        /// viewer docked over the form that loads the file. With true, it then opens the print
        /// flow.
        /// </summary>
        private void ImprimirPDFComponentPRO(bool MostrarDialogoImpresion)
        {
            if (PDFViewer != null)
            {
                if (PDFViewer.Visible)
                {
                    if (MostrarDialogoImpresion)
                    {
                        UnloadPDFComponentPRO();
                    }
                }
            }

            Utiles.Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();
            string rutaPDF = rutaArchivo.Replace(".html", ".pdf");
            // Deleting first means a loaded PDF can only come from this conversion, never from an
            // earlier one.
            if (File.Exists(rutaPDF)) File.Delete(rutaPDF);
            if (!imp.HTML2PDF(rutaArchivo, rutaPDF))
            {
                UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                Utiles.Utilidades.CerrarWaitingForm();
            }
            else
            {
                try
                {
                    PDFViewer = new PdfViewer();
                    Controls.Add(PDFViewer);
                    PDFViewer.Location = new Point(0, 0);
                    PDFViewer.Dock = DockStyle.Fill;
                    PDFViewer.BringToFront();
                    PDFViewer.Visible = true;
                    PDFViewer.LoadDocument(rutaPDF);
                    PDFViewer.Tag = null;

                    if (MostrarDialogoImpresion) ImprimirPDF();
                }
                catch (Exception)
                {
                    // A failure while creating, loading or printing in the viewer shows the same
                    // alert as a failed conversion.
                    UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                }
                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Closes the document when the viewer exists and either the OS check holds or the viewer
        /// is visible.
        /// </summary>
        private void UnloadPDFComponentPRO()
        {
            if (PDFViewer != null && (ComprobarSOMostrarPDF() || PDFViewer.Visible))
            {
                PDFViewer.CloseDocument();
            }
        }

        /// <summary>
        /// Maps Environment.OSVersion to a short name and returns true only for "XP", that is
        /// Win32NT with major 5 and a non-zero minor. For example, 5.1 gives "XP" and true, 6.1
        /// gives "7" and false, and major 10 matches no case, leaves the name empty and returns
        /// false.
        /// </summary>
        private bool ComprobarSOMostrarPDF()
        {
            var OSCambiarZoom = new List<string>() { "XP" };
            var os = Environment.OSVersion;
            string nombreSO = "";

            if (os.Platform == PlatformID.Win32Windows)
            {
                switch (os.Version.Minor)
                {
                    case 0:
                        nombreSO = "95";
                        break;
                    case 10:
                        if (os.Version.Revision.ToString() == "2222A")
                            nombreSO = "98SE";
                        else
                            nombreSO = "98";
                        break;
                    case 90:
                        nombreSO = "Me";
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (os.Version.Major)
                {
                    case 3:
                        nombreSO = "NT 3.51";
                        break;
                    case 4:
                        nombreSO = "NT 4.0";
                        break;
                    case 5:
                        if (os.Version.Minor == 0)
                            nombreSO = "2000";
                        else
                            nombreSO = "XP";
                        break;
                    case 6:
                        if (os.Version.Minor == 0)
                            nombreSO = "Vista";
                        else
                            nombreSO = "7";
                        break;
                }
            }

            if (OSCambiarZoom.Contains(nombreSO)) return true;
            else return false;
        }
    }
}
