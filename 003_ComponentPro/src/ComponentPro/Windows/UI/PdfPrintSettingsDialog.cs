using System;

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// Represents a print settings dialog for PDF documents.
    /// </summary>
    public class PdfPrintSettingsDialog : PrintSettingsDialog
    {
        /// <summary>
        /// Initializes a new instance of <see cref="PdfPrintSettingsDialog"/> class for the specified document.
        /// </summary>
        /// <param name="document">The document to print.</param>
        public PdfPrintSettingsDialog(ProPrintDocument document)
            : base(document)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="PdfPrintSettingsDialog"/> class.
        /// </summary>
        public PdfPrintSettingsDialog()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Removes the first tab page of the base dialog. This must run after base.OnLoad,
            // which creates the pages, and it depends on the base dialog's tab order.
            radPageView1.TabPages.RemoveAt(0);
        }
    }
}
