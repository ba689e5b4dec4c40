using DevExpress.XtraEditors;
using System;

namespace Capa_Negocio
{
    public partial class ZZ_Frm_PETE : System.Windows.Forms.Form
    {
        public ZZ_Frm_PETE()
        {
            InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects empty text, so an empty box is not copied.
            if (!string.IsNullOrEmpty(TxtMensaje.Text))
                System.Windows.Forms.Clipboard.SetText(TxtMensaje.Text);
            this.Close();
        }
    }
}
