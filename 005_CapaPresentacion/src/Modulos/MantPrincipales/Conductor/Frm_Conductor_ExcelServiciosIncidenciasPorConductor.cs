/*
 * Builds an Excel summary, one row per driver, for a chosen date range. It counts the distinct
 * days each driver had a service, then adds one column per incidence type and one per diet concept
 * found in the period. The click handler first collects the drivers from the service query. Their
 * codes, joined with commas, limit the incidence and diet queries. Anadir merges each pivot table
 * into the summary rows by driver code. A hidden grid gets one column per table column and is used
 * only to export the table.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>
    /// Resumen en Excel, por conductor y periodo: días con servicio, días de cada tipo de
    /// incidencia e importe de cada concepto de dieta.
    /// </summary>
    public class Frm_Conductor_ExcelServiciosIncidenciasPorConductor : XtraForm
    {
        /// <summary>
        /// Both dates start on the first and last day of the current month (for a 30-day month, the
        /// 1st to the 30th), because AddMonths(1).AddDays(-1) steps back from the next month's
        /// first day.
        /// </summary>
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private GridView gvResumen;

        public Frm_Conductor_ExcelServiciosIncidenciasPorConductor()
        {
            DateTime hoy = DateTime.Today;
            TxtFechaIni = new DateEdit { Name = "TxtFechaIni", Location = new Point(100, 12), Size = new Size(110, 20) };
            TxtFechaFin = new DateEdit { Name = "TxtFechaFin", Location = new Point(100, 38), Size = new Size(110, 20) };
            TxtFechaIni.DateTime = new DateTime(hoy.Year, hoy.Month, 1);
            TxtFechaFin.DateTime = TxtFechaIni.DateTime.AddMonths(1).AddDays(-1);
            // La rejilla no se ve: sólo sirve para exportar la tabla.
            GridControl GridResumen = new GridControl { Visible = false };
            gvResumen = new GridView(GridResumen);
            GridResumen.MainView = gvResumen;
            SimpleButton BtExcel = new SimpleButton { Text = "tExcel", Tag = "tExcel", Location = new Point(130, 72), Size = new Size(80, 24) };
            SimpleButton BtCerrar = new SimpleButton { Text = "tCerrar", Tag = "tCerrar", Location = new Point(216, 72), Size = new Size(80, 24) };
            BtExcel.Click += BtExcel_Click;
            BtCerrar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tFechaIni", Tag = "tFechaIni", Location = new Point(12, 15) },
                new LabelControl { Text = "tFechaFin", Tag = "tFechaFin", Location = new Point(12, 41) },
                TxtFechaIni, TxtFechaFin, GridResumen, BtExcel, BtCerrar });
            Text = "tResumen";
            Tag = "tResumen";
            ClientSize = new Size(308, 108);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void BtExcel_Click(object sender, EventArgs e)
        {
            // An empty date box, or a start after the end, aborts with an alert before any query
            // runs. Only the date part is compared.
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0 || TxtFechaIni.DateTime.Date > TxtFechaFin.DateTime.Date)
            {
                Uc_MessageBox.Alert("tAtencion", "MLaFechaDeInicioEsMayorQueLaDeFin", Uc_MessageBox.Tipo.Info);
                return;
            }
            DateTime ini = TxtFechaIni.DateTime.Date;
            DateTime fin = TxtFechaFin.DateTime.Date;

            Utilidades.MostrarWaitingForm();
            DataTable resumen = new DataTable();
            resumen.Columns.Add("COD_CONDUCTOR", typeof(int));
            resumen.Columns.Add("NOMBRE", typeof(string));
            resumen.Columns.Add("DIAS_SERVICIO", typeof(int));

            // Días con servicio de cada conductor: los de cada servicio dentro del periodo, sin repetir.
            Dictionary<int, DataRow> filas = new Dictionary<int, DataRow>();
            Dictionary<int, HashSet<DateTime>> dias = new Dictionary<int, HashSet<DateTime>>();
            foreach (DataRow s in new ConsultaVServUnificada().ConductoresDiasTrabajados_ExcelIncidenciasDietas(ini, fin).Rows)
            {
                int cod = Convert.ToInt32(s["COD_CONDUCTOR"]);
                if (!filas.ContainsKey(cod))
                {
                    filas[cod] = resumen.Rows.Add(cod, Convert.ToString(s["NOMBRE"]), 0);
                    dias[cod] = new HashSet<DateTime>();
                }
                DateTime salida = Convert.ToDateTime(s["FECHA_SALIDA"]).Date;
                // A service with no arrival date counts only its departure day.
                DateTime llegada = s["FECHA_LLEGADA"] == DBNull.Value ? salida : Convert.ToDateTime(s["FECHA_LLEGADA"]).Date;
                // Days are walked from departure to arrival but never past fin. A service from the
                // 30th to the 2nd with fin on the 31st adds two days, the 30th and the 31st.
                for (DateTime d = salida; d <= llegada && d <= fin; d = d.AddDays(1)) dias[cod].Add(d);
            }
            // The counts are written only after every service row is read, because a later row for
            // the same driver can still add days.
            foreach (int cod in filas.Keys) filas[cod]["DIAS_SERVICIO"] = dias[cod].Count;

            // Only drivers with at least one service in the period get a row, and this list limits
            // the incidence and diet queries to them.
            string conductores = string.Join(",", filas.Keys);
            // Una columna por tipo de incidencia (días) y por concepto de dieta (importe).
            List<string> incidencias = new ConsultaConductorIncidenciaTipo().ObtenerDescripcionesSegunLasIncidenciasDeUnPeriodo(ini, fin, conductores)
                .AsEnumerable().Select(r => Convert.ToString(r["DESCRIPCION"])).ToList();
            // The pivot query runs only when there is at least one name, because Columnas would
            // otherwise produce an empty column list.
            if (incidencias.Count > 0)
                Anadir(resumen, filas, new ConsultaConductorIncidencia().ObtenerContadoresDiasPorTipoIncidenciasEnUnPeriodo(ini, fin, Columnas(incidencias), conductores), incidencias);
            List<string> conceptos = new ConsultaVDietaUnificada().ConsultaObtenerDietasConceptoEnUnPeriodo(ini, fin, conductores)
                .AsEnumerable().Select(r => Convert.ToString(r["DESCRIPCION"])).ToList();
            if (conceptos.Count > 0)
                Anadir(resumen, filas, new ConsultaVDietaUnificada().ObtenerContadoresPorDietaConceptoEnUnPeriodo(ini, fin, Columnas(conceptos), conductores), conceptos);
            Utilidades.CerrarWaitingForm();

            // Columns are rebuilt on every export, because the set of incidence and concept
            // columns changes with the period. The first three ordinals get translated titles, and
            // the rest use the incidence or concept text as their header.
            gvResumen.Columns.Clear();
            string[] titulos = { "tCodConductor", "tConductor", "tDiasTrabajados" };
            foreach (DataColumn c in resumen.Columns)
                Utilidades.AnadirColumna(gvResumen, c.ColumnName, c.Ordinal < 3 ? Utilidades.Traducir(titulos[c.Ordinal]) : c.ColumnName);
            // The export file name ends with the range in yyyyMMdd-yyyyMMdd form.
            Utilidades.ExportarExcelGridControl(gvResumen, resumen, Utilidades.Traducir("tResumen") + " " + ini.ToString("yyyyMMdd") + "-" + fin.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Nombres entre corchetes y separados por comas, como los pide el PIVOT de las consultas.
        /// </summary>
        private static string Columnas(List<string> nombres) => string.Join(",", nombres.Select(n => "[" + n.Replace("]", "]]") + "]"));

        /// <summary>
        /// Adds a decimal column for each name not already in the summary, then copies each
        /// driver's values from the pivot table. Rows for drivers with no summary row are skipped.
        /// A name missing from datos, or a null value, leaves the cell DBNull. A name that is
        /// already a column is reused, so a later table writes into that same column.
        /// </summary>
        private static void Anadir(DataTable resumen, Dictionary<int, DataRow> filas, DataTable datos, List<string> nombres)
        {
            foreach (string n in nombres)
                if (!resumen.Columns.Contains(n)) resumen.Columns.Add(n, typeof(decimal));
            foreach (DataRow r in datos.Rows)
            {
                DataRow fila;
                if (!filas.TryGetValue(Convert.ToInt32(r["COD_CONDUCTOR"]), out fila)) continue;
                foreach (string n in nombres)
                    if (datos.Columns.Contains(n) && r[n] != DBNull.Value) fila[n] = Convert.ToDecimal(r[n]);
            }
        }
    }
}
