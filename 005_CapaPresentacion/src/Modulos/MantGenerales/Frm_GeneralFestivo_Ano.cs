/*
 * Modal dialog that asks for a single year through a spin editor that takes only whole numbers
 * from 1900 to 2999. It starts on the current year. The caller reads the public Ano field once the
 * dialog has closed. Ano changes only when the accept button is pressed, so closing the window any
 * other way leaves the current year in it.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Pide el año de un calendario general de festivos nuevo antes de abrir Frm_Calendario.
    /// Ano queda con el año elegido (el actual si no se cambia).
    /// </summary>
    public class Frm_GeneralFestivo_Ano : XtraForm
    {
        public int Ano = DateTime.Now.Year;
        private SpinEdit TxtAno = new SpinEdit();

        public Frm_GeneralFestivo_Ano()
        {
            Controls.Add(new LabelControl { Location = new Point(12, 15), Tag = "tAno", Text = "tAno" });
            TxtAno.Name = "TxtAno";
            TxtAno.Location = new Point(80, 12);
            TxtAno.Size = new Size(80, 20);
            TxtAno.Properties.IsFloatValue = false;
            TxtAno.Properties.MinValue = 1900;
            TxtAno.Properties.MaxValue = 2999;
            // Seeds the editor from Ano, so the field never opens empty and accepting without
            // changes returns the current year.
            TxtAno.Value = Ano;
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Location = new Point(170, 10) };
            // Ano is copied from the editor before Close, so it already holds the chosen value
            // when ShowDialog returns to the caller.
            BtAceptar.Click += (s, e) => { Ano = Convert.ToInt32(TxtAno.Value); Close(); };
            Controls.Add(TxtAno);
            Controls.Add(BtAceptar);
            ClientSize = new Size(260, 46);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_GeneralFestivo_Ano";
            Tag = Text = "tAno";
            // Called after every control has been added, so the language pass runs on the complete
            // form.
            Utilidades.AplicarIdiomaFormulario(this);
        }
    }
}
