/*
 * Shows one day of coach services and vehicle incidences on a timeline, with one row per vehicle.
 * The constructor sets up a read-only scheduler and loads the vehicle list once; after that,
 * CargarDatos rebuilds everything for the day held in DiaDietario. It does this by calling
 * CargarVehiculos, then CargarServicios, then ResizeEscala. The day buttons, the date editor, the
 * Shown event and the incidence dialog all end in that reload. FilterResource hides rows that do
 * not match the two search boxes, and the tooltip handler queries the business layer for details
 * of whichever appointment the mouse is over.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using Capa_Presentacion.Modulos.Trafico.Dietario;
using Capa_Presentacion.Utiles;
using DevExpress.Services;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Handlers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    #region CLASE
    public partial class Frm_Taller_Dietario : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES
        /// <summary>
        /// The day being displayed. CambiarDiaDietario is the only method that changes it, and
        /// CargarDatos and CargarServicios read it to pick the rows to load.
        /// </summary>
        DateTime DiaDietario;
        /// <summary>
        /// Union of discretionary and reiteration services for DiaDietario, rebuilt from scratch on
        /// every CargarServicios call.
        /// </summary>
        DataTable dtServicios;
        /// <summary>
        /// Vehicle list fetched once in the constructor and reused on every reload. A vehicle added
        /// elsewhere while the form is open therefore does not show until the form is reopened.
        /// </summary>
        DataTable dtVehiculosAll;
        #endregion

        public Frm_Taller_Dietario()
        {
            // The configuration order matters. Both the day editor and the spinner get their
            // starting values before their change handlers are attached. This keeps construction
            // from triggering a data load; the first load comes from the Shown event.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtDiaDietario);
            Utilidades.AplicarMascaraNumerico(TxtBuscarVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(SpinNumVehiculosVisibles, 20);
            // Limits the maximized window to the screen's working area, so the form does not cover
            // the taskbar.
            this.MaximizedBounds = Screen.GetWorkingArea(this);
            DiaDietario = DateTime.Today;
            TxtDiaDietario.DateTime = DiaDietario;
            TxtDiaDietario.EditValueChanged += TxtDiaDietario_EditValueChanged;
            // Starting page size for the timeline. ResourcesPerPage is set directly on the next
            // line because the spinner's handler is not attached yet.
            SpinNumVehiculosVisibles.Value = 17;
            SchedulerControlDietario.TimelineView.ResourcesPerPage = Convert.ToInt32(SpinNumVehiculosVisibles.Value);
            SpinNumVehiculosVisibles.EditValueChanged += SpinNumVehiculosVisibles_EditValueChanged;
            SchedulerControlDietario.GroupType = SchedulerGroupType.Resource;
            SchedulerControlDietario.OptionsView.ResourceHeaders.RotateCaption = false;
            SchedulerControlDietario.OptionsView.NavigationButtons.Visibility = NavigationButtonVisibility.Never;
            // Hides the resource navigator's buttons, so the user moves through vehicles with the
            // scrollbar and the search boxes instead.
            foreach (NavigatorButton nb in SchedulerControlDietario.ResourceNavigator.Buttons.ButtonCollection)
                nb.Visible = false;
            // These settings make the timeline view-only: appointments cannot be created, deleted,
            // dragged, edited or resized. New data comes only through the incidence dialog,
            // followed by a reload.
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentMultiSelect = false;
            SchedulerControlDietario.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.None;
            SchedulerControlDietario.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerControlDietario.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerControlDietario.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            // FilterResource runs for each resource on every layout pass, which is how the two
            // search boxes hide rows.
            SchedulerControlDietario.DataStorage.FilterResource += DataStorage_FilterResource;
            SchedulerControlDietario.AppointmentViewInfoCustomizing += SchedulerControlDietario_AppointmentViewInfoCustomizing;
            SchedulerControlDietario.OptionsView.EnableAnimation = false;
            SchedulerControlDietario.CustomDrawResourceHeader += SchedulerControlDietario_CustomDrawResourceHeader;
            // Date scrolling is turned off, so the visible day changes only through the day
            // buttons and the date editor.
            SchedulerControlDietario.ActiveView.DateTimeScrollbarVisible = false;
            SchedulerControlDietario.PopupMenuShowing += SchedulerControlDietario_PopupMenuShowing;
            SchedulerControlDietario.TimelineView.TimeIndicatorDisplayOptions.Visibility = TimeIndicatorVisibility.Always;
            // Appointments are drawn at their exact start and end minutes instead of being
            // stretched to whole hour cells.
            SchedulerControlDietario.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;

            // The vehicle query is filtered by the TIPO and ESTADO criteria. The result supplies
            // the COD_VEHICULO, MATRICULA and TIPO columns that CargarVehiculos reads.
            Dictionary<string, object> _SearchCriteria = new Dictionary<string, object>();
            _SearchCriteria.Add("TIPO", "P");
            _SearchCriteria.Add("ESTADO", "A");
            dtVehiculosAll = new ConsultaVehiculo().ConsultaGrid(_SearchCriteria);

            // Replaces the scheduler's mouse handling with CustomMouseHandlerDietarioVisual, which
            // receives the original service. If no service is registered, the early return skips
            // only this swap, because it is the last step of the constructor.
            IMouseHandlerService service = (IMouseHandlerService)SchedulerControlDietario.GetService(typeof(IMouseHandlerService));
            if (service == null) return;
            CustomMouseHandlerDietarioVisual handler = new CustomMouseHandlerDietarioVisual(SchedulerControlDietario, service);
            SchedulerControlDietario.RemoveService(typeof(IMouseHandlerService));
            SchedulerControlDietario.AddService(typeof(IMouseHandlerService), handler);
        }

        #region EVENTOS CONTROLES [DEVEXPRESS]

        /// <summary>
        /// Throws away the scheduler's default context menu and offers only "add incidence", using
        /// image 12 (sign_warning.png) from ImgListTotal.
        /// </summary>
        private void SchedulerControlDietario_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
            DXMenuItem ItemAnadirIncidencia = new DXMenuItem(Utilidades.Traducir("tAnadirIncidencia"));
            ItemAnadirIncidencia.Click += ItemAnadirIncidencia_Click;
            ItemAnadirIncidencia.ImageOptions.Image = ImgListTotal.Images[12];
            e.Menu.Items.Add(ItemAnadirIncidencia);
        }

        private void SchedulerControlDietario_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // Styles every resource header caption the same way; the resource variable is not used
            // for any per-vehicle styling.
            SchedulerHeader header = e.ObjectInfo as SchedulerHeader;
            Resource res = header.Resource;
            DevExpress.Utils.AppearanceObject app = header.Appearance.HeaderCaption;
            app.ForeColor = System.Drawing.Color.Black;
            app.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            app.BackColor = Color.Red;
        }

        /// <summary>
        /// Changing the spinner changes how many vehicle rows fit on one page. ResizeEscala also
        /// compares the vehicle count against this value to decide whether to reserve room for a
        /// scrollbar.
        /// </summary>
        private void SpinNumVehiculosVisibles_EditValueChanged(object sender, EventArgs e)
        {
            SchedulerControlDietario.TimelineView.ResourcesPerPage = Convert.ToInt32(SpinNumVehiculosVisibles.Value);
        }

        /// <summary>
        /// Colours each appointment from its COLOR_SERVICIO field, which holds a signed ARGB
        /// integer as text. For example, "-65536" gives Color.FromArgb(-65536), which is opaque
        /// red.
        /// </summary>
        private void SchedulerControlDietario_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            object tipo = e.ViewInfo.Appointment.CustomFields["COLOR_SERVICIO"];
            // Null or empty text falls back to LemonChiffon. Incidences whose COLOR is DBNull end
            // up here, because Convert.ToString turns DBNull into an empty string.
            if (tipo != null && Convert.ToString(tipo) != "")
            {
                e.ViewInfo.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(tipo.ToString()));
            }
            else e.ViewInfo.Appearance.BackColor = Color.LemonChiffon; //use the default colors, if the string is empty, or null.

            // Chooses black or white text to contrast with the background that was just picked,
            // and hides the status strip.
            e.ViewInfo.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.ViewInfo.Appearance.BackColor);
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        private void Frm_Taller_Dietario_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Does nothing while the date editor is blank. Otherwise it moves the timeline start to
        /// midnight of DiaDietario before loading. Vehicles must be loaded before services, because
        /// each appointment's ResourceId points at a vehicle resource.
        /// </summary>
        private void CargarDatos()
        {
            if (TxtDiaDietario.Text.Length == 0) return;
            Utilidades.MostrarWaitingForm();
            SchedulerControlDietario.Start = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, 0, 0, 0);
            CargarVehiculos();
            CargarServicios();
            ResizeEscala();
        }
        /// <summary>
        /// Rebuilds the vehicle rows inside BeginUpdate/EndUpdate so the scheduler redraws once.
        /// The custom field mappings are cleared first, so each reload registers TIPO and MATRICULA
        /// once rather than adding them again.
        /// </summary>
        private void CargarVehiculos()
        {
            Utilidades.MostrarWaitingForm();
            SchedulerControlDietario.DataStorage.BeginUpdate();
            SchedulerControlDietario.DataStorage.Resources.Clear();
            SchedulerControlDietario.DataStorage.Resources.CustomFieldMappings.Clear();
            SchedulerControlDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("TIPO", "TIPO", FieldValueType.String));
            SchedulerControlDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("MATRICULA", "MATRICULA", FieldValueType.String));
            
            for (int x = 0; x < dtVehiculosAll.Rows.Count; x++)
            {
                // The resource id is the vehicle code and the caption is "code - plate". For
                // example, code 105 with plate 1234ABC becomes "105 - 1234ABC". FilterResource
                // later compares the search text against this id and the MATRICULA field.
                int Codigo = Convert.ToInt32(dtVehiculosAll.Rows[x]["COD_VEHICULO"]);
                string Titulo = string.Format("{0} - {1}", Codigo, dtVehiculosAll.Rows[x]["MATRICULA"].ToString());
                Resource resource = SchedulerStorageDietario.CreateResource(Codigo, Titulo);
                resource.CustomFields["TIPO"] = dtVehiculosAll.Rows[x]["TIPO"];
                resource.CustomFields["MATRICULA"] = dtVehiculosAll.Rows[x]["MATRICULA"];
                SchedulerControlDietario.DataStorage.Resources.Add(resource);
            }

            // This header size is also subtracted in ResizeEscala, so the two values must stay in
            // step.
            SchedulerControlDietario.OptionsView.ResourceHeaders.Height = 200;

            // Sorts the rows with ResourceCompare in VehiculoTipo mode before EndUpdate, so the
            // sorted order is what gets drawn.
            ResourceCompare ResourceComparer = new ResourceCompare(ResourceCompare.TipoOrdenacion.VehiculoTipo);
            SchedulerControlDietario.DataStorage.Resources.Items.Sort(ResourceComparer);
            SchedulerControlDietario.DataStorage.EndUpdate();
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Loads services and incidences for DiaDietario into the appointment storage. Clone copies
        /// only the discretionary table's columns, and the two Merge calls then add the rows of
        /// both query results into that one structure.
        /// </summary>
        private void CargarServicios()
        {
            Utilidades.MostrarWaitingForm();
            Dietario baseDatosDietario = new Dietario();
            DataTable dtServiciosDiscrecionales = baseDatosDietario.ObtenerServiciosDiscrecionales(DiaDietario);
            DataTable dtServiciosReiteracion = baseDatosDietario.ObtenerServiciosReiteracion(DiaDietario);
            dtServicios = dtServiciosDiscrecionales.Clone();
            dtServicios.Merge(dtServiciosDiscrecionales);
            dtServicios.Merge(dtServiciosReiteracion);

            // Services without a vehicle are removed because they have no row to sit on, and
            // Convert.ToInt32 on a DBNull COD_VEHICULO would throw. AcceptChanges is needed so the
            // deleted rows actually leave Rows and the loop below never reads them.
            var rows = dtServicios.Select("COD_VEHICULO IS NULL");
            foreach (var row in rows)
                row.Delete();
            dtServicios.AcceptChanges();
            Utilidades.CerrarWaitingForm();

            // The appointment mappings are reset on every load, just like the resource mappings.
            // TIPO marks each appointment as "SERVICIO" or "INCIDENCIA" for the tooltip, and
            // TABLA, COD_SERV and SERIE_FACT tell the tooltip which service record to fetch.
            SchedulerControlDietario.DataStorage.Appointments.BeginUpdate();
            SchedulerControlDietario.DataStorage.Appointments.Clear();
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Clear();
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TABLA", "TABLA", FieldValueType.String));
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_SERV", "COD_SERV", FieldValueType.String));
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT", FieldValueType.String));
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR_SERVICIO", "COLOR_SERVICIO", FieldValueType.String));
            SchedulerControlDietario.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TIPO", "TIPO", FieldValueType.String));

            for (int x = 0; x < dtServicios.Rows.Count; x++)
            {
                DateTime FechaSalida = Convert.ToDateTime(dtServicios.Rows[x]["FECHA_SALIDA"]);
                DateTime HoraPresentacion = Convert.ToDateTime(dtServicios.Rows[x]["HORA_PRESENTACION"]);
                DateTime FechaLlegada = Convert.ToDateTime(dtServicios.Rows[x]["FECHA_LLEGADA"]);
                DateTime HoraLlegada = Convert.ToDateTime(dtServicios.Rows[x]["HORA_LLEGADA"]);
                // Start and end combine a date column with a time column, keeping hours and
                // minutes and dropping seconds. For example, a service that departs on one day
                // with presentation at 07:45 and arrives the next day at 19:30 spans from 07:45 on
                // the first day to 19:30 on the second.
                DateTime _Inicio = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, HoraPresentacion.Hour, HoraPresentacion.Minute, 0);
                DateTime _Final = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, HoraLlegada.Hour, HoraLlegada.Minute, 0);

                Appointment apt = SchedulerStorageDietario.CreateAppointment(AppointmentType.Normal);
                apt.Start = _Inicio;
                apt.End = _Final;
                apt.Description = Convert.ToString(dtServicios.Rows[x]["DESCRIPCION"]);
                apt.Subject = apt.Description;
                apt.ResourceId = Convert.ToInt32(dtServicios.Rows[x]["COD_VEHICULO"]);
                apt.CustomFields["TABLA"] = dtServicios.Rows[x]["TABLA"];
                apt.CustomFields["COD_SERV"] = dtServicios.Rows[x]["COD_SERV"];
                apt.CustomFields["SERIE_FACT"] = dtServicios.Rows[x]["SERIE_FACT"];
                apt.CustomFields["COLOR_SERVICIO"] = dtServicios.Rows[x]["COLOR_SERVICIO"];
                apt.CustomFields["TIPO"] = "SERVICIO";
                SchedulerControlDietario.DataStorage.Appointments.Add(apt);
            }

            // Incidences are built the same way from FECHA plus HORA and FECHA_HASTA plus
            // HORA_FIN. Here Subject holds the short description and Description holds the
            // observations, which the tooltip shows separately.
            DataTable dtIncidencias = baseDatosDietario.ObtenerIncidenciasVehiculo(DiaDietario);
            foreach (DataRow filaIncidencia in dtIncidencias.Rows)
            {
                Appointment apt = SchedulerControlDietario.DataStorage.CreateAppointment(AppointmentType.Normal);
                DateTime FechaIncidencia = Convert.ToDateTime(filaIncidencia["FECHA"]);
                DateTime _Inicio = new DateTime(FechaIncidencia.Year, FechaIncidencia.Month, FechaIncidencia.Day, Convert.ToDateTime(filaIncidencia["HORA"]).Hour, Convert.ToDateTime(filaIncidencia["HORA"]).Minute, 0);
                DateTime _Final = new DateTime(Convert.ToDateTime(filaIncidencia["FECHA_HASTA"]).Year, Convert.ToDateTime(filaIncidencia["FECHA_HASTA"]).Month, Convert.ToDateTime(filaIncidencia["FECHA_HASTA"]).Day, Convert.ToDateTime(filaIncidencia["HORA_FIN"]).Hour, Convert.ToDateTime(filaIncidencia["HORA_FIN"]).Minute, 0);
                apt.Start = _Inicio;
                apt.End = _Final;
                apt.Description = Convert.ToString(filaIncidencia["OBSERVACIONES"]);
                apt.Subject = Convert.ToString(filaIncidencia["DESCRIPCION"]);
                apt.ResourceId = Convert.ToInt32(filaIncidencia["COD_VEHICULO"]);
                apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(filaIncidencia["COLOR"]);
                apt.CustomFields["TIPO"] = "INCIDENCIA";
                SchedulerControlDietario.DataStorage.Appointments.Add(apt);
            }

            SchedulerControlDietario.DataStorage.Appointments.EndUpdate();
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Sizes the hour cells so a full day fills the scheduler width. For example, with a width
        /// of 1083, headers of 200 and 30 vehicles against 17 per page, 20 is reserved for the
        /// scrollbar. That gives (1083 - 220) / 24 = 35 with integer division, and the remainder is
        /// left unused.
        /// </summary>
        private void ResizeEscala()
        {
            SchedulerControlDietario.BeginUpdate();
            int AnchoBarraDesplazamiento = (dtVehiculosAll != null && dtVehiculosAll.Rows.Count > SchedulerControlDietario.TimelineView.ResourcesPerPage) ? 20 : 0;
            int AnchoDivisionHora = (SchedulerControlDietario.ClientSize.Width - (SchedulerControlDietario.OptionsView.ResourceHeaders.Height + AnchoBarraDesplazamiento)) / 24;
            SchedulerControlDietario.TimelineView.Scales[0].Width = AnchoDivisionHora;
            SchedulerControlDietario.EndUpdate();
        }
        /// <summary>
        /// Recomputes the hour width whenever the form resizes, so the day still fits the window.
        /// </summary>
        private void Frm_Taller_Dietario_SizeChanged(object sender, EventArgs e)
        {
            ResizeEscala();
        }
        /// <summary>
        /// A zero count means "take the day from the date editor", keeping the current day if the
        /// editor is blank. Any other count moves DiaDietario that many days (for example, -1 for
        /// the previous day) and writes the result back into the editor so the box shows the day
        /// being loaded.
        /// </summary>
        private void CambiarDiaDietario(int NumDias)
        {
            DiaDietario = (NumDias == 0) ? ((TxtDiaDietario.Text.Length == 0) ? DiaDietario : TxtDiaDietario.DateTime) : DiaDietario.AddDays(NumDias);
            if (NumDias != 0) TxtDiaDietario.DateTime = DiaDietario;
            CargarDatos();
        }
        private void BtAyer_Click(object sender, EventArgs e)
        {
            CambiarDiaDietario(-1);
        }
        private void BtMañana_Click(object sender, EventArgs e)
        {
            CambiarDiaDietario(1);
        }
        private void TxtDiaDietario_EditValueChanged(object sender, EventArgs e)
        {
            CambiarDiaDietario(0);
        }
        /// <summary>
        /// The search box has a 500 ms change delay, so the filter re-runs once typing pauses.
        /// LayoutChanged makes FilterResource run again for every vehicle.
        /// </summary>
        private void TxtBuscarVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            SchedulerControlDietario.ActiveView.LayoutChanged();
        }
        /// <summary>
        /// With both search boxes empty, every vehicle is shown. Otherwise a vehicle is shown if
        /// its code equals the number in the code box, or if its plate contains the plate text,
        /// ignoring case. For example, "abc" matches "1234ABC". When both boxes are filled,
        /// matching either one is enough.
        /// </summary>
        private void DataStorage_FilterResource(object sender, PersistentObjectCancelEventArgs e)
        {
            Resource res = e.Object as Resource;
            bool routeResult = true;
            if (TxtBuscarVehiculo.Text.Length == 0 && TxtBuscarMatricula.Text.Length == 0)
                routeResult = true;
            else
            {
                routeResult = false;
                if (TxtBuscarVehiculo.Text.Length > 0 && Convert.ToInt32(res.Id) == Convert.ToInt32(TxtBuscarVehiculo.Text))
                    routeResult = true;
                if (TxtBuscarMatricula.Text.Length > 0 && Convert.ToString(res.CustomFields["MATRICULA"]).ToLower().Contains(TxtBuscarMatricula.Text.ToLower()))
                    routeResult = true;
            }
            res.Visible = routeResult;
        }
        private void ChkOcultarVehiculosSinAsignar_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void TxtBuscarMatricula_EditValueChanged(object sender, EventArgs e)
        {
            SchedulerControlDietario.ActiveView.LayoutChanged();
        }
        /// <summary>
        /// Builds a rich tooltip for the appointment under the mouse. Anything that is not an
        /// appointment keeps the default tooltip. A COD_SERV that is null or empty becomes 0.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            ToolTipController toolTipController = sender as ToolTipController;
            AppointmentViewInfo info = toolTipController.ActiveObject as AppointmentViewInfo;
            if (info == null) return;
            string titulo = string.Empty;
            string texto = string.Empty;
            Image imagen = null;

            Appointment apt = info.Appointment;
            string tipo = Convert.ToString(apt.CustomFields["TIPO"]);
            string tabla = Convert.ToString(apt.CustomFields["TABLA"]);
            int Cod_Serv = (string.IsNullOrEmpty(Convert.ToString(apt.CustomFields["COD_SERV"]))) ? 0 : Convert.ToInt32(Convert.ToInt32(apt.CustomFields["COD_SERV"]));
            string Serie = Convert.ToString(apt.CustomFields["SERIE_FACT"]);

            // Services look up their full record on every hover, choosing the discretionary or
            // reiteration query by TABLA. A TABLA that matches neither leaves zero seats, an empty
            // vehicle line and image 8.
            if (tipo == "SERVICIO")
            {
                int IconIndex = 8;
                int NumPlazas = 0;
                string DatosVehiculo = string.Empty;
                string DatosConductores = string.Empty;
                if (tabla == "DISCRE")
                {
                    ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(Convert.ToInt32(Cod_Serv), Serie);
                    NumPlazas = servicio.NUM_PLAZAS;
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(servicio.COD_VEHICULO);
                    DatosVehiculo = string.Format("{0} - {1}", vehiculo.COD_VEHICULO, vehiculo.MATRICULA);
                    Conductor conductor = new ConsultaConductor().CargarFicha(servicio.COD_CONDUCTOR_1);
                    DatosConductores = string.Format("{0} - {1}", conductor.COD_CONDUCTOR, conductor.NOMBRE);
                    // A second driver is added on a new line only when COD_CONDUCTOR_2 is
                    // positive; reiteration services list a single driver.
                    if (servicio.COD_CONDUCTOR_2 > 0)
                    {
                        conductor = new ConsultaConductor().CargarFicha(servicio.COD_CONDUCTOR_2);
                        DatosConductores = DatosConductores + Environment.NewLine + string.Format("{0} - {1}", conductor.COD_CONDUCTOR, conductor.NOMBRE);
                    }
                    IconIndex = 3;
                }
                else if (tabla == "REITERACION")
                {
                    ServReiteracion servicioR = new ConsultaServReiteracion().CargarFicha(Convert.ToInt32(Cod_Serv));
                    NumPlazas = servicioR.NUM_PLAZAS;
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(servicioR.COD_VEHICULO);
                    DatosVehiculo = string.Format("{0} - {1}", vehiculo.COD_VEHICULO, vehiculo.MATRICULA);
                    Conductor conductor = new ConsultaConductor().CargarFicha(servicioR.COD_CONDUCTOR);
                    DatosConductores = string.Format("{0} - {1}", conductor.COD_CONDUCTOR, conductor.NOMBRE);
                    IconIndex = 2;
                }
                titulo = apt.Subject;
                texto = apt.Description + Environment.NewLine +
                         Utilidades.HoraToString(apt.Start) + " - " + Utilidades.HoraToString(apt.End) + Environment.NewLine +
                         Utilidades.Traducir("tPlazas") + ": " + NumPlazas.ToString() + Environment.NewLine +
                         Utilidades.Traducir("tVehiculo") + ": " + DatosVehiculo + Environment.NewLine +
                         DatosConductores;
                imagen = ImgListTotal.Images[IconIndex];
            }
            else if (tipo == "INCIDENCIA")
            {
                titulo = apt.Subject;
                texto = apt.Subject + Environment.NewLine +
                         Utilidades.HoraToString(apt.Start) + " - " + Utilidades.HoraToString(apt.End) + Environment.NewLine +
                         Environment.NewLine + apt.Description;
                imagen = ImgListTotal.Images[12];
            }
            SuperToolTip toolTip = new SuperToolTip();
            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = titulo;
            args.Contents.Text = texto;
            args.Contents.Image = imagen;
            toolTip.Setup(args);
            e.SuperTip = toolTip;
        }
        private void BtAnadirIncidencia_Click(object sender, EventArgs e)
        {
            AnadirIncidencia();
        }
        private void ItemAnadirIncidencia_Click(object sender, EventArgs e)
        {
            AnadirIncidencia();
        }
        /// <summary>
        /// The dialog is pre-filled with the selected vehicle, unless the selection is the
        /// scheduler's empty resource, and with the selected time interval. The whole day is
        /// reloaded after the dialog closes so any new incidence appears.
        /// </summary>
        private void AnadirIncidencia()
        {
            Resource res = SchedulerControlDietario.SelectedResource;
            Frm_VehiculoIncidencia Incidencia = new Frm_VehiculoIncidencia();
            if (res.Id != DevExpress.XtraScheduler.EmptyResourceId.Id)
                Incidencia.LoadVehiculo(Convert.ToInt32(res.Id));
            Incidencia.LoadFechaHoraInicioFin(SchedulerControlDietario.SelectedInterval.Start, SchedulerControlDietario.SelectedInterval.End);
            Incidencia.ShowDialog();
            CargarDatos();
        }
        /// <summary>
        /// The first data load happens here rather than in the constructor, so the form is already
        /// laid out and the ClientSize used by ResizeEscala is the real one.
        /// </summary>
        private void Frm_Taller_Dietario_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion
    }
    #endregion   
}
