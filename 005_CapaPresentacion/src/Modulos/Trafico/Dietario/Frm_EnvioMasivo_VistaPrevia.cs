/*
 * Shows a read-only preview of an HTML message with an optional PDF and XML attachment. A
 * constructor stores the HTML and paths, and the Load handler renders the HTML in the embedded
 * browser and shows each attachment label only when its path is non-empty. Clicking a label opens
 * that file through the shell's default handler. Escape or the accept button closes the form, and
 * closing disposes the browser.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo_VistaPrevia : DevExpress.XtraEditors.XtraForm
    {
        public Frm_EnvioMasivo_VistaPrevia(String htmlMail, String rutaPDF)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.htmlMail = htmlMail;
            this.rutaPDF = rutaPDF;
        }

        /// <summary>
        /// With the two-argument constructor rutaXML stays null, so the XML label stays hidden.
        /// </summary>
        public Frm_EnvioMasivo_VistaPrevia(String htmlMail, String rutaPDF, String rutaXML)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.htmlMail = htmlMail;
            this.rutaPDF = rutaPDF;
            this.rutaXML = rutaXML;
        }
        #region declaración de variables
        private String htmlMail;
        private String rutaPDF;
        private String rutaXML;
        #endregion

        private void Frm_EnvioMasivo_VistaPrevia_Load(object sender, EventArgs e)
        {
            wbVistaPrevia.DocumentText = htmlMail;
            LblAdjunto.Visible = !string.IsNullOrEmpty(rutaPDF);
            // Only the file name is shown, so a path ending in \a.pdf gives "a.pdf".
            LblAdjunto.Text = System.IO.Path.GetFileName(rutaPDF);
            LblAdjuntoXml.Visible = !string.IsNullOrEmpty(rutaXML);
            LblAdjuntoXml.Text = System.IO.Path.GetFileName(rutaXML);
        }

        private void LblAdjunto_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(rutaPDF);
        }

        private void Frm_EnvioMasivo_VistaPrevia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void BtConductorAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape is also checked here because keys pressed inside the browser are handled by the
        /// browser rather than reaching the form's KeyDown.
        /// </summary>
        private void wbVistaPrevia_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Frm_EnvioMasivo_VistaPrevia_FormClosed(object sender, FormClosedEventArgs e)
        {
            wbVistaPrevia.Dispose();
        }

        private void LblAdjuntoXml_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(rutaXML);
        }
    }
}
