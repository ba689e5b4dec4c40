/*
 * Loads one bank movement by bank, product and transaction, shows its NOTES in a memo, and saves
 * the edited text on Aceptar. notasGuardadas tells the caller whether the movement ends up with
 * notes, both when the form is closed without saving and after a successful save.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    /// <summary>
    /// Notes of one bank movement. notasGuardadas tells the caller whether the movement is left
    /// with notes.
    /// </summary>
    public class Frm_MovimientoNotas : XtraForm
    {
        /// <summary>
        /// Set from the stored notes in the constructor, so closing without Aceptar reports whether
        /// notes already existed.
        /// </summary>
        public bool notasGuardadas = false;

        private readonly BancoMovimiento _movimiento;
        private MemoEdit TxtNotas = new MemoEdit();
        private SimpleButton BtAceptar = new SimpleButton();

        public Frm_MovimientoNotas(string banco, string producto, string transaccion)
        {
            // The caption starts as a literal, while Tag holds the key passed to
            // AplicarIdiomaFormulario.
            Text = "Notas";
            Tag = "tNotas";
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 230);
            TxtNotas.Location = new System.Drawing.Point(12, 12);
            TxtNotas.Size = new System.Drawing.Size(376, 170);
            BtAceptar.Location = new System.Drawing.Point(288, 192);
            BtAceptar.Size = new System.Drawing.Size(100, 26);
            BtAceptar.Text = "tAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            Controls.Add(TxtNotas);
            Controls.Add(BtAceptar);
            Utilidades.AplicarIdiomaFormulario(this);

            _movimiento = new ConsultaBancoMovimiento().CargarFicha(banco, producto, transaccion);
            TxtNotas.Text = _movimiento.NOTAS;
            // Null and empty notes both count as no notes.
            notasGuardadas = !string.IsNullOrEmpty(_movimiento.NOTAS);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            _movimiento.NOTAS = TxtNotas.Text;
            // The form stays open when the update does not return 1. In that case notasGuardadas
            // keeps its previous value.
            if (_movimiento.Update() != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Saving empty text clears the notes and reports false. Any text, even spaces, reports
            // true.
            notasGuardadas = TxtNotas.Text.Length > 0;
            Close();
        }
    }
}
