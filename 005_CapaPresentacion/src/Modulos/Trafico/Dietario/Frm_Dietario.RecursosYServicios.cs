/*
 * Loads the day's assigned services and the pool of resources (own vehicles or drivers) into a
 * DevExpress scheduler, and handles its view events. The service table ServiciosAsignados is
 * shared state: AgregarVehiculosPropios and AgregarConductores read its vehicle and driver codes
 * so that resources already used by a service stay listed, while AgregarServiciosExistentes adds
 * computed columns to it and binds it as the appointment source. Both resource loaders replace the
 * resource data source and custom field mappings on schedulerStorage1. Event handlers then keep
 * the hour scale fitted to the width, block context menus and edit forms, restrict drags to a
 * change of resource, colour appointments and scroll resources with the mouse wheel.
 */
using Capa_Negocio;
using DevExpress;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the timeline scales so that one day of hour cells fills the space to the right
        /// of the resource headers, then enables scales according to the Escalas entry chosen by
        /// EscalaSeleccionada.
        /// </summary>
        private void Ajustar24HorasDietario()
        {            
            // Without view info or at least one resource header there is no header width to
            // subtract, so the method leaves the current scales as they are.
            if (schedulerControl1.TimelineView.ViewInfo == null || schedulerControl1.TimelineView.ViewInfo.ResourceHeaders.Count == 0) return;

            TimeScale Scale0;
            Scale0 = new TimeScaleHour();
            // Integer division on the free width: for a client width of 1000 and a header width of
            // 100, (1000 - 100 - 2) / 24 gives 37 pixels per hour.
            Scale0.Width = (schedulerControl1.ClientSize.Width - schedulerControl1.TimelineView.ViewInfo.ResourceHeaders[0].Bounds.Width - 2) / 24;
            // With scale option 1 the hour cells are doubled (37 becomes 74), so a day spans twice
            // the visible width and must be scrolled.
            if (EscalaSeleccionada == 1) Scale0.Width = Scale0.Width * 2;
            TimeScale Scale1 = new TimeScaleDay();
            // Same free width split into seven, so a week of day cells fits: 898 / 7 gives 128
            // pixels per day.
            Scale1.Width = (schedulerControl1.ClientSize.Width - schedulerControl1.TimelineView.ViewInfo.ResourceHeaders[0].Bounds.Width - 2) / 7;
            TimeScale Scale2 = new TimeScaleWeek();
            TimeScale Scale3 = new TimeScaleMonth();
            TimeScale Scale4 = new TimeScaleYear();

            try
            {
                // BeginUpdate with EndUpdate in the finally block stops the view from redrawing
                // after every change, and the finally block ensures the collection is unlocked
                // even if a later step throws.
                schedulerControl1.TimelineView.Scales.BeginUpdate();
                schedulerControl1.TimelineView.Scales.Clear();

                // The chosen entry must hold at least five values convertible to bool, one per
                // scale, in the order hour, day, week, month, year, matching the Add calls below.
                List<object> ListSeleccionada = Escalas[EscalaSeleccionada];

                schedulerControl1.TimelineView.Scales.Add(Scale0);
                schedulerControl1.TimelineView.Scales.Add(Scale1);
                schedulerControl1.TimelineView.Scales.Add(Scale2);
                schedulerControl1.TimelineView.Scales.Add(Scale3);
                schedulerControl1.TimelineView.Scales.Add(Scale4);
                // Scales are addressed by position, so this order must match the order of the Add
                // calls above.
                schedulerControl1.TimelineView.Scales[0].Enabled = Convert.ToBoolean(ListSeleccionada[0]);
                schedulerControl1.TimelineView.Scales[1].Enabled = Convert.ToBoolean(ListSeleccionada[1]);
                schedulerControl1.TimelineView.Scales[2].Enabled = Convert.ToBoolean(ListSeleccionada[2]);
                schedulerControl1.TimelineView.Scales[3].Enabled = Convert.ToBoolean(ListSeleccionada[3]);
                schedulerControl1.TimelineView.Scales[4].Enabled = Convert.ToBoolean(ListSeleccionada[4]);
            }
            finally
            {
                schedulerControl1.TimelineView.Scales.EndUpdate();
            }
        }
        
        /// <summary>
        /// Every resize changes the free width, so the scale widths are recalculated to keep 24
        /// hours fitted.
        /// </summary>
        private void schedulerControl1_SizeChanged(object sender, EventArgs e)
        {
            Ajustar24HorasDietario();
        }

        /// <summary>
        /// Binds own vehicles as scheduler resources: keeps those of type P or G with state A, plus
        /// any vehicle already used by a service that day, filters by the selected base, pads with
        /// blank columns up to the requested visible count, and sizes the headers from the longest
        /// plate.
        /// </summary>
        private void AgregarVehiculosPropios()
        {
            // Inicialización
            int ValorNombreMaximo = 0;

            //Obtenemos los vehículos que ya están repartidos para los servicios del dia
            List<int> ListaVehiculosRepartidos = new List<int>();
            // Builds the list of vehicles already used by the day's services; a vehicle in this
            // list is kept below even if its type or state would exclude it, so its appointments
            // still have a column to sit in.
            foreach (DataRow Fila in ServiciosAsignados.Rows) ListaVehiculosRepartidos.Add(Convert.ToInt32(Fila["COD_VEHICULO"].ToString()));

            //Obtenemos los vehículos que pueden aparecer en el dietario
            DataTable DTVehiculosPropios = new ConsultaVehiculo().CargarVehiculos();
            // Caption column filled per row below, e.g. code 12, plate "ABC" and 55 seats give "12
            // - ABC (55 Pax)".
            DTVehiculosPropios.Columns.Add("DESCRIPCION");
            // Row indexes are collected first and the rows deleted afterwards, so the loop does
            // not change the rows it is walking through.
            List<int> RowsToDelete = new List<int>();

            for (int x = 0; x < DTVehiculosPropios.Rows.Count; x++)
            {
                int CodVehiculo = Convert.ToInt32(DTVehiculosPropios.Rows[x]["COD_VEHICULO"]);
                string Matricula = DTVehiculosPropios.Rows[x]["MATRICULA"].ToString();
                string Tipo = DTVehiculosPropios.Rows[x]["TIPO"].ToString();
                string Estado = DTVehiculosPropios.Rows[x]["ESTADO"].ToString();
                string NumPlazas = Convert.ToString(DTVehiculosPropios.Rows[x]["NUM_PLAZAS"]);                
                
                DTVehiculosPropios.Rows[x]["DESCRIPCION"] = CodVehiculo.ToString() + " - " + Matricula + " (" + NumPlazas + " Pax)";

                // Condiciones para descartar el vehículo
                bool EsTipoGrupo = (Tipo == "P" || Tipo == "G"); //Obtenemos solo necesitamos obtener los vehículos directamente del gremio
                bool EsEstadoAlta = (Estado == "A"); //Mostramos solo los vehículos con estado alta
                bool EsVehiculoDisponible = !ListaVehiculosRepartidos.Contains(CodVehiculo); //Mostramos solamente los vehículos no repartidos para el dia actual

                // A row is dropped only when it fails the type and state test and is also not used
                // by a service; passing either test keeps it.
                if (!(EsTipoGrupo && EsEstadoAlta))
                {
                    if (EsVehiculoDisponible)
                    {
                        RowsToDelete.Add(x);
                    }
                }
                // Measured over every loaded vehicle, including those removed later, and used at
                // the end to set the header height.
                if (Matricula.Length > ValorNombreMaximo) ValorNombreMaximo = Matricula.Length;
            }

            // AcceptChanges removes the rows marked by Delete, so the base filter below walks only
            // the remaining vehicles.
            foreach (int row in RowsToDelete) { DTVehiculosPropios.Rows[row].Delete(); } DTVehiculosPropios.AcceptChanges();
            // With a base selected, vehicles with no base or another base are removed, including
            // vehicles already used by a service.
            if (CmbBase.SelectedIndex != -1)
            {
                List<int> ListaFilasAEliminar = new List<int>();
                int CodBase = Convert.ToInt32(CmbBase.EditValue);
                for (int x = 0; x < DTVehiculosPropios.Rows.Count; x++)
                {
                    if (DTVehiculosPropios.Rows[x]["COD_BASE"] != DBNull.Value)
                    {
                        int Valor = Convert.ToInt32(DTVehiculosPropios.Rows[x]["COD_BASE"]);
                        if (CodBase != Valor)
                        {
                            ListaFilasAEliminar.Add(x);
                        }
                    }
                    else
                    {
                        ListaFilasAEliminar.Add(x);
                    }
                }
                foreach (int FilaAEliminar in ListaFilasAEliminar) { DTVehiculosPropios.Rows[FilaAEliminar].Delete(); } DTVehiculosPropios.AcceptChanges();
            }
            // After AcceptChanges no deleted rows remain, so this counts every vehicle left to
            // show.
            int Rows = 0;
            foreach (DataRow row in DTVehiculosPropios.Rows)
            {
                if (row.RowState != DataRowState.Deleted) Rows += 1;
            }
            
            // When fewer vehicles remain than the visible count asked for, blank columns make up
            // the difference so the layout keeps that many columns.
            if (Rows < Convert.ToInt32(TxtVehiculosVisibles.EditValue))
            {
                int FilasAAñadir = Convert.ToInt32(TxtVehiculosVisibles.EditValue) - Rows;
                
                for (int x = 0; x < FilasAAñadir; x++)
                {
                    DataRow row = DTVehiculosPropios.NewRow();
                    // Filler rows get ids -1, -2, -3 and so on: with 3 vehicles and 5 requested,
                    // ids -1 and -2 are added. The drop handler rejects any resource id below
                    // zero, so nothing can be moved onto these columns.
                    row["COD_VEHICULO"] = (x + 1) * -1;
                    row["DESCRIPCION"] = string.Empty;
                    row["TIPO"] = "Z";
                    DTVehiculosPropios.Rows.Add(row);
                }
            }
            // The data source is set first and the mappings after it, inside one storage update,
            // so the resources are built with the vehicle id and caption columns.
            schedulerStorage1.Resources.DataSource = DTVehiculosPropios;

            schedulerStorage1.BeginUpdate();
            schedulerStorage1.Resources.Mappings.Id = "COD_VEHICULO";
            schedulerStorage1.Resources.Mappings.Caption = "DESCRIPCION";

            // Cleared first because the same storage may still carry the driver mappings set by
            // AgregarConductores.
            schedulerStorage1.Resources.CustomFieldMappings.Clear();
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("TIPO", "TIPO", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COLOR", "COLOR", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COD_CONDUCTOR", "COD_CONDUCTOR", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("NOMBRE", "NOMBRE", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("FECHA_FINAL_ITV", "FECHA_FINAL_ITV", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("DESC_VEHICULO_TIPO", "DESC_VEHICULO_TIPO", DevExpress.XtraScheduler.FieldValueType.Integer));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COD_BASE", "COD_BASE", DevExpress.XtraScheduler.FieldValueType.Integer));            
            schedulerStorage1.EndUpdate();
            // Header height is 12 pixels per character of the longest plate, capped at 150: 8
            // characters give 96, 13 characters would give 156 and are cut to 150.
            if (ValorNombreMaximo * 12 > 150)
                schedulerControl1.OptionsView.ResourceHeaders.Height = 150;
            else
                schedulerControl1.OptionsView.ResourceHeaders.Height = ValorNombreMaximo * 12;
        }

        /// <summary>
        /// Binds drivers as scheduler resources with the same rules as for vehicles (type P or E,
        /// state A, or already used by a service, then the base filter), but without filler
        /// columns, and then loads the drivers' working days for DiaDietario into
        /// JornadasConductores.
        /// </summary>
        private void AgregarConductores()
        {
            //Obtenemos los conductores que ya están repartidos para los servicios del dia
            List<int> ListaConductoresRepartidos = new List<int>();
            // Drivers used by a service that day stay listed even if their type or state would
            // exclude them.
            foreach (DataRow Fila in ServiciosAsignados.Rows) ListaConductoresRepartidos.Add(Convert.ToInt32(Fila["COD_CONDUCTOR"].ToString()));            

            //Obtenemos los conductores que pueden aparecer en el dietario
            DataTable DTConductores = new ConsultaConductor().CargarConductores();
            List<int> ListaFilasAEliminar = new List<int>();
            for (int x = 0; x < DTConductores.Rows.Count; x++)
            {
                int CodConductor = Convert.ToInt32(DTConductores.Rows[x]["COD_CONDUCTOR"].ToString());
                string Tipo = DTConductores.Rows[x]["TIPO"].ToString();
                string Estado = DTConductores.Rows[x]["ESTADO"].ToString();

                // Condiciones para descartar el conductor
                bool EsTipoGrupo = (Tipo == "P" || Tipo == "E"); //Obtenemos solo necesitamos obtener los conductores directamente del gremio
                bool EsEstadoAlta = (Estado == "A"); //Mostramos solo los conductores con estado alta
                bool EsConductorDisponible = !ListaConductoresRepartidos.Contains(CodConductor); //Mostramos solamente los conductores no repartidos para el dia actual

                // Dropped only when it fails both the type-and-state test and the
                // used-by-a-service test.
                if (!(EsTipoGrupo && EsEstadoAlta))
                {
                    if (EsConductorDisponible)
                    {
                        ListaFilasAEliminar.Add(x);
                    }
                }
            }
            // Rows are deleted after the loop so the indexes collected above still point to the
            // rows they were taken from; AcceptChanges then removes them.
            foreach (int FilaAEliminar in ListaFilasAEliminar) { DTConductores.Rows[FilaAEliminar].Delete(); }
            DTConductores.AcceptChanges();

            // With a base selected, drivers with no base or another base are removed.
            if (CmbBase.SelectedIndex != -1)
            {
                List<int> ListaFilasAEliminar2 = new List<int>();
                int CodBase = Convert.ToInt32(CmbBase.EditValue);
                for (int x = 0; x < DTConductores.Rows.Count; x++)
                {
                    if (DTConductores.Rows[x]["COD_BASE"] != DBNull.Value)
                    {
                        int Valor = Convert.ToInt32(DTConductores.Rows[x]["COD_BASE"]);
                        if (CodBase != Valor) ListaFilasAEliminar2.Add(x);
                    }
                    else
                    {
                        ListaFilasAEliminar2.Add(x);
                    }
                }
                foreach (int FilaAEliminar in ListaFilasAEliminar2) { DTConductores.Rows[FilaAEliminar].Delete(); }
                DTConductores.AcceptChanges();
            }

            schedulerStorage1.Resources.DataSource = DTConductores;

            schedulerStorage1.BeginUpdate();
            schedulerStorage1.Resources.Mappings.Id = "COD_CONDUCTOR";
            schedulerStorage1.Resources.Mappings.Caption = "NOMBRE";

            // Replaces any vehicle mappings left from an earlier load of the same storage.
            schedulerStorage1.Resources.CustomFieldMappings.Clear();
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("TIPO", "TIPO", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("ESTADO", "ESTADO", DevExpress.XtraScheduler.FieldValueType.String));
            
            schedulerStorage1.EndUpdate();

            JornadasConductores = new ConsultaConductor().ConsultaJornadasConductores(DiaDietario);
        }

        /// <summary>
        /// Adds start, end, owner and id columns to the day's services and binds them as
        /// appointments; the control is hidden and locked while the rows are rebuilt. The columns
        /// must not exist yet, since adding a column name that is already in the table throws
        /// DuplicateNameException.
        /// </summary>
        private void AgregarServiciosExistentes()
        {
            schedulerControl1.Visible = false;
            schedulerControl1.BeginUpdate();
            // Añadimos las columnas a la vista de datos
            ServiciosAsignados.Columns.Add("INICIO", typeof(DateTime));
            ServiciosAsignados.Columns.Add("FIN", typeof(DateTime));
            ServiciosAsignados.Columns.Add("OWNER_ID", typeof(int));
            ServiciosAsignados.Columns.Add("APPOINTMENT_ID", typeof(string));            
            
            for (int i = 0; i < ServiciosAsignados.Rows.Count; i++)
            {
                DateTime FechaSalida = Convert.ToDateTime(ServiciosAsignados.Rows[i]["FECHA_SALIDA"]);
                DateTime FechaLlegada = Convert.ToDateTime(ServiciosAsignados.Rows[i]["FECHA_LLEGADA"]);                

                DateTime HoraPresentacion = Convert.ToDateTime(ServiciosAsignados.Rows[i]["HORA_PRESENTACION"]);
                DateTime HoraLlegada = Convert.ToDateTime(ServiciosAsignados.Rows[i]["HORA_LLEGADA"]);                

                int CodVehiculo = Convert.ToInt32(ServiciosAsignados.Rows[i]["COD_VEHICULO"].ToString());
                int CodConductor = Convert.ToInt32(ServiciosAsignados.Rows[i]["COD_CONDUCTOR"].ToString());

                // Start joins the departure date with the presentation time, e.g. a departure date
                // with presentation time 07:30:00 starts at 07:30:00 on that date.
                ServiciosAsignados.Rows[i]["INICIO"] = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, HoraPresentacion.Hour, HoraPresentacion.Minute, HoraPresentacion.Second);
                // End joins the arrival date with the arrival time, so a service ending after
                // midnight ends on its arrival date.
                ServiciosAsignados.Rows[i]["FIN"] = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, HoraLlegada.Hour, HoraLlegada.Minute, HoraLlegada.Second);

                // The owner is the vehicle or the driver, following the view mode; with any other
                // mode OWNER_ID stays empty and the appointment has no resource.
                if (ModoVisualizacion == "VEHICULO")
                    ServiciosAsignados.Rows[i]["OWNER_ID"] = CodVehiculo;
                else if (ModoVisualizacion == "CONDUCTOR")
                {
                    ServiciosAsignados.Rows[i]["OWNER_ID"] = CodConductor;
                }
                DataRow row = ServiciosAsignados.Rows[i];
                // Id built as TABLA-COD_SERV-SERIE_FACT, e.g. "S", 15 and "A" give "S-15-A"; a
                // DBNull field turns into an empty string, leaving an empty segment between the
                // dashes.
                ServiciosAsignados.Rows[i]["APPOINTMENT_ID"] = row["TABLA"]?.ToString() + "-" + row["COD_SERV"]?.ToString() + "-" + row["SERIE_FACT"]?.ToString();
            }            
            
            schedulerStorage1.Appointments.DataSource = ServiciosAsignados;

            schedulerStorage1.BeginUpdate();
            schedulerStorage1.Appointments.Mappings.AppointmentId = "APPOINTMENT_ID";
            schedulerStorage1.Appointments.Mappings.Start = "INICIO";
            schedulerStorage1.Appointments.Mappings.End = "FIN";
            // The subject shown follows the combo: C maps NOMBRE, R maps REFERENCIA, D maps
            // DESCRIPCION; any other value leaves the earlier subject mapping in place.
            if (CmbVistaPor.Value == "C")
                schedulerStorage1.Appointments.Mappings.Subject = "NOMBRE";
            else if (CmbVistaPor.Value == "R")
                schedulerStorage1.Appointments.Mappings.Subject = "REFERENCIA";
            else if (CmbVistaPor.Value == "D")
                schedulerStorage1.Appointments.Mappings.Subject = "DESCRIPCION";
            schedulerStorage1.Appointments.Mappings.Description = "DESCRIPCION";
            schedulerStorage1.Appointments.Mappings.ResourceId = "OWNER_ID";
            
            // Mapeo de los custom fields
            schedulerStorage1.Appointments.CustomFieldMappings.Clear();
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_VEHICULO", "COD_VEHICULO", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_CONDUCTOR", "COD_CONDUCTOR", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_CLIENTE", "COD_CLIENTE", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR_SERVICIO", "COLOR_SERVICIO", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR_CLIENTE", "COLOR_CLIENTE", DevExpress.XtraScheduler.FieldValueType.String));
            // SERVICIO_INICIO and SERVICIO_FIN read the same INICIO and FIN columns as Start and
            // End, so the drop handler can restore the original times after a drag.
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERVICIO_INICIO", "INICIO", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERVICIO_FIN", "FIN", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_SERV", "COD_SERV", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TABLA", "TABLA", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("HORA_PRESENTACION", "HORA_PRESENTACION", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("HORA_LLEGADA", "HORA_LLEGADA", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT", DevExpress.XtraScheduler.FieldValueType.DateTime));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("NO_MOVER", "NO_MOVER", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_EXPEDIENTE", "COD_EXPEDIENTE", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_CONDUCTOR_2", "COD_CONDUCTOR_2", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("ES_SEGUNDO_CONDUCTOR", "ES_SEGUNDO_CONDUCTOR", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("NUM_VUELO", "NUM_VUELO", DevExpress.XtraScheduler.FieldValueType.String));
            schedulerStorage1.EndUpdate();

            schedulerControl1.EndUpdate();
            schedulerControl1.Visible = true;
        }
        
        /// <summary>
        /// Setting the menu to null means no context menu appears anywhere on the scheduler.
        /// </summary>
        private void schedulerControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu = null;
        }

        /// <summary>
        /// Marking the event handled stops the built-in appointment edit form from opening.
        /// </summary>
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// Lets a drag change only the resource: it cancels drops of appointments marked NO_MOVER
        /// and drops onto filler columns, and resets start and end to the service's own times.
        /// </summary>
        private void schedulerControl1_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            DateTime InicioServicio, FinServicio;
            try
            {
                // If reading NO_MOVER throws, the exception is swallowed and the drop goes on to
                // the checks below.
                string NoMover = Convert.ToString(e.EditedAppointment.CustomFields["NO_MOVER"]);
                if (NoMover == "1")
                {
                    e.Allow = false;
                    return;
                }
            }
            catch (Exception) { }

            // Negative ids belong to the blank filler columns added by AgregarVehiculosPropios, so
            // dropping there is refused.
            var NuevoIdRecurso = Convert.ToInt32(e.EditedAppointment.ResourceId);
            if (NuevoIdRecurso < 0)
            {
                e.Allow = false;
                return;
            }

            // Condición para evitar fallos al arrastrar un dia múltiple a las cabeceras
            InicioServicio = Convert.ToDateTime(Convert.ToString(e.SourceAppointment.CustomFields["SERVICIO_INICIO"]));
            FinServicio = Convert.ToDateTime(Convert.ToString(e.SourceAppointment.CustomFields["SERVICIO_FIN"]));
            // A service whose end comes before its start is taken to cross midnight: a start at
            // 22:00 and an end at 02:00 on the same date gives an end at 02:00 the next day.
            if (FinServicio < InicioServicio) FinServicio = FinServicio.AddDays(1);
            
            // Any time shift made by the drag is undone, so the appointment keeps its times and
            // changes only its resource.
            if (e.EditedAppointment.Start != InicioServicio || e.EditedAppointment.End != FinServicio)
            {
                e.EditedAppointment.Start = InicioServicio;
                e.EditedAppointment.End = FinServicio;
            }
        }
        
        /// <summary>
        /// Colours each appointment: the colour comes from the client or the service according to
        /// Globals.AppColorDietario, NO_MOVER appointments with a colour are drawn white on red,
        /// appointments without a colour get LemonChiffon, and appointments in ListAppointment are
        /// highlighted on top of all that.
        /// </summary>
        private void schedulerControl1_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            object ColorCliente = new object();
            
            if (Globals.AppColorDietario == "CLIENTE")
                ColorCliente = e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"];
            else
                ColorCliente = e.ViewInfo.Appointment.CustomFields["COLOR_SERVICIO"];

            // The NO_MOVER red is applied only when a colour value exists; an appointment with no
            // colour gets LemonChiffon whatever its NO_MOVER value.
            if (ColorCliente != null && Convert.ToString(ColorCliente) != "")
            {
                if (Convert.ToString(e.ViewInfo.Appointment.CustomFields["NO_MOVER"]) == "1")
                {
                    e.ViewInfo.Appearance.ForeColor = Color.White;
                    e.ViewInfo.Appearance.BackColor = Color.Red;
                }
                else
                {
                    // The stored value is read as a signed ARGB integer, e.g. -16776961 is
                    // 0xFF0000FF, opaque blue.
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(ColorCliente.ToString()));
                }
                
            }
            else e.ViewInfo.Appearance.BackColor = Color.LemonChiffon;

            // Checked last so the Goldenrod highlight overrides every colour chosen above.
            if (ListAppointment.Contains(e.ViewInfo.Appointment))
            {
                e.ViewInfo.Appearance.BackColor = Color.Goldenrod;
                e.ViewInfo.Appearance.BorderColor = Color.Yellow;
            }
            // Hides the status strip on every appointment.
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }        

        /// <summary>
        /// Scrolls the resource columns one at a time with the wheel: wheel up moves back unless
        /// the first column is already shown, and wheel down moves forward only while a full page
        /// of columns remains after the first visible one.
        /// </summary>
        private void schedulerControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            int ColumnaPrimeraVisible = schedulerControl1.ActiveView.FirstVisibleResourceIndex;
            if (e.Delta > 0 && ColumnaPrimeraVisible != 0) schedulerControl1.ActiveView.FirstVisibleResourceIndex--;
            if (e.Delta < 0 && ColumnaPrimeraVisible != (schedulerControl1.Storage.Resources.Count - 1))
                if (ColumnaPrimeraVisible + schedulerControl1.ActiveView.ResourcesPerPage < schedulerStorage1.Resources.Count)
                    schedulerControl1.ActiveView.FirstVisibleResourceIndex++;
        }
    }
}
