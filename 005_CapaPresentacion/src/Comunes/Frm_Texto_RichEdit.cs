/*
 * Builds its whole window in code: the rich edit control fills the form and a bottom strip flows
 * its buttons right to left, so Cancel, added first, sits at the right edge with Accept to its
 * left. Accept copies the HTML and closes with OK. Cancel, or Escape through CancelButton, closes
 * with Cancel and leaves both public fields as they were.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Editor de un texto con formato: quien lo abre carga TxtTexto.HtmlText; al aceptar,
    /// CopiarTexto queda a true y TextoHTML guarda el texto editado en HTML.
    /// </summary>
    public class Frm_Texto_RichEdit : XtraForm
    {
        public bool CopiarTexto = false;
        public string TextoHTML = string.Empty;

        public RichEditControl TxtTexto;

        public Frm_Texto_RichEdit()
        {
            Text = Utilidades.Traducir("tTexto");
            Size = new Size(700, 500);
            StartPosition = FormStartPosition.CenterParent;
            TxtTexto = new RichEditControl { Dock = DockStyle.Fill };
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar") };
            btAceptar.Click += (s, e) =>
            {
                // Copied before DialogResult is set, because setting it closes a form shown with
                // ShowDialog.
                TextoHTML = TxtTexto.HtmlText;
                CopiarTexto = true;
                DialogResult = DialogResult.OK;
            };
            botones.Controls.AddRange(new Control[] { btCancelar, btAceptar });
            Controls.Add(TxtTexto);
            Controls.Add(botones);
            CancelButton = btCancelar;
        }
    }
}
