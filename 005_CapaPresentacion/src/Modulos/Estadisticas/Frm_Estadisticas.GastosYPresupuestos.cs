/*
 * Fills one shared grid (gvDatos bound through GridDatos) and one shared chart (Grafico) with a
 * yearly statistic, one method per statistic. Each method follows the same order: open the waiting
 * form, rebuild the grid columns from scratch, bind the grid to a business-layer query, replace
 * the chart series with one bar series from a matching _Grafico query, then close the waiting
 * form. Every query takes the year from CboEjercicios. The expense views add two company filters
 * in which "TODAS" becomes -1; the budget views pass CboEmpresas.EditValue unconverted, and the
 * supplier view filters by year only.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {

        #region Gastos Por Conductor
        /// <summary>
        /// Per-driver expense view: a driver code and name, one amount column for each month "1" to
        /// "12", and a TOTAL column. Rows come from GastosPorConductor, filtered by year and by
        /// both company combos.
        /// </summary>
        private void GastosPorConductor()
        {

            // The waiting form opened here is closed by CerrarWaitingForm as the method's last
            // step, so all loading and binding happens while it is shown.
            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // A new business object is created on each call and lives only inside this method, so
            // nothing it returns is cached between views.
            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            // Both company labels and both combos are made visible for this view, because emp1 and
            // emp2 below are read from CboEmpresas and CboEmpresas2.
            LbEmpresa.Text = Utiles.Utilidades.Traducir("tConductoresDeLaEmpresa");
            LbEmpresa.Visible = true;
            CboEmpresas.Visible = true;
            LbEmpresa2.Text = Utiles.Utilidades.Traducir("tGastosDeLaEmpresa");
            LbEmpresa2.Visible = true;
            CboEmpresas2.Visible = true;

            // Every view on this form reuses gvDatos, so the old columns must be cleared first;
            // otherwise the previous statistic's columns would stay next to the new ones.
            gvDatos.Columns.Clear();

            // The numeric third-from-last arguments rise by 10 across the calls (10, 20, then 30
            // to 140 for the months, 150 for TOTAL), keeping identity columns first, months in
            // order and TOTAL last.
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 20, 150);

            // The twelve month columns use their number as both name and header, untranslated, and
            // are created with AnadirColumnaImporte, unlike the budget views further down.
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

            // TOTAL gets a translated header and a last argument of 80 instead of the 10 used by
            // each month column.
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            // The indexer finds the column only because AnadirColumnaImporte created one named
            // "TOTAL" just above. FixedStyle.Right keeps it visible while scrolling across the
            // month columns.
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;


            // "TODAS" becomes -1 and any other value must convert to an int. For example,
            // EditValue 3 gives emp1 = 3. A null EditValue gives an empty string, so the else
            // branch runs and Convert.ToInt32(null) yields 0.
            int emp1 = Convert.ToString(CboEmpresas.EditValue) == "TODAS" ? -1 : Convert.ToInt32(CboEmpresas.EditValue);
            int emp2 = Convert.ToString(CboEmpresas2.EditValue) == "TODAS" ? -1 : Convert.ToInt32(CboEmpresas2.EditValue);
            // The same year, emp1 and emp2 are passed to the chart query below, so the grid and
            // the chart show the same selection.
            GridDatos.DataSource = oEstadisticas.GastosPorConductor(Convert.ToInt32(CboEjercicios.EditValue), emp1, emp2);

            //Mostramos los datos en el gráfico
            // Remove all series.
            Grafico.Series.Clear();
            // Only one series is created, named from the "tReal" key. The legend is hidden further
            // down, so the name does not appear in a legend.
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            oSerie1.DataSource = oEstadisticas.GastosPorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue), emp1, emp2);
            // The chart rows must expose ARGUMENTO and VALOR columns, and each row becomes one
            // bar. With ScaleType.Auto, the argument axis follows the data type of ARGUMENTO.
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            // With a single series, a legend would add nothing, so it is turned off.
            Grafico.Legend.Visible = false;

            // Closing here pairs with the MostrarWaitingForm call at the top of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Gastos Por Vehículo
        /// <summary>
        /// Per-vehicle expense view, built in the same order as the per-driver view but keyed by
        /// COD_VEHICULO. Its DESCRIPCION column is headed with the "tMatricula" key, and its data
        /// comes from GastosPorVehiculo and GastosPorVehiculo_Grafico.
        /// </summary>
        private void GastosPorVehiculo()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            // Only the first label's text differs from the driver view. The second label and both
            // combos are set the same way, because both company filters are read below.
            LbEmpresa.Text = Utiles.Utilidades.Traducir("tVehiculosDeLaEmpresa");
            LbEmpresa.Visible = true;
            CboEmpresas.Visible = true;
            LbEmpresa2.Text = Utiles.Utilidades.Traducir("tGastosDeLaEmpresa");
            LbEmpresa2.Visible = true;
            CboEmpresas2.Visible = true;

            // Clearing is needed here too, since the grid may still hold the columns of whichever
            // view ran before.
            gvDatos.Columns.Clear();

            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utiles.Utilidades.Traducir("tVehiculo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tMatricula"), 20, 150);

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
            // TOTAL is added right after month 12 with an order value of 150, then pinned to the
            // right.
            Utiles.Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The company selections are converted the same way as in the driver view: "TODAS"
            // gives -1 and any other value must be an integer.
            int emp1 = Convert.ToString(CboEmpresas.EditValue) == "TODAS" ? -1 : Convert.ToInt32(CboEmpresas.EditValue);
            int emp2 = Convert.ToString(CboEmpresas2.EditValue) == "TODAS" ? -1 : Convert.ToInt32(CboEmpresas2.EditValue);

            // The grid and the chart both receive the same year, emp1 and emp2, so the two stay
            // consistent.
            GridDatos.DataSource = oEstadisticas.GastosPorVehiculo(Convert.ToInt32(CboEjercicios.EditValue), emp1, emp2);

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart query must return the ARGUMENTO and VALOR fields that the next lines bind.
            oSerie1.DataSource = oEstadisticas.GastosPorVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue), emp1, emp2);
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // This closes the waiting form opened at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Gastos Por Proveedor
        /// <summary>
        /// Per-supplier expense view, filtered by year only. It does not change the visibility of
        /// any company label or combo, so they stay as the previously shown view left them.
        /// </summary>
        private void GastosPorProveedor()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            // The grid's columns are replaced completely before the supplier columns are added.
            gvDatos.Columns.Clear();

            // The code column uses the generic "tCodigo" header, and the NOMBRE column is headed
            // with the "tProveedor" key.
            Utiles.Utilidades.AnadirColumna(gvDatos, "COD_PROVEEDOR", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utiles.Utilidades.Traducir("tProveedor"), 20, 150);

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
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // Only the year is passed. Any value left in CboEmpresas or CboEmpresas2 has no effect
            // on this query.
            GridDatos.DataSource = oEstadisticas.GastosPorProveedor(Convert.ToInt32(CboEjercicios.EditValue));

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart query takes the same single year argument as the grid query.
            oSerie1.DataSource = oEstadisticas.GastosPorProveedor_Grafico(Convert.ToInt32(CboEjercicios.EditValue));
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // Pairs with the waiting form shown at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region PresupuestoEstadoFacturacion
        /// <summary>
        /// Budget view grouped by DESCRIPCION, with months "1" to "12" and a TOTAL. The company
        /// filter is CboEmpresas.EditValue, passed to EstadosPresupuesto as an object.
        /// </summary>
        private void PresupuestoEstado()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // Only CboEmpresas is made visible here. LbEmpresa, LbEmpresa2 and CboEmpresas2 are
            // left as they were.
            CboEmpresas.Visible = true;
            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            // DESCRIPCION takes order value 10 and width 150, and the month columns start at 30,
            // so no column uses 20 in this view.
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 10, 150);
            // The month columns here are added with AnadirColumna, not AnadirColumnaImporte as in
            // the expense views.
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
            // In the budget views, TOTAL is the only column that passes the two extra true
            // arguments.
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The raw EditValue is passed without the "TODAS" to -1 conversion used in the expense
            // views, so the business method receives whatever the combo holds.
            GridDatos.DataSource = oEstadisticas.EstadosPresupuesto(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart query gets the same year and raw company value as the grid query.
            oSerie1.DataSource = oEstadisticas.EstadosPresupuesto_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // Pairs with the waiting form shown at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region PresupuestoFormaContacto
        /// <summary>
        /// Budget view with a code and a description per row, plus months and TOTAL, filled from
        /// PresupuestoFormaContacto and its _Grafico companion.
        /// </summary>
        private void PresupuestoFormaContacto()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // As in the other budget views, only the first company combo is made visible.
            CboEmpresas.Visible = true;
            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            // CODIGO at 10 and DESCRIPCION at 20 fill the two slots before the month columns,
            // which start at 30.
            Utiles.Utilidades.AnadirColumna(gvDatos, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 150);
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
            // TOTAL again passes the two extra true flags and is pinned right on the next line.
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The year is converted to int, while the company value is passed as the combo's raw
            // object.
            GridDatos.DataSource = oEstadisticas.PresupuestoFormaContacto(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart is fed by the matching _Grafico query with identical arguments, so it
            // reflects the grid's filter.
            oSerie1.DataSource = oEstadisticas.PresupuestoFormaContacto_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // Pairs with the waiting form shown at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region PresupuestoClienteConocido
        /// <summary>
        /// Same layout as the contact-method budget view, CODIGO and DESCRIPCION followed by months
        /// and TOTAL, but the data comes from PresupuestoConocido.
        /// </summary>
        private void PresupuestoConocido()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // Only CboEmpresas is shown, since this view reads just that one filter.
            CboEmpresas.Visible = true;
            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            // Clearing the columns first keeps columns from the previous view out of this one.
            gvDatos.Columns.Clear();
            Utiles.Utilidades.AnadirColumna(gvDatos, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            Utiles.Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 150);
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
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The year and the raw company value are the only filters used.
            GridDatos.DataSource = oEstadisticas.PresupuestoConocido(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart must use the same arguments as the grid query above to match it.
            oSerie1.DataSource = oEstadisticas.PresupuestoConocido_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // Pairs with the waiting form shown at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region PresupuestoAtendidoPor
        /// <summary>
        /// Budget view keyed by CODIGO and NOMBRE rather than DESCRIPCION, filled from
        /// PresupuestoAtendidoPor and its _Grafico companion.
        /// </summary>
        private void PresupuestoAtendidoPor()
        {

            Utiles.Utilidades.MostrarWaitingForm(LblTitulo.Text);

            // Only the first company combo is made visible, matching the single company argument
            // passed below.
            CboEmpresas.Visible = true;
            Capa_Negocio.Estadisticas oEstadisticas = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utiles.Utilidades.AnadirColumna(gvDatos, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), 10, 10);
            // NOMBRE replaces the DESCRIPCION column used in the other budget views and is headed
            // with the "tNombre" key.
            Utiles.Utilidades.AnadirColumna(gvDatos, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 20, 150);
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
            Utiles.Utilidades.AnadirColumna(gvDatos, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 150, 80, true, true);
            gvDatos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The grid receives the year from CboEjercicios and the raw value of CboEmpresas.
            GridDatos.DataSource = oEstadisticas.PresupuestoAtendidoPor(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            //Mostramos los datos en el gráfico
            // Remove all series.  
            Grafico.Series.Clear();
            Series oSerie1 = new Series(Utiles.Utilidades.Traducir("tReal"), ViewType.Bar);
            // The chart series binds ARGUMENTO and VALOR from this query, in the same way as every
            // other view in this form.
            oSerie1.DataSource = oEstadisticas.PresupuestoAtendidoPor_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            oSerie1.ArgumentScaleType = ScaleType.Auto;
            oSerie1.ArgumentDataMember = "ARGUMENTO";
            oSerie1.ValueScaleType = ScaleType.Numerical;
            oSerie1.ValueDataMembers.AddRange(new string[] { "VALOR" });
            Grafico.Series.Add(oSerie1);
            Grafico.Legend.Visible = false;

            // Pairs with the waiting form shown at the start of the method.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        #endregion
    }
}
