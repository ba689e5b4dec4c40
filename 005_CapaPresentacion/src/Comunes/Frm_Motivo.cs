/*
 * Asks the user for a reason and returns it in Motivo. Aceptar validates the text box, stores the
 * trimmed text, and closes with OK. The cancel button closes with Cancel without touching Motivo.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Pide al usuario el motivo de una exportación de datos, que queda registrado con ella. Motivo
    /// se queda vacío si el usuario cancela.
    /// </summary>
    public class Frm_Motivo : XtraForm
    {
        public string Motivo = string.Empty;

        private readonly MemoEdit TxtMotivo;

        public Frm_Motivo()
        {
            Text = Utilidades.Traducir("tMotivoExportacion");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 170);
            LabelControl lblMotivo = new LabelControl { Text = Utilidades.Traducir("MIndiqueElMotivoDeLaExportacion"), Location = new Point(12, 12) };
            // The memo is named so that ValidarFormularios can find it by that name.
            TxtMotivo = new MemoEdit { Name = "TxtMotivo", Location = new Point(12, 32), Size = new Size(396, 90) };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar"), Location = new Point(252, 132) };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel, Location = new Point(333, 132) };
            btAceptar.Click += BtAceptar_Click;
            Controls.AddRange(new Control[] { lblMotivo, TxtMotivo, btAceptar, btCancelar });
            // No accept button is set, so Enter goes to the memo instead of closing the form.
            CancelButton = btCancelar;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtMotivo.Name })) return;
            // Leading and trailing spaces are removed from the stored reason.
            Motivo = TxtMotivo.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
