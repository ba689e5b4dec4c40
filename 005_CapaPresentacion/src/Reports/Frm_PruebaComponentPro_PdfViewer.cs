/*
 * Shows a PDF file and prints it when F9 is pressed.
 */
using System.Windows.Forms;

namespace Capa_Presentacion.Reports
{
    public partial class Frm_PruebaComponentPro_PdfViewer : Form
    {
        public Frm_PruebaComponentPro_PdfViewer(string ruta)
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates pdfViewer1.
            pdfViewer1.LoadDocument(ruta);
        }

        /// <summary>
        /// KeyPreview lets F9 arrive here even when the viewer has focus; each press builds a new
        /// print document.
        /// </summary>
        private void Frm_PruebaComponentPro_PdfViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                ComponentPro.Windows.UI.ProPrintDocument printDocument = new ComponentPro.Windows.UI.ProPrintDocument();
                printDocument.Margins.Bottom = 50;
                printDocument.Margins.Right = 50;
                printDocument.Margins.Top = 0;
                printDocument.Margins.Left = 0;
                pdfViewer1.Print(true, printDocument);
            }
        }
    }
}
