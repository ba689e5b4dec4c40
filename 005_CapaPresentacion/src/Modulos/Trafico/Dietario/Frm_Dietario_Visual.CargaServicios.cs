/*
 * Builds the day's schedule of services from the business layer and splits it into two sets:
 * services with a vehicle become appointments in the scheduler, and those without one feed the
 * pending-services grid. LoadAppointments fills both form tables, Servicios and
 * ServiciosAsignados, from the day in diaDietario and the base chosen in CmbBase. It must run
 * before CargarDatosGrid, which reads and re-sorts Servicios. The scheduler's resources are
 * vehicles or drivers, chosen by ModoVisualizacion, and incidences plus second-driver copies of
 * services are added per mode. AnadirColumnas defines the grid's columns and
 * LoadServiciosConCaracteristicas caches a related table.
 */
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraBars.ToolbarForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds every scheduler appointment for diaDietario inside one batch update, and leaves
        /// the unassigned services in Servicios for the grid.
        /// </summary>
        private void LoadAppointments()
        {
            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            DataTable dt;
            // SelectedIndex -1 means no base is picked, so the overload without a base filter is
            // used; otherwise the base code from EditValue narrows the query.
            if (CmbBase.SelectedIndex == -1)
                dt = dietario.ObtenerServiciosDiscrecionales(diaDietario);
            else
                dt = dietario.ObtenerServiciosDiscrecionales(diaDietario, Convert.ToInt32(CmbBase.EditValue));

            DataTable dt2;
            if (CmbBase.SelectedIndex == -1)
                dt2 = dietario.ObtenerServiciosReiteracion(diaDietario);
            else
                dt2 = dietario.ObtenerServiciosReiteracion(diaDietario, Convert.ToInt32(CmbBase.EditValue));

            // Combinando las dos tablas
            dt.Merge(dt2);

            // Añadiendo columnas faltantes
            dt.Columns.Add("INICIO", typeof(DateTime));
            dt.Columns.Add("FIN", typeof(DateTime));
            dt.Columns.Add("OWNER_ID", typeof(int));
            dt.Columns.Add("APPOINTMENT_ID", typeof(string));
            dt.Columns.Add("SERVICIO_INICIO", typeof(DateTime));
            dt.Columns.Add("SERVICIO_FIN", typeof(DateTime));
            dt.Columns.Add("NO_MOVER", typeof(string));
            dt.Columns.Add("ES_SEGUNDO_CONDUCTOR", typeof(string));

            // Creando copias de la tabla
            Servicios = dt.Clone();
            ServiciosAsignados = dt.Clone();

            // Separando los servicios
            foreach (DataRow row in dt.Rows)
            {
                // DBNull.ToString() is an empty string, so both a null and an empty vehicle code
                // send the row to Servicios (grid); any other code sends it to ServiciosAsignados
                // (scheduler).
                if (row["COD_VEHICULO"].ToString() == "")
                {
                    DataRow newRow = Servicios.NewRow();
                    // ItemArray copies the values into a new row owned by the target table, so
                    // later edits to Servicios or ServiciosAsignados do not touch dt.
                    newRow.ItemArray = row.ItemArray;
                    Servicios.Rows.Add(newRow);
                }
                else
                {
                    DataRow newRow = ServiciosAsignados.NewRow();
                    newRow.ItemArray = row.ItemArray;
                    ServiciosAsignados.Rows.Add(newRow);
                }
            }

            // Iniciar operante en lote
            // Informar al controlador que se está actualizando el contenido del almacenamiento
            SchedulerDietario.BeginUpdate();
            ((IBatchUpdateable)SchedulerDietario.DataStorage).BeginUpdate();
            // Appointments and mappings are cleared first, so calling this method again replaces
            // the previous day's data instead of stacking duplicates or repeating mapping names.
            SchedulerDietario.DataStorage.Appointments.Clear();
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Clear();
            // The first argument is the custom field name used with apt.CustomFields, the second
            // the data member; note that SERVICIO_INICIO and SERVICIO_FIN map to the members
            // INICIO and FIN.
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_VEHICULO", "COD_VEHICULO", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_CONDUCTOR", "COD_CONDUCTOR", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_CLIENTE", "COD_CLIENTE", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COLOR_SERVICIO", "COLOR_SERVICIO", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COLOR_CLIENTE", "COLOR_CLIENTE", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SERVICIO_INICIO", "INICIO", DevExpress.XtraScheduler.FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SERVICIO_FIN", "FIN", DevExpress.XtraScheduler.FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_SERV", "COD_SERV", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("TABLA", "TABLA", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("HORA_PRESENTACION", "HORA_PRESENTACION", DevExpress.XtraScheduler.FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("HORA_LLEGADA", "HORA_LLEGADA", DevExpress.XtraScheduler.FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT", DevExpress.XtraScheduler.FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("NO_MOVER", "NO_MOVER", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_EXPEDIENTE", "COD_EXPEDIENTE", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_CONDUCTOR_2", "COD_CONDUCTOR_2", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("ES_SEGUNDO_CONDUCTOR", "ES_SEGUNDO_CONDUCTOR", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("NUM_VUELO", "NUM_VUELO", DevExpress.XtraScheduler.FieldValueType.Integer));
            SchedulerDietario.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("REFERENCIA", "REFERENCIA", DevExpress.XtraScheduler.FieldValueType.Integer));
            for (int i = 0; i < ServiciosAsignados.Rows.Count; i++)
            {
                // Fechas
                DateTime FechaI = Convert.ToDateTime(ServiciosAsignados.Rows[i]["FECHA_SALIDA"]);
                DateTime FechaL = Convert.ToDateTime(ServiciosAsignados.Rows[i]["FECHA_LLEGADA"]);
                DateTime HoraP = Convert.ToDateTime(ServiciosAsignados.Rows[i]["HORA_PRESENTACION"]);
                DateTime HoraL = Convert.ToDateTime(ServiciosAsignados.Rows[i]["HORA_LLEGADA"]);
                // IDs
                int CodV = Convert.ToInt32(ServiciosAsignados.Rows[i]["COD_VEHICULO"].ToString());
                // A service without a driver gets driver code 0; in driver mode that becomes its
                // owner.
                int CodC = ServiciosAsignados.Rows[i]["COD_CONDUCTOR"].ToString() == "" ? 0 : Convert.ToInt32(ServiciosAsignados.Rows[i]["COD_CONDUCTOR"].ToString());
                // Inicio
                DateTime fechaInicio = new DateTime(FechaI.Year, FechaI.Month, FechaI.Day, HoraP.Hour, HoraP.Minute, HoraP.Second);
                ServiciosAsignados.Rows[i]["INICIO"] = fechaInicio;
                ServiciosAsignados.Rows[i]["SERVICIO_INICIO"] = fechaInicio;
                // Fin
                DateTime fechaFin = new DateTime(FechaL.Year, FechaL.Month, FechaL.Day, HoraL.Hour, HoraL.Minute, HoraL.Second);
                ServiciosAsignados.Rows[i]["FIN"] = fechaFin;
                ServiciosAsignados.Rows[i]["SERVICIO_FIN"] = fechaFin;
                // Handles services that end after midnight. Example: presentation at 22:30 and
                // arrival at 01:15 on the same stored day gives an end before the start, and one
                // pass adds a day, so the appointment runs 22:30 to 01:15 of the next day. The row
                // columns FIN and SERVICIO_FIN were written before this loop and keep the value
                // before the shift; only apt.End receives the shifted one.
                while (fechaFin < fechaInicio)
                {
                    fechaFin = fechaFin.AddDays(1);
                }
                // Owner
                if (ModoVisualizacion == "VEHICULO")
                    ServiciosAsignados.Rows[i]["OWNER_ID"] = CodV;
                else if (ModoVisualizacion == "CONDUCTOR")
                {
                    ServiciosAsignados.Rows[i]["OWNER_ID"] = CodC;
                }
                // Appointment ID
                DataRow fila = ServiciosAsignados.Rows[i];
                // Builds a composite key "TABLA-COD_SERV-SERIE_FACT"; for example TABLA 1 and
                // COD_SERV 250 give "1-250-" followed by the text of SERIE_FACT, which is empty
                // when that value is DBNull.
                ServiciosAsignados.Rows[i]["APPOINTMENT_ID"] = (fila["TABLA"]?.ToString() + "-" + fila["COD_SERV"]?.ToString() + "-" + fila["SERIE_FACT"]?.ToString());
                // Añadir Appointment
                Appointment apt = StorageDietario.CreateAppointment(AppointmentType.Normal);
                apt.ResourceId = Convert.ToInt32(ServiciosAsignados.Rows[i]["OWNER_ID"]);
                apt.Start = fechaInicio;
                apt.End = fechaFin;
                apt.Subject = Convert.ToString(ServiciosAsignados.Rows[i]["NOMBRE"]);
                apt.Description = Convert.ToString(ServiciosAsignados.Rows[i]["DESCRIPCION"]);
                apt.CustomFields["COD_VEHICULO"] = ServiciosAsignados.Rows[i]["COD_VEHICULO"];
                apt.CustomFields["COD_CONDUCTOR"] = ServiciosAsignados.Rows[i]["COD_CONDUCTOR"];
                apt.CustomFields["COD_CLIENTE"] = ServiciosAsignados.Rows[i]["COD_CLIENTE"];
                apt.CustomFields["COLOR_SERVICIO"] = ServiciosAsignados.Rows[i]["COLOR_SERVICIO"];
                apt.CustomFields["COLOR_CLIENTE"] = ServiciosAsignados.Rows[i]["COLOR_CLIENTE"];
                apt.CustomFields["SERVICIO_INICIO"] = ServiciosAsignados.Rows[i]["SERVICIO_INICIO"];
                apt.CustomFields["SERVICIO_FIN"] = ServiciosAsignados.Rows[i]["SERVICIO_FIN"];
                apt.CustomFields["COD_SERV"] = ServiciosAsignados.Rows[i]["COD_SERV"];
                apt.CustomFields["TABLA"] = ServiciosAsignados.Rows[i]["TABLA"];
                apt.CustomFields["HORA_PRESENTACION"] = ServiciosAsignados.Rows[i]["HORA_PRESENTACION"];
                apt.CustomFields["HORA_LLEGADA"] = ServiciosAsignados.Rows[i]["HORA_LLEGADA"];
                apt.CustomFields["SERIE_FACT"] = ServiciosAsignados.Rows[i]["SERIE_FACT"];
                // SERVICIO_INICIO and SERVICIO_FIN hold the row values, so SERVICIO_FIN is the end
                // before the day shift, while apt.End holds the shifted end.
                apt.CustomFields["NO_MOVER"] = ServiciosAsignados.Rows[i]["NO_MOVER"];
                apt.CustomFields["COD_EXPEDIENTE"] = ServiciosAsignados.Rows[i]["COD_EXPEDIENTE"];
                apt.CustomFields["COD_CONDUCTOR_2"] = ServiciosAsignados.Rows[i]["COD_CONDUCTOR_2"];
                apt.CustomFields["ES_SEGUNDO_CONDUCTOR"] = ServiciosAsignados.Rows[i]["ES_SEGUNDO_CONDUCTOR"];
                apt.CustomFields["NUM_VUELO"] = ServiciosAsignados.Rows[i]["NUM_VUELO"];
                apt.CustomFields["REFERENCIA"] = ServiciosAsignados.Rows[i]["REFERENCIA"];
                SchedulerDietario.DataStorage.Appointments.Add(apt);
            }
            // Incidences are added as extra appointments on the same resources as the services: by
            // COD_VEHICULO in vehicle mode and by COD_CONDUCTOR in driver mode.
            if (ModoVisualizacion == "VEHICULO")
            {
                DataTable incidencias = dietario.ObtenerIncidenciasVehiculo(diaDietario);
                foreach (DataRow row in incidencias.Rows)
                {
                    Appointment apt = StorageDietario.CreateAppointment(AppointmentType.Normal);
                    DateTime fechaInicio = Convert.ToDateTime(row["FECHA"]);
                    // The start joins the day of FECHA with the hour and minute of HORA, with
                    // seconds set to 0; the end joins FECHA_HASTA with HORA_FIN the same way.
                    // Unlike services, no day shift is applied when the end falls before the
                    // start.
                    fechaInicio = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, Convert.ToDateTime(row["HORA"]).Hour, Convert.ToDateTime(row["HORA"]).Minute, 0);
                    DateTime fechaFin = new DateTime(Convert.ToDateTime(row["FECHA_HASTA"]).Year, Convert.ToDateTime(row["FECHA_HASTA"]).Month, Convert.ToDateTime(row["FECHA_HASTA"]).Day, Convert.ToDateTime(row["HORA_FIN"]).Hour, Convert.ToDateTime(row["HORA_FIN"]).Minute, 0);

                    apt.Start = fechaInicio;
                    apt.End = fechaFin;
                    apt.Description = Convert.ToString(row["DESCRIPCION"]);
                    apt.Subject = Convert.ToString(row["DESCRIPCION"]);
                    apt.ResourceId = Convert.ToInt32(row["COD_VEHICULO"]);
                    // Both colour fields take the incidence's COLOR, and NO_MOVER is set to "1"
                    // for every incidence.
                    apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["COLOR_CLIENTE"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["NO_MOVER"] = "1";

                    SchedulerDietario.DataStorage.Appointments.Add(apt);
                }
            }
            else if (ModoVisualizacion == "CONDUCTOR")
            {
                // The driver branch reads HORA_INI instead of HORA for the start time and uses
                // COD_CONDUCTOR as the resource.
                DataTable incidencias = dietario.ObtenerIncidenciasConductor(diaDietario);
                foreach (DataRow row in incidencias.Rows)
                {
                    // Created through SchedulerDietario.DataStorage, while the other branches call
                    // StorageDietario.CreateAppointment.
                    Appointment apt = SchedulerDietario.DataStorage.CreateAppointment(AppointmentType.Normal);
                    DateTime fechaInicio = Convert.ToDateTime(row["FECHA"]);
                    fechaInicio = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, Convert.ToDateTime(row["HORA_INI"]).Hour, Convert.ToDateTime(row["HORA_INI"]).Minute, 0);
                    DateTime fechaFin = new DateTime(Convert.ToDateTime(row["FECHA_HASTA"]).Year, Convert.ToDateTime(row["FECHA_HASTA"]).Month, Convert.ToDateTime(row["FECHA_HASTA"]).Day, Convert.ToDateTime(row["HORA_FIN"]).Hour, Convert.ToDateTime(row["HORA_FIN"]).Minute, 0);
                    apt.Start = fechaInicio;
                    apt.End = fechaFin;
                    apt.Description = Convert.ToString(row["DESCRIPCION"]);
                    apt.Subject = Convert.ToString(row["DESCRIPCION"]);
                    apt.ResourceId = Convert.ToInt32(row["COD_CONDUCTOR"]);
                    apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["COLOR_CLIENTE"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["NO_MOVER"] = "1";
                    SchedulerDietario.DataStorage.Appointments.Add(apt);
                }
                // FestivosConductores is refreshed only in driver mode; in vehicle mode it keeps
                // whatever value it had before.
                FestivosConductores = dietario.ObtenerDiasFestivosConductor(diaDietario);
                // También hay que crear los servicios del segundo conductor
                DataRow[] ServiciosConConductor2 = dt.Select($"COD_CONDUCTOR_2 IS NOT NULL");
                foreach (DataRow row2 in ServiciosConConductor2)
                {
                    // Fechas
                    DateTime FechaI = Convert.ToDateTime(row2["FECHA_SALIDA"]);
                    DateTime FechaL = Convert.ToDateTime(row2["FECHA_LLEGADA"]);
                    DateTime HoraP = Convert.ToDateTime(row2["HORA_PRESENTACION"]);
                    DateTime HoraL = Convert.ToDateTime(row2["HORA_LLEGADA"]);
                    // IDs
                    int CodV = row2["COD_VEHICULO"].ToString() == "" ? 0 : Convert.ToInt32(row2["COD_VEHICULO"].ToString());
                    int CodC = row2["COD_CONDUCTOR"].ToString() == "" ? 0 : Convert.ToInt32(row2["COD_CONDUCTOR"].ToString());
                    // Inicio
                    DateTime fechaInicio = new DateTime(FechaI.Year, FechaI.Month, FechaI.Day, HoraP.Hour, HoraP.Minute, HoraP.Second);
                    // These writes go to rows of dt, which share no rows with Servicios or
                    // ServiciosAsignados after the ItemArray copies.
                    row2["INICIO"] = fechaInicio;
                    row2["SERVICIO_INICIO"] = fechaInicio;
                    // Fin
                    DateTime fechaFin = new DateTime(FechaL.Year, FechaL.Month, FechaL.Day, HoraL.Hour, HoraL.Minute, HoraL.Second);
                    row2["FIN"] = fechaFin;
                    row2["SERVICIO_FIN"] = fechaFin;
                    // Same day shift as the first loop: an end before the start is moved forward
                    // one day at a time until it is not.
                    while (fechaFin < fechaInicio)
                    {
                        fechaFin = fechaFin.AddDays(1);
                    }
                    // Owner
                    row2["OWNER_ID"] = row2["COD_CONDUCTOR_2"];
                    // Appointment ID
                    row2["APPOINTMENT_ID"] = (row2["TABLA"]?.ToString() + "-" + row2["COD_SERV"]?.ToString() + "-" + row2["SERIE_FACT"]?.ToString());

                    // Añadir Appointment
                    Appointment apt = StorageDietario.CreateAppointment(AppointmentType.Normal);
                    apt.ResourceId = Convert.ToInt32(row2["OWNER_ID"]);
                    apt.Start = fechaInicio;
                    apt.End = fechaFin;
                    apt.Subject = Convert.ToString(row2["NOMBRE"]);
                    apt.Description = Convert.ToString(row2["DESCRIPCION"]);
                    apt.CustomFields["COD_VEHICULO"] = row2["COD_VEHICULO"];
                    apt.CustomFields["COD_CONDUCTOR"] = row2["COD_CONDUCTOR"];
                    apt.CustomFields["COD_CLIENTE"] = row2["COD_CLIENTE"];
                    apt.CustomFields["COLOR_SERVICIO"] = row2["COLOR_SERVICIO"];
                    apt.CustomFields["COLOR_CLIENTE"] = row2["COLOR_CLIENTE"];
                    apt.CustomFields["SERVICIO_INICIO"] = row2["SERVICIO_INICIO"];
                    apt.CustomFields["SERVICIO_FIN"] = row2["SERVICIO_FIN"];
                    apt.CustomFields["COD_SERV"] = row2["COD_SERV"];
                    apt.CustomFields["TABLA"] = row2["TABLA"];
                    apt.CustomFields["HORA_PRESENTACION"] = row2["HORA_PRESENTACION"];
                    apt.CustomFields["HORA_LLEGADA"] = row2["HORA_LLEGADA"];
                    apt.CustomFields["SERIE_FACT"] = row2["SERIE_FACT"];
                    apt.CustomFields["NO_MOVER"] = row2["NO_MOVER"];
                    apt.CustomFields["COD_EXPEDIENTE"] = row2["COD_EXPEDIENTE"];
                    apt.CustomFields["COD_CONDUCTOR_2"] = row2["COD_CONDUCTOR_2"];
                    // Marked as the second-driver copy with "1", regardless of the
                    // ES_SEGUNDO_CONDUCTOR value in the row.
                    apt.CustomFields["ES_SEGUNDO_CONDUCTOR"] = "1";
                    apt.CustomFields["NUM_VUELO"] = row2["NUM_VUELO"];
                    apt.CustomFields["REFERENCIA"] = row2["REFERENCIA"];
                    SchedulerDietario.DataStorage.Appointments.Add(apt);
                }
            }
            ((IBatchUpdateable)SchedulerDietario.DataStorage).EndUpdate();
            // Informar al scheduler control de que solo el panel visible debe actualizarse
            SchedulerDietario.EndUpdate();
        }

        /// <summary>
        /// Fills INICIO and FIN of the unassigned services, sorts them by start time and binds them
        /// to GridServicios; needs LoadAppointments to have built Servicios first.
        /// </summary>
        private void CargarDatosGrid()
        {
            // Seconds are set to 0 and no day shift is applied, so an overnight service here shows
            // an end time earlier than its start time.
            foreach (DataRow row in Servicios.Rows)
            {
                // Fechas
                DateTime FechaI = Convert.ToDateTime(row["FECHA_SALIDA"]);
                DateTime FechaL = Convert.ToDateTime(row["FECHA_LLEGADA"]);
                DateTime HoraP = Convert.ToDateTime(row["HORA_PRESENTACION"]);
                DateTime HoraL = Convert.ToDateTime(row["HORA_LLEGADA"]);
                // Inicio
                DateTime fechaInicio = new DateTime(FechaI.Year, FechaI.Month, FechaI.Day, HoraP.Hour, HoraP.Minute, 0);
                // Fin
                DateTime fechaFin = new DateTime(FechaL.Year, FechaL.Month, FechaL.Day, HoraL.Hour, HoraL.Minute, 0);
                row["INICIO"] = fechaInicio;
                row["FIN"] = fechaFin;
            }
            // Sorting through a DataView and ToTable yields a new table in ascending INICIO order,
            // and the field Servicios is replaced by it, so references to the old table no longer
            // match the grid.
            DataView dataView = new DataView(Servicios);
            dataView.Sort = "INICIO ASC";
            Servicios = dataView.ToTable();
            GridServicios.DataSource = Servicios;
            // With no pending services the split area is reduced to 26 pixels and Expandir is
            // called.
            if (gvServicios.RowCount == 0)
            {
                splitContainer1.SplitterDistance = 26;
                Expandir();
            }
        }
        
        /// <summary>
        /// Loads the services with characteristics for diaDietario into the form field
        /// ServiciosConCaracteristicas, replacing the previous table; it does not depend on the
        /// base selected in CmbBase.
        /// </summary>
        private void LoadServiciosConCaracteristicas()
        {
            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            ServiciosConCaracteristicas = dietario.ObtenerServiciosConCaracteristicas(diaDietario);
        }

        /// <summary>
        /// Defines the columns of gvServicios; the field names must match columns of Servicios for
        /// the data to show.
        /// </summary>
        private void AnadirColumnas()
        {
            gvServicios.OptionsView.ColumnAutoWidth = true;
            // col++ passes the current value and then increments, so the columns receive
            // consecutive indexes 0, 1, 2 and so on in the order of these calls.
            int col = 0;
            // The first nine columns are hidden with width 0; they keep keys, codes and colours in
            // the grid row without showing them.
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "TABLA", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_CLIENTE", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_SERVICIO", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumna(gvServicios, "SENTIDO_RUTA", string.Empty, col++, 0, visible: false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), col++, 5);
            // INICIO and FIN are the columns CargarDatosGrid fills from the departure and arrival
            // day plus time, and they appear under the presentation and arrival captions.
            Utilidades.AnadirColumnaHora(gvServicios, "INICIO", Utilidades.Traducir("tHPresentacion"), col++, 50);
            Utilidades.AnadirColumnaHora(gvServicios, "FIN", Utilidades.Traducir("tHLlegada"), col++, 50);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIRCUITO", Utilidades.Traducir("tCircuito"), col++, 5);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_SENTIDO_RUTA", Utilidades.Traducir("tSentido") + " " + Utilidades.Traducir("tRuta"), col++, 20);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 300);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), col++, 40);
            // REFERENCIA is the only column here added with editable: true; NUM_PLAZAS is added
            // with editable: false.
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), col++, 80, visible: true, editable: true);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ANOTACIONES_INTERNAS", Utilidades.Traducir("tAnotaciones"), col++, 20);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CARACTERISTICAS", Utilidades.Traducir("tCaracteristicas"), col++, 20);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_PLAZAS", Utilidades.Traducir("tPlazas"), col++, 20);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), col++, 50, visible: true, editable: false);
            Utilidades.AnadirColumna(gvServicios, "DESC_VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), col++, 100);
            Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Utilidades.Traducir("tVuelo"), col++, 80);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), col++, 150);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), col++, 150);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarRegreso"), col++, 150);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), col++, 100);
            Utilidades.AnadirColumna(gvServicios, "ANOTACIONES", Utilidades.Traducir("tNotas"), col++, 150);
            // The button column uses the image opened_folder_16px.png from ImgListTotal for its
            // cells.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), col++, 20, ImgListTotal.Images["opened_folder_16px.png"]);
            List<string> ColumnasNoEditables = new List<string> { "BTN_ABRIR" };
            Utilidades.ColumnasEditables(gvServicios, ColumnasNoEditables);
            // The repository item is looked up by the name BTN_ABRIR, so the button column must be
            // registered under that name; each call to this method adds another Click subscription
            // to BtAbrirServicio_Click.
            GridServicios.RepositoryItems["BTN_ABRIR"].Click += BtAbrirServicio_Click;
        }
    }
}
