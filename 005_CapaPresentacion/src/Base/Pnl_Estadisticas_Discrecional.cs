/*
 * Loads and shows a strip of service-count statistics: a step-line chart comparing the days around
 * today with the same days a year earlier, plus a side panel with month and filter-period totals
 * and the year-on-year change. MostrarGrafica copies the filters from FrmFiltro, which must be
 * assigned first, then CargarDatosEstadisticas starts a chain of two BackgroundWorkers. The chart
 * worker runs first, and its completion handler starts the panel worker, so the two queries never
 * overlap. Both workers read the shared FiltroEstadisticas snapshot, and each passes results back
 * to the UI thread through Invoke or its completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Microsoft.Win32;
using System.Data;
using System.Drawing;

using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Services;

namespace Capa_Presentacion.Base
{
    public partial class Pnl_Estadisticas_Discrecional : UserControl
    {
        #region Variables

        /// <summary>
        /// Snapshot of the filter form's filters, rebuilt on every MostrarGrafica call and passed
        /// to every query made by both workers.
        /// </summary>
        private Dictionary<string, object> FiltroEstadisticas = new Dictionary<string, object>();

        /// <summary>
        /// Expanded height, the same 164 the designer gives the control; SizeChanged compares
        /// Height against it to pick the button image.
        /// </summary>
        private int MaxHeight = 164;
        private int MinHeight = 20;

        #endregion Variables

        public Pnl_Estadisticas_Discrecional()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Toggles between hiding and showing, so each click also stores the new state in the saved
        /// settings.
        /// </summary>
        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            if (Visible)
                OcultarGrafica();
            else
                MostrarGrafica();
        }

        /// <summary>
        /// Image 0 (keyed navigate_up.png) is used only at exactly MaxHeight; any other height,
        /// smaller or larger, gets image 1.
        /// </summary>
        private void Pnl_Estadisticas_Discrecional_SizeChanged(object sender, EventArgs e)
        {
            if(Height == MaxHeight)
                BtnCerrar.Image = ImgMostrarOcultar.Images[0];
            else
                BtnCerrar.Image = ImgMostrarOcultar.Images[1];
        }

        #endregion Eventos

        #region Metodos

        public void MostrarGrafica()
        {
            // The loading picture for the side panel is turned on here and stays on until the
            // panel worker's completion handler turns it off.
            Visible = true;

            loadingPanelNumServicios.Visible = true;
            PnlComparativa.Visible = true;
            labelControl5.Visible = true;
            ChartNumServicios.Visible = true;

            // The visibility choice is written to the LogIn settings and saved at once, on both
            // show and hide.
            Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_DISCRECIONALES = true;
            Capa_Presentacion.Inicio.LogIn.Default.Save();

            // ToDictionary builds a new dictionary, so the defaults added below go into this copy
            // and not into FrmFiltro.Filtros.
            FiltroEstadisticas = FrmFiltro.Filtros.ToDictionary(x => x.Key, x => x.Value);
            // When the filter form has no BAnulado entry, 0 is added as a text filter through
            // AsignarFiltro; an existing entry is left unchanged.
            if(!FiltroEstadisticas.ContainsKey("BAnulado"))
                Utilidades.AsignarFiltro(FiltroEstadisticas, Utilidades.AsignarFiltrosTipo.Texto, "BAnulado", 0);

            if(!FiltroEstadisticas.ContainsKey("BServicioInterno"))
                Utilidades.AsignarFiltro(FiltroEstadisticas, Utilidades.AsignarFiltrosTipo.Texto, "BServicioInterno", 0);

            // Must run after the filters are copied, because both workers read FiltroEstadisticas.
            CargarDatosEstadisticas();
        }

        public void OcultarGrafica()
        {
            // Only hides controls and saves the setting; running workers are not stopped and may
            // still update the controls when they finish.
            Visible = false;
            PnlComparativa.Visible = false;
            labelControl5.Visible = false;
            ChartNumServicios.Visible = false;
            Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_DISCRECIONALES = false;
            Capa_Presentacion.Inicio.LogIn.Default.Save();
        }

        public void CargarDatosEstadisticas()
        {
            // The loading image is docked to fill the control and the chart is hidden until
            // bwNumServicios_RunWorkerCompleted swaps them back.
            loadingNumServicios.Dock = DockStyle.Fill;
            loadingNumServicios.Visible = true;
            ChartNumServicios.Visible = false;

            // A new worker is created on each call. Its completion handler starts the second,
            // panel worker.
            BackgroundWorker bwNumServicios = new BackgroundWorker();
            bwNumServicios.DoWork += bwNumServicios_DoWork;
            bwNumServicios.RunWorkerCompleted += bwNumServicios_RunWorkerCompleted;

            bwNumServicios.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread and reads the dictionary built by bwPanelNumServicios_DoWork; the
        /// key names here must match the ones added there.
        /// </summary>
        private void bwPanelNumServicios_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If the worker caught an exception, Result is null, so the first lookup throws
                // and control goes to the catch below.
                Dictionary<string, object> dts = e.Result as Dictionary<string, object>;

                #region Obtenemos las fechas

                DateTime fechaIni = Convert.ToDateTime(dts["FECHA_INI"]);
                DateTime fechaFin = Convert.ToDateTime(dts["FECHA_FIN"]);
                DateTime fechaIniAnterior = Convert.ToDateTime(dts["FECHA_INI_ANTERIOR"]);
                DateTime fechaFinAnterior = Convert.ToDateTime(dts["FECHA_FIN_ANTERIOR"]);

                DateTime fechaFiltroIni = Convert.ToDateTime(dts["FECHA_FILTRO_INI"]);
                DateTime fechaFiltroFin = Convert.ToDateTime(dts["FECHA_FILTRO_FIN"]);
                DateTime fechaFiltroIniAnterior = Convert.ToDateTime(dts["FECHA_FILTRO_INI_ANTERIOR"]);
                DateTime fechaFiltroFinAnterior = Convert.ToDateTime(dts["FECHA_FILTRO_FIN_ANTERIOR"]);
                #endregion Obtenemos las fechas

                #region Numero de servicios
                decimal numServicios = Convert.ToDecimal(dts["NUM_SERVICIOS"]);
                decimal numServiciosAnterior = Convert.ToDecimal(dts["NUM_SERVICIOS_ANTERIOR"]);

                LblPorDiferencia.Visible = true;

                LblMesActual.Text = Utilidades.MesToStringUI(fechaIni) + " " + fechaIni.Year.ToString();
                LblMesAnyAnterior.Text = Utilidades.MesToStringUI(fechaIniAnterior) + " " + fechaIniAnterior.Year.ToString();

                LblNumServiciosMesActual.Text = Utilidades.NumeroSeparadorDeMillares(numServicios);
                LblNumServiciosAnyMesAnterior.Text = Utilidades.NumeroSeparadorDeMillares(numServiciosAnterior);


                LblFiltro.Text = Utilidades.FechaToString(fechaFiltroIni) + " - " + Utilidades.FechaToString(fechaFiltroFin);
                LblFiltroAnterior.Text = Utilidades.FechaToString(fechaFiltroIniAnterior) + " - " + Utilidades.FechaToString(fechaFiltroFinAnterior);

                LblNumServiciosFiltro.Text = Utilidades.NumeroSeparadorDeMillares(Convert.ToDecimal(dts["NUM_SERVICIOS_FILTRO"]));
                LblNumServiciosFiltroAnterior.Text = Utilidades.NumeroSeparadorDeMillares(Convert.ToDecimal(dts["NUM_SERVICIOS_FILTRO_ANTERIOR"]));

                decimal diferencia = (numServicios - numServiciosAnterior);
                // Example: 110 services now against 100 a year ago gives a difference of 10, 10 /
                // 100 * 100 = 10, and the label shows 10 inside brackets with a percent sign. When
                // the earlier count is 0, the decimal division throws and the catch hides the
                // label.
                decimal porDiferencia = Convert.ToDecimal(diferencia / numServiciosAnterior) * 100;

                LblPorDiferencia.Text = "(" + Utilidades.ImporteToString(porDiferencia) + "%)";

                // A value of exactly 0 counts as growth and gets the green colour.
                if (porDiferencia < 0)
                    LblPorDiferencia.ForeColor = Color.Crimson;
                else
                    LblPorDiferencia.ForeColor = Color.FromArgb(125, 186, 0);


                LblPorDiferencia.ToolTip = Utilidades.Traducir("tCrecimientoRespectoMesAnoAnterior").Replace("%MES%", Utilidades.MesToStringUI(fechaIni));

                LblNumServiciosMesActual.ToolTip = Utilidades.Traducir("tServiciosMes").Replace("%MES%", Utilidades.MesToStringUI(fechaIni)) + " " + fechaIni.Year.ToString();
                // Uses the current month's name with the previous year; the comparison is always
                // the same calendar month.
                LblNumServiciosAnyMesAnterior.ToolTip = Utilidades.Traducir("tServiciosMes").Replace("%MES%", Utilidades.MesToStringUI(fechaIni)) + " " + fechaIniAnterior.Year.ToString();

                LblNumServiciosFiltro.ToolTip = Utilidades.Traducir("tNumeroDeServiciosEnElPeriodo") + " " + LblFiltro.Text;
                LblNumServiciosFiltroAnterior.ToolTip = Utilidades.Traducir("tNumeroDeServiciosEnElPeriodo") + " " + LblFiltroAnterior.Text;


                #endregion Numero de servicios 
            }
            catch(Exception ex)
            {
                // Any failure in the block leaves a grey, hidden placeholder, not a partly updated
                // percentage.
                LblPorDiferencia.Text = "(--%)";
                LblPorDiferencia.Visible = false;
                LblPorDiferencia.ForeColor = System.Drawing.Color.Gray;
            }
            finally
            {
                // Runs on success and failure alike, so the loading picture is always hidden when
                // the worker ends.
                loadingPanelNumServicios.Visible = false;
            }


        }

        /// <summary>
        /// Runs on a background thread and returns all dates and counts in one dictionary through
        /// e.Result.
        /// </summary>
        private void bwPanelNumServicios_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dictionary<string, object> dts = new Dictionary<string, object>();
                ConsultaServicioDiscrecional negocio = new ConsultaServicioDiscrecional();

                #region Obtenemos las fechas

                // Example: if today is 2017-03-10, the month range is 2017-03-01 to 2017-03-31,
                // and the AddYears calls below give 2016-03-01 to 2016-03-31.
                DateTime fechaIni = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                DateTime fechaFin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
                dts.Add("FECHA_INI", fechaIni);
                dts.Add("FECHA_FIN", fechaFin);

                DateTime fechaIniAnterior = fechaIni.AddYears(-1);
                DateTime fechaFinAnterior = fechaFin.AddYears(-1);
                dts.Add("FECHA_INI_ANTERIOR", fechaIniAnterior);
                dts.Add("FECHA_FIN_ANTERIOR", fechaFinAnterior);

                DateTime fechaFiltroIni = DateTime.Today, fechaFiltroFin = DateTime.Today;
                // An empty start-date box falls back to 1 January of the current year, and an
                // empty end-date box falls back to 31 December.
                if (FrmFiltro.TxtFechaIni.Text.Length > 0)
                    fechaFiltroIni = FrmFiltro.TxtFechaIni.DateTime;
                else
                    fechaFiltroIni = new DateTime(DateTime.Today.Year, 1, 1);

                if (FrmFiltro.TxtFechaFin.Text.Length > 0)
                    fechaFiltroFin = FrmFiltro.TxtFechaFin.DateTime;
                else
                    fechaFiltroFin = new DateTime(DateTime.Today.Year, 12, 31);

                dts.Add("FECHA_FILTRO_INI", fechaFiltroIni);
                dts.Add("FECHA_FILTRO_FIN", fechaFiltroFin);

                DateTime fechaFiltroIniAnterior = fechaFiltroIni.AddYears(-1);
                DateTime fechaFiltroFinAnterior = fechaFiltroFin.AddYears(-1);

                dts.Add("FECHA_FILTRO_INI_ANTERIOR", fechaFiltroIniAnterior);
                dts.Add("FECHA_FILTRO_FIN_ANTERIOR", fechaFiltroFinAnterior);

                #endregion Obtenemos las fechas

                #region Obtenemos los datos de numero de servicios
                // One query returns all four totals: the current month, the same month last year,
                // the filter period and the filter period a year earlier.
                DataTable dtNumServicios = negocio.PanelEstadisticas_NumServicios(fechaIni, fechaFin, fechaIniAnterior, fechaFinAnterior, fechaFiltroIni, fechaFiltroFin, fechaFiltroIniAnterior, fechaFiltroFinAnterior, FiltroEstadisticas);

                int numServicios = 0;
                int numServiciosAnterior = 0;
                int numServiciosFiltro = 0;
                int numServiciosFiltroAnterior = 0;
                // With no rows, or DBNull in a column, the count stays 0, so the dictionary always
                // holds all four keys.
                if (dtNumServicios.Rows.Count > 0)
                {
                    numServicios = dtNumServicios.Rows[0]["NUM_SERVICIOS"] != DBNull.Value ? Convert.ToInt32(dtNumServicios.Rows[0]["NUM_SERVICIOS"]) : 0;
                    numServiciosAnterior = dtNumServicios.Rows[0]["NUM_SERVICIOS_ANTERIOR"] != DBNull.Value ? Convert.ToInt32(dtNumServicios.Rows[0]["NUM_SERVICIOS_ANTERIOR"]) : 0;

                    numServiciosFiltro = dtNumServicios.Rows[0]["NUM_SERVICIOS_FILTRO"] != DBNull.Value ? Convert.ToInt32(dtNumServicios.Rows[0]["NUM_SERVICIOS_FILTRO"]) : 0;
                    numServiciosFiltroAnterior = dtNumServicios.Rows[0]["NUM_SERVICIOS_FILTRO_ANTERIOR"] != DBNull.Value ? Convert.ToInt32(dtNumServicios.Rows[0]["NUM_SERVICIOS_FILTRO_ANTERIOR"]) : 0;
                }

                dts.Add("NUM_SERVICIOS", numServicios);
                dts.Add("NUM_SERVICIOS_ANTERIOR", numServiciosAnterior);

                dts.Add("NUM_SERVICIOS_FILTRO", numServiciosFiltro);
                dts.Add("NUM_SERVICIOS_FILTRO_ANTERIOR", numServiciosFiltroAnterior);

                #endregion Obtenemos los datos de numero de servicios

                // Set only when every step succeeds; a caught exception leaves Result null.
                e.Result = dts;
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the chart and then starts the panel worker, so the panel query begins only after
        /// the chart data has loaded; it starts even if the first try block fails.
        /// </summary>
        private void bwNumServicios_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                loadingNumServicios.Visible = false;
                ChartNumServicios.Visible = true;
            }
            catch (Exception ex)
            {
                
            }

            BackgroundWorker bwNumServicios = new BackgroundWorker();

            bwNumServicios.DoWork += bwPanelNumServicios_DoWork;
            bwNumServicios.RunWorkerCompleted += bwPanelNumServicios_RunWorkerCompleted;

            loadingPanelNumServicios.Dock = DockStyle.Fill;
            loadingPanelNumServicios.Visible = true;
            bwNumServicios.RunWorkerAsync();
        }

        private void bwNumServicios_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

            
            // DoWork runs off the UI thread, so the chart's series are cleared through Invoke.
            Invoke((MethodInvoker)(() => ChartNumServicios.Series.Clear()));

            ConsultaServicioDiscrecional negocio = new ConsultaServicioDiscrecional();

            // The window covers 15 days on each side of today. Example: on 2017-01-05 it runs from
            // 2016-12-21 to 2017-01-20, so this series is named 2016 and the one a year earlier is
            // named 2015.
            DateTime fechaIni = DateTime.Today.AddDays(-15);
            DateTime fechaFin = DateTime.Today.AddDays(15);

            DataTable dtDatos = negocio.PanelEstadisticas_GraficoNumServicios(fechaIni, fechaFin, FiltroEstadisticas);

            Series seriesActual = new Series(fechaIni.Year.ToString(), ViewType.StepLine);
            seriesActual.DataSource = dtDatos;
            // Qualitative arguments treat each FECHA_SALIDA value as a separate label, not as a
            // date on a time scale.
            seriesActual.ArgumentScaleType = ScaleType.Qualitative;
            seriesActual.ArgumentDataMember = "FECHA_SALIDA";
            seriesActual.ValueScaleType = ScaleType.Numerical;
            seriesActual.ValueDataMembers.AddRange(new string[] { "NUM_SERVICIOS" });

            // Moves the same window back one year; this second series reuses the same filters and
            // query.
            fechaIni = fechaIni.AddYears(-1);
            fechaFin = fechaFin.AddYears(-1);
            DataTable dtDatosAny = negocio.PanelEstadisticas_GraficoNumServicios(fechaIni, fechaFin, FiltroEstadisticas);

            

            Series seriesAnyAnterior = new Series(fechaIni.Year.ToString(), ViewType.StepLine);
            seriesAnyAnterior.DataSource = dtDatosAny;
            seriesAnyAnterior.ArgumentScaleType = ScaleType.Qualitative;
            seriesAnyAnterior.ArgumentDataMember = "FECHA_SALIDA";
            seriesAnyAnterior.ValueScaleType = ScaleType.Numerical;
            seriesAnyAnterior.ValueDataMembers.AddRange(new string[] { "NUM_SERVICIOS" });

            // Series are built on the worker thread but added to the chart through Invoke.
            Invoke((MethodInvoker)delegate
            {
            ChartNumServicios.Series.Add(seriesActual);
            ChartNumServicios.Series.Add(seriesAnyAnterior);

            // Turning off AutoGrid and setting GridSpacing to 1 makes every day's label appear on
            // the X axis.
            ChartNumServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ((XYDiagram)ChartNumServicios.Diagram).AxisX.QualitativeScaleOptions.AutoGrid = false;
            ((XYDiagram)ChartNumServicios.Diagram).AxisX.QualitativeScaleOptions.GridSpacing = 1;
            });

            }
            catch (Exception ex)
            {

            }
        }

        #endregion Metodos
    }
}
