/*
 * Shows a tariff's conditions text in a memo that fills the window. The caller reads it back from
 * the public TxtCondiciones after the form closes.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    /// <summary>
    /// Edita el texto de condiciones de una tarifa; Frm_Tarifa lee TxtCondiciones al cerrarse.
    /// </summary>
    public class Frm_Tarifa_Condiciones : XtraForm
    {
        /// <summary>
        /// Public so the caller can read the edited text once the dialog returns.
        /// </summary>
        public MemoEdit TxtCondiciones = new MemoEdit();

        public Frm_Tarifa_Condiciones(string Condiciones)
        {
            TxtCondiciones.Name = "TxtCondiciones";
            TxtCondiciones.Dock = DockStyle.Fill;
            TxtCondiciones.Text = Condiciones;
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Dock = DockStyle.Bottom };
            // Aceptar only closes the form and nothing is saved here. Closing the window by other
            // means also leaves the edited text in TxtCondiciones.
            BtAceptar.Click += (s, e) => Close();
            Controls.Add(TxtCondiciones);
            Controls.Add(BtAceptar);
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            Name = "Frm_Tarifa_Condiciones";
            Tag = Text = "tCondiciones";
            Utilidades.AplicarIdiomaFormulario(this);
        }
    }
}
