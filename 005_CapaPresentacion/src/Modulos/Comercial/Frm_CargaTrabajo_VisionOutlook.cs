/*
 * Shows the services, routes and sent quotes for a date range as read-only appointments in a
 * DevExpress scheduler. The constructor calls InitForm, which builds the controls and sets up a
 * seven-day day view with default limits, and then applies the caller's flags and range. On Load,
 * LoadDatos queries the business layer for each enabled source, merges the results into
 * DtServicios, and creates one appointment per row, using the row ID as the appointment ID. When
 * an appointment is drawn, the customizing handler finds that ID in DtServicios again to choose
 * its background colour.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Data;
using Capa_Presentacion.Utiles;
using DevExpress.XtraScheduler;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_CargaTrabajo_VisionOutlook : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the merged rows filled by LoadDatos; the drawing handler reads it to look up each
        /// appointment's row by ID.
        /// </summary>
        DataTable DtServicios;

        DateTime Ini = DateTime.MinValue;
        DateTime Fin = DateTime.MinValue;
        /// <summary>
        /// When both colour flags are true, the service-type colour wins because the handler checks
        /// it first; when both are false, every appointment keeps the default colour.
        /// </summary>
        Boolean ColoresTipoServicio = false;
        Boolean ColoresTipoVehiculo = false;
        Boolean MostrarPresupuestos = false;
        Boolean MostrarDiscrecionales = false;
        Boolean MostrarRutas = false;

        public Frm_CargaTrabajo_VisionOutlook(Boolean ColoresTipoServicio, Boolean ColoresTipoVehiculo, Boolean MostrarPresupuestos, Boolean MostrarDiscrecionales, Boolean MostrarRutas, DateTime Ini, DateTime Fin)
        {
            // This call must come first because it creates schedulerControl1 and overwrites Ini
            // and Fin with defaults; the assignments that follow put the caller's values back.
            InitForm();
            this.ColoresTipoServicio = ColoresTipoServicio;
            this.ColoresTipoVehiculo = ColoresTipoVehiculo;

            this.MostrarPresupuestos = MostrarPresupuestos;
            this.MostrarDiscrecionales = MostrarDiscrecionales;
            this.MostrarRutas = MostrarRutas;

            this.Ini = Ini;
            this.Fin = Fin;

            schedulerControl1.LimitInterval.Start = this.Ini;
            // The end is pushed to 23:59:59 on Fin's date so the whole last day can be reached,
            // e.g. Fin of the 10th at 08:00 gives a limit of the 10th at 23:59:59.
            schedulerControl1.LimitInterval.End = new DateTime(this.Fin.Year, this.Fin.Month, this.Fin.Day, 23, 59, 59);
        }

        private void InitForm()
        {
            InitializeComponent();
            
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            schedulerControl1.WorkDays.BeginUpdate();
            schedulerControl1.WorkDays.Clear();
            // Marks all seven days as work days, so weekends get the same treatment as weekdays in
            // the views.
            schedulerControl1.WorkDays.Add(WeekDays.EveryDay);
            schedulerControl1.WorkDays.EndUpdate();
            
            schedulerControl1.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.OptionsCustomization.AllowAppointmentMultiSelect = false;
            schedulerControl1.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.Appearance.Appointment.BackColor = Color.FromArgb(255, 232, 166);

            schedulerControl1.DayView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.DayView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;

            schedulerControl1.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;

            // Replaces the Timeline view set in the designer with a day view that shows a whole
            // week at once.
            schedulerControl1.ActiveViewType = SchedulerViewType.Day;
            DayView dayView = schedulerControl1.ActiveView as DayView;
            dayView.DayCount = 7;

            // Moves the visible start to the Monday-based week start that Utilidades.StartOfWeek
            // returns for the designer's start date.
            DateTime FechaDiaSemana = Utilidades.StartOfWeek(schedulerControl1.Start, DayOfWeek.Monday);
            schedulerControl1.Start = FechaDiaSemana;

            schedulerControl1.DayView.TopRowTime = schedulerControl1.DayView.WorkTime.Start;

            // Default limit of today plus six days; the constructor resets it to the range that
            // was passed in, which LoadDatos queries.
            Ini = DateTime.Today;
            Fin = Ini.AddDays(6);

            schedulerControl1.LimitInterval.Start = Ini;
            schedulerControl1.LimitInterval.End = new DateTime(Fin.Year, Fin.Month, Fin.Day, 23, 59, 59);
            
            schedulerControl1.AppointmentViewInfoCustomizing += schedulerControl1_AppointmentViewInfoCustomizing;
            schedulerControl1.EditAppointmentFormShowing += schedulerControl1_EditAppointmentFormShowing;
        }

        void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Marking the event handled stops the scheduler from opening its appointment editor,
            // which keeps the view read-only.
            e.Handled = true;
        }

        void schedulerControl1_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            AppointmentViewInfo aptInfo = e.ViewInfo;

            Color ColorApp = Color.FromArgb(207, 216, 220);

            // Finds the source row by the ID that LoadDatos gave the appointment; when no row
            // matches or several do, Length is not 1 and the default colour stays.
            DataRow[] Fila = DtServicios.Select("ID='" + aptInfo.Appointment.Id + "'");

            if (ColoresTipoServicio)
            {
                if (Fila.Length == 1 &&
                    Fila[0]["COLOR"] != DBNull.Value &&
                    Convert.ToInt32(Fila[0]["COLOR"]) != 0)
                {
                    // The column holds an integer ARGB value; DBNull or zero leaves the default
                    // colour in place.
                    ColorApp = Color.FromArgb(Convert.ToInt32(Fila[0]["COLOR"]));
                }
            }
            else if (ColoresTipoVehiculo)
            {
                if (Fila.Length == 1 &&
                   Fila[0]["COLOR_VEHICULO_TIPO"] != DBNull.Value &&
                   Convert.ToInt32(Fila[0]["COLOR_VEHICULO_TIPO"]) != 0)
                {
                    ColorApp = Color.FromArgb(Convert.ToInt32(Fila[0]["COLOR_VEHICULO_TIPO"]));
                }
            }

            aptInfo.Appearance.Options.UseBackColor = true;
            aptInfo.Appearance.BackColor = ColorApp;
            // The text colour is chosen from the background so labels stay readable on both dark
            // and light colours.
            aptInfo.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(ColorApp);
        }

        private void Frm_VisionMensual_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            Capa_Negocio.CargaTrabajo oNegocio = new Capa_Negocio.CargaTrabajo();

            DataTable CargaTrabajoReiteracion = new DataTable();
            DataTable CargaTrabajoDiscrecional = new DataTable();
            DataTable PresupuestosEnviados = new DataTable();

            // Each query runs only when its flag is set; a disabled source stays an empty table.
            if (MostrarDiscrecionales) CargaTrabajoDiscrecional = oNegocio.ConsultaInformacionCargaTrabajoDiscrecional(Ini, Fin, 0);
            if (MostrarRutas) CargaTrabajoReiteracion = oNegocio.ConsultaInformacionCargaTrabajoReiteracion(Ini, Fin, 0);
            if (MostrarPresupuestos) PresupuestosEnviados = oNegocio.ConsultaPresupuestosEnviados(Ini, Fin, 0);

            // When a new empty table merges the first result, it takes that result's schema; with
            // no flags set it stays empty and no appointments are created.
            DtServicios = new DataTable();
            if (MostrarDiscrecionales) DtServicios.Merge(CargaTrabajoDiscrecional);
            if (MostrarRutas) DtServicios.Merge(CargaTrabajoReiteracion);
            if (MostrarPresupuestos) DtServicios.Merge(PresupuestosEnviados);

            // The update blocks batch all the additions so the control refreshes once, when the
            // EndUpdate calls below close them in reverse order.
            schedulerControl1.BeginUpdate();
            schedulerStorage1.BeginUpdate();

            foreach (DataRow Fila in DtServicios.Rows)
            {
                string ID = Convert.ToString(Fila["ID"]);
                string DescService = Convert.ToString(Fila["DESC_ST"]);
                DateTime Salida = Convert.ToDateTime(Fila["SALIDA"]);
                DateTime Llegada = Convert.ToDateTime(Fila["LLEGADA"]);

                try
                {
                    // The duration is arrival minus departure, e.g. Salida 09:00 and Llegada 11:30
                    // give 2 h 30 min; any exception here skips only this row.
                    Appointment apt = schedulerStorage1.CreateAppointment(AppointmentType.Normal, Salida, (Llegada - Salida), DescService);
                    // Storing the row ID on the appointment is what lets the colour handler match
                    // it back to DtServicios.
                    apt.SetId(ID);
                    schedulerStorage1.Appointments.Add(apt);
                }
                catch (Exception)
                {
                    // Han habido algunos casos donde Salida == Llegada, asi que ignoramos la creacion
                }
            }

            schedulerStorage1.EndUpdate();
            schedulerControl1.EndUpdate();
        }
    }
}
