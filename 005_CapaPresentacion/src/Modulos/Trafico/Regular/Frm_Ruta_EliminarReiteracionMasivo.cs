/*
 * Lets the user pick services (reiterations) of routes in a date range and delete the chosen ones
 * in bulk. Each reload queries the business layer into DtServicios and adds two integer flags,
 * RUTA_SELECCIONADO and SELECCIONADO, to that table. The route grid and the reiteration grid are
 * rebuilt from DtServicios after every change, and every selection handler writes its result back
 * there. Deletion needs a confirmation and the master password. A BackgroundWorker then deletes
 * the selected codes one at a time, and on completion the form either reloads from the database or
 * trims the in-memory table.
 */
namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;
    using Capa_Presentacion.Comunes;
    using Capa_Negocio;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// Formulario para eliminar reiteraciones de forma masiva
    /// </summary>
    public class Frm_Ruta_EliminarReiteracionMasivo : XtraForm
    {
        #region Constructor
        /// <summary>Declaración del enumerado Tipo</summary>
        public enum Tipo
        {
            /// <summary>
            /// The member names serve as text: the constructor passes Tipo.ToString() to select the
            /// combo item with that same value, and the combo value is the string sent to the
            /// query, so these names must match the values added to CmbMostrar.
            /// </summary>
            RUTAS,
            REGULARES,
            RUTAS_Y_REGULARES,
        }

        /// <summary>
        /// Holds one row per service for the current period and type, with the selection flags
        /// added on load. It is null until LoadDatos first succeeds, and each reload replaces it,
        /// which discards every selection made so far.
        /// </summary>
        private DataTable DtServicios;
        /// <summary>
        /// While true, the seven weekday handlers return at once. This lets code set all the day
        /// checks to true without running SeleccionarDiaSemana seven times.
        /// </summary>
        public bool ClickChkTodos = false;
        /// <summary>
        /// Runs the deletion loop off the UI thread. BtCancelar uses it to request a stop.
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// The worker adds each code whose Delete did not return -1. The list is cleared before
        /// every run and read only in Bw_RunWorkerCompleted, after the loop has ended.
        /// </summary>
        private List<int> ReiteracionesEliminadas = new List<int>();
        /// <summary>
        /// Background colour that GvRutas_RowStyle gives to routes with at least one selected
        /// service.
        /// </summary>
        private Color ColorSeleccionados = Color.LemonChiffon;

        /// <summary>
        /// Constructor de formulario
        /// </summary>
        public Frm_Ruta_EliminarReiteracionMasivo(Tipo Tipo)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Both date editors get the same mask, because LoadDatos passes their DateTime values
            // straight to the query.
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AnadirImageItemCombo(CmbMostrar, Utilidades.Traducir("tRutas"), "RUTAS", 0);
            Utilidades.AnadirImageItemCombo(CmbMostrar, Utilidades.Traducir("tRegulares"), "REGULARES", 0);
            Utilidades.AnadirImageItemCombo(CmbMostrar, Utilidades.Traducir("tRutasYRegulares"), "RUTAS_Y_REGULARES", 0);
            Utilidades.SeleccionarItemCombo(CmbMostrar, Tipo.ToString());

            // The default period is the whole current month: for a 30-day month the range runs
            // from day 1 to day 30, and DaysInMonth also covers 28, 29 and 31 days.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "RUTA_SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvRutas, "RUTA_DESCRIPCION", Utilidades.Traducir("tRuta"), 20, 150);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTA", Utilidades.Traducir("tHSalida"), 30, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), 40, 50);
            Utilidades.AnadirColumna(gvRutas, "CLIENTE", Utilidades.Traducir("tCliente"), 50, 150);
            Utilidades.AnadirColumna(gvRutas, "COUNT_SERVICIOS", Utilidades.Traducir("tServicios"), 60, 50);

            Utilidades.ColumnasEditables(gvRutas, new List<string>() { "RUTA_SELECCIONADO" });
            // The handler is attached to the column's repository item, so it fires on each toggle
            // while the editor is still open. That is why the handler closes the editor before it
            // reads the cell.
            GridRutas.RepositoryItems["RUTA_SELECCIONADO"].EditValueChanged += GridRuta_Seleccionado_EditValueChanged;
            gvRutas.RowStyle += GvRutas_RowStyle;

            Utilidades.AnadirColumnaCheckBox(GridReiteracion, gvReiteracion, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            // The code is kept in the view because the selection and double-click handlers read
            // COD_SERV_REITERACION from the focused reiteration row.
            Utilidades.AnadirColumna(gvReiteracion, "COD_SERV_REITERACION", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvReiteracion, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 20, 50);
            Utilidades.AnadirColumna(gvReiteracion, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 30, 50);
            Utilidades.AnadirColumna(gvReiteracion, "MATRICULA", Utilidades.Traducir("tMatricula"), 40, 100);
            Utilidades.AnadirColumna(gvReiteracion, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 50, 50);
            Utilidades.AnadirColumna(gvReiteracion, "CONDUCTOR", Utilidades.Traducir("tNombre"), 60, 100);

            Utilidades.ColumnasEditables(gvReiteracion, new List<string>() { "SELECCIONADO" });
            GridReiteracion.RepositoryItems["SELECCIONADO"].EditValueChanged += GridReiteracion_Seleccionado_EditValueChanged;

            // Progress is reported as a "current-total" string in UserState; the percentage
            // argument is always 0. Cancellation is enabled because BtCancelar calls CancelAsync
            // while the worker is busy.
            bw = new BackgroundWorker();
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            bw.DoWork += Bw_DoWork;
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            // These handlers are attached only after the combo and dates have their initial
            // values. Setting those values above therefore triggers no query, and the first load
            // comes from the form's Load event.
            CmbMostrar.SelectedIndexChanged += CmbMostrar_SelectedIndexChanged;
            TxtFechaIni.DateTimeChanged += TxtFechaIni_DateTimeChanged;
            TxtFechaFin.DateTimeChanged += TxtFechaFin_DateTimeChanged;
            gvRutas.FocusedRowChanged += GvRutas_FocusedRowChanged;
        }

        /// <summary>
        /// Formato de señalización condicional para las rutas seleccioandas por el usuario
        /// </summary>
        private void GvRutas_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // RowStyle can fire before the first load, while DtServicios is null, and also for the
            // auto-filter row, which has no route code.
            if (e.RowHandle == GridControl.AutoFilterRowHandle || DtServicios == null || DtServicios.Rows.Count == 0) return;

            // A route is painted when any of its services has SELECCIONADO = 1, whatever its own
            // RUTA_SELECCIONADO tick says. For example, a route with 5 services of which 2 are
            // ticked is coloured.
            int COD_SERV_RUTA = Convert.ToInt32(gvRutas.GetRowCellValue(e.RowHandle, "COD_SERV_RUTA"));
            string sWhere = string.Format("COD_SERV_RUTA = {0} AND SELECCIONADO = {1}", COD_SERV_RUTA, 1);
            DataRow[] dRows = DtServicios.Select(sWhere);
            if (dRows.Length > 0)
            {
                e.Appearance.BackColor = ColorSeleccionados;
            }
        }

        /// <summary>
        /// Al cambiar el estado de selección de una reiteración de la ruta seleccionada
        /// </summary>
        private void GridReiteracion_Seleccionado_EditValueChanged(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvReiteracion.GetSelectedRows();
            // Acts only when exactly one real row is selected, because the code copies a single
            // row's value.
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            // The editor is committed first, so the cell reads below return the new check value
            // and not the old one.
            gvReiteracion.CloseEditor();
            gvReiteracion.UpdateCurrentRow();

            int SELECCIONADO = Convert.ToInt32(gvReiteracion.GetRowCellValue(filasSeleccionadas[0], "SELECCIONADO"));
            int COD_SERV_RUTA = Convert.ToInt32(gvReiteracion.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_RUTA"));
            int COD_SERV_REITERACION = Convert.ToInt32(gvReiteracion.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_REITERACION"));
            // The reiteration grid is bound to a copy of the rows, not to DtServicios. The tick
            // must be written back here, or the next LoadReiteracion would rebuild the grid and
            // lose it.
            string sWhere = string.Format("COD_SERV_RUTA = {0} AND COD_SERV_REITERACION = {1}", COD_SERV_RUTA, COD_SERV_REITERACION);

            DataRow[] foundRows;
            foundRows = DtServicios.Select(sWhere);
            foreach (DataRow dRow in foundRows)
            {
                dRow["SELECCIONADO"] = SELECCIONADO;
            }

            // Rebuilding the grid resets the focus, so the focus is put back on the same row
            // handle afterwards. The new grid is sorted by FECHA_SALIDA, as before, so the handle
            // still points to the same service.
            LoadReiteracion();
            UpdateCountReiteracionesQueSeVanABorrar();

            gvReiteracion.FocusedRowHandle = filasSeleccionadas[0];
            gvReiteracion.Focus();
        }

        /// <summary>
        /// Al cambiar el estado de selección de una ruta
        /// </summary>
        private void GridRuta_Seleccionado_EditValueChanged(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvRutas.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            gvRutas.CloseEditor();
            gvRutas.UpdateCurrentRow();

            // A route tick sets both flags on every service of that route. This overrides earlier
            // per-service ticks and any weekday unticks for that route.
            int RUTA_SELECCIONADO = Convert.ToInt32(gvRutas.GetRowCellValue(filasSeleccionadas[0], "RUTA_SELECCIONADO"));
            int COD_SERV_RUTA = Convert.ToInt32(gvRutas.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_RUTA"));
            string sWhere = string.Format("COD_SERV_RUTA = {0}", COD_SERV_RUTA);

            DataRow[] foundRows;
            foundRows = DtServicios.Select(sWhere);
            foreach (DataRow dRow in foundRows)
            {
                dRow["RUTA_SELECCIONADO"] = RUTA_SELECCIONADO;
                dRow["SELECCIONADO"] = RUTA_SELECCIONADO;
            }

            // LoadRutas is not called, because the route grid already shows the new tick.
            // UpdateCountReiteracionesQueSeVanABorrar refreshes the COUNT_SERVICIOS column in
            // place.
            LoadReiteracion();
            UpdateCountReiteracionesQueSeVanABorrar();
        }

        /// <summary>
        /// Cuando cambia la ruta seleccionada, se actualizan las reiterciones de esa ruta
        /// </summary>
        private void GvRutas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Selection state lives in DtServicios, so moving the focus only changes which route's
            // services are shown.
            LoadReiteracion();
        }

        /// <summary>
        /// Recarga los datos cuando cambia la fecha de fin
        /// </summary>
        private void TxtFechaFin_DateTimeChanged(object sender, EventArgs e)
        {
            // Every date change runs a new query and drops all selections. Editing both dates one
            // after the other queries twice.
            LoadDatos();
        }

        /// <summary>
        /// Recarga los datos cuando cambia la fecha de inicio
        /// </summary>
        private void TxtFechaIni_DateTimeChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Recarga los datos cuando cambia el tipo de reiteración a visionar
        /// </summary>
        private void CmbMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Carga los servicios del periodo y los muestra en el GridRutas y el GridReiteracion
        /// </summary>
        private void LoadDatos()
        {
            List<string> ids = new List<string>();
            ids.Add(TxtFechaIni.Name);
            ids.Add(TxtFechaFin.Name);
            ids.Add(CmbMostrar.Name);
            // If any of the three controls fails validation, the method returns and the previous
            // DtServicios and grids stay as they were.
            if (!ValidarFormularios.ValidarForm(this, ids.ToArray())) return;

            // The day checks go back to all true while ClickChkTodos suppresses their handlers.
            // The fresh selection then comes only from ChkRutasTodos, with no weekday filtering.
            ClickChkTodos = true;
            ChkL.Checked = true;
            ChkM.Checked = true;
            ChkX.Checked = true;
            ChkJ.Checked = true;
            ChkV.Checked = true;
            ChkS.Checked = true;
            ChkD.Checked = true;
            ClickChkTodos = false;

            DtServicios = new ConsultaServicioRuta().ConsultaEliminarServicios(TxtFechaIni.DateTime, TxtFechaFin.DateTime, Convert.ToString(CmbMostrar.EditValue));

            // The query result must not already have these columns, because
            // DataColumnCollection.Add rejects a duplicate name.
            DtServicios.Columns.Add("RUTA_SELECCIONADO", typeof(int));
            DtServicios.Columns.Add("SELECCIONADO", typeof(int));

            // Every row starts with both flags equal to the "all" check. AcceptChanges then marks
            // these values as the rows' base state.
            int ValorCheck = ChkRutasTodos.Checked ? 1 : 0;
            foreach (DataRow dRow in DtServicios.Rows)
            {
                dRow["RUTA_SELECCIONADO"] = ValorCheck;
                dRow["SELECCIONADO"] = ValorCheck;
            }
            DtServicios.AcceptChanges();

            // The order matters: LoadReiteracion reads the selected row of the route grid, so that
            // grid must be bound first. The count update must run last, because it fills
            // COUNT_SERVICIOS of the newly bound route table.
            LoadRutas();
            LoadReiteracion();
            UpdateCountReiteracionesQueSeVanABorrar();
        }

        /// <summary>
        /// Carga las rutas del GridRutas
        /// </summary>
        private void LoadRutas()
        {
            // ToTable with distinct true gives one row per distinct combination of these columns.
            // The route handlers always write RUTA_SELECCIONADO to all rows of a route, so the
            // flag itself never splits a route. A route still appears twice if its services differ
            // in client or times.
            DataTable dtRutas = new DataView(DtServicios).ToTable(true, new string[] {"RUTA_SELECCIONADO", "COD_SERV_RUTA", "RUTA_DESCRIPCION", "COD_CLIENTE", "CLIENTE", "HORA_PRESENTA", "HORA_LLEGADA" });
            dtRutas.Columns.Add("COUNT_SERVICIOS", typeof(int));
            // This runs against the table still bound to GridRutas, or returns at once on the
            // first load. The new dtRutas gets its counts when the caller later runs
            // UpdateCountReiteracionesQueSeVanABorrar.
            CountServiciosSeleccionadosPorCadaRuta();

            GridRutas.DataSource = dtRutas;
        }

        /// <summary>
        /// Carga las reiteraciones del GridReiteracion según la ruta seleccionada
        /// </summary>
        private void LoadReiteracion()
        {
            int[] filasSeleccionadas = gvRutas.GetSelectedRows();
            // With no single real route row selected, for example after a filter leaves the grid
            // empty, the right grid is unbound rather than left showing a previous route.
            if (gvRutas.RowCount == 0 || filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle)
            {
                GridReiteracion.DataSource = null;
                return;
            }

            int COD_SERV_RUTA = Convert.ToInt32(gvRutas.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_RUTA"));
            // Clone copies only the schema, and ImportRow copies each row with its flags. Grid
            // edits therefore never reach DtServicios directly; only the selection handler writes
            // them back.
            DataTable dtReiteracion = DtServicios.Clone();
            string sWhere = string.Format("COD_SERV_RUTA = {0}", COD_SERV_RUTA);
            DataRow[] rows = DtServicios.Select(sWhere);
            foreach (DataRow dRow in rows)
            {
                dtReiteracion.ImportRow(dRow);
            }
            dtReiteracion.AcceptChanges();

            GridReiteracion.DataSource = dtReiteracion;

            //Cargar la vista con los registros ordenados segun la columna FECHA_SALIDA
            gvReiteracion.BeginSort();
            try
            {
                gvReiteracion.ClearSorting();
                gvReiteracion.Columns["FECHA_SALIDA"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvReiteracion.EndSort();
            }
        }

        /// <summary>
        /// Carga los datos
        /// </summary>
        private void Frm_Ruta_EliminarReiteracionMasivo_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Contador de cuantos servicios estan seleccionados para borrar
        /// </summary>
        private int CountReiteracionesQueSeVanABorrar()
        {
            // This count feeds both the button caption and the confirmation text, so both always
            // agree with the rows the deletion will pick up.
            DataRow[] dRows = DtServicios.Select("SELECCIONADO = 1");
            return dRows.Length;
        }

        /// <summary>
        /// Contador de cuantas rutas estan seleccionadas
        /// </summary>
        private int CountRutasQueSeVanABorrar()
        {
            // Counts distinct route codes among the selected services. For example, services in
            // routes 3, 3 and 8 give 2.
            List<int> rutas = new List<int>();
            DataRow[] dRows = DtServicios.Select("SELECCIONADO = 1");
            foreach (DataRow dRow in dRows)
            {
                int COD_SERV_RUTA = Convert.ToInt32(dRow["COD_SERV_RUTA"]);
                if (!rutas.Contains(COD_SERV_RUTA)) rutas.Add(COD_SERV_RUTA);
            }

            return rutas.Count;
        }

        /// <summary>
        /// Actualiza el texto del boton del botton de aceptar
        /// </summary>
        private void UpdateCountReiteracionesQueSeVanABorrar()
        {
            int Count = CountReiteracionesQueSeVanABorrar();
            // For example, with 14 selected rows the caption becomes the translated "tEliminar"
            // followed by "(14" and the translated "tServicios" and a closing parenthesis.
            string Texto = string.Format("{0} ({1} {2})", Utilidades.Traducir("tEliminar"), Count, Utilidades.Traducir("tServicios"));
            BtAceptar.Text = Texto;

            // The per-route counts are refreshed here as well, so every caller that updates the
            // caption also keeps COUNT_SERVICIOS current.
            CountServiciosSeleccionadosPorCadaRuta();
        }

        /// <summary>
        /// Se cuentan cuantos servicios estan seleccionados por cada ruta, controlador por cuanto se verán afectados al borrar la reiteración seleccionada
        /// </summary>
        private void CountServiciosSeleccionadosPorCadaRuta()
        {
            // The pattern match also covers the case where nothing is bound yet, as in the first
            // LoadRutas call.
            if (!(GridRutas.DataSource is DataTable dtRutas)) return;

            foreach (DataRow dRow in dtRutas.Rows)
            {
                int COD_SERV_RUTA = Convert.ToInt32(dRow["COD_SERV_RUTA"]);
                // For each route row the column holds the number of its services with SELECCIONADO
                // = 1, which is the number deleted for that route. AcceptChanges and
                // RefreshDataSource make the grid show the new numbers.
                string sWhere = string.Format("COD_SERV_RUTA = {0} AND SELECCIONADO = {1}", COD_SERV_RUTA, 1);
                DataRow[] dRows = DtServicios.Select(sWhere);
                dRow["COUNT_SERVICIOS"] = dRows.Length;
            }

            dtRutas.AcceptChanges();
            GridRutas.RefreshDataSource();
        }

        /// <summary>
        /// Metodo para seleccionar todas las rutas por fecha (filtradas) y reiteraciones
        /// </summary>
        private void ChkRutasTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Like LoadDatos, this resets the day checks to true without running their handlers.
            // Here ClickChkTodos stays true until the grids have been rebuilt.
            ClickChkTodos = true;
            ChkL.Checked = true;
            ChkM.Checked = true;
            ChkX.Checked = true;
            ChkJ.Checked = true;
            ChkV.Checked = true;
            ChkS.Checked = true;
            ChkD.Checked = true;

            // Overrides every per-route and per-service choice: all rows become selected, or all
            // become unselected.
            int ValorCheck = ChkRutasTodos.Checked ? 1 : 0;
            foreach (DataRow dRow in DtServicios.Rows)
            {
                dRow["RUTA_SELECCIONADO"] = ValorCheck;
                dRow["SELECCIONADO"] = ValorCheck;
            }

            LoadRutas();
            LoadReiteracion();
            UpdateCountReiteracionesQueSeVanABorrar();
            ClickChkTodos = false;
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ChkL_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            // Each day check maps to the DayOfWeek of the services' FECHA_SALIDA. The other six
            // handlers follow the same pattern.
            SeleccionarDiaSemana(ChkL.Checked, DayOfWeek.Monday);
        }

        private void ChkM_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkM.Checked, DayOfWeek.Tuesday);
        }

        private void ChkX_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkX.Checked, DayOfWeek.Wednesday);
        }

        private void ChkJ_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkJ.Checked, DayOfWeek.Thursday);
        }

        private void ChkV_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkV.Checked, DayOfWeek.Friday);
        }

        private void ChkS_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkS.Checked, DayOfWeek.Saturday);
        }

        private void ChkD_CheckedChanged(object sender, EventArgs e)
        {
            if (ClickChkTodos) return;
            SeleccionarDiaSemana(ChkD.Checked, DayOfWeek.Sunday);
        }

        /// <summary>
        /// Changes SELECCIONADO only for services whose FECHA_SALIDA falls on Dia. Ticking a day
        /// selects those services, but only for routes whose row in the route grid has
        /// RUTA_SELECCIONADO = 1. Unticking clears them for every route. For example, with route 5
        /// ticked and route 9 not, ticking Monday selects route 5's Monday services and leaves
        /// route 9's unselected.
        /// </summary>
        private void SeleccionarDiaSemana(bool Seleccionar, DayOfWeek Dia)
        {
            // The focused handles are saved, because LoadRutas and LoadReiteracion rebind both
            // grids and reset the focus.
            int RowIndexRuta = gvRutas.FocusedRowHandle;
            int RowIndexReiteracion = gvReiteracion.FocusedRowHandle;

            DataTable dtRutas = GridRutas.DataSource as DataTable;
            foreach (DataRow Servicio in DtServicios.Rows)
            {
                int COD_SERV_RUTA = Convert.ToInt32(Servicio["COD_SERV_RUTA"]);
                DateTime Fecha = Convert.ToDateTime(Servicio["FECHA_SALIDA"]);

                string sWhere = string.Format("COD_SERV_RUTA = {0}", COD_SERV_RUTA);
                // The route flag is read from the route grid's table. That table holds one row per
                // distinct combination, so dRows[0] is the first matching route row.
                DataRow[] dRows = dtRutas.Select(sWhere);
                bool RutaSeleccionada = Convert.ToInt32(dRows[0]["RUTA_SELECCIONADO"]) == 1;

                if (Seleccionar & RutaSeleccionada && Fecha.DayOfWeek == Dia)
                {
                    Servicio["SELECCIONADO"] = Seleccionar;
                }
                else if (!Seleccionar && Fecha.DayOfWeek == Dia)
                {
                    Servicio["SELECCIONADO"] = Seleccionar;
                }
            }
            // Services on other weekdays are not touched, so the day checks build on whatever
            // per-service ticks already exist.
            DtServicios.AcceptChanges();

            LoadRutas();
            LoadReiteracion();
            UpdateCountReiteracionesQueSeVanABorrar();

            gvRutas.FocusedRowHandle = RowIndexRuta;
            gvRutas.Focus();
            gvReiteracion.FocusedRowHandle = RowIndexReiteracion;
            gvReiteracion.Focus();

            //Cargar la vista con los registros ordenados segun la columna FECHA_SALIDA
            gvReiteracion.BeginSort();
            try
            {
                gvReiteracion.ClearSorting();
                gvReiteracion.Columns["FECHA_SALIDA"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvReiteracion.EndSort();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // While a deletion runs, this button only requests a stop, and the worker ends at its
            // next loop step. The form closes only when the worker is idle.
            if (bw.IsBusy)
            {
                bw.CancelAsync();
            }
            else
            {
                Close();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The confirmation shows both totals. The master password dialog then runs, and
            // deletion starts only if both the confirmation and the password succeed.
            string Message = string.Format("{0} {1} ({2} {3})", CountReiteracionesQueSeVanABorrar(), Utilidades.Traducir("tServicios"), CountRutasQueSeVanABorrar(), Utilidades.Traducir("tRutas"));
            bool Correcto = Uc_MessageBox.Confirm("tBorrarServicios", "MDeseaEliminarLosServiciosSeleccionados", Message);
            if (Correcto)
            {
                Frm_MasterPassword frmMasterPassword = new Frm_MasterPassword();
                frmMasterPassword.ShowDialog();

                if (frmMasterPassword.Correcto) EliminarReiteraciones();
            }
        }

        private void EliminarReiteraciones()
        {
            string sWhere = string.Format("SELECCIONADO = {0}", 1);
            DataRow[] rows = DtServicios.Select(sWhere);
            // This check also covers a period that returned no services at all.
            if (rows.Length < 1)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Warning);
                return;
            }

            pbReiteraciones.Minimum = 0;
            // The bar's maximum is the number of selected rows, the same count the worker receives
            // and reports as its total.
            pbReiteraciones.Maximum = rows.Length;
            pbReiteraciones.Value = 0;
            pbReiteraciones.Visible = true;
            LblProgreso.Visible = true;
            // The accept button is disabled because calling RunWorkerAsync while the worker is
            // busy throws InvalidOperationException. Bw_RunWorkerCompleted enables it again.
            BtAceptar.Enabled = false;

            // The worker receives only this array of codes and does not read DtServicios from its
            // thread.
            List<int> Codigos = new List<int>();
            foreach (DataRow dRow in rows) Codigos.Add(Convert.ToInt32(dRow["COD_SERV_REITERACION"]));
            ReiteracionesEliminadas.Clear();
            bw.RunWorkerAsync(Codigos.ToArray());
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            int[] Codigos = (int[])e.Argument;

            for (int ROW = 0; ROW < Codigos.Length; ROW++)
            {
                // Once a stop is requested, e.Cancel stays true, so the remaining codes are
                // skipped without deleting. The completion handler then sees Cancelled set.
                if (bw.CancellationPending) e.Cancel = true;
                if (!e.Cancel)
                {
                    int COD_SERV_REITERACION = Codigos[ROW];

                    ServReiteracion sReiteracion = new ServReiteracion();
                    sReiteracion.COD_SERV_REITERACION = COD_SERV_REITERACION;

                    // A code counts as deleted only when Delete returns something other than -1.
                    // Progress is reported either way, so the bar can reach its maximum even when
                    // some deletions failed.
                    if (sReiteracion.Delete() != -1) ReiteracionesEliminadas.Add(COD_SERV_REITERACION);

                    // ROW is zero-based, so the third of 10 codes is reported as "3-10".
                    bw.ReportProgress(0, string.Format("{0}-{1}", ROW + 1, Codigos.Length));
                }
            }
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress controls are hidden and the accept button is enabled again whatever the
            // outcome.
            pbReiteraciones.Visible = false;
            LblProgreso.Visible = false;
            BtAceptar.Enabled = true;

            // On a stop or error the grids are rebuilt from the in-memory table, less the services
            // already deleted, without querying again. Only the success path reloads from the
            // database through LoadDatos.
            if (e.Cancelled || e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MProcesoCancelado", Uc_MessageBox.Tipo.Error);
                // Each deleted code removes every DtServicios row carrying it. The selection flags
                // of the remaining rows are kept, so a second run retries only what is still
                // ticked.
                foreach (int COD_SERV_REITERACION in ReiteracionesEliminadas)
                {
                    foreach (DataRow dRow in DtServicios.Select(string.Format("COD_SERV_REITERACION = {0}", COD_SERV_REITERACION))) DtServicios.Rows.Remove(dRow);
                }
                DtServicios.AcceptChanges();
                LoadRutas();
                LoadReiteracion();
                UpdateCountReiteracionesQueSeVanABorrar();
                return;
            }

            Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            // The reload shows the database state after deletion. It also resets every selection
            // to the "all" check.
            LoadDatos();
        }

        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Splits the "current-total" string on '-'. For example, "3-10" sets the bar to 3 of
            // its maximum 10 and the label to "3 / 10".
            int CONT = Convert.ToInt32(Convert.ToString(e.UserState).Split('-')[0]);
            int TOTAL = Convert.ToInt32(Convert.ToString(e.UserState).Split('-')[1]);

            pbReiteraciones.Value = CONT;
            LblProgreso.Text = string.Format("{0} / {1}", CONT, TOTAL);
        }
        #endregion

        #region Eventos del Formulario
        /// <summary>
        /// Abre el mantenimiento de rutas
        /// </summary>
        private void GvRutas_DoubleClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvRutas.GetSelectedRows();
            // The double-click acts only on a single real route row, so the auto-filter row and an
            // empty selection do nothing.
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            Utilidades.MostrarWaitingForm();

            int COD_SERV_RUTA = Convert.ToInt32(gvRutas.GetRowCellValue(filasSeleccionadas[0], "COD_SERV_RUTA"));

            Frm_Rutas frmRutas = new Frm_Rutas(COD_SERV_RUTA);
            // The maintenance dialog is modal. When it closes, the form reloads, which drops all
            // selections, and puts the focus back on the same row handle. That handle can point to
            // a different route if the list changed.
            frmRutas.ShowDialog();

            LoadDatos();
            gvRutas.FocusedRowHandle = filasSeleccionadas[0];
            gvRutas.Focus();
        }

        /// <summary>
        /// Abre el mantenimiento de reiteraciones
        /// </summary>
        private void GvReiteracion_DoubleClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadasRutas = gvRutas.GetSelectedRows();
            if (filasSeleccionadasRutas.Length != 1 || filasSeleccionadasRutas[0] == GridControl.AutoFilterRowHandle) return;
            int COD_SERV_RUTA = Convert.ToInt32(gvRutas.GetRowCellValue(filasSeleccionadasRutas[0], "COD_SERV_RUTA"));

            int[] filasSeleccionadasReiteracion = gvReiteracion.GetSelectedRows();
            // Both grids need exactly one real selected row. COD_SERV_RUTA is read but not passed
            // to the dialog.
            if (filasSeleccionadasReiteracion.Length != 1 || filasSeleccionadasReiteracion[0] == GridControl.AutoFilterRowHandle) return;
            int COD_SERV_REITERACION = Convert.ToInt32(gvReiteracion.GetRowCellValue(filasSeleccionadasReiteracion[0], "COD_SERV_REITERACION"));

            Utilidades.MostrarWaitingForm();

            Frm_RutasServiciosReiteracion frmRutasServiciosReiteracion = new Frm_RutasServiciosReiteracion(COD_SERV_REITERACION);
            frmRutasServiciosReiteracion.ShowDialog();

            // After the reload, the route focus is set first, so FocusedRowChanged fills the
            // reiteration grid before its old handle is restored.
            LoadDatos();
            gvRutas.FocusedRowHandle = filasSeleccionadasRutas[0];
            gvRutas.Focus();
            gvReiteracion.FocusedRowHandle = filasSeleccionadasReiteracion[0];
            gvReiteracion.Focus();
        }

        /// <summary>
        /// Se establece el tamaño máximo que puede cubrir el Formulario para que no quede tapado por la barra de tareas
        /// </summary>
        private void Frm_Ruta_EliminarReiteracionMasivo_Shown(object sender, EventArgs e)
        {
            SetMaximumSize();
        }

        /// <summary>
        /// Se establece el tamaño máximo que puede cubrir el Formulario para que no quede tapado por la barra de tareas
        /// </summary>
        private void Frm_Ruta_EliminarReiteracionMasivo_LocationChanged(object sender, EventArgs e)
        {
            SetMaximumSize();
        }

        /// <summary>
        /// Establece el tamaño máximo que puede cubrir el Formulario para que no quede tapado por la barra de tareas
        /// </summary>
        private void SetMaximumSize()
        {
            // Uses the working area of the screen that holds the form, without the taskbar.
            // Running again on LocationChanged recomputes the limit when the form moves to another
            // monitor.
            Screen screen = Screen.FromControl(this);
            Rectangle workingArea = screen.WorkingArea;
            this.MaximumSize = new Size(workingArea.Width, workingArea.Height);
        }
        #endregion

        #region Diseño del Formulario
        private IContainer components = null;
        private LabelControl labelControl1;
        private DateEdit TxtFechaFin;
        private DateEdit TxtFechaIni;
        private LabelControl labelControl8;
        private Panel panel1;
        private ImageComboBoxEdit CmbMostrar;
        private LabelControl LblUnidadImporte;
        private ImageCollection ImgListTotal;
        private Panel panel2;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private Panel PnlRutas;
        private Panel PnlReiteracion;
        private GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private GridControl GridReiteracion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReiteracion;
        private Panel panel3;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private CheckEdit ChkRutasTodos;
        private CheckEdit ChkD;
        private CheckEdit ChkS;
        private CheckEdit ChkV;
        private CheckEdit ChkJ;
        private CheckEdit ChkX;
        private CheckEdit ChkM;
        private CheckEdit ChkL;
        private LabelControl LblDomingo;
        private LabelControl LblSabado;
        private LabelControl LblViernes;
        private LabelControl LblJueves;
        private LabelControl LblMiercoles;
        private LabelControl LblMartes;
        private LabelControl LblLunes;
        private LabelControl LblProgreso;
        private ProgressBar pbReiteraciones;

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; bw and the DataTables are not added to
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and their layout. It also wires the day checks, ChkRutasTodos, both
        /// buttons, the grid double-clicks and the Load, Shown and LocationChanged events. The
        /// selection, row-style, focus and filter handlers are attached in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Ruta_EliminarReiteracionMasivo));
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            this.labelControl1 = new LabelControl();
            this.TxtFechaFin = new DateEdit();
            this.TxtFechaIni = new DateEdit();
            this.labelControl8 = new LabelControl();
            this.panel1 = new Panel();
            this.ChkD = new CheckEdit();
            this.ChkS = new CheckEdit();
            this.ChkV = new CheckEdit();
            this.ChkJ = new CheckEdit();
            this.ChkX = new CheckEdit();
            this.ChkM = new CheckEdit();
            this.ChkL = new CheckEdit();
            this.LblDomingo = new LabelControl();
            this.LblSabado = new LabelControl();
            this.LblViernes = new LabelControl();
            this.LblJueves = new LabelControl();
            this.LblMiercoles = new LabelControl();
            this.LblMartes = new LabelControl();
            this.LblLunes = new LabelControl();
            this.ChkRutasTodos = new CheckEdit();
            this.CmbMostrar = new ImageComboBoxEdit();
            this.ImgListTotal = new ImageCollection(this.components);
            this.LblUnidadImporte = new LabelControl();
            this.panel2 = new Panel();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.PnlRutas = new Panel();
            this.GridRutas = new GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlReiteracion = new Panel();
            this.GridReiteracion = new GridControl();
            this.gvReiteracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new Panel();
            this.LblProgreso = new LabelControl();
            this.pbReiteraciones = new ProgressBar();
            this.BtCancelar = new SimpleButton();
            this.BtAceptar = new SimpleButton();
            ((ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.ChkD.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkS.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkV.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkJ.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkX.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkM.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkL.Properties)).BeginInit();
            ((ISupportInitialize)(this.ChkRutasTodos.Properties)).BeginInit();
            ((ISupportInitialize)(this.CmbMostrar.Properties)).BeginInit();
            ((ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.panel2.SuspendLayout();
            this.PnlRutas.SuspendLayout();
            ((ISupportInitialize)(this.GridRutas)).BeginInit();
            ((ISupportInitialize)(this.gvRutas)).BeginInit();
            this.PnlReiteracion.SuspendLayout();
            ((ISupportInitialize)(this.GridReiteracion)).BeginInit();
            ((ISupportInitialize)(this.gvReiteracion)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new Point(218, 10);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new Size(97, 20);
            this.TxtFechaFin.TabIndex = 63;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new Point(112, 10);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new Size(97, 20);
            this.TxtFechaIni.TabIndex = 62;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(47, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(40, 13);
            this.labelControl8.TabIndex = 64;
            this.labelControl8.Tag = "tPeriodo";
            this.labelControl8.Text = "tPeriodo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChkD);
            this.panel1.Controls.Add(this.ChkS);
            this.panel1.Controls.Add(this.ChkV);
            this.panel1.Controls.Add(this.ChkJ);
            this.panel1.Controls.Add(this.ChkX);
            this.panel1.Controls.Add(this.ChkM);
            this.panel1.Controls.Add(this.ChkL);
            this.panel1.Controls.Add(this.LblDomingo);
            this.panel1.Controls.Add(this.LblSabado);
            this.panel1.Controls.Add(this.LblViernes);
            this.panel1.Controls.Add(this.LblJueves);
            this.panel1.Controls.Add(this.LblMiercoles);
            this.panel1.Controls.Add(this.LblMartes);
            this.panel1.Controls.Add(this.LblLunes);
            this.panel1.Controls.Add(this.ChkRutasTodos);
            this.panel1.Controls.Add(this.CmbMostrar);
            this.panel1.Controls.Add(this.LblUnidadImporte);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.TxtFechaFin);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.TxtFechaIni);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1340, 83);
            this.panel1.TabIndex = 65;
            this.panel1.Paint += new PaintEventHandler(this.Panel1_Paint);
            // 
            // ChkD
            // 
            this.ChkD.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkD.EditValue = true;
            this.ChkD.Location = new Point(1318, 59);
            this.ChkD.Name = "ChkD";
            this.ChkD.Properties.Caption = "Check";
            this.ChkD.Size = new Size(19, 19);
            this.ChkD.TabIndex = 87;
            this.ChkD.TabStop = false;
            this.ChkD.CheckedChanged += new EventHandler(this.ChkD_CheckedChanged);
            // 
            // ChkS
            // 
            this.ChkS.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkS.EditValue = true;
            this.ChkS.Location = new Point(1290, 59);
            this.ChkS.Name = "ChkS";
            this.ChkS.Properties.Caption = "Check";
            this.ChkS.Size = new Size(19, 19);
            this.ChkS.TabIndex = 86;
            this.ChkS.TabStop = false;
            this.ChkS.CheckedChanged += new EventHandler(this.ChkS_CheckedChanged);
            // 
            // ChkV
            // 
            this.ChkV.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkV.EditValue = true;
            this.ChkV.Location = new Point(1262, 59);
            this.ChkV.Name = "ChkV";
            this.ChkV.Properties.Caption = "Check";
            this.ChkV.Size = new Size(19, 19);
            this.ChkV.TabIndex = 85;
            this.ChkV.TabStop = false;
            this.ChkV.CheckedChanged += new EventHandler(this.ChkV_CheckedChanged);
            // 
            // ChkJ
            // 
            this.ChkJ.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkJ.EditValue = true;
            this.ChkJ.Location = new Point(1234, 59);
            this.ChkJ.Name = "ChkJ";
            this.ChkJ.Properties.Caption = "Check";
            this.ChkJ.Size = new Size(19, 19);
            this.ChkJ.TabIndex = 84;
            this.ChkJ.TabStop = false;
            this.ChkJ.CheckedChanged += new EventHandler(this.ChkJ_CheckedChanged);
            // 
            // ChkX
            // 
            this.ChkX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkX.EditValue = true;
            this.ChkX.Location = new Point(1206, 59);
            this.ChkX.Name = "ChkX";
            this.ChkX.Properties.Caption = "Check";
            this.ChkX.Size = new Size(19, 19);
            this.ChkX.TabIndex = 83;
            this.ChkX.TabStop = false;
            this.ChkX.CheckedChanged += new EventHandler(this.ChkX_CheckedChanged);
            // 
            // ChkM
            // 
            this.ChkM.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkM.EditValue = true;
            this.ChkM.Location = new Point(1178, 59);
            this.ChkM.Name = "ChkM";
            this.ChkM.Properties.Caption = "Check";
            this.ChkM.Size = new Size(19, 19);
            this.ChkM.TabIndex = 82;
            this.ChkM.TabStop = false;
            this.ChkM.CheckedChanged += new EventHandler(this.ChkM_CheckedChanged);
            // 
            // ChkL
            // 
            this.ChkL.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ChkL.EditValue = true;
            this.ChkL.Location = new Point(1150, 59);
            this.ChkL.Name = "ChkL";
            this.ChkL.Properties.Caption = "Check";
            this.ChkL.Size = new Size(19, 19);
            this.ChkL.TabIndex = 81;
            this.ChkL.TabStop = false;
            this.ChkL.CheckedChanged += new EventHandler(this.ChkL_CheckedChanged);
            // 
            // LblDomingo
            // 
            this.LblDomingo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblDomingo.Location = new Point(1320, 47);
            this.LblDomingo.Name = "LblDomingo";
            this.LblDomingo.Size = new Size(11, 13);
            this.LblDomingo.TabIndex = 94;
            this.LblDomingo.Tag = "tD";
            this.LblDomingo.Text = "tD";
            // 
            // LblSabado
            // 
            this.LblSabado.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblSabado.Location = new Point(1292, 47);
            this.LblSabado.Name = "LblSabado";
            this.LblSabado.Size = new Size(10, 13);
            this.LblSabado.TabIndex = 93;
            this.LblSabado.Tag = "tS";
            this.LblSabado.Text = "tS";
            // 
            // LblViernes
            // 
            this.LblViernes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblViernes.Location = new Point(1264, 47);
            this.LblViernes.Name = "LblViernes";
            this.LblViernes.Size = new Size(10, 13);
            this.LblViernes.TabIndex = 92;
            this.LblViernes.Tag = "tV";
            this.LblViernes.Text = "tV";
            // 
            // LblJueves
            // 
            this.LblJueves.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblJueves.Location = new Point(1236, 47);
            this.LblJueves.Name = "LblJueves";
            this.LblJueves.Size = new Size(9, 13);
            this.LblJueves.TabIndex = 91;
            this.LblJueves.Tag = "tJ";
            this.LblJueves.Text = "tJ";
            // 
            // LblMiercoles
            // 
            this.LblMiercoles.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblMiercoles.Location = new Point(1208, 47);
            this.LblMiercoles.Name = "LblMiercoles";
            this.LblMiercoles.Size = new Size(10, 13);
            this.LblMiercoles.TabIndex = 90;
            this.LblMiercoles.Tag = "tX";
            this.LblMiercoles.Text = "tX";
            // 
            // LblMartes
            // 
            this.LblMartes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblMartes.Location = new Point(1180, 47);
            this.LblMartes.Name = "LblMartes";
            this.LblMartes.Size = new Size(12, 13);
            this.LblMartes.TabIndex = 89;
            this.LblMartes.Tag = "tM";
            this.LblMartes.Text = "tM";
            // 
            // LblLunes
            // 
            this.LblLunes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblLunes.Location = new Point(1152, 47);
            this.LblLunes.Name = "LblLunes";
            this.LblLunes.Size = new Size(9, 13);
            this.LblLunes.TabIndex = 88;
            this.LblLunes.Tag = "tL";
            this.LblLunes.Text = "tL";
            // 
            // ChkRutasTodos
            // 
            this.ChkRutasTodos.Location = new Point(22, 59);
            this.ChkRutasTodos.Name = "ChkRutasTodos";
            this.ChkRutasTodos.Properties.Caption = "tTodos";
            this.ChkRutasTodos.Size = new Size(75, 19);
            this.ChkRutasTodos.TabIndex = 69;
            this.ChkRutasTodos.Tag = "tTodos";
            this.ChkRutasTodos.CheckedChanged += new EventHandler(this.ChkRutasTodos_CheckedChanged);
            // 
            // CmbMostrar
            // 
            this.CmbMostrar.Location = new Point(433, 10);
            this.CmbMostrar.Name = "CmbMostrar";
            this.CmbMostrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMostrar.Properties.SmallImages = this.ImgListTotal;
            this.CmbMostrar.Size = new Size(139, 20);
            this.CmbMostrar.TabIndex = 65;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LblUnidadImporte
            // 
            this.LblUnidadImporte.Location = new Point(366, 13);
            this.LblUnidadImporte.Name = "LblUnidadImporte";
            this.LblUnidadImporte.Size = new Size(41, 13);
            this.LblUnidadImporte.TabIndex = 66;
            this.LblUnidadImporte.Tag = "tMostrar";
            this.LblUnidadImporte.Text = "tMostrar";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(230, 81, 0);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 652);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1340, 36);
            this.panel2.TabIndex = 66;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl3.Appearance.ForeColor = Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(60, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(240, 13);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Tag = "tSoloSeEliminaranServiciosQueNoEstenFacturados";
            this.labelControl3.Text = "tSoloSeEliminaranServiciosQueNoEstenFacturados";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9.25F, FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(12, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(35, 14);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Tag = "tNota";
            this.labelControl2.Text = "tNota";
            // 
            // PnlRutas
            // 
            this.PnlRutas.Controls.Add(this.GridRutas);
            this.PnlRutas.Dock = DockStyle.Left;
            this.PnlRutas.Location = new Point(0, 83);
            this.PnlRutas.Name = "PnlRutas";
            this.PnlRutas.Size = new Size(670, 531);
            this.PnlRutas.TabIndex = 67;
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GridRutas.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.GridRutas.Location = new Point(0, 0);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new Size(670, 531);
            this.GridRutas.TabIndex = 13;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            this.gvRutas.DoubleClick += new EventHandler(this.GvRutas_DoubleClick);
            // 
            // PnlReiteracion
            // 
            this.PnlReiteracion.Controls.Add(this.GridReiteracion);
            this.PnlReiteracion.Dock = DockStyle.Fill;
            this.PnlReiteracion.Location = new Point(670, 83);
            this.PnlReiteracion.Name = "PnlReiteracion";
            this.PnlReiteracion.Size = new Size(670, 531);
            this.PnlReiteracion.TabIndex = 68;
            // 
            // GridReiteracion
            // 
            this.GridReiteracion.Dock = DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.GridReiteracion.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode2});
            this.GridReiteracion.Location = new Point(0, 0);
            this.GridReiteracion.MainView = this.gvReiteracion;
            this.GridReiteracion.Name = "GridReiteracion";
            this.GridReiteracion.Size = new Size(670, 531);
            this.GridReiteracion.TabIndex = 14;
            this.GridReiteracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReiteracion});
            // 
            // gvReiteracion
            // 
            this.gvReiteracion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvReiteracion.GridControl = this.GridReiteracion;
            this.gvReiteracion.Name = "gvReiteracion";
            this.gvReiteracion.OptionsBehavior.Editable = false;
            this.gvReiteracion.OptionsCustomization.AllowGroup = false;
            this.gvReiteracion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReiteracion.OptionsView.ShowAutoFilterRow = true;
            this.gvReiteracion.OptionsView.ShowGroupPanel = false;
            this.gvReiteracion.DoubleClick += new EventHandler(this.GvReiteracion_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.LblProgreso);
            this.panel3.Controls.Add(this.pbReiteraciones);
            this.panel3.Controls.Add(this.BtCancelar);
            this.panel3.Controls.Add(this.BtAceptar);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 614);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1340, 38);
            this.panel3.TabIndex = 69;
            // 
            // LblProgreso
            // 
            this.LblProgreso.Location = new Point(616, 13);
            this.LblProgreso.Name = "LblProgreso";
            this.LblProgreso.Size = new Size(46, 13);
            this.LblProgreso.TabIndex = 42;
            this.LblProgreso.Text = "XXX / XXX";
            this.LblProgreso.Visible = false;
            // 
            // pbReiteraciones
            // 
            this.pbReiteraciones.Location = new Point(12, 8);
            this.pbReiteraciones.Name = "pbReiteraciones";
            this.pbReiteraciones.Size = new Size(598, 23);
            this.pbReiteraciones.TabIndex = 41;
            this.pbReiteraciones.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new Point(1037, 8);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new Size(100, 24);
            this.BtCancelar.TabIndex = 40;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new Point(1143, 8);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new Size(185, 24);
            this.BtAceptar.TabIndex = 39;
            this.BtAceptar.Tag = "tEliminar";
            this.BtAceptar.Text = "tEliminar";
            this.BtAceptar.Click += new EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Ruta_EliminarReiteracionMasivo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1340, 688);
            this.Controls.Add(this.PnlReiteracion);
            this.Controls.Add(this.PnlRutas);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Ruta_EliminarReiteracionMasivo";
            this.Tag = "tBorrarServicios";
            this.Text = "tBorrarServicios";
            this.Load += new EventHandler(this.Frm_Ruta_EliminarReiteracionMasivo_Load);
            this.Shown += new EventHandler(this.Frm_Ruta_EliminarReiteracionMasivo_Shown);
            this.LocationChanged += new EventHandler(this.Frm_Ruta_EliminarReiteracionMasivo_LocationChanged);
            ((ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.ChkD.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkS.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkV.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkJ.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkX.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkM.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkL.Properties)).EndInit();
            ((ISupportInitialize)(this.ChkRutasTodos.Properties)).EndInit();
            ((ISupportInitialize)(this.CmbMostrar.Properties)).EndInit();
            ((ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PnlRutas.ResumeLayout(false);
            ((ISupportInitialize)(this.GridRutas)).EndInit();
            ((ISupportInitialize)(this.gvRutas)).EndInit();
            this.PnlReiteracion.ResumeLayout(false);
            ((ISupportInitialize)(this.GridReiteracion)).EndInit();
            ((ISupportInitialize)(this.gvReiteracion)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
