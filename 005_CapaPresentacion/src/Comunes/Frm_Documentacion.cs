using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion
{
    /// <summary>
    /// Ventana de documentación: muestra la página de URL o, sin ella, el índice de ayuda (cada
    /// pantalla con su página, de la tabla AYUDA); un doble clic abre la página elegida.
    /// </summary>
    public class Frm_Documentacion : XtraForm
    {
        public string URL = string.Empty;

        private readonly WebBrowser Navegador;
        private readonly ListBox LstAyuda;

        public Frm_Documentacion()
        {
            Name = "Frm_Documentacion";
            Tag = "tDocumentacion";
            Size = new Size(1000, 700);
            Navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            LstAyuda = new ListBox { Dock = DockStyle.Left, Width = 260 };
            LstAyuda.DoubleClick += LstAyuda_DoubleClick;
            Controls.Add(Navegador);
            Controls.Add(LstAyuda);
            Utilidades.AplicarIdiomaFormulario(this);
            Load += Frm_Documentacion_Load;
        }

        private void Frm_Documentacion_Load(object sender, EventArgs e)
        {
            if (URL != string.Empty)
            {
                LstAyuda.Visible = false;
                Navegador.Navigate(URL);
                return;
            }
            foreach (Ayuda ayuda in new ConsultaAyuda().CargarGrid())
                if (!string.IsNullOrWhiteSpace(ayuda.URL)) LstAyuda.Items.Add(ayuda);
            LstAyuda.DisplayMember = "FORM";
        }

        private void LstAyuda_DoubleClick(object sender, EventArgs e)
        {
            if (LstAyuda.SelectedItem is Ayuda ayuda) Navegador.Navigate(ayuda.URL.Trim());
        }
    }
}
