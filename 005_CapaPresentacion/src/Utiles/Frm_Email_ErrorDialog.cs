using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Aviso de que Outlook tiene un cuadro de diálogo abierto y no puede enviar: al cerrarlo se
    /// reinicia Outlook y se vuelve a enviar el correo.
    /// </summary>
    public class Frm_Email_ErrorDialog : XtraForm
    {
        public Frm_Email_ErrorDialog()
        {
            Text = Utilidades.Traducir("tAtencion");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 130);
            LabelControl lblMensaje = new LabelControl
            {
                Text = Utilidades.Traducir("MOutlookTieneUnDialogoAbiertoSeReiniciara"),
                Location = new Point(12, 12),
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Width = 396
            };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar"), DialogResult = DialogResult.OK, Location = new Point(333, 95) };
            Controls.AddRange(new Control[] { lblMensaje, btAceptar });
            AcceptButton = btAceptar;
        }
    }
}
