/*
 * Builds a one-row dialog in code: a month combo, a year combo and a print button. Each combo item
 * shows display text and carries a number as its value. Printing reads EditValue for the year and
 * month numbers and SelectedItem for the period caption. It then fetches the active assistants,
 * renders the report to a file and opens that file in the report viewer as a modal dialog.
 */
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Días trabajados por los asistentes activos en un mes: elegido el año y el mes, imprime el
    /// cuadro de días (Impresion.DiasTrabajados con el tipo "ASISTENTE").
    /// </summary>
    public class Frm_AsistenteDiasTrabajados : XtraForm
    {
        private ImageComboBoxEdit CmbAno = new ImageComboBoxEdit();
        private ImageComboBoxEdit CmbMes = new ImageComboBoxEdit();

        public Frm_AsistenteDiasTrabajados()
        {
            CmbMes.Location = new Point(12, 12);
            CmbMes.Size = new Size(123, 20);
            CmbAno.Location = new Point(141, 12);
            CmbAno.Size = new Size(88, 20);
            SimpleButton BtImprimir = new SimpleButton { Name = "BtImprimir", Tag = "tImprimir", Text = "tImprimir", Location = new Point(235, 10) };
            BtImprimir.Click += BtImprimir_Click;
            Controls.AddRange(new Control[] { CmbMes, CmbAno, BtImprimir });
            ClientSize = new Size(325, 46);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_AsistenteDiasTrabajados";
            Tag = Text = "tDiasTrabajados";
            Utilidades.AplicarIdiomaFormulario(this);

            // El año actual y los cinco anteriores, y los doce meses, como en los días trabajados de vehículos.
            int AnoActual = DateTime.Now.Year;
            // Six years in ascending order, from five before the current year up to the current
            // year, which is then selected.
            for (int i = AnoActual - 5; i <= AnoActual; i++)
                Utilidades.AnadirItemCombo(CmbAno, i.ToString(), i.ToString());
            Utilidades.SeleccionarItemCombo(CmbAno, Convert.ToString(AnoActual));
            // Month names of the user's culture, so the captions follow that language; the array
            // has 13 entries and only the first twelve are used.
            string[] MonthNames = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            for (int i = 0; i < 12; i++)
                Utilidades.AnadirItemCombo(CmbMes, MonthNames[i], Convert.ToString(i + 1));
            Utilidades.SeleccionarItemCombo(CmbMes, Convert.ToString(DateTime.Now.Month));
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Fetched on each print, so the list reflects the assistants at the time of printing.
            DataTable Asistentes = new Capa_Negocio.ConsultaAsistente().ConsultaGrid(true); //Sólo activos
            // The caption is the translated period word, then the month name and the year as the
            // combos show them.
            string sPeriodo = string.Format("{0}: {1} {2}", Utilidades.Traducir("tPeriodo"), CmbMes.SelectedItem, CmbAno.SelectedItem);
            // The report is built for the chosen year and month, and the file name it returns is
            // handed to the viewer.
            string fileName = new Impresion().DiasTrabajados("ASISTENTE", Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), Asistentes, sPeriodo);
            new Frm_Report(fileName).ShowDialog();
        }
    }
}
