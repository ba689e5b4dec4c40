/*
 * Handles the dietario scheduler's events. It adds icons to appointments from their custom fields
 * and blocks edit, delete, drop and double-click on appointments whose NO_MOVER field is "1".
 * Dropping an appointment on a vehicle or driver row is saved through Capa_Negocio.Dietario,
 * usually followed by CargarDatos or by updates to the appointment's COD_CONDUCTOR and
 * COD_VEHICULO fields. The handlers share form state: Estado, ModoVisualizacion, diaDietario,
 * DragDrop, MostrarMensajeConfirmacion and the tables DtAsignacionConductorDiaVehiculo,
 * ServiciosConCaracteristicas and JornadasConductores. Selection collects the appointments that
 * share an expediente, display text follows CboVer, and driver time cells are shaded from
 * JornadasConductores.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{

    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        #region " Colorear Eventos con Características "
        /// <summary>
        /// Adds up to three icons in a fixed order, which is also the order they appear in. The
        /// first is added for a non-empty COD_EXPEDIENTE, the second when NO_MOVER is "1", and the
        /// third when ServiciosConCaracteristicas has a row for this service. Convert.ToString
        /// turns a null field into an empty string, so a missing expediente adds no icon.
        /// </summary>
        private void SchedulerDietario_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            Appointment a = e.Appointment;
            string Tabla; int Codigo; string Serie;
            DataRow[] Filas;


            if (Convert.ToString(a.CustomFields["COD_EXPEDIENTE"]).Length > 0)
            {
                AppointmentImageInfo ii = new AppointmentImageInfo();
                ii.Image = ImgListTotal.Images[4];
                e.ImageInfoList.Add(ii);
            }
            if (Convert.ToString(a.CustomFields["NO_MOVER"]) == "1")
            {
                AppointmentImageInfo ii = new AppointmentImageInfo();
                ii.Image = ImgListTotal.Images[10];
                e.ImageInfoList.Add(ii);
            }
            // The early return only skips the characteristics lookup; the expediente and NO_MOVER
            // icons above have already been added.
            if (ServiciosConCaracteristicas.Rows.Count == 0) return;

            Tabla = Convert.ToString(a.CustomFields["TABLA"]);
            // An empty COD_SERV becomes -1 so that the filter still holds a number. For example,
            // TABLA "DISCRE", COD_SERV 15 and SERIE_FACT "A" give "TIPO ='DISCRE' AND COD_SERVICIO
            // = 15 AND SERIE_FACT='A'", while an empty code gives "COD_SERVICIO = -1".
            Codigo = string.IsNullOrEmpty(Convert.ToString(a.CustomFields["COD_SERV"])) ? -1 : Convert.ToInt32(a.CustomFields["COD_SERV"]);
            Serie = Convert.ToString(a.CustomFields["SERIE_FACT"]);


            // This is DataTable.Select filter syntax: TIPO and SERIE_FACT are compared as quoted
            // strings and COD_SERVICIO as a number. Any matching row, one or more, adds the same
            // single icon.
            Filas = ServiciosConCaracteristicas.Select("TIPO ='" + Tabla + "' AND COD_SERVICIO = " + Codigo.ToString() + " AND SERIE_FACT='" + Serie + "'");

            if (Filas.Length != 0)
            {
                AppointmentImageInfo ii = new AppointmentImageInfo();
                ii.Image = ImgListTotal.Images[9];
                e.ImageInfoList.Add(ii);
            }
        }

        #endregion

        /// <summary>
        /// Only vetoes the edit when NO_MOVER is "1". In every other case, including an exception
        /// while reading the field, e.Allow keeps whatever value the scheduler passed in.
        /// </summary>
        private void SchedulerDietario_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                string NoMover = Convert.ToString(e.Appointment.CustomFields["NO_MOVER"]);
                if (NoMover == "1")
                {
                    e.Allow = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same rule as the edit handler: a NO_MOVER value of "1" forbids deletion, and anything
        /// else leaves e.Allow untouched.
        /// </summary>
        private void SchedulerDietario_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                string NoMover = Convert.ToString(e.Appointment.CustomFields["NO_MOVER"]);
                if (NoMover == "1")
                {
                    e.Allow = false;
                }
            }
            catch (Exception)
            {
            }




        }


        /// <summary>
        /// Refuses every drop while the form is in LECTURA state or ControlAccesoDietario reports
        /// LECTURA for diaDietario. Otherwise it takes one of two flows. With DragDrop set, the new
        /// assignment is saved, the drop is cancelled and the grid is rebuilt by CargarDatos.
        /// Without it, MostrarMensajeConfirmacion decides whether the move is handled, and a
        /// successful save keeps the drop and updates the appointment's fields instead.
        /// </summary>
        private void SchedulerDietario_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            if (Estado == "LECTURA")
            {
                e.Allow = false;
                return;
            }
            if (Utiles.Utilidades.ControlAccesoDietario(diaDietario, false) == "LECTURA")
            {
                e.Allow = false;
                return;
            }
            if (DragDrop)
            {
                // In CONDUCTOR mode the resource the appointment was dropped on is a driver, so
                // the vehicle has to be worked out separately.
                if (ModoVisualizacion == "CONDUCTOR")
                {

                    // Scans every row of the day's driver-to-vehicle table. If several rows match
                    // the target driver, the last one with a non-null COD_VEHICULO wins; with no
                    // match CodVehiculo stays -1.
                    Appointment AppointOrigen = e.EditedAppointment;
                    int CodigoConductor = Convert.ToInt32(AppointOrigen.ResourceId);
                    int CodVehiculo = -1;
                    foreach (System.Data.DataRow Fila in this.DtAsignacionConductorDiaVehiculo.Rows)
                    {
                        int Conductor = Convert.ToInt32(Fila["COD_CONDUCTOR"]);
                        if (Conductor == CodigoConductor)
                        {
                            if (Fila["COD_VEHICULO"] != DBNull.Value)
                            {
                                CodVehiculo = Convert.ToInt32(Fila["COD_VEHICULO"]);
                            }
                        }
                    }


                    // The company setting COD_VEHICULO_SIN_ASIGNAR is used only when it is
                    // positive and no vehicle was found (CodVehiculo of 0 or less). For example, a
                    // driver with no row gives -1, which becomes the configured code, so the
                    // service dialog below is skipped.
                    Capa_Negocio.CompanyConfig objComp = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY);
                    if (objComp.COD_VEHICULO_SIN_ASIGNAR > 0)
                    {

                        if (!(CodVehiculo > 0))
                        {
                            CodVehiculo = objComp.COD_VEHICULO_SIN_ASIGNAR;
                        }

                    }

                    string Tabla = Convert.ToString(AppointOrigen.CustomFields["TABLA"]);
                    int CodigoServicio = Convert.ToInt32(AppointOrigen.CustomFields["COD_SERV"]);
                    string Serie = Convert.ToString(AppointOrigen.CustomFields["SERIE_FACT"]);



                    // Still -1 means that neither the day table nor the company setting gave a
                    // vehicle. Estado is refreshed, then the service form opens with the driver
                    // code and name filled in so the user can pick a vehicle, which is read back
                    // from TxtCodVehiculo after the dialog closes. Only DISCRE and REITERACION
                    // tables get a form, so other tables stay at -1.
                    if (CodVehiculo == -1)
                    {
                        Estado = Utiles.Utilidades.ControlAccesoDietario(diaDietario, false);
                        // Si estamos en modo CONDUCTOR y no se va a un vehículo concreto
                        // debe mostrar el formulario del servicio para asignar el vehículo
                        if (Tabla == "DISCRE")
                        {
                            Modulos.Trafico.Discrecional.Frm_Discrecional objServicio = new Modulos.Trafico.Discrecional.Frm_Discrecional(CodigoServicio, Serie);
                            objServicio.AbiertoDesdeDietario = true;
                            Capa_Negocio.Conductor Conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(CodigoConductor);
                            objServicio.TxtCodConductor.Text = CodigoConductor.ToString();
                            objServicio.TxtDesConductor.Text = Conductor.NOMBRE;
                            objServicio.ShowDialog();
                            if (objServicio.TxtCodVehiculo.Text.Length > 0)
                                CodVehiculo = Convert.ToInt32(objServicio.TxtCodVehiculo.Text);
                        }
                        else if (Tabla == "REITERACION")
                        {

                            Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion objServicio = new Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(CodigoServicio);
                            Capa_Negocio.Conductor Conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(CodigoConductor);
                            objServicio.TxtCodConductor1.Text = CodigoConductor.ToString();
                            objServicio.TxtConductor1Desc.Text = Conductor.NOMBRE;
                            objServicio.ShowDialog();
                            if (objServicio.TxtCodVehiculo.Text.Length > 0)
                                CodVehiculo = Convert.ToInt32(objServicio.TxtCodVehiculo.Text);
                        }
                    }
                    // With no vehicle the drop is refused and CargarDatos redraws the appointment
                    // in its old place.
                    if (CodVehiculo == -1)
                    {
                        e.Allow = false;
                        CargarDatos();
                    }
                    else
                    {
                        // The new pair is written to the appointment and saved with diaDietario
                        // passed for all four date arguments. The drop is then cancelled anyway
                        // because CargarDatos rebuilds the grid from the saved data.
                        AppointOrigen.CustomFields["COD_CONDUCTOR"] = CodigoConductor;
                        AppointOrigen.CustomFields["COD_VEHICULO"] = CodVehiculo;
                        new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodigoServicio, CodVehiculo, CodigoConductor, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);
                        e.Allow = false;
                        CargarDatos();
                    }

                }
                else
                {
                    // In vehicle mode the target resource id is the vehicle, and its driver comes
                    // from the resource's COD_CONDUCTOR custom field. Convert.ToInt32 turns a null
                    // field into 0.
                    Appointment AppointOrigen = e.EditedAppointment;

                    Resource ResourceVehiculo = (Resource)SchedulerDietario.DataStorage.GetResourceById(AppointOrigen.ResourceId);
                    string Tabla = Convert.ToString(AppointOrigen.CustomFields["TABLA"]);
                    int CodigoServicio = Convert.ToInt32(AppointOrigen.CustomFields["COD_SERV"]);
                    string Serie = Convert.ToString(AppointOrigen.CustomFields["SERIE_FACT"]);
                    int CodVehiculo = Convert.ToInt32(ResourceVehiculo.Id);


                    int Conductor = Convert.ToInt32(ResourceVehiculo.CustomFields["COD_CONDUCTOR"]);


                    // Start and End are reset to the service's own times so that the drop position
                    // never changes the schedule, only the vehicle.
                    AppointOrigen.Start = Convert.ToDateTime(AppointOrigen.CustomFields["SERVICIO_INICIO"]);
                    AppointOrigen.End = Convert.ToDateTime(AppointOrigen.CustomFields["SERVICIO_FIN"]);



                    new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodigoServicio, CodVehiculo, Conductor, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);
                    e.Allow = false;// evita que se borre de su ubicación original
                    CargarDatos();



                }

            }
            else
            {
                // For a normal scheduler move, nothing is allowed unless
                // MostrarMensajeConfirmacion is set; the NO_MOVER check is repeated here on the
                // dropped copy.
                if (!MostrarMensajeConfirmacion)
                {
                    e.Allow = false;
                }
                else
                {
                    try
                    {
                        string NoMover = Convert.ToString(e.EditedAppointment.CustomFields["NO_MOVER"]);
                        if (NoMover == "1")
                        {
                            e.Allow = false;
                            return;
                        }
                    }
                    catch (Exception)
                    {

                    }




                    //Si es a un recurso que no existe no puede dejarlo
                    if (Convert.ToInt32(e.EditedAppointment.ResourceId) < 0)
                    {
                        e.Allow = false;
                        return;
                    }

                    // The dropped copy gets its times back from the source appointment, so moving
                    // sideways or up and down only changes the resource. When the end is earlier
                    // than the start the service crosses midnight: a start of 22:00 and an end of
                    // 01:00 on the same date give an end of 01:00 on the next day.
                    DateTime Inicio = Convert.ToDateTime(Convert.ToString(e.SourceAppointment.CustomFields["SERVICIO_INICIO"]));
                    DateTime Fin = Convert.ToDateTime(Convert.ToString(e.SourceAppointment.CustomFields["SERVICIO_FIN"]));
                    if (Fin < Inicio)
                        Fin = Fin.AddDays(1);
                    if (e.EditedAppointment.Start != Inicio || e.EditedAppointment.End != Fin)
                    {
                        e.EditedAppointment.Start = Inicio;
                        e.EditedAppointment.End = Fin;
                    }



                    // EditAppointment is the copy placed on the new resource; AppointOrigen still
                    // holds the fields from before the move, which is where the previous driver is
                    // read.
                    Appointment EditAppointment = e.EditedAppointment;
                    Appointment AppointOrigen = e.SourceAppointment;


                    // VEHICULO mode: the destination resource is a vehicle. COD_VEHICULO is set on
                    // the copy before the check that rejects negative resource ids.
                    if (ModoVisualizacion == "VEHICULO")
                    {

                        Resource ResourceVehiculo = (Resource)StorageDietario.Resources.GetResourceById(EditAppointment.ResourceId);
                        EditAppointment.CustomFields["COD_VEHICULO"] = EditAppointment.ResourceId;
                        if (Convert.ToInt32(ResourceVehiculo.Id) < 0)
                        {
                            e.Allow = false;
                            return;
                        }
                        else
                        {
                            string Tabla = EditAppointment.CustomFields["TABLA"].ToString();
                            string Serie = EditAppointment.CustomFields["SERIE_FACT"].ToString();
                            int CodServicio = Convert.ToInt32(EditAppointment.CustomFields["COD_SERV"].ToString());
                            int CodVehiculo = Convert.ToInt32(ResourceVehiculo.Id.ToString());
                            // The driver attached to the destination resource falls back to -1 if
                            // its field cannot be converted. ConductorOrigen starts from that
                            // value and is replaced by the source appointment's driver whenever
                            // that conversion succeeds.
                            int CodConductor = -1;
                            try
                            {
                                CodConductor = Convert.ToInt32(ResourceVehiculo.CustomFields["COD_CONDUCTOR"].ToString());
                            }
                            catch (Exception)
                            {
                                CodConductor = -1;
                            }
                            int ConductorOrigen = CodConductor;
                            try
                            {
                                ConductorOrigen = Convert.ToInt32(AppointOrigen.CustomFields["COD_CONDUCTOR"]);
                            }
                            catch (Exception)
                            {
                            }



                            // The vehicle record supplies its default driver, which is offered in
                            // the reassignment dialog and used when the user chooses to change
                            // driver.
                            Capa_Negocio.Vehiculo Vehiculo = new Capa_Negocio.ConsultaVehiculo().CargarFicha(CodVehiculo);



                            //El usuario debe de indicar si el conductor debe de cambiar o no
                            Modulos.Trafico.Dietario.Frm_Dietario_ReasignarVehiculoConductor objForm;

                            objForm = new Modulos.Trafico.Dietario.Frm_Dietario_ReasignarVehiculoConductor(CodServicio, Serie, Tabla, Vehiculo.COD_CONDUCTOR);

                            // The dialog is shown only while the global choice is empty; the
                            // global's value afterwards picks the branch. When the "do not ask
                            // again" box is unchecked, the global is cleared so the next drop asks
                            // again. Any value other than the two handled ones leaves the drop
                            // unsaved with e.Allow unchanged.
                            if (Capa_Negocio.Globals.DietarioAccionCambioVehiculo == string.Empty)
                            {
                                objForm.ShowDialog();
                            }
                            // CAMBIAR_CONDUCTOR saves the vehicle together with its default
                            // driver. A return value below 1 is treated as failure and refuses the
                            // drop. On success, pending incidences for the service open in their
                            // own form before the copy's fields are updated.
                            if (Capa_Negocio.Globals.DietarioAccionCambioVehiculo == "CAMBIAR_CONDUCTOR")
                            {
                                if (!objForm.ChkNoVolverAPreguntar.Checked)
                                    Capa_Negocio.Globals.DietarioAccionCambioVehiculo = string.Empty;

                                int Retorno = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodServicio, CodVehiculo, Vehiculo.COD_CONDUCTOR, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);


                                if (Retorno < 1)
                                {
                                    e.Allow = false;
                                    return;
                                }
                                else
                                {
                                    if (new Capa_Negocio.Dietario().DietarioConIncidencias(diaDietario, Tabla, CodServicio, Serie))
                                    {
                                        Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New objIncidencia = new Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New(diaDietario, Tabla, CodServicio, Serie);
                                        objIncidencia.ShowDialog();
                                    }

                                    EditAppointment.CustomFields["COD_CONDUCTOR"] = Vehiculo.COD_CONDUCTOR;//Tengo que cambiar el objeto interno por el conductor por defecto
                                    EditAppointment.CustomFields["COD_VEHICULO"] = CodVehiculo;
                                    return;
                                }
                            }
                            else if (Capa_Negocio.Globals.DietarioAccionCambioVehiculo == "CONSERVAR_CONDUCTOR")
                            {
                                // CONSERVAR_CONDUCTOR moves only the vehicle and keeps the driver
                                // read from the source appointment, with the same failure and
                                // incidence handling as the branch above.
                                if (!objForm.ChkNoVolverAPreguntar.Checked)
                                    Capa_Negocio.Globals.DietarioAccionCambioVehiculo = string.Empty;

                                int Retorno = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodServicio, CodVehiculo, ConductorOrigen, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);


                                if (Retorno < 1)
                                {
                                    e.Allow = false;
                                    return;
                                }
                                else
                                {
                                    if (new Capa_Negocio.Dietario().DietarioConIncidencias(diaDietario, Tabla, CodServicio, Serie))
                                    {
                                        Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New objIncidencia = new Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New(diaDietario, Tabla, CodServicio, Serie);
                                        objIncidencia.ShowDialog();
                                    }
                                    EditAppointment.CustomFields["COD_CONDUCTOR"] = ConductorOrigen;
                                    EditAppointment.CustomFields["COD_VEHICULO"] = CodVehiculo;

                                }


                            }
                        }
                    }
                    else if (ModoVisualizacion == "CONDUCTOR")
                    {
                        // CONDUCTOR mode: the destination resource is a driver. The vehicle starts
                        // as the one already stored on the appointment.
                        Resource ResourceConductor = (Resource)StorageDietario.Resources.GetResourceById(EditAppointment.ResourceId);
                        string Tabla = EditAppointment.CustomFields["TABLA"].ToString();
                        string Serie = EditAppointment.CustomFields["SERIE_FACT"].ToString();
                        int CodServicio = Convert.ToInt32(EditAppointment.CustomFields["COD_SERV"].ToString());
                        int CodVehiculo = Convert.ToInt32(EditAppointment.CustomFields["COD_VEHICULO"].ToString());
                        int CodConductor = Convert.ToInt32(ResourceConductor.Id);

                        // Special case for appointments shown on a second driver's row. If the
                        // copy is dropped on a driver who is neither the first nor the second
                        // driver, only the second driver is replaced through
                        // AsignarVehiculoYConductor2. A return of 1 updates COD_CONDUCTOR_2 and
                        // any other value reloads the grid. Both outcomes return early, while a
                        // drop on either current driver falls through to the normal path.
                        if (Convert.ToString(EditAppointment.CustomFields["COD_CONDUCTOR_2"]).Length > 0)
                        {
                            object EsSegundoConductor = EditAppointment.CustomFields["ES_SEGUNDO_CONDUCTOR"];
                            if (Convert.ToString(EsSegundoConductor) == "1")
                            {
                                int CodConductorDisponible = Convert.ToInt32(EditAppointment.CustomFields["COD_CONDUCTOR"]);
                                int CodConductor2Disponible = Convert.ToInt32(EditAppointment.CustomFields["COD_CONDUCTOR_2"]);
                                int CodConductorDestino = Convert.ToInt32(EditAppointment.ResourceId);
                                if ((CodConductor2Disponible != CodConductorDestino) &&
                                    !(CodConductorDestino == CodConductorDisponible))
                                {
                                    //Simplemente debe de lanzar una ejecución en el SP correspondiente y mantener el primer conductor disponible tal y como estaba.
                                    //(no debe participar para nada en el proceso (el unico cambio es informar el COD_CONDUCTOR_DISPONIBLE_2 requerido)

                                    int Retorno = new Capa_Negocio.Dietario().AsignarVehiculoYConductor2(Tabla, CodServicio, CodVehiculo, CodConductor, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);
                                    if (Retorno == 1)
                                    {
                                        EditAppointment.CustomFields["COD_CONDUCTOR_2"] = CodConductorDestino;
                                    }
                                    else
                                        this.CargarDatos();

                                    return;
                                }
                            }

                        }
                        // ConductorOrigen stays equal to the destination driver only if the source
                        // field cannot be converted. Any difference means the service is changing
                        // driver.
                        int ConductorOrigen = CodConductor;
                        try
                        {
                            ConductorOrigen = Convert.ToInt32(AppointOrigen.CustomFields["COD_CONDUCTOR"]);
                        }
                        catch (Exception)
                        {
                        }
                        //SI ESTAMOS CAMBIANDO ENTRE DIAS Y TENEMOS EQUIVOCADO EL VEHÍCULO, DEBE DE COGER EL VEHÍCULO CORRECTO DE LOS REALES PARA ESE DIA Y CONDUCTOR

                        if (CodConductor != ConductorOrigen)
                        {
                            //Vehículo tiene que depender del del día
                            foreach (System.Data.DataRow Fila in this.DtAsignacionConductorDiaVehiculo.Rows)
                            {
                                int Conductor = Convert.ToInt32(Fila["COD_CONDUCTOR"]);
                                if (Conductor == CodConductor)
                                {
                                    if (Fila["COD_VEHICULO"] != DBNull.Value)
                                    {
                                        CodVehiculo = Convert.ToInt32(Fila["COD_VEHICULO"]);
                                    }
                                }
                            }


                            // For a driver change, a failed save reloads the grid instead of
                            // setting e.Allow to false. On success, incidences are shown and the
                            // copy takes the new driver and the vehicle resolved above, which is
                            // the appointment's own vehicle if the day table had no row for that
                            // driver.
                            int Retorno = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodServicio, CodVehiculo, CodConductor, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);

                            if (Retorno < 1)
                            {
                                CargarDatos();
                                return;
                            }
                            else
                            {
                                if (new Capa_Negocio.Dietario().DietarioConIncidencias(diaDietario, Tabla, CodServicio, Serie))
                                {
                                    Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New objIncidencia = new Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New(diaDietario, Tabla, CodServicio, Serie);
                                    objIncidencia.ShowDialog();
                                }

                                EditAppointment.CustomFields["COD_CONDUCTOR"] = CodConductor;
                                EditAppointment.CustomFields["COD_VEHICULO"] = CodVehiculo;

                                return;
                            }
                        }



                        // Reached when the driver is unchanged, for example when the appointment
                        // is dragged within the same driver row or back onto it. The assignment is
                        // saved again with the original driver, and a failure refuses the drop.
                        int Retorno2 = new Capa_Negocio.Dietario().AsignarVehiculoYConductor(Tabla, CodServicio, CodVehiculo, ConductorOrigen, Serie, false, diaDietario, diaDietario, diaDietario, diaDietario);
                        if (Retorno2 < 1)
                        {
                            e.Allow = false;
                        }
                        else
                        {
                            if (new Capa_Negocio.Dietario().DietarioConIncidencias(diaDietario, Tabla, CodServicio, Serie))
                            {
                                Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New objIncidencia = new Modulos.Trafico.Dietario.Frm_Dietario_Incidencia_New(diaDietario, Tabla, CodServicio, Serie);
                                objIncidencia.ShowDialog();
                            }
                            EditAppointment.CustomFields["COD_CONDUCTOR"] = ConductorOrigen;
                            EditAppointment.CustomFields["COD_VEHICULO"] = CodVehiculo;

                        }
                    }
                }
            }
        }


        private void SchedulerDietario_SelectionChanged(object sender, EventArgs e)
        {
            //Realizaremos la selección por parte de los eventos relacionados
            ListAppointmentRelacionados.Clear();//Cada vez que cambiemos lo perdemos todo y volvemos a rehacer toda la busqueda
            // Only SelectedAppointments[0] is used. Every appointment in storage whose
            // COD_EXPEDIENTE converts to the same number goes into ListAppointmentRelacionados. A
            // null or empty expediente leaves the list empty, and Refresh repaints the scheduler
            // after the list changes.
            if (SchedulerDietario.SelectedAppointments.Count > 0)
            {
                //Cogemos el expediente con el código de expediente para aquellos que sólo tengan esa característica
                object CodExpediente = SchedulerDietario.SelectedAppointments[0].CustomFields["COD_EXPEDIENTE"];
                if (CodExpediente != null)
                {
                    if (CodExpediente.ToString().Length > 0)
                    {
                        int ICodExpediente = Convert.ToInt32(CodExpediente);
                        for (int i = 0; i < SchedulerDietario.DataStorage.Appointments.Count; i++)
                        {
                            object codExpedienteCita = SchedulerDietario.DataStorage.Appointments[i].CustomFields["COD_EXPEDIENTE"];
                            if (codExpedienteCita != null)
                            {
                                if (codExpedienteCita.ToString().Length > 0)
                                {
                                    int CodExpedienteiPunto = Convert.ToInt32(codExpedienteCita);
                                    if (CodExpedienteiPunto == ICodExpediente)
                                    {
                                        ListAppointmentRelacionados.Add(SchedulerDietario.DataStorage.Appointments[i]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //Refresco el control la pintura
            SchedulerDietario.Refresh();
        }

        #region " Escribir Eventos correctos en Frm_Dietario_Visual "
        /// <summary>
        /// Chooses each appointment's caption from CboVer. CLI shows the subject, REF the
        /// REFERENCIA field or the translated tSinReferencia text when it is empty, and DES the
        /// description. Any other value, including null, falls back to the subject.
        /// </summary>
        private void SchedulerDietario_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            string strCbo = Convert.ToString(CboVer.EditValue);
            if (strCbo == "CLI")
            {
                e.Text = e.Appointment.Subject;
            }
            else if (strCbo == "REF")
            {
                string Referencia = Convert.ToString(e.Appointment.CustomFields["REFERENCIA"]);
                if (string.IsNullOrEmpty(Referencia))
                    Referencia = Capa_Presentacion.Utiles.Utilidades.Traducir("tSinReferencia");
                e.Text = Referencia;
            }
            else if (strCbo == "DES")
            {
                e.Text = e.Appointment.Description;
            }
            else
            {
                e.Text = e.Appointment.Subject;
            }
        }

        #endregion

        /// <summary>
        /// Opens the service form for the selected appointment, unless the form or the day is
        /// read-only or the appointment is marked NO_MOVER.
        /// </summary>
        private void SchedulerDietario_DoubleClick(object sender, EventArgs e)
        {
            if (Estado == "LECTURA")
                return;
            if (Utiles.Utilidades.ControlAccesoDietario(diaDietario, false) == "LECTURA")
                return;


            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo tempHitInfo;
            tempHitInfo = SchedulerDietario.ActiveView.ViewInfo.CalcHitInfo(
                SchedulerDietario.PointToClient(Control.MousePosition), false);
            if (SchedulerDietario.SelectedAppointments.Count > 0)
            {
                try
                {
                    string NoMover = Convert.ToString(SchedulerDietario.SelectedAppointments[0].CustomFields["NO_MOVER"]);
                    if (NoMover == "1")
                        return;
                }
                catch (Exception)
                {

                }
                Utiles.Utilidades.MostrarWaitingForm();
                // The service is identified by TABLA, COD_SERV and SERIE_FACT. Only DISCRE and
                // REITERACION have a form, but CargarDatos reloads the grid after any double-click
                // on a selection, so changes made in the dialog show up.
                string Tabla = SchedulerDietario.SelectedAppointments[0].CustomFields["TABLA"].ToString();
                int CodigoServicio = Convert.ToInt32(SchedulerDietario.SelectedAppointments[0].CustomFields["COD_SERV"].ToString());
                string Serie = SchedulerDietario.SelectedAppointments[0].CustomFields["SERIE_FACT"].ToString();

                if (Tabla == "DISCRE")
                {
                    Modulos.Trafico.Discrecional.Frm_Discrecional objServicio = new Modulos.Trafico.Discrecional.Frm_Discrecional(CodigoServicio, Serie);
                    objServicio.AbiertoDesdeDietario = true;
                    objServicio.ShowDialog();
                }
                else if (Tabla == "REITERACION")
                {

                    Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion objServicio = new Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(CodigoServicio);
                    objServicio.ShowDialog();
                }

                CargarDatos();

            }

        }

        /// <summary>
        /// Setting the menu to null stops the scheduler's context menu from appearing.
        /// </summary>
        private void SchedulerDietario_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu = null;
        }

        /// <summary>
        /// Marking the event handled suppresses the scheduler's built-in appointment editor;
        /// services are edited through the double-click forms instead.
        /// </summary>
        private void SchedulerDietario_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
        }

        #region MOSTRAR LAS FRANJAS HORARIAS CUANDO ES EL CONDUCTOR
        /// <summary>
        /// Only CONDUCTOR mode with a non-empty JornadasConductores gets custom drawing; the early
        /// returns leave e.Handled unset, so the scheduler draws those cells normally. When
        /// OcultarFranjaHorariaConductores is set, cells are drawn with the default look only.
        /// </summary>
        private void SchedulerDietario_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            if (ModoVisualizacion != "CONDUCTOR")
                return;

            if (JornadasConductores == null)
                return;
            if (JornadasConductores.Rows.Count == 0)
                return;

            if (OcultarFranjaHorariaConductores)
            {
                e.DrawDefault();
                return;
            }



            SelectableIntervalViewInfo item = e.ObjectInfo as SelectableIntervalViewInfo;
            try
            {
                if (item == null) return;
                if (item.Resource == null) return;
                if (item.Resource.Id == ResourceEmpty.Id) return;
                // Cells without a resource, and those of the ResourceEmpty placeholder, are
                // skipped. The filter uses the resource id as a number, for example "COD_CONDUCTOR
                // = 12".
                DataRow[] rowsExist = JornadasConductores.Select("COD_CONDUCTOR = " + item.Resource.Id?.ToString());
                if (rowsExist.Length > 0)
                {

                    // Draws the default cell, then covers it with a translucent dark gray (alpha
                    // 95 of 255, RGB 66,66,66). Each of the driver's working-day rows is then
                    // passed to ImprimirDisponibilidadConductor, so the availability is painted
                    // over the shading. Any exception ends the drawing with whatever has already
                    // been painted.
                    SolidBrush brush = new SolidBrush(Color.FromArgb(95, 66, 66, 66));
                    var rect = e.Bounds;
                    e.DrawDefault();
                    e.Graphics.FillRectangle(brush, rect);
                    e.Handled = true;

                    foreach (DataRow Fila in rowsExist)
                        ImprimirDisponibilidadConductor(Fila, ref item, ref e);



                }

            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
