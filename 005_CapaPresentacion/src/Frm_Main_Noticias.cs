using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion
{
    /// <summary>
    /// Ventana de noticias que Frm_Main abre al iniciar cuando el servicio de url_popups responde algo
    /// distinto de "0": muestra esa misma página (con %COMPANY% e %ID_COMPANY% sustituidos igual).
    /// </summary>
    public class Frm_Main_Noticias : XtraForm
    {
        private readonly WebBrowser Navegador;

        public Frm_Main_Noticias()
        {
            Name = "Frm_Main_Noticias";
            Text = "Noticias";
            Size = new Size(900, 600);
            Navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            Controls.Add(Navegador);
            Load += (s, e) => Navegador.Navigate(Utilidades.GetDynVar("url_popups").Replace("%COMPANY%", Globals.Empresa_Alias.ToUpper()).Replace("%ID_COMPANY%", Globals.ID_COMPANY.ToString()));
        }
    }
}
