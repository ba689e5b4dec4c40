/*
 * Paints the scheduler's resource headers and turns drag-and-drop inserts, deletes and moves of
 * appointments into vehicle and driver assignment calls on Capa_Negocio.Dietario.
 * ModoVisualizacion ("VEHICULO" or "CONDUCTOR") chooses the branch in every handler. Estado and
 * Utilidades.ControlAccesoDietario stop database writes on read-only days. The DragDrop,
 * AppointmentInserting and MostrarMensajeConfirmacion flags decide whether a handler acts at all.
 * AppointmentInserting runs before AppointmentsInserted, so in driver mode the first handler
 * stores COD_VEHICULO on the appointment and the second reads it. After each successful write,
 * CargarDatosSoloGrid reloads the grid of services that have no vehicle yet.
 */
using Capa_Negocio;

using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Utiles;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario : DevExpress.XtraEditors.XtraForm
    {
        #region CustomDrawResourceHeader
        /// <summary>
        /// Draws the header in three layers: a fill of the whole bounds, a caption band inset from
        /// it, then the caption text. In vehicle mode the fill uses the resource's COLOR field, or
        /// Globals.AppColorPropios when that field is empty. In driver mode the fill always uses
        /// AppColorPropios. The band's colour depends on TIPO and the ITV date in vehicle mode, and
        /// on the driver's holiday in driver mode.
        /// </summary>
        private void schedulerControl1_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            DevExpress.XtraScheduler.Drawing.SchedulerHeader header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader;
            Resource resource = header.Resource;

            // A missing or empty FECHA_FINAL_ITV falls back to DiaDietario, so the check
            // "FECHA_FINAL_ITV < DiaDietario" below is false and the header is not painted red.
            object fecha = resource.CustomFields["FECHA_FINAL_ITV"];
            DateTime FECHA_FINAL_ITV;
            if (fecha == null)
                FECHA_FINAL_ITV = DiaDietario;
            else
            {
                if (fecha.ToString() == "")
                {
                    FECHA_FINAL_ITV = DiaDietario;
                }
                else
                {
                    FECHA_FINAL_ITV = Convert.ToDateTime(fecha);
                }
            }

            // TIPO is read only in vehicle mode, and there it is converted with ToString without a
            // null check. Every vehicle resource must therefore carry a TIPO value.
            object tipo = ((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)header).Resource.CustomFields["TIPO"];
            

            // The caption colour is reset to black on every draw. Only the two red cases below
            // switch it to white, so the text stays readable on red.
            DevExpress.Utils.AppearanceObject ap = header.Appearance.HeaderCaption;
            ap.ForeColor = Color.Black;
            ap.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            DevExpress.XtraScheduler.SchedulerGroupType groupType = schedulerControl1.ActiveView.GroupType;
            LinearGradientMode mode = LinearGradientMode.Horizontal;
            Rectangle captionRect = new Rectangle();
            Color color;
            object objcolor = ((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)header).Resource.CustomFields["COLOR"];
            // COLOR holds a packed ARGB integer stored as text. For example, "-16776961" is
            // 0xFF0000FF, which FromArgb reads as opaque blue.
            if (objcolor == null || objcolor.ToString() == string.Empty)
            {
                color = Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios));
            }
            else
            {
                color = Color.FromArgb(Convert.ToInt32(((object)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)header).Resource.CustomFields["COLOR"]).ToString()));
            }
            
            // The gradient brush has the same start and end colour, so it gives a solid fill. Any
            // mode other than the two named here paints no background.
            if (this.ModoVisualizacion == "VEHICULO")
                e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, color, color, mode), e.Bounds);
            else if (this.ModoVisualizacion == "CONDUCTOR")
                e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), e.Bounds);

            // The caption band is the bounds shifted 4 px right, then shrunk 2 px on each side.
            // For bounds at X=100 with width 80, r is X=104 width 80 and captionRect is X=106
            // width 76.
            Rectangle r = e.Bounds;
            r.X = e.Bounds.X + 4;
            captionRect = Rectangle.Inflate(r, -2, 0);

            // TIPO "P" gets a red band with white text when its ITV ended before DiaDietario,
            // otherwise AppColorPropios. "G" uses AppColorAgregados and "C" uses
            // AppColorColaboradores. Any other TIPO gets no band, so only the base fill shows.
            if (ModoVisualizacion == "VEHICULO")
            {
                if (tipo.ToString()=="P")
                {
                    // The comparison is strict, so an ITV that ends on DiaDietario itself is not
                    // shown as expired.
                    if (FECHA_FINAL_ITV <  DiaDietario)
                    {
                        e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.Red, Color.Red, mode), captionRect);
                        ap.ForeColor = Color.White;
                    }
                    else
                        e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), captionRect);
                }
                else if (tipo.ToString() == "G")
                {
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorAgregados)), Color.FromArgb(Convert.ToInt32(Globals.AppColorAgregados)), mode), captionRect);
                }
                else if (tipo.ToString() == "C")
                {
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorColaboradores)), Color.FromArgb(Convert.ToInt32(Globals.AppColorColaboradores)), mode), captionRect);
                }

            }
            else if (ModoVisualizacion == "CONDUCTOR")
            {
                // In driver mode the resource Id is the driver code. EsDiaFestivoConductor checks
                // it against the FestivosConductores data for DiaDietario: a holiday gives a red
                // band with white text, otherwise AppColorPropios. A new business object is
                // created on every header paint.
                Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
                int cod_conductor = Convert.ToInt32(((object)((DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo)header).Resource.Id));
                if (dietario.EsDiaFestivoConductor(FestivosConductores, DiaDietario, cod_conductor))
                {
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.Red, Color.Red, mode), captionRect);
                    ap.ForeColor = Color.White;
                }
                else
                {
                    e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), Color.FromArgb(Convert.ToInt32(Globals.AppColorPropios)), mode), captionRect);
                }
            }

            // The text is drawn with ap's font and brush, so the white or black chosen above takes
            // effect. It is centred with an ellipsis inside the caption band.
            StringFormat stringFormat = ap.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsCenteredWithEllipsis);
            e.Cache.DrawString(header.Caption, ap.Font, ap.GetForeBrush(e.Cache), captionRect, stringFormat);

            // Setting Handled skips the scheduler's default header drawing, so only the layers
            // painted here show.
            e.Handled = true;
        }
        #endregion CustomDrawResourceHeader
        
        #region ControladorEventos
        /// <summary>
        /// Acts only while DragDrop is set, and only the first inserted object is processed. On a
        /// read-only day it returns without writing anything.
        /// </summary>
        private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            if (this.DragDrop)
            {
                if (this.Estado == "LECTURA")
                    return;
                if (Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                    return;
                Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();

                Appointment apt = e.Objects[0] as Appointment;

                try
                {
                    // A negative ResourceId, which the change handler treats as an empty resource,
                    // removes the new appointment. So does a ResourceId that cannot be converted
                    // to a number.
                    if (Convert.ToInt32(apt.ResourceId) < 0)
                    {
                        apt.Delete();
                        return;
                    }
                }
                catch (Exception)
                {
                    apt.Delete();
                    return;
                }

                int cod_serv = -1;
                int cod_vehiculo = -1;
                int cod_conductor = -1;
                string tabla = string.Empty;
                string serie_fact = string.Empty;

                // If any field is missing or not numeric, the method returns here. Nothing is
                // written to the database and the dropped appointment is removed.
                try
                {
                    if (ModoVisualizacion == "VEHICULO")
                    {
                        // In vehicle mode the target resource is the vehicle, and the driver comes
                        // from that resource's COD_CONDUCTOR field.
                        Resource recurso = schedulerStorage1.Resources.GetResourceById(apt.ResourceId);
                        cod_serv = Convert.ToInt32(((object)apt.CustomFields["COD_SERV"]).ToString());
                        cod_vehiculo = Convert.ToInt32(((object)recurso.Id).ToString());
                        cod_conductor = Convert.ToInt32(((object)recurso.CustomFields["COD_CONDUCTOR"]).ToString());

                        tabla = ((object)apt.CustomFields["TABLA"]).ToString();
                        serie_fact = ((object)apt.CustomFields["SERIE_FACT"]).ToString();
                    }
                    else if(ModoVisualizacion == "CONDUCTOR")
                    {
                        // In driver mode the target resource is the driver. The vehicle comes from
                        // the appointment's COD_VEHICULO, which
                        // schedulerStorage1_AppointmentInserting sets when the vehicle-assignment
                        // module is enabled.
                        Resource recurso = schedulerStorage1.Resources.GetResourceById(apt.ResourceId);
                        cod_serv = Convert.ToInt32(((object)apt.CustomFields["COD_SERV"]).ToString());
                        cod_vehiculo = Convert.ToInt32(((apt.CustomFields["COD_VEHICULO"])));
                        cod_conductor = Convert.ToInt32(((recurso.Id)));

                        tabla = ((object)apt.CustomFields["TABLA"]).ToString();
                        serie_fact = ((object)apt.CustomFields["SERIE_FACT"]).ToString();
                    }
                }
                catch (Exception)
                {
                    apt.Delete();
                    return;
                }

                // DiaDietario is passed for all four date parameters. A result below 1 counts as
                // failure: the appointment is removed and the service stays in the grid of
                // services without a vehicle.
                int res= dietario.AsignarVehiculoYConductor(tabla, cod_serv,cod_vehiculo, cod_conductor, serie_fact, false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);
                if ( res< 1)
                    apt.Delete();
                else
                {
                    // After a successful assignment, the incidence dialog opens modally if the
                    // service has incidences on that day. This happens before the grid reload.
                    if (dietario.DietarioConIncidencias(this.DiaDietario,tabla,cod_serv,serie_fact))
                    {
                        Frm_Dietario_Incidencia_New di = new Frm_Dietario_Incidencia_New(this.DiaDietario, tabla, cod_serv, serie_fact);
                        di.ShowDialog();
                    }

                    // The reload keeps only services with an empty COD_VEHICULO, so the service
                    // just assigned drops out of the grid.
                    CargarDatosSoloGrid();

                    // DragDrop is cleared here after a successful assignment, and in
                    // GridServicios_MouseMove once any drag ends.
                    this.DragDrop = false;

                    // Wrapping Refresh in BeginUpdate/EndUpdate repaints the scheduler once with
                    // the new assignment.
                    schedulerControl1.BeginUpdate();
                    schedulerControl1.Refresh();
                    schedulerControl1.EndUpdate();
                }

            }
        }


        /// <summary>
        /// Works only in driver mode, with the vehicle-assignment module enabled and the
        /// AppointmentInserting flag set. Every path past the flag check leaves the flag false, as
        /// does the path outside driver mode, so each setting of the flag serves a single insert.
        /// </summary>
        private void schedulerStorage1_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            if (this.AccesoAlModuloAsignacionDeVehiculos && this.ModoVisualizacion == "CONDUCTOR")
            {
                if (!this.AppointmentInserting)
                    return;

                Appointment apt = e.Object as Appointment;

                int codConductor = Convert.ToInt32(apt.ResourceId);
                int codVehiculo = -1;

                // Scans the day's driver-to-vehicle table. When several rows match, the last one
                // with a non-null vehicle wins: rows for driver 7 with vehicles 12 and then 15
                // give 15.
                foreach (DataRow row in this.DtAsignacionConductorDiaVehiculo.Rows)
                {
                    int cod_conductor = Convert.ToInt32(row["COD_CONDUCTOR"]);
                    if (cod_conductor == codConductor)
                    {
                        if (row["COD_VEHICULO"] != DBNull.Value)
                        {
                            codVehiculo = Convert.ToInt32(row["COD_VEHICULO"]);
                        }
                    }
                }

                // When the driver has no vehicle, Estado is refreshed and the service's own edit
                // form opens modally. That is Frm_Discrecional for "DISCRE" and
                // Frm_RutasServiciosReiteracion for "REITERACION". The vehicle code is read back
                // from the form's TxtCodVehiculo after it closes. Empty text, or any other TABLA
                // value, leaves -1.
                if (codVehiculo == -1)
                {
                    // El conductor seleccionado no tiene vehículo asignado
                    this.Estado = Utilidades.ControlAccesoDietario(this.DiaDietario, false);
                    string tabla = Convert.ToString(apt.CustomFields["TABLA"]);
                    int cod_serv = Convert.ToInt32(apt.CustomFields["COD_SERV"]);
                    string serie_fact = Convert.ToString(apt.CustomFields["SERIE_FACT"]);

                    if (tabla == "DISCRE")
                    {
                        Frm_Discrecional frmDiscrecional = new Frm_Discrecional(cod_serv, serie_fact);
                        frmDiscrecional.AbiertoDesdeDietario = true;
                        frmDiscrecional.ShowDialog();
                        if (frmDiscrecional.TxtCodVehiculo.Text.Length > 0)
                            codVehiculo = Convert.ToInt32(frmDiscrecional.TxtCodVehiculo.Text);
                    }
                    else if (tabla == "REITERACION")
                    {
                        Frm_RutasServiciosReiteracion frmReiteracion = new Frm_RutasServiciosReiteracion(cod_serv);
                        frmReiteracion.ShowDialog();
                        if (frmReiteracion.TxtCodVehiculo.Text.Length > 0)
                            codVehiculo = Convert.ToInt32(frmReiteracion.TxtCodVehiculo.Text);
                    }

                    this.AppointmentInserting = false;
                }

                if (codVehiculo == -1)
                {
                    // El servicio no ha podido ser añadido, eliminamos el apt.
                    apt.Delete();
                    this.CargarDatosSoloGrid();
                    return;
                }

                // Storing both codes on the appointment is what lets
                // schedulerStorage1_AppointmentsInserted read COD_VEHICULO in driver mode.
                apt.CustomFields["COD_CONDUCTOR"] = codConductor;
                apt.CustomFields["COD_VEHICULO"] = codVehiculo;
            }
            this.AppointmentInserting = false;
        }

        /// <summary>
        /// A failed unassignment cancels the delete so the scheduler and database stay in step.
        /// NO_MOVER "1" cancels the delete without touching the database.
        /// </summary>
        private void schedulerStorage1_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            if (this.Estado == "LECTURA")
                return;
            if (Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;
            Appointment apt = e.Object as Appointment;

            // Any exception while reading NO_MOVER is swallowed, and the delete goes ahead as if
            // the field were not "1".
            try
            {
                string noMover = Convert.ToString(apt.CustomFields["NO_MOVER"]);
                if (noMover == "1")
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception)
            {

            }

            // The keys come from the appointment's bound DataRowView in the storage's data source,
            // not from its custom fields.
            DataRowView drv = (DataRowView)apt.GetRow(schedulerStorage1);
            int cod_serv = Convert.ToInt32(drv.Row["COD_SERV"].ToString());
            string tabla = drv.Row["TABLA"].ToString();
            string serie_fact = drv.Row["SERIE_FACT"].ToString();

            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            // DiaDietario is passed for all four date parameters, as in the assignment calls.
            int resul = dietario.BorrarVehiculoYConductor(tabla, cod_serv, serie_fact,false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);

            if (resul < 1)
                e.Cancel = true;
            else
            {
                // On success the reload brings the service back into the grid, because its
                // COD_VEHICULO is now empty.
                CargarDatosSoloGrid();
            }
        }

        /// <summary>
        /// Rebuilds Servicios from the day's discretionary and repeated services for the selected
        /// base, using -1 when no base is selected. Only rows whose COD_VEHICULO converts to empty
        /// text are kept, which includes DBNull. The grid is then rebound through
        /// DataSourceGridServicios.
        /// </summary>
        private void CargarDatosSoloGrid()
        {
            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            int cod_base = -1;
            if (this.CmbBase.SelectedIndex != -1)
                cod_base = Convert.ToInt32(this.CmbBase.EditValue);

            DataTable DtDiscrecionales = dietario.ObtenerServiciosDiscrecionales(this.DiaDietario, cod_base);
            DataTable DtReiteracion = dietario.ObtenerServiciosReiteracion(this.DiaDietario, cod_base);
           
            // Clearing first stops repeated reloads from duplicating rows.
            this.Servicios.Clear();
            foreach (DataRow row in DtDiscrecionales.Rows)
            {
                if (row["COD_VEHICULO"].ToString() == "")
                {
                    DataRow newRow = this.Servicios.NewRow();
                    // ItemArray copies values by position, so Servicios must have the same column
                    // order as both source tables.
                    newRow.ItemArray = row.ItemArray;

                    this.Servicios.Rows.Add(newRow);
                }
            }

            foreach (DataRow row in DtReiteracion.Rows)
            {
                if (row["COD_VEHICULO"].ToString() == "")
                {
                    DataRow newRow = this.Servicios.NewRow();
                    newRow.ItemArray = row.ItemArray;

                    this.Servicios.Rows.Add(newRow);
                }
            }

            DataSourceGridServicios();

            // A splitter position of 0 hides the grid. It is opened to 60 only when fully
            // collapsed and rows exist, so a position the user has set is kept.
            if (this.SplitGridDietario.SplitterPosition == 0 && this.gvServicios.RowCount > 0)
            {
                this.SplitGridDietario.SplitterPosition = 60;
            }
        }

        /// <summary>
        /// Builds INICIO from the date of FECHA_SALIDA plus the hour and minute of
        /// HORA_PRESENTACION. FIN is built the same way from FECHA_LLEGADA and HORA_LLEGADA.
        /// Seconds are dropped: a presentation time of 07:45:30 gives 07:45:00 on the departure
        /// date.
        /// </summary>
        private void DataSourceGridServicios()
        {
            foreach (DataRow row in this.Servicios.Rows)
            {
                DateTime fSalida = Convert.ToDateTime(row["FECHA_SALIDA"]);
                DateTime fLlegada = Convert.ToDateTime(row["FECHA_LLEGADA"]);
                DateTime hPrecentacion = Convert.ToDateTime(row["HORA_PRESENTACION"]);
                DateTime hLlegada = Convert.ToDateTime(row["HORA_LLEGADA"]);
                DateTime inicio = new DateTime(fSalida.Year, fSalida.Month, fSalida.Day, hPrecentacion.Hour, hPrecentacion.Minute, 0);
                DateTime fin = new DateTime(fLlegada.Year, fLlegada.Month, fLlegada.Day, hLlegada.Hour, hLlegada.Minute, 0);
                row["INICIO"] = inicio;
                row["FIN"] = fin;
            }

            this.GridServicios.DataSource = this.Servicios;
        }

        /// <summary>
        /// Returns without cancelling or writing on a read-only day, or when
        /// MostrarMensajeConfirmacion is false. Only an appointment with NO_MOVER "1" is cancelled
        /// here. Every other change is saved to the database before the scheduler accepts it.
        /// </summary>
        private void schedulerStorage1_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            if (this.Estado == "LECTURA") return;
            if (Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;
            if (!this.MostrarMensajeConfirmacion) return;
            Appointment apt = e.Object as Appointment;
            try
            {
                string noMover = Convert.ToString(apt.CustomFields["NO_MOVER"]);
                if (noMover == "1")
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception)
            {

            }

            if (ModoVisualizacion == "VEHICULO")
            {
                Resource recurso = schedulerStorage1.Resources.GetResourceById(apt.ResourceId);
                apt.CustomFields["COD_VEHICULO"] = apt.ResourceId;
                //RECURSO SELECCIONADO VACIO
                if (Convert.ToInt32(recurso.Id) < 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    string tabla = ((object)apt.CustomFields["TABLA"]).ToString();
                    string serie_fact = ((object)apt.CustomFields["SERIE_FACT"]).ToString();
                    int cod_serv = Convert.ToInt32(((object)apt.CustomFields["COD_SERV"]).ToString());
                    int cod_vehiculo = Convert.ToInt32(((object)recurso.Id).ToString());
                    int cod_conductor = -1;
                    // A vehicle resource without a numeric COD_CONDUCTOR gives -1 as its driver.
                    try
                    {
                        cod_conductor = Convert.ToInt32(((object)recurso.CustomFields["COD_CONDUCTOR"]).ToString());
                    }
                    catch (Exception)
                    {
                        cod_conductor = -1;
                    }

                    DataRow[] rows;
                    // Finds the appointment's source row by service code and table. With no match
                    // the change is cancelled. The first match's COD_CONDUCTOR becomes the driver
                    // before the move. If it does not parse, the target vehicle resource's driver
                    // is kept.
                    rows = ((DataTable)schedulerStorage1.Appointments.DataSource).Select("COD_SERV = '" + cod_serv.ToString() + "' AND TABLA = '" + tabla + "'");
                    if (rows.Length == 0)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                            int cod_conductor_antiguo = cod_conductor;
                            try
                            {
                                cod_conductor_antiguo = Convert.ToInt32 (rows[0]["COD_CONDUCTOR"].ToString());
                            }
                            catch (Exception)
                            {
                            
                            }


                            // Loads the target vehicle's record. Its COD_CONDUCTOR is both offered
                            // in the dialog and used for the "CAMBIAR_CONDUCTOR" choice.
                            ConsultaVehiculo cVehiculo= new ConsultaVehiculo();
                            
                            Vehiculo vFicha = cVehiculo.CargarFicha(cod_vehiculo);

                          

                            Frm_Dietario_ReasignarVehiculoConductor frm = new Frm_Dietario_ReasignarVehiculoConductor(cod_serv, serie_fact, tabla, vFicha.COD_CONDUCTOR);
                            // The dialog opens only when no remembered choice exists. Unless
                            // "don't ask again" is ticked, the choice is cleared after use so the
                            // next change asks again. If the dialog closes with no choice, nothing
                            // is persisted and the change is cancelled.
                            if (Globals.DietarioAccionCambioVehiculo == string.Empty)
                            {
                                frm.ShowDialog();
                            }



                            // "CAMBIAR_CONDUCTOR" assigns the new vehicle together with its own
                            // driver. "CONSERVAR_CONDUCTOR" assigns it with the driver the service
                            // had before. Both cancel the change when the write returns below 1.
                            // Otherwise they show any incidences and then update the appointment's
                            // fields.
                            if (Globals.DietarioAccionCambioVehiculo == "CAMBIAR_CONDUCTOR")
                            {
                                if (!frm.ChkNoVolverAPreguntar.Checked)
                                    Globals.DietarioAccionCambioVehiculo = string.Empty;

                                int resul1 = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(tabla, cod_serv, cod_vehiculo, vFicha.COD_CONDUCTOR, serie_fact, false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);
                                if (resul1 < 1)
                                    e.Cancel = true;
                                else
                                {
                                    if (new Capa_Negocio.Dietario().DietarioConIncidencias(this.DiaDietario,tabla,cod_serv,serie_fact))
                                    {
                                        Frm_Dietario_Incidencia_New di = new Frm_Dietario_Incidencia_New(this.DiaDietario, tabla, cod_serv, serie_fact);
                                        di.ShowDialog();
                                    }

                                    // COD_CONDUCTOR
                                    apt.CustomFields["COD_CONDUCTOR"] = vFicha.COD_CONDUCTOR;

                                    // COD_VEHICULO
                                    apt.CustomFields["COD_VEHICULO"] = cod_vehiculo;
                                }
                            }
                            else if (Globals.DietarioAccionCambioVehiculo == "CONSERVAR_CONDUCTOR")
                            {
                                if (!frm.ChkNoVolverAPreguntar.Checked)
                                    Globals.DietarioAccionCambioVehiculo = string.Empty;

                                int resul2 = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(tabla, cod_serv, cod_vehiculo, cod_conductor_antiguo, serie_fact, false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);
                                if (resul2 < 1)
                                    e.Cancel = true;
                                else
                                {
                                    if (new Capa_Negocio.Dietario().DietarioConIncidencias(this.DiaDietario,tabla,cod_serv,serie_fact))
                                    {
                                        Frm_Dietario_Incidencia_New di = new Frm_Dietario_Incidencia_New(this.DiaDietario, tabla, cod_serv, serie_fact);
                                        di.ShowDialog();
                                    }

                                    // COD_CONDUCTOR
                                    apt.CustomFields["COD_CONDUCTOR"] = cod_conductor_antiguo;

                                    // COD_VEHICULO
                                    apt.CustomFields["COD_VEHICULO"] = cod_vehiculo;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }

                
            }
            else if (ModoVisualizacion == "CONDUCTOR")
            {
                // In driver mode the target resource is the driver. The vehicle starts as the
                // appointment's COD_VEHICULO.
                Resource recurso=schedulerStorage1.Resources.GetResourceById(apt.ResourceId);

                string tabla=((object)apt.CustomFields["TABLA"]).ToString();
                string serie_fact=((object)apt.CustomFields["SERIE_FACT"]).ToString();
                int cod_serv=Convert.ToInt32(((object)apt.CustomFields["COD_SERV"]).ToString());
                int cod_vehiculo = Convert.ToInt32(((object)apt.CustomFields["COD_VEHICULO"]).ToString());
                int cod_conductor= Convert.ToInt32(((object)recurso.Id));

                // This handles a block for the second driver: COD_CONDUCTOR_2 is set and
                // ES_SEGUNDO_CONDUCTOR is "1". Dropping it on a driver who is neither the first
                // nor the current second driver calls AsignarVehiculoYConductor2. Only a result of
                // exactly 1 is accepted, and the method returns either way. With first driver 3
                // and second driver 5, a drop on 8 makes 8 the second driver, while a drop on 3 or
                // 5 falls through to the path below.
                if (Convert.ToString(apt.CustomFields["COD_CONDUCTOR_2"]).Length > 0)
                {
                    object tipoMovimiento= ((object)apt.CustomFields["ES_SEGUNDO_CONDUCTOR"]);
                    if (Convert.ToString(tipoMovimiento) == "1")
                    {
                        int cod_conductor1 = Convert.ToInt32(((object)apt.CustomFields["COD_CONDUCTOR"]));
                        int cod_conductor2 = Convert.ToInt32(((object)apt.CustomFields["COD_CONDUCTOR_2"]));
                        int cod_conductorActual = Convert.ToInt32(((object)apt.ResourceId));
                        if (cod_conductor2 != cod_conductorActual)
                        {
                            if (cod_conductorActual != cod_conductor1)
                            {
                                int result = new Capa_Negocio.Dietario().AsignarVehiculoYConductor2(tabla, cod_serv, cod_vehiculo,
                                    cod_conductor, serie_fact, false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);
                                if (result != 1)
                                    e.Cancel = true;
                                else
                                {
                                    apt.CustomFields["COD_CONDUCTOR_2"] = cod_conductorActual;
                                }
                                return;
                            }
                        }
                    }
                }
            

                DataRow[] rows;
                // Filtered by service and table, and rows[0] is read without a length check, so at
                // least one row must match. Its COD_CONDUCTOR is the driver before the move.
                rows = ((DataTable)schedulerStorage1.Appointments.DataSource).Select("COD_SERV = '" + cod_serv.ToString() + "' AND TABLA = '" + tabla + "'");
                int cod_conductor_actual = cod_conductor;
                cod_conductor_actual = Convert.ToInt32(rows[0]["COD_CONDUCTOR"].ToString());
                // The driver has changed. With the vehicle module enabled, the new driver's
                // vehicle for the day is taken from the assignment table, last match winning. This
                // replaces the appointment's vehicle.
                if (cod_conductor != cod_conductor_actual)
                {
                    if (AccesoAlModuloAsignacionDeVehiculos)
                    {
                        cod_vehiculo = -1;
                        foreach (DataRow row in this.DtAsignacionConductorDiaVehiculo.Rows)
                        {
                            int cod_conductor2 = Convert.ToInt32(row["COD_CONDUCTOR"]);
                            if (cod_conductor2 == cod_conductor)
                            {
                                if (row["COD_VEHICULO"] != DBNull.Value)
                                {
                                    cod_vehiculo = Convert.ToInt32(row["COD_VEHICULO"]);
                                }
                            }
                        }

                        // If the new driver has no vehicle, the service's edit form opens, as on
                        // insert. If it still yields none, the appointment is removed and its
                        // assignment cleared, using DateTime.MinValue for all four dates. The grid
                        // is then reloaded.
                        if (cod_vehiculo == -1)
                        {
                            // El conductor seleccionado no tiene vehículo asignado
                            this.Estado = Utilidades.ControlAccesoDietario(this.DiaDietario, false);
                            string tablaAppointment = Convert.ToString(apt.CustomFields["TABLA"]);
                            int cod_servAppointment = Convert.ToInt32(apt.CustomFields["COD_SERV"]);
                            string serie_factAppointment = Convert.ToString(apt.CustomFields["SERIE_FACT"]);

                            if (tabla == "DISCRE")
                            {
                                Frm_Discrecional frmDiscrecional = new Frm_Discrecional(cod_servAppointment, serie_fact);
                                frmDiscrecional.AbiertoDesdeDietario = true;
                                frmDiscrecional.ShowDialog();
                                if (frmDiscrecional.TxtCodVehiculo.Text.Length > 0)
                                    cod_vehiculo = Convert.ToInt32(frmDiscrecional.TxtCodVehiculo.Text);
                            }
                            else if (tabla == "REITERACION")
                            {
                                Frm_RutasServiciosReiteracion frmReiteracion = new Frm_RutasServiciosReiteracion(cod_servAppointment);
                                frmReiteracion.ShowDialog();
                                if (frmReiteracion.TxtCodVehiculo.Text.Length > 0)
                                    cod_vehiculo = Convert.ToInt32(frmReiteracion.TxtCodVehiculo.Text);
                            }

                            if (cod_vehiculo == -1)
                            {
                                // El servicio no ha podido ser añadido, eliminamos el apt.
                                apt.Delete();
                                new Capa_Negocio.Dietario().BorrarVehiculoYConductor(tablaAppointment, cod_servAppointment, serie_factAppointment, false, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);
                                this.CargarDatosSoloGrid();
                                return;
                            }
                        }
                    }                    

                    // Saves the new driver with the chosen vehicle. Failure cancels the move;
                    // success shows any incidences and then updates the appointment's driver and
                    // vehicle fields.
                    int resul3 = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(tabla, cod_serv, cod_vehiculo, cod_conductor, serie_fact, false,this.DiaDietario,this.DiaDietario,this.DiaDietario,this.DiaDietario);
                    if (resul3 < 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        if (new Capa_Negocio.Dietario().DietarioConIncidencias(this.DiaDietario,tabla,cod_serv,serie_fact))
                        {
                            Frm_Dietario_Incidencia_New di = new Frm_Dietario_Incidencia_New(this.DiaDietario, tabla, cod_serv, serie_fact);
                            di.ShowDialog();
                        }

                        // COD_CONDUCTOR
                        apt.CustomFields["COD_CONDUCTOR"] = cod_conductor;

                        // COD_VEHICULO
                        apt.CustomFields["COD_VEHICULO"] = cod_vehiculo;

                        return;
                    }
                }
               

                // Reached when the driver is unchanged. The assignment is saved again with the
                // stored driver and the appointment's vehicle, and the change is cancelled if that
                // write fails.
                int resul=new Capa_Negocio.Dietario().AsignarVehiculoYConductor(tabla, cod_serv, cod_vehiculo, cod_conductor_actual, serie_fact, false, this.DiaDietario, this.DiaDietario, this.DiaDietario, this.DiaDietario);
                if (resul < 1)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (new Capa_Negocio.Dietario().DietarioConIncidencias(this.DiaDietario,tabla,cod_serv,serie_fact))
                    {
                        Frm_Dietario_Incidencia_New di = new Frm_Dietario_Incidencia_New(this.DiaDietario, tabla, cod_serv, serie_fact);
                        di.ShowDialog();
                    }

                    // COD_CONDUCTOR
                    apt.CustomFields["COD_CONDUCTOR"] = cod_conductor_actual;

                    // COD_VEHICULO
                    apt.CustomFields["COD_VEHICULO"] = cod_vehiculo;
                    return;
                }               
            }
            
        }
        

        #endregion ControladorEventos

        #region Eventos

        /// <summary>
        /// Sets the splitter container to form height minus 200. For a 900 px form and a 650 px
        /// grid, diferencia is 250, so the height becomes 650 + 50 = 700. The central panel takes
        /// the form width minus the side panel, and the visible hours are adjusted afterwards.
        /// </summary>
        private void Frm_Dietario_SizeChanged(object sender, EventArgs e)
        {
            Size Size_Form = this.Size;
            Size Size_Grid = this.SplitGridDietario.Size;

            int diferencia = Size_Form.Height - Size_Grid.Height;

            this.SplitGridDietario.Height = this.SplitGridDietario.Height + (diferencia-200);

            this.PanelCentral.Width = Size_Form.Width - this.PanelLateral.Size.Width;

            Ajustar24HorasDietario();
        }

        private void schedulerControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses a hand cursor only while the mouse is over a header caption, and the default
            // cursor everywhere else.
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hitInfo = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);

            if (hitInfo.HitTest == DevExpress.XtraScheduler.Drawing.SchedulerHitTest.HeaderCaption)
                schedulerControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            else
                schedulerControl1.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion Eventos

        #region Metodos


        /// <summary>
        /// Sorts resources with ResourceCompare's VehiculoTipo order, but only in vehicle mode. The
        /// first visible index is then raised by one and lowered again, for no net change. Any
        /// exception from either step is ignored.
        /// </summary>
        private void OrdenarVehiculos()
        {
            if (this.ModoVisualizacion == "VEHICULO")
            {
                this.schedulerStorage1.Resources.Items.Sort(new ResourceCompare(ResourceCompare.TipoOrdenacion.VehiculoTipo));
                try
                {
                    this.schedulerControl1.ActiveView.FirstVisibleResourceIndex += 1;
                    this.schedulerControl1.ActiveView.FirstVisibleResourceIndex -= 1;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Switches to vehicle mode, doing nothing on a read-only day or when already in that mode.
        /// It reloads the data with LoadDatos, then sorts the vehicles. The sort must come after
        /// the load, since LoadDatos fills the resources being sorted.
        /// </summary>
        private void BtModoVehiculoConductor_Click(object sender, EventArgs e)
        {
            if (Utilidades.ControlAccesoDietario(this.DiaDietario, false) == "LECTURA")
                return;

            if (ModoVisualizacion == "VEHICULO")
                return;

            Utilidades.MostrarWaitingForm ( "tAplicandoCambios");

            this.ModoVisualizacion = "VEHICULO";

            LoadDatos();

            OrdenarVehiculos();

            Utilidades.CerrarWaitingForm();
        }
        #endregion

    }
}
