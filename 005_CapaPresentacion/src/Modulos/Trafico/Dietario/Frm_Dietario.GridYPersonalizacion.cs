/*
 * Builds and customises the two views of the traffic daily planner: the services grid and the
 * resource timeline scheduler. AnadirColumnas defines the grid columns, and
 * gvServicios_CustomUnboundColumnData fills its image columns from the row's TABLA, COD_SERV and
 * SERIE_FACT keys, looked up in the ServiciosConCaracteristicas and
 * ServiciosConAnotacionesInternas tables. Opening a row, by double-click or the button column,
 * shows a modal form, reloads the data and refocuses the same service by its three keys.
 * NumVehiculos must run before PersonalizarDietario, because the latter reads the resource count
 * from TxtVehiculosVisibles. PersonalizarDietario then configures the scheduler for the single day
 * DiaDietario and attaches the drawing and selection handlers that read that shared state.
 */
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario : DevExpress.XtraEditors.XtraForm
    {        
        #region GridServicios
        private void AnadirColumnas()
        {
            // Columns are stretched to fill the grid width, so the width values passed below act
            // as relative proportions rather than fixed pixel sizes.
            gvServicios.OptionsView.ColumnAutoWidth = true;            
            // These hidden key columns carry no caption and no width. They still have to be in the
            // view, because the open, refocus and unbound-image code read TABLA, COD_SERV and
            // SERIE_FACT from rows by field name.
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_SERV", "", 0, 0,false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "TABLA", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COLOR_CLIENTE", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COLOR_SERVICIO", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", "", 0, 0, false);

            // The image columns have no data of their own; their cell values come from
            // gvServicios_CustomUnboundColumnData.
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMAGEN", Utiles.Utilidades.Traducir("tTipo"), 0, 5);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "INICIO", Utiles.Utilidades.Traducir("tHPresentacion"), 1, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "FIN", Utiles.Utilidades.Traducir("tHLlegada"), 2, 50);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIRCUITO", Utiles.Utilidades.Traducir("tCircuito"), 30, 5);
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 3, 300);
            Utiles.Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utiles.Utilidades.Traducir("tReferencia"), 3, 80,true,true);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ANOTACIONES_INTERNAS", Utiles.Utilidades.Traducir("tAnotaciones"), 4, 20);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CARACTERISTICAS", Utiles.Utilidades.Traducir("tCaracteristicas"), 5, 20);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 6, 20);            
            Utiles.Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 7, 50,true,false);
            
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESC_VEHICULO_TIPO", Utiles.Utilidades.Traducir("tTipoVehiculo"), 8, 100);

            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            // The flight-number column is added only when the current company has access to the
            // air-traffic module. Any code that reads NUM_VUELO cannot assume the column exists.
            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.GESTION_TRAFICO_AEREO, Globals.ID_COMPANY))
            {
                Utiles.Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Utiles.Utilidades.Traducir("tVuelo"), 134, 80);
            }
            Utiles.Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), 9, 150);
            Utiles.Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utiles.Utilidades.Traducir("tLugarSalida"), 10, 150);
            Utiles.Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utiles.Utilidades.Traducir("tLugarRegreso"), 11, 150);
            // The button column is built with the image at index 5 of ImgListTotal as its glyph.
            Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_EDITAR", Utiles.Utilidades.Traducir("tAbrir"), 99,20, ImgListTotal.Images[5]);

            // BTN_EDITAR is the only column listed as editable, so it is the only cell that reacts
            // to clicks; the data columns stay read-only.
            List<string> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("BTN_EDITAR");
            Utiles.Utilidades.ColumnasEditables(gvServicios, ColumnasEditables);
            // The lookup by the key "BTN_EDITAR" expects the button helper to have registered its
            // repository item under that name. Otherwise the indexer finds nothing and the Click
            // subscription cannot be made.
            GridServicios.RepositoryItems["BTN_EDITAR"].Click += new EventHandler(Frm_Dietario_Click);
        }

        /// <summary>
        /// Clicking the button column gives the same result as a double-click on the grid.
        /// </summary>
        private void Frm_Dietario_Click(object sender, EventArgs e)
        {
            AbrirFichaInfoServicio_Grid();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaInfoServicio_Grid();
        }

        /// <summary>
        /// Opens the service under the selection in a modal form chosen by its TABLA value, then
        /// reloads the grid and reselects the same service.
        /// </summary>
        private void AbrirFichaInfoServicio_Grid()
        {
            int[] RegSeleccionado = gvServicios.GetSelectedRows();

            // Nothing happens unless exactly one row is selected. With no selection or a
            // multi-selection there is no single service to open.
            if (RegSeleccionado.Length != 1) return;            
            // The row handle Int32.MinValue + 2 is excluded, so the cell reads below only run on
            // ordinary row handles.
            if (RegSeleccionado[0] == System.Int32.MinValue + 2) return;

            // The three keys are captured before the modal form opens. LoadDatos rebuilds the rows
            // afterwards, so the old row handle cannot be used to find the service again.
            string tabla = Convert.ToString(gvServicios.GetRowCellValue(RegSeleccionado[0], "TABLA"));
            int Serv = Convert.ToInt32(gvServicios.GetRowCellValue(RegSeleccionado[0], "COD_SERV"));
            string serie = Convert.ToString(gvServicios.GetRowCellValue(RegSeleccionado[0], "SERIE_FACT"));

            // A TABLA of "DISCRE" opens the discretionary service form with both code and series.
            // "REITERACION" opens the route form with the code alone. Any other value opens
            // nothing, but the grid is still reloaded.
            if (tabla == "DISCRE")
            {
                Discrecional.Frm_Discrecional frm_Trafico = new Discrecional.Frm_Discrecional(Serv, serie);
                frm_Trafico.AbiertoDesdeDietario = true;
                frm_Trafico.ShowDialog();
            }
            else if (tabla == "REITERACION")
            {
                Regular.Frm_RutasServiciosReiteracion ruts = new Regular.Frm_RutasServiciosReiteracion(Serv);
                ruts.ShowDialog();
            }

            // ShowDialog blocks until the form closes, so the reload picks up whatever the user
            // changed. The data is then refreshed and focus restored to the service just edited.
            LoadDatos();
            PosicionarRegistroGrid(tabla, Serv, serie);
        }

        /// <summary>
        /// Scans every grid row for the one whose TABLA, COD_SERV and SERIE_FACT all equal the
        /// arguments. The service code alone is not enough, because the same code can occur under
        /// another table or series.
        /// </summary>
        private void PosicionarRegistroGrid(string Tabla, int CodServicio, String SerieFact)
        {
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                string tabla = Convert.ToString(gvServicios.GetRowCellValue(i, "TABLA"));
                string serie = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                int codServ = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV"));

                // The loop does not stop at a match, so if several rows match, focus ends on the
                // last. If none matches, the focused row is left unchanged.
                if (Tabla == tabla && CodServicio == codServ && SerieFact == serie)
                {
                    gvServicios.FocusedRowHandle = i;
                    gvServicios.Focus();
                }
            }
        }

        /// <summary>
        /// Supplies the values of the unbound image columns for each data-source row. It reads the
        /// keys with GetListSourceRowCellValue, which indexes the underlying list, so it works
        /// whatever sorting or filtering the grid has. Cases that assign nothing leave the cell
        /// empty.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The type icon is image 3 for "DISCRE" and image 2 for "REITERACION". For any other
            // TABLA value no image is set.
            if (e.Column.Name == "colIMAGEN")
            {
                object tabla = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                if (tabla.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[3];
                }
                else if (tabla.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[2];
                }
            }
            else if (e.Column.Name == "colIMG_PLAZAS")
            {
                // Every row gets the same seats icon, whatever its data.
                e.Value = ImgListTotal.Images[7];
            }
            else if (e.Column.FieldName == "IMG_CARACTERISTICAS")
            {
                string tabla = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                int codServ = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                string serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));

                if (ServiciosConCaracteristicas.Rows.Count > 0)
                {
                    // The characteristics marker appears only when the preloaded table has a row
                    // matching all three keys: TIPO, COD_SERVICIO and SERIE_FACT.
                    DataRow[] filas = ServiciosConCaracteristicas.Select("TIPO='"+ tabla +"' AND COD_SERVICIO='"+ codServ.ToString()+ "' AND SERIE_FACT='" + serie + "'");                    
                    if(filas.Length > 0)
                    {
                        e.Value = ImgListTotal.Images[9];
                    }
                }
            }
            else if (e.Column.FieldName == "IMG_ANOTACIONES_INTERNAS")
            {
                string tabla = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                int codServ = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                string serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));

                // The internal-notes icon is looked up only when TABLA is "DISCRE". The notes
                // table is matched on COD_SERV_DISCRE and series, with no table column.
                if (ServiciosConAnotacionesInternas.Rows.Count > 0 && tabla== "DISCRE") //Las anotaciones internas solo aparecen en los Discrecionales
                {
                    DataRow[] filas = ServiciosConAnotacionesInternas.Select("COD_SERV_DISCRE='" + codServ.ToString() + "' AND SERIE_FACT='" + serie + "'");
                    if (filas.Length > 0)
                    {
                        e.Value = ImgListTotal.Images[8];
                    }
                }
            }
            else if (e.Column.Name == "colIMG_CIRCUITO")
            {
                // FECHA_SALIDA is read from the list source even though no grid column is added
                // for it. A database null gives an empty string here, and then the cell is left
                // without an image.
                var FechaSalida = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA");
                if (FechaSalida.ToString().Length > 0)
                {
                    DateTime fecha = Convert.ToDateTime(FechaSalida);
                    // A service whose departure date is earlier than DiaDietario shows image 11.
                    // One departing on or after that day is explicitly cleared.
                    if (fecha < DiaDietario)
                    {
                        e.Value = ImgListTotal.Images[11];
                    }
                    else
                        e.Value = null;
                }
            }            
        }
        #endregion

        /// <summary>
        /// Picks the number of resources shown per page: the global default, replaced by the
        /// logged-in user's own setting when that is greater than zero. For example, a default of
        /// 10 with a user value of 0 keeps 10, while a user value of 15 gives 15.
        /// </summary>
        private void NumVehiculos()
        {
            int NumVehiculos = Globals.AppVehiculosVisiblesDietario;
            ConsultaUsuario consultaUsuario = new ConsultaUsuario();
            Usuario usuario = consultaUsuario.CargarFicha(Globals.LoggedUserID);
            if (usuario.VEHICULOS_VISIBLES_DIETARIO > 0)
                NumVehiculos = usuario.VEHICULOS_VISIBLES_DIETARIO;

            // The count is first written to the editor and then read back from it. That way the
            // scheduler and the visible field agree, and PersonalizarDietario can read the same
            // editor value.
            TxtVehiculosVisibles.EditValue = NumVehiculos;
            schedulerControl1.TimelineView.ResourcesPerPage = Convert.ToInt32(TxtVehiculosVisibles.EditValue);
        }

        /// <summary>
        /// Configures the scheduler as a timeline grouped by resource, fixed to DiaDietario, and
        /// wires its custom drawing, drag-and-drop, popup and selection handlers.
        /// </summary>
        private void PersonalizarDietario()
        {          
            schedulerControl1.GroupType = SchedulerGroupType.Resource;
            schedulerControl1.TimelineView.ResourcesPerPage = Convert.ToInt32(TxtVehiculosVisibles.EditValue);
            // The navigation buttons and the date bar are hidden, and LimitInterval below confines
            // the view to one day, so the user cannot browse away from DiaDietario.
            schedulerControl1.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            schedulerControl1.TimelineView.DateTimeScrollbarVisible = true;
            schedulerControl1.Start = DiaDietario;

            schedulerControl1.ResourceNavigator.ShowToolTips = true;
            schedulerControl1.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;            
            schedulerControl1.OptionsCustomization.AllowAppointmentMultiSelect = false;            
            schedulerControl1.OptionsView.ResourceHeaders.RotateCaption = false;            
            schedulerControl1.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 25;
            // Snap-to-cells is turned off so appointments are drawn at their exact times instead
            // of being stretched to whole cells. Start and end times are hidden because the custom
            // draw handler places icons inside the bar.
            schedulerControl1.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Disabled;
            schedulerControl1.TimelineView.CellsAutoHeightOptions.Enabled = true;
            schedulerControl1.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;            
            // Dragging appointments between resources is allowed for all appointment types. The
            // effect of a drop is handled in schedulerControl1_AppointmentDrop.
            schedulerControl1.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.All;

            schedulerControl1.LimitInterval.Start = DiaDietario;
            // The allowed range runs from DiaDietario to 23:59:59 of that same calendar day.
            schedulerControl1.LimitInterval.End = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, 23, 59, 59);
            schedulerControl1.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            schedulerControl1.Appearance.ResourceHeaderCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;

            // Edit, delete and create are set to Custom, so each of these actions is decided per
            // appointment by the scheduler's custom events instead of being allowed outright.
            schedulerControl1.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            schedulerControl1.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.Custom;            
            schedulerControl1.OptionsView.ToolTipVisibility = ToolTipVisibility.Never;
            schedulerControl1.DateNavigationBar.Visible = false;

            // Handlers are attached with +=, so every call to this method adds one more
            // subscription of each.
            schedulerControl1.AppointmentViewInfoCustomizing += schedulerControl1_AppointmentViewInfoCustomizing;
            schedulerControl1.CustomDrawAppointment += schedulerControl1_CustomDrawAppointment;
            schedulerControl1.MouseWheel += schedulerControl1_MouseWheel;
            schedulerControl1.AppointmentDrop += schedulerControl1_AppointmentDrop;
            schedulerControl1.CustomDrawResourceHeader += schedulerControl1_CustomDrawResourceHeader;
            schedulerControl1.EditAppointmentFormShowing += schedulerControl1_EditAppointmentFormShowing;

            schedulerControl1.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(schedulerControl1_PopupMenuShowing);

            schedulerControl1.CustomDrawTimeCell += schedulerControl1_CustomDrawTimeCell;
            
            ToolTipDietario.BeforeShow += ToolTipDietario_BeforeShow;

            this.schedulerControl1.OptionsCustomization.AllowDisplayAppointmentFlyout = false;

            this.schedulerControl1.SelectionChanged += schedulerControl1_SelectionChanged;

            this.schedulerStorage1.AppointmentInserting += schedulerStorage1_AppointmentInserting;
        }

        /// <summary>
        /// Builds ListAppointment: every appointment in storage that shares the COD_EXPEDIENTE of
        /// the first selected appointment, including that appointment itself. The list is cleared
        /// first. It stays empty when nothing is selected or the selected appointment has no file
        /// code.
        /// </summary>
        private void schedulerControl1_SelectionChanged(object sender, EventArgs e)
        {
            ListAppointment.Clear();
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                object CodServicio = schedulerControl1.SelectedAppointments[0].CustomFields["COD_EXPEDIENTE"];
                if (CodServicio != null && CodServicio.ToString().Length > 0)
                {
                    int Cod = Convert.ToInt32(CodServicio);
                    for (int i = 0; i < schedulerStorage1.Appointments.Count; i++)
                    {
                        // Appointments with a null or empty COD_EXPEDIENTE are skipped before
                        // conversion, so only numeric file codes are compared.
                        object CodServicioExp = schedulerStorage1.Appointments[i].CustomFields["COD_EXPEDIENTE"];
                        if (CodServicioExp != null && CodServicioExp.ToString().Length > 0)
                        {
                            int CodExp = Convert.ToInt32(CodServicioExp);
                            if (CodExp == Cod)
                            {
                                ListAppointment.Add(schedulerStorage1.Appointments[i]);
                            }
                        }
                    }               
                }             
            }
            // Refresh repaints the scheduler so its drawing reflects the new contents of
            // ListAppointment.
            schedulerControl1.Refresh();
        }

        /// <summary>
        /// Paints status icons in the top-right corner of each timeline appointment, inset 5 pixels
        /// from the right edge. Appointments that are not horizontal view infos are left alone.
        /// </summary>
        private void schedulerControl1_CustomDrawAppointment(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            HorizontalAppointmentViewInfo info = e.ObjectInfo as HorizontalAppointmentViewInfo;
            if (info == null) return;
                        
            string Tabla = string.Empty;

            // Appointments that belong to a file get image 4. Only appointments without a file are
            // checked for NO_MOVER equal to "1", which gets image 10, so at most one of the two is
            // drawn.
            if (Convert.ToString(info.Appointment.CustomFields["COD_EXPEDIENTE"]).Length > 0)
            {
                e.Cache.Paint.DrawImage(e.Graphics, ImgListTotal.Images[4], new Point(info.InnerBounds.Right - (ImgListTotal.Images[4].Size.Width + 5), info.InnerBounds.Top));
            }
            else
            {
                if (Convert.ToString(info.Appointment.CustomFields["NO_MOVER"]) == "1")
                {
                    e.Cache.Paint.DrawImage(e.Graphics, ImgListTotal.Images[10], new Point(info.InnerBounds.Right - (ImgListTotal.Images[10].Size.Width + 5), info.InnerBounds.Top));
                }
            }

            Tabla =Convert.ToString(info.Appointment.CustomFields["TABLA"]);
            Int32 CodServicio = -1;
            // If COD_SERV cannot be converted, CodServicio stays -1 and the characteristics lookup
            // below simply finds no row.
            try
            {
                CodServicio = Convert.ToInt32(info.Appointment.CustomFields["COD_SERV"]);
            }
            catch (Exception)
            {
                
            }
            string SerieFact = Convert.ToString(info.Appointment.CustomFields["SERIE_FACT"]);

            // When a characteristics row matches, image 9 is drawn at the same spot as the file or
            // no-move icon, so it is painted on top of that icon.
            DataRow[] filas = ServiciosConCaracteristicas.Select("TIPO ='" + Tabla + "' AND COD_SERVICIO = " + CodServicio.ToString() + " AND SERIE_FACT='"+ SerieFact + "'");
            if (filas.Length > 0)
            {
                e.Cache.Paint.DrawImage(e.Graphics, ImgListTotal.Images[9], new Point(info.InnerBounds.Right - (ImgListTotal.Images[9].Size.Width + 5), info.InnerBounds.Top));
            }
        }

        /// <summary>
        /// In driver mode, shades the parts of each time cell that fall outside the resource's
        /// working day with a translucent grey (alpha 95). The day comes from the first row of
        /// JornadasConductores for that driver. In every other mode, or without schedule data, it
        /// returns at once and the cell is drawn normally.
        /// </summary>
        private void schedulerControl1_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            if (ModoVisualizacion != "CONDUCTOR") return;
            if (JornadasConductores == null || JornadasConductores.Rows.Count == 0) return;
            // When the working-hours band is switched off, the cell is drawn by default and no
            // shading is applied.
            if (OcultarFranjaHorariaConductores)
            {
                e.DrawDefault();
                return;
            }

            Brush TonoGris = new SolidBrush(Color.FromArgb(95, 66, 66, 66));
            SelectableIntervalViewInfo selectableInfo = e.ObjectInfo as SelectableIntervalViewInfo;
            try
            {
                // Empty resources and drivers without a row in JornadasConductores are not shaded.
                if (selectableInfo == null || selectableInfo.Resource.Id == ResourceEmpty.Id)
                    return;

                //Recuperar El Horario Del Conductor
                DataRow[] filas = JornadasConductores.Select("COD_CONDUCTOR = "+ selectableInfo.Resource.Id?.ToString());
                if (filas.Length == 0)
                    return;

                DateTime HoraInicioConductor = Convert.ToDateTime(filas[0]["HORA_INICIO"]);
                DateTime HoraFinConductor = Convert.ToDateTime(filas[0]["HORA_FIN"]);


                // Only hour and minute are taken from the stored shift times and moved onto
                // DiaDietario, so any date part in HORA_INICIO and HORA_FIN is ignored.
                DateTime HoraInicioJornada = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, HoraInicioConductor.Hour, HoraInicioConductor.Minute,0);
                DateTime HoraFinJornada = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, HoraFinConductor.Hour, HoraFinConductor.Minute, 0);

                //Dibujar La Seccion Antes del Inicio De Jornada
                if (selectableInfo.Interval.Start < HoraInicioJornada)
                {                   

                    Rectangle Seccion = e.Bounds;

                    // A cell that starts before the shift is shaded whole, unless it starts in the
                    // shift's starting hour. In that case only its left part is shaded. The
                    // products are divided as integers, so they are truncated. Example: a
                    // 60-minute cell 120 px wide and a shift starting at 08:15 give 15 * 120 / 60
                    // = 30 px of shade.
                    if(selectableInfo.Interval.Start.Hour == HoraInicioJornada.Hour)
                    {
                        int Total = (int)selectableInfo.Interval.Duration.TotalMinutes;
                        int MinutosJornadaJornada = HoraInicioJornada.Minute;
                        decimal WidthSeccion = Convert.ToDecimal(MinutosJornadaJornada * e.Bounds.Width / Total);
                        int SeccionSombreada = Convert.ToInt32(Math.Round(WidthSeccion, 0));
                        Seccion.Width = SeccionSombreada;
                    }

                    // The default cell is drawn first and the grey fill painted over it. Handled
                    // then stops the control from drawing the cell again on top of the shading.
                    e.DrawDefault();                    
                    e.Graphics.FillRectangle(TonoGris, Seccion);
                    e.Handled = true;

                }
                else if (selectableInfo.Interval.End > HoraFinJornada)//Dibujar La Seccion Despues Del Final De Jornada
                {                   
                    Rectangle Seccion = e.Bounds;                   

                    // AddSeconds(-1) looks at the last moment of the cell, so a cell ending
                    // exactly on the hour counts in the hour before. Example: shift ending 17:45
                    // in a 17:00–18:00 cell 120 px wide gives MinPost = 15 * 120 / 60 = 30 and
                    // MinPre = 45 * 120 / 60 = 90. The shaded strip is 30 px wide, starting 91 px
                    // from the left.
                    if (selectableInfo.Interval.End.AddSeconds(-1).Hour == HoraFinJornada.Hour)
                    {
                        int Total = (int)selectableInfo.Interval.Duration.TotalMinutes;
                        int MinutosJornadaJornada = HoraFinJornada.Minute;
                        decimal MinPost = Convert.ToDecimal((Total- MinutosJornadaJornada) * e.Bounds.Width / Total);
                        decimal MinPre = Convert.ToDecimal(MinutosJornadaJornada * e.Bounds.Width / Total);

                        int WidthSeccion = Convert.ToInt32(Math.Round(MinPost, 0));
                        int WidthSeccionPre = Convert.ToInt32(Math.Round(MinPre, 0));

                        Seccion.Width = WidthSeccion;
                        Seccion.X += WidthSeccionPre+1;
                        
                    }                    

                    e.DrawDefault();                    
                    e.Graphics.FillRectangle(TonoGris, Seccion);
                    e.Handled = true;
                }

            }
            catch (Exception)
            {

            }            
        }

        /// <summary>
        /// Fills Escalas with keys 1 to 5. Each value is a list of five booleans followed by a date
        /// computed from DiaDietario: 26 hours later, the same instant, 7 days, 35 days and 12
        /// months later.
        /// </summary>
        private void DefinirEscalas()
        {
            List<Object> Escala = new List<Object>();
            Escala.Add(true);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(DiaDietario.AddHours(26));
            Escalas.Add(1, Escala);

            Escala = new List<Object>();
            Escala.Add(true);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(DiaDietario);
            Escalas.Add(2, Escala);

            Escala = new List<Object>();
            Escala.Add(false);
            Escala.Add(true);
            Escala.Add(false);
            Escala.Add(true);
            Escala.Add(false);
            Escala.Add(DiaDietario.AddDays(7));
            Escalas.Add(3, Escala);

            Escala = new List<Object>();
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(true);
            Escala.Add(true);
            Escala.Add(true);
            Escala.Add(DiaDietario.AddDays(35));
            Escalas.Add(4, Escala);

            Escala = new List<Object>();
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(false);
            Escala.Add(true);
            Escala.Add(true);
            Escala.Add(DiaDietario.AddMonths(12));          
            Escalas.Add(5, Escala);                             
        }
    }
}
