/*
 * Asks for the company's master password and records whether it matched. PedirClaveMaestra shows
 * the dialog modally and then returns Correcto. Aceptar checks the text through
 * ConsultaCompanyConfig.CompruebaGlobalPass and closes only on a match, so a wrong entry keeps the
 * dialog open for another attempt.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Pide la clave maestra de la compañía (la de su configuración) antes de una operación
    /// protegida; Correcto queda a true sólo si se ha escrito bien.
    /// </summary>
    public class Frm_MasterPassword : XtraForm
    {
        /// <summary>
        /// Stays false when the dialog is cancelled or closed without a successful check.
        /// </summary>
        public bool Correcto = false;

        private readonly TextEdit TxtPassword;

        public Frm_MasterPassword()
        {
            Text = Utilidades.Traducir("tClaveMaestra");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(320, 100);
            LabelControl lblPassword = new LabelControl { Text = Utilidades.Traducir("tIntroduzcaLaClaveMaestra"), Location = new Point(12, 12) };
            TxtPassword = new TextEdit { Location = new Point(12, 32), Width = 296 };
            // Typed characters are masked with '*'.
            TxtPassword.Properties.PasswordChar = '*';
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar"), Location = new Point(152, 65) };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel, Location = new Point(233, 65) };
            btAceptar.Click += BtAceptar_Click;
            Controls.AddRange(new Control[] { lblPassword, TxtPassword, btAceptar, btCancelar });
            AcceptButton = btAceptar;
            CancelButton = btCancelar;
        }

        /// <summary>
        /// Muestra la petición y devuelve si la clave es correcta.
        /// </summary>
        public bool PedirClaveMaestra()
        {
            // Blocks until the dialog closes. The result is taken from Correcto, not from the
            // DialogResult.
            ShowDialog();
            return Correcto;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // An empty entry fails at once, without calling CompruebaGlobalPass.
            Correcto = TxtPassword.Text.Length > 0 && new ConsultaCompanyConfig().CompruebaGlobalPass(TxtPassword.Text);
            if (!Correcto)
            {
                Uc_MessageBox.Alert("tAtencion", "MClaveIncorrecta", Uc_MessageBox.Tipo.Warning);
                // The field is cleared and focused so the next attempt starts from a blank box.
                TxtPassword.Text = string.Empty;
                TxtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
