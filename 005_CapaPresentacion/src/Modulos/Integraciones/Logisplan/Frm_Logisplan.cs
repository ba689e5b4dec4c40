/*
 * Builds a dialog in code around a read-only grid whose columns come straight from the table that
 * the day's export query returns, so whatever columns that query yields are shown and exported
 * unchanged. The constructor loads the table once and keeps it in dt. The export button writes
 * that same table, in its column order, to a file named after the day. Nothing reloads the data
 * while the form is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Integraciones.Logisplan
{
    /// <summary>
    /// Shows the day's services as the planner takes them (one row per stop) and writes them to a
    /// semicolon-separated file; the planner's assignment comes back through Frm_ImportarAsignacion.
    /// </summary>
    public class Frm_Logisplan : XtraForm
    {
        private DateTime DiaDietario;
        /// <summary>
        /// Kept for the export handler, which writes exactly these rows and columns.
        /// </summary>
        private DataTable dt;

        public Frm_Logisplan(DateTime DiaDietario)
        {
            this.DiaDietario = DiaDietario;
            GridView gvServicios = new GridView();
            GridControl GridServicios = new GridControl { MainView = gvServicios, Location = new Point(12, 12), Size = new Size(916, 484) };
            GridServicios.ViewCollection.Add(gvServicios);
            gvServicios.GridControl = GridServicios;
            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsView.ShowGroupPanel = false;
            GridServicios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SimpleButton BtExportar = new SimpleButton { Text = "tExportar", Tag = "tExportar", Location = new Point(808, 506), Size = new Size(120, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            BtExportar.Click += BtExportar_Click;
            Controls.AddRange(new Control[] { GridServicios, BtExportar });
            Text = "Logisplan";
            ClientSize = new Size(940, 542);
            StartPosition = FormStartPosition.CenterParent;
            Utilidades.AplicarIdiomaFormulario(this);

            dt = new Capa_Negocio.Dietario().ConsultaExportacionLogisplan(DiaDietario);
            int i = 0;
            // One grid column per table column, in table order, each 100 wide and captioned with
            // the column name itself.
            foreach (DataColumn col in dt.Columns) Utilidades.AnadirColumna(gvServicios, col.ColumnName, col.ColumnName, i++, 100);
            GridServicios.DataSource = dt;
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // An empty day stops here with an error message instead of writing a file with no
            // rows.
            if (dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Every column name is passed in table order; the file name ends with the day as year,
            // month and day digits.
            string ruta = Utilidades.DataTableToCSV(dt, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(), true, "Logisplan_" + DiaDietario.ToString("yyyyMMdd"));
            // An empty path means no file was written, and then no confirmation is shown.
            if (ruta.Length > 0) Uc_MessageBox.Alert("tAtencion", "MArchivoGenerado", Uc_MessageBox.Tipo.Info);
        }
    }
}
