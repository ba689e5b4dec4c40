using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Reports
{
    /// <summary>
    /// Visor de los informes: muestra el HTML generado (una ruta de fichero o el propio código) o,
    /// con RutaPdfDirecto, un PDF ya hecho; permite imprimirlo, guardarlo en PDF y enviarlo por
    /// correo a EmailDestino. Los botones Anterior/Siguiente y el de copiar el XML sólo se ven si
    /// quien abre el visor los activa.
    /// </summary>
    public partial class Frm_Report : XtraForm
    {
        public string EmailDestino = string.Empty;
        public int CodCliente = 0;
        public string RutaPdfDirecto = string.Empty;
        /// <summary>
        /// true si desde el visor se ha enviado el informe por correo.
        /// </summary>
        public bool MailEnviado = false;

        public WebBrowser webBrowser;
        public SimpleButton BtImprimir;
        public SimpleButton BtPdf;
        public SimpleButton BtEnviar;
        public SimpleButton BtAnterior;
        public SimpleButton BtSiguiente;
        public SimpleButton BtCopiarXmlClipboard;
        public PanelControl PnlNoVolverAPreguntar;
        private CheckEdit ChkNoVolverAPreguntar;

        private readonly string Ruta;

        public Frm_Report(string ruta)
        {
            Ruta = ruta ?? string.Empty;
            Name = "Frm_Report";
            Tag = "tInforme";
            Size = new Size(1000, 750);
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            BtImprimir = Boton("BtImprimir", "tImprimir", true);
            BtPdf = Boton("BtPdf", "tGuardarPDF", true);
            BtEnviar = Boton("BtEnviar", "tEnviar", false);
            BtAnterior = Boton("BtAnterior", "tAnterior", false);
            BtSiguiente = Boton("BtSiguiente", "tSiguiente", false);
            BtCopiarXmlClipboard = Boton("BtCopiarXmlClipboard", "tCopiarXml", false);
            botones.Controls.AddRange(new Control[] { BtAnterior, BtSiguiente, BtImprimir, BtPdf, BtEnviar, BtCopiarXmlClipboard });

            PnlNoVolverAPreguntar = new PanelControl { Dock = DockStyle.Bottom, Height = 30, Visible = false };
            ChkNoVolverAPreguntar = new CheckEdit { Location = new Point(8, 5), Width = 300 };
            ChkNoVolverAPreguntar.Properties.Caption = Utilidades.Traducir("tNoVolverAPreguntar");
            PnlNoVolverAPreguntar.Controls.Add(ChkNoVolverAPreguntar);

            webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(webBrowser);
            Controls.Add(PnlNoVolverAPreguntar);
            Controls.Add(botones);

            BtImprimir.Click += (s, e) => webBrowser.ShowPrintDialog();
            BtPdf.Click += BtPdf_Click;
            BtEnviar.Click += (s, e) => EnviarPorCorreo();
            Load += Frm_Report_Load;
            FormClosed += (s, e) => { if (PnlNoVolverAPreguntar.Visible && ChkNoVolverAPreguntar.Checked) Globals.MostrarPopupServiciosConCaracteristicas = false; };
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private static SimpleButton Boton(string nombre, string tag, bool visible)
        {
            return new SimpleButton { Name = nombre, Text = Utilidades.Traducir(tag), Tag = tag, Visible = visible, AutoSize = true };
        }

        private void Frm_Report_Load(object sender, EventArgs e)
        {
            if (EmailDestino != string.Empty || CodCliente > 0) BtEnviar.Visible = true;
            if (RutaPdfDirecto != string.Empty) webBrowser.Navigate(RutaPdfDirecto);
            else if (Ruta != string.Empty && File.Exists(Ruta)) webBrowser.Navigate(Path.GetFullPath(Ruta));
            else webBrowser.DocumentText = Ruta;
        }

        /// <summary>
        /// El informe en PDF en la ruta dada: el PDF directo o el HTML convertido.
        /// </summary>
        protected void GenerarPdf(string rutaPdf)
        {
            if (RutaPdfDirecto != string.Empty)
            {
                File.Copy(RutaPdfDirecto, rutaPdf, true);
                return;
            }
            bool esFichero = Ruta != string.Empty && File.Exists(Ruta);
            string html = esFichero ? File.ReadAllText(Ruta) : Ruta;
            string baseUrl = esFichero ? Path.GetDirectoryName(Path.GetFullPath(Ruta)) + Path.DirectorySeparatorChar : string.Empty;
            new HiQPdf.HtmlToPdf().ConvertHtmlToFile(html, baseUrl, rutaPdf);
        }

        /// <summary>
        /// Nombre del PDF: el del informe (o el del formulario) con extensión .pdf.
        /// </summary>
        protected string NombrePdf()
        {
            string origen = RutaPdfDirecto != string.Empty ? RutaPdfDirecto : Ruta;
            return (origen != string.Empty && File.Exists(origen) ? Path.GetFileNameWithoutExtension(origen) : Utilidades.QuitarCaracteresEspeciales(Text)) + ".pdf";
        }

        private void BtPdf_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = NombrePdf() })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                Utilidades.MostrarWaitingForm("tGenerandoDocumento");
                try { GenerarPdf(dlg.FileName); }
                finally { Utilidades.CerrarWaitingForm(); }
            }
            UserControls.Uc_MessageBox.Alert("tAtencion", "MArchivoGenerado", UserControls.Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Envío del informe por correo (Frm_Report.Envio.cs).
        /// </summary>
        partial void EnviarPorCorreo();
    }
}
