/*
 * Fills the statistics form's shared grid (gvDatos over GridDatos) and chart (Grafico) for several
 * billing and service reports, all for the year chosen in CboEjercicios. Each report method clears
 * and rebuilds the grid columns, binds a grid table from a new Capa_Negocio.Estadisticas instance,
 * then replaces every chart series with a single bar series bound to a second table read through
 * its ARGUMENTO and VALOR columns. The country pie chart works differently: it adds no columns and
 * reads the rows already ticked in the grid to filter its own chart data, so it depends on a grid
 * that was filled earlier. Every method except the pie chart shows a waiting form captioned with
 * LblTitulo.Text at the start and closes it as its last step. The two billing methods also pass
 * CboEmpresas.EditValue and make that combo visible, while the service methods pass only the year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws billing per client country as a pie, keeping only the countries ticked in the
        /// grid. It leaves the grid columns alone, so the grid must already be bound to a DataTable
        /// with CHK_SELECCIONADO and COD_PAIS columns. If the data source is not a DataTable, the
        /// as cast gives null and the Select call throws.
        /// </summary>
        private void CargarGraficoFacturacionPaisClientes()
        {
            Grafico.Series.Clear();
            
            DevExpress.XtraCharts.Series s = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Pie);

            DataTable dtDatos = GridDatos.DataSource as DataTable;

            List<string> lstCodigoPaises = new List<string>();

            // The filter expression selects only ticked rows. If none are ticked, lstCodigoPaises
            // stays empty, every result row is removed below, and the pie is drawn with no slices.
            DataRow[] dr = dtDatos.Select("CHK_SELECCIONADO = True");

            foreach (DataRow row in dr)
                lstCodigoPaises.Add(Convert.ToString(row["COD_PAIS"]));

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            // Convert.ToInt32 on a null EditValue returns 0, so with no year chosen the query runs
            // for year 0 and does not throw.
            DataTable dtResultados = Estadisticas.FacturacionPorPaisCliente_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            // Rows to drop are gathered first and removed in a second loop, because removing rows
            // from dtResultados.Rows while a foreach is walking it makes the enumerator throw
            // InvalidOperationException.
            List<DataRow> rowCalcelados = new List<DataRow>();

            foreach (DataRow row in dtResultados.Rows)
            {
                string codPais = Convert.ToString(row["COD_PAIS"]);

                // List.Contains uses exact, case-sensitive string equality, so the chart codes
                // must match the grid codes character for character. For example, "ES" and "ES "
                // (with a trailing space) do not match, and that country's slice would be dropped.
                if (!lstCodigoPaises.Contains(codPais))
                    rowCalcelados.Add(row);
            }
                
            foreach (DataRow row in rowCalcelados)
                dtResultados.Rows.Remove(row);

            // Commits the table's pending state before it is handed to the series as its data
            // source.
            dtResultados.AcceptChanges();

            // {A} is the point argument and {V} its value, so a slice with ARGUMENTO "ES" and
            // VALOR 1500 is labelled "ES: 1500".
            s.Label.PointOptions.Pattern = "{A}: {V}";

            s.DataSource = dtResultados;

            // A qualitative argument scale makes each distinct ARGUMENTO text its own slice, with
            // no attempt to parse it as a number or date.
            s.ArgumentScaleType = ScaleType.Qualitative;
            s.ArgumentDataMember = "ARGUMENTO";
            s.ValueScaleType = ScaleType.Numerical;
            s.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

           
            Grafico.Series.Add(s);

            // The legend is turned on here because the pie's slices are identified by it. The bar
            // reports turn it off, so switching between reports flips this setting each time.
            Grafico.Legend.Visible = true;
        }

        /// <summary>
        /// Shows billing per payment method as twelve monthly amounts plus a total per row, with a
        /// bar chart of the same figures. Both the grid and the chart are filtered by year and
        /// company.
        /// </summary>
        private void FacturacionFormasPago()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            // Columns from whichever report ran before are removed, so the grid shows only the
            // columns added below. A field in the bound table with no column here is not
            // displayed.
            gvDatos.Columns.Clear();

            // Indice is post-incremented, so positions follow call order: COD_FORMA_PAGO gets 0,
            // DESCRIPCION 1, months "1" to "12" get 2 to 13, and TOTAL gets 14.
            int Indice = 0;

            Utilidades.AnadirColumna(gvDatos, "COD_FORMA_PAGO", Utilidades.Traducir("tCodigo"), Indice++, 0, false);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), Indice++, 150);

            // Month columns are bound to fields named "1" to "12" and use the bare month number as
            // caption, so the grid table must expose columns with exactly those names.
            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", Indice++, 10);

            // No width is passed for TOTAL, unlike the months, so the helper's own default
            // applies.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), Indice++);

            // Pinning TOTAL to the right edge keeps it in view while the user scrolls horizontally
            // across the twelve month columns. Columns["TOTAL"] finds the column added just above.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // CboEmpresas.EditValue is passed through as an object without conversion, so whatever
            // the combo holds, null included, reaches the business layer unchanged.
            GridDatos.DataSource = Estadisticas.FacturacionPorFormaPago_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            // The chart calls a separate query from the grid. The bars therefore come from their
            // own ARGUMENTO/VALOR table rather than being summed from the grid rows.
            serieGrafico.DataSource = Estadisticas.FacturacionPorFormaPago_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            // With a single series the legend would show only one entry, so it is hidden.
            Grafico.Legend.Visible = false;

            // Shown because this report filters by company. The service reports never set this
            // property, so they leave the combo as the last billing report set it.
            CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Same layout and flow as the payment-method report, but each row is identified only by
        /// NOMBRE, with no code column. Indice therefore gives NOMBRE position 0, months 1 to 12,
        /// and TOTAL 13.
        /// </summary>
        private void FacturacionBases()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            int Indice = 0;
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tDescripcion"), Indice++, 150);

            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", Indice++, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", Indice++, 10);

            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), Indice++);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            GridDatos.DataSource = Estadisticas.FacturacionPorBases_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            serieGrafico.DataSource = Estadisticas.FacturacionPorBases_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;

            CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Shows services per vehicle by month for the chosen year. Positions are written out as
        /// 10, 20, up to 150 instead of using a counter; the gaps keep the same left-to-right order
        /// as consecutive indexes would.
        /// </summary>
        private void ServiciosPorVehiculo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 10);

            // In this report the month columns use width 80 and the same two trailing true flags
            // as TOTAL. The other service reports give months width 10 and leave those flags at
            // the helper's defaults.
            Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 80, true, true);
            Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 80, true, true);

            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // Only the year is passed. Neither this query nor the chart's query receives a company
            // filter.
            GridDatos.DataSource = Estadisticas.ServiciosPorVehiculo_Grid(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            // The chart data comes from a separate query with ARGUMENTO and VALOR columns,
            // independent of the grid table bound above.
            serieGrafico.DataSource = Estadisticas.ServiciosPorVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;
            
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Same flow as the per-vehicle report, grouped by vehicle type (COD_VEHICULO_TIPO) and
        /// using width 10 for the month columns.
        /// </summary>
        private void ServiciosPorVehiculoTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 10);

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

            // TOTAL alone keeps width 80 and the two true flags here, which sets it apart from the
            // narrower month columns.
            Utilidades.AnadirColumna(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80, true, true);

            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            GridDatos.DataSource = Estadisticas.ServiciosPorVehiculoTipo_Grid(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            serieGrafico.DataSource = Estadisticas.ServiciosPorVehiculoTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;
            
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Same flow grouped by driver code. The name column is captioned with the tConductor text
        /// rather than tDescripcion.
        /// </summary>
        private void ServiciosPorConductor()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            // COD_CONDUCTOR and NOMBRE must both exist in the table returned by
            // ServiciosPorConductor_Grid for these columns to show data.
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 10);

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

            GridDatos.DataSource = Estadisticas.ServiciosPorConductor_Grid(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            serieGrafico.DataSource = Estadisticas.ServiciosPorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;
            
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Same flow grouped by service type. The description field here is
        /// DESCRIPCION_SERVICIO_TIPO rather than DESCRIPCION, so the query's column name must match
        /// it.
        /// </summary>
        private void ServiciosTipoServicio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION_SERVICIO_TIPO", Utilidades.Traducir("tDescripcion"), 20, 10);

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

            GridDatos.DataSource = Estadisticas.ServiciosPorTipoServicio_Grid(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            // The grid and chart for this report come from two separate calls, both made with the
            // same converted year.
            serieGrafico.DataSource = Estadisticas.ServiciosPorTipoServicio_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;
            
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Same flow grouped by COD_CLIENTE_GRUPO, with the descriptive text read from the
        /// DESCRIPCION field.
        /// </summary>
        private void ServiciosTipoCliente()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas Estadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();

            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE_GRUPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 10);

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

            // Like the other service reports, this one is filtered by year only, whatever
            // CboEmpresas currently holds.
            GridDatos.DataSource = Estadisticas.ServiciosPorTipoCliente_Grid(Convert.ToInt32(CboEjercicios.EditValue));

            Grafico.Series.Clear();

            DevExpress.XtraCharts.Series serieGrafico = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);

            serieGrafico.DataSource = Estadisticas.ServiciosPorTipoCliente_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            serieGrafico.ArgumentScaleType = ScaleType.Qualitative;
            serieGrafico.ArgumentDataMember = "ARGUMENTO";
            serieGrafico.ValueScaleType = ScaleType.Numerical;
            serieGrafico.ValueDataMembers.AddRange(new string[] { "VALOR" }); // Columna numérica

            Grafico.Series.Add(serieGrafico);

            Grafico.Legend.Visible = false;
            
            // The waiting form is closed only after the series is added and the legend hidden, so
            // it stays up while both queries run.
            Utilidades.CerrarWaitingForm();
        }
    }
}
