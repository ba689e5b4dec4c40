/*
 * Works out the amount before tax from a total that includes tax. Every edit of the total
 * recalculates the read-only result box. Aceptar validates the total, stores the same figure in
 * ImporteSinIva, copies it into the caller's text box if one was given, and closes with OK. Cancel
 * leaves ImporteSinIva at its initial value.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Calculadora del importe sin impuesto: a partir de un total con el porcentaje de impuesto
    /// dado calcula la base, la escribe en el campo de importe del formulario que la abre y la deja
    /// en ImporteSinIva (-1 si no se ha calculado nada).
    /// </summary>
    public class Frm_Calculadora : XtraForm
    {
        public decimal ImporteSinIva = -1;

        private readonly decimal PorcentajeIva;
        private readonly TextEdit TxtDestino;
        private readonly TextEdit TxtImporteConIva;
        private readonly TextEdit TxtImporteSinIva;

        public Frm_Calculadora(decimal porcentajeIva, TextEdit txtImporte)
        {
            PorcentajeIva = porcentajeIva;
            TxtDestino = txtImporte;
            Text = Utilidades.Traducir("tCalculadora");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(330, 130);

            // The rate in the label is shown with at most two decimals, so 21 appears as "21 %".
            LabelControl lblConIva = new LabelControl { Text = Utilidades.Traducir("tImporteConIVA") + " (" + porcentajeIva.ToString("0.##") + " %)", Location = new Point(12, 15) };
            TxtImporteConIva = new TextEdit { Name = "TxtImporteConIva", Location = new Point(180, 12), Width = 138 };
            LabelControl lblSinIva = new LabelControl { Text = Utilidades.Traducir("tImporteSinIVA"), Location = new Point(12, 45) };
            TxtImporteSinIva = new TextEdit { Location = new Point(180, 42), Width = 138 };
            Utilidades.AplicarMascaraImporte(TxtImporteConIva);
            Utilidades.AplicarMascaraImporte(TxtImporteSinIva);
            // The result box is display-only, and its value always comes from Calcular.
            Utilidades.BloquearTxt(TxtImporteSinIva);
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar"), Location = new Point(162, 95) };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel, Location = new Point(243, 95) };
            // Recalculates on every edit. The display uses the n2 format, which gives two decimals
            // with group separators.
            TxtImporteConIva.EditValueChanged += (s, e) => TxtImporteSinIva.Text = Calcular().ToString("n2");
            btAceptar.Click += BtAceptar_Click;
            Controls.AddRange(new Control[] { lblConIva, TxtImporteConIva, lblSinIva, TxtImporteSinIva, btAceptar, btCancelar });
            AcceptButton = btAceptar;
            CancelButton = btCancelar;
        }

        private decimal Calcular()
        {
            // Text that does not parse counts as 0, so the result becomes 0 instead of an error.
            decimal total = decimal.TryParse(TxtImporteConIva.Text, out decimal valor) ? valor : 0;
            // The tax is removed by dividing by 1 plus the rate: with a rate of 21 and a total of
            // 121, 121 / 1.21 = 100.00. Math.Round on a decimal rounds half to even, so 0.125
            // becomes 0.12.
            return Math.Round(total / (1 + PorcentajeIva / 100), 2);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the total field is validated before anything is stored or written.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtImporteConIva.Name })) return;
            ImporteSinIva = Calcular();
            // The destination receives the plain decimal ToString, not the n2 format used on
            // screen.
            if (TxtDestino != null) TxtDestino.Text = ImporteSinIva.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
