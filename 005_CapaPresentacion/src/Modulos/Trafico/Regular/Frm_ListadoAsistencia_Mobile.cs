/*
 * Prints a monthly attendance report for a list of route codes. The codes are typed into one text
 * box or appended one at a time by an F3 search. On print, the text is split into whole numbers.
 * If no code parses, or the month or year is unselected, a warning is shown and nothing is
 * printed. Otherwise the report is built with the wait form showing and opened in Frm_Report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Prints the month's attendance list recorded from the mobile app for one or more routes.
    /// Route codes are typed separated by commas; F3 looks one up and appends it.
    /// </summary>
    public class Frm_ListadoAsistencia_Mobile : XtraForm
    {
        private TextEdit TxtRutas;
        private ImageComboBoxEdit CmbMes, CmbAno;

        public Frm_ListadoAsistencia_Mobile()
        {
            // The Name is set, but BtAceptar_Click checks the routes itself instead of going
            // through ValidarForm.
            TxtRutas = new TextEdit { Name = "TxtRutas", Location = new Point(70, 12), Size = new Size(300, 20) };
            TxtRutas.KeyDown += TxtRutas_KeyDown;
            CmbMes = new ImageComboBoxEdit { Location = new Point(70, 38), Size = new Size(140, 20) };
            CmbAno = new ImageComboBoxEdit { Location = new Point(270, 38), Size = new Size(100, 20) };
            CmbMes.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            CmbAno.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            SimpleButton BtAceptar = new SimpleButton { Text = "tImprimir", Tag = "tImprimir", Location = new Point(204, 70), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(290, 70), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tRutas", Tag = "tRutas", Location = new Point(12, 15) },
                new LabelControl { Text = "tMes", Tag = "tMes", Location = new Point(12, 41) },
                new LabelControl { Text = "tAno", Tag = "tAno", Location = new Point(225, 41) },
                TxtRutas, CmbMes, CmbAno, BtAceptar, BtCancelar });
            Text = "tListadoAsistencia";
            Tag = "tListadoAsistencia";
            ClientSize = new Size(382, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The month combo starts on the current month.
            Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);
            Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 0);
        }

        /// <summary>
        /// Only F3 acts. The search fills two temporary editors, and a found code is appended to
        /// the list. Trailing commas are trimmed before appending, so "12, 15," becomes "12, 15,30"
        /// when 30 is found, and an empty box becomes just "30".
        /// </summary>
        private void TxtRutas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F3) return;
            TextEdit codigo = new TextEdit(), descripcion = new TextEdit();
            Utilidades.FormBuscar(codigo, descripcion, "RUTA");
            // If the search returns no code, the typed list is left unchanged.
            if (codigo.Text.Length > 0)
                TxtRutas.Text = TxtRutas.Text.Trim().Length > 0 ? TxtRutas.Text.Trim().TrimEnd(',') + "," + codigo.Text : codigo.Text;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<int> rutas = new List<int>();
            // Commas, semicolons and spaces all separate codes, and parts that are not whole
            // numbers are skipped. For example, "12; 15,x 7" yields 12, 15 and 7. Duplicates are
            // kept.
            foreach (string parte in TxtRutas.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                if (int.TryParse(parte, out int codigo)) rutas.Add(codigo);
            // A list in which no part parses counts as empty and is refused like a missing month
            // or year.
            if (rutas.Count == 0 || CmbMes.SelectedIndex == -1 || CmbAno.SelectedIndex == -1)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeRellenarLosCamposObligatorios", Uc_MessageBox.Tipo.Warning);
                return;
            }
            Utilidades.MostrarWaitingForm();
            // The month is passed both as its number and as its displayed text, together with the
            // year.
            string ruta = new Impresion().AppSchoolsListadoAsistencia(rutas, Convert.ToInt32(CmbMes.EditValue), Convert.ToInt32(CmbAno.EditValue), CmbMes.Text);
            Utilidades.CerrarWaitingForm();
            new Frm_Report(ruta).ShowDialog();
        }
    }
}
