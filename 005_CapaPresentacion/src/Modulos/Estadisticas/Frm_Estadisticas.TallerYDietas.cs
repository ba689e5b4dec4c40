/*
 * Fills the form's shared grid and bar chart with one statistics report at a time, covering
 * workshop inspection findings, kilometres per vehicle type, per-diem counts and amounts, and
 * claim causes. Every method runs the same sequence. It shows the waiting form, then rebuilds
 * gvDatos with a code column, a text column, twelve columns whose field names are "1" to "12", and
 * a TOTAL column. It then binds GridDatos to a business-layer table, replaces the chart's series
 * with one bar series fed by a separate chart query, hides the legend and closes the waiting form.
 * All state lives in the form's controls (gvDatos, GridDatos, Grafico, CboEjercicios, CboEmpresas,
 * LblTitulo), so each method overwrites what the previous report left there. The per-diem reports
 * also filter by CboEmpresas and make it visible.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid and chart for TallerRevisionVisualOrigenAveria, keyed by COD_TALLER_ORIGEN_AVERIA;
        /// it is filtered only by the selected value of CboEjercicios and leaves CboEmpresas
        /// untouched.
        /// </summary>
        private void TallerRevisionVisualOrigenAveria()
        {
            // Opened with the report title as its caption and closed by CerrarWaitingForm as the
            // last step, so everything between runs while it is shown.
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            // Clearing first matters because every report method reuses the same grid view;
            // without it, columns from the previously shown report would remain beside the new
            // ones.
            gvDatos.Columns.Clear();
            // Columns bind by field name, so the table returned by the business method must expose
            // COD_TALLER_ORIGEN_AVERIA, DESCRIPCION, "1" to "12" and TOTAL for the cells to fill.
            Utilidades.AnadirColumna(gvDatos, "COD_TALLER_ORIGEN_AVERIA", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
            // The twelve period columns use their field name as caption untranslated; the third
            // numeric argument rises in steps of 10 (30 to 140) across them, between the 20 of
            // DESCRIPCION and the 150 of TOTAL.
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
            // Pinning TOTAL to the right keeps it in view while the twelve period columns scroll
            // horizontally; the name lookup only works because the previous call has just added
            // that column.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            // Convert.ToInt32 on the editor value turns a null selection into 0 and throws
            // FormatException on a non-numeric value, so the business query receives whatever
            // integer the combo yields.
            GridDatos.DataSource = _Estadisticas.TallerRevisionVisualOrigenAveria(Convert.ToInt32(CboEjercicios.EditValue));
            // Removing old series stops bars from an earlier report stacking on the new one.
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart gets its own query rather than reusing the grid table, so the grid and
            // chart can differ in shape; this one must return ARGUMENTO and VALOR columns.
            Serie.DataSource = _Estadisticas.TallerRevisionVisualOrigenAveria_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            // With a single series the legend would only repeat the translated "tReal" name.
            Grafico.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Kilometres per vehicle type, where the grid's data source depends on the company
        /// configuration field COGER_KMS_DESDE and the chart's value column name is built from that
        /// same setting.
        /// </summary>
        private void TallerKmsRecorridosVehiculoTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 80);
            // Unlike the other reports, the period columns here pass width 60 and the same two
            // trailing true flags as TOTAL.
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 60, true, true);
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            // The configuration is read fresh for Globals.ID_COMPANY on every call, so a changed
            // setting takes effect the next time this report is shown.
            string origen = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).COGER_KMS_DESDE;
            // Only the exact value "REPOSTAJE" selects the refuelling query; any other value,
            // including null or a different casing, falls through to the tachograph query.
            if (origen == "REPOSTAJE")
            {
                GridDatos.DataSource = _Estadisticas.TallerKmsRecorridosVehiculoTipo_Repostajes(Convert.ToInt32(CboEjercicios.EditValue));
            }
            else
            {
                GridDatos.DataSource = _Estadisticas.TallerKmsRecorridosVehiculoTipo_Tacografo(Convert.ToInt32(CboEjercicios.EditValue));
            }
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // A single chart query serves both sources; the setting selects which of its columns
            // is plotted.
            Serie.DataSource = _Estadisticas.TallerKmsRecorridosVehiculoTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // Worked example: origen "REPOSTAJE" gives the value column "REPOSTAJE_VALOR". A null
            // origen formats to "_VALOR". So the chart table needs a column named after the raw
            // configuration value, even when the grid went down the tachograph branch.
            string MiCampo = string.Format("{0}_VALOR", origen);
            Serie.ValueDataMembers.AddRange(new string[] { MiCampo });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Number of per-diems per driver, keyed by COD_CONDUCTOR with NOMBRE as the text column.
        /// Both grid and chart queries are filtered by year and by the CboEmpresas selection.
        /// </summary>
        private void DietaPorConductor()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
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
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            // CboEmpresas.EditValue is handed over as an object without conversion, so how an
            // empty selection is treated is left to the business method.
            GridDatos.DataSource = _Estadisticas.DietasPorConductor(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            Serie.DataSource = _Estadisticas.DietasPorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            // The per-diem reports make the company selector visible; the workshop and claim
            // reports do not change its visibility.
            CboEmpresas.Visible = true;
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Per-diem amounts per driver: same keys, filters and chart wiring as DietaPorConductor,
        /// but every numeric column is added through AnadirColumnaImporte.
        /// </summary>
        private void DietaImportePorConductor()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 150);
            // AnadirColumnaImporte takes the same arguments as AnadirColumna without the trailing
            // flags; it is used for every amount column in this report, TOTAL included.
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
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            // Calls DietasImportePorConductor rather than DietasPorConductor; both receive the
            // year as an integer and the raw company value.
            GridDatos.DataSource = _Estadisticas.DietasImportePorConductor(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            Serie.DataSource = _Estadisticas.DietasImportePorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            CboEmpresas.Visible = true;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Number of per-diems per per-diem concept, keyed by COD_DIETA_CONCEPTO. It calls
        /// DietasNumDietasPorTipoDieta and its _Grafico counterpart, both filtered by year and
        /// company.
        /// </summary>
        private void DietaPorTipoDieta()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_DIETA_CONCEPTO", Utilidades.Traducir("tCodigo"), 10, 10);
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
            // The grid table must provide COD_DIETA_CONCEPTO and DESCRIPCION besides the twelve
            // period fields and TOTAL.
            GridDatos.DataSource = _Estadisticas.DietasNumDietasPorTipoDieta(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            Serie.DataSource = _Estadisticas.DietasNumDietasPorTipoDieta_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            CboEmpresas.Visible = true;
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Per-diem amounts per per-diem concept: the amount counterpart of DietaPorTipoDieta, with
        /// AnadirColumnaImporte columns and the DietasImporteDietasPorTipoDieta queries.
        /// </summary>
        private void DietaImporteDietasPorTipoDieta()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_DIETA_CONCEPTO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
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
            // TOTAL is added without the two trailing flags used by the count reports, as in the
            // other amount report.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            GridDatos.DataSource = _Estadisticas.DietasImporteDietasPorTipoDieta(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            Serie.DataSource = _Estadisticas.DietasImporteDietasPorTipoDieta_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            // Set after the grid and chart are filled, so the selector appears only once the
            // report has loaded.
            CboEmpresas.Visible = true;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Claims per cause, keyed by COD_SINIESTRO_CAUSA. Like the workshop inspection report, it
        /// is filtered only by the selected year and leaves CboEmpresas as it was.
        /// </summary>
        private void SiniestroCausa()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);
            Capa_Negocio.Estadisticas _Estadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_SINIESTRO_CAUSA", Utilidades.Traducir("tCodigo"), 10, 10);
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
            // SiniestroCausa and SiniestroCausa_Grafico are two separate calls on the same
            // business object, each converting the year selection again.
            GridDatos.DataSource = _Estadisticas.SiniestroCausa(Convert.ToInt32(CboEjercicios.EditValue));
            Grafico.Series.Clear();
            Series Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            Serie.DataSource = _Estadisticas.SiniestroCausa_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            Serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            Serie.ArgumentDataMember = "ARGUMENTO";
            Serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(Serie);
            Grafico.Legend.Visible = false;
            // Closing the waiting form is the last statement, so it only runs if every step above
            // completes.
            Utilidades.CerrarWaitingForm();
        }
    }
}
