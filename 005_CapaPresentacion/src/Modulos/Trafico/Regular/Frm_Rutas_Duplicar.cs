using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Asks for the code the copied route gets. The caller reads Cancelado and CodServRuta after
    /// closing: Cancelado stays true unless Aceptar is pressed, CodServRuta stays -1 unless a code
    /// was typed.
    /// </summary>
    public class Frm_Rutas_Duplicar : XtraForm
    {
        public bool Cancelado = true;
        public int CodServRuta = -1;

        private LabelControl LblCodigo;
        private TextEdit TxtCodigo;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_Rutas_Duplicar()
        {
            LblCodigo = new LabelControl { Text = "tNuevoCodigo", Location = new Point(12, 15) };
            TxtCodigo = new TextEdit { Location = new Point(120, 12), Size = new Size(100, 20) };
            BtAceptar = new SimpleButton { Text = "tAceptar", Location = new Point(60, 45), Size = new Size(75, 23) };
            BtCancelar = new SimpleButton { Text = "tCancelar", Location = new Point(145, 45), Size = new Size(75, 23) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { LblCodigo, TxtCodigo, BtAceptar, BtCancelar });
            Text = "tDuplicar";
            Tag = "tDuplicar";
            ClientSize = new Size(235, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = BtAceptar;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Cancelado = false;
            if (int.TryParse(TxtCodigo.Text, out int codigo) && codigo > 0) CodServRuta = codigo;
            Close();
        }
    }
}
