/*
 * Builds the service and expense reports of the statistics form, each as a grid and a chart for
 * the year chosen in CboEjercicios. Most report methods run the same sequence: show the waiting
 * form, clear and rebuild the grid columns, bind a table from Capa_Negocio.Estadisticas, replace
 * the chart series with one bar series bound to a second query, then close the waiting form. The
 * country-of-client report instead adds a selection check box to each row, unchecks the active
 * company's own country, and draws a pie chart. Its check box handler rebuilds the pie each time a
 * box changes. The profitability entry only opens a separate modal form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        #region INFORME DE SERVICIOS


        /// <summary>
        /// Importes de Servicio por Vehículo
        /// </summary>
        private void ServiciosImportePorVehiculo()
        {
            // The report title from LblTitulo is passed to the waiting form, which stays up until
            // CerrarWaitingForm at the end of this method.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // One business object serves both the grid query and the chart query below, and each
            // is queried with the same year.
            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            // gvDatos is shared by every report on this form, so the previous report's columns are
            // removed before this report's set is added.
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utiles.Utilidades.Traducir("tVehiculo"), 10, 10);
            // The two identifying columns come first, followed by twelve columns with field names
            // "1" to "12" and then TOTAL. The fourth argument rises in steps of 10 in the order
            // the columns are added, and the returned table must use these same field names to
            // fill them.
            Utiles.Utilidades.AnadirColumna(gvDatos, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), 20, 10);
            // The amount-column helper is used for "1" to "12" and TOTAL because this report shows
            // money. The day-count reports use the plain helper for the same columns.
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            // Pinning TOTAL to the right edge keeps it in view when the twelve numbered columns
            // are scrolled horizontally.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.ServiciosImportePorVehiculo(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            // The chart is emptied and given a single bar series. Its data comes from a separate
            // _Grafico query, not from the grid's table, so the two can be changed independently.
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // Convert.ToInt32 turns a null EditValue into 0 and throws if the value is not
            // numeric, so a year should be selected before any report runs.
            serie.DataSource = nEstadisticas.ServiciosImportePorVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            // The chart query must return an ARGUMENTO column for the bar labels and a VALOR
            // column for the bar heights. Renaming either column in the business layer breaks the
            // binding made here.
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            // With only one series, a legend would add nothing, so it is hidden. The country pie
            // chart turns it back on.
            Grafico.Legend.Visible = false;
            // The waiting form opened at the start is closed only after the grid and chart are
            // both bound.
            Utiles.Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Importes de Servicio por Conductor
        /// </summary>
        private void ServiciosImportePorConductor()
        {
            // Same sequence as the vehicle amounts report, keyed by driver instead of vehicle.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), 10, 10);
            // NOMBRE fills the second identifying column, in the place that MATRICULA holds in the
            // vehicle reports.
            Utiles.Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 20, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.ServiciosImportePorConductor(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // Uses the driver chart query, which returns the same ARGUMENTO and VALOR columns as
            // every other bar chart here.
            serie.DataSource = nEstadisticas.ServiciosImportePorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            Grafico.Legend.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Núm de días de servicio por Vehículo
        /// </summary>
        private void ServiciosNumDiasPorVehiculo()
        {
            // Same sequence as the vehicle amounts report, but the query returns day counts
            // instead of amounts.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utiles.Utilidades.Traducir("tVehiculo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), 20, 10);
            // The day columns use the plain AnadirColumna helper, not AnadirColumnaImporte,
            // because the values are counts rather than amounts.
            Utiles.Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.ServiciosNumDiasPorVehiculo(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // The chart values are per-vehicle day counts from the matching _Grafico query.
            serie.DataSource = nEstadisticas.ServiciosNumDiasPorVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            Grafico.Legend.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Núm de días de servicio por Conductor
        /// </summary>
        private void ServiciosNumDiasPorConductor()
        {
            // Day counts per driver, combining the driver layout with the plain day-count columns.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 20, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.ServiciosNumDiasPorConductor(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // Bound like the other bar charts, through the driver day-count chart query.
            serie.DataSource = nEstadisticas.ServiciosNumDiasPorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            Grafico.Legend.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Núm de días de servicio por País Cliente
        /// </summary>
        private void ServiciosPaisCliente()
        {
            // Unlike the other reports, this one adds an editable check box to each row and builds
            // a pie chart that is redrawn whenever a check box changes.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.ConsultaEmpresa nConsultaEmpresa = new Capa_Negocio.ConsultaEmpresa();
            // The active company's record is loaded only to read its COD_PAIS, which decides the
            // row left unchecked below.
            Capa_Negocio.Empresa eEmpresaActiva = nConsultaEmpresa.CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            // The check box editor is found again by name in RepositoryItems further down, so the
            // collection is cleared first and holds only the editors this report adds.
            GridDatos.RepositoryItems.Clear();
            // The selection column is added before the data columns, with its own position 0 and
            // width 20.
            Utiles.Utilidades.AnadirColumnaCheckBox(GridDatos, gvDatos, "CHK_SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), true, false, 0, 20);
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_PAIS", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESC_PAIS", Utiles.Utilidades.Traducir("tDescripcion"), 20, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "12", "12", 140, 10);
            // TOTAL is added with two extra flags that the other reports do not pass.
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            // CHK_SELECCIONADO is the only column left editable, so the counts cannot be changed
            // from the grid.
            Utiles.Utilidades.ColumnasEditables(gvDatos, new System.Collections.Generic.List<string> { "CHK_SELECCIONADO" });

            DataTable nDatosGrid = nEstadisticas.ServiciosPorPaisCliente_Grid(Convert.ToInt32(CboEjercicios.EditValue));
            // The query does not return the selection column, so it is added to the table here as
            // a bool before the table is bound.
            nDatosGrid.Columns.Add("CHK_SELECCIONADO", typeof(bool));
            foreach (DataRow row in nDatosGrid.Rows)
            {
                row["CHK_SELECCIONADO"] = true;
                // Every row starts checked. The active company's own country is unchecked only
                // when there is more than one row and the row has a country code. For example,
                // with ES, FR and PT and an active company in ES, only ES is unchecked. A table
                // holding only ES leaves it checked, so the pie is not empty.
                if (nDatosGrid.Rows.Count > 1 && row["COD_PAIS"] != DBNull.Value)
                {
                    if (eEmpresaActiva.COD_PAIS == Convert.ToString(row["COD_PAIS"]))
                    {
                        row["CHK_SELECCIONADO"] = false;
                    }
                }
            }
            // Accepting changes marks the default selections as unchanged rows before the table is
            // bound.
            nDatosGrid.AcceptChanges();
            GridDatos.DataSource = nDatosGrid;

            // The as cast yields null if the repository item under this name is not a
            // RepositoryItemCheckEdit, and the next line would then throw.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk = GridDatos.RepositoryItems["CHK_SELECCIONADO"] as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            // Each change to a check box triggers chk_CheckedChanged, which redraws the pie with
            // the new selection.
            chk.CheckedChanged += new EventHandler(chk_CheckedChanged);


            // The pie is built after the grid's DataSource is set, because
            // CargarGraficoServiciosPaisClientes reads the selection from that table.
            CargarGraficoServiciosPaisClientes();
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the active editor writes the clicked value into the DataRow. Without this,
            // the Select in CargarGraficoServiciosPaisClientes would still see the old value.
            GridDatos.FocusedView.CloseEditor();
            DataTable Datos = GridDatos.DataSource as DataTable;
            // The table bound to the grid is read back here so its edits can be accepted before
            // the chart reads it.
            Datos.AcceptChanges();

            // The pie is rebuilt from scratch, and the chart query runs again each time a box
            // changes.
            CargarGraficoServiciosPaisClientes();
        }

        private void CargarGraficoServiciosPaisClientes()
        {
            Grafico.Series.Clear();
            // A pie series replaces whatever series the previous report or the previous click left
            // in the chart.
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Pie);

            //Recuperamos los datos seleccionados del grid
            DataTable Datos = GridDatos.DataSource as DataTable;
            List<string> lSeleccionados = new List<string>();
            // The filter expression picks only the rows whose bool column is true. The result is a
            // list of the country codes to keep.
            DataRow[] rows = Datos.Select("CHK_SELECCIONADO = True");
            foreach (DataRow row in rows) lSeleccionados.Add(Convert.ToString(row["COD_PAIS"]));

            //Recuperamos los datos para el gráfico
            DataTable DatosGrid = new Capa_Negocio.Estadisticas().ServiciosPorPaisCliente_Grafico(Convert.ToInt32(CboEjercicios.EditValue));

            // Create a list to store rows that need to be removed
            List<DataRow> rowsToRemove = new List<DataRow>();
            // Iterate through the rows and mark the ones to be removed
            foreach (DataRow row in DatosGrid.Rows)
            {
                //Verificamos si el país del grafico está en la lista de seleccionados
                string COD_PAIS = Convert.ToString(row["COD_PAIS"]);
                // A chart row is dropped when its COD_PAIS is not among the checked codes. For
                // example, with FR and PT checked, a chart table with ES, FR and PT keeps only FR
                // and PT. Rows are collected first and removed in a second loop, because removing
                // from Rows while enumerating it throws. The chart query therefore needs a
                // COD_PAIS column besides ARGUMENTO and VALOR.
                if (!lSeleccionados.Contains(COD_PAIS)) rowsToRemove.Add(row);
            }
            // Remove the marked rows in a separate loop
            foreach (DataRow rowToRemove in rowsToRemove) DatosGrid.Rows.Remove(rowToRemove);

            // Accept changes on the DataTable
            DatosGrid.AcceptChanges();

            // Each slice is labelled with its argument and value, for example "FR: 12".
            serie.Label.PointOptions.Pattern = "{A}: {V}";
            // The filtered table is bound only after the unselected rows have been removed and the
            // changes accepted.
            serie.DataSource = DatosGrid;
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            // The legend is shown here, unlike the bar charts, so the slices can be matched to
            // their countries.
            Grafico.Legend.Visible = true;
        }

        #endregion

        #region ESTADISTICAS

        /// <summary>
        /// Rentabilidad por Servicio
        /// </summary>
        private void RentabilidadPorServicio()
        {
            //Creamos un nuevo formulario
            Frm_RendimientoServicio frm = new Frm_RendimientoServicio();
            // ShowDialog blocks until the profitability form is closed. This entry leaves the grid
            // and chart of this form as they were.
            frm.ShowDialog();
        }

        /// <summary>
        /// Expenses by family, built with the same sequence as the service amount reports, with
        /// amount columns and a single bar series.
        /// </summary>
        private void GastosPorFamilia()
        {
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_GASTO_FAMILIA", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            // The description column is given 150 where the other reports use 10.
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 150);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.GastosPorFamilia(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // The chart's ARGUMENTO and VALOR come from the family chart query, queried separately
            // from the grid with the same year.
            serie.DataSource = nEstadisticas.GastosPorFamilia_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            Grafico.Legend.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }



        /// <summary>
        /// Expenses by concept, identical to the family report except for the code column and the
        /// two queries it calls.
        /// </summary>
        private void GastosPorConcepto()
        {
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas nEstadisticas = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();

            //Creamos las columnas del Grid
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_GASTO_CONCEPTO", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            // As in the family report, the description column uses the wider value of 150.
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 150);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            //Añadimos los datos
            GridDatos.DataSource = nEstadisticas.GastosPorConcepto(Convert.ToInt32(CboEjercicios.EditValue));


            //Gráfico
            //Añadimos los datos
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utiles.Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // Bound through the concept chart query, with the same column names as every other bar
            // chart on this form.
            serie.DataSource = nEstadisticas.GastosPorConcepto_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(serie);

            Grafico.Legend.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }


        #endregion
    }
}
