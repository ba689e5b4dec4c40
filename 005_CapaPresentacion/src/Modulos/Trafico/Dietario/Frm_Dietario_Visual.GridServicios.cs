/*
 * Drives the day sheet's service grid and the scheduler beside it. For each grid row it computes
 * the icon columns from the row's TABLA value, its lookup tables and the cached ImgEstados images.
 * It also colours rows by assignment state, departure day and file number. A double click or the
 * open button shows the service's own dialog, then reloads the data and refocuses the same
 * service. A plain left drag turns the focused row into a new scheduler appointment: MouseDown
 * arms downHitInfo, MouseMove builds the drag data, and GetDragData sets DragDrop, which
 * AppointmentsInserted clears. Scheduler deletions are written through Capa_Negocio.Dietario
 * before data is reloaded, and resource headers and appointments are custom-painted against
 * diaDietario.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;


namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        #region GESTIÓN GRID GvServicios
        /// <summary>
        /// Fills every unbound image column of gvServicios, choosing the column by its FieldName.
        /// TABLA is upper-cased once here, so the DISCRE and REITERACION checks below do not depend
        /// on letter case; a cell whose branch finds nothing keeps a null value and shows no icon.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string Tabla = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA")).ToUpper();
            if (e.Column.FieldName == "IMG_TIPO")
            {
                // Yellow is the default for any TABLA other than DISCRE or REITERACION. The chosen
                // colour becomes part of the image key: for example, a REITERACION row with an
                // empty COD_SERV_RUTA_LINEA_REGULAR gives "opened_folder_green_16px.png".
                string ColorTipo = "yellow";
                if (Tabla.Equals("DISCRE"))
                {
                    // Discrecional Larga duracion
                    object Largo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LARGO_RECORRIDO");
                    // The DBNull check comes first because Convert.ToBoolean cannot convert
                    // DBNull.
                    if (Largo != System.DBNull.Value && Convert.ToBoolean(Largo))
                        ColorTipo = "purple";
                }
                else if (Tabla.Equals("REITERACION"))
                {
                    // Ruta
                    string r = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR"));
                    if (string.IsNullOrEmpty(r))
                        ColorTipo = "green"; // Discrecional ruta
                    else
                        ColorTipo = "blue"; // Vinculado ruta
                }
                e.Value = ImgTipoServicio.Images["opened_folder_" + ColorTipo + "_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_PLAZAS")
            {
                e.Value = ImgListTotal.Images["group_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CARACTERISTICAS")
            {
                int cod_serv = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                string serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                // An empty lookup table skips the Select call. A service gets the thermometer icon
                // when at least one row matches its type, code and invoice series.
                if (ServiciosConCaracteristicas.Rows.Count > 0)
                {
                    DataRow[] rows = ServiciosConCaracteristicas.Select(string.Format("TIPO='{0}' AND COD_SERVICIO='{1}' AND SERIE_FACT='{2}'",
                         Tabla, cod_serv, serie
                    ));
                    if (rows.Length > 0)
                        e.Value = ImgListTotal.Images["thermometer_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_ANOTACIONES_INTERNAS")
            {
                int cod_serv = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                string serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                // Internal notes are looked up only for DISCRE rows; they are matched on
                // COD_SERV_DISCRE and SERIE_FACT.
                if (ServiciosConAnotacionesInternas.Rows.Count > 0 && Tabla.Equals("DISCRE"))
                {
                    DataRow[] rows = ServiciosConAnotacionesInternas.Select(string.Format("COD_SERV_DISCRE='{0}' AND SERIE_FACT='{1}'",
                         cod_serv, serie
                    ));
                    if (rows.Length > 0)
                        e.Value = ImgListTotal.Images["note_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_CIRCUITO")
            {
                object f = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA");
                // Convert.ToString yields an empty string for null or DBNull, so rows with no
                // departure date get no icon. A departure before diaDietario shows the lock.
                if (Convert.ToString(f).Length > 0)
                {
                    DateTime fecha = Convert.ToDateTime(f);
                    if (fecha < this.diaDietario)
                        e.Value = ImgListTotal.Images["lock_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                string sentido = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SENTIDO_RUTA"));
                // Three groups of direction codes map to the left, right and update icons. Any
                // other value, including empty, leaves the cell blank.
                if (sentido == "E" || sentido == "I" || sentido == "3")
                    e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if (sentido == "S" || sentido == "V" || sentido == "2")
                    e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (sentido == "C" || sentido == "1")
                    e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_ES_REFUERZO")
            {
                object ref_icono = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ES_REFUERZO");
                if (ref_icono != System.DBNull.Value && Convert.ToBoolean(ref_icono))
                    e.Value = ImgListTotal.Images["tree_structure_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                // ImgEstados is keyed differently by source. A DISCRE row uses "code-series": for
                // example, service 154 with series "A" looks up "154-A". A REITERACION row uses
                // its CODIGO value alone.
                if (Tabla == "DISCRE")
                {
                    int cod_serv = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                    string serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                    string k = string.Format("{0}-{1}", cod_serv, serie);
                    if (ImgEstados.ContainsKey(k))
                        e.Value = ImgEstados[k];
                }
                else if (Tabla == "REITERACION")
                {
                    string cod_ruta = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "CODIGO"));
                    if (ImgEstados.ContainsKey(cod_ruta))
                        e.Value = ImgEstados[cod_ruta];
                }
            }
        }
        private void BtAbrirServicio_Click(object sender, EventArgs e)
        {
            AbrirFichaInfoServicio_Grid();
        }
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaInfoServicio_Grid();
        }
        /// <summary>
        /// Acts only when exactly one row is selected and that row is not the auto-filter row. The
        /// service's key is read before the modal dialog opens, because CargarDatos rebuilds the
        /// rows afterwards and the old row handle may then point elsewhere.
        /// </summary>
        void AbrirFichaInfoServicio_Grid()
        {
            int[] SelectedRows = gvServicios.GetSelectedRows();
            if (SelectedRows.Length != 1) return;
            if (SelectedRows[0] == GridControl.AutoFilterRowHandle) return;

            // TABLA is compared here exactly as stored. A value other than DISCRE or REITERACION
            // opens no dialog, but the grid is still reloaded and refocused.
            string Tabla = Convert.ToString(gvServicios.GetRowCellValue(SelectedRows[0], "TABLA"));
            int cod_serv = Convert.ToInt32(gvServicios.GetRowCellValue(SelectedRows[0], "COD_SERV"));
            string serie_fact = Convert.ToString(gvServicios.GetRowCellValue(SelectedRows[0], "SERIE_FACT"));

            if (Tabla == "DISCRE")
            {
                Discrecional.Frm_Discrecional f = new Discrecional.Frm_Discrecional(cod_serv, serie_fact);
                f.AbiertoDesdeDietario = true;
                f.ShowDialog();
            }
            else if (Tabla == "REITERACION")
            {
                Regular.Frm_RutasServiciosReiteracion f = new Regular.Frm_RutasServiciosReiteracion(cod_serv);
                f.ShowDialog();
            }

            // The reload runs after ShowDialog returns, so any changes made in the dialog appear
            // in the grid.
            CargarDatos();
            PosicionarRegistroGrid(Tabla, cod_serv, serie_fact);
        }
        /// <summary>
        /// Finds the row by table, service code and invoice series and focuses it. The loop does
        /// not stop at the first match, so if several rows match, the last one ends up focused; if
        /// none match, the focus is left unchanged.
        /// </summary>
        void PosicionarRegistroGrid(string Tabla, int CodServicio, string SerieFact)
        {
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                string Tabla_i = Convert.ToString(gvServicios.GetRowCellValue(i, "TABLA"));
                string SerieFact_i = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                int CodServicioDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV"));
                if (Tabla == Tabla_i && CodServicio == CodServicioDiscre && SerieFact == SerieFact_i)
                {
                    gvServicios.FocusedRowHandle = i;
                    gvServicios.Focus();
                }
            }
        }
        /// <summary>
        /// Clears any earlier drag start on every press. It arms a new one only for a left click
        /// with no modifier keys, on a row but not on its indicator.
        /// </summary>
        private void GridServicios_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            downHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                downHitInfo = hitInfo;
        }
        /// <summary>
        /// The drag starts only once the pointer leaves a system-sized drag rectangle centred on
        /// the press point. This keeps small movements during a click or double click from starting
        /// a drag.
        /// </summary>
        private void GridServicios_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // GetDragData returns null for services that depart before the sheet's day,
                    // which cancels the drag. downHitInfo is cleared after DoDragDrop, so one
                    // press starts at most one drag.
                    SchedulerDragData dragData = GetDragData(view);
                    if (dragData == null)
                        return;
                    (view.GridControl as Control).DoDragDrop(dragData, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Later checks override earlier ones. The base colour is light coral when exactly one of
        /// vehicle and driver is assigned, and white smoke on even row handles otherwise. Grey then
        /// marks services departing before diaDietario, and lemon chiffon marks rows with a file
        /// number.
        /// </summary>
        private void gvServicios_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            object Vehiculo = row["COD_VEHICULO"];
            object Conductor = row["COD_CONDUCTOR"];

            // A code counts as assigned only when it is non-null and greater than zero. For
            // example, vehicle 12 with a DBNull driver gives true and false, so the row turns
            // coral.
            bool tieneVehiculo = Vehiculo != DBNull.Value && Convert.ToInt32(Vehiculo) > 0;
            bool tieneConductor = Conductor != DBNull.Value && Convert.ToInt32(Conductor) > 0;

            if ((tieneVehiculo && !tieneConductor) || (!tieneVehiculo && tieneConductor))
            {
                e.Appearance.BackColor = Color.LightCoral;
                e.Appearance.Options.UseBackColor = true;
            }
            else
            {
                if (e.RowHandle % 2 == 0)
                {
                    e.Appearance.BackColor = Color.WhiteSmoke;
                    e.Appearance.Options.UseBackColor = true;
                }
            }


            // Colorear en gris los servicios cuyo inicio es anterior al día del dietario
            object f = row["FECHA_SALIDA"];
            if (f != DBNull.Value && Convert.ToString(f).Length > 0)
            {
                DateTime fecha = Convert.ToDateTime(f);
                if (fecha < this.diaDietario)
                {
                    e.Appearance.BackColor = Color.LightGray;
                    e.Appearance.Options.UseBackColor = true;
                    // HighPriority lets this colour take precedence over other grid appearances,
                    // such as the selected or focused row style.
                    e.HighPriority = true;
                }
            }

            // Colorear en amarillo si tiene expediente
            string cod_exp = Convert.ToString(row["COD_EXPEDIENTE"]);
            // This check runs last, so a row that has a file number and departs before the sheet's
            // day ends up lemon chiffon rather than grey.
            if (cod_exp.Length > 0)
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.HighPriority = true;
            }

        }
        /// <summary>
        /// Only the TIPO_SERVICIO cell is coloured. COLOR_SERVICIO holds an ARGB integer, and
        /// DBNull, an empty value or "-1" leave the default appearance. The text colour is then
        /// chosen from the background by Utilidades.DeterminarForeColorBlancoONegro.
        /// </summary>
        private void gvServicios_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TIPO_SERVICIO")
            {
                object color_fila = gvServicios.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO");
                if (color_fila == System.DBNull.Value)
                    return;
                string colores = Convert.ToString(color_fila);
                if (string.IsNullOrEmpty(colores) || colores == "-1")
                    return;
                Color backColor = Color.FromArgb(Convert.ToInt32(color_fila));
                e.Appearance.BackColor = backColor;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(backColor);
            }
        }
        /// <summary>
        /// The state images are drawn to the width of the IMG_ESTADOS column, so they are rebuilt
        /// whenever any column width changes.
        /// </summary>
        private void gvServicios_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            CargarImgEstados();
        }
        /// <summary>
        /// Renders the state images of both service sources for diaDietario into rectangles as wide
        /// as the IMG_ESTADOS column and 20 pixels high. It then merges them into ImgEstados and
        /// refreshes the grid so the unbound column reads the new images.
        /// </summary>
        void CargarImgEstados()
        {
            ImgEstados.Clear();
            Rectangle cellBounds = new Rectangle(0, 0, gvServicios.Columns["IMG_ESTADOS"].Width, 20);
            var discreEstados = new ConsultaServicioEstadoServDiscre().ConsultaGridEstados_Dietario(this.diaDietario, cellBounds);
            var rutaEstados = new ConsultaServicioEstadoServRuta().ConsultaGridEstados_Dietario(this.diaDietario, cellBounds);

            // ToDictionary throws if the two sources return the same key, so the discretionary and
            // route keys must not collide.
            ImgEstados = discreEstados.Concat(rutaEstados).ToDictionary(x => x.Key, x => x.Value);
            gvServicios.RefreshData();
        }
        #endregion
        #region METODOS SCHEDULER-GRID SERVICIOS
        /// <summary>
        /// Builds the appointment that a grid row becomes when dropped on the scheduler. Start
        /// takes the date of FECHA_SALIDA with the hour and minute of HORA_PRESENTACION. End takes
        /// the date of FECHA_LLEGADA with the time of HORA_LLEGADA, with seconds set to zero in
        /// both.
        /// </summary>
        SchedulerDragData GetDragData(GridView view)
        {
            Appointment apt = SchedulerDietario.DataStorage.CreateAppointment(AppointmentType.Normal);
            //Get the focused row in GridView 
            DataRowView viewRow = (DataRowView)view.GetFocusedRow();

            DateTime HoraIniOrigen = Convert.ToDateTime(viewRow.Row["FECHA_SALIDA"].ToString());
            DateTime HoraIniDestino = Convert.ToDateTime(viewRow.Row["HORA_PRESENTACION"].ToString());
            DateTime HoraInicio = new DateTime(HoraIniOrigen.Year, HoraIniOrigen.Month, HoraIniOrigen.Day,
                HoraIniDestino.Hour, HoraIniDestino.Minute, 0);

            DateTime HoraFinOrigen = Convert.ToDateTime(viewRow.Row["FECHA_LLEGADA"].ToString());
            DateTime HoraFinDestino = Convert.ToDateTime(viewRow.Row["HORA_LLEGADA"].ToString());
            DateTime HoraFin = new DateTime(HoraFinOrigen.Year, HoraFinOrigen.Month, HoraFinOrigen.Day,
                HoraFinDestino.Hour, HoraFinDestino.Minute, 0);

            // This covers services that arrive after midnight on a date equal to the departure
            // date. For example, a departure at 22:30 on day 10 and an arrival at 01:15 on day 10
            // give an end time of 01:15 on day 11.
            if (HoraFin < HoraInicio)
                HoraFin = HoraFin.AddDays(1);
            string NombreCliente = viewRow.Row["NOMBRE"].ToString();
            string Descripcion = viewRow.Row["DESCRIPCION"].ToString();
            string ColorServicio = viewRow.Row["COLOR_SERVICIO"].ToString();
            string ColorCliente = viewRow.Row["COLOR_CLIENTE"].ToString();

            apt.Start = HoraInicio;
            apt.End = HoraFin;
            apt.Subject = NombreCliente;
            apt.Description = Descripcion;
            // Vehicle and driver are left empty because the drop target assigns them. COD_CLIENTE
            // receives the customer's name, not a code.
            apt.CustomFields["COD_VEHICULO"] = "";
            apt.CustomFields["COD_CONDUCTOR"] = "";
            apt.CustomFields["COD_CLIENTE"] = NombreCliente;
            apt.CustomFields["COLOR_SERVICIO"] = ColorServicio;
            apt.CustomFields["COLOR_CLIENTE"] = ColorCliente;
            apt.CustomFields["SERVICIO_INICIO"] = HoraInicio;
            apt.CustomFields["SERVICIO_FIN"] = HoraFin;
            apt.CustomFields["COD_SERV"] = viewRow.Row["COD_SERV"].ToString();
            apt.CustomFields["TABLA"] = viewRow.Row["TABLA"].ToString();
            apt.CustomFields["HORA_PRESENTACION"] = viewRow.Row["HORA_PRESENTACION"];
            apt.CustomFields["HORA_LLEGADA"] = viewRow.Row["HORA_LLEGADA"];
            apt.CustomFields["SERIE_FACT"] = viewRow.Row["SERIE_FACT"];
            apt.CustomFields["COD_EXPEDIENTE"] = viewRow.Row["COD_EXPEDIENTE"];

            SchedulerDragData dragData = new SchedulerDragData(apt);
            // The appointment is always built first, but services departing before the sheet's day
            // return null, and the DragDrop flag records whether a drag was allowed.
            if (HoraIniOrigen < this.diaDietario)
            {
                this.DragDrop = false;
                return null;
            }
            else
            {
                this.DragDrop = true;
                return dragData;
            }
        }
        #endregion

        #region EVENTOS SCHEDULER
        /// <summary>
        /// Persists the removal of an appointment's assignment before the scheduler deletes it. In
        /// VEHICULO mode it clears both the vehicle and the driver. In CONDUCTOR mode it clears
        /// only the second driver when ES_SEGUNDO_CONDUCTOR is "1", and both otherwise.
        /// </summary>
        private void StorageDietario_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            DevExpress.XtraScheduler.Appointment apt = e.Object as DevExpress.XtraScheduler.Appointment;

            string tabla = Convert.ToString(apt.CustomFields["TABLA"]);
            int cod_ruta = Convert.ToInt32(apt.CustomFields["COD_SERV"]);
            string serie = Convert.ToString(apt.CustomFields["SERIE_FACT"]);
            string esConductorAuxiliar = Convert.ToString(apt.CustomFields["ES_SEGUNDO_CONDUCTOR"]);
            SchedulerDietario.BeginUpdate();
            // Any other display mode leaves ret at -1. That result, like any return other than 1,
            // sets e.Cancel, so the appointment stays on the scheduler.
            int ret = -1;
            if (this.ModoVisualizacion == "VEHICULO")
            {
                // BORRAR VEHICULO Y CONDUCTOR
                ret = new Capa_Negocio.Dietario().BorrarVehiculoYConductor(tabla, cod_ruta, serie,
                    false,
                    diaDietario, diaDietario, diaDietario, diaDietario
                );
            }
            else if (this.ModoVisualizacion == "CONDUCTOR")
            {
                if (esConductorAuxiliar == "1")
                {
                    // BORRAR CONDUCTOR AUXILIAR
                    ret = new Capa_Negocio.Dietario().BorrarConductor2(tabla, cod_ruta, serie,
                    false,
                     diaDietario, diaDietario, diaDietario, diaDietario
                    );
                }
                else
                {
                    // BORRAR VEHICULO Y CONDUCTOR
                    ret = new Capa_Negocio.Dietario().BorrarVehiculoYConductor(tabla, cod_ruta, serie,
                    false,
                    diaDietario, diaDietario, diaDietario, diaDietario
                    );
                }
            }
            if (ret != 1)
            {
                e.Cancel = true;
            }
            SchedulerDietario.EndUpdate();

            // When the splitter is collapsed, PosicionSplit is set to four times the collapsed
            // distance before Expandir is called.
            if (splitContainer1.SplitterDistance == SPLIT_CONTRAIDO)
            {
                PosicionSplit = SPLIT_CONTRAIDO * 4;
                Expandir();
            }
        }
        /// <summary>
        /// The reload runs only after the deletion has been committed, so the grid and scheduler
        /// show the updated assignments.
        /// </summary>
        private void StorageDietario_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            CargarDatos();
        }
        private void StorageDietario_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            // Resets the flag that GetDragData set when it allowed the drag.
            if (DragDrop)
            {
                DragDrop = false;
            }
        }
        /// <summary>
        /// Saves the grid layout under NombreLayoutGrid every time a column is moved.
        /// </summary>
        private void GvServicios_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvServicios, this.NombreLayoutGrid);
        }
        /// <summary>
        /// Paints each resource header itself; setting e.Handled at the end suppresses the default
        /// drawing. A missing or empty FECHA_FINAL_ITV is treated as diaDietario, which is not
        /// earlier than the day, so such vehicles are never painted red.
        /// </summary>
        private void SchedulerDietario_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            DevExpress.XtraScheduler.Drawing.SchedulerHeader schedulerHeaderInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader;
            //Necesitamos el resourceID del vehículo
            DevExpress.XtraScheduler.Resource r = schedulerHeaderInfo.Resource;
            if (r.IsDisposed)
                return;
            //Obtenemos la fecha final_itv
            object j = r.CustomFields["FECHA_FINAL_ITV"];
            DateTime FechaITV;
            if (j == null)
                FechaITV = diaDietario;
            else
            {
                if (j.ToString() == "")
                {
                    FechaITV = diaDietario;
                }
                else
                {
                    FechaITV = Convert.ToDateTime(j);
                }
            }

            //Obtenemos el tipo de vehículo
            object obj_tipo = ((DevExpress.XtraScheduler.IPersistentObject)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)schedulerHeaderInfo).Resource).CustomFields["TIPO"];
            //Tipos panel       
            DevExpress.Utils.AppearanceObject caption = schedulerHeaderInfo.Appearance.HeaderCaption;
            caption.ForeColor = Color.Black;
            caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            DevExpress.XtraScheduler.SchedulerGroupType groupType = SchedulerDietario.ActiveView.GroupType;
            LinearGradientMode mode = LinearGradientMode.Horizontal;
            Rectangle r2;
            Color Color_Vehiculo;
            object obj_color = ((DevExpress.XtraScheduler.IPersistentObject)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)schedulerHeaderInfo).Resource).CustomFields["COLOR"];
            // Resources with no COLOR value fall back to the AppColorPropios colour.
            if (obj_color == null || obj_color.ToString() == string.Empty)
            {
                Color_Vehiculo = Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios));
            }
            else
            {
                Color_Vehiculo = Color.FromArgb(Convert.ToInt32(((DevExpress.XtraScheduler.IPersistentObject)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)schedulerHeaderInfo).Resource).CustomFields["COLOR"].ToString()));
            }
            // The whole header is filled first: with the vehicle's colour in VEHICULO mode, or
            // with AppColorPropios in CONDUCTOR mode.
            if (this.ModoVisualizacion == "VEHICULO")
                e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color_Vehiculo, Color_Vehiculo, mode), e.Bounds);
            else if (this.ModoVisualizacion == "CONDUCTOR")
                e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), e.Bounds);
            //Ajustamos el rectangulo de texto para ajustarlo
            Rectangle r3 = e.Bounds;
            // The inner rectangle is shifted 4 pixels right, then narrowed by 4 pixels on each
            // side. For example, bounds at X=0 and 100 wide give r2 at X=8 and 92 wide, which
            // leaves an 8-pixel strip of the outer fill showing on the left.
            r3.X = e.Bounds.X + 4;
            r2 = Rectangle.Inflate(r3, -4, 0);
            StringFormat format;
            //Vehículo Propio           
            if (this.ModoVisualizacion == "VEHICULO")
            {
                // For type P, the header is red with white text when the ITV end date is before
                // the sheet's day, and AppColorPropios otherwise. Types G and C use the added and
                // collaborator colours. Any other type keeps only the outer fill.
                if (obj_tipo.ToString() == "P")
                {
                    if (FechaITV < this.diaDietario)
                    {
                        e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.Red, Color.Red, mode), r2);
                        caption.ForeColor = Color.White;
                    }
                    else
                        e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), r2);
                }
                //Vehículo Agregado
                else if (obj_tipo.ToString() == "G") e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorAgregados)), Color.FromArgb(Convert.ToInt32(Globals.AppColorAgregados)), mode), r2);
                //Vehículo Colaborador
                else if (obj_tipo.ToString() == "C") e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorColaboradores)), Color.FromArgb(Convert.ToInt32(Globals.AppColorColaboradores)), mode), r2);
            }
            else if (this.ModoVisualizacion == "CONDUCTOR")
            {
                // In driver mode the resource Id is the driver's code. A holiday for that driver
                // on diaDietario, checked against FestivosConductores, paints the header red with
                // white text.
                Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
                int resourceID = Convert.ToInt32(((DevExpress.XtraScheduler.IPersistentObject)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)schedulerHeaderInfo).Resource).Id);
                if (dietario.EsDiaFestivoConductor(this.FestivosConductores, this.diaDietario, resourceID))
                {
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.Red, Color.Red, mode), r2);
                    caption.ForeColor = Color.White;
                }
                else
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), r2);
            }
            // The caption is drawn inside the inner rectangle using the caption's alignment, with
            // ellipsis when it does not fit.
            format = caption.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsCenteredWithEllipsis);
            e.Cache.DrawString(schedulerHeaderInfo.Caption, caption.Font, caption.GetForeBrush(e.Cache), r2, format);
            e.Handled = true;
        }
        /// <summary>
        /// Colours each appointment before it is drawn. Globals.AppColorDietario set to "CLIENTE"
        /// selects the customer colour, and any other value selects the service colour. A non-empty
        /// colour is read as an ARGB integer, NO_MOVER "1" turns the appointment red, and a missing
        /// colour gives lemon chiffon.
        /// </summary>
        private void SchedulerDietario_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            object color;
            if (Globals.AppColorDietario == "CLIENTE")
                color = e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"];
            else
                color = e.ViewInfo.Appointment.CustomFields["COLOR_SERVICIO"];
            if (color != null && Convert.ToString(color) != "")
            {
                if (Convert.ToString(e.ViewInfo.Appointment.CustomFields["NO_MOVER"]) == "1")
                {
                    e.ViewInfo.Appearance.ForeColor = Color.White;
                    e.ViewInfo.Appearance.BackColor = Color.Red;
                }
                else
                {
                    e.ViewInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(color.ToString()));
                }
            }
            else
                e.ViewInfo.Appearance.BackColor = System.Drawing.Color.LemonChiffon;

            // Appointments in ListAppointmentRelacionados override the colour chosen above with
            // goldenrod and a yellow border.
            if (this.ListAppointmentRelacionados.Contains(e.ViewInfo.Appointment))
            {
                e.ViewInfo.Appearance.BackColor = Color.Goldenrod;
                e.ViewInfo.Appearance.BorderColor = Color.Yellow;

            }

            // The text colour is recomputed here from the final background, so it replaces the
            // white set in the NO_MOVER branch.
            e.ViewInfo.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.ViewInfo.Appearance.BackColor);
            //Clear status of the appointment for not drawing the marker 
            e.ViewInfo.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.None;
        }
        #endregion
    }
}
