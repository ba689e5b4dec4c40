/*
 * Shows discretionary services, and optionally budgets, as day-wide bars on a timeline scheduler,
 * one resource row per service or budget. Loading runs in two passes through CargarTodo:
 * CargarServiciosDescripcion queries the rows and creates one resource per row, then
 * CargarServicios queries again with the same filters and creates one appointment per row. Each
 * appointment is linked to its row by a shared ID string, "S-<service>" for services and
 * "P-<service>-<budget>" for budgets. The client, date and budget filters reload both passes,
 * while the color combo reloads only the appointments. Double-clicking a row header or editing a
 * bar opens the matching detail form modally and then reloads the view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using DevExpress.XtraScheduler;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;
using Capa_Presentacion.Modulos.Comercial;
using System.Drawing.Drawing2D;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_vistaPorDias : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of the last resource query. Stays null until CargarServiciosDescripcion has run,
        /// and CargarServicios adds no appointments while it is null, so resources must always be
        /// loaded before appointments.
        /// </summary>
        DataTable serviciosDataTable;
        Dictionary<string,string> listaServicioTipo = new Dictionary<string,string>();
        Dictionary<int,string> listaVehiculoTipo = new Dictionary<int,string>();
        /// <summary>
        /// Budget state code to description in the application language, filled from the
        /// fixed-values table on Load. The tooltip reads it for budget entries; a code that is
        /// missing here throws inside the tooltip handler, whose catch then shows no tooltip.
        /// </summary>
        Dictionary<string, string> listaItinerarioEstado = new Dictionary<string, string>();

        /// <summary>
        /// Used twice: Shown sets it as the resource header height, and MouseDoubleClick treats any
        /// click whose X is at or below this many pixels as a click on the header column. Changing
        /// it moves both, which keeps them in step.
        /// </summary>
        int widthResource = 400;

        #region Frm_Discrecional_vistaPorDias

        /// <summary>
        /// Everything is set up in Init; the data is loaded later by the Load and Shown handlers,
        /// not here.
        /// </summary>
        public Frm_Discrecional_vistaPorDias()
        {
            Init();          
        }


        private void Init()
        {
           
            // Must run first, because every later step touches the controls it creates.
            InitializeComponent();

            // Translates the captions after the controls exist. The designer captions are
            // translation keys stored in both Text and Tag.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // These two handlers are attached in code rather than in the designer setup. They run
            // on every repaint of cells and bars, so any work added to them is repeated many
            // times.
            GridVistaPorDias.CustomDrawTimeCell += GridVistaPorDias_CustomDrawTimeCell;
            GridVistaPorDias.AppointmentViewInfoCustomizing += GridVistaPorDias_AppointmentViewInfoCustomizing;

            // Integer-only input for the client code. CargarServicios and
            // CargarServiciosDescripcion convert this text with Convert.ToInt32 whenever it is not
            // empty.
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.AplicarMascaraFecha(dateEditFechaIni);
            Utilidades.AplicarMascaraFecha(dateEditFechaFin);
            // The client name is filled only by lookups from the code, never typed in.
            Utilidades.BloquearTxt(TxtDescCliente);

            DateTime fecha = DateTime.Now;
            // The default window runs from today to 14 days ahead, which is inside the 15-day
            // limit that BtFiltrarFechas_Click enforces.
            dateEditFechaIni.DateTime = DateTime.Now;
            dateEditFechaFin.DateTime = DateTime.Now.AddDays(14);

            // The stored values "cliente", "servicio" and "tipoVehiculo" are compared literally in
            // AppointmentViewInfoCustomizing to pick which color field paints the bars. Only the
            // shown text is translated, so the values must not change.
            Utilidades.AnadirItemCombo(CmbColores, Utilidades.Traducir("tCliente"), "cliente");
            Utilidades.AnadirItemCombo(CmbColores, Utilidades.Traducir("tTipoServicio"), "servicio");
            Utilidades.AnadirItemCombo(CmbColores, Utilidades.Traducir("tTipoVehiculo"), "tipoVehiculo");

            // Default coloring is by client.
            Utilidades.SeleccionarItemCombo(CmbColores, "cliente");
            
            // One-millisecond delays make the custom tooltip from
            // toolTipControllerDiscrecional_BeforeShow appear almost at once when the pointer
            // rests on a bar.
            GridVistaPorDias.ToolTipController.InitialDelay = 1;
            GridVistaPorDias.ToolTipController.ReshowDelay = 1;
        }


        /// <summary>
        /// Paints each row header itself, attached in Shown. Budget rows ("P") get white italic
        /// text on red. Every other row gets black text on WhiteSmoke, so budgets stand out in the
        /// row list.
        /// </summary>
        private void GridVistaPorDias_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            SchedulerHeader h = e.ObjectInfo as SchedulerHeader;
            // The header can be SchedulerGroupHeader or ResourceHeader
            Resource r = (h as SelectableIntervalViewInfo).Resource;

            AppearanceObject appearance = h.Appearance.HeaderCaption;
            // Left alignment keeps the start of the rotated "code - description" caption visible
            // when it is cut with an ellipsis.
            appearance.TextOptions.HAlignment = HorzAlignment.Near;

            Color foreColor, backColor;
            if (Convert.ToString(r.CustomFields["TIPO_SERVICIO"]) != "P")
            {
                foreColor = Color.Black; backColor = Color.WhiteSmoke;
            }
            else
            {
                foreColor = Color.White; backColor = Color.Red;
            }

            appearance.ForeColor = foreColor;

            LinearGradientMode mode = LinearGradientMode.Horizontal;
            // The fill area is narrowed by 2 pixels on each side, leaving a thin unpainted edge
            // between neighboring headers.
            Rectangle rectangle = Rectangle.Inflate(e.Bounds, -2, 0);

            // The gradient's start and end colors are the same, so the result is a plain solid
            // fill in backColor.
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, backColor, backColor, mode), rectangle);
            StringFormat format = appearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis);

            if (Convert.ToString(r.CustomFields["TIPO_SERVICIO"]) == "P")
                appearance.Font = new Font(appearance.Font, FontStyle.Italic);

            e.Cache.DrawString(h.Caption, appearance.Font, appearance.GetForeBrush(e.Cache), rectangle, format);

            // Marks the header as fully drawn so the scheduler skips its own header painting.
            e.Handled = true;
        }


        /// <summary>
        /// Runs after Load, once the form has its screen position. It sizes and configures the
        /// timeline, then fills the appointments on top of the resources that Load already created.
        /// </summary>
        private void Frm_Discrecional_vistaPorDias_Shown(object sender, EventArgs e)
        {
            // The timeline opens on the chosen start date rather than on the fixed designer date.
            GridVistaPorDias.Start = Convert.ToDateTime(dateEditFechaIni.EditValue);//metemos la fecha actual
            //configuración de tamaño vista
            Screen screen = Screen.FromPoint(this.Location);
            // Taller working areas, above 768 pixels, show 25 rows per page; smaller ones show 20.
            if (screen.WorkingArea.Height > 768)
            {
                GridVistaPorDias.Views.TimelineView.ResourcesPerPage = 25;
            }
            else
                GridVistaPorDias.Views.TimelineView.ResourcesPerPage = 20;


            // Caps the form at the working area of the screen it sits on, so maximizing does not
            // cover the taskbar.
            this.MaximumSize = screen.WorkingArea.Size;

            this.WindowState = FormWindowState.Maximized;

            // Headers are drawn rotated and widthResource tall, which gives the wide "code -
            // description" captions room.
            GridVistaPorDias.OptionsView.ResourceHeaders.RotateCaption = true;
            GridVistaPorDias.OptionsView.ResourceHeaders.Height = widthResource;

            // Bars fill whole days (see CargarServicios), so start and end times would carry no
            // information and are hidden.
            GridVistaPorDias.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            GridVistaPorDias.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;

            // Attached only here, so headers get the custom colors from the first Shown onward.
            GridVistaPorDias.CustomDrawResourceHeader += GridVistaPorDias_CustomDrawResourceHeader;

            TimeScaleDay scaleDay = new TimeScaleDay();
            // Integer division of the usable width by Globals.DiasDietarioMensual. For example, a
            // client width of 1242 and a divisor of 30 give (1242 - 10 - 2) / 30 = 41 pixels per
            // day.
            scaleDay.Width = (GridVistaPorDias.ClientSize.Width - 10 - 2) / Globals.DiasDietarioMensual;
            try
            {
                // Replaces every scale with this single day scale inside one batch update.
                // EndUpdate runs in finally, so the batch always closes; any error while setting
                // the scale is ignored.
                GridVistaPorDias.TimelineView.Scales.BeginUpdate();
                GridVistaPorDias.TimelineView.Scales.Clear();
                GridVistaPorDias.TimelineView.Scales.Add(scaleDay);
                GridVistaPorDias.TimelineView.Scales[0].Enabled = true;
                GridVistaPorDias.TimelineView.Scales[0].DisplayFormat = "dd/MM";
            }
            catch (Exception) { }
            finally
            {
                GridVistaPorDias.TimelineView.Scales.EndUpdate();
            }

            // From here on, the built-in appointment edit form is replaced by the detail forms
            // opened in GridVistaPorDias_EditAppointmentFormShowing.
            GridVistaPorDias.EditAppointmentFormShowing += GridVistaPorDias_EditAppointmentFormShowing;

            // Turns off the scheduler's own appointment tooltips.
            GridVistaPorDias.OptionsView.ToolTipVisibility = ToolTipVisibility.Never;

            // Overrides the "dd/MM" format set just above, so day headers end up showing the day
            // number and the abbreviated day name.
            GridVistaPorDias.TimelineView.Scales[0].DisplayFormat = "dd ddd";
            // Bars cannot be created or dragged. Edit stays Custom so that the edit request still
            // raises EditAppointmentFormShowing.
            GridVistaPorDias.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            GridVistaPorDias.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            GridVistaPorDias.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.Custom;

            // serviciosDataTable is already set by Load, so this call adds the appointments. The
            // grid is made visible only after that, and the waiting form opened in Load is closed
            // here.
            CargarServicios();
            GridVistaPorDias.Visible = true;
            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Opens the detail form for the first selected bar. Services ("S") open Frm_Discrecional
        /// with their code and billing series; budgets ("P") open Frm_PresupuestoItinerario with
        /// budget and service codes. The whole view is then reloaded to show any changes.
        /// </summary>
        private void GridVistaPorDias_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // No selection means no form opens, but the refresh and reload below still run.
            if (GridVistaPorDias.SelectedAppointments.Count > 0)
            {
                if (Convert.ToString(GridVistaPorDias.SelectedAppointments[0].CustomFields["TIPO_SERVICIO"]) == "S")
                {
                    int id = Convert.ToInt32(GridVistaPorDias.SelectedAppointments[0].CustomFields["COD_SERV_DISCRE"]);
                    string serie = Convert.ToString(GridVistaPorDias.SelectedAppointments[0].CustomFields["SERIE_FACT"]);
                    
                    Frm_Discrecional frm = new Frm_Discrecional(id, serie);
                    frm.ShowDialog();
                }
                else if (Convert.ToString(GridVistaPorDias.SelectedAppointments[0].CustomFields["TIPO_SERVICIO"]) == "P")
                {
                    int idPresupuesto = Convert.ToInt32(GridVistaPorDias.SelectedAppointments[0].CustomFields["COD_PRESUPUESTO"]);
                    int idServicio = Convert.ToInt32(GridVistaPorDias.SelectedAppointments[0].CustomFields["COD_SERV_DISCRE"]);
                    Frm_PresupuestoItinerario frm = new Frm_PresupuestoItinerario(idPresupuesto, idServicio);
                    frm.ShowDialog();
                }
            }

            //Reconfiguración de scheduler
            e.Handled = true;
            // Handled was set to true just before, which stops the scheduler from showing its own
            // edit form. The waiting form is closed only after the modal form returns.
            Utilidades.CerrarWaitingForm();
            GridVistaPorDiasStorage.RefreshData();
            GridVistaPorDias.RefreshData();

            // Rebuilds both resources and appointments, because the detail form may have changed
            // dates, vehicle, driver or state.
            CargarTodo();
        }


        /// <summary>
        /// Loads the "PRESUPUESTO_ESTADO" fixed values into listaItinerarioEstado.
        /// </summary>
        private void CargarItinerarioEstados()
        {
            string campo = "";
            // The description column is picked from the default application language, with one
            // column each for es-ES, en-GB and fr-FR.
            if (Globals.AppIdiomaDefecto == "es-ES")
                campo = "DESCRIPCION_ES";
            else if(Globals.AppIdiomaDefecto == "en-GB")
                campo = "DESCRIPCION_GB";
            else if (Globals.AppIdiomaDefecto == "fr-FR")
                campo = "DESCRIPCION_FR";

            GALLANEX_ConsultaValoresFijos consulta = new GALLANEX_ConsultaValoresFijos();
            DataTable tabla =  consulta.ConsultaGrid("PRESUPUESTO_ESTADO");

            // Dictionary.Add throws on a repeated key. VALOR must therefore be unique, and this
            // method must run only once, because the dictionary is never cleared; Load is its only
            // caller.
            foreach (DataRow row in tabla.Rows)
            {
                listaItinerarioEstado.Add(Convert.ToString(row["VALOR"]), Convert.ToString(row[campo]));
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Rebuilds every appointment from a fresh query. Each row becomes a bar spanning whole
        /// days and is linked to its row through an ID built exactly as in
        /// CargarServiciosDescripcion. It is also called alone when the color combo changes,
        /// because colors are applied only while bars are built.
        /// </summary>
        private void CargarServicios()
        {
            // Stays empty when no client code is entered, and the query then returns services for
            // every client.
            Dictionary<string, object> filtroCliente = new Dictionary<string, object>();

            Utilidades.MostrarWaitingForm();

            // Both the control and the storage are batched, so the scheduler redraws once at the
            // EndUpdate calls at the end, not once per added bar.
            GridVistaPorDias.BeginUpdate();
            GridVistaPorDiasStorage.BeginUpdate();

            // The mappings are cleared and added again on every call, which keeps the same set of
            // names even though this method runs many times.
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Clear();

            // Registers the custom field names used below. The appointments are built by hand and
            // the DataSource is null, so these mappings supply field names, not data binding.
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("TIPO_SERVICIO", "TipoServicio"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("ID", "Id"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_SERV_DISCRE", "CodServicio"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_PRESUPUESTO", "CodPresupuesto"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("SERIE_FACT", "SerieFact"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("DESCRIPCION", "Descripcion"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("REFERENCIA", "CodServicio"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_VEHICULO", "CodVehiculo"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_CONDUCTOR_1", "CodConductor"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("ESTADO", "Estado"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("AVISO_SERVICIO", "AvisoServicio"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("SERVICIO_INTERNO", "ServicioInterno"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("NOMBRE_GRUPO", "NombreGrupo"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_SERVICIO_TIPO", "CodServicioTipo"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("FECHA_SALIDA", "FechaSalida"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("FECHA_LLEGADA", "FechaLlegada"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("HORA_SALIDA", "HoraSalida"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("HORA_LLEGADA", "HoraLlegada"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_CLIENTE", "CodCliente"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COD_VEHICULO_TIPO", "CodVehiculoTipo"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COLOR_TIPO_SERVICIO", "ColorTipoServicio"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COLOR_VEHICULO_TIPO", "ColorVehiculoTipo"));
            GridVistaPorDiasStorage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("COLOR_CLIENTE", "ColorCliente"));
                        
            // Appointments are built only after resources exist; otherwise the ResourceId values
            // would have no rows to land on.
            if (serviciosDataTable != null)
            {
                // Moves the visible timeline to the filter start date each time.
                GridVistaPorDias.Start = dateEditFechaIni.DateTime;

                // Clears old bars and detaches any bound source, so only the hand-built
                // appointments below remain.
                GridVistaPorDiasStorage.Appointments.Clear();
                GridVistaPorDiasStorage.Appointments.DataSource = null;

                // An empty code, or the value -1, means no client filter. Any other code is passed
                // as text under COD_CLIENTE.
                if (TxtCodCliente.Text != "")
                {
                    if (Convert.ToInt32(TxtCodCliente.Text) != -1)
                        filtroCliente.Add("COD_CLIENTE", TxtCodCliente.Text);
                }

                ConsultaServicioDiscrecional consultaServicio = new ConsultaServicioDiscrecional();
                // Same filters and arguments as the query in CargarServiciosDescripcion, so both
                // passes see the same rows while the data stays unchanged.
                DataTable dtServiciosDiscrecionales = consultaServicio.ConsultaServiciosPorDia(filtroCliente, dateEditFechaIni.DateTime, dateEditFechaFin.DateTime, ChkPresupuestos.Checked);

                // Adds one extra copy of a row for each vehicle past the first. For example, three
                // rows where row 0 has NUM_VEHICULOS 3 gain two copies of row 0 at the end, giving
                // five rows. count is taken before the loop, so the copies are not expanded again.
                int count = dtServiciosDiscrecionales.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    int numVehiculos = Convert.ToInt32(dtServiciosDiscrecionales.Rows[i]["NUM_VEHICULOS"]);
                    if (numVehiculos > 1)
                    {
                        for (int j = 1; j < numVehiculos; j++)
                        {
                            dtServiciosDiscrecionales.ImportRow(dtServiciosDiscrecionales.Rows[i]);
                        }
                    }
                }

                // Counted again so the loop below includes the appended copies. Copies share their
                // source's ID and so land on the same resource ID.
                count = dtServiciosDiscrecionales.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    Appointment appointment = GridVistaPorDiasStorage.CreateAppointment(AppointmentType.Normal);
                    
                    DateTime FechaIni = Convert.ToDateTime(dtServiciosDiscrecionales.Rows[i]["FECHA_SALIDA"]);
                    DateTime HoraIni = Convert.ToDateTime(dtServiciosDiscrecionales.Rows[i]["HORA_SALIDA"]);
                    // Start is midnight of the departure date and end is 23:59:59 of the arrival
                    // date. Departing on day D and arriving on D+2 therefore fills three whole day
                    // cells. The hour values read here do not affect the bar.
                    appointment.Start = new DateTime(FechaIni.Year, FechaIni.Month, FechaIni.Day, 0, 0, 0);
                    
                    DateTime FechaEnd = Convert.ToDateTime(dtServiciosDiscrecionales.Rows[i]["FECHA_LLEGADA"]);
                    DateTime HoraEnd = Convert.ToDateTime(dtServiciosDiscrecionales.Rows[i]["HORA_LLEGADA"]);
                    appointment.End = new DateTime(FechaEnd.Year, FechaEnd.Month, FechaEnd.Day, 23, 59, 59);

                    appointment.CustomFields["TIPO_SERVICIO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["TIPO_SERVICIO"]);
                    appointment.CustomFields["DESCRIPCION"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["DESCRIPCION"]);
                    appointment.CustomFields["REFERENCIA"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["REFERENCIA"]);
                    appointment.CustomFields["COD_SERV_DISCRE"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_SERV_DISCRE"]);
                    appointment.CustomFields["COD_PRESUPUESTO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_PRESUPUESTO"]);
                    // Built as "<code> - <description>" from the values already copied, without
                    // the zero padding used for resource captions.
                    appointment.CustomFields["COD_SERV_DESCRIPCION"] = Convert.ToString(appointment.CustomFields["COD_SERV_DISCRE"]) + " - " + Convert.ToString(appointment.CustomFields["DESCRIPCION"]);
                    appointment.CustomFields["COD_VEHICULO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_VEHICULO"]);
                    appointment.CustomFields["SERIE_FACT"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["SERIE_FACT"]);
                    appointment.CustomFields["COD_VEHICULO_TIPO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_VEHICULO_TIPO"]);
                    appointment.CustomFields["COD_CONDUCTOR_1"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_CONDUCTOR_1"]);
                    appointment.CustomFields["ESTADO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["ESTADO"]);
                    // A null notice flag is stored as false, so the tooltip's Convert.ToBoolean
                    // always gets a usable value.
                    if (dtServiciosDiscrecionales.Rows[i]["AVISO_SERVICIO"] == DBNull.Value)
                        appointment.CustomFields["AVISO_SERVICIO"] = false;
                    else
                        appointment.CustomFields["AVISO_SERVICIO"] = Convert.ToBoolean(dtServiciosDiscrecionales.Rows[i]["AVISO_SERVICIO"]);
                    appointment.CustomFields["SERVICIO_INTERNO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["SERVICIO_INTERNO"]);
                    appointment.CustomFields["NOMBRE_GRUPO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["NOMBRE_GRUPO"]);
                    appointment.CustomFields["COD_SERVICIO_TIPO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_SERVICIO_TIPO"]);
                    appointment.CustomFields["COD_CLIENTE"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COD_CLIENTE"]);
                    appointment.CustomFields["COLOR_TIPO_SERVICIO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COLOR_TIPO_SERVICIO"]);
                    appointment.CustomFields["COLOR_VEHICULO_TIPO"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COLOR_VEHICULO_TIPO"]);
                    appointment.CustomFields["COLOR_CLIENTE"] = Convert.ToString(dtServiciosDiscrecionales.Rows[i]["COLOR_CLIENTE"]);
                    
                    string cod_vehiculo = String.Empty;
                    string cod_conductor = String.Empty;

                    // Services show vehicle and driver codes as the bar text, with "?" for either
                    // one that is not assigned.
                    if (Convert.ToString(appointment.CustomFields["TIPO_SERVICIO"]) == "S")
                    {
                        //apuntamos el vehiculo y el conductor del servicio, si tiene
                        if (Convert.ToString(appointment.CustomFields["COD_VEHICULO"]) == "" || Convert.ToString(appointment.CustomFields["COD_VEHICULO"]) == null)
                        {
                            cod_vehiculo = Utilidades.Traducir("tV")+":?";
                        }
                        else
                            cod_vehiculo = Utilidades.Traducir("tV") + ":" + appointment.CustomFields["COD_VEHICULO"];

                        if (Convert.ToString(appointment.CustomFields["COD_CONDUCTOR_1"]) == "" || Convert.ToString(appointment.CustomFields["COD_CONDUCTOR_1"]) == null)
                        {
                            cod_conductor = Utilidades.Traducir("tC") + ":?";
                        }
                        else
                            cod_conductor = Utilidades.Traducir("tC") + ":" + appointment.CustomFields["COD_CONDUCTOR_1"];

                        // The ID "S-<service code>" must match the resource ID made in
                        // CargarServiciosDescripcion, or the bar has no row to appear on.
                        appointment.Subject = cod_vehiculo + " " + cod_conductor;
                        appointment.CustomFields["ID"] = "S-" + appointment.CustomFields["COD_SERV_DISCRE"];
                        appointment.ResourceId = Convert.ToString(appointment.CustomFields["ID"]);
                    }
                    else if (Convert.ToString(appointment.CustomFields["TIPO_SERVICIO"]) == "P")
                    {
                        // Budgets show the translated "tP" label and the budget number as the bar
                        // text. Their ID also contains the budget code, so several budgets on one
                        // service get separate rows.
                        int idPresupuesto = Convert.ToInt32(appointment.CustomFields["COD_PRESUPUESTO"]);

                        appointment.Subject = Utilidades.Traducir("tP")+": "+ idPresupuesto;
                        appointment.CustomFields["ID"] = "P-" + appointment.CustomFields["COD_SERV_DISCRE"] + "-" + appointment.CustomFields["COD_PRESUPUESTO"];
                        appointment.ResourceId = Convert.ToString(appointment.CustomFields["ID"]);
                    }

                    // Left as a timed appointment, because its start and end already cover full
                    // days.
                    appointment.AllDay = false;

                    GridVistaPorDiasStorage.Appointments.Add(appointment);
                }
            }
            // Closes both batches in reverse order of opening; the scheduler repaints here and the
            // bars get their colors through AppointmentViewInfoCustomizing.
            GridVistaPorDiasStorage.EndUpdate();
            GridVistaPorDias.EndUpdate();
            Utilidades.CerrarWaitingForm();
        }


        /// <summary>
        /// Runs the filtered query, keeps the result in serviciosDataTable, and creates one
        /// resource (row) per service or budget row. Its IDs and captions are what CargarServicios
        /// attaches appointments to, so it must run first.
        /// </summary>
        private void CargarServiciosDescripcion()
        {
            
            Dictionary<string, object> filtroCliente = new Dictionary<string, object>();
            ConsultaServicioDiscrecional consultaServicio = new ConsultaServicioDiscrecional();

            GridVistaPorDiasStorage.BeginUpdate();
            // Old rows and mappings are removed before the new ones are added, so changing a
            // filter never leaves rows from the previous query.
            GridVistaPorDiasStorage.Resources.Clear();
            GridVistaPorDiasStorage.Resources.CustomFieldMappings.Clear();
            // Registers the two custom fields that the header painter and the double-click handler
            // read from resources.
            GridVistaPorDiasStorage.Resources.CustomFieldMappings.Add(
            new ResourceCustomFieldMapping("TIPO_SERVICIO", "TIPO_SERVICIO", FieldValueType.String));

            GridVistaPorDiasStorage.Resources.CustomFieldMappings.Add(
            new ResourceCustomFieldMapping("COD_SERV_DISCRE", "COD_SERV_DISCRE", FieldValueType.String));

            if (TxtCodCliente.Text != "")
            {
                if (Convert.ToInt32(TxtCodCliente.Text) != -1)
                    filtroCliente.Add("COD_CLIENTE", TxtCodCliente.Text);
            }

            // Same filter rules as CargarServicios: an empty code or -1 means all clients.
            serviciosDataTable = consultaServicio.ConsultaServiciosPorDia(filtroCliente, dateEditFechaIni.DateTime, dateEditFechaFin.DateTime, ChkPresupuestos.Checked);
            
            // Same vehicle duplication as in CargarServicios, so each vehicle of a multi-vehicle
            // service gets a row with the same ID.
            int count = serviciosDataTable.Rows.Count;

            for (int i = 0; i < count; i++)
            {
                int numVehiculos = Convert.ToInt32(serviciosDataTable.Rows[i]["NUM_VEHICULOS"]);
                if (numVehiculos > 1)
                {
                    for (int j = 1; j < numVehiculos; j++)
                    {
                        serviciosDataTable.ImportRow(serviciosDataTable.Rows[i]);
                    }
                }
            }

            // The table comes fresh from the query on every call, so adding these two columns does
            // not collide with an earlier load.
            serviciosDataTable.Columns.Add("COD_SERV_DESCRIPCION", typeof(string));
            serviciosDataTable.Columns.Add("ID", typeof(string));
            
            foreach (DataRow r in serviciosDataTable.Rows)
            {
                if (Convert.ToString(r["TIPO_SERVICIO"]) == "S")
                {
                    // Service captions pad numeric codes to four digits, so code 7 becomes "0007 -
                    // <description>". The ID "S-7" is the key that the appointments use.
                    r["COD_SERV_DESCRIPCION"] = String.Format("{0:0000}", r["COD_SERV_DISCRE"]) + " - " + r["DESCRIPCION"];
                    r["ID"] = "S-" + r["COD_SERV_DISCRE"];
                }
                else if (Convert.ToString(r["TIPO_SERVICIO"]) == "P")
                {
                    // Budget captions use the budget number instead; the ID joins the service and
                    // budget codes, for example "P-7-12".
                    r["COD_SERV_DESCRIPCION"] = r["COD_PRESUPUESTO"] + " - " + r["DESCRIPCION"];
                    r["ID"] = "P-" + r["COD_SERV_DISCRE"] + "-" + r["COD_PRESUPUESTO"];
                }

                // Rows whose type is neither "S" nor "P" leave ID and caption empty and still
                // produce a resource.
                Resource res = GridVistaPorDiasStorage.CreateResource(Convert.ToString(r["ID"]), Convert.ToString(r["COD_SERV_DESCRIPCION"]));

                if(Convert.ToString(r["TIPO_SERVICIO"]) == "S")
                {
                    // Only service rows carry the billing series and only budget rows carry the
                    // budget code; the double-click handler reads the field that matches the type.
                    res.CustomFields["SERIE_FACT"] = Convert.ToString(r["SERIE_FACT"]);
                }
                else if (Convert.ToString(r["TIPO_SERVICIO"]) == "P")
                {
                    res.CustomFields["COD_PRESUPUESTO"] = Convert.ToInt32(r["COD_PRESUPUESTO"]);
                }
                
                res.CustomFields["COD_SERV_DISCRE"] = Convert.ToInt32(r["COD_SERV_DISCRE"]);
                res.CustomFields["TIPO_SERVICIO"] = Convert.ToString(r["TIPO_SERVICIO"]);
                GridVistaPorDiasStorage.Resources.Add(res);
            }

            GridVistaPorDiasStorage.EndUpdate();
            // Repaints the control so the new rows appear before the appointments are added.
            GridVistaPorDias.Refresh();//refrescar resources
        }


        /// <summary>
        /// Sets font and colors for each bar as it is laid out. The combo value picks one of the
        /// client, service-type or vehicle-type colors copied from the query, and a missing value
        /// gives white. Budget bars that get a color are also drawn in italic.
        /// </summary>
        private void GridVistaPorDias_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            Color color = new Color();
            // Hides the status strip on each bar.
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
            e.ViewInfo.Appearance.Font = new Font("Arial", 8, FontStyle.Regular); 

            if (Convert.ToString(e.ViewInfo.Appointment.CustomFields["TIPO_SERVICIO"]) == "S")
            {
                if (Convert.ToString(CmbColores.EditValue) == "cliente")
                {
                    // A service bar with an empty client color is white. Otherwise the stored
                    // integer is read as an ARGB value with Color.FromArgb.
                    if (e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"] == null || Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"]) == "")
                        e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"]));
                        e.ViewInfo.Appearance.BackColor = color;
                    }
                }
                else if (Convert.ToString(CmbColores.EditValue) == "servicio")
                {
                    // For service type, 0 is treated like no color and gives white.
                    if (e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"] == null || Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]) == "" || Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]) == 0)
                        e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]));
                        e.ViewInfo.Appearance.BackColor = color;
                    }
                }
                else if (Convert.ToString(CmbColores.EditValue) == "tipoVehiculo")
                {
                    if (e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"] == null || Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"]) == "")
                        e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"]));
                        e.ViewInfo.Appearance.BackColor = color;
                    }
                }
            }
            else if (Convert.ToString(e.ViewInfo.Appointment.CustomFields["TIPO_SERVICIO"]) == "P")
            {

                if (Convert.ToString(CmbColores.EditValue) == "cliente")
                {
                    // For budget bars, null, empty or 0 all give white. Only a real client color
                    // sets the background and switches the font to italic.
                    if (!(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"] != null && e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"] != (object)"" && Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"]) != 0) || Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"]) == "")
                        e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Italic);
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_CLIENTE"]));
                        e.ViewInfo.Appearance.BackColor = color;
                    }
                }
                else if (Convert.ToString(CmbColores.EditValue) == "servicio")
                {
                    // An empty service-type color is first replaced by 0 in the appointment
                    // itself, so the check below can convert it safely.
                    if(Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]) == "")
                        e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"] = 0;
                    
                    if (!(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"] != null && Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]) != 0) || Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]) == "")
                            e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Italic);
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_TIPO_SERVICIO"]));
                        e.ViewInfo.Appearance.BackColor = color;
                    }
                }
                else if (Convert.ToString(CmbColores.EditValue) == "tipoVehiculo")
                {
                    // The vehicle-type check goes the same way: a missing, empty or zero value
                    // gives white, anything else gives its color in italic.
                    if (!(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"] != null && (Convert.ToString(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"]) != "")) || Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"]) == 0)
                        e.ViewInfo.Appearance.BackColor = Color.White;
                    else
                    {
                        color = Color.FromArgb(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["COLOR_VEHICULO_TIPO"]));
                        e.ViewInfo.Appearance.BackColor = color;
                        e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Italic);
                    }
                }
            }

            // The text color is picked by a helper from the final background color, so labels stay
            // readable on both dark and light fills.
            e.ViewInfo.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.ViewInfo.Appearance.BackColor);

            // Bars without display text get a fixed tooltip text.
            if (e.ViewInfo.DisplayText == String.Empty)
                e.ViewInfo.ToolTipText = String.Format("No info", e.ViewInfo.Appointment.Start);
        }


        /// <summary>
        /// Paints the day cells. Selected cells are filled light blue across their full bounds, and
        /// Saturdays and Sundays get a lemon background. Any other cell is left to default drawing
        /// because Handled stays false.
        /// </summary>
        private void GridVistaPorDias_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            HatchBrush diagonalBrush = new HatchBrush(
           HatchStyle.ZigZag, Color.LightBlue, Color.Lavender);

            // Create a solid brush.
            Brush lemonBrush = new SolidBrush(Color.LemonChiffon);
            Brush lightBlueBrush = new SolidBrush(Color.LightBlue);
            
            // Cells that are not interval cells fail this cast, get null, and are skipped.
            SelectableIntervalViewInfo intervalInfo = e.ObjectInfo as SelectableIntervalViewInfo;

            // The weekend fill starts one pixel to the right, so the left grid line of the cell
            // stays visible.
            Rectangle rectangle = new Rectangle(e.Bounds.X+1,
                    e.Bounds.Y, e.Bounds.Width - 1,
                    e.Bounds.Height);

            if (intervalInfo != null)
            {
                // Selection is checked first, so a selected weekend cell shows the selection
                // color, not the weekend color.
                if (intervalInfo.Selected)
                {
                    e.Graphics.FillRectangle(lightBlueBrush, e.Bounds);
                    e.Handled = true;
                }
                else if(intervalInfo.Interval.Start.DayOfWeek == DayOfWeek.Saturday || intervalInfo.Interval.Start.DayOfWeek==DayOfWeek.Sunday)
                {
                    e.Graphics.FillRectangle(lemonBrush, rectangle);
                    e.Handled = true;
                }
            }
        }


        private void GridVistaPorDias_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A null menu stops the scheduler from showing any context menu.
            e.Menu = null;
        }


        /// <summary>
        /// Shows the waiting form, loads the budget state descriptions once, then builds resources
        /// and appointments. Shown closes the waiting form after building the appointments once
        /// more.
        /// </summary>
        private void Frm_Discrecional_vistaPorDias_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            CargarItinerarioEstados();
            CargarTodo();
        }


        /// <summary>
        /// Order matters: resources first, because CargarServicios needs serviciosDataTable and
        /// matching resource IDs.
        /// </summary>
        private void CargarTodo()
        {
            CargarServiciosDescripcion();
            CargarServicios();
        }


        /// <summary>
        /// Applies the date filter only when both date boxes have text, after limiting the range.
        /// </summary>
        private void BtFiltrarFechas_Click(object sender, EventArgs e)
        {
            if(dateEditFechaIni.Text.Length>0 && dateEditFechaFin.Text.Length>0)
            {
                // A range longer than 15 days is cut by moving the start to 15 days before the
                // end. For example, a 20-day range becomes the last 15 days, and the user is told
                // why.
                if (dateEditFechaFin.DateTime - dateEditFechaIni.DateTime > TimeSpan.FromDays(15))
                {
                    Uc_MessageBox.Alert("tInfo", "tRangosDeFechasMasDeQuinceDias", Uc_MessageBox.Tipo.Info);
                    dateEditFechaIni.DateTime = dateEditFechaFin.DateTime;
                    dateEditFechaIni.DateTime = dateEditFechaIni.DateTime.AddDays(-15);
                }

                // A start later than the end is resolved by moving the end up to the start, giving
                // a one-day range.
                if (dateEditFechaIni.DateTime > dateEditFechaFin.DateTime)
                    dateEditFechaFin.DateTime = dateEditFechaIni.DateTime;

                CargarTodo();
            }
        }


        private void TxtFiltroCliente_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Opens the client search, which fills both client boxes, then reloads with the new client
        /// filter.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            CargarTodo();
        }


        /// <summary>
        /// Builds an HTML tooltip for the hovered bar from its custom fields. It also loads the
        /// vehicle, driver and client records on each show to display plate and names. Any error is
        /// swallowed, so a failure just means no tooltip.
        /// </summary>
        private void toolTipControllerDiscrecional_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            try
            {
                ToolTipController ctl = sender as ToolTipController;
                // The handler only acts on appointment bars; hovering anything else keeps the
                // default tooltip.
                AppointmentViewInfo appt = ctl.ActiveObject as AppointmentViewInfo;
                if (appt == null)
                    return;

                SuperToolTip sTooltip = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();

                String vehiculo = String.Empty;
                String conductor = String.Empty;

                // For services, the title is the translated service label. The vehicle and
                // conductor strings built here are not added to the text below; the text uses the
                // looked-up names instead.
                if (Convert.ToString(appt.Appointment.CustomFields["TIPO_SERVICIO"]) == "S")
                {
                    if (Convert.ToString(appt.Appointment.CustomFields["COD_VEHICULO"]) == "" || Convert.ToString(appt.Appointment.CustomFields["COD_VEHICULO"]) == null)
                    {
                        vehiculo = Utilidades.Traducir("MVehículoNoAsignado");
                    }
                    else
                        vehiculo = Utilidades.Traducir("tVehiculo") + ": " + String.Format("{0:0000}", appt.Appointment.CustomFields["COD_VEHICULO"]);

                    if (Convert.ToString(appt.Appointment.CustomFields["COD_CONDUCTOR_1"]) == "" || Convert.ToString(appt.Appointment.CustomFields["COD_CONDUCTOR_1"]) == null)
                    {
                        conductor = Utilidades.Traducir("MConductorNoAsignado");
                    }
                    else
                        conductor = Utilidades.Traducir("tConductor") + ": " + String.Format("{0:0000}", appt.Appointment.CustomFields["COD_CONDUCTOR_1"]);
                    args.Title.Text = " " + Utilidades.Traducir("tServicioDiscrecional");
                }
                else if (Convert.ToString(appt.Appointment.CustomFields["TIPO_SERVICIO"]) == "P")
                {
                    // Budgets are titled with their budget number.
                    int idPresupuesto = Convert.ToInt32(appt.Appointment.CustomFields["COD_PRESUPUESTO"]);

                    args.Title.Text = " " + Utilidades.Traducir("tPresupuesto") + " " + idPresupuesto;
                }


                DateTime fechaIni = Convert.ToDateTime(appt.Appointment.Start);
                DateTime fechaFin = Convert.ToDateTime(appt.Appointment.End);
                int referencia = Convert.ToInt32(appt.Appointment.CustomFields["COD_SERV_DISCRE"]);
                string desc = Convert.ToString(appt.Appointment.CustomFields["DESCRIPCION"]);
                string cod_refe = Convert.ToString(appt.Appointment.CustomFields["REFERENCIA"]);
                string cerrado = String.Empty;
                string aviso = String.Empty;
                string interno = String.Empty;
                string textoCliente = String.Empty;
                string textoConductor = String.Empty;
                string textoVehiculo = String.Empty;
                
                if (Convert.ToString(appt.Appointment.CustomFields["TIPO_SERVICIO"]) == "S")
                {
                    // Vehicle and driver records are loaded only when their codes are present;
                    // otherwise the matching "not assigned" text is used.
                    string codigo_Veh = Convert.ToString(appt.Appointment.CustomFields["COD_VEHICULO"]);
                    Vehiculo vehiculo1 = new Vehiculo();
                    if (codigo_Veh != "")
                    {
                        vehiculo1 = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(appt.Appointment.CustomFields["COD_VEHICULO"]));
                        textoVehiculo = "<b>" + Utilidades.Traducir("tVehiculo") + ": </b>" + vehiculo1.MATRICULA + "</br>";
                    }
                    else
                        textoVehiculo = "<b>" + Utilidades.Traducir("MVehiculoNoAsignado") + "</b></br>";


                    string codigo_Cond = Convert.ToString(appt.Appointment.CustomFields["COD_CONDUCTOR_1"]);
                    Conductor conductor1 = new Conductor();
                    if (codigo_Cond != "")
                    {
                        conductor1 = new ConsultaConductor().CargarFicha(Convert.ToInt32(appt.Appointment.CustomFields["COD_CONDUCTOR_1"]));
                        textoConductor = "<b>" + Utilidades.Traducir("tConductor") + ": </b>" + conductor1.NOMBRE + "</br>";
                    }
                    else
                        textoConductor = "<b>" + Utilidades.Traducir("MConductorNoAsignado") + "</b></br>";

                    
                    // For services, state "C" is shown as closed = yes and any other state as no.
                    // The notice and internal flags become yes or no as well.
                    if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "C")
                        cerrado = Utilidades.Traducir("tServicioCerrado2") + ": " + Utilidades.Traducir("tSi");
                    else
                        cerrado = Utilidades.Traducir("tServicioCerrado2") + ": " + Utilidades.Traducir("tNo");

                    if (Convert.ToBoolean(appt.Appointment.CustomFields["AVISO_SERVICIO"]))
                        aviso = Utilidades.Traducir("tSi");
                    else
                        aviso = Utilidades.Traducir("tNo");

                    if (Convert.ToString(appt.Appointment.CustomFields["SERVICIO_INTERNO"]) == "S")
                        interno = Utilidades.Traducir("tSi");
                    else
                        interno = Utilidades.Traducir("tNo");
                }
                else if (Convert.ToString(appt.Appointment.CustomFields["TIPO_SERVICIO"]) == "P")
                {
                    // For budgets, the state text comes from listaItinerarioEstado for codes N, V,
                    // E, A, R and AP; any other code leaves the state line empty. The notice and
                    // internal flags are always no for budgets.
                    if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "N")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["N"];
                    else if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "V")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["V"];
                    else if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "E")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["E"];
                    else if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "A")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["A"];
                    else if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "R")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["R"];
                    else if (Convert.ToString(appt.Appointment.CustomFields["ESTADO"]) == "AP")
                        cerrado = Utilidades.Traducir("tEstado") + ": " + listaItinerarioEstado["AP"];

                    interno = Utilidades.Traducir("tNo");
                    aviso = Utilidades.Traducir("tNo");
                }

                // The client record is loaded only when the bar has a client code.
                string codigo_cte = Convert.ToString(appt.Appointment.CustomFields["COD_CLIENTE"]);
                Cliente cliente1 = new Cliente();
                if (codigo_cte != "")
                {
                    cliente1 = new ConsultaCliente().CargarFicha(Convert.ToInt32(appt.Appointment.CustomFields["COD_CLIENTE"]));
                    textoCliente = "<b>" + Utilidades.Traducir("tCliente") + ": </b>" + cliente1.NOMBRE + "</br>";
                }
                else
                    textoCliente = "<b>" + Utilidades.Traducir("MClienteNoAsignado") + "</b></br>";

                
                // Joins vehicle, client, driver, dates, description, reference, state, notice and
                // internal flag into one HTML body; the date format is day/month/year.
                args.Contents.Text = textoVehiculo + textoCliente + textoConductor +
                    "<b>" + Utilidades.Traducir("tFechaSalida") + ": </b>" + fechaIni.ToString("dd/MM/yyyy") +"<br>"+
                    "<b>" + Utilidades.Traducir("tFechaLlegada") + ": </b>"+fechaFin.ToString("dd/MM/yyyy") 
                    + "<br>" + Utilidades.Traducir("tDescripcion") + ": " + desc + "<br>" + Utilidades.Traducir("tReferencia") + ": " + cod_refe + "<br>" 
                    + cerrado + "<br>" + Utilidades.Traducir("tAvisoServicio")+ ": " + aviso + "<br>" +Utilidades.Traducir("tServicioInterno")+ ": " + interno;

                sTooltip.Setup(args);
                // HTML must be allowed so the b and br tags are rendered, not shown as text.
                sTooltip.AllowHtmlText = DefaultBoolean.True;
                e.SuperTip = sTooltip;
            }
            catch (Exception) { }
        }


        /// <summary>
        /// F3 in the client code box opens the same client search as the search button, then
        /// reloads.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
                CargarTodo();
            }
        }


        /// <summary>
        /// Colors are set only while bars are laid out, so changing the coloring mode rebuilds the
        /// appointments; the rows stay as they are.
        /// </summary>
        private void CmbColores_SelectedValueChanged(object sender, EventArgs e)
        {
            CargarServicios();
        }


        /// <summary>
        /// Including or excluding budgets changes the rows themselves, so both passes reload.
        /// </summary>
        private void ChkPresupuestos_CheckedChanged(object sender, EventArgs e)
        {
            CargarTodo();
        }


        /// <summary>
        /// On leaving the code box, a non-empty code is looked up to show the client name. An empty
        /// box clears the name. The view reloads in either case.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit text = (TextEdit)sender;

            if (text.Text != "")
            {
                Cliente cliente = new Cliente();
                cliente = new ConsultaCliente().CargarFicha(Convert.ToInt32(text.Text));

                TxtDescCliente.Text = cliente.NOMBRE;
                CargarTodo();
            }
            else
            {
                TxtDescCliente.Text = "";
            }

            CargarTodo();
        }


        private void BtFiltrar_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the appointment's service type code in Tahoma 8 as a small text strip inside each
        /// bar.
        /// </summary>
        private void GridVistaPorDias_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            HorizontalAppointmentViewInfo info = e.ObjectInfo as HorizontalAppointmentViewInfo;

            if (info == null)
                return;

            string tipoServicio = Convert.ToString(info.Appointment.CustomFields["TIPO_SERVICIO"]);
            // The strip starts 3 pixels in and 34 pixels down from the top of the bar and is 17
            // pixels tall, so bars shorter than 34 pixels place it outside their own bounds.
            Rectangle rBounds = new Rectangle(e.Bounds.X+3, e.Bounds.Y+34, e.Bounds.Width, 17);
            
            Font font = new Font("Tahoma", 8); // creates some text and places
                                               // it somewhere on the screen
            e.Cache.DrawString(tipoServicio, font,
                       new SolidBrush(Color.Black), rBounds, StringFormat.GenericDefault);
        }


        /// <summary>
        /// Double-clicking in the header column opens the detail form of the selected row, then
        /// reloads the view. It mirrors the edit handler but reads the row's resource fields
        /// instead of an appointment's.
        /// </summary>
        private void GridVistaPorDias_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clicks to the right of widthResource are on the timeline cells and do nothing here.
            if (e.X <= widthResource)
            {
                Utilidades.MostrarWaitingForm();
                // Services open Frm_Discrecional with service code and series; budgets open
                // Frm_PresupuestoItinerario with budget and service codes, as in the edit handler.
                if (Convert.ToString(GridVistaPorDias.SelectedResource.CustomFields["TIPO_SERVICIO"]) == "S")
                {
                    int id = Convert.ToInt32(GridVistaPorDias.SelectedResource.CustomFields["COD_SERV_DISCRE"]);
                    string serie = Convert.ToString(GridVistaPorDias.SelectedResource.CustomFields["SERIE_FACT"]);

                    Frm_Discrecional frm = new Frm_Discrecional(id, serie);
                    frm.ShowDialog();
                }
                else if (Convert.ToString(GridVistaPorDias.SelectedResource.CustomFields["TIPO_SERVICIO"]) == "P")
                {
                    int idPresupuesto = Convert.ToInt32(GridVistaPorDias.SelectedResource.CustomFields["COD_PRESUPUESTO"]);
                    int idServicio = Convert.ToInt32(GridVistaPorDias.SelectedResource.CustomFields["COD_SERV_DISCRE"]);

                    Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoItinerario frm = new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoItinerario(idPresupuesto, idServicio);
                    frm.ShowDialog();
                }
                // Runs after the modal form closes, whatever the row type, so the view always
                // reloads.
                Utilidades.CerrarWaitingForm();
                GridVistaPorDiasStorage.RefreshData();
                GridVistaPorDias.RefreshData();
                CargarTodo();
            }
        }


        /// <summary>
        /// Frees the storage and the scheduler control when the form closes.
        /// </summary>
        private void Frm_Discrecional_vistaPorDias_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridVistaPorDiasStorage.Dispose();
            GridVistaPorDias.Dispose();
        }


        /// <summary>
        /// Shows a hand cursor over row headers and their images, where a double-click opens the
        /// detail form, and the default cursor everywhere else.
        /// </summary>
        private void GridVistaPorDias_MouseMove(object sender, MouseEventArgs e)
        {
            SchedulerHitInfo hitInfo = GridVistaPorDias.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            if (hitInfo.HitTest == SchedulerHitTest.ResourceHeader || hitInfo.HitTest == SchedulerHitTest.ResourceImage)
                GridVistaPorDias.Cursor = Cursors.Hand;
            else
                GridVistaPorDias.Cursor = Cursors.Default;
        }
    }
}
