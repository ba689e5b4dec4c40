using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Inicio
{
    /// <summary>
    /// Aviso del arranque: muestra la página url con el título y el tamaño que manda el servidor.
    /// </summary>
    public class Frm_WebContent : XtraForm
    {
        public Frm_WebContent(string url, string titulo, int ancho, int alto)
        {
            Text = titulo;
            Size = new Size(ancho, alto);
            StartPosition = FormStartPosition.CenterScreen;
            WebBrowser Navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(Navegador);
            Navegador.Navigate(url);
        }
    }
}
