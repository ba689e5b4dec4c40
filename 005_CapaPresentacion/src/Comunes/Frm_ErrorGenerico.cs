/*
 * Shows an error description, with the detail text in a memo box. The Ver más / Ver menos button
 * shows or hides that box by resizing the form.
 */
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_ErrorGenerico : XtraForm
    {
        public Frm_ErrorGenerico(String DescripcionError, String ErrorTextArea)
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            LblDescripcion.Text = DescripcionError;

            TxtError.Text = ErrorTextArea;

            // Images[1] marks the collapsed state that BtVerMasMenos_Click tests for. The
            // designer's client height of 98 leaves TxtError, which starts at y 98, out of view.
            BtVerMasMenos.Image = ImgVerMasMenos.Images[1];
        }

        private void BtVerMasMenos_Click(object sender, EventArgs e)
        {
            // The state is read from the button's image reference: Images[1] means collapsed, so
            // the form grows to a height of 271 and TxtError shows.
            if (BtVerMasMenos.Image == ImgVerMasMenos.Images[1])
            {
                this.Size = new System.Drawing.Size(557, 271);
                BtVerMasMenos.Image = ImgVerMasMenos.Images[0];
                BtVerMasMenos.Text = "Ver menos";
            }
            else
            {
                this.Size = new System.Drawing.Size(557, 137);
                BtVerMasMenos.Image = ImgVerMasMenos.Images[1];
                BtVerMasMenos.Text = "Ver más";
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
