/*
 * Collects a date range and an optional client, then exports the route-run query for that period
 * to Excel through a hidden grid. The client name is looked up when focus leaves the code box, and
 * F3 opens a client search. Only the two dates are validated. The wait form is shown around the
 * query alone, the export follows, and the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Exports to Excel the route runs of a period for the regional authority, one row per run
    /// and stop with passengers. An empty client exports every client.
    /// </summary>
    public class Frm_ExportacionXunta : XtraForm
    {
        private DateEdit TxtFechaIni, TxtFechaFin;
        private TextEdit TxtCodCliente, TxtDesCliente;
        private GridView gvExportar;

        public Frm_ExportacionXunta()
        {
            // The Name values of both date editors are the fields BtAceptar_Click marks as
            // required.
            TxtFechaIni = new DateEdit { Name = "TxtFechaIni", Location = new Point(90, 12), Size = new Size(110, 20) };
            TxtFechaFin = new DateEdit { Name = "TxtFechaFin", Location = new Point(290, 12), Size = new Size(110, 20) };
            TxtCodCliente = new TextEdit { Location = new Point(90, 38), Size = new Size(60, 20) };
            TxtDesCliente = new TextEdit { Location = new Point(155, 38), Size = new Size(245, 20) };
            TxtCodCliente.KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente); };
            // A zero, non-numeric or unknown code empties the name but keeps the typed code, and
            // the export then uses that code.
            TxtCodCliente.Leave += (s, e) => TxtDesCliente.Text = CodCliente() > 0 && new ConsultaCliente().Existe(CodCliente()) ? new ConsultaCliente().CargarFicha(CodCliente()).NOMBRE : string.Empty;
            gvExportar = new GridView();
            // A hidden grid that exists only so ExportarExcelGridControl has a GridView to fill
            // and export.
            GridControl grid = new GridControl { MainView = gvExportar, Visible = false };
            grid.ViewCollection.Add(gvExportar);
            gvExportar.GridControl = grid;
            SimpleButton BtAceptar = new SimpleButton { Text = "tExportar", Tag = "tExportar", Location = new Point(234, 70), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(320, 70), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tFechaInicio", Tag = "tFechaInicio", Location = new Point(12, 15) },
                new LabelControl { Text = "tFechaFin", Tag = "tFechaFin", Location = new Point(215, 15) },
                new LabelControl { Text = "tCliente", Tag = "tCliente", Location = new Point(12, 41) },
                TxtFechaIni, TxtFechaFin, TxtCodCliente, TxtDesCliente, grid, BtAceptar, BtCancelar });
            Text = "tExportacionXunta";
            Tag = "tExportacionXunta";
            ClientSize = new Size(412, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 9);
            Utilidades.BloquearTxt(TxtDesCliente);
            // The default period runs from the first day of the current month to today.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Returns 0 for empty or non-numeric text. This 0 is what the query receives when no
        /// client is given.
        /// </summary>
        private int CodCliente()
        {
            int.TryParse(TxtCodCliente.Text, out int codigo);
            return codigo;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The client is not a required field, only the two dates are.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtFechaIni.Name, TxtFechaFin.Name })) return;
            Utilidades.MostrarWaitingForm();
            // Both dates lose their time part before the query, and the client code is passed even
            // when it is 0.
            var tabla = new ConsultaServicioRuta().ConsultaExportacionRutasXunta(TxtFechaIni.DateTime.Date, TxtFechaFin.DateTime.Date, CodCliente());
            Utilidades.CerrarWaitingForm();
            // The file name joins both dates as year, month and day digits, separated by an
            // underscore after "Xunta_".
            Utilidades.ExportarExcelGridControl(gvExportar, tabla, "Xunta_" + TxtFechaIni.DateTime.ToString("yyyyMMdd") + "_" + TxtFechaFin.DateTime.ToString("yyyyMMdd"));
            Close();
        }
    }
}
