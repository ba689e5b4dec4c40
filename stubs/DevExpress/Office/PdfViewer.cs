// Stand-in for the DevExpress WinForms/Office library: the PDF viewer control (DevExpress.XtraPdfViewer).
// A plain control has no PDF renderer, so it shows the text of each page, read with PdfPig,
// and prints that text through the .NET printing classes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Pdf;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }
    public enum PdfNavigationPaneVisibility { Default, Visible, Collapsed, Expanded, Hidden }
    public enum PdfNavigationPanePageVisibility { Default, All, None, Bookmarks, Thumbnails, Attachments }

    public class PdfPageSetupDialogShowingEventArgs : EventArgs
    {
        public PdfPageSetupDialogShowingEventArgs(PdfPrinterSettings settings) { PrinterSettings = settings; }
        public PdfPrinterSettings PrinterSettings { get; }
    }

    public delegate void PdfPageSetupDialogShowingEventHandler(object sender, PdfPageSetupDialogShowingEventArgs e);

    public class PdfViewer : UserControl
    {
        readonly TextBox view = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, BackColor = Color.White };
        List<string> pages = new List<string>();

        public PdfViewer() { Controls.Add(view); }

        /// <summary>
        /// These view settings are only stored in this stub and change nothing on screen, while
        /// DevExpress applies them to its viewer.
        /// </summary>
        public PdfZoomMode ZoomMode { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneVisibility { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }
        public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public event PdfPageSetupDialogShowingEventHandler PageSetupDialogShowing;

        public void LoadDocument(string path)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(path))
                pages = doc.GetPages().Select(p => ContentOrderTextExtractor.GetText(p)).ToList();
            view.Text = string.Join("\r\n\r\n", pages.Select((t, i) => "--- " + (i + 1) + " / " + pages.Count + " ---\r\n" + t.Replace("\r\n", "\n").Replace("\n", "\r\n")));
        }

        public void CloseDocument()
        {
            pages = new List<string>();
            view.Text = "";
        }

        public void Print()
        {
            // No dialog is shown in this stub: the event gets fresh settings, only PageOrientation
            // is read back, and printing starts at once on the default printer, whereas
            // DevExpress's Print opens its print dialog first.
            var settings = new PdfPrinterSettings();
            PageSetupDialogShowing?.Invoke(this, new PdfPageSetupDialogShowingEventArgs(settings));
            using (var pd = new PrintDocument())
            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                pd.DefaultPageSettings.Landscape = settings.PageOrientation == PdfPrintPageOrientation.Landscape;
                if (!ShowPrintStatusDialog) pd.PrintController = new StandardPrintController();
                int page = 0;
                pd.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawString(pages.Count > page ? pages[page] : "", font, Brushes.Black, e.MarginBounds);
                    e.HasMorePages = ++page < pages.Count;
                };
                pd.Print();
            }
        }
    }
}
