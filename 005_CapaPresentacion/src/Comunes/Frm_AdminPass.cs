/*
 * Asks for an administrator password and reports through Result whether it was accepted, which the
 * caller reads after the form closes. Cancel, an empty entry or a wrong password all leave it
 * false.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_AdminPass : DevExpress.XtraEditors.XtraForm
    {
        public Frm_AdminPass()
        {
            InitializeComponent();
            // Utiles
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }
        public bool Result = false;

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            // The typed text is encrypted with the global key and compared with a fixed encrypted
            // value; an empty box skips the check.
            if (TxtPassword.Text.Length > 0)
            {
                // Validamos la password
                Result = Crypt.Encrypt(TxtPassword.Text, Globals.CryptPass) == "BleqarXt1KwCI1xGJo4mYf==";
            }

            this.Close();
        }

        private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Aceptar();
        }
    }
}
