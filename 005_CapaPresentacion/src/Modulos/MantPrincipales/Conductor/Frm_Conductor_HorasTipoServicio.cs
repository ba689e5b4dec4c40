/*
 * Shows, for a chosen period, how many hours each driver spent on each service type. The results
 * appear in three places: a driver grid, a per-type summary grid with a pie chart, and a detail
 * grid of that driver's services. A search (CargarDatos) loads every service of the period with
 * its closing data into dtVServUnificada, collects the driver codes found in either driver column
 * and fills the driver grid. Picking a driver filters that shared table in memory, computes hour
 * differences per row, aggregates them by service type and feeds the summary grid, the chart and
 * the detail grid. codConductorSeleccionado caches the driver on screen and is reset to 0 whenever
 * the screen is cleared. ChkAgrupar and the two radio groups are read each time a driver is
 * loaded.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Comunes;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using System.Drawing;
using DevExpress.Spreadsheet.Functions;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_Conductor_HorasTipoServicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds every service row of the last period query, and CargarTipoServicio filters it in
        /// memory per driver. The detail panes therefore reflect the period of the last search, not
        /// the dates currently typed.
        /// </summary>
        private DataTable dtVServUnificada = new DataTable();
        /// <summary>
        /// Code of the driver whose details are on screen; 0 means none, and LimpiarPantalla sets
        /// it back to 0 so the next selection reloads even the same code.
        /// </summary>
        private int codConductorSeleccionado = 0;

        /// <summary>
        /// Applies translations, focus style and date masks, builds the three grids' columns once,
        /// and presets the period to the current month from its first to its last day. Columns
        /// exist before any data source is bound, so their field names must match the columns the
        /// queries return.
        /// </summary>
        public Frm_Conductor_HorasTipoServicio()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            AnadirColumnasConductores();
            // The summary columns built here follow ChkAgrupar at construction time;
            // CargarTipoServicio rebuilds them before every driver load.
            AnadirColumnasTipoServicio();
            AnadirColumnasServicios();

            TxtFechaIni.DateTime = Utilidades.PrimerDiaDelMes();
            TxtFechaFin.DateTime = Utilidades.UltimoDiaDelMes();
        }

        #region Botones de interfaz
        /// <summary>
        /// Runs the full period search; the detail panes stay empty afterwards until a driver is
        /// picked.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion Botones de interfaz

        #region Carga los datos
        /// <summary>
        /// Validates both dates, queries the period's services, extracts the distinct driver codes
        /// and loads the matching drivers into the left grid. Every failure, including the "no
        /// records" and "no drivers" cases raised here as exceptions, ends in a warning and a
        /// cleared screen with blank dates.
        /// </summary>
        private void CargarDatos()
        {
            // Names of the controls ValidarForm must find filled; if validation fails the method
            // returns before the waiting form opens.
            List<string> requiredControls = new List<string>() {
                Convert.ToString(TxtFechaIni.Name),
                Convert.ToString(TxtFechaFin.Name),
            };

            // Validamos que los controles tengan un valor
            if (!ValidarFormularios.ValidarForm(this, requiredControls.ToArray()))
                return;

            // Cargamos el WaitingForm
            Utilidades.MostrarWaitingForm();

            try
            {
                DateTime dtFechaIni = TxtFechaIni.DateTime;
                DateTime dtFechaFin = TxtFechaFin.DateTime;
                // Whole days between the two dates, ignoring leftover hours; a same-day period
                // gives 0.
                int dias = (dtFechaFin - dtFechaIni).Days;

                // A period longer than the current year's day count is rejected; from the first to
                // the last day of a 365-day year the difference is 364, which passes.
                if (dias > Utilidades.DiasDelAnoActual())
                    throw new Exception(Utilidades.Traducir("MNoSePuedeFiltrarPorUnPeriodoMayorAlDeUnAno"));

                Dictionary<string, object> listaFiltros = new Dictionary<string, object>();
                Utilidades.AsignarFiltro(listaFiltros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", dtFechaIni);
                Utilidades.AsignarFiltro(listaFiltros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", dtFechaFin);
                // Both dates go in as date filters; the result replaces the shared table that
                // later driver clicks filter.
                dtVServUnificada = new ConsultaVServUnificada().ConsultaTodosLosServiciosConCierreDelPeriodo(listaFiltros);

                // Comprobar si la consulta ha devuelto registros
                if (dtVServUnificada.Rows.Count <= 0)
                    throw new Exception(Utilidades.Traducir("MNoSeHanEncontradoRegistros"));

                // Buscar los conductores
                HashSet<string> conductores = new HashSet<string>();
                // A service can carry two drivers, so both code columns are scanned; codes are
                // trimmed, blanks are skipped, and the HashSet keeps a driver that appears in many
                // rows only once.
                foreach (DataRow row in dtVServUnificada.Rows)
                {
                    string conductor1 = Convert.ToString(row["COD_CONDUCTOR_1"]).Trim();
                    string conductor2 = Convert.ToString(row["COD_CONDUCTOR_2"]).Trim();
                    if (!string.IsNullOrEmpty(conductor1))
                        conductores.Add(conductor1);
                    if (!string.IsNullOrEmpty(conductor2))
                        conductores.Add(conductor2);
                }

                if (conductores.Count <= 0)
                    throw new Exception(Utilidades.Traducir("MNoExistenConductoresEnElPeriodoIndicado"));

                // Consulta los conductores
                listaFiltros = new Dictionary<string, object>();
                // The driver query is restricted with TIPO set to P plus the list of codes
                // collected above.
                Utilidades.AsignarFiltro(listaFiltros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", "P");
                // ConcatenateStrings turns the set into the single value passed for
                // COD_CONDUCTOR_IN.
                Utilidades.AsignarFiltro(listaFiltros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_IN", Utilidades.ConcatenateStrings(conductores));

                // Consultamos
                GridConductores.DataSource = new ConsultaConductor().ConsultaGrid((listaFiltros));
            }
            catch (Exception ex)
            {
                // Clearing with the dates removed makes the user enter the period again; the
                // return skips the final positioning so the cleared screen stays as is.
                Uc_MessageBox.Alert("tAtencion", ex.Message, Uc_MessageBox.Tipo.Warning);
                LimpiarPantalla(true);
                return;
            }
            finally
            {
                // Runs after the catch as well, so the waiting form opened above is closed on
                // every path.
                Utilidades.CerrarWaitingForm();
            }

            // Focuses a negative row handle, which sends PosicionarRegistroConductores down its
            // clearing branch. The detail panes are emptied and the cached driver is reset, so no
            // details appear until a driver is clicked.
            PosicionarRegistroConductores(int.MinValue + 2);
        }

        /// <summary>
        /// Resets the cached driver and empties the summary grid, pie chart and detail grid; with
        /// limpiarFechas it also blanks both dates and focuses the start date. The driver grid is
        /// not touched.
        /// </summary>
        private void LimpiarPantalla(bool limpiarFechas)
        {
            codConductorSeleccionado = 0;
            if (limpiarFechas)
            {
                TxtFechaIni.EditValue = null;
                TxtFechaFin.EditValue = null;
                TxtFechaIni.Focus();
            }

            // Fresh empty tables drop the previous driver's rows without changing the column
            // layout.
            GridTipoServicio.DataSource = new DataTable();
            ChartPie.Series["SeriePieChart_TipoServicio"].Points.Clear();
            GridServicios.DataSource = new DataTable();
        }
        #endregion Carga los datos

        #region Anade las columnas
        /// <summary>
        /// Builds the driver grid: an unbound status image, the hidden ESTADO value it is derived
        /// from, identity columns, and an open button pinned to the right. Only BTN_ABRIR is made
        /// editable, so the button can take clicks in an otherwise read-only view.
        /// </summary>
        private void AnadirColumnasConductores()
        {
            // Creamos las columnas
            int posicion = 0;
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_ESTADO", Utilidades.Traducir("tEstado"), posicion++, 20);
            // Hidden with width 0 but kept in the grid so GvConductores_CustomUnboundColumnData
            // can read it per row.
            Utilidades.AnadirColumna(gvConductores, "ESTADO", string.Empty, posicion++, 0, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), posicion++, 20);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), posicion++, 150);
            Utilidades.AnadirColumna(gvConductores, "NIF", Utilidades.Traducir("tNIF"), posicion++, 100);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), posicion++, 200);
            Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), posicion++, 20, ImgColumnas.Images["opened_folder_16px.png"]);
            List<string> dt = new List<string>() { "BTN_ABRIR" };
            Utilidades.ColumnasEditables(gvConductores, dt);

            gvConductores.Columns["NIF"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvConductores.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvConductores.CustomUnboundColumnData += GvConductores_CustomUnboundColumnData;
            // The button's repository item is looked up under the same name given as the column
            // field.
            GridConductores.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(BtnAbrirConductor_Click);
        }

        /// <summary>
        /// Supplies the IMG_ESTADO image per row from the hidden ESTADO value. "I" in any letter
        /// case gives the cancel icon; anything else, including DBNull, gives the ok icon.
        /// </summary>
        private void GvConductores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                object valorEstado = gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                string estado = "ok";
                if (valorEstado != DBNull.Value && Convert.ToString(valorEstado).ToUpper().Equals("I"))
                    estado = "cancel";
                // The key is built from the state, e.g. "cancel" gives "cancel_16px.png", one of
                // the names set on ImgColumnas in InitializeComponent.
                e.Value = ImgColumnas.Images[estado + "_16px.png"];
            }
        }

        /// <summary>
        /// The open button and a double-click on the grid share AbrirConductor.
        /// </summary>
        private void BtnAbrirConductor_Click(object sender, EventArgs e)
        {
            AbrirConductor();
        }

        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {
            AbrirConductor();
        }

        /// <summary>
        /// Opens the driver editor for the single selected row, then reruns the whole period search
        /// and reselects the same row handle. Nothing happens with zero or several selected rows,
        /// or with the handle int.MinValue + 2.
        /// </summary>
        private void AbrirConductor()
        {
            int[] rows = gvConductores.GetSelectedRows();

            if (rows.Length != 1) return; // Comprobar que está seleccionado solo un registro en la grid
            if (rows[0] == int.MinValue + 2) return; // Comprobar que no es una linea del agroupGrid

            // COGEMOS LOS VALORES DEL CONDUCTOR
            var cod_conductor = Convert.ToInt32(gvConductores.GetRowCellValue(rows[0], "COD_CONDUCTOR"));
            // ShowDialog blocks until the editor closes, so the reload below sees whatever was
            // saved in it.
            Frm_Conductor frmConductor = new Frm_Conductor(cod_conductor);
            frmConductor.ShowDialog();

            // Recargamos los datos de la grid
            CargarDatos();
            // CargarDatos ends by clearing the details and resetting the cache, so repositioning
            // on the old handle loads that row's details again. The handle is a row position, not
            // a driver code.
            PosicionarRegistroConductores(rows[0]);
        }

        /// <summary>
        /// Focuses the given row handle. A non-negative handle loads that row's driver into the
        /// detail panes; any negative handle clears them while keeping the dates.
        /// </summary>
        private void PosicionarRegistroConductores(int id)
        {
            gvConductores.FocusedRowHandle = id;
            gvConductores.Focus();

            if (id >= 0)
            {
                int cod_conductor = Convert.ToInt32(gvConductores.GetRowCellValue(id, "COD_CONDUCTOR"));
                CargarTipoServicio(cod_conductor);
            }
            else
            {
                LimpiarPantalla(false);
            }
        }

        /// <summary>
        /// Arrow keys are swallowed in the driver grid. Details load only from clicks and
        /// PosicionarRegistroConductores, so this keeps the keyboard from moving focus to a driver
        /// other than the one shown.
        /// </summary>
        private void gvConductores_KeyDown(object sender, KeyEventArgs e)
        {
            // Realizamos esta acción para bloquear la acción de las flechas arriba y abajo en la grid
            if (e.KeyCode == Keys.Up ||
                e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Left ||
                e.KeyCode == Keys.Right)
            {
                e.Handled = true;
            }
        }

        private void GridConductores_Click(object sender, EventArgs e)
        {
            // A single click loads the clicked driver's details; because CargarTipoServicio skips
            // a code that is already cached, repeated clicks on the same driver do nothing.
            int[] rows = gvConductores.GetSelectedRows();

            if (rows.Length != 1) return; // Comprobar que está seleccionado solo un registro en la grid
            if (rows[0] == int.MinValue + 2) return; // Comprobar que no es una linea del agroupGrid

            // COGEMOS LOS VALORES DEL CONDUCTOR
            var cod_conductor = Convert.ToInt32(gvConductores.GetRowCellValue(rows[0], "COD_CONDUCTOR"));

            // Recargamos los datos de la grid
            CargarTipoServicio(cod_conductor);
        }

        /// <summary>
        /// Rebuilds the summary grid's columns. The TIPO column exists only while ChkAgrupar is
        /// checked, together with per-group sums of HORA and PORCENTAJE; the HORA footer total is
        /// added in both modes.
        /// </summary>
        private void AnadirColumnasTipoServicio()
        {
            // Creamos las columnas
            int posicion = 0;
            // Clearing is needed because this runs before every driver load, and the TIPO column
            // comes and goes with ChkAgrupar.
            gvTipoServicio.Columns.Clear();
            if (ChkAgrupar.Checked) Utilidades.AnadirColumna(gvTipoServicio, "TIPO", Utilidades.Traducir("tTotal"), posicion++, 100);
            Utilidades.AnadirColumna(gvTipoServicio, "COD_SERVICIO_TIPO", string.Empty, posicion++, 0, false);
            Utilidades.AnadirColumna(gvTipoServicio, "SERVICIO_TIPO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 150);
            Utilidades.AnadirColumnaImporte(gvTipoServicio, "PORCENTAJE", Utilidades.Traducir("tPorcentajeLiteral"), posicion++, 75);
            Utilidades.AnadirColumnaImporte(gvTipoServicio, "HORA", Utilidades.Traducir("tHoras"), posicion++, 150);

            gvTipoServicio.OptionsView.ShowFooter = true;

            // Group sums appear under their columns, e.g. "12.50 h" for hours and the summed
            // percentage followed by a % sign.
            if (ChkAgrupar.Checked)
            {
                var sumGroupHora = new DevExpress.XtraGrid.GridGroupSummaryItem();
                sumGroupHora.FieldName = "HORA";
                sumGroupHora.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                sumGroupHora.DisplayFormat = "{0:n2} h";
                sumGroupHora.ShowInGroupColumnFooter = gvTipoServicio.Columns["HORA"];
                gvTipoServicio.GroupSummary.Add(sumGroupHora);

                var sumGroupPorcentaje = new DevExpress.XtraGrid.GridGroupSummaryItem();
                sumGroupPorcentaje.FieldName = "PORCENTAJE";
                sumGroupPorcentaje.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                sumGroupPorcentaje.DisplayFormat = "{0} %";
                sumGroupPorcentaje.ShowInGroupColumnFooter = gvTipoServicio.Columns["PORCENTAJE"];
                gvTipoServicio.GroupSummary.Add(sumGroupPorcentaje);


            }


            // Grand total of HORA in the footer, shown like "Total: 12.50 h".
            gvTipoServicio.Columns["HORA"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "HORA", "Total: {0:n2} h");
        }

        /// <summary>
        /// Loads one driver's details. It filters the shared period table to rows with the driver
        /// in either slot, adds hour differences, aggregates them by service type according to the
        /// options, and fills the summary grid, pie chart and detail grid. Errors go to a message
        /// box, and panes filled before the failure keep their content.
        /// </summary>
        private void CargarTipoServicio(int COD_CONDUCTOR)
        {
            // Si es el mismo conductor no actualizamos datos
            if (codConductorSeleccionado == COD_CONDUCTOR) return;
            // The code is cached before loading, so a failed load still counts as loaded; clicking
            // the same driver again does not retry until the screen is cleared.
            codConductorSeleccionado = COD_CONDUCTOR;

            // Rebuilt here so the summary layout follows ChkAgrupar as it is now; the radio
            // options are likewise read below on each load.
            AnadirColumnasTipoServicio();
            Utilidades.MostrarWaitingForm();

            try
            {
                // Keeps rows where either driver column equals the numeric code. If no row
                // matches, CopyToDataTable throws and the catch reports that message.
                DataTable dtServicios = dtVServUnificada.Select($"COD_CONDUCTOR_1 = {COD_CONDUCTOR} OR COD_CONDUCTOR_2 = {COD_CONDUCTOR}").CopyToDataTable();

                if (dtServicios.Rows.Count <= 0)
                {
                    string mensaje = Utilidades.Traducir("MElConductorNoTieneDatosDuranteEstePeriodo");
                    mensaje = mensaje.Replace("%COD_CONDUCTOR%", Convert.ToString(COD_CONDUCTOR));
                    throw new Exception(mensaje);
                }


                // Adds four DIFERENCIA_HORA_* columns to this filtered copy; the shared table
                // keeps its original columns.
                CalcularHoras(ref dtServicios);

                // Sube los datos del tipo 
                DataTable dt = new DataTable();
                // Chooses which of those four columns the summary totals, from the two radio
                // groups.
                String nombreColumnaHora = ObtenerNombreColumnaDiferenciaHoraria();
                if (ChkAgrupar.Checked)
                    dt = GenerarDataTableTipoServicio_Agrupado(dtServicios, nombreColumnaHora);
                else
                    dt = GenerarDataTableTipoServicio_SinAgrupar(dtServicios, nombreColumnaHora);

                GridTipoServicio.DataSource = dt;

                // The chart is built from the summary table, so its slices are the same rows as
                // the summary grid.
                CargarChart(dt);

                // GRID
                CargarDatosServicios(dtServicios);

            }
            catch (Exception ex)
            {
                // The translated generic message is followed by the specific exception text after
                // a blank line.
                Uc_MessageBox.Alert("tAtencion", Utilidades.Traducir("MErrorAlCargarDatos") + Environment.NewLine + Environment.NewLine + ex.Message, Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                // Ordenamos la columna tipo
                if (ChkAgrupar.Checked)
                {
                    // Grouping by TIPO is applied in finally, so it also happens when loading
                    // failed after the columns were rebuilt; all groups are then expanded.
                    gvTipoServicio.Columns["TIPO"].GroupIndex = 0;
                    gvTipoServicio.ExpandAllGroups();
                }

                // Cerramos el WaitingForm
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Adds four hour-difference columns and fills them per row: from presentation time and
        /// from departure time up to arrival, once for the service times and once for the closing
        /// times. A difference stays null when its start or end equals DateTime.MinValue.
        /// </summary>
        private void CalcularHoras(ref DataTable dt)
        {

            dt.Columns.Add("DIFERENCIA_HORA_PRESENTACION_SERVICIO", typeof(double));
            dt.Columns.Add("DIFERENCIA_HORA_SALIDA_SERVICIO", typeof(double));

            dt.Columns.Add("DIFERENCIA_HORA_PRESENTACION_CIERRE", typeof(double));
            dt.Columns.Add("DIFERENCIA_HORA_SALIDA_CIERRE", typeof(double));

            foreach (DataRow row in dt.Rows)
            {
                // Presentation and departure both use the departure date while the end uses the
                // arrival date, so a trip past midnight still gives a positive span.
                DateTime fechaHoraInicioServicioPresentacion = CombineDateAndTime(row["FECHA_SALIDA_SERVICIO"], row["HORA_PRESENTACION_SERVICIO"]);
                DateTime fechaHoraInicioServicioSalida = CombineDateAndTime(row["FECHA_SALIDA_SERVICIO"], row["HORA_SALIDA_SERVICIO"]);
                DateTime fechaHoraFinServicio = CombineDateAndTime(row["FECHA_LLEGADA_SERVICIO"], row["HORA_LLEGADA_SERVICIO"]);

                DateTime fechaHoraInicioCierrePresentacion = CombineDateAndTime(row["FECHA_SALIDA_CIERRE"], row["HORA_PRESENTACION_CIERRE"]);
                DateTime fechaHoraInicioCierreSalida = CombineDateAndTime(row["FECHA_SALIDA_CIERRE"], row["HORA_SALIDA_CIERRE"]);
                DateTime fechaHoraFinCierre = CombineDateAndTime(row["FECHA_LLEGADA_CIERRE"], row["HORA_LLEGADA_CIERRE"]);

                // Example: presentation 07:30, departure 08:00 and arrival 14:00 on the same date
                // give 6.5 h from presentation and 6.0 h from departure.
                double diferenciaHoraPresentacionServicio = (fechaHoraFinServicio - fechaHoraInicioServicioPresentacion).TotalHours;
                double diferenciaHoraSalidaServicio = (fechaHoraFinServicio - fechaHoraInicioServicioSalida).TotalHours;

                double diferenciaHoraPresentacionCierre = (fechaHoraFinCierre - fechaHoraInicioCierrePresentacion).TotalHours;
                double diferenciaHoraSalidaCierre = (fechaHoraFinCierre - fechaHoraInicioCierreSalida).TotalHours;

                // Only a missing or unparseable date yields MinValue here; a parseable date with
                // an unparseable time becomes midnight and still produces a number.
                row["DIFERENCIA_HORA_PRESENTACION_SERVICIO"] = fechaHoraInicioServicioPresentacion != DateTime.MinValue && fechaHoraFinServicio != DateTime.MinValue ? (object)diferenciaHoraPresentacionServicio : DBNull.Value;
                row["DIFERENCIA_HORA_SALIDA_SERVICIO"] = fechaHoraInicioServicioSalida != DateTime.MinValue && fechaHoraFinServicio != DateTime.MinValue ? (object)diferenciaHoraSalidaServicio : DBNull.Value;

                row["DIFERENCIA_HORA_PRESENTACION_CIERRE"] = fechaHoraInicioCierrePresentacion != DateTime.MinValue && fechaHoraFinCierre != DateTime.MinValue ? (object)diferenciaHoraPresentacionCierre : DBNull.Value;
                row["DIFERENCIA_HORA_SALIDA_CIERRE"] = fechaHoraInicioCierreSalida != DateTime.MinValue && fechaHoraFinCierre != DateTime.MinValue ? (object)diferenciaHoraSalidaCierre : DBNull.Value;
            }
        }

        /// <summary>
        /// Joins the date part of objDate with the time-of-day part of objTime, each parsed from
        /// its string form with the current culture. An unparseable date becomes
        /// DateTime.MinValue's date, and an unparseable time contributes 00:00.
        /// </summary>
        private DateTime CombineDateAndTime(object objDate, object objTime)
        {
            if (!DateTime.TryParse(Convert.ToString(objDate), out DateTime dtDate))
                dtDate = DateTime.MinValue.Date;
            else
                dtDate = dtDate.Date;

            // On failure TryParse leaves dtTime at its default, whose time of day is zero, so this
            // assignment still yields midnight.
            if (!DateTime.TryParse(Convert.ToString(objTime), out DateTime dtTime))
                dtTime = DateTime.MinValue.Date.Add(dtTime.TimeOfDay);

            // Example: a date value at 00:00 plus a time value read as 08:15 returns that date at
            // 08:15. With both unparseable, the result equals DateTime.MinValue, which
            // CalcularHoras tests for.
            return dtDate + dtTime.TimeOfDay;
        }

        /// <summary>
        /// Builds summary rows grouped first by TIPO and then by service type code plus
        /// description, summing the chosen hour column. PORCENTAJE holds each row's share of the
        /// grand total over all groups.
        /// </summary>
        private DataTable GenerarDataTableTipoServicio_Agrupado(DataTable dtServicios, string strCampoHora)
        {
            // Creamos el DataTable para la grid TipoServicio
            DataTable dtTipoServicio = new DataTable();
            dtTipoServicio.Columns.Add("COD_SERVICIO_TIPO", typeof(string));
            dtTipoServicio.Columns.Add("SERVICIO_TIPO_DESCRIPCION", typeof(string));
            dtTipoServicio.Columns.Add("HORA", typeof(double));
            dtTipoServicio.Columns.Add("TIPO", typeof(string));
            dtTipoServicio.Columns.Add("PORCENTAJE", typeof(double));

            // Agruparla pr tipo y por tipo de servicio y despues subagrupar por tipo de servicio y sumar Horas
            var listaServicios = dtServicios.AsEnumerable()
                .GroupBy(row => row.Field<string>("TIPO"))
                    .Select(group => new
                    {
                        Tipo = group.Key,
                        ListServicioTipo = group.GroupBy(e => new { Cod = e.Field<string>("COD_SERVICIO_TIPO"), Descripcion = e.Field<string>("SERVICIO_TIPO_DESCRIPCION") })
                                        .Select(subGroup =>
                                        {
                                            // Null differences are ignored; a group with no value
                                            // at all keeps a null sum instead of 0.
                                            var validValues = subGroup.Select(e => e.Field<double?>(strCampoHora)).Where(val => val.HasValue);
                                            double? SUM = validValues.Any() ? validValues.Sum() : (double?)null;
                                            return new
                                            {
                                                Cod = subGroup.Key.Cod,
                                                Descripcion = subGroup.Key.Descripcion,
                                                Hora = SUM
                                            };
                                        })
                                        .Distinct()
                                        .OrderBy(row => string.IsNullOrEmpty(row.Descripcion) ? 1 : 0) // Ordenar primero los registros sin descripcion
                                        .ThenBy(row => row.Descripcion) // Ordenar alfabéticamente dentro de cada tipo
                    }).ToList();

            // Calcular la suma total de horas para calcular el porcentaje despues
            double horasTotal = listaServicios.SelectMany(x => x.ListServicioTipo).Sum(m => m.Hora.GetValueOrDefault());

            // Add the grouped results to DataTable
            foreach (var item in listaServicios)
            {
                // Within each TIPO, rows with a description come first in alphabetical order, and
                // those with an empty description come last, labelled with the translated tOtros
                // text.
                foreach (var x in item.ListServicioTipo)
                {
                    DataRow dr = dtTipoServicio.NewRow();
                    string servicioTipoDescripcion = string.IsNullOrEmpty(Convert.ToString(x.Descripcion)) ? Utilidades.Traducir("tOtros") : x.Descripcion;

                    dr["TIPO"] = item.Tipo;
                    dr["COD_SERVICIO_TIPO"] = x.Cod;
                    dr["SERVICIO_TIPO_DESCRIPCION"] = servicioTipoDescripcion;
                    // Sums of zero or less are shown blank, while PORCENTAJE below still uses the
                    // sum.
                    dr["HORA"] = x.Hora > 0 ? (object)x.Hora : DBNull.Value;
                    // Example: sums of 6 h and 2 h give a total of 8 h and percentages of 75 and
                    // 25. A null sum, or a total of zero or less, gives 0.
                    dr["PORCENTAJE"] = x.Hora != null && horasTotal > 0 ? Math.Round(Convert.ToDouble((x.Hora / horasTotal) * 100), 2) : 0;

                    dtTipoServicio.Rows.Add(dr);
                }
            }

            return dtTipoServicio;
        }

        /// <summary>
        /// Same as the grouped version but grouped by COD_SERVICIO_TIPO alone. It has no TIPO
        /// column, matching the columns AnadirColumnasTipoServicio builds when ChkAgrupar is
        /// unchecked.
        /// </summary>
        private DataTable GenerarDataTableTipoServicio_SinAgrupar(DataTable dtServicios, string strCampoHora)
        {
            // Creamos el DataTable para la grid TipoServicio
            DataTable dtTipoServicio = new DataTable();
            dtTipoServicio.Columns.Add("COD_SERVICIO_TIPO", typeof(string));
            dtTipoServicio.Columns.Add("SERVICIO_TIPO_DESCRIPCION", typeof(string));
            dtTipoServicio.Columns.Add("HORA", typeof(double));
            dtTipoServicio.Columns.Add("PORCENTAJE", typeof(double));

            // Agruparla por tipo de servicio y sumar Horas
            var listaServicios = dtServicios.AsEnumerable()
                .GroupBy(row => row.Field<string>("COD_SERVICIO_TIPO"))
                .Select(group =>
                {
                    var validValues = group.Select(e => e.Field<double?>(strCampoHora)).Where(val => val.HasValue);
                    double? SUM = validValues.Any() ? validValues.Sum() : (double?)null;
                    // Code and description come from the group's first row; if rows with one code
                    // carry different descriptions, only the first is shown.
                    return new
                    {
                        CodServicioTipo = group.First().Field<string>("COD_SERVICIO_TIPO"),
                        ServicioTipoDescripcion = group.First().Field<string>("SERVICIO_TIPO_DESCRIPCION"),
                        Hora = SUM
                    };
                })
                .OrderBy(row => string.IsNullOrEmpty(row.ServicioTipoDescripcion) ? 1 : 0) // Ordenar primero los registros sin descripcion
                .ThenBy(row => row.ServicioTipoDescripcion); // Ordenar alfabéticamente dentro de cada tipo;

            // Calcular la suma total de horas
            double horasTotal = listaServicios.Sum(x => x.Hora.GetValueOrDefault());

            // Add the grouped results to DataTable
            foreach (var x in listaServicios)
            {
                // Rows arrive with non-empty descriptions first in alphabetical order and empty
                // ones last, which get the tOtros label.
                DataRow dr = dtTipoServicio.NewRow();
                string servicioTipoDescripcion = string.IsNullOrEmpty(Convert.ToString(x.ServicioTipoDescripcion)) ? Utilidades.Traducir("tOtros") : x.ServicioTipoDescripcion;

                dr["COD_SERVICIO_TIPO"] = x.CodServicioTipo;
                dr["SERVICIO_TIPO_DESCRIPCION"] = servicioTipoDescripcion;
                // Blank for zero or negative sums; PORCENTAJE follows the same rule as the grouped
                // version, rounded to two decimals.
                dr["HORA"] = x.Hora > 0 ? (object)x.Hora : DBNull.Value;
                dr["PORCENTAJE"] = x.Hora != null && horasTotal > 0 ? Math.Round(Convert.ToDouble((x.Hora / horasTotal) * 100), 2) : 0;

                dtTipoServicio.Rows.Add(dr);
            }

            return dtTipoServicio;
        }

        /// <summary>
        /// Maps the radio choices to one of the four columns CalcularHoras adds: the start is
        /// presentation or departure, and the times are service or closing.
        /// </summary>
        private string ObtenerNombreColumnaDiferenciaHoraria()
        {
            // Primero ajustamos el nombre de la columna dependiendo de los radio buttons de calculo que tenemos
            string ServicioAntesCierre = "SALIDA";
            if (RbPresentacion.Checked)
                ServicioAntesCierre = "PRESENTACION";

            string ServicioDespuesCierre = "CIERRE";
            if (RbServicio.Checked)
                ServicioDespuesCierre = "SERVICIO";

            // Example: RbPresentacion and RbServicio checked, as the designer starts them, give
            // DIFERENCIA_HORA_PRESENTACION_SERVICIO; RbSalida with RbCierre gives
            // DIFERENCIA_HORA_SALIDA_CIERRE.
            return "DIFERENCIA_HORA_" + ServicioAntesCierre + "_" + ServicioDespuesCierre;
        }

        /// <summary>
        /// Replaces the pie series points with one slice per summary row, valued by HORA, and sets
        /// the legend and tooltip patterns.
        /// </summary>
        private void CargarChart(DataTable dt)
        {
            Series series = ChartPie.Series["SeriePieChart_TipoServicio"];
            // Points are cleared first, so an empty table leaves the chart blank after the warning
            // below.
            series.Points.Clear();

            // Verificar si el DataTable está vacío
            if (dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaCargarElGrafico", Uc_MessageBox.Tipo.Warning);
                return;
            }


            foreach (DataRow row in dt.Rows)
            {
                string descripcion = Convert.ToString(row["SERVICIO_TIPO_DESCRIPCION"]);
                // A blank HORA, meaning no positive sum, becomes a zero-valued slice.
                double hora = row["HORA"] != DBNull.Value ? Convert.ToDouble(row["HORA"]) : 0;
                // With grouping, labels get the TIPO prefix, e.g. "(RUTA) description", so the
                // legend tells same-named service types of different TIPO groups apart.
                if (ChkAgrupar.Checked) descripcion = "("+ Convert.ToString(row["TIPO"]) + ") " + descripcion;

                // Añade los puntos a la serie
                series.Points.Add(new SeriesPoint(descripcion, new double[] { hora }));
            }

            // Configurar opciones de la serie
            series.LegendTextPattern = "{A}: {VP:0.00%}";
            series.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            // VP is the point's share of the series total, computed by the chart, while the grid's
            // PORCENTAJE is computed in code; the tooltip adds the hours with two decimals.
            series.ToolTipPointPattern = "{A}: {V:N2}h ({VP:0.00%})";
        }

        /// <summary>
        /// Builds the detail grid: identity columns, then the service and closing date and time
        /// columns, then a percentage column and a value column for each of the four hour
        /// differences.
        /// </summary>
        private void AnadirColumnasServicios()
        {
            // Creamos las columnas
            int posicion = 0;
            // Unbound image column, filled from TIPO by GvServicios_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), posicion++, 20);
            Utilidades.AnadirColumna(gvServicios, "TIPO", Utilidades.Traducir("tTipo"), posicion++, 80, true, true);
            Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", Utilidades.Traducir("tCodCliente"), posicion++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "CLIENTE", Utilidades.Traducir("tCliente"), posicion++, 150, true, true);
            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), posicion++, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_RUTA", Utilidades.Traducir("tCodRuta"), posicion++, 20);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 200, true, true);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_TIPO_DESCRIPCION", Utilidades.Traducir("tServicioTipo"), posicion++, 210, true, true);

            // These field names are the ones CalcularHoras reads, so renaming one side requires
            // renaming the other.
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA_SERVICIO", "F.Salida " + Utilidades.Traducir("tServicio"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION_SERVICIO", "H.Presentación " + Utilidades.Traducir("tServicio"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_SERVICIO", "H.Salida " + Utilidades.Traducir("tServicio"), posicion++, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA_SERVICIO", "F.Llegada " + Utilidades.Traducir("tServicio"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_SERVICIO", "H.Llegada " + Utilidades.Traducir("tServicio"), posicion++, 80);
            // The PORCENTAJE_HORA_* fields are not in the query result; CargarDatosServicios adds
            // them.
            Utilidades.AnadirColumnaImporte(gvServicios, "PORCENTAJE_HORA_PRESENTACION_SERVICIO", "% H.Presentación " + Utilidades.Traducir("tServicio"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "DIFERENCIA_HORA_PRESENTACION_SERVICIO", "Dif.H.Presentación " + Utilidades.Traducir("tServicio"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "PORCENTAJE_HORA_SALIDA_SERVICIO", "% H.Salida " + Utilidades.Traducir("tServicio"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "DIFERENCIA_HORA_SALIDA_SERVICIO", "Dif.H.Salida " + Utilidades.Traducir("tServicio"), posicion++, 50);

            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA_CIERRE", "F.Salida " + Utilidades.Traducir("tCierre"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION_CIERRE", "H.Presentación " + Utilidades.Traducir("tCierre"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_CIERRE", "H.Salida " + Utilidades.Traducir("tCierre"), posicion++, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA_CIERRE", "F.Llegada " + Utilidades.Traducir("tCierre"), posicion++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_CIERRE", "H.Llegada " + Utilidades.Traducir("tCierre"), posicion++, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "PORCENTAJE_HORA_PRESENTACION_CIERRE", "% H.Presentación " + Utilidades.Traducir("tCierre"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "DIFERENCIA_HORA_PRESENTACION_CIERRE", "Dif.H.Presentación " + Utilidades.Traducir("tCierre"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "PORCENTAJE_HORA_SALIDA_CIERRE", "% H.Salida " + Utilidades.Traducir("tCierre"), posicion++, 50);
            Utilidades.AnadirColumnaImporte(gvServicios, "DIFERENCIA_HORA_SALIDA_CIERRE", "Dif.H.Salida " + Utilidades.Traducir("tCierre"), posicion++, 50);

            // Cambiamos el color de la celda para añadir el estilo y color a las horas
            gvServicios.Columns["FECHA_SALIDA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvServicios.Columns["HORA_SALIDA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            gvServicios.Columns["FECHA_LLEGADA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvServicios.Columns["HORA_LLEGADA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            gvServicios.Columns["FECHA_SALIDA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            gvServicios.Columns["HORA_SALIDA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);

            gvServicios.Columns["FECHA_LLEGADA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            gvServicios.Columns["HORA_LLEGADA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);

            gvServicios.Columns["HORA_PRESENTACION_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 204, 108);
            gvServicios.Columns["HORA_PRESENTACION_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);

            // The same green is used with alpha 50 for percentages and 100 for differences, so the
            // hour values are tinted more strongly.
            gvServicios.Columns["PORCENTAJE_HORA_PRESENTACION_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(50, 126, 214, 134);
            gvServicios.Columns["PORCENTAJE_HORA_SALIDA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(50, 126, 214, 134);
            gvServicios.Columns["PORCENTAJE_HORA_PRESENTACION_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(50, 126, 214, 134);
            gvServicios.Columns["PORCENTAJE_HORA_SALIDA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(50, 126, 214, 134);

            gvServicios.Columns["DIFERENCIA_HORA_PRESENTACION_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(100, 126, 214, 134);
            gvServicios.Columns["DIFERENCIA_HORA_SALIDA_SERVICIO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(100, 126, 214, 134);
            gvServicios.Columns["DIFERENCIA_HORA_PRESENTACION_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(100, 126, 214, 134);
            gvServicios.Columns["DIFERENCIA_HORA_SALIDA_CIERRE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(100, 126, 214, 134);

            // The handler is attached once here, since this method runs only from the constructor.
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Copies the driver's rows and adds, for each hour difference, a percentage relative to
        /// that column's total over the driver's rows. It also capitalizes TIPO, sorts the rows and
        /// binds the result to the detail grid.
        /// </summary>
        private void CargarDatosServicios(DataTable dtServicios)
        {
            // Clona los datos y añade más columnas
            DataTable dt = dtServicios.Copy();
            // Adding columns to a copy keeps dtServicios, already used for the summary, unchanged.
            dt.Columns.Add("PORCENTAJE_HORA_PRESENTACION_SERVICIO", typeof(double));
            dt.Columns.Add("PORCENTAJE_HORA_SALIDA_SERVICIO", typeof(double));
            dt.Columns.Add("PORCENTAJE_HORA_PRESENTACION_CIERRE", typeof(double));
            dt.Columns.Add("PORCENTAJE_HORA_SALIDA_CIERRE", typeof(double));

            // Calcular totales
            Dictionary<string, double> totales = new Dictionary<string, double>
            {
                { "DIFERENCIA_HORA_PRESENTACION_SERVICIO", dt.AsEnumerable().Sum(x => x.Field<double?>("DIFERENCIA_HORA_PRESENTACION_SERVICIO") ?? 0) },
                { "DIFERENCIA_HORA_SALIDA_SERVICIO", dt.AsEnumerable().Sum(x => x.Field<double?>("DIFERENCIA_HORA_SALIDA_SERVICIO") ?? 0) },
                { "DIFERENCIA_HORA_PRESENTACION_CIERRE", dt.AsEnumerable().Sum(x => x.Field<double?>("DIFERENCIA_HORA_PRESENTACION_CIERRE") ?? 0) },
                { "DIFERENCIA_HORA_SALIDA_CIERRE", dt.AsEnumerable().Sum(x => x.Field<double?>("DIFERENCIA_HORA_SALIDA_CIERRE") ?? 0) }
            };

            // Añadir los datos en las columnas añadidas
            foreach (DataRow row in dt.Rows)
            {
                // Capitalize changes the stored value; the image handler uppercases it again
                // before matching.
                string tipo = row.Field<string>("TIPO");
                tipo = Utilidades.Capitalize(tipo);
                row.SetField("TIPO", tipo);
                // Example: with DIFERENCIA_HORA_SALIDA_SERVICIO values 3, 4 and 5 the total is 12
                // and the first row gets 25.
                row.SetField("PORCENTAJE_HORA_PRESENTACION_SERVICIO", CalcularPorcentaje(row, "DIFERENCIA_HORA_PRESENTACION_SERVICIO", totales["DIFERENCIA_HORA_PRESENTACION_SERVICIO"]));
                row.SetField("PORCENTAJE_HORA_SALIDA_SERVICIO", CalcularPorcentaje(row, "DIFERENCIA_HORA_SALIDA_SERVICIO", totales["DIFERENCIA_HORA_SALIDA_SERVICIO"]));
                row.SetField("PORCENTAJE_HORA_PRESENTACION_CIERRE", CalcularPorcentaje(row, "DIFERENCIA_HORA_PRESENTACION_CIERRE", totales["DIFERENCIA_HORA_PRESENTACION_CIERRE"]));
                row.SetField("PORCENTAJE_HORA_SALIDA_CIERRE", CalcularPorcentaje(row, "DIFERENCIA_HORA_SALIDA_CIERRE", totales["DIFERENCIA_HORA_SALIDA_CIERRE"]));
            }

            // Ordenar datos
            string orden = "SERVICIO_TIPO_DESCRIPCION ASC, FECHA_SALIDA_SERVICIO ASC, HORA_PRESENTACION_SERVICIO ASC";
            // With grouping, TIPO becomes the first sort key so rows of the same TIPO sit
            // together.
            if (ChkAgrupar.Checked) orden = "TIPO ASC, " + orden;
            dt.DefaultView.Sort = orden;
            // ToTable materialises the sorted view into a new table, so the grid receives rows
            // already in this order.
            dt = dt.DefaultView.ToTable();
            dt.AcceptChanges();

            // Cargar los datos al grid
            GridServicios.DataSource = dt;
        }

        /// <summary>
        /// Returns one row's value as a percentage of the column total, rounded to two decimals. A
        /// null value counts as 0, and a total of zero or less returns 0 without dividing.
        /// </summary>
        private double CalcularPorcentaje(DataRow dr, string columnName, double total)
        {
            if (total <= 0) return 0;
            double valor = dr.IsNull(columnName) ? 0 : Convert.ToDouble(dr[columnName]);
            return Math.Round((valor / total) * 100, 2);
        }

        /// <summary>
        /// Picks a coloured folder icon for IMG_TIPO from the row's TIPO, compared in upper case:
        /// DISCRECIONAL gives yellow, RUTA green and REGULAR blue.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                string tipo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO")?.ToString().ToUpper();
                string color = tipo switch
                {
                    "DISCRECIONAL" => "yellow",
                    "RUTA" => "green",
                    "REGULAR" => "blue",
                    _ => string.Empty
                };
                // Any other value gives an empty colour and the key "opened_folder__16px.png",
                // which is not among the names set on ImgTipoServicio.
                e.Value = ImgTipoServicio.Images[$"opened_folder_{color}_16px.png"];
            }
        }


        #endregion Anade las columnas

        #region Default buttons
        /// <summary>
        /// Exports the detail grid through Frm_Exportar, passing the form title; nothing is
        /// exported when the grid holds no table or no rows.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The `as` cast gives null when the grid holds anything other than a DataTable, and
            // the check below treats that as no data.
            DataTable dt = GridServicios.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaExportar", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Frm_Exportar frmExportar = new Frm_Exportar(GridServicios, this.Text);
            frmExportar.ShowDialog();
        }

        private void ChkAgrupar_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves both dates back by the length of the current period, e.g. a 30-day span moves back
        /// 30 days. Exceptions from the date arithmetic are ignored, and no search is run.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            List<string> requiredControls = new List<string>() {
                Convert.ToString(TxtFechaIni.Name),
                Convert.ToString(TxtFechaFin.Name),
            };

            // Validamos que los controles tengan un valor
            if (!ValidarFormularios.ValidarForm(this, requiredControls.ToArray()))
                return;

            try
            {
                int dias = CalcularDiasDiferencia() * -1;
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }

        /// <summary>
        /// Moves both dates forward by the period length, with the same validation and error
        /// handling as BtAyer_Click.
        /// </summary>
        private void BtManana_Click(object sender, EventArgs e)
        {
            List<string> requiredControls = new List<string>() {
                Convert.ToString(TxtFechaIni.Name),
                Convert.ToString(TxtFechaFin.Name),
            };

            // Validamos que los controles tengan un valor
            if (!ValidarFormularios.ValidarForm(this, requiredControls.ToArray()))
                return;

            try
            {
                int dias = CalcularDiasDiferencia();
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }

        /// <summary>
        /// Returns the number of days used to shift the period, and never returns 0: an empty date
        /// or a same-day period gives 1.
        /// </summary>
        private int CalcularDiasDiferencia()
        {
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0) return 1;
            // Convert.ToInt32 rounds TotalDays to the nearest whole number, so a span of 30.6 days
            // gives 31.
            int dias = Convert.ToInt32((TxtFechaFin.DateTime - TxtFechaIni.DateTime).TotalDays);
            return dias == 0 ? 1 : dias;
        }
        #endregion Default buttons

        #region Diseñador
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the two image collections, and then lets
        /// the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. RbServicio and RbPresentacion start checked, and the
        /// image collections get the key names the unbound-column handlers build. The pie series is
        /// named SeriePieChart_TipoServicio, the name CargarChart and LimpiarPantalla look up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_HorasTipoServicio));
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtManana = new DevExpress.XtraEditors.SimpleButton();
            this.RbServicio = new System.Windows.Forms.RadioButton();
            this.RbCierre = new System.Windows.Forms.RadioButton();
            this.ChkAgrupar = new DevExpress.XtraEditors.CheckEdit();
            this.PnlTop = new DevExpress.XtraEditors.PanelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.GroupCalculosRespecto = new DevExpress.XtraEditors.GroupControl();
            this.RbPresentacion = new System.Windows.Forms.RadioButton();
            this.RbSalida = new System.Windows.Forms.RadioButton();
            this.GroupHoras = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TableLayoutPanelOutside = new System.Windows.Forms.TableLayoutPanel();
            this.sidePanelRight = new DevExpress.XtraEditors.SidePanel();
            this.sidePanelTop = new DevExpress.XtraEditors.SidePanel();
            this.TableLayoutPanelInside = new System.Windows.Forms.TableLayoutPanel();
            this.GridTipoServicio = new DevExpress.XtraGrid.GridControl();
            this.gvTipoServicio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChartPie = new DevExpress.XtraCharts.ChartControl();
            this.sidePanelBottom = new DevExpress.XtraEditors.SidePanel();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlExportar = new DevExpress.XtraEditors.PanelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAgrupar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCalculosRespecto)).BeginInit();
            this.GroupCalculosRespecto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHoras)).BeginInit();
            this.GroupHoras.SuspendLayout();
            this.TableLayoutPanelOutside.SuspendLayout();
            this.sidePanelRight.SuspendLayout();
            this.sidePanelTop.SuspendLayout();
            this.TableLayoutPanelInside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.sidePanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlExportar)).BeginInit();
            this.PnlExportar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(140, 32);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFin.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 2;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAyer.Location = new System.Drawing.Point(9, 32);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 3;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(34, 32);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIni.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 1;
            // 
            // BtManana
            // 
            this.BtManana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManana.Appearance.Options.UseBackColor = true;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtManana.Location = new System.Drawing.Point(243, 32);
            this.BtManana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(22, 20);
            this.BtManana.TabIndex = 4;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // RbServicio
            // 
            this.RbServicio.AutoSize = true;
            this.RbServicio.BackColor = System.Drawing.Color.Transparent;
            this.RbServicio.Checked = true;
            this.RbServicio.Location = new System.Drawing.Point(5, 25);
            this.RbServicio.Name = "RbServicio";
            this.RbServicio.Size = new System.Drawing.Size(66, 17);
            this.RbServicio.TabIndex = 0;
            this.RbServicio.TabStop = true;
            this.RbServicio.Tag = "tServicio";
            this.RbServicio.Text = "tServicio";
            this.RbServicio.UseVisualStyleBackColor = false;
            // 
            // RbCierre
            // 
            this.RbCierre.AutoSize = true;
            this.RbCierre.BackColor = System.Drawing.Color.Transparent;
            this.RbCierre.Location = new System.Drawing.Point(82, 25);
            this.RbCierre.Name = "RbCierre";
            this.RbCierre.Size = new System.Drawing.Size(58, 17);
            this.RbCierre.TabIndex = 1;
            this.RbCierre.Tag = "tCierre";
            this.RbCierre.Text = "tCierre";
            this.RbCierre.UseVisualStyleBackColor = false;
            // 
            // ChkAgrupar
            // 
            this.ChkAgrupar.Location = new System.Drawing.Point(672, 29);
            this.ChkAgrupar.Name = "ChkAgrupar";
            this.ChkAgrupar.Properties.Caption = "tAgrupar";
            this.ChkAgrupar.Size = new System.Drawing.Size(75, 20);
            this.ChkAgrupar.TabIndex = 7;
            this.ChkAgrupar.Tag = "tAgrupar";
            this.ChkAgrupar.CheckedChanged += new System.EventHandler(this.ChkAgrupar_CheckedChanged);
            // 
            // PnlTop
            // 
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.Controls.Add(this.BtBuscar);
            this.PnlTop.Controls.Add(this.GroupCalculosRespecto);
            this.PnlTop.Controls.Add(this.GroupHoras);
            this.PnlTop.Controls.Add(this.labelControl1);
            this.PnlTop.Controls.Add(this.ChkAgrupar);
            this.PnlTop.Controls.Add(this.BtManana);
            this.PnlTop.Controls.Add(this.TxtFechaIni);
            this.PnlTop.Controls.Add(this.BtAyer);
            this.PnlTop.Controls.Add(this.TxtFechaFin);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1098, 65);
            this.PnlTop.TabIndex = 0;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(986, 20);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 8;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // GroupCalculosRespecto
            // 
            this.GroupCalculosRespecto.Controls.Add(this.RbPresentacion);
            this.GroupCalculosRespecto.Controls.Add(this.RbSalida);
            this.GroupCalculosRespecto.Location = new System.Drawing.Point(472, 8);
            this.GroupCalculosRespecto.Name = "GroupCalculosRespecto";
            this.GroupCalculosRespecto.Size = new System.Drawing.Size(172, 48);
            this.GroupCalculosRespecto.TabIndex = 6;
            this.GroupCalculosRespecto.Tag = "tCalculosRespecto";
            this.GroupCalculosRespecto.Text = "tCalculosRespecto";
            // 
            // RbPresentacion
            // 
            this.RbPresentacion.AutoSize = true;
            this.RbPresentacion.BackColor = System.Drawing.Color.Transparent;
            this.RbPresentacion.Checked = true;
            this.RbPresentacion.Location = new System.Drawing.Point(5, 25);
            this.RbPresentacion.Name = "RbPresentacion";
            this.RbPresentacion.Size = new System.Drawing.Size(91, 17);
            this.RbPresentacion.TabIndex = 0;
            this.RbPresentacion.TabStop = true;
            this.RbPresentacion.Tag = "tPresentacion";
            this.RbPresentacion.Text = "tPresentacion";
            this.RbPresentacion.UseVisualStyleBackColor = false;
            // 
            // RbSalida
            // 
            this.RbSalida.AutoSize = true;
            this.RbSalida.BackColor = System.Drawing.Color.Transparent;
            this.RbSalida.Location = new System.Drawing.Point(110, 26);
            this.RbSalida.Name = "RbSalida";
            this.RbSalida.Size = new System.Drawing.Size(57, 17);
            this.RbSalida.TabIndex = 1;
            this.RbSalida.Tag = "tSalida";
            this.RbSalida.Text = "tSalida";
            this.RbSalida.UseVisualStyleBackColor = false;
            // 
            // GroupHoras
            // 
            this.GroupHoras.Controls.Add(this.RbServicio);
            this.GroupHoras.Controls.Add(this.RbCierre);
            this.GroupHoras.Location = new System.Drawing.Point(296, 8);
            this.GroupHoras.Name = "GroupHoras";
            this.GroupHoras.Size = new System.Drawing.Size(147, 48);
            this.GroupHoras.TabIndex = 5;
            this.GroupHoras.Tag = "tHora";
            this.GroupHoras.Text = "tHora";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TableLayoutPanelOutside
            // 
            this.TableLayoutPanelOutside.ColumnCount = 2;
            this.TableLayoutPanelOutside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanelOutside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.TableLayoutPanelOutside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelOutside.Controls.Add(this.sidePanelRight, 1, 0);
            this.TableLayoutPanelOutside.Controls.Add(this.GridConductores, 0, 0);
            this.TableLayoutPanelOutside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelOutside.Location = new System.Drawing.Point(0, 65);
            this.TableLayoutPanelOutside.Name = "TableLayoutPanelOutside";
            this.TableLayoutPanelOutside.RowCount = 1;
            this.TableLayoutPanelOutside.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelOutside.Size = new System.Drawing.Size(1098, 603);
            this.TableLayoutPanelOutside.TabIndex = 1;
            // 
            // sidePanelRight
            // 
            this.sidePanelRight.Controls.Add(this.sidePanelTop);
            this.sidePanelRight.Controls.Add(this.sidePanelBottom);
            this.sidePanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanelRight.Location = new System.Drawing.Point(387, 3);
            this.sidePanelRight.Name = "sidePanelRight";
            this.sidePanelRight.Size = new System.Drawing.Size(708, 597);
            this.sidePanelRight.TabIndex = 0;
            // 
            // sidePanelTop
            // 
            this.sidePanelTop.Controls.Add(this.TableLayoutPanelInside);
            this.sidePanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanelTop.Location = new System.Drawing.Point(0, 0);
            this.sidePanelTop.Name = "sidePanelTop";
            this.sidePanelTop.Size = new System.Drawing.Size(708, 197);
            this.sidePanelTop.TabIndex = 0;
            // 
            // TableLayoutPanelInside
            // 
            this.TableLayoutPanelInside.ColumnCount = 2;
            this.TableLayoutPanelInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.TableLayoutPanelInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanelInside.Controls.Add(this.GridTipoServicio, 0, 0);
            this.TableLayoutPanelInside.Controls.Add(this.ChartPie, 1, 0);
            this.TableLayoutPanelInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelInside.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelInside.Name = "TableLayoutPanelInside";
            this.TableLayoutPanelInside.RowCount = 1;
            this.TableLayoutPanelInside.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelInside.Size = new System.Drawing.Size(708, 197);
            this.TableLayoutPanelInside.TabIndex = 0;
            // 
            // GridTipoServicio
            // 
            this.GridTipoServicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTipoServicio.Location = new System.Drawing.Point(3, 3);
            this.GridTipoServicio.MainView = this.gvTipoServicio;
            this.GridTipoServicio.Name = "GridTipoServicio";
            this.GridTipoServicio.Size = new System.Drawing.Size(369, 191);
            this.GridTipoServicio.TabIndex = 0;
            this.GridTipoServicio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipoServicio});
            // 
            // gvTipoServicio
            // 
            this.gvTipoServicio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipoServicio.GridControl = this.GridTipoServicio;
            this.gvTipoServicio.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipoServicio.Name = "gvTipoServicio";
            this.gvTipoServicio.OptionsBehavior.Editable = false;
            this.gvTipoServicio.OptionsCustomization.AllowGroup = false;
            this.gvTipoServicio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipoServicio.OptionsView.ShowAutoFilterRow = true;
            this.gvTipoServicio.OptionsView.ShowGroupPanel = false;
            // 
            // ChartPie
            // 
            this.ChartPie.BackColor = System.Drawing.Color.Transparent;
            this.ChartPie.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartPie.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.ChartPie.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.ChartPie.Legend.LegendID = -1;
            this.ChartPie.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.ChartPie.Location = new System.Drawing.Point(378, 3);
            this.ChartPie.Name = "ChartPie";
            series1.CheckedInLegend = false;
            pieSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            pieSeriesLabel1.Border.Color = System.Drawing.Color.Transparent;
            pieSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            pieSeriesLabel1.ColumnIndent = 1;
            pieSeriesLabel1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
            pieSeriesLabel1.LineLength = 5;
            pieSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Radial;
            pieSeriesLabel1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            series1.Label = pieSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "SeriePieChart_TipoServicio";
            series1.SeriesID = 0;
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            series1.View = pieSeriesView1;
            this.ChartPie.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.ChartPie.Size = new System.Drawing.Size(443, 191);
            this.ChartPie.TabIndex = 0;
            chartTitle1.Text = "Tipo de servicios";
            chartTitle1.TitleID = 0;
            chartTitle1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartTitle1.WordWrap = true;
            this.ChartPie.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // sidePanelBottom
            // 
            this.sidePanelBottom.Controls.Add(this.GridServicios);
            this.sidePanelBottom.Controls.Add(this.PnlExportar);
            this.sidePanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanelBottom.Location = new System.Drawing.Point(0, 197);
            this.sidePanelBottom.MaximumSize = new System.Drawing.Size(0, 500);
            this.sidePanelBottom.MinimumSize = new System.Drawing.Size(0, 150);
            this.sidePanelBottom.Name = "sidePanelBottom";
            this.sidePanelBottom.Size = new System.Drawing.Size(708, 400);
            this.sidePanelBottom.TabIndex = 1;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 1);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(708, 369);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // PnlExportar
            // 
            this.PnlExportar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlExportar.Appearance.Options.UseBackColor = true;
            this.PnlExportar.Controls.Add(this.BtExportar);
            this.PnlExportar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlExportar.Location = new System.Drawing.Point(0, 370);
            this.PnlExportar.Name = "PnlExportar";
            this.PnlExportar.Size = new System.Drawing.Size(708, 30);
            this.PnlExportar.TabIndex = 1;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(605, 3);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(100, 24);
            this.BtExportar.TabIndex = 0;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(3, 3);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(378, 597);
            this.GridConductores.TabIndex = 0;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.Click += new System.EventHandler(this.GridConductores_Click);
            this.GridConductores.DoubleClick += new System.EventHandler(this.GridConductores_DoubleClick);
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvConductores_KeyDown);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // ImgTipoServicio
            // 
            this.ImgTipoServicio.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoServicio.ImageStream")));
            this.ImgTipoServicio.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(2, "opened_folder_blue_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(3, "opened_folder_purple_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(4, "opened_folder_turquoise_16px.png");
            // 
            // Frm_Conductor_HorasTipoServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 668);
            this.Controls.Add(this.TableLayoutPanelOutside);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_Conductor_HorasTipoServicio";
            this.Tag = "tHorasPorTipoServicio";
            this.Text = "tHorasPorTipoServicio";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAgrupar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCalculosRespecto)).EndInit();
            this.GroupCalculosRespecto.ResumeLayout(false);
            this.GroupCalculosRespecto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupHoras)).EndInit();
            this.GroupHoras.ResumeLayout(false);
            this.GroupHoras.PerformLayout();
            this.TableLayoutPanelOutside.ResumeLayout(false);
            this.sidePanelRight.ResumeLayout(false);
            this.sidePanelTop.ResumeLayout(false);
            this.TableLayoutPanelInside.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPie)).EndInit();
            this.sidePanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlExportar)).EndInit();
            this.PnlExportar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtManana;
        /// <summary>
        /// When checked, service times are measured; when RbCierre is checked, closing times are
        /// used instead.
        /// </summary>
        private System.Windows.Forms.RadioButton RbServicio;
        private System.Windows.Forms.RadioButton RbCierre;
        /// <summary>
        /// Read on every driver load by CargarTipoServicio, CargarChart and CargarDatosServicios to
        /// choose grouped or flat output.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ChkAgrupar;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelOutside;
        private DevExpress.XtraGrid.GridControl GridTipoServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipoServicio;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraCharts.ChartControl ChartPie;
        /// <summary>
        /// Holds the ok, cancel and opened_folder icons used by the driver grid's status and
        /// open-button columns.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.GroupControl GroupHoras;
        private DevExpress.XtraEditors.SidePanel sidePanelRight;
        private DevExpress.XtraEditors.SidePanel sidePanelTop;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelInside;
        private DevExpress.XtraEditors.SidePanel sidePanelBottom;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        /// <summary>
        /// Holds yellow, green, blue, purple and turquoise folder icons;
        /// GvServicios_CustomUnboundColumnData requests only the first three.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
        private DevExpress.XtraEditors.GroupControl GroupCalculosRespecto;
        /// <summary>
        /// When checked, hours are measured from presentation time; with RbSalida checked they are
        /// measured from departure time.
        /// </summary>
        private System.Windows.Forms.RadioButton RbPresentacion;
        private System.Windows.Forms.RadioButton RbSalida;
        private DevExpress.XtraEditors.PanelControl PnlExportar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        #endregion Diseñador
    }
}
