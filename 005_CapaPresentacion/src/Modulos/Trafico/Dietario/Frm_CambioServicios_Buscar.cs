/*
 * Builds a picker of vehicles or drivers from the day's charter and route services and hands the
 * choice back through its public fields. The constructor merges both service tables into one table
 * keyed by resource code and binds it to a read-only grid. Double-click and the accept button both
 * run Elegir, which copies the focused row into codigo and descripcion and closes the form.
 * Callers read those fields after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Picks a vehicle ("VEHICULO") or a driver ("CONDUCTOR") among those with charter or route
    /// services on the planner's day. codigo stays 0 when nothing is picked.
    /// </summary>
    public class Frm_CambioServicios_Buscar : XtraForm
    {
        public int codigo;
        public string descripcion = string.Empty;

        private GridView gvRecursos;

        public Frm_CambioServicios_Buscar(DateTime diaDietario, string tipo)
        {
            // Any tipo other than "VEHICULO" is treated as a driver.
            bool vehiculo = tipo == "VEHICULO";
            string campoCodigo = vehiculo ? "COD_VEHICULO" : "COD_CONDUCTOR";
            string campoDescripcion = vehiculo ? "MATRICULA" : "CONDUCTOR";

            // Both kinds of service of the day, each resource once.
            DataTable recursos = new DataTable();
            recursos.Columns.Add("CODIGO", typeof(int));
            recursos.Columns.Add("DESCRIPCION", typeof(string));
            // The primary key lets Rows.Find work, so a resource on several services, or in both
            // tables, is added once, with the description of the first row seen.
            recursos.PrimaryKey = new[] { recursos.Columns["CODIGO"] };
            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            foreach (DataTable servicios in new[] { dietario.ObtenerServiciosDiscrecionales(diaDietario), dietario.ObtenerServiciosReiteracion(diaDietario) })
            {
                // A service table without the code column adds nothing instead of throwing.
                if (!servicios.Columns.Contains(campoCodigo)) continue;
                foreach (DataRow fila in servicios.Rows)
                {
                    if (fila[campoCodigo] == DBNull.Value) continue;
                    int cod = Convert.ToInt32(fila[campoCodigo]);
                    // Codes of zero or below are skipped, so a service with no resource never
                    // becomes a pickable entry.
                    if (cod > 0 && recursos.Rows.Find(cod) == null)
                        recursos.Rows.Add(cod, Convert.ToString(fila[campoDescripcion]));
                }
            }

            gvRecursos = new GridView();
            GridControl grid = new GridControl { MainView = gvRecursos, Dock = DockStyle.Fill, DataSource = recursos };
            grid.ViewCollection.Add(gvRecursos);
            gvRecursos.GridControl = grid;
            gvRecursos.OptionsBehavior.Editable = false;
            gvRecursos.OptionsView.ShowGroupPanel = false;
            gvRecursos.OptionsView.ShowAutoFilterRow = true;
            Utilidades.AnadirColumna(gvRecursos, "CODIGO", Utilidades.Traducir("tCodigo"), 0, 60);
            Utilidades.AnadirColumna(gvRecursos, "DESCRIPCION", Utilidades.Traducir(vehiculo ? "tVehiculo" : "tConductor"), 1, 250);
            gvRecursos.DoubleClick += (s, e) => Elegir();

            SimpleButton BtAceptar = new SimpleButton { Text = "tAceptar", Tag = "tAceptar", Dock = DockStyle.Bottom };
            BtAceptar.Click += (s, e) => Elegir();
            // The grid is added before the bottom-docked button, so docking places the button
            // first and the grid fills the remaining space.
            Controls.Add(grid);
            Controls.Add(BtAceptar);
            Text = vehiculo ? "tVehiculo" : "tConductor";
            Tag = Text;
            ClientSize = new Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;

            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void Elegir()
        {
            int fila = gvRecursos.FocusedRowHandle;
            // A negative handle means no data row is focused, for example on the auto-filter row,
            // so nothing is picked and the form stays open.
            if (fila < 0) return;
            codigo = Convert.ToInt32(gvRecursos.GetRowCellValue(fila, "CODIGO"));
            descripcion = Convert.ToString(gvRecursos.GetRowCellValue(fila, "DESCRIPCION"));
            Close();
        }
    }
}
