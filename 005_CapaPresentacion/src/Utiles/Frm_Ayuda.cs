using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Editor de la ayuda de una pantalla: la página (URL) que abre el botón de información para
    /// la clave dada (tabla AYUDA). Con la URL vacía, la entrada se borra.
    /// </summary>
    public class Frm_Ayuda : XtraForm
    {
        private readonly string Clave;
        private readonly TextEdit TxtUrl;

        public Frm_Ayuda(string clave)
        {
            Clave = clave;
            Text = Utilidades.Traducir("tAyuda") + " - " + clave;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 90);
            TxtUrl = new TextEdit { Location = new Point(12, 15), Width = 496 };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar"), Location = new Point(352, 52) };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel, Location = new Point(433, 52) };
            btAceptar.Click += BtAceptar_Click;
            Controls.AddRange(new Control[] { TxtUrl, btAceptar, btCancelar });
            CancelButton = btCancelar;

            ConsultaAyuda consulta = new ConsultaAyuda();
            if (consulta.Existe(Clave)) TxtUrl.Text = consulta.CargarFicha(Clave).URL;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ConsultaAyuda consulta = new ConsultaAyuda();
            bool existe = consulta.Existe(Clave);
            Ayuda ayuda = existe ? consulta.CargarFicha(Clave) : new Ayuda { FORM = Clave };
            ayuda.URL = TxtUrl.Text.Trim();
            int resultado = ayuda.URL == string.Empty ? (existe ? ayuda.Delete() : 0) : existe ? ayuda.Update() : ayuda.Insert();
            if (resultado == -1)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
