/*
 * Asks for a new description and a percentage, then duplicates a tariff through
 * Tarifa.DuplicarConIncremento. The constructor fills the description with the source tariff's
 * current one. Aceptar validates both fields, runs the duplication under the waiting form, and
 * closes only on success. The caller reads Duplicado afterwards.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    /// <summary>
    /// Duplica una tarifa con otra descripción subiendo sus importes un porcentaje
    /// (Tarifa.DuplicarConIncremento). Duplicado indica si se creó la copia.
    /// </summary>
    public class Frm_DuplicarTarifa_SubirPorcentaje : XtraForm
    {
        /// <summary>
        /// Stays false if the form is cancelled or the duplication fails. It becomes true only when
        /// DuplicarConIncremento returns true.
        /// </summary>
        public bool Duplicado;
        private int CodTarifa;
        private Uc_TextBox TxtDescripcion = new Uc_TextBox();
        private Uc_TextBox TxtPorcentaje = new Uc_TextBox();

        public Frm_DuplicarTarifa_SubirPorcentaje(int CodTarifa)
        {
            this.CodTarifa = CodTarifa;
            TxtDescripcion.Name = "TxtDescripcion";
            TxtPorcentaje.Name = "TxtPorcentaje";
            string[] etiquetas = { "tDescripcion", "tPorcentaje" };
            Control[] campos = { TxtDescripcion, TxtPorcentaje };
            // Label and field pairs are stacked 26 px apart. Labels sit at y = 15 and 41 and
            // fields at y = 12 and 38. The description field is 300 px wide and the percentage
            // field 100 px.
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + i * 26), Tag = etiquetas[i], Text = etiquetas[i] });
                campos[i].Location = new Point(120, 12 + i * 26);
                campos[i].Size = new Size(i == 0 ? 300 : 100, 20);
                Controls.Add(campos[i]);
            }
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Location = new Point(240, 70) };
            BtAceptar.Click += BtAceptar_Click;
            SimpleButton BtCancelar = new SimpleButton { Name = "BtCancelar", Tag = "tCancelar", Text = "tCancelar", Location = new Point(330, 70) };
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(435, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_DuplicarTarifa_SubirPorcentaje";
            Tag = Text = "tDuplicarEIncrementar";
            Utilidades.AplicarIdiomaFormulario(this);
            // The decimal mask keeps the percentage convertible by Convert.ToDecimal in
            // BtAceptar_Click.
            Utilidades.AplicarMascaraDecimal(TxtPorcentaje);
            // Starts from the source tariff's description so the user edits it rather than typing
            // it all again.
            TxtDescripcion.Text = new Capa_Negocio.ConsultaTarifa().CargarFicha(CodTarifa).DESCRIPCION;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lValores = new List<string> { TxtDescripcion.Name, TxtPorcentaje.Name };
            // Both fields are validated by control name before anything is written. A failed check
            // leaves the form open.
            if (!ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            Utilidades.MostrarWaitingForm();
            Duplicado = new Capa_Negocio.Tarifa().DuplicarConIncremento(CodTarifa, TxtDescripcion.Text, Convert.ToDecimal(TxtPorcentaje.EditValue));
            Utilidades.CerrarWaitingForm();
            // On failure, an error is shown and the form stays open so the user can retry or
            // cancel.
            if (!Duplicado)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlDuplicarLaTarifa", Uc_MessageBox.Tipo.Error);
                return;
            }
            Close();
        }
    }
}
