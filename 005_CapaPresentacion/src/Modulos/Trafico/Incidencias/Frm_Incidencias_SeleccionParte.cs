/*
 * Collects a date range, an optional incident type, client and driver, a grouping choice and
 * free-text notes, and prints an incident list from them. Codes typed in the client and driver
 * boxes are resolved to names when focus leaves them, and F3 opens a search. On print, only the
 * two dates are validated. A client or driver code of zero or empty becomes null, meaning no
 * filter. A non-empty grouping value selects the grouped report, and the resulting report path is
 * opened in Frm_Report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Incidencias
{
    /// <summary>
    /// Prints the incident list of a period, optionally narrowed to an incident type, a client
    /// and a driver, either flat or grouped by client, driver or incident type.
    /// </summary>
    public class Frm_Incidencias_SeleccionParte : XtraForm
    {
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private ImageComboBoxEdit CmbTipo;
        private TextEdit TxtCodCliente, TxtDesCliente, TxtCodConductor, TxtDesConductor;
        private ImageComboBoxEdit CmbAgrupado;
        private MemoEdit TxtAnotaciones;

        public Frm_Incidencias_SeleccionParte()
        {
            // Both date editors carry a Name because BtAceptar_Click passes those names to
            // ValidarForm as the required fields.
            TxtFechaIni = new DateEdit { Name = "TxtFechaIni", Location = new Point(110, 12), Size = new Size(110, 20) };
            TxtFechaFin = new DateEdit { Name = "TxtFechaFin", Location = new Point(300, 12), Size = new Size(110, 20) };
            CmbTipo = Combo(new Point(110, 38));
            TxtCodCliente = new TextEdit { Location = new Point(110, 64), Size = new Size(60, 20) };
            TxtDesCliente = new TextEdit { Location = new Point(175, 64), Size = new Size(235, 20) };
            TxtCodConductor = new TextEdit { Location = new Point(110, 90), Size = new Size(60, 20) };
            TxtDesConductor = new TextEdit { Location = new Point(175, 90), Size = new Size(235, 20) };
            CmbAgrupado = Combo(new Point(110, 116));
            TxtAnotaciones = new MemoEdit { Location = new Point(110, 142), Size = new Size(300, 60) };
            // Text and Tag hold the same key string, like every label and button on this form.
            SimpleButton BtAceptar = new SimpleButton { Text = "tImprimir", Tag = "tImprimir", Location = new Point(239, 212), Size = new Size(85, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(330, 212), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            TxtCodCliente.KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente); };
            TxtCodConductor.KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor); };
            // A zero, non-numeric or unknown code empties the name but leaves the typed code in
            // place. That code still reaches the report filter, because BtAceptar_Click reads the
            // code box, not the name.
            TxtCodCliente.Leave += (s, e) => TxtDesCliente.Text = Codigo(TxtCodCliente) > 0 && new ConsultaCliente().Existe(Codigo(TxtCodCliente)) ? new ConsultaCliente().CargarFicha(Codigo(TxtCodCliente)).NOMBRE : string.Empty;
            TxtCodConductor.Leave += (s, e) => TxtDesConductor.Text = Codigo(TxtCodConductor) > 0 && new ConsultaConductor().Existe(Codigo(TxtCodConductor)) ? new ConsultaConductor().CargarFicha(Codigo(TxtCodConductor)).NOMBRE : string.Empty;

            Controls.AddRange(new Control[] {
                Etiqueta("tFechaInicio", 15), new LabelControl { Text = "tFechaFin", Tag = "tFechaFin", Location = new Point(235, 15) },
                Etiqueta("tTipo", 41), Etiqueta("tCliente", 67), Etiqueta("tConductor", 93), Etiqueta("tAgrupadoPor", 119), Etiqueta("tAnotaciones", 145),
                TxtFechaIni, TxtFechaFin, CmbTipo, TxtCodCliente, TxtDesCliente, TxtCodConductor, TxtDesConductor, CmbAgrupado, TxtAnotaciones, BtAceptar, BtCancelar });
            Text = "tIncidencias";
            Tag = "tIncidencias";
            ClientSize = new Size(422, 246);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 9);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.CargarComboIncidenciaTipo(CmbTipo, null, -1, string.Empty);
            // The "none" entry has an empty string as its value. BtAceptar_Click treats that empty
            // value as "print the flat list".
            CmbAgrupado.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tNinguno"), string.Empty, -1));
            CmbAgrupado.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tCliente"), "CLIENTE", -1));
            CmbAgrupado.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tConductor"), "CONDUCTOR", -1));
            CmbAgrupado.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tTipoIncidencia"), "INCIDENCIA_TIPO", -1));
            // Starts with no grouping selected.
            CmbAgrupado.SelectedIndex = 0;
            // The default period runs from the first day of the current month to today.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Every label sits at x = 12. Only its vertical position varies.
        /// </summary>
        private static LabelControl Etiqueta(string texto, int y) => new LabelControl { Text = texto, Tag = texto, Location = new Point(12, y) };

        private static ImageComboBoxEdit Combo(Point posicion)
        {
            ImageComboBoxEdit combo = new ImageComboBoxEdit { Location = posicion, Size = new Size(300, 20) };
            combo.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            return combo;
        }

        /// <summary>
        /// Text that is empty or not a whole number gives 0, because TryParse leaves its out value
        /// at 0 when it fails.
        /// </summary>
        private static int Codigo(TextEdit txt)
        {
            int.TryParse(txt.Text, out int codigo);
            return codigo;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the two dates are required. Type, client and driver are optional filters.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtFechaIni.Name, TxtFechaFin.Name })) return;
            // A code of 0 becomes null, which means "no client filter". The same rule applies to
            // the driver on the next line.
            int? cliente = Codigo(TxtCodCliente) > 0 ? Codigo(TxtCodCliente) : (int?)null;
            int? conductor = Codigo(TxtCodConductor) > 0 ? Codigo(TxtCodConductor) : (int?)null;
            // Convert.ToString turns a null EditValue into an empty string, so an unselected type
            // or grouping arrives as "".
            string tipo = Convert.ToString(CmbTipo.EditValue);
            string agrupado = Convert.ToString(CmbAgrupado.EditValue);

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            // Any non-empty grouping key (CLIENTE, CONDUCTOR or INCIDENCIA_TIPO) picks the grouped
            // listing and is passed to it. An empty key picks the flat listing. Both calls return
            // a path, which Frm_Report then opens.
            string ruta = agrupado.Length > 0
                ? impresion.ListadoIncidenciasAgrupado(agrupado, TxtFechaIni.DateTime, TxtFechaFin.DateTime, tipo, cliente, conductor, TxtAnotaciones.Text)
                : impresion.ListadoIncidencias(TxtFechaIni.DateTime, TxtFechaFin.DateTime, tipo, cliente, conductor, TxtAnotaciones.Text);
            Utilidades.CerrarWaitingForm();
            new Frm_Report(ruta).ShowDialog();
        }
    }
}
