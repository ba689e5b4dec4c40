/*
 * Shows one invoice, identified by the code, company and series given to the constructor, as a
 * read-only summary: header figures, payments and activity grids, and an HTML preview in a browser
 * control. Nothing loads until the form is first shown; then CargarDatos fills the labels and
 * grids, may run a modal TicketBAI step, and renders the invoice to an HTML file. Printing, saving
 * and e-mailing each turn that HTML file into a PDF at rutaPDF. The Facturae dropdown writes the
 * XML file, or uploads it when the company has the integration module, and marks the invoice as
 * exported. Zoom changes go into the preview body's CSS and into the user settings, which
 * DocumentCompleted reads back.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Pdf;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Resumen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The invoice key: code, company and series. Every query and child form in this class is
        /// given these three values together.
        /// </summary>
        private string CodFactura;
        private int CodEmpresa;
        private string SerieFact;

        /// <summary>
        /// Path of the rendered invoice HTML, set by CargarHtmlFactura. The print, save and mail
        /// paths all convert this file to PDF.
        /// </summary>
        private string rutaHtmlFactura;
        /// <summary>
        /// Derived from the HTML path by replacing ".html" with ".pdf", so "…\F-15.html" becomes
        /// "…\F-15.pdf". GenerarPDF deletes and rewrites this file each time.
        /// </summary>
        private string rutaPDF;

        /// <summary>
        /// Null until the first print. BtImprimir_Click creates a new viewer whenever it does not
        /// find a visible one, and ImprimirPDF hides it again after printing.
        /// </summary>
        DevExpress.XtraPdfViewer.PdfViewer PDFViewer = null;

        /// <summary>
        /// Preview zoom in percent. The zoom buttons change it in steps of 5, and DocumentCompleted
        /// replaces it with the saved setting when that setting is positive.
        /// </summary>
        private int zoom = 100;


        /// <summary>
        /// Only stores the key and prepares the controls. The queries run later, from the Shown
        /// handler.
        /// </summary>
        public Frm_Factura_Resumen(string CodFactura, int CodEmpresa, string SerieFact) 
        {
            // Must run before the language and focus utilities, because they work on the controls
            // created here.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.SerieFact = SerieFact;

            wbVistaPrevia.DocumentCompleted += WbVistaPrevia_DocumentCompleted;
            // The preview takes its browser engine now: under Mono a browser released meanwhile
            // (a closed print preview) leaves one not yet used without it.
            wbVistaPrevia.Navigate("about:blank");

            // The menu is built once per form instance. Module access is checked only at this
            // point.
            GenerarDropdownFacturaE();
        }

        /// <summary>
        /// Builds the popup behind the Facturae button. The XML item is always added; the upload
        /// item is added only when the current company has access to the integration module. Each
        /// item's Tag string is what FacturaeItemMenuClick switches on, so the two must match.
        /// </summary>
        private void GenerarDropdownFacturaE()
        {
            DXPopupMenu dpm = new DXPopupMenu(null);

            DXMenuItem i = new DXMenuItem(Utilidades.Traducir("tGenerarXmlFacturaE"), FacturaeItemMenuClick, ImgDropdown.Images["xml"]);
            i.Tag = "GENERAR_XML";
            dpm.Items.Add(i);

            ConsultaModulosAcceso cMA = new ConsultaModulosAcceso();
            if (cMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.FUNCIONALIDADES_INTEGRACION_B2B_ROUTER, Capa_Negocio.Globals.ID_COMPANY))
            {
                DXMenuItem bsfi = new DXMenuItem(Utilidades.Traducir("b2brouter - Subir factura"), FacturaeItemMenuClick, ImgDropdown.Images["cloud_upload"]);
                bsfi.Tag = "B2B_SUBIR_Y_PRESENTAR";
                dpm.Items.Add(bsfi);
            }


            // Every item takes the button's back colour, plus a black or white text colour that
            // the utility chooses from that back colour.
            var fc = DropDownFacturaE.Appearance.BackColor;
            var bwc = Utilidades.DeterminarForeColorBlancoONegro(fc);
            foreach (DXMenuItem menuItem in dpm.Items)
            {
                menuItem.Appearance.BackColor = fc;
                menuItem.Appearance.ForeColor = bwc;
            }

            DropDownFacturaE.DropDownControl = dpm;
        }

        /// <summary>
        /// Runs for both menu items. First it requires the invoice's payment method to have a
        /// Facturae type. If the type is missing, the user may open that payment method's
        /// maintenance form, but the method returns either way, so the action has to be chosen
        /// again after the fix.
        /// </summary>
        private void FacturaeItemMenuClick(object sender, EventArgs e)
        {
            FacturaCabecera fc = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, SerieFact);
            FormaPago fp = new ConsultaFormaPago().CargarFicha(fc.COD_FORMA_PAGO);
            if (String.IsNullOrEmpty(fp.COD_FACTURAE_TIPO))
            {
                string msg = Utilidades.Traducir("MErrorTipoPagoFacturaE")
                    .Replace("{FORMA_PAGO}", fp.DESCRIPCION);
                bool gotoFormaPagoMant = Uc_MessageBox.Confirm("tError", msg);
                if (gotoFormaPagoMant)
                {
                    Modulos.MantGenerales.Frm_FormaPago f = new Modulos.MantGenerales.Frm_FormaPago(fp.COD_FORMA_PAGO);
                    f.ShowDialog();
                }

                return;
            }  

            // Dispatches on the clicked item's Tag. A Tag not listed here does nothing.
            DXMenuItem mi = sender as DXMenuItem;
            switch (Convert.ToString(mi.Tag))
            {
                case "GENERAR_XML":
                    XmlFacturae();
                    break;
                case "B2B_SUBIR_Y_PRESENTAR":
                    B2bSubirFactura();
                    break;
            }

        }

        /// <summary>
        /// Interactive export. On success it reloads the header, sets FACTURAE_EXPORTADO and opens
        /// Explorer on the folder that holds the written file.
        /// </summary>
        private void XmlFacturae()
        {
            string rutaXml = GenerarXmlFacturae(true);
            if (!String.IsNullOrEmpty(rutaXml))
            {
                FacturaCabecera fc = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, SerieFact);
                fc.FACTURAE_EXPORTADO = true;
                fc.Update();

                System.Diagnostics.Process.Start("explorer.exe", System.IO.Path.GetDirectoryName(rutaXml));
            }
        }

        /// <summary>
        /// Returns the written XML path, or an empty string on any early exit: DIR3 form cancelled,
        /// DIR3 data not saved, folder dialog dismissed, or an empty XML result. Callers treat an
        /// empty string as "stop".
        /// </summary>
        private string GenerarXmlFacturae(bool preguntarCarpetaDestino)
        {
            Modulos.Facturacion.FacturaE.Frm_FacturaE_SeleccionarDir3 frm = 
                new Modulos.Facturacion.FacturaE.Frm_FacturaE_SeleccionarDir3(CodFactura, CodEmpresa, SerieFact);
            frm.ShowDialog();
            if (frm.formCancelado) return string.Empty;

            // Reached only when the DIR3 form was not cancelled, so this branch covers the case
            // where the form closed without saving its data.
            if (!frm.informacionGuardada && !frm.formCancelado)
            {
                //Informamos de un error al guardar el registro.
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

                return string.Empty;
            }

            // Without a folder prompt the file goes to the temporary print folder. The upload path
            // uses this.
            string fileOutputPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;

            if (preguntarCarpetaDestino)
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();

                // The last chosen folder is stored in the user settings and offered again the next
                // time.
                string defaultOpenDialogPath = Inicio.LogIn.Default.CARPETA_GENERAR_FACTURAE;
                if (!String.IsNullOrEmpty(defaultOpenDialogPath)) 
                {
                    fb.SelectedPath = defaultOpenDialogPath;
                }

                if (fb.ShowDialog() != DialogResult.OK) return string.Empty;
                // A cancelled dialog or an empty path stops the export here.
                if (fb.SelectedPath == string.Empty) return string.Empty;

                Inicio.LogIn.Default.CARPETA_GENERAR_FACTURAE = fb.SelectedPath;
                Inicio.LogIn.Default.Save();

                // The trailing separator is needed because the file name is appended by plain
                // string concatenation.
                fileOutputPath = fb.SelectedPath + "\\";
            }

            // An empty result aborts without any message to the user.
            var xmlResult = Capa_Negocio.GeneracionXmlFacturae.GenerarXml322(CodFactura, CodEmpresa, SerieFact, false);
            if (String.IsNullOrEmpty(xmlResult))
            {
                return string.Empty;
            }
            // The name is the invoice code, an underscore and the current timestamp, so for code
            // "A-15" the file is "A-15_<timestamp>.xml" and repeated exports do not overwrite each
            // other.
            string rutaXml = fileOutputPath + CodFactura + "_" + DateTime.Now.ToString("yyyyMMddHHmmssmm") + ".xml";
            System.IO.File.WriteAllText(
                rutaXml,
                xmlResult);

            FacturaCabecera fc = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, SerieFact);
            fc.FACTURAE_EXPORTADO = true;
            fc.Update();


            return rutaXml;
        }

        /// <summary>
        /// The waiting form opens first and is closed on every exit path below. The XML is written
        /// to the temporary folder with no folder prompt, then read back as text and sent with the
        /// company's project id.
        /// </summary>
        private void B2bSubirFactura()
        {
            Utilidades.MostrarWaitingForm();

            var rutaXml = GenerarXmlFacturae(false);
            if (String.IsNullOrEmpty(rutaXml))
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            var apiResponse = Capa_Negocio.b2brouter.b2brouter.SubirXmlFactura(
                System.IO.File.ReadAllText(rutaXml),
                new ConsultaEmpresa().CargarFicha(CodEmpresa).B2B_PROJECT_ID);


            Utilidades.CerrarWaitingForm();
            // Both 201 and 200 count as success. In that case invoice.id from the JSON response is
            // stored in FACTURAE_INVOICECODE and the invoice is marked as exported.
            if (apiResponse.ResponseStatusCode == System.Net.HttpStatusCode.Created || apiResponse.ResponseStatusCode == System.Net.HttpStatusCode.OK)
            {
                FacturaCabecera fc = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, SerieFact);
                dynamic respuesta = JsonConvert.DeserializeObject<object>(apiResponse.ResponseMessage);
                fc.FACTURAE_INVOICECODE = respuesta.invoice.id;
                fc.FACTURAE_EXPORTADO = true;
                fc.Update();
            }

            // The response dialog opens whatever the status, so a failed upload is reported to the
            // user here too.
            Frm_B2BRouter_ApiResponse f = new Frm_B2BRouter_ApiResponse(apiResponse);
            f.ShowDialog();
        }


        /// <summary>
        /// Sizes the window to 90% of the working area's width and 95% of its height; a 1920×1040
        /// area gives 1728×988. It then centres the window and starts the data load.
        /// </summary>
        private void Frm_Factura_Resumen_Shown(object sender, EventArgs e)
        {
            // Obtenemos el monitor en el que se lanza el form
            Screen screen = Screen.FromPoint(this.Location);

            // Establecemos el tamaño de la ventana al 90% del ancho y al 95% del alto del monitor
            this.Size = new Size((int)(screen.WorkingArea.Width * 0.9), (int)(screen.WorkingArea.Height * 0.95));

            // Centramos la ventana en el monitor actual
            this.Location = new Point((screen.WorkingArea.Width - this.Width) / 2, (screen.WorkingArea.Height - this.Height) / 2);

            // Centres again through the form's own logic after the manual position set just above.
            this.CenterToScreen();

            // Closes a waiting form that may still be open from whatever opened this form.
            Utilidades.CerrarWaitingForm();

            // Shows the loading picture before the queries and the HTML rendering, which can take
            // a while.
            ShowLoading(true);
            CargarDatos();
        }

        /// <summary>
        /// Each navigation loads a new body and loses the earlier style, so the zoom is applied
        /// again here. This also runs for the blank page loaded in the constructor. A saved value
        /// of zero or less falls back to 100%.
        /// </summary>
        private void WbVistaPrevia_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Inicio.LogIn.Default.ZOOM_VISUALIZACION_FACTURA > 0)
            {
                zoom = Inicio.LogIn.Default.ZOOM_VISUALIZACION_FACTURA;
                string zoomAsStr = Convert.ToString(Inicio.LogIn.Default.ZOOM_VISUALIZACION_FACTURA);
                wbVistaPrevia.Document.Body.Style = $"zoom: {zoomAsStr}%;";
            }
            else
            {
                wbVistaPrevia.Document.Body.Style = $"zoom: 100%;";
            }
        }

        /// <summary>
        /// Switches between the loading picture and the preview. The picture is centred before it
        /// is shown.
        /// </summary>
        private void ShowLoading(bool Loading)
        {
            Utilidades.CentrarControl(PicLoading);
            PicLoading.Visible = Loading;
            wbVistaPrevia.Visible = !Loading;
        }

        /// <summary>
        /// Runs on first show and again after an e-mail is sent. The grids load first; the
        /// TicketBAI form, when the invoice needs it, runs modally; the HTML is rendered only after
        /// that form closes.
        /// </summary>
        private void CargarDatos()
        {
            CargarDatosResumen();
            CargarCobros();
            CargarActividad();
            if (new ConsultaFacturaCabecera().FacturaRequiereTicketbai(CodFactura, CodEmpresa, SerieFact))
            {
                Frm_B2BRouter_ObtenerTicketbaiMasivo f = new Frm_B2BRouter_ObtenerTicketbaiMasivo();
                f.CodFactura = CodFactura;
                f.IniciarProcesoAlAbrir = true;
                f.ShowDialog();
            }
            CargarHtmlFactura();
            ShowLoading(false);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Pending amount is total minus collected; with a total of 100 and 40 collected, the label
        /// shows 60.
        /// </summary>
        private void CargarDatosResumen()
        {
            ConsultaFacturaCabecera cFC = new ConsultaFacturaCabecera();
            ConsultaFacturaCabeceraLog cFCL = new ConsultaFacturaCabeceraLog();
            ConsultaFacturaCabeceraTotales cFCT = new ConsultaFacturaCabeceraTotales();
            ConsultaFormaPago cFP = new ConsultaFormaPago();
            ConsultaFacturaCabeceraCobro cFCC = new ConsultaFacturaCabeceraCobro();

            FacturaCabecera FC = cFC.CargarFicha(CodFactura, CodEmpresa, SerieFact);
            FacturaCabeceraLog FCL = cFCL.CargarFicha(CodFactura, CodEmpresa, SerieFact);
            FacturaCabeceraTotales FCT = cFCT.CargarFicha(CodFactura, CodEmpresa, SerieFact);
            FormaPago FP = cFP.CargarFicha(FC.COD_FORMA_PAGO);

            decimal imporCobrado = cFCC.ImporteCobrado(CodFactura, CodEmpresa, SerieFact);
            decimal imporPdte = FCT.TOTAL - imporCobrado;
            // Red only when both the pending amount and the total are positive. An overpayment
            // (pending -10) or a negative total of -50 with nothing collected keeps the total
            // label's colour.
            bool mostrarImportePendienteEnNegativo = imporPdte > 0 && FCT.TOTAL > 0;

            LblCodFactura.Text = CodFactura;
            LblFechaFactura.Text = Utilidades.FechaToString(FC.FECHA);
            LblCliente.Text = FC.CLI_NOMBRE;
            LblFormaDePago.Text = FP.DESCRIPCION;
            LblFechaVencimiento.Text = Utilidades.FechaToString(FC.FECHA_VCTO);
            LblTotalFactura.Text = Utilidades.ImporteToCurrency(FCT.TOTAL);
            LblImporteCobrado.Text = Utilidades.ImporteToCurrency(imporCobrado);
            LblImportePendiente.Text = Utilidades.ImporteToCurrency(imporPdte);
            LblImportePendiente.ForeColor = 
                mostrarImportePendienteEnNegativo ? System.Drawing.Color.Red : LblTotalFactura.ForeColor;
            LblUsuarioFechaHora.Text = FCL.DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE;
            LblEquipo.Text = FCL.DESCRIPCION_EQUIPO_CREACION;
        }

        /// <summary>
        /// Rebuilds the columns on every load. The handler is removed before it is added so that
        /// repeated loads leave a single subscription.
        /// </summary>
        private void CargarCobros()
        {
            gvCobros.OptionsView.ShowAutoFilterRow = false;
            gvCobros.Columns.Clear();

            gvCobros.CustomUnboundColumnData -= GvCobros_CustomUnboundColumnData;
            gvCobros.CustomUnboundColumnData += GvCobros_CustomUnboundColumnData;

            int i = 0;

            // ID_COBRO is read back by gvCobros_DoubleClick, and TRASPASADO feeds the image in
            // GvCobros_CustomUnboundColumnData.
            Utilidades.AnadirColumna(gvCobros, "ID_COBRO", "", i++, 1, false);
            Utilidades.AnadirColumna(gvCobros, "TRASPASADO", "", i++, 0, false);
            Utilidades.AnadirColumnaImagen(gvCobros, "IMG_CONTABILIZADO", Utilidades.Traducir("tContabilizado"), i++, 20);
            Utilidades.AnadirColumnaFecha(gvCobros, "FECHA", Utilidades.Traducir("tFecha"), i++, 80);
            Utilidades.AnadirColumnaImporte(gvCobros, "IMPORTE", Utilidades.Traducir("tImporte"), i++, 100);
            Utilidades.AnadirColumna(gvCobros,"FORMA_COBRO", Utilidades.Traducir("tFormaCobro"), i++, 50);

            ConsultaFacturaCabeceraCobro cFCC = new ConsultaFacturaCabeceraCobro();
            GridCobros.DataSource = cFCC.ConsultaGrid(CodFactura, CodEmpresa, SerieFact);
        }

        /// <summary>
        /// Helper columns are all given position 0; the visible ones are numbered from i. Their
        /// image cells are filled per row by GvActividad_CustomUnboundColumnData.
        /// </summary>
        private void CargarActividad()
        {
            gvActividad.OptionsView.ShowAutoFilterRow = false;
            gvActividad.Columns.Clear();

            int i = 0;

            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);

            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_REALIZADA", Utilidades.Traducir("tCompletada"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Utilidades.Traducir("tDocumento"), i++, 20);

            Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 100);
            Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Utilidades.Traducir("tFecha"), i++, 100);

            // Para recuperar imágenes
            gvActividad.CustomUnboundColumnData -= GvActividad_CustomUnboundColumnData;
            gvActividad.CustomUnboundColumnData += GvActividad_CustomUnboundColumnData;


            ConsultaFacturaCabeceraActividad cFCA = new ConsultaFacturaCabeceraActividad();
            var dt = cFCA.ConsultaGrid(CodFactura, CodEmpresa, SerieFact);
            // Adds an integer copy of REALIZADA, 1 for true and 0 for false, because the image
            // handler compares CHK_REALIZADA with 1.
            dt.Columns.Add("CHK_REALIZADA", typeof(int));
            foreach (DataRow dr in dt.Rows)
                dr["CHK_REALIZADA"] = Convert.ToBoolean(dr["REALIZADA"]) ? 1 : 0;

            GridActividad.DataSource = dt;
        }

        /// <summary>
        /// Fills the three image columns row by row from hidden values. The check image appears
        /// when CHK_REALIZADA is 1. The type letters N, M, L, T, R and C each map to an icon, and
        /// any other letter leaves the cell unset. The attachment icon appears whenever
        /// COD_DOCUMENTO is not null.
        /// </summary>
        private void GvActividad_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADA")
            {
                int Realizada = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
                if (Realizada == 1)
                    e.Value = ImgEstados.Images["check.png"];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                object codTipoActividad = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
                if (codTipoActividad == null)
                    e.Value = null;

                string TipoActividad = Convert.ToString(codTipoActividad);
                switch (TipoActividad)
                {
                    case "N":
                        e.Value = ImgTipoActividad.Images["nota_selected"];
                        break;
                    case "M":
                        e.Value = ImgTipoActividad.Images["mail_selected"];
                        break;
                    case "L":
                        e.Value = ImgTipoActividad.Images["llamada_selected"];
                        break;
                    case "T":
                        e.Value = ImgTipoActividad.Images["tarea_selected"];
                        break;
                    case "R":
                        e.Value = ImgTipoActividad.Images["reunion_selected"];
                        break;
                    case "C":
                        e.Value = ImgTipoActividad.Images["comida_selected"];
                        break;
                }
            }
            else if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                object codDocumento = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                if (codDocumento == null || codDocumento == DBNull.Value)
                    e.Value = null;
                else
                    e.Value = ImgEstados.Images["mail_attachment.png"];
            }
        }

        /// <summary>
        /// Matches the column by Name, unlike the activity handler, which matches by FieldName.
        /// </summary>
        private void GvCobros_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_CONTABILIZADO") 
            {
                var valor = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "TRASPASADO");
                // Shows ImgEstados image 11, keyed briefcase.png in the designer, only when
                // TRASPASADO is non-null and true. Otherwise the cell is left empty.
                if (valor != DBNull.Value && Convert.ToBoolean(valor))
                    e.Value = ImgEstados.Images[11];
            }
        }

        /// <summary>
        /// Renders this single invoice to HTML. If the returned path is empty, neither rutaPDF nor
        /// the preview changes.
        /// </summary>
        private void CargarHtmlFactura()
        {
            Impresion imp = new Impresion();
            rutaHtmlFactura = imp.Factura(new string[] { CodFactura }, CodEmpresa, SerieFact, "FACTURA", "FACTURA", true, false, false, true, false);
            if (!string.IsNullOrEmpty(rutaHtmlFactura))
            {
                rutaPDF = rutaHtmlFactura.Replace(".html", ".pdf");
                wbVistaPrevia.Navigate(rutaHtmlFactura);
            }
        }

        /// <summary>
        /// Closes the summary first, then opens the invoice's edit form modally.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            Close();
            Frm_Factura f = new Frm_Factura(CodFactura, CodEmpresa, SerieFact);
            f.ShowDialog();
        }

        /// <summary>
        /// When a viewer is visible, the PDF already shown is printed again. Otherwise the
        /// TicketBAI guard runs, the HTML is converted to a new PDF, a new viewer is docked over
        /// the form, and printing starts.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Comprobamos si se está mostrando el visor PDF
            if (PDFViewer != null)
            {
                if (PDFViewer.Visible)
                {
                    UnloadPDFComponentPRO();
                    ImprimirPDF();
                    return;
                }
            }

            // A true result from the TicketBAI check stops the print before any PDF is produced.
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(CodFactura, CodEmpresa, SerieFact)) return;


            // Mostramos mensaje para informar que está procesando datos.
            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();
            // The old PDF is deleted so that a leftover file cannot be used if the conversion does
            // not write a new one.
            if (System.IO.File.Exists(rutaPDF))
                System.IO.File.Delete(rutaPDF);

            if (!impresion.HTML2PDF(rutaHtmlFactura, rutaPDF))
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                try
                {
                    PDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();

                    Controls.Add(PDFViewer);
                    PDFViewer.Location = new Point(0, 0);
                    PDFViewer.Dock = DockStyle.Fill;
                    PDFViewer.BringToFront();
                    PDFViewer.Visible = true;
                    PDFViewer.LoadDocument(rutaPDF);
                    PDFViewer.Tag = null;
                    ImprimirPDF();
                }
                catch (Exception)
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Converts the HTML to PDF, applies the TicketBAI guard, then copies the PDF to wherever
        /// the user chooses, overwriting any existing file there.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // Comprobamos que se ha generado el PDF
            if (!GenerarPDF()) return;

            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(CodFactura, CodEmpresa, SerieFact)) return;            

            // Creamos el diálogo para que el usuario guarde el documento donde quiera.
            SaveFileDialog saveDialog = new SaveFileDialog();
            {
                saveDialog.Filter = "PDF files (*.pdf)|*.pdf";
                saveDialog.FilterIndex = 1;
                saveDialog.RestoreDirectory = true;
                // The suggested name is the file name of the generated PDF.
                saveDialog.FileName = Utilidades.extraeNombreArchivoDesdeRuta(rutaPDF);
            };

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string nuevaRuta = saveDialog.FileName;
                // A name typed without the extension gets one, so "copia" becomes "copia.pdf".
                if (!(nuevaRuta.ToLower().EndsWith(".pdf")))
                {
                    nuevaRuta += ".pdf";
                }

                // Copiamos el fichero pdf a la nueva ruta
                System.IO.File.Copy(rutaPDF, nuevaRuta, true);
                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirElDocumento"))
                {
                    System.Diagnostics.Process.Start(nuevaRuta);
                }
            }
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Produces the PDF and opens the mail form addressed to the client's e-mail. A blank
        /// address ends the method without a message.
        /// </summary>
        private void BtCorreo_Click(object sender, EventArgs e)
        {
            // Comprobamos que se ha generado el PDF
            if (!GenerarPDF()) return;

            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(CodFactura, CodEmpresa, SerieFact)) return;

            ConsultaFacturaCabecera cFC = new ConsultaFacturaCabecera();
            ConsultaCliente cCli = new ConsultaCliente();

            FacturaCabecera fc = cFC.CargarFicha(CodFactura, CodEmpresa, SerieFact);
            Cliente cli = cCli.CargarFicha(fc.COD_CLIENTE);

            string mailTo = cli.E_MAIL.Trim();
            if (string.IsNullOrEmpty(mailTo))
                return;

            Comunes.Frm_EnvioMail_MailBee f = new Comunes.Frm_EnvioMail_MailBee(mailTo, string.Empty, rutaPDF);
            f.AsignarCliente(cli.COD_CLIENTE);
            f.ShowDialog();

            // A successful send records today's date and the flag "S" on the invoice, then reloads
            // the whole form, which also renders the HTML again.
            if (f.MailEnviado)
            {
                //Marcamos la factura como enviada
                fc.FECHA_ENVIO = DateTime.Today;
                fc.ENVIO_MAIL = "S";
                fc.Update();

                CargarDatos();
            }

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Reloads the document if the viewer's Tag is "UNLOAD". Afterwards the document is closed
        /// and the browser preview is brought back on top.
        /// </summary>
        private void ImprimirPDF()
        {
            if (Convert.ToString(PDFViewer.Tag) == "UNLOAD")
            {
                PDFViewer.LoadDocument(rutaPDF);
                PDFViewer.Tag = null;
            }

            PDFViewer.ShowPrintStatusDialog = true;
            // Removed before it is added, so that repeated prints do not stack the handler.
            PDFViewer.PageSetupDialogShowing -= PDFViewer_PageSetupDialogShowing;
            PDFViewer.PageSetupDialogShowing += PDFViewer_PageSetupDialogShowing;
            PDFViewer.Print();

            UnloadPDFComponentPRO();
            PDFViewer.Visible = false;
            wbVistaPrevia.Visible = true;
            wbVistaPrevia.BringToFront();



        }

        /// <summary>
        /// Picks the page orientation from a marker in the invoice HTML. If reading the file fails,
        /// or the marker yields an empty string, it stays Portrait. Only the exact text "Landscape"
        /// selects landscape.
        /// </summary>
        private void PDFViewer_PageSetupDialogShowing(object sender, DevExpress.XtraPdfViewer.PdfPageSetupDialogShowingEventArgs e)
        {
            PdfPrinterSettings settings = e.PrinterSettings;
            string orientation = "Portrait";
            try
            {
                if (rutaPDF != string.Empty)
                {
                    var html = System.IO.File.ReadAllText(rutaHtmlFactura);
                    var htmlTemplates = new HtmlTemplates();
                    orientation = htmlTemplates.recuperaSnipet(ref html, "<!--pageOrientation/", "/pageOrientation-->");
                }
            }
            catch (Exception) { }
            finally
            {
                if (orientation == string.Empty) orientation = "Portrait";
                settings.PageOrientation = orientation == "Landscape" ? PdfPrintPageOrientation.Landscape : PdfPrintPageOrientation.Portrait;
            }
        }

        /// <summary>
        /// Closes any document in the viewer, recomputes rutaPDF, and rewrites the PDF from the
        /// current HTML. It returns false after showing an error message when the conversion fails.
        /// </summary>
        private bool GenerarPDF()
        {
            if (PDFViewer != null)
                PDFViewer.CloseDocument();

            Impresion impresion = new Impresion();
            rutaPDF = rutaHtmlFactura.Replace(".html", ".pdf");
            if (System.IO.File.Exists(rutaPDF))
                System.IO.File.Delete(rutaPDF);

            if (!impresion.HTML2PDF(rutaHtmlFactura, rutaPDF))
            {
                // Informamos de que ha ocurrido un error al generar el documento en PDF.
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return false;
            }
            else return true;
        }


        /// <summary>
        /// Closes the viewer's document when the operating system check says so or when the viewer
        /// is visible.
        /// </summary>
        private void UnloadPDFComponentPRO()
        {
            // Cerramos el documento PDF
            if (Utilidades.ComprobarSOMostrarPDF() || (PDFViewer != null && PDFViewer.Visible))
            {
                PDFViewer.CloseDocument();
            }
        }

        private void BtNuevoCobro_Click(object sender, EventArgs e)
        {
            GridCobros_Nuevo();
        }

        /// <summary>
        /// Recomputes the pending amount from the database instead of reading the labels. Only an
        /// exact 0 blocks a new payment, so a negative pending amount still opens the payment form.
        /// Afterwards the summary labels and the payments grid are reloaded.
        /// </summary>
        private void GridCobros_Nuevo()
        {
            ConsultaFacturaCabeceraTotales cFCT = new ConsultaFacturaCabeceraTotales();
            ConsultaFacturaCabeceraCobro cFCC = new ConsultaFacturaCabeceraCobro();

            FacturaCabeceraTotales FCT = cFCT.CargarFicha(CodFactura, CodEmpresa, SerieFact);

            decimal imporCobrado = cFCC.ImporteCobrado(CodFactura, CodEmpresa, SerieFact);
            decimal imporPdte = FCT.TOTAL - imporCobrado;
            if (imporPdte == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFacturaEstaPagadaEnSuTotalidad",
                    Uc_MessageBox.Tipo.Info);
            }
            else
            {
                Frm_Cobro f = new Frm_Cobro(CodFactura, CodEmpresa, SerieFact);
                f.ShowDialog();
                CargarDatosResumen();
                CargarCobros();
            }
        }

        /// <summary>
        /// Opens the selected payment by its ID_COBRO. This only happens when exactly one row is
        /// selected and its handle is valid.
        /// </summary>
        private void gvCobros_DoubleClick(object sender, EventArgs e)
        {
            if (gvCobros.SelectedRowsCount == 1)
            {
                int[] RowHandle = gvCobros.GetSelectedRows();

                if (RowHandle[0] != GridControl.InvalidRowHandle)
                {
                    int ID_COBRO = (int)gvCobros.GetRowCellValue(RowHandle[0], "ID_COBRO");

                    Frm_Cobro f = new Frm_Cobro(CodFactura, CodEmpresa, SerieFact, ID_COBRO);
                    f.ShowDialog();
                    CargarCobros();
                }
            }
        }

        /// <summary>
        /// Keeps the zoom panel centred horizontally whenever the form is resized.
        /// </summary>
        private void Frm_Factura_Resumen_Resize(object sender, EventArgs e)
        {
            Utilidades.CentrarControlHorizontalmente(PnlZoom);
        }

        /// <summary>
        /// Zoom out works while zoom is above 5, so 5% is the lowest value; from 100 one click
        /// gives 95.
        /// </summary>
        private void BtZoomOut_Click(object sender, EventArgs e)
        {
            if (zoom > 5)
            {
                zoom -= 5;
                CalcularZoom();
            }
        }

        /// <summary>
        /// Zoom in works only while zoom is below 95, so from the default 100 this button does
        /// nothing until zoom out has been pressed.
        /// </summary>
        private void BtZoomIn_Click(object sender, EventArgs e)
        {
            if (zoom < 95)
            {
                zoom += 5;
                CalcularZoom();
            }
        }

        /// <summary>
        /// Writes the zoom into the preview body's style and into the user settings.
        /// DocumentCompleted then reuses that value for later pages.
        /// </summary>
        private void CalcularZoom()
        {
            string zoomAsStr = Convert.ToString(zoom);

            // Al no poder acceder al CSS online, lo meteremos en el html directamente.
            wbVistaPrevia.Document.Body.Style = $"zoom: {zoomAsStr}%;";


            Inicio.LogIn.Default.ZOOM_VISUALIZACION_FACTURA = zoom;
        }

        /// <summary>
        /// Copies the invoice code that CargarDatosResumen put in the header label.
        /// </summary>
        private void LblCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(LblCodFactura.Text);
            Uc_MessageBox.Alert("tError", "MSeHaCopiadoAlPortapapeles", Uc_MessageBox.Tipo.Info);
        }

        private void DropDownFacturaE_Click(object sender, EventArgs e)
        {
            // A click on the main part of the button also opens the Facturae menu.
            DropDownFacturaE.ShowDropDown();
        }
    }
}
