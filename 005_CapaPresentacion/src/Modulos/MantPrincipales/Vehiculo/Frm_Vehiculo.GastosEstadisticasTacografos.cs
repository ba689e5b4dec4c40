/*
 * Drives four tabs of the vehicle form: a monthly average-consumption chart plus a refuelling
 * grid, an expenses grid, statistics line charts, and a tachograph grid filtered by year. All of
 * it is scoped to the vehicle in _codVehiculo. Adding or editing a record follows one pattern in
 * each grid: open a modal dialog, reload the grid from the business layer once the dialog closes,
 * then focus the affected record through LocateByValue on its key column. The statistics handlers
 * rebuild the single series of chartControl1 on every click; the consumption chart replaces the
 * series and title of ChartGraficoRepostajes.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Gastos;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {

        #region Mapa_Repostajes

        /// <summary>
        /// Plots one point per month of the chosen year, taken from CboAnosRepostajes or the
        /// current year when nothing is selected. Each point is the mean of the CONSUMO values of
        /// that month's rows. A month with no rows is plotted as 0 rather than left out, so the
        /// line always has twelve points.
        /// </summary>
        private void CargarGraficoMediaDeConsumo()
        {
            
            // Obtener año a procesar
            int anyo = CboAnosRepostajes.SelectedIndex == -1 ? DateTime.Today.Year : Convert.ToInt32(CboAnosRepostajes.EditValue);

         
            // The range covers the whole calendar year and is passed to the stored query together
            // with the vehicle code.
            DateTime fechaIni = new DateTime(anyo, 1, 1);
            DateTime fechaFin = new DateTime(anyo, 12, 31);

            var dtMediaConsumo = new ConsultaVehiculoRepostaje().StoredMediasDeConsumo(fechaIni, fechaFin, _codVehiculo);

            // The count works out to (0 * 12) + 12 - 1 + 1 = 12, so Range(0, 12) yields 1 Jan, 1
            // Feb … 1 Dec of anyo, which is the full month axis.
            var mesesSpan = Enumerable.Range(0, (fechaFin.Year - fechaIni.Year) * 12 + fechaFin.Month - fechaIni.Month + 1)
                .Select(m => new DateTime(fechaIni.Year, fechaIni.Month, 1).AddMonths(m));

            // Left outer join on the MesToStringUI label, so rows match by month whatever their
            // day. DefaultIfEmpty gives null for an empty month, and null averages as 0. Example:
            // March rows 7.5 and 8.5 give 8.0, and April with no rows gives 0. GroupJoin,
            // SelectMany and GroupBy keep the order of first appearance, so the output stays in
            // calendar order. The query is lazy and only runs in the foreach below.
            IEnumerable<(string Fecha, decimal Media)> mediasMensuales = mesesSpan
                .GroupJoin(dtMediaConsumo.AsEnumerable(),
                     fecha => fecha.MesToStringUI(),
                     fila => fila.Field<DateTime>("FECHA").MesToStringUI(),
                     (fecha, grupo) => new { fecha, grupo })
                .SelectMany(
                    a => a.grupo.DefaultIfEmpty(),
                    (a, g) => new { a.fecha, Fila = g })
                .GroupBy(a => a.fecha.MesToStringUI(), a => a.Fila)
                .Select(g => (
                    Fecha: g.Key,
                    Media: g.Average(x => x?.Field<decimal>("CONSUMO") ?? 0)
                ));

            // Intermediate table with a string month label and a decimal mean, which the chart
            // loop then reads row by row.
            DataTable dt = new DataTable();
            dt.Columns.Add("FECHA", typeof(string));
            dt.Columns.Add("MEDIA", typeof(decimal));
            foreach (var item in mediasMensuales)
            {

                // Enumerating mediasMensuales here is what actually runs the join against
                // dtMediaConsumo.
                dt.Rows.Add(item.Fecha, item.Media);
            }


            // Se añade la gráfica
            // Lo primero es limpiar lo que hubiera
            ChartGraficoRepostajes.Series.Clear();
            // Se crea la serieAux con el gráfico que se desea
            Series serieAux = new Series(Utilidades.Traducir("tMediaConsumo"), ViewType.Line);

            // Each row becomes a qualitative point with the label as argument and the mean as its
            // only value, in the order the rows were added.
            foreach (DataRow row in dt.Rows)
            {
                string fecha = Convert.ToString(row["FECHA"]);
                decimal media = Convert.ToDecimal(row["MEDIA"]);
                serieAux.Points.Add((new SeriesPoint(fecha, new object[] { media })));
            }
            // The tooltip shows the value with two decimals, e.g. 8.0 is shown as 8.00.
            serieAux.ToolTipPointPattern = "{V:N2}";

            // Se añade la serie al gráfico
            ChartGraficoRepostajes.Series.Add(serieAux);
            // There is only one series, so the legend is turned off.
            ChartGraficoRepostajes.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            // Establecemos el orden cronológico correcto
            ((XYDiagram)ChartGraficoRepostajes.Diagram).AxisX.QualitativeScaleOptions.AutoGrid = false;
            ChartGraficoRepostajes.AutoLayout = false;

            // Le ponemos el título a la gráfica
            ChartGraficoRepostajes.Titles.Clear();
            // Titles are cleared just above, so repeated calls leave exactly one title, which uses
            // the same translated text as the series name.
            ChartGraficoRepostajes.Titles.Add(new ChartTitle
            {
                Text = Utilidades.Traducir("tMediaConsumo") ,
                Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Regular)
            });
        }

        /// <summary>
        /// Flips each button's Enabled flag on its own. If one starts enabled and the other
        /// disabled, they swap; if both start equal, both change together.
        /// </summary>
        private void ToggleBotonesGraficosRepostajes()
        {
            BtCargarGraficoLitros.Enabled = !BtCargarGraficoLitros.Enabled;
            BtCargarGraficoMediasConsumo.Enabled = !BtCargarGraficoMediasConsumo.Enabled;
        }

        /// <summary>
        /// Opens the refuelling dialog for this vehicle. Whatever the dialog result, it reloads the
        /// grid and focuses the id returned by ConsultaVehiculoRepostaje.RecuperaId for the
        /// vehicle.
        /// </summary>
        private void BtNuevoRepostaje_Click(object sender, EventArgs e)
        {
            Frm_VehiculoRepostaje frm_VehiculoRepostaje = new Frm_VehiculoRepostaje();
            frm_VehiculoRepostaje.iCodVehiculo = _codVehiculo;
            frm_VehiculoRepostaje.ShowDialog();
            CargarDatosRepostajes(_codVehiculo);
            PosicionarRepostaje(new ConsultaVehiculoRepostaje().RecuperaId(_codVehiculo));
        }

        private void BtModificarRepostaje_Click(object sender, EventArgs e)
        {
            AbrirFichaRepostaje();
        }

        private void GridRepostajes_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaRepostaje();
        }

        /// <summary>
        /// Uses only the first selected row and skips the auto-filter row. The record is deleted by
        /// the pair COD_VEHICULO and ID_REGISTRO after a Yes answer. The grid is reloaded even when
        /// nothing was deleted.
        /// </summary>
        private void BtEliminarRepostaje_Click(object sender, EventArgs e)
        {
            int[] row = gvConsultaRepostajes.GetSelectedRows();
            if (row.Length > 0 && row[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string mensaje1 = Capa_Presentacion.Utiles.Utilidades.Traducir("MAtencion");
                string mensaje = Capa_Presentacion.Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, mensaje1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // The direct cast needs ID_REGISTRO to be a boxed int in the grid's data
                    // source.
                    int idRegistro = (int)gvConsultaRepostajes.GetRowCellValue(row[0], "ID_REGISTRO");

                    VehiculoRepostaje repostaje = new VehiculoRepostaje();
                    repostaje.COD_VEHICULO = _codVehiculo;
                    repostaje.ID_REGISTRO = idRegistro;
                    repostaje.Delete();
                }
            }
            CargarDatosRepostajes(_codVehiculo);
        }

        /// <summary>
        /// Shared by the modify button and the grid double-click. It opens the selected record in
        /// the dialog, then reloads and refocuses it by the same ID_REGISTRO.
        /// </summary>
        private void AbrirFichaRepostaje()
        {
            int[] row = gvConsultaRepostajes.GetSelectedRows();

            if (row.Length > 0 && row[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int idRegistro = (int)gvConsultaRepostajes.GetRowCellValue(row[0], "ID_REGISTRO");

              
                Frm_VehiculoRepostaje frm_VehiculoRepostaje = new Frm_VehiculoRepostaje(_codVehiculo, idRegistro);
                frm_VehiculoRepostaje.ShowDialog();
                CargarDatosRepostajes(_codVehiculo);
                PosicionarRepostaje(idRegistro);
            }
        }
        /// <summary>
        /// LocateByValue returns InvalidRowHandle when the id is not in the reloaded data; focus is
        /// then left unchanged.
        /// </summary>
        private void PosicionarRepostaje(int IdRegistro)
        {
            int rowHandle = gvConsultaRepostajes.LocateByValue("ID_REGISTRO", IdRegistro);

            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvConsultaRepostajes.FocusedRowHandle = rowHandle;
                gvConsultaRepostajes.Focus();
            }
        }

        #endregion


        #region Pestaña_Gastos

        /// <summary>
        /// Columns must be built before the data is bound, because AnadirColumnasGastos clears
        /// gvGastos.Columns.
        /// </summary>
        private void PestanaGastos()
        {
            AnadirColumnasGastos();
            CargarDatosGastos();
        }

        private void AnadirColumnasGastos()
        {
            // indice is post-incremented on each call, giving the eight columns positions 0 to 7
            // in the order written.
            int indice = 0;
            gvGastos.Columns.Clear();
            Utilidades.AnadirColumna(gvGastos, "COD_GASTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), indice++, 20);
            Utilidades.AnadirColumna(gvGastos, "CONCEPTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tConcepto"), indice++, 150);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA_GASTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), indice++, 50);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), indice++, 100);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFechaFactura"), indice++, 50);
            Utilidades.AnadirColumna(gvGastos, "FACTURA_NUM", Capa_Presentacion.Utiles.Utilidades.Traducir("tFactura"), indice++, 100);
            // COD_EMPRESA is added because AbrirFichaGasto and EliminarGasto read it from the
            // selected row to form the key of the expense.
            Utilidades.AnadirColumna(gvGastos, "COD_EMPRESA", Capa_Presentacion.Utiles.Utilidades.Traducir("tLiteralVacio"), indice++, 20, false);
            Utilidades.AnadirColumna(gvGastos, "NOMBRE_EMPRESA", Capa_Presentacion.Utiles.Utilidades.Traducir("tEmpresa"), indice++, 150);
        }

        /// <summary>
        /// Any exception from the query is caught, so the assignment is skipped and the grid keeps
        /// whatever DataSource it had before.
        /// </summary>
        private void CargarDatosGastos()
        {
            try
            {
                GridGastos.DataSource = new ConsultaGasto().ConsultaGastosGridVehiculo(_codVehiculo);
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// The dialog opens only if ValidarFormularios.ValidarForm accepts the form for the listed
        /// panel name, here just TxtCodigo. Afterwards the grid reloads and focuses frm.COD_GASTO
        /// as read from the dialog after it closes.
        /// </summary>
        private void NuevoGasto()
        {
            // Se realizan las validaciones necesarias;
            List<string> lstPanelesAValidar = new List<string>();
            lstPanelesAValidar.Add(TxtCodigo.Name.ToString());

            if (ValidarFormularios.ValidarForm(this, lstPanelesAValidar.ToArray()) == true)
            {
                Frm_Gasto frm = new Frm_Gasto();
                frm.IndicarVehiculo(_codVehiculo);
                frm.ShowDialog();
                CargarDatosGastos();
                GridGatos_PosicionaRegistro(frm.COD_GASTO);
            }
        }

        /// <summary>
        /// Unlike the refuelling grid, this acts only when exactly one row is selected. The expense
        /// is identified by the pair COD_GASTO and COD_EMPRESA, and the grid is refocused by the
        /// dialog's COD_GASTO once it closes.
        /// </summary>
        private void AbrirFichaGasto()
        {
            int[] row = gvGastos.GetSelectedRows();
            if (row.Length == 1)
            {
                if (row[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int codGasto = Convert.ToInt32(gvGastos.GetRowCellValue(row[0], "COD_GASTO"));
                    int codEmpresa = Convert.ToInt32(gvGastos.GetRowCellValue(row[0], "COD_EMPRESA"));

                    Frm_Gasto frm = new Frm_Gasto(codGasto, codEmpresa);
                    frm.ShowDialog();
                    CargarDatosGastos();
                    GridGatos_PosicionaRegistro(frm.COD_GASTO);
                }
            }
        }

        /// <summary>
        /// Deletes the expense keyed by COD_GASTO and COD_EMPRESA, after the same single-row and
        /// auto-filter checks and a Yes confirmation, then reloads the grid.
        /// </summary>
        private void EliminarGasto()
        {
            int[] row = gvGastos.GetSelectedRows();
            if (row.Length == 1)
            {
                if (row[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    string mensaje1 = Capa_Presentacion.Utiles.Utilidades.Traducir("MAtencion");
                    string mensaje = Capa_Presentacion.Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, mensaje1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        int codGasto = Convert.ToInt32(gvGastos.GetRowCellValue(row[0], "COD_GASTO"));
                        int codEmpresa = Convert.ToInt32(gvGastos.GetRowCellValue(row[0], "COD_EMPRESA"));
                        Gasto gasto = new Gasto();
                        gasto.COD_GASTO = codGasto;
                        gasto.COD_EMPRESA = codEmpresa;
                        gasto.Delete();
                        CargarDatosGastos();

                        // Focus goes back to the same row handle, which after the reload points at
                        // whatever row now occupies the deleted row's position.
                        gvGastos.FocusedRowHandle = row[0];
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup-and-focus pattern as PosicionarRepostaje, keyed on COD_GASTO.
        /// </summary>
        private void GridGatos_PosicionaRegistro(int COD_GASTO)
        {
            int rowHandle = gvGastos.LocateByValue("COD_GASTO", COD_GASTO);

            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvGastos.FocusedRowHandle = rowHandle;
                gvGastos.Focus();
            }
        }

        private void BtNuevoGasto_Click(object sender, EventArgs e)
        {
            NuevoGasto();
        }

        private void BtModificarGasto_Click(object sender, EventArgs e)
        {
            AbrirFichaGasto();
        }

        private void BtEliminarGasto_Click(object sender, EventArgs e)
        {
            EliminarGasto();
        }

        /// <summary>
        /// Double-click behaves exactly like the modify button.
        /// </summary>
        private void GridGastos_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaGasto();
        }

        #endregion


        #region Pestaña_Estadisticas

        /// <summary>
        /// Opens the tab on the services chart and selects its button so that button shows as the
        /// active one.
        /// </summary>
        private void PestanaEstadisticas()
        {
            chartControl1.Series.Clear();

            CargarEstadisticaServicios();
            BtEstadisticaServicios.Select();
        }

        /// <summary>
        /// Binds the chart to ConsultaServiciosUltimoAnyo for this vehicle with an empty last
        /// filter. COL is the qualitative argument and NUM the numeric value. The waiting form is
        /// opened and closed inside this method.
        /// </summary>
        private void CargarEstadisticaServicios()
        {
            Utilidades.MostrarWaitingForm();
            ConsultaVServUnificada consulta = new ConsultaVServUnificada();

            chartControl1.Series.Clear();

            Series serieAux = new Series(Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios"), ViewType.Line);
            serieAux.DataSource = consulta.ConsultaServiciosUltimoAnyo(null, null, null, _codVehiculo, "");

            serieAux.ArgumentScaleType = ScaleType.Qualitative;
            serieAux.ArgumentDataMember = "COL";
            serieAux.ValueScaleType = ScaleType.Numerical;
            serieAux.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl1.Series.Add(serieAux);

            lbTituloGraficas.Text = Utilidades.Traducir("MTituloGraficaConductorServicios");
            chartControl1.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
        }

        private void BtEstadisticaServicios_Click(object sender, EventArgs e)
        {
            // The click wraps the load in its own titled waiting form, on top of the one
            // CargarEstadisticaServicios opens and closes itself.
            Utilidades.MostrarWaitingForm(Utilidades.Traducir("tEstadisticas"));
            CargarEstadisticaServicios();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same query and binding as the services chart, but with the last argument set to
        /// "DISCRE"; the title key is unchanged.
        /// </summary>
        private void BtEstadisticaDiscrecionales_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ConsultaVServUnificada consulta = new ConsultaVServUnificada();

            chartControl1.Series.Clear();

            Series serieAux = new Series(Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios"), ViewType.Line);
            serieAux.DataSource = consulta.ConsultaServiciosUltimoAnyo(null, null, null, _codVehiculo, "DISCRE");

            serieAux.ArgumentScaleType = ScaleType.Qualitative;
            serieAux.ArgumentDataMember = "COL";
            serieAux.ValueScaleType = ScaleType.Numerical;
            serieAux.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl1.Series.Add(serieAux);

            lbTituloGraficas.Text = Utilidades.Traducir("MTituloGraficaConductorServicios");
            chartControl1.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same as the services chart, with the last argument set to "REITERACION".
        /// </summary>
        private void BtEstadisticaReiteracion_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ConsultaVServUnificada consulta = new ConsultaVServUnificada();

            chartControl1.Series.Clear();

            Series serieAux = new Series(Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios"), ViewType.Line);
            serieAux.DataSource = consulta.ConsultaServiciosUltimoAnyo(null, null, null, _codVehiculo, "REITERACION");

            serieAux.ArgumentScaleType = ScaleType.Qualitative;
            serieAux.ArgumentDataMember = "COL";
            serieAux.ValueScaleType = ScaleType.Numerical;
            serieAux.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl1.Series.Add(serieAux);

            lbTituloGraficas.Text = Utilidades.Traducir("MTituloGraficaConductorServicios");
            chartControl1.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Binds to ConsultaFacturaCabecera.ConsultaGraficaVehiculo, using the same COL/NUM columns
        /// and a title taken from the series name key.
        /// </summary>
        private void BtEstadisticaFacturacion_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ConsultaFacturaCabecera consulta = new ConsultaFacturaCabecera();

            chartControl1.Series.Clear();

            Series serieAux = new Series(Capa_Presentacion.Utiles.Utilidades.Traducir("tFacturacion"), ViewType.Line);
            serieAux.DataSource = consulta.ConsultaGraficaVehiculo(_codVehiculo);

            serieAux.ArgumentScaleType = ScaleType.Qualitative;
            serieAux.ArgumentDataMember = "COL";
            serieAux.ValueScaleType = ScaleType.Numerical;
            serieAux.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl1.Series.Add(serieAux);

            lbTituloGraficas.Text = Utilidades.Traducir("tFacturacion");
            chartControl1.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same binding built on ConsultaGasto.ConsultaGraficaVehiculo for this vehicle's expenses.
        /// </summary>
        private void BtEstadisticaGastos_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ConsultaGasto consulta = new ConsultaGasto();

            chartControl1.Series.Clear();

            Series serieAux = new Series(Capa_Presentacion.Utiles.Utilidades.Traducir("tGastos"), ViewType.Line);
            serieAux.DataSource = consulta.ConsultaGraficaVehiculo(_codVehiculo);

            serieAux.ArgumentScaleType = ScaleType.Qualitative;
            serieAux.ArgumentDataMember = "COL";
            serieAux.ValueScaleType = ScaleType.Numerical;
            serieAux.ValueDataMembers.AddRange(new string[] { "NUM" });

            chartControl1.Series.Add(serieAux);

            lbTituloGraficas.Text = Utilidades.Traducir("tGastos");
            chartControl1.Legend.Visible = false;

            Utilidades.CerrarWaitingForm();
        }

        #endregion


        #region Pestaña_Tacografos

        /// <summary>
        /// Supplies images for the two unbound image columns, matched by column Name, by reading
        /// the raw flags from the data-source row.
        /// </summary>
        private void gvTacografos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGENTREGADO")
            {
                object entregado = gvTacografos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENTREGADO");

                // When ENTREGADO is DBNull or anything other than "S", e.Value is left unset and
                // the cell shows no image.
                if (entregado != DBNull.Value)
                {
                    string valor = Convert.ToString(entregado);

                    if (valor == "S")
                        e.Value = ImgTacografos.Images[0];
                }
            }
            else if (e.Column.Name == "colIMG_VERIFICADO")
            {
                // Convert.ToString turns DBNull into an empty string, so every value other than
                // "S", null included, gets image 0 and "S" gets image 1.
                string valor = Convert.ToString(gvTacografos.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO"));
                if (valor == "S")
                    e.Value = ImgListCaracteristicas.Images[1];
                else
                    e.Value = ImgListCaracteristicas.Images[0];

            }


        }

        /// <summary>
        /// Only the columns and the year combo are prepared here. Rows are loaded when
        /// CboPeriodoTacografos raises SelectedIndexChanged.
        /// </summary>
        private void PestanaTacografos()
        {
            AnadirColumnasTacografos();
            Utilidades.CargarComboAnyosGenerico(CboPeriodoTacografos, 20, 0);
        }

        /// <summary>
        /// Every change of year reloads the grid for that year.
        /// </summary>
        private void CboPeriodoTacografos_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatosTacografos();
        }

        /// <summary>
        /// Builds the grid columns, including ID_DISCO, which is the key
        /// GridTacografos_PosicionarRegistro looks up, and COD_CONDUCTOR.
        /// </summary>
        private void AnadirColumnasTacografos()
        {

            gvTacografos.Columns.Clear();
            // ENTREGADO and VERIFICADO hold the "S" flags that
            // gvTacografos_CustomUnboundColumnData turns into images.
            Utilidades.AnadirColumna(gvTacografos, "ENTREGADO", "", 0, 1, false);
            Utilidades.AnadirColumnaImagen(gvTacografos, "IMGENTREGADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tEntregado"), 10, 50);
            Utilidades.AnadirColumna(gvTacografos, "VERIFICADO", "", 0, 1, false);
            Utilidades.AnadirColumnaImagen(gvTacografos, "IMG_VERIFICADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tVerificado"), 20, 60);
            Utilidades.AnadirColumnaFecha(gvTacografos, "FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), 30, 50);
            Utilidades.AnadirColumna(gvTacografos, "KINI", Capa_Presentacion.Utiles.Utilidades.Traducir("tKilometrosIniciales"), 40, 150, true, true);
            Utilidades.AnadirColumna(gvTacografos, "KFIN", Capa_Presentacion.Utiles.Utilidades.Traducir("tKilometrosFinales"), 50, 150, true, true);
            Utilidades.AnadirColumna(gvTacografos, "KILOMETROS_RECORRIDOS", Capa_Presentacion.Utiles.Utilidades.Traducir("tKilometrosRecorridos"), 60, 150, true, true);
            Utilidades.AnadirColumna(gvTacografos, "NOTAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tNotas"), 70, 50);
            Utilidades.AnadirColumna(gvTacografos, "ID_DISCO", "", 0, 10, false);
            Utilidades.AnadirColumna(gvTacografos, "COD_CONDUCTOR", "", 0, 10, false);
        }

        /// <summary>
        /// Reads the year from the combo and queries discs for the vehicle. An exception in the
        /// conversion or the query is caught, and the previous DataSource stays in place.
        /// </summary>
        private void CargarDatosTacografos()
        {
            try
            {
                int anyo = Convert.ToInt32(CboPeriodoTacografos.EditValue);
                GridTacografos.DataSource = new ConsultaConductorDisco().ConsultaGridVehiculo(_codVehiculo, anyo);
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Same lookup-and-focus pattern, keyed on ID_DISCO.
        /// </summary>
        private void GridTacografos_PosicionarRegistro(int idDisco)
        {
            int rowHandle = gvTacografos.LocateByValue("ID_DISCO", idDisco);

            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvTacografos.FocusedRowHandle = rowHandle;
                gvTacografos.Focus();
            }
        }

        /// <summary>
        /// Opens the tachograph dialog with -1 and fills in this vehicle's code and the
        /// TxtMatricula text. After it closes, the grid reloads and focuses the dialog's
        /// iUltimoIdInsertado.
        /// </summary>
        private void BtAnadirTacografo_Click(object sender, EventArgs e)
        {
            Frm_ConductorDiscoTacografo frm = new Frm_ConductorDiscoTacografo(-1);
            frm.TxtVehiculoCod.Text = TxtCodigo.Text;
            frm.TxtVehiculoDesc.Text = TxtMatricula.Text;
            frm.ShowDialog();
            CargarDatosTacografos();
            GridTacografos_PosicionarRegistro(frm.iUltimoIdInsertado);
        }

        #endregion

    }
}
