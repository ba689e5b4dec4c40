// Stand-in for the DevExpress WinForms/Office library: PDF documents (DevExpress.Pdf).
// Pages are read, copied and saved with PDFsharp 6.2.4; text is read with PdfPig.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Pdf.IO;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using Sharp = PdfSharp.Pdf;

namespace DevExpress.Pdf
{
    public enum PdfPrintPageOrientation { Auto, Portrait, Landscape }

    public class PdfPrinterSettings
    {
        public PdfPrintPageOrientation PageOrientation { get; set; }
    }

    public class PasswordSecurityOptions { }

    public class PdfPage
    {
        internal readonly Sharp.PdfPage Page;
        internal PdfPage(Sharp.PdfPage page) { Page = page; }
    }

    public class PdfPageCollection : IEnumerable<PdfPage>
    {
        readonly Sharp.PdfDocument doc;
        internal PdfPageCollection(Sharp.PdfDocument doc) { this.doc = doc; }
        public int Count => doc.PageCount;
        public PdfPage this[int index] => new PdfPage(doc.Pages[index]);
        public void Add(PdfPage page) { doc.AddPage(page.Page); }
        public IEnumerator<PdfPage> GetEnumerator() { for (int i = 0; i < doc.PageCount; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfDocument
    {
        internal readonly Sharp.PdfDocument Doc;
        internal PdfDocument(Sharp.PdfDocument doc) { Doc = doc; Pages = new PdfPageCollection(doc); }
        public PdfPageCollection Pages { get; }
    }

    public class PdfDocumentProcessor : IDisposable
    {
        string path;
        public PdfDocument Document { get; private set; }

        public void LoadDocument(string path)
        {
            // Opened for import, so its pages can be added to another document.
            Document = new PdfDocument(PdfReader.Open(path, PdfDocumentOpenMode.Import));
            this.path = path;
        }

        public void CreateEmptyDocument(string path)
        {
            Document = new PdfDocument(new Sharp.PdfDocument());
            this.path = null;
        }

        public void SaveDocument(string path, bool detachStream)
        {
            Document.Doc.Save(path);
        }

        /// <summary>
        /// Text is read again from the file last loaded, so pages added since then are not in it,
        /// and a document from CreateEmptyDocument gives an empty string; DevExpress gives the text
        /// of the document as it stands.
        /// </summary>
        public string Text => path == null ? "" : ReadText(path);

        internal static string ReadText(string path)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(path))
                return string.Join(Environment.NewLine, doc.GetPages().Select(p => ContentOrderTextExtractor.GetText(p)));
        }

        public void Dispose()
        {
            Document?.Doc.Dispose();
            Document = null;
        }
    }
}
