/*
 * Builds the workshop statistics views of the statistics form for the year chosen in
 * CboEjercicios. Most methods follow one sequence: show the waiting form, rebuild the columns of
 * the shared gvDatos view (a code column, a label column, twelve numbered columns and a TOTAL
 * column pinned right), bind GridDatos to a business-layer DataTable for that year, replace the
 * series of the shared Grafico chart with one bar series fed by a second query with ARGUMENTO and
 * VALOR columns, and close the waiting form. TallerPreventivaCorrectiva rewrites the raw rows into
 * translated labels before binding. TallerTopArticulos builds only the grid and hides the chart.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;

using System.Data.SqlClient;
using System.Data;

using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the grid and chart with the supplier view for the selected year. The grid query
        /// and the chart query are separate calls that get the same year, so each view is built
        /// from its own result set.
        /// </summary>
        private void TallerProveedor()
        {
            // The waiting form opens first with the current title text and closes only after the
            // grid and the chart have both been bound.
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // A new business-layer instance is created on each call, and the form keeps no
            // reference to it afterwards.
            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            // gvDatos is shared by every view in this file. Without this clear, the columns of the
            // previously shown statistic would remain beside the new ones.
            gvDatos.Columns.Clear();

            // The field names passed here must match the column names of the DataTable bound
            // below, or the column shows no data. The order is the key column, the label column,
            // "1" to "12", then "TOTAL".
            Utilidades.AnadirColumna(gvDatos, "CODIGO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tProveedor"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            // Pinning TOTAL to the right edge keeps it in view while the twelve numbered columns
            // are scrolled horizontally.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // Convert.ToInt32 turns a null EditValue into 0, so with no year selected the query
            // runs with 0 instead of failing here.
            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoProveedor(Convert.ToInt32(CboEjercicios.EditValue));

            // Grafico is shared as well. Clearing its series stops the bars of the previous view
            // from staying on the chart next to the new ones.
            Grafico.Series.Clear();
            
            // The chart has a single bar series, and its display name is the translation of
            // "tReal".
            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            // The chart data comes from its own query rather than from the grid's table, so that
            // result must contain ARGUMENTO and VALOR columns.
            S.DataSource = P_Consultas.TallerOrdenTrabajoProveedor_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            // The qualitative scale treats each ARGUMENTO value as a separate category. Supplier
            // names are therefore placed side by side in data order and are not parsed as numbers
            // or dates.
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });

            Grafico.Series.Add(S);
            // With only one series the legend would repeat the series name and nothing more, so it
            // is hidden.
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Follows the same layout as TallerProveedor, but the key column is
        /// COD_TALLER_ORIGEN_AVERIA and DESCRIPCION is the label. Both grid and chart come from the
        /// TallerOrdenTrabajoOrigenAveria pair of queries.
        /// </summary>
        private void TallerOrigenAveria()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            // The key field name here differs from the other views, so it must match the column
            // name returned by TallerOrdenTrabajoOrigenAveria.
            Utilidades.AnadirColumna(gvDatos, "COD_TALLER_ORIGEN_AVERIA", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tOrigenAveria"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoOrigenAveria(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            
            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            S.DataSource = P_Consultas.TallerOrdenTrabajoOrigenAveria_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });
            
            Grafico.Series.Add(S);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The key column is COD_CONDUCTOR and NOMBRE is the label, bound to
        /// TallerOrdenTrabajoMecanico and its chart query. TallerMecanicoHoras uses the same key
        /// columns but different column helpers.
        /// </summary>
        private void TallerMecanico()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tMecanico"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoMecanico(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            S.DataSource = P_Consultas.TallerOrdenTrabajoMecanico_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });

            Grafico.Series.Add(S);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The key column is COD_VEHICULO_TIPO and DESCRIPCION is the label, fed by the
        /// TallerOrdenTrabajoTipoVehiculo queries. This method hides the legend through its
        /// Visibility property instead.
        /// </summary>
        private void TallerOrdenTrabajoTipoVehiculo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoTipoVehiculo(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            
            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            S.DataSource = P_Consultas.TallerOrdenTrabajoTipoVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });


            Grafico.Series.Add(S);

            // Setting Visibility to DefaultBoolean.False has the same effect here as Visible =
            // false in the other methods.
            Grafico.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// This is the only view that changes the query rows before binding. The raw DESCRIPCION
        /// and ARGUMENTO values are replaced with translated labels, and CODIGO is derived from the
        /// translated label.
        /// </summary>
        private void TallerPreventivaCorrectiva()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "CODIGO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The table is kept in a local variable instead of being bound directly, because its
            // rows are edited before the grid sees them.
            DataTable Dt = P_Consultas.TallerOrdenTrabajoPreventivaCorrectiva(Convert.ToInt32(CboEjercicios.EditValue));

            foreach (DataRow Row in Dt.Rows)
            {
                string S = Convert.ToString(Row["DESCRIPCION"]);

                // Only the exact value "CORRECTIVA" maps to the corrective label. Every other
                // value becomes the preventive label, including a different casing or an empty
                // cell (Convert.ToString on DBNull gives an empty string).
                Row["DESCRIPCION"] = S == "CORRECTIVA" ? Utilidades.Traducir("tCorrectiva") : Utilidades.Traducir("tPreventiva");
                // DESCRIPCION is read here after it has been replaced, so CODIGO takes the first
                // letter of the translated label. For example, a label "Correctiva" gives "C".
                // Swapping these two lines would take the letter from the raw value instead. An
                // empty translation would make Substring(0, 1) throw.
                Row["CODIGO"] = Convert.ToString(Row["DESCRIPCION"]).Substring(0, 1);
            }

            // AcceptChanges marks the edited rows as Unchanged, so the grid receives them as plain
            // data rather than as pending modifications.
            Dt.AcceptChanges();

            GridDatos.DataSource = Dt;

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series S1 = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // The chart table comes from its own query, so it needs the same translation as the
            // grid table for the bar labels to match the descriptions shown in the grid.
            DataTable Dt1 = P_Consultas.TallerOrdenTrabajoPreventivaCorrectiva_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            foreach (DataRow Row in Dt1.Rows)
            {
                string S = Convert.ToString(Row["ARGUMENTO"]);

                // The mapping is the same as in the grid loop: the exact value "CORRECTIVA" gets
                // the corrective label and any other value gets the preventive one.
                Row["ARGUMENTO"] = S == "CORRECTIVA" ? Utilidades.Traducir("tCorrectiva") : Utilidades.Traducir("tPreventiva");
            }

            Dt1.AcceptChanges();

            // The series is bound after the loop and AcceptChanges, so it reads the translated
            // ARGUMENTO values.
            S1.DataSource = Dt1; ;
            S1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S1.ArgumentDataMember = "ARGUMENTO";
            S1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S1.ValueDataMembers.AddRange(new string[] { "VALOR" });

            Grafico.Series.Add(S1);

            Grafico.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Builds a grid-only view with three columns: units, article code and description. It has
        /// no numbered columns, no TOTAL column and no chart series.
        /// </summary>
        private void TallerTopArticulos()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            // Of the methods in this file, only this one sets CalcularTotales, and it sets it to
            // false before the grid is rebuilt.
            CalcularTotales = false;

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "UNIDADES", Utilidades.Traducir("tUnidades"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 20, 50);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 150);

            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoTopArticulos(Convert.ToInt32(CboEjercicios.EditValue));

            // The grid takes the whole container and the chart is hidden. No method in this file
            // sets Dock or Grafico.Visible back.
            GridDatos.Dock = DockStyle.Fill;
            Grafico.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Keeps the mechanic keys of TallerMecanico, but the twelve numbered columns and TOTAL are
        /// built with AnadirColumnaImporte instead of AnadirColumna, and TOTAL gets no extra true
        /// arguments.
        /// </summary>
        private void TallerMecanicoHoras()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tMecanico"), 20, 150);
            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80);

            // The TOTAL column must exist before this line. It is added just above with the same
            // field name, so the indexer finds it.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The grid and the chart use the TallerOrdenTrabajoMecanicoHoras pair of queries, both
            // with the same year from CboEjercicios.
            GridDatos.DataSource = P_Consultas.TallerOrdenTrabajoMecanicoHoras(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            
            S.DataSource = P_Consultas.TallerOrdenTrabajoMecanicoHoras_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });

            Grafico.Series.Add(S);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The key column is COD_VEHICULO and MATRICULA is the label column. Data comes from
        /// TallerRevisionVisualVehiculo and its chart counterpart, with the same numbered layout
        /// and pinned TOTAL as the other counting views.
        /// </summary>
        private void TallerRevisionVisualVehiculo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas P_Consultas = new Capa_Negocio.Estadisticas(); // Capa de Negocio.

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 150);
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The field names COD_VEHICULO and MATRICULA defined above must match the columns
            // returned by this query.
            GridDatos.DataSource = P_Consultas.TallerRevisionVisualVehiculo(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series S = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            S.DataSource = P_Consultas.TallerRevisionVisualVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue)); ;
            S.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            S.ArgumentDataMember = "ARGUMENTO";
            S.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            S.ValueDataMembers.AddRange(new string[] { "VALOR" });

            Grafico.Series.Add(S);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }
    }
}
