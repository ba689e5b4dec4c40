/*
 * Fills one shared grid and one shared bar chart with a single statistic for the value selected in
 * CboEjercicios. Every loader runs the same sequence: show the waiting form titled with LblTitulo,
 * rebuild the gvDatos columns, bind GridDatos to a Capa_Negocio.Estadisticas query, replace the
 * chart series with one bar series fed by the matching _Grafico query, hide the legend, and close
 * the waiting form. Because gvDatos and Grafico are shared by all loaders, each one must first
 * clear what the previous loader left. Grid queries must return fields named like the added
 * columns, and chart queries must return ARGUMENTO and VALOR fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the layout keyed by ID_REGISTRO with DESCRIPCION_ES, twelve numbered columns and
        /// TOTAL. It then loads grid rows and chart points from two separate queries for the same
        /// selected value.
        /// </summary>
        private void SiniestroConductor()
        {
            // Shown before any work so it stays up through both queries. No try/finally surrounds
            // the body, so an exception from a query or conversion skips the closing call at the
            // end and leaves this form open.
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // A new business object is created on each load, and both the grid query and the chart
            // query use this one instance.
            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            // gvDatos is reused by every loader here. Without this clear, the previous statistic's
            // columns would stay, so COD_CONDUCTOR could appear beside ID_REGISTRO.
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "ID_REGISTRO", Utilidades.Traducir("tCodigo"), 10, 10, false);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION_ES", Utilidades.Traducir("tDescripcion"), 20, 150);
            // The field names are the literal strings "1" to "12", so the grid query must return
            // columns named exactly with these digits to fill them. The fourth argument rises by
            // 10 per column, from 10 for the code up to 150 for TOTAL.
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
            // TOTAL is added last and takes two extra true arguments. The two averaging loaders
            // pass a single false here instead.
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            // The column indexer looks up by field name and returns null when nothing matches, so
            // this must come after the TOTAL column is added. Pinning it to the right keeps it in
            // view while the numbered columns scroll horizontally.
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // Convert.ToInt32 turns a null EditValue into 0 and throws FormatException on
            // non-numeric text. The same conversion is repeated for the chart query.
            GridDatos.DataSource = objEstadisticas.SiniestroConductor(Convert.ToInt32(CboEjercicios.EditValue));

            // Without this clear, the new series would be added next to the bars of the previously
            // shown statistic instead of replacing them.
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.SiniestroConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            // With Auto, the chart picks the argument scale from the ARGUMENTO values. The
            // Numerical value scale needs VALOR to hold numbers.
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // A bar point takes one value, so VALOR is the only value member.
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            // With a single series, a legend would only repeat the translated series name.
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Matches SiniestroConductorContrario line for line except for the "P" code passed to both
        /// queries. Its COD_CONDUCTOR column omits the fifth argument that the other code columns
        /// pass as false.
        /// </summary>
        private void SiniestroConductorPropio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tDescripcion"), 20, 150);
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

            // The same "P" code goes to the chart query below, so the grid and the chart describe
            // the same subset. If the two codes differed, they would show different data.
            GridDatos.DataSource = objEstadisticas.SiniestroConductor_PropioContrario(Convert.ToInt32(CboEjercicios.EditValue), "P");

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.SiniestroConductor_PropioContrario_Grafico(Convert.ToInt32(CboEjercicios.EditValue), "P");
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Mirrors SiniestroConductorPropio exactly, passing "C" instead of "P" to both the grid
        /// and the chart query.
        /// </summary>
        private void SiniestroConductorContrario()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tDescripcion"), 20, 150);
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

            // Must stay equal to the code passed to the _Grafico query a few lines below.
            // Otherwise the grid and the chart would show different subsets.
            GridDatos.DataSource = objEstadisticas.SiniestroConductor_PropioContrario(Convert.ToInt32(CboEjercicios.EditValue), "C");

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.SiniestroConductor_PropioContrario_Grafico(Convert.ToInt32(CboEjercicios.EditValue), "C");
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Keyed by COD_ENCUESTA with NOMBRE as the description. Apart from those fields and its
        /// two queries, the steps are the same as every other loader.
        /// </summary>
        private void EncuestaUsuarioRespuesta()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), 10, 10, false);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tDescripcion"), 20, 150);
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

            // The query receives only the converted selection. Rows must carry COD_ENCUESTA,
            // NOMBRE, the fields "1" to "12" and TOTAL to fill every column.
            GridDatos.DataSource = objEstadisticas.EncuestaUsuarioRespuesta(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.EncuestaUsuarioRespuesta_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Keyed by COD_ENCUESTA_TIPO with DESCRIPCION_ES. This loader and
        /// EncuestaUsuarioMediaTipoServicio are the only two that add TOTAL with a single false
        /// argument.
        /// </summary>
        private void EncuestaUsuarioMediaGrupo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_ENCUESTA_TIPO", Utilidades.Traducir("tCodigo"), 10, 10, false);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION_ES", Utilidades.Traducir("tDescripcion"), 20, 150);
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
            // Unlike the count-style loaders, no second true argument is passed here. The
            // fixed-right pinning below still applies because the column exists.
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, false);

            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            GridDatos.DataSource = objEstadisticas.EncuestaUsuarioMediaGrupo(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.EncuestaUsuarioMediaGrupo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Takes caracteristica from the caller and forwards it unchanged to both the grid query
        /// and the chart query, with no range check here. Keyed by
        /// COD_ENCUESTA_CARACTERISTICAS_VALOR with DESCRIPCION_ES.
        /// </summary>
        private void EncuestaUsuarioCaracteristicas(int caracteristica)
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_ENCUESTA_CARACTERISTICAS_VALOR", Utilidades.Traducir("tCodigo"), 10, 10, false);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION_ES", Utilidades.Traducir("tDescripcion"), 20, 150);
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

            // caracteristica is passed together with the converted selection. Calling again with
            // another value reloads both the grid and the chart for it.
            GridDatos.DataSource = objEstadisticas.EncuestaUsuarioCaracteristicas(Convert.ToInt32(CboEjercicios.EditValue), caracteristica);

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.EncuestaUsuarioCaracteristicas_Grafico(Convert.ToInt32(CboEjercicios.EditValue), caracteristica);
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Has no code column: the first column is DESCRIPCION at position value 20, so nothing
        /// uses 10. The grid query must still return "1" to "12" and TOTAL.
        /// </summary>
        private void EncuestaUsuarioTipoServicio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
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

            // Rows from this query are identified only by DESCRIPCION, since no key column is
            // added.
            GridDatos.DataSource = objEstadisticas.EncuestaUsuarioTipoServicio(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.EncuestaUsuarioTipoServicio_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Combines the layout of EncuestaUsuarioTipoServicio, with DESCRIPCION first and no code
        /// column, with the single false TOTAL argument of EncuestaUsuarioMediaGrupo.
        /// </summary>
        private void EncuestaUsuarioMediaTipoServicio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas objEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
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
            // Like EncuestaUsuarioMediaGrupo, TOTAL gets only a false argument here. The other
            // loaders pass true twice.
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, false);

            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            GridDatos.DataSource = objEstadisticas.EncuestaUsuarioMediaTipoServicio(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series pSerie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            pSerie.DataSource = objEstadisticas.EncuestaUsuarioMediaTipoServicio_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            pSerie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            pSerie.ArgumentDataMember = "ARGUMENTO";
            pSerie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pSerie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(pSerie);
            Grafico.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Runs on every selection change of CboTipoGrafico. It only delegates to CargarTipoGrafica
        /// and does not call any loader, so the grid and the chart data source are not queried
        /// here.
        /// </summary>
        private void CboTipoGrafico_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarTipoGrafica();
        }
    }
}
