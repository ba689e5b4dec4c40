/*
 * Turns a pasted connection string into its encrypted or decrypted form with Crypt and
 * Globals.CryptPass as the user types. Each input box's EditValueChanged handler rewrites its
 * paired output box, and each copy button puts that output box's text on the clipboard.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Encriptador : Form
    {
        public Frm_Encriptador()
        {
            InitializeComponent();
        }

        private void BtEnCopiar_Click(object sender, EventArgs e)
        {
            // Skips an empty output, since Clipboard.SetText rejects empty text.
            if (!string.IsNullOrEmpty(TxtEncriptadoSalida.Text))
                Clipboard.SetText(TxtEncriptadoSalida.Text);
        }

        private void BtDesCopiar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtDesencriptadoSalida.Text))
                Clipboard.SetText(TxtDesencriptadoSalida.Text);
        }

        private void TxtEncriptadoEntrada_EditValueChanged(object sender, EventArgs e)
        {

            // Runs on every edit, so the output follows each keystroke; both handlers use the same
            // Globals.CryptPass key.
            TxtEncriptadoSalida.Text = Crypt.Encrypt(TxtEncriptadoEntrada.Text, Globals.CryptPass);
        }

        private void TxtDesencriptadoEntrada_EditValueChanged(object sender, EventArgs e)
        {

            TxtDesencriptadoSalida.Text = Crypt.Decrypt(TxtDesencriptadoEntrada.Text, Globals.CryptPass);
        }
    }
}
