/*
 * Small dialog, built in code, that deletes one case file. The constructor loads the file only to
 * show its number, lays out a checkbox and two buttons, and hands the form to the translation
 * helper. BtAceptar_Click asks for confirmation, passes the checkbox state to
 * ServicioDiscrecionalExpediente.Delete and sets eliminado only when that call succeeds, so the
 * caller can read it after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Deletes a case file, and its services too when asked (they are only unlinked when any of
    /// them is invoiced). eliminado tells the caller whether the file was deleted.
    /// </summary>
    public class Frm_DiscrecionalExpediente_Eliminar : XtraForm
    {
        /// <summary>
        /// Stays false on cancel, on a declined confirmation and when Delete returns -1.
        /// </summary>
        public bool eliminado;
        private readonly int CodExpediente;
        private CheckEdit ChkEliminarServicios;

        public Frm_DiscrecionalExpediente_Eliminar(int CodExpediente)
        {
            this.CodExpediente = CodExpediente;
            ServicioDiscrecionalExpediente expediente = new ConsultaServicioDiscrecionalExpediente().CargarFicha(CodExpediente);

            ChkEliminarServicios = new CheckEdit { Location = new Point(10, 40), Size = new Size(380, 20) };
            ChkEliminarServicios.Properties.Caption = Utilidades.Traducir("tEliminarTambienLosServicios");
            // Text and Tag hold the key "tEliminar", not display text, for the
            // AplicarIdiomaFormulario call that ends the constructor.
            SimpleButton BtAceptar = new SimpleButton { Text = "tEliminar", Tag = "tEliminar", Location = new Point(220, 72), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(306, 72), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = Utilidades.Traducir("tExpediente") + ": " + expediente.NUM_EXPEDIENTE, Location = new Point(12, 12) },
                ChkEliminarServicios, BtAceptar, BtCancelar });
            Text = "tEliminar";
            Tag = "tEliminar";
            ClientSize = new Size(398, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // Escape triggers BtCancelar, which only closes.
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // Only the key is filled; the checkbox state reaches Delete as its argument.
            ServicioDiscrecionalExpediente expediente = new ServicioDiscrecionalExpediente { COD_EXPEDIENTE = CodExpediente };
            // On -1 the form stays open, so the user can try again or cancel.
            if (expediente.Delete(ChkEliminarServicios.Checked) == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            eliminado = true;
            Close();
        }
    }
}
