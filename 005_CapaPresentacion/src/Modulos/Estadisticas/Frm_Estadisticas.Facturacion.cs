/*
 * Builds the billing statistics views of a statistics form. Most report methods fill the shared
 * grid view gvDatos with columns, bind GridDatos to a table from a fresh Capa_Negocio.Estadisticas
 * instance, and sometimes draw a single bar series on the shared chart Grafico. They read the year
 * from CboEjercicios and the company from CboEmpresas. Each report does its work between
 * Utilidades.MostrarWaitingForm and Utilidades.CerrarWaitingForm. The grid-only reports hide the
 * year selector, the chart-type selector and the chart, and dock the grid to fill the form. The
 * country report adds a tick-box column, and each change to a tick reloads the chart through
 * CargarGraficoFacturacionPaisClientes.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        #region GráficasComerciales
        /// <summary>
        /// Shows billing grouped by service type for the selected year and company, in a grid and a
        /// bar chart. The grid has twelve amount columns named "1" to "12" plus a TOTAL column. The
        /// grid and the chart come from two separate business-layer queries.
        /// </summary>
        private void FacturacionPorTipoDeServicio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);


            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();

            // The grid view is shared by every report, so its old columns are removed first.
            // Without this, columns from the previous report would stay next to the new ones. The
            // field names given here must match the column names of the table the query returns.
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);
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
            // Pins TOTAL to the right edge so it stays visible while the user scrolls across the
            // twelve amount columns.
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;
            // Convert.ToInt32 turns a null EditValue into 0. A non-numeric value throws before the
            // waiting form is closed.
            GridDatos.DataSource = oBD.FacturacionPorTipoServicio_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            // The chart keeps only this one series. Clearing first stops the series of the
            // previously shown report from piling up.
            Grafico.Series.Clear();
            Series serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart query is separate from the grid query. Its table must expose an ARGUMENTO
            // column for the bar labels and a VALOR column for the bar heights, as bound just
            // below.
            serie.DataSource = oBD.FacturacionPorTipoServicio_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            this.Grafico.Series.Add(serie);
            // With only one series the legend would add nothing, so it is hidden.
            Grafico.Legend.Visible = false;
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same layout and flow as the service-type report, but the rows are grouped by
        /// COD_CLIENTE_GRUPO and use the client-type grid and chart queries.
        /// </summary>
        private void FacturacionPorTipoCliente()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE_GRUPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;
            GridDatos.DataSource = oBD.FacturacionPorTipoCliente_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();
            Series serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = oBD.FacturacionPorTipoCliente_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            this.Grafico.Series.Add(serie);
            Grafico.Legend.Visible = false;
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same flow as the other yearly reports, with rows grouped by SERIE_AGRUPA and a wider
        /// description column (200). The blank line before the closing brace has no effect.
        /// </summary>
        private void FacturacionPorSerie()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "SERIE_AGRUPA", Utilidades.Traducir("tSerie"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;
            GridDatos.DataSource = oBD.FacturacionPorSerie_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();
            Series serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = oBD.FacturacionPorSerie_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            this.Grafico.Series.Add(serie);
            Grafico.Legend.Visible = false;
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();

        }

        /// <summary>
        /// Grid-only list of billing per client over a date range chosen in a modal dialog, rather
        /// than over the selected year. Turns off CalcularTotales and switches the form to the
        /// grid-only layout before asking for the range.
        /// </summary>
        private void FacturacionPorCliente()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            CalcularTotales = false;
            LblEjercicio.Visible = false;
            CboEjercicios.Visible = false;
            CboTipoGrafico.Visible = false;
            Grafico.Visible = false;
            GridDatos.Dock = DockStyle.Fill;

            // ShowDialog blocks until the dialog closes. Its DialogResult is not read; only the
            // two date boxes decide whether the report runs.
            Frm_Estadistica_IndicarPeriodo form = new Frm_Estadistica_IndicarPeriodo();
            form.ShowDialog();


            // If either date is empty, the method closes the waiting form and returns. The layout
            // changes above stay applied, and the grid keeps whatever columns and data it already
            // had.
            if (form.TxtFechaFin.Text.Length == 0 || form.TxtFechaIni.Text.Length == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tCliente"), 20, 10);
            Utilidades.AnadirColumna(gvDatos, "NUM_SERVICIOS", Utilidades.Traducir("tNumServicios"), 30, 100, true, true);
            // TOTAL is not pinned here, because this report has only four columns.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 40, 80);

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();
            // The DateTime values of the dialog's date editors are passed to the query, together
            // with the selected company.
            GridDatos.DataSource = oBD.FacturacionPorCliente(form.TxtFechaIni.DateTime, form.TxtFechaFin.DateTime, CboEmpresas.EditValue);
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Grid-only report of each client's billing across ten consecutive years ending with the
        /// current year, plus a TOTAL column. It does not depend on the selected year.
        /// </summary>
        private void FacturacionPorClienteEvolucion()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            LblEjercicio.Visible = false;
            CboEjercicios.Visible = false;
            CboTipoGrafico.Visible = false;
            Grafico.Visible = false;
            GridDatos.Dock = DockStyle.Fill;

            // Starts nine years back. If the current year is Y, the ten columns are named Y-9,
            // Y-8, …, Y. The table returned by FacturacionPorClienteEvolucion must use those year
            // numbers as column names, or the columns show empty.
            int ejercicio = DateTime.Today.Year - 9;
            // Running visible index. The code and name columns take 0 and 1, and the ten year
            // columns take 2 to 11, because each call post-increments the index.
            int desplazamiento = 0;
            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), desplazamiento++, 10);
            Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utilidades.Traducir("tCliente"), desplazamiento++, 10);

            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            ejercicio++;
            Utilidades.AnadirColumnaImporte(gvDatos, ejercicio.ToString(), ejercicio.ToString(), desplazamiento++, 80);
            // After this last increment ejercicio holds Y+1, which is not used again.
            ejercicio++;

            // Index 80 is far above 11, so TOTAL always lands after the year columns.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 80, 80);

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();
            GridDatos.DataSource = oBD.FacturacionPorClienteEvolucion(CboEmpresas.EditValue);
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Gráficas Contables
        /// <summary>
        /// Shows per-period totals of the selected year and company: amount sum, taxable base, VAT,
        /// exempt amount and total. It draws the same kind of single bar series from a separate
        /// chart query.
        /// </summary>
        private void FacturacionEjercicio()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "PERIODO", Utilidades.Traducir("tPeriodo"), 10, 80);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), 20, 200, true);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), 30, 200, true);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 40, 200, true);
            // Visible index 41 places the exempt column between VAT (40) and TOTAL (50) without
            // renumbering the others.
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL_EXENTO", Utilidades.Traducir("tExento"), 41, 200, true);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 50, 200, true);
            GridDatos.DataSource = oBD.FacturacionEjercicio(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();
            Series serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = oBD.FacturacionEjercicio_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
            this.Grafico.Series.Add(serie);
            Grafico.Legend.Visible = false;
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Grid-only report filtered only by company. Rows are keyed by FECHA, shown under the
        /// period caption, and have twelve amount columns named "1" to "12" with TOTAL pinned
        /// right. The selected year is hidden and not passed to the query.
        /// </summary>
        private void FacturacionEvolucion()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            LblEjercicio.Visible = false;
            CboEjercicios.Visible = false;
            CboTipoGrafico.Visible = false;
            Grafico.Visible = false;
            GridDatos.Dock = DockStyle.Fill;

            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();
            gvDatos.Columns.Clear();
            // The caption is tPeriodo, but the bound field is FECHA, so the query result must have
            // a FECHA column.
            Utilidades.AnadirColumna(gvDatos, "FECHA", Utilidades.Traducir("tPeriodo"), 10, 10);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;
            GridDatos.DataSource = oBD.FacturacionEvolucion(CboEmpresas.EditValue);
            this.CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();

        }

        /// <summary>
        /// Shows billing per client country for the selected year, with a tick box per row. The
        /// chart is loaded only after the table is bound, and it is reloaded whenever a tick
        /// changes.
        /// </summary>
        private void FacturacionPaisCliente()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // Loads the active company's record only to read its COD_PAIS, which the loop below
            // compares against each row.
            Empresa oEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            Capa_Negocio.Estadisticas oBD = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            // Repository editors are cleared together with the columns, so the lookup by name
            // "CHK_SELECCIONADO" further down finds the editor this call registers.
            GridDatos.RepositoryItems.Clear();

            Utilidades.AnadirColumnaCheckBox(GridDatos, gvDatos, "CHK_SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 0, 20);

            Utilidades.AnadirColumna(gvDatos, "COD_PAIS", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESC_PAIS", Utilidades.Traducir("tDescripcion"), 20, 10);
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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;
            // Only the tick-box column can be edited, so users cannot change the billing amounts
            // in the grid.
            Utilidades.ColumnasEditables(gvDatos, new List<string> { "CHK_SELECCIONADO" });
            // This query takes only the year. The selected company is not passed, and CboEmpresas
            // is left as it was.
            DataTable TablaFacturacionPais = oBD.FacturacionPorPaisCliente_Grid(Convert.ToInt32(CboEjercicios.EditValue));
            // The tick column is added after the data is loaded, so every row starts at DBNull
            // until the loop below sets it.
            TablaFacturacionPais.Columns.Add("CHK_SELECCIONADO", typeof(bool));

            foreach (DataRow dr in TablaFacturacionPais.Rows)
            {
                // The default is set before the country check, so even rows skipped by the checks
                // end up with a real boolean.
                dr["CHK_SELECCIONADO"] = true;
                // Every country starts ticked. The active company's own country is unticked only
                // when the new table has more than one row. Rows with no country code are not
                // compared and stay ticked.
                if (TablaFacturacionPais.Rows.Count > 1)
                {
                    // A DBNull country would convert to an empty string, so null codes are skipped
                    // rather than compared.
                    if (dr["COD_PAIS"] != DBNull.Value)
                    {
                        if (oEmpresa.COD_PAIS == Convert.ToString(dr["COD_PAIS"]))
                            dr["CHK_SELECCIONADO"] = false;
                    }
                }
            }

            // Commits the default tick values so the rows count as unchanged before the table is
            // shown.
            TablaFacturacionPais.AcceptChanges();
            GridDatos.DataSource = TablaFacturacionPais;

            // The editor is looked up by the same name as the column. The handler is attached
            // after the defaults are committed, so the initial ticks do not trigger chart reloads.
            RepositoryItemCheckEdit chk =
                (GridDatos.RepositoryItems["CHK_SELECCIONADO"] as RepositoryItemCheckEdit);
            chk.CheckedChanged += new EventHandler(chk_FacturacionPorPaisClienteCheckedChanged);
            // Runs after binding, so the chart loader sees the table with its default ticks
            // already in place.
            CargarGraficoFacturacionPaisClientes();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Runs on every tick change in the country report. The grid's bound table is read back and
        /// the chart is rebuilt from it.
        /// </summary>
        private void chk_FacturacionPorPaisClienteCheckedChanged(object sender, EventArgs e)
        {
            // Closing the editor posts the just-clicked value into the row. Without this, the
            // table would still hold the old tick when the chart is reloaded.
            GridDatos.FocusedView.CloseEditor();
            // The `as` cast yields the DataTable bound in FacturacionPaisCliente. The same
            // instance is used, so the ticked values are visible here.
            DataTable TablaFacturacionPais = (GridDatos.DataSource as DataTable);
            // Commits the new tick so the row is marked unchanged again, as it was after the
            // initial defaults.
            TablaFacturacionPais.AcceptChanges();
            CargarGraficoFacturacionPaisClientes();
        }
        #endregion
    }
}
