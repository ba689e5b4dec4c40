/*
 * Shows an information page whose address comes from a dynamic setting, and opens a link from that
 * page outside the application when the user clicks anywhere on its body. After each navigation, a
 * click handler is attached to the new document's body. On a click, the handler reads the value of
 * the page's "url" element and starts it only if it is an absolute http or https address. Pressing
 * Escape while the browser has focus closes the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_SinAccesoLocaliza : DevExpress.XtraEditors.XtraForm
    {
        public Frm_SinAccesoLocaliza()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            // Attached in code so that Escape is still caught while keyboard focus is inside the
            // browser.
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(WebBrowser1_PreviewKeyDown);
        }

        private void Frm_SinAccesoLocaliza_Load(object sender, EventArgs e)
        {
            string url = Utiles.Utilidades.GetDynVar("url_info_volcano_localiza");
            webBrowser1.Navigate(url);
        }

        private void Body_Click(object sender, HtmlElementEventArgs e)
        {
            string url = webBrowser1.Document.GetElementById("url").GetAttribute("value");
            Uri uri;
            // Relative addresses and any other scheme are dropped before Process.Start runs.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)
                || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return;
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Each navigation loads a new document, so its body needs its own handler.
            webBrowser1.Document.Body.Click += new HtmlElementEventHandler(Body_Click);
        }

        private void WebBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
