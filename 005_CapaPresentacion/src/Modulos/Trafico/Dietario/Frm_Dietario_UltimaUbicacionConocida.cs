/*
 * Shows, for a chosen date and time, where each driver and each vehicle was last known to be, in
 * two tabbed grids from which the user can open the matching service, print or export. The
 * constructor builds the grid columns and hooks their events, and Load seeds the date and hour
 * editors from DiaDietario. Changing the date, the hour or the tab calls CargarDatos, which
 * reloads only the grid on the visible tab. Each load asks the business layer for a DataTable at a
 * cutoff kept to the minute, adds combined departure and arrival timestamps and a translated
 * status to it, and binds it to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Comunes;
using Capa_Negocio;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_UltimaUbicacionConocida : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES PRIVADAS

        /// <summary>
        /// Date supplied by the caller; it is read only in Load, to set the initial date and hour.
        /// </summary>
        private DateTime DiaDietario;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because the columns below are added to grid views it
        /// creates. Column field names must match the DataTable columns built in CargarVehiculos
        /// and CargarConductores, or those cells stay empty.
        /// </summary>
        public Frm_Dietario_UltimaUbicacionConocida(DateTime DiaDietario)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Guardamos la información
            this.DiaDietario = DiaDietario;

            // Aplicamos el formato de fecha al control
            Utilidades.AplicarMascaraFecha(TxtFecha);

            // Aplicamos el formato de hora al control
            Utilidades.AplicarMascaraHora(TxtHora);

            // Añadimos las columnas del gridview de vehículo
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "TIPO", "", 0, 0, false);
            // CODIGO and SERIE_FACT, added like TIPO with empty captions, zero sizes and false,
            // hold the keys the double-click handler passes to the service forms.
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "CODIGO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "SERIE_FACT", "", 0, 0, false);
            // IMG_TIPO has no column in the loaded DataTable; its value comes from
            // gvUltimaUbicacionVehiculo_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvUltimaUbicacionVehiculo, "IMG_TIPO", Utilidades.Traducir("tTipo"), 10, 20);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 20, 90);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "MATRICULA", Utilidades.Traducir("tMatricula"), 30, 100);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "DESCRIPCION", Utilidades.Traducir("tServicio"), 40, 200);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), 50, 100);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), 60, 100);
            // FECHA_HORA_SALIDA and FECHA_HORA_LLEGADA do not come from the business layer;
            // CargarVehiculos adds and fills them before binding.
            Utilidades.AnadirColumnaFechaYHora(gvUltimaUbicacionVehiculo, "FECHA_HORA_SALIDA", Utilidades.Traducir("tSalida"), 70, 50);
            Utilidades.AnadirColumnaFechaYHora(gvUltimaUbicacionVehiculo, "FECHA_HORA_LLEGADA", Utilidades.Traducir("tLlegada"), 80, 50);
            Utilidades.AnadirColumna(gvUltimaUbicacionVehiculo, "ESTADO", Utilidades.Traducir("tEstado"), 90, 75);
            // These handlers are attached here in code, not in the designer file, so they exist
            // only after the constructor has run.
            gvUltimaUbicacionVehiculo.CustomUnboundColumnData += gvUltimaUbicacionVehiculo_CustomUnboundColumnData;
            gvUltimaUbicacionVehiculo.RowCellStyle += gvUltimaUbicacionVehiculo_RowCellStyle;
            gvUltimaUbicacionVehiculo.DoubleClick += gvUltimaUbicacionVehiculo_DoubleClick;

            // Modificamos la propiedad de la celda para que siempre esté en amarillo
            gvUltimaUbicacionVehiculo.Columns["POBLACION_LLEGADA"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Añadimos las columnas del gridview de conductor
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "CODIGO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "SERIE_FACT", "", 0, 0, false);
            // Same column set as the vehicle grid, except that COD_CONDUCTOR and NOMBRE replace
            // the vehicle code and plate.
            Utilidades.AnadirColumnaImagen(gvUltimaUbicacionConductor, "IMG_TIPO", Utilidades.Traducir("tTipo"), 10, 20);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 20, 90);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 100);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "DESCRIPCION", Utilidades.Traducir("tServicio"), 40, 200);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), 50, 100);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), 60, 100);
            Utilidades.AnadirColumnaFechaYHora(gvUltimaUbicacionConductor, "FECHA_HORA_SALIDA", Utilidades.Traducir("tSalida"), 70, 50);
            Utilidades.AnadirColumnaFechaYHora(gvUltimaUbicacionConductor, "FECHA_HORA_LLEGADA", Utilidades.Traducir("tLlegada"), 80, 50);
            Utilidades.AnadirColumna(gvUltimaUbicacionConductor, "ESTADO", Utilidades.Traducir("tEstado"), 90, 75);
            gvUltimaUbicacionConductor.CustomUnboundColumnData += gvUltimaUbicacionConductor_CustomUnboundColumnData;
            gvUltimaUbicacionConductor.RowCellStyle += gvUltimaUbicacionConductor_RowCellStyle;
            gvUltimaUbicacionConductor.DoubleClick += gvUltimaUbicacionConductor_DoubleClick;

            // Modificamos la propiedad de la celda para que siempre esté en amarillo
            gvUltimaUbicacionConductor.Columns["POBLACION_LLEGADA"].AppearanceCell.BackColor = Color.LemonChiffon;
            
        }

        #region GESTIÓN DEL TIPO DE SERVICIO

        /// <summary>
        /// Acts only when exactly one valid row is selected, and reads the hidden key columns from
        /// it.
        /// </summary>
        private void gvUltimaUbicacionConductor_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvUltimaUbicacionConductor.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            // TIPO picks the form: "DISCRE" opens the discretionary service by code and invoice
            // series, and "REITERACION" opens the route form by code only. Any other type opens
            // nothing but still reloads.
            string TIPO = Convert.ToString(gvUltimaUbicacionConductor.GetRowCellValue(selectedRows[0], "TIPO"));
            int CODIGO = Convert.ToInt32(gvUltimaUbicacionConductor.GetRowCellValue(selectedRows[0], "CODIGO"));
            string SERIE_FACT = Convert.ToString(gvUltimaUbicacionConductor.GetRowCellValue(selectedRows[0], "SERIE_FACT"));

            // Abrimos la pantalla del servicio
            if (TIPO == "DISCRE")
            {
                Frm_Discrecional Frm = new Frm_Discrecional(CODIGO, SERIE_FACT);
                Frm.ShowDialog();
            }
            else if (TIPO == "REITERACION")
            {
                Frm_RutasServiciosReiteracion Frm = new Frm_RutasServiciosReiteracion(CODIGO);
                Frm.ShowDialog();
            }

            // Reloads after the modal form closes, so edits made there show up. This reloads
            // whichever tab is selected, which is this grid's tab, because the double-click
            // happened on it.
            CargarDatos();

            // Situamos el foco de nuevo en la fila deseada
            gvUltimaUbicacionConductor.FocusedRowHandle = selectedRows[0];
            // Focus is restored by row handle, that is, by position in the reloaded view, not by
            // matching the record.
            gvUltimaUbicacionConductor.Focus();
        }

        /// <summary>
        /// The status text is compared with the translated "tFinalizado", because CargarConductores
        /// stores translated strings in ESTADO. Finished rows turn green, and every other value,
        /// empty included, turns red.
        /// </summary>
        private void gvUltimaUbicacionConductor_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ESTADO")
            {
                string ESTADO = Convert.ToString(gvUltimaUbicacionConductor.GetRowCellValue(e.RowHandle, "ESTADO"));

                if (ESTADO == Utilidades.Traducir("tFinalizado"))
                    e.Appearance.ForeColor = Color.Green;
                else
                    e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The unbound image cell is filled from the row's TIPO. The value is read by
        /// ListSourceRowIndex, the index the event supplies, rather than by row handle. "DISCRE"
        /// takes image 1 of ImgListTotal (key inbox_into.png) and any other type takes image 0
        /// (graph.png), so reordering that collection changes the icons.
        /// </summary>
        private void gvUltimaUbicacionConductor_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                var TIPO_IMG = Convert.ToString(gvUltimaUbicacionConductor.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));

                if (TIPO_IMG == "DISCRE")
                    e.Value = ImgListTotal.Images[1];
                else // Si no es discrecional, será regular
                    e.Value = ImgListTotal.Images[0];
            }
        }

        /// <summary>
        /// Same logic as the driver double-click, applied to the vehicle grid.
        /// </summary>
        private void gvUltimaUbicacionVehiculo_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvUltimaUbicacionVehiculo.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string TIPO = Convert.ToString(gvUltimaUbicacionVehiculo.GetRowCellValue(selectedRows[0], "TIPO"));
            int CODIGO = Convert.ToInt32(gvUltimaUbicacionVehiculo.GetRowCellValue(selectedRows[0], "CODIGO"));
            string SERIE_FACT = Convert.ToString(gvUltimaUbicacionVehiculo.GetRowCellValue(selectedRows[0], "SERIE_FACT"));

            // Abrimos la pantalla del servicio
            if (TIPO == "DISCRE")
            {
                Frm_Discrecional Frm = new Frm_Discrecional(CODIGO, SERIE_FACT);
                Frm.ShowDialog();
            }
            else if (TIPO == "REITERACION")
            {
                Frm_RutasServiciosReiteracion Frm = new Frm_RutasServiciosReiteracion(CODIGO);
                Frm.ShowDialog();
            }

            CargarDatos();

            // Situamos el foco de nuevo en la fila deseada
            gvUltimaUbicacionVehiculo.FocusedRowHandle = selectedRows[0];
            gvUltimaUbicacionVehiculo.Focus();
        }

        /// <summary>
        /// Same green/red rule as the driver grid, based on the translated ESTADO text.
        /// </summary>
        private void gvUltimaUbicacionVehiculo_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ESTADO")
            {
                string ESTADO = Convert.ToString(gvUltimaUbicacionVehiculo.GetRowCellValue(e.RowHandle, "ESTADO"));

                if (ESTADO == Utilidades.Traducir("tFinalizado"))
                    e.Appearance.ForeColor = Color.Green;
                else
                    e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same image choice as the driver grid: 1 for "DISCRE", 0 otherwise.
        /// </summary>
        private void gvUltimaUbicacionVehiculo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                var TIPO_IMG = Convert.ToString(gvUltimaUbicacionVehiculo.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));

                if (TIPO_IMG == "DISCRE")
                    e.Value = ImgListTotal.Images[1];
                else // Si no es discrecional, será regular
                    e.Value = ImgListTotal.Images[0];
            }
        }

        #endregion

        #region GESTIÓN DE LOS BOTONES

        /// <summary>
        /// Load never calls CargarDatos itself. The first data arrives through the EditValueChanged
        /// handlers that these assignments raise. The time only becomes the current time when
        /// DiaDietario equals DateTime.Today exactly, with a zero time part. A value of today at
        /// 09:30 goes to the else branch and gives midnight.
        /// </summary>
        private void Frm_Dietario_UltimaUbicacionConocida_Load(object sender, EventArgs e)
        {
            // Ponemos la fecha enviada
            TxtFecha.DateTime = DiaDietario;

            // En caso de ser hoy, se pondrá la hora actual
            if (DiaDietario == DateTime.Today)
                TxtHora.Time = DateTime.Now;
            else
                TxtHora.Time = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, 0, 0, 0);
        }

        /// <summary>
        /// Only the visible tab's grid is queried. The other grid keeps its previous DataTable
        /// until its tab is selected, which raises SelectedPageChanged and reloads it.
        /// </summary>
        private void CargarDatos()
        {
            if (TabControlUbicacion.SelectedTabPage == TabVehiculo)
            {
                CargarVehiculos();
            }
            else
            {
                CargarConductores();
            }
        }

        /// <summary>
        /// The waiting form is shown before the try block and closed in finally, so it also closes
        /// when the query or the row conversion throws.
        /// </summary>
        private void CargarVehiculos()
        {
            // Pantalla de carga...
            Utilidades.MostrarWaitingForm();
            try
            {

            // Date from TxtFecha, hour and minute from TxtHora, seconds forced to 0. A time of
            // 14:37:52 gives a cutoff of 14:37:00 on the chosen day.
            DateTime fechaHora = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, TxtHora.Time.Hour, TxtHora.Time.Minute, 0);

            // The returned table must contain FECHA_SALIDA, HORA_PRESENTACION, FECHA_LLEGADA and
            // HORA_LLEGADA. It must not already have the three columns added next, or Columns.Add
            // throws a DuplicateNameException.
            DataTable dt = new Capa_Negocio.Dietario().ObtenerUltimaPoblacionConocidaDelVehiculoEnLaFecha(fechaHora);
            dt.Columns.Add("FECHA_HORA_SALIDA", typeof(DateTime));
            dt.Columns.Add("FECHA_HORA_LLEGADA", typeof(DateTime));
            dt.Columns.Add("ESTADO", typeof(string));
            // An empty table skips the loop and binds an empty grid. A DBNull in any of the four
            // source columns makes Convert.ToDateTime throw, and the finally block still closes
            // the waiting form.
            foreach (DataRow dtRow in dt.Rows)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dtRow["FECHA_SALIDA"]);
                DateTime HORA_PRESENTACION = Convert.ToDateTime(dtRow["HORA_PRESENTACION"]);
                // Takes the day from the FECHA column and the hour and minute from the HORA
                // column, dropping seconds. A departure day D with presentation time 07:45:30
                // gives D 07:45.
                DateTime FECHA_HORA_SALIDA = new DateTime(FECHA_SALIDA.Year, FECHA_SALIDA.Month, FECHA_SALIDA.Day, HORA_PRESENTACION.Hour, HORA_PRESENTACION.Minute, 0);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dtRow["FECHA_LLEGADA"]);
                DateTime HORA_LLEGADA = Convert.ToDateTime(dtRow["HORA_LLEGADA"]);
                DateTime FECHA_HORA_LLEGADA = new DateTime(FECHA_LLEGADA.Year, FECHA_LLEGADA.Month, FECHA_LLEGADA.Day, HORA_LLEGADA.Hour, HORA_LLEGADA.Minute, 0);
                dtRow["FECHA_HORA_SALIDA"] = FECHA_HORA_SALIDA;
                dtRow["FECHA_HORA_LLEGADA"] = FECHA_HORA_LLEGADA;

                // A service still counts as in progress only while the cutoff is strictly before
                // its arrival. With a cutoff and arrival both at 14:37 the status is finished.
                if (fechaHora < FECHA_HORA_LLEGADA)
                    dtRow["ESTADO"] = Utilidades.Traducir("tEnCurso");
                else
                    dtRow["ESTADO"] = Utilidades.Traducir("tFinalizado");
            }
            // Marks the added values as unchanged, so the bound table carries no pending row
            // changes.
            dt.AcceptChanges();

            GridUltimaUbicacionVehiculo.DataSource = dt;
            }
            finally
            {
            // Cerramos la pantalla de carga...
            Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Mirror of CargarVehiculos for drivers. Only the business method and the target grid
        /// differ, so changes to the timestamp or status rules must be made in both.
        /// </summary>
        private void CargarConductores()
        {
            // Pantalla de carga...
            Utilidades.MostrarWaitingForm();
            try
            {

            // Same minute-level cutoff as in CargarVehiculos.
            DateTime fechaHora = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, TxtHora.Time.Hour, TxtHora.Time.Minute, 0);

            // Same column preconditions as the vehicle query.
            DataTable dt = new Capa_Negocio.Dietario().ObtenerUltimaPoblacionConocidaDelConductorEnLaFecha(fechaHora);
            dt.Columns.Add("FECHA_HORA_SALIDA", typeof(DateTime));
            dt.Columns.Add("FECHA_HORA_LLEGADA", typeof(DateTime));
            dt.Columns.Add("ESTADO", typeof(string));
            foreach (DataRow dtRow in dt.Rows)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dtRow["FECHA_SALIDA"]);
                DateTime HORA_PRESENTACION = Convert.ToDateTime(dtRow["HORA_PRESENTACION"]);
                DateTime FECHA_HORA_SALIDA = new DateTime(FECHA_SALIDA.Year, FECHA_SALIDA.Month, FECHA_SALIDA.Day, HORA_PRESENTACION.Hour, HORA_PRESENTACION.Minute, 0);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dtRow["FECHA_LLEGADA"]);
                DateTime HORA_LLEGADA = Convert.ToDateTime(dtRow["HORA_LLEGADA"]);
                DateTime FECHA_HORA_LLEGADA = new DateTime(FECHA_LLEGADA.Year, FECHA_LLEGADA.Month, FECHA_LLEGADA.Day, HORA_LLEGADA.Hour, HORA_LLEGADA.Minute, 0);
                dtRow["FECHA_HORA_SALIDA"] = FECHA_HORA_SALIDA;
                dtRow["FECHA_HORA_LLEGADA"] = FECHA_HORA_LLEGADA;

                // Strictly before arrival means in progress; equal to or after arrival means
                // finished.
                if (fechaHora < FECHA_HORA_LLEGADA)
                    dtRow["ESTADO"] = Utilidades.Traducir("tEnCurso");
                else
                    dtRow["ESTADO"] = Utilidades.Traducir("tFinalizado");
            }
            dt.AcceptChanges();

            GridUltimaUbicacionConductor.DataSource = dt;
            }
            finally
            {
            // Cerramos la pantalla de carga...
            Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Every change of the date reloads the visible tab. This includes the assignment made in
        /// Load.
        /// </summary>
        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Every change of the hour reloads the visible tab as well.
        /// </summary>
        private void TxtHora_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Prints the DataTable currently bound to the vehicle grid. Rows hidden by the grid's
        /// auto-filter row are not removed from it.
        /// </summary>
        private void BtImprimirVehiculo_Click(object sender, EventArgs e)
        {
            var dt = GridUltimaUbicacionVehiculo.DataSource as DataTable;

            Frm_AnotacionesImpDatatables AnotacionesForm = new Frm_AnotacionesImpDatatables();
            AnotacionesForm.ShowDialog();
            // Closing the notes dialog as cancelled ends the method, and no report is built.
            if (AnotacionesForm.cancelado) return;
            // Guardamos los datos dado que no seguirá el mismo flujo que servicio
            string OBSERVACIONES_SUPERIOR = AnotacionesForm.texto;

            // The report header becomes the selected date and hour, a blank line, then the user's
            // notes.
            OBSERVACIONES_SUPERIOR = Utilidades.FechaToString(TxtFecha.DateTime) + " " + Utilidades.HoraToString(TxtHora.Time) + Environment.NewLine + Environment.NewLine + OBSERVACIONES_SUPERIOR;

            // Cargamos los datos..
            Impresion imp = new Impresion();
            // The third argument lists field:translation-key pairs in print order, and the last
            // one names the two DateTime columns built during loading. Both must be updated if
            // those columns are renamed.
            string path = imp.ImpresionDataTable(dt,
                Utilidades.Traducir("tUltimaUbicacion"),
                "COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,DESCRIPCION:tServicio,POBLACION_SALIDA:tPoblacionSalida,POBLACION_LLEGADA:tPoblacionLlegada,FECHA_HORA_SALIDA:tSalida,FECHA_HORA_LLEGADA:tLlegada,ESTADO:tEstado",
                string.Empty, string.Empty, string.Empty, OBSERVACIONES_SUPERIOR,
                "Landscape", "FECHA_HORA_SALIDA,FECHA_HORA_LLEGADA");

            Frm_Report Frm = new Frm_Report(path);
            Utilidades.CerrarWaitingForm();

            Frm.ShowDialog();
        }

        private void BtExportarVehiculo_Click(object sender, EventArgs e)
        {
            // Passes the grid control itself, not its DataTable, together with the form's caption.
            Frm_Exportar Frm = new Frm_Exportar(GridUltimaUbicacionVehiculo, this.Text);
            Frm.ShowDialog();
        }

        private void TabControlUbicacion_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab switch queries again for the newly visible tab, using the current date and
            // hour.
            CargarDatos();
        }

        private void BtImprimirConductor_Click(object sender, EventArgs e)
        {
            // Same printing flow as the vehicle button, using the driver grid's DataTable and the
            // driver column list.
            var dt = GridUltimaUbicacionConductor.DataSource as DataTable;

            Frm_AnotacionesImpDatatables AnotacionesForm = new Frm_AnotacionesImpDatatables();
            AnotacionesForm.ShowDialog();
            if (AnotacionesForm.cancelado) return;
            // Guardamos los datos dado que no seguirá el mismo flujo que servicio
            string OBSERVACIONES_SUPERIOR = AnotacionesForm.texto;

            // Same header as the vehicle report: selected date and hour, a blank line, then the
            // notes.
            OBSERVACIONES_SUPERIOR = Utilidades.FechaToString(TxtFecha.DateTime) + " " + Utilidades.HoraToString(TxtHora.Time) + Environment.NewLine + Environment.NewLine + OBSERVACIONES_SUPERIOR;

            // Cargamos los datos..
            Impresion imp = new Impresion();
            // The driver columns COD_CONDUCTOR and NOMBRE replace the vehicle code and plate. The
            // date-time columns are the same.
            string path = imp.ImpresionDataTable(dt,
                Utilidades.Traducir("tUltimaUbicacion"),
                "COD_CONDUCTOR:tConductor,NOMBRE:tNombre,DESCRIPCION:tServicio,POBLACION_SALIDA:tPoblacionSalida,POBLACION_LLEGADA:tPoblacionLlegada,FECHA_HORA_SALIDA:tSalida,FECHA_HORA_LLEGADA:tLlegada,ESTADO:tEstado",
                string.Empty, string.Empty, string.Empty, OBSERVACIONES_SUPERIOR,
                "Landscape", "FECHA_HORA_SALIDA,FECHA_HORA_LLEGADA");

            Frm_Report Frm = new Frm_Report(path);
            Utilidades.CerrarWaitingForm();

            Frm.ShowDialog();
        }

        private void BtExportarConductor_Click(object sender, EventArgs e)
        {
            // Exports from the driver grid control with the form's caption, like the vehicle
            // export.
            Frm_Exportar Frm = new Frm_Exportar(GridUltimaUbicacionConductor, this.Text);
            Frm.ShowDialog();
        }

        #endregion

    }
}
