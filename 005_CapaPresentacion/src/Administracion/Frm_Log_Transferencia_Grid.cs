/*
 * Shows data transfer per company in a read-only grid, either per month or per day. The caller
 * creates the form with the view type and fills the public Filtros dictionary before showing it.
 * The query runs only on Load, so the filters must be in place by then.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Administracion
{
    /// <summary>
    /// Transferencia de datos (MB) por empresa que abre Frm_Filtro_Log_Transferencia con sus filtros:
    /// sumada por meses ("MESES") o día a día ("DIAS").
    /// </summary>
    public class Frm_Log_Transferencia_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These parameters are passed unchanged to the grid query and are read only once, when the
        /// form loads.
        /// </summary>
        public Dictionary<string, ParamProcedimiento> Filtros = new Dictionary<string, ParamProcedimiento>();
        private readonly string TipoVisualizacion;
        private readonly GridControl GridLog = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvLog = new GridView();

        public Frm_Log_Transferencia_Grid(string TipoVisualizacion)
        {
            this.TipoVisualizacion = TipoVisualizacion;
            Name = "Frm_Log_Transferencia_Grid";
            Tag = "tLogTransferencia";
            Size = new System.Drawing.Size(700, 600);
            GridLog.MainView = gvLog;
            gvLog.OptionsBehavior.Editable = false;
            Controls.Add(GridLog);
            Utilidades.AplicarIdiomaFormulario(this);
            Load += (s, e) => CargarDatos();
        }

        private void CargarDatos()
        {
            ConsultaLog_Transferencias consulta = new ConsultaLog_Transferencias();
            // Columns are rebuilt on each load so the month and day layouts never mix.
            gvLog.Columns.Clear();
            Utilidades.AnadirColumna(gvLog, "COD_EMP", Utilidades.Traducir("tEmpresa"), 0, 200);
            // Any value other than "DIAS", including null, falls through to the monthly view.
            if (TipoVisualizacion == "DIAS")
            {
                Utilidades.AnadirColumna(gvLog, "FECHA", Utilidades.Traducir("tFecha"), 1, 100);
                GridLog.DataSource = consulta.ConsultaGridDias(Filtros);
            }
            else
            {
                Utilidades.AnadirColumna(gvLog, "ANO", Utilidades.Traducir("tAno"), 1, 60);
                Utilidades.AnadirColumna(gvLog, "MES", Utilidades.Traducir("tMes"), 2, 60);
                GridLog.DataSource = consulta.ConsultaGridMeses(Filtros);
            }
            // The transfer column is added after the data source in both layouts and always gets
            // position 3.
            Utilidades.AnadirColumna(gvLog, "TRANSFERENCIA", "MB", 3, 80);
        }
    }
}
