/*
 * Fills one shared statistics screen for the year chosen in CboEjercicios with one of seven
 * reports, each made of a grid and a single bar chart. Every method follows the same sequence:
 * open a waiting form, rebuild the gvDatos columns from scratch, bind GridDatos to a table from a
 * new Capa_Negocio.Estadisticas object, replace all chart series with one bar series, hide the
 * legend, then close the waiting form. The bar series reads ARGUMENTO as its label and VALOR as
 * its height, so every chart query must return those two fields. Only the two budget reports also
 * pass the CboEmpresas value to their queries and make that combo visible. The grid, chart and
 * combos are shared with the rest of the form, so each method must first clear what the previous
 * report left there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        private void PresupuestoPrevision()
        {
            // Clears the form-level CalcularTotales flag before the grid is rebuilt; no other
            // method in this part of the form assigns it, so the other reports run with whatever
            // value it last held.
            CalcularTotales = false;
            // The waiting form shows whatever LblTitulo holds at call time. It is closed by the
            // last statement, so it stays up while the columns are rebuilt and both queries run.
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // The company filter is shown because its EditValue is passed to both queries below;
            // here it becomes visible before the queries read it.
            CboEmpresas.Visible = true;
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            // Removing the old columns is needed because gvDatos is reused by every report;
            // without this, columns from the previous report, such as COD_CLIENTE, would stay next
            // to these.
            gvDatos.Columns.Clear();
            // The fourth argument rises from column to column and sets their order: ESTADO gets 10
            // and the numbered columns 1 to 12 get 30 to 140. Only the relative size matters, so
            // the gap after 10 changes nothing.
            Utilidades.AnadirColumna(gvDatos, "ESTADO", Utilidades.Traducir("tEstado"), 10, 10);
            // The numbered columns go through the amount helper here, while the incident reports
            // use the plain helper for the same field names. The field names 1 to 12 must match
            // columns returned by the grid query.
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

            DataTable tbEstadisticas = new DataTable();
            // Convert.ToInt32 turns a null year selection into 0 and throws if EditValue cannot be
            // converted. The company value is passed on as an untyped object.
            tbEstadisticas = BL.PresupuestoServicioImporteConRechazados(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            // State codes are replaced in place by translated captions. S becomes the tConfirmado
            // text and R the tRechazado text; any other value, including DBNull, falls to the last
            // branch and gets tSinConfirmar. For example, a row whose ESTADO is R shows the
            // translated rejected caption.
            foreach (DataRow dr in tbEstadisticas.Rows)
                if (Convert.ToString(dr["ESTADO"]) == "S")
                    dr["ESTADO"] = Utilidades.Traducir("tConfirmado");
                else if (Convert.ToString(dr["ESTADO"]) == "R")
                    dr["ESTADO"] = Utilidades.Traducir("tRechazado");
                else
                    dr["ESTADO"] = Utilidades.Traducir("tSinConfirmar");
            // AcceptChanges marks the rewritten rows as unchanged, so the translations are not
            // kept as pending edits in the bound table's row state.
            tbEstadisticas.AcceptChanges();

            // The table is bound only after translation, so the grid never shows the raw state
            // codes.
            GridDatos.DataSource = tbEstadisticas;

            #endregion

            #region Grafico

            // The old series are removed because the chart is shared; otherwise each report would
            // add another bar series on top of those already there.
            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            DataTable tbGrafico = new DataTable();

            // The chart query returns its own table with the state code in ARGUMENTO, so the same
            // three-way translation is repeated on that column. Without it the bars would carry
            // raw codes while the grid shows translated captions.
            tbGrafico = BL.PresupuestoServicioImporteConRechazados_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            foreach (DataRow dr in tbGrafico.Rows)
                if (Convert.ToString(dr["ARGUMENTO"]) == "S")
                    dr["ARGUMENTO"] = Utilidades.Traducir("tConfirmado");
                else if (Convert.ToString(dr["ARGUMENTO"]) == "R")
                    dr["ARGUMENTO"] = Utilidades.Traducir("tRechazado");
                else
                    dr["ARGUMENTO"] = Utilidades.Traducir("tSinConfirmar");
            tbGrafico.AcceptChanges();

            // The series is bound to the translated table, so the bar labels match the state
            // captions in the grid.
            SerieReal.DataSource = tbGrafico;

            // The Auto scale lets the chart choose the argument axis type from the ARGUMENTO
            // values. The value scale is set to Numerical so that VALOR is plotted as bar height.
            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            Utilidades.CerrarWaitingForm();
        }

        private void PresupuestoVentasPorComercial()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();

            // orden starts at 0 and goes up by one for each added column. That gives NOMBRE 0, the
            // numbered columns 1 to 12 the orders 1 to 12, and TOTAL 13. A column inserted between
            // two calls shifts every later column by one with no other edits.
            int orden = 0;
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tNombre"), orden++, 150);

            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", orden++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", orden++, 10);
            // TOTAL is a field the grid query must supply; it is not computed here from the
            // numbered columns.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), orden++, 80);

            // Pinning TOTAL to the right edge keeps it in view while the other columns scroll
            // horizontally. The lookup by field name must come after the call that adds that
            // column.
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // Unlike the forecast report, the grid and chart tables are bound directly with no
            // translation step, so NOMBRE and ARGUMENTO are shown exactly as the queries return
            // them.
            GridDatos.DataSource = BL.PresupuestoVentasPorComercial_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            SerieReal.DataSource = BL.PresupuestoVentasPorComercial_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
           
            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;

            #endregion
            // The company combo is made visible only after both queries have read its EditValue,
            // the reverse of the order in the forecast report.
            CboEmpresas.Visible = true;
            Utilidades.CerrarWaitingForm();
        }
        private void IncidenciasCliente()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();
            // The incident reports take only the year. They neither read nor change the company
            // combo, so it keeps whatever visibility the previous report set.
            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 150);
            // The numbered columns here use the plain column helper, not the amount helper used by
            // the budget reports.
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
            // TOTAL takes order 150, after column 12's 140, and is the only column in these
            // reports given the two extra true arguments.
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The table is bound with no post-processing, so codes and names appear as the query
            // returns them.
            GridDatos.DataSource = BL.IncidenciasCliente(Convert.ToInt32(CboEjercicios.EditValue));
            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart has its own query, so its bars come from IncidenciasCliente_Grafico and
            // are not summed from the grid's TOTAL column.
            SerieReal.DataSource = BL.IncidenciasCliente_Grafico(Convert.ToInt32(CboEjercicios.EditValue));


            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            Utilidades.CerrarWaitingForm();
        }
        private void IncidenciasConductor()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();
            // This is the client report's layout with COD_CONDUCTOR as the key column; only the
            // first field name and the two queries differ.
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 150);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The grid query must return COD_CONDUCTOR, NOMBRE, the numbered fields 1 to 12 and
            // TOTAL for every column added above to be filled.
            GridDatos.DataSource = BL.IncidenciasConductor(Convert.ToInt32(CboEjercicios.EditValue));
            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // The driver chart, like the grid, is filtered only by year.
            SerieReal.DataSource = BL.IncidenciasConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));


            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            Utilidades.CerrarWaitingForm();
        }
        private void IncidenciasTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            // DESCRIPCION takes the second position where the client and driver reports use
            // NOMBRE, so IncidenciasTipo must return a field with that name.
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The year is converted separately for the grid query and for the chart query, so both
            // read the same combo value.
            GridDatos.DataSource = BL.IncidenciasTipo(Convert.ToInt32(CboEjercicios.EditValue));
            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            SerieReal.DataSource = BL.IncidenciasTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            Utilidades.CerrarWaitingForm();
        }

        private void ReclamacionesTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();
            // This mirrors the incident-type layout with COD_RECLAMACION_TIPO as the key. The
            // field names must match what ReclamacionesTipo returns.
            Utilidades.AnadirColumna(gvDatos, "COD_RECLAMACION_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            GridDatos.DataSource = BL.ReclamacionesTipo(Convert.ToInt32(CboEjercicios.EditValue));
            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart table must provide ARGUMENTO and VALOR, like every other chart query in
            // this form.
            SerieReal.DataSource = BL.ReclamacionesTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            Utilidades.CerrarWaitingForm();
        }

        private void TallerTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas BL = new Capa_Negocio.Estadisticas();

            #region Datos
            gvDatos.Columns.Clear();
            // There is no code column, so the first column starts at order 20; because only
            // relative order matters, TIPO_DESCRIPCION still comes first.
            Utilidades.AnadirColumna(gvDatos, "TIPO_DESCRIPCION", Utilidades.Traducir("tTipo"), 20, 150);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The grid reads from TallerOrdenTrabajoTipo and the chart from its _Grafico
            // counterpart, and both take only the year.
            GridDatos.DataSource = BL.TallerOrdenTrabajoTipo(Convert.ToInt32(CboEjercicios.EditValue));
            #endregion

            #region Grafico

            Grafico.Series.Clear();
            Series SerieReal = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            SerieReal.DataSource = BL.TallerOrdenTrabajoTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            SerieReal.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            SerieReal.ArgumentDataMember = "ARGUMENTO";
            SerieReal.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            SerieReal.ValueDataMembers.AddRange(new string[] { "VALOR" });

            this.Grafico.Series.Add(SerieReal);
            Grafico.Legend.Visible = false;
            #endregion
            // Each report opens and closes its own waiting form, so calling these methods one
            // after another never leaves two waiting forms open.
            Utilidades.CerrarWaitingForm();
        }

    }
}
