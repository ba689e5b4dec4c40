// Stand-in for the HiQPdf HTML-to-PDF library, which can't be had here. HtmlToPdf really converts:
// it hands the HTML, with its header, footer, margins and orientation, to wkhtmltopdf (Debian's
// package) as one page flow; PdfDocument opens, joins and saves real PDF files through PDFsharp.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using PdfSharp.Pdf.IO;

namespace HiQPdf
{
    public enum PdfPageOrientation { Portrait = 0, Landscape = 1 }

    public class PdfMargins
    {
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
    }

    public class PdfHtmlWithPlaceHolders
    {
        public PdfHtmlWithPlaceHolders(float x, float y, string htmlCode, string baseUrl)
        {
            Html = htmlCode;
        }

        internal string Html { get; }
    }

    // A header or footer band: its height in points and the HTML laid out in it.
    public class PdfDocumentBand
    {
        public bool Enabled { get; set; }
        public float Height { get; set; }
        internal PdfHtmlWithPlaceHolders Html { get; private set; }

        public void Layout(PdfHtmlWithPlaceHolders html)
        {
            Html = html;
        }
    }

    public class PdfDocumentControl
    {
        public PdfPageOrientation PageOrientation { get; set; }
        public PdfMargins Margins { get; } = new PdfMargins();
        public PdfDocumentBand Header { get; } = new PdfDocumentBand();
        public PdfDocumentBand Footer { get; } = new PdfDocumentBand();
        public bool Compress { get; set; }
        public int ImagesCompression { get; set; }
    }

    public class HtmlToPdf
    {
        public PdfDocumentControl Document { get; } = new PdfDocumentControl();
        public string SerialNumber { get; set; }
        public int BrowserWidth { get; set; } = 1200;

        // Debian's wkhtmltopdf has no repeated header or footer bands, so the header's HTML opens the
        // document and the footer's closes it.
        public void ConvertHtmlToFile(string htmlCode, string baseUrl, string pdfFile)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "hiqpdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            try
            {
                PdfDocumentControl doc = Document;
                string html = Banda(doc.Header) + htmlCode + Banda(doc.Footer);
                if (htmlCode.IndexOf("<body", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    int cuerpo = htmlCode.IndexOf('>', htmlCode.IndexOf("<body", StringComparison.OrdinalIgnoreCase)) + 1;
                    int fin = htmlCode.LastIndexOf("</body", StringComparison.OrdinalIgnoreCase);
                    if (fin < cuerpo) fin = htmlCode.Length;
                    html = htmlCode.Substring(0, cuerpo) + Banda(doc.Header) + htmlCode.Substring(cuerpo, fin - cuerpo)
                        + Banda(doc.Footer) + htmlCode.Substring(fin);
                }
                else
                    html = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body>" + html + "</body></html>";
                string entrada = Path.Combine(carpeta, "documento.html"), salida = Path.Combine(carpeta, "documento.pdf");
                File.WriteAllText(entrada, html, new System.Text.UTF8Encoding(false));
                // The reports' images (logos, signatures, QR codes) are files the program writes in its print folder.
                Ejecutar("-q --enable-local-file-access --encoding utf-8 --viewport-size " + BrowserWidth + "x800 -O " + doc.PageOrientation
                    + " -T " + Mm(doc.Margins.Top) + " -B " + Mm(doc.Margins.Bottom)
                    + " -L " + Mm(doc.Margins.Left) + " -R " + Mm(doc.Margins.Right)
                    + " \"" + entrada + "\" \"" + salida + "\"");
                // Copied by the runtime, which maps a Windows-style path as the program's other files.
                File.Copy(salida, pdfFile, true);
            }
            finally
            {
                Directory.Delete(carpeta, true);
            }
        }

        private static string Banda(PdfDocumentBand banda) =>
            banda.Enabled && banda.Height > 0 && banda.Html != null
                ? "<div style=\"min-height:" + banda.Height.ToString(CultureInfo.InvariantCulture) + "pt\">" + banda.Html.Html + "</div>"
                : string.Empty;

        private static string Mm(float puntos) => (puntos * 25.4f / 72f).ToString("0.##", CultureInfo.InvariantCulture) + "mm";

        private static void Ejecutar(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("wkhtmltopdf", args)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            psi.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0 && p.ExitCode != 1)
                    throw new Exception("HTML to PDF conversion failed: " + error);
            }
        }
    }

    public class PdfDocument
    {
        private readonly PdfSharp.Pdf.PdfDocument documento;

        public PdfDocument() : this(new PdfSharp.Pdf.PdfDocument()) { }

        private PdfDocument(PdfSharp.Pdf.PdfDocument documento) { this.documento = documento; }

        public static PdfDocument FromFile(string pdfFile) =>
            new PdfDocument(PdfReader.Open(pdfFile, PdfDocumentOpenMode.Import));

        public static PdfDocument FromStream(Stream pdfStream) =>
            new PdfDocument(PdfReader.Open(pdfStream, PdfDocumentOpenMode.Import));

        // The pages of the other document are appended at the end of this one.
        public void AddDocument(PdfDocument pdfDocument)
        {
            foreach (PdfSharp.Pdf.PdfPage pagina in pdfDocument.documento.Pages)
                documento.AddPage(pagina);
        }

        public void WriteToFile(string pdfFile) => documento.Save(pdfFile);

        public void Close() => documento.Close();
    }
}
