/*
 * Dialog for typing annotations into a memo box. It reports the result through two public fields:
 * Accept copies the memo text into texto and clears cancelado, while Cancel sets cancelado to
 * true.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Reports
{
    public partial class Frm_AnotacionesImpDatatables : DevExpress.XtraEditors.XtraForm
    {
        public string texto = string.Empty;
        /// <summary>
        /// Starts true, so closing the window any other way than Accept still counts as cancelled.
        /// </summary>
        public bool cancelado = true;

        public Frm_AnotacionesImpDatatables()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            cancelado = true;
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            cancelado = false;
            texto = TxtAnotaciones.Text;
            this.Close();
        }
    }
}
