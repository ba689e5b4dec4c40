/*
 * Shows one driver's services on a timeline, from the day before DiaDietario through the end of
 * DiaDietario, and summarises the rest gap between the two days. The constructor only stores the
 * day, an hour count, the driver code and the name. All loading runs once the form is shown. It
 * configures the scheduler, adds the driver as the only resource, loads the services as
 * appointments, and then reuses the same DataTable to fill the summary labels. The resource is
 * created under CodConductor, and that is the id every appointment's ResourceId points to.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Data;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada : XtraForm
    {
        /// <summary>
        /// Set only by the constructor and read by the loading methods that start from the Shown
        /// event.
        /// </summary>
        DateTime DiaDietario;
        int NumHoras;
        int CodConductor;
        string Nombre;

        public Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada(DateTime DiaDietario, int NumHoras, int CodConductor, string Nombre)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it works on the controls that the designer
            // code creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;
            this.NumHoras = NumHoras;
            this.CodConductor = CodConductor;
            this.Nombre = Nombre;
        }

        /// <summary>
        /// Loading waits until the form is shown, so CalcularAnchoDeLaEscala reads the scheduler's
        /// ClientSize from the docked control as laid out on screen.
        /// </summary>
        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoHorasEntreJornada_Shown(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Configuration comes first because it rebuilds the timeline scales, and appointments and
        /// labels depend on the resource and data loaded next.
        /// </summary>
        private void LoadDatos()
        {
            ConfiguracionScheduler();

            CargarResources();
            CargarAppointments();
        }

        private void ConfiguracionScheduler()
        {
            // BeginInit and EndInit group all these property changes so the control applies them
            // together.
            SchedulerHorasEntreJornada.BeginInit();
            CalcularAnchoDeLaEscala();
            SchedulerHorasEntreJornada.DateNavigationBar.Visible = false;
            SchedulerHorasEntreJornada.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            SchedulerHorasEntreJornada.Views.TimelineView.ResourcesPerPage = 1;
            SchedulerHorasEntreJornada.GroupType = SchedulerGroupType.Resource;
            SchedulerHorasEntreJornada.OptionsView.ResourceHeaders.RotateCaption = false;
            SchedulerHorasEntreJornada.OptionsView.ResourceHeaders.Height = 200;
            SchedulerHorasEntreJornada.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 50;
            SchedulerHorasEntreJornada.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
            SchedulerHorasEntreJornada.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerHorasEntreJornada.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerHorasEntreJornada.OptionsView.NavigationButtons.Visibility = NavigationButtonVisibility.Never;
            SchedulerHorasEntreJornada.TimelineView.Appearance.Appointment.BackColor = System.Drawing.Color.LightSkyBlue;
            // Scales[0] is the hour scale just added by CalcularAnchoDeLaEscala, so that call must
            // stay before this line.
            SchedulerHorasEntreJornada.TimelineView.Scales[0].DisplayFormat = "HH:mm";

            SchedulerHorasEntreJornada.TimelineView.CellsAutoHeightOptions.Enabled = true;

            SchedulerHorasEntreJornada.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            SchedulerHorasEntreJornada.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            SchedulerHorasEntreJornada.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            // Start is cut to midnight of the previous day. For DiaDietario on the 10th, the view
            // opens at 9th 00:00 and may scroll no later than 10th 23:59:59.
            DateTime diaPreviousDate = DiaDietario.AddDays(-1);
            var Start = new DateTime(diaPreviousDate.Year, diaPreviousDate.Month, diaPreviousDate.Day, 0, 0, 0);

            SchedulerHorasEntreJornada.Start = Start;
            SchedulerHorasEntreJornada.LimitInterval.Start = diaPreviousDate;
            SchedulerHorasEntreJornada.LimitInterval.End = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, 23, 59, 59);

            SchedulerHorasEntreJornada.AppointmentViewInfoCustomizing += SchedulerHorasEntreJornada_AppointmentViewInfoCustomizing;
            SchedulerHorasEntreJornada.TimelineView.DateTimeScrollbarVisible = true;

            SchedulerHorasEntreJornada.ResourceNavigator.Visibility = ResourceNavigatorVisibility.Always;
            SchedulerHorasEntreJornada.TimelineView.WorkTime = TimeOfDayInterval.Empty;

            SchedulerHorasEntreJornada.EndInit();

        }

        /// <summary>
        /// Hides the status strip on every appointment as it is drawn.
        /// </summary>
        private void SchedulerHorasEntreJornada_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        /// <summary>
        /// Each hour cell gets an equal share of the width left after 200 px for the resource
        /// header (the height set in ConfiguracionScheduler) and 2 px of border, spread over
        /// NumHoras + 4 hours. For example, with 1316 px and NumHoras = 20, integer division gives
        /// (1316 - 202) / 24 = 46 px. A NumHoras of -4 would divide by zero.
        /// </summary>
        private void CalcularAnchoDeLaEscala()
        {
            TimeScaleFixedInterval TimeScaleHourInterval = new TimeScaleHour();

            TimeScaleHourInterval.Width = (SchedulerHorasEntreJornada.ClientSize.Width - 200 - 2) / (NumHoras + 4);

            try
            {
                SchedulerHorasEntreJornada.TimelineView.Scales.BeginUpdate();
                // Clearing removes the disabled hour scale from the designer, so only this hour
                // scale remains.
                SchedulerHorasEntreJornada.TimelineView.Scales.Clear();
                SchedulerHorasEntreJornada.TimelineView.Scales.Add(TimeScaleHourInterval);
                SchedulerHorasEntreJornada.TimelineView.Scales[0].Enabled = true;
            }
            finally
            {
                SchedulerHorasEntreJornada.TimelineView.Scales.EndUpdate();
            }
        }

        /// <summary>
        /// Adds a single resource, whose id is the driver code and whose caption is the name. With
        /// ResourcesPerPage set to 1, this is the only row on the timeline.
        /// </summary>
        private void CargarResources()
        {
            SchedulerHorasEntreJornada.DataStorage.BeginUpdate();

            Resource resource = SchedulerHorasEntreJornada.DataStorage.CreateResource(CodConductor);
            resource.Caption = Nombre;
            SchedulerHorasEntreJornada.DataStorage.Resources.Add(resource);

            SchedulerHorasEntreJornada.DataStorage.EndUpdate();
        }

        /// <summary>
        /// Queries every service of the driver from the previous day to DiaDietario and adds one
        /// appointment per row. Date and time come in separate columns and are combined for Start
        /// and End. The same table is then handed on for the summary labels.
        /// </summary>
        private void CargarAppointments()
        {
            SchedulerHorasEntreJornada.DataStorage.BeginUpdate();

            ConsultaVServUnificada ConsultaVServUnificada = new ConsultaVServUnificada();

            DataTable dtServicios = ConsultaVServUnificada.ConsultaTodosLosServiciosDelPeriodo(DiaDietario.AddDays(-1), DiaDietario, CodConductor);

            // i holds the row count once and d walks the rows from 0 up to it.
            for (int i = dtServicios.Rows.Count, d = 0; d < i; d++)
            {
                Appointment apt = SchedulerHorasEntreJornada.DataStorage.CreateAppointment(AppointmentType.Normal);

                DateTime FechaSalida = Convert.ToDateTime(dtServicios.Rows[d]["FECHA_SALIDA"]);
                DateTime HoraSalida = Convert.ToDateTime(dtServicios.Rows[d]["HORA_SALIDA"]);
                DateTime FechaLlegada = Convert.ToDateTime(dtServicios.Rows[d]["FECHA_LLEGADA"]);
                DateTime HoraLlegada = Convert.ToDateTime(dtServicios.Rows[d]["HORA_LLEGADA"]);

                // The id joins TIPO and COD_SERV with a hyphen, for example "A-123".
                apt.SetId(String.Format("{0}-{1}", dtServicios.Rows[d]["TIPO"], dtServicios.Rows[d]["COD_SERV"]));
                apt.Start = Utilidades.JuntarDateAndTime(FechaSalida, HoraSalida);
                apt.End = Utilidades.JuntarDateAndTime(FechaLlegada, HoraLlegada);
                apt.AllDay = false;
                apt.ResourceId = CodConductor;
                apt.Subject = Convert.ToString(dtServicios.Rows[d]["DESCRIPCION"]);

                SchedulerHorasEntreJornada.DataStorage.Appointments.Add(apt);
            }

            SchedulerHorasEntreJornada.DataStorage.EndUpdate();

            CargarInfoUltimoYPrimerServicio(dtServicios);
        }

        /// <summary>
        /// Adds combined date-time columns to the table it receives. Calling it twice on the same
        /// table would fail, because DataTable rejects a duplicate column name.
        /// </summary>
        private void CargarInfoUltimoYPrimerServicio(DataTable dtServicios)
        {
            dtServicios.Columns.Add("FECHA_HORA_SALIDA", typeof(DateTime));
            dtServicios.Columns.Add("FECHA_HORA_LLEGADA", typeof(DateTime));

            foreach (DataRow dr in dtServicios.Rows)
            {
                dr["FECHA_HORA_SALIDA"] = Utilidades.JuntarDateAndTime(Convert.ToDateTime(dr["FECHA_SALIDA"]), Convert.ToDateTime(dr["HORA_SALIDA"]));
                dr["FECHA_HORA_LLEGADA"] = Utilidades.JuntarDateAndTime(Convert.ToDateTime(dr["FECHA_LLEGADA"]), Convert.ToDateTime(dr["HORA_LLEGADA"]));
            }

            dtServicios.AcceptChanges();

            // Only rows whose FECHA_SALIDA equals the given day are kept. Sorting the previous day
            // descending and DiaDietario ascending by combined departure puts the last and the
            // first service of each day at index 0. If either day has no service, [0] throws
            // IndexOutOfRangeException.
            DataRow[] rowsUltimoSer = dtServicios.Select($"FECHA_SALIDA = '{DiaDietario.AddDays(-1)}'", "FECHA_HORA_SALIDA DESC");
            DataRow[] rowsPrimerSer = dtServicios.Select($"FECHA_SALIDA = '{DiaDietario}'", "FECHA_HORA_SALIDA ASC");


            LblFechaUltimoServicio.Text = Utilidades.FechaToString(DiaDietario.AddDays(-1));
            LblUltimoCliente.Text = Convert.ToString(rowsUltimoSer[0]["NOMBRE_CLIENTE"]);
            LblUltimoServicio.Text = Convert.ToString(rowsUltimoSer[0]["DESCRIPCION"]);
            LblUltimoHoraSalida.Text = Utilidades.HoraToString(Convert.ToDateTime(rowsUltimoSer[0]["FECHA_HORA_SALIDA"]));
            LblUltimoHoraLlegada.Text = Utilidades.HoraToString(Convert.ToDateTime(rowsUltimoSer[0]["FECHA_HORA_LLEGADA"]));

            LblFechaPrimerServicio.Text = Utilidades.FechaToString(DiaDietario);
            LblPrimerCliente.Text = Convert.ToString(rowsPrimerSer[0]["NOMBRE_CLIENTE"]);
            LblPrimerServicio.Text = Convert.ToString(rowsPrimerSer[0]["DESCRIPCION"]);
            LblPrimerHoraSalida.Text = Utilidades.HoraToString(Convert.ToDateTime(rowsPrimerSer[0]["FECHA_HORA_SALIDA"]));
            LblPrimerHoraLlegada.Text = Utilidades.HoraToString(Convert.ToDateTime(rowsPrimerSer[0]["FECHA_HORA_LLEGADA"]));

            DateTime HoraSalidaPrimerServicio = Convert.ToDateTime(rowsPrimerSer[0]["FECHA_HORA_SALIDA"]);
            DateTime HoraLlegadaUltimoServicio = Convert.ToDateTime(rowsUltimoSer[0]["FECHA_HORA_LLEGADA"]);

            // The gap runs from the previous day's last arrival to DiaDietario's first departure.
            // Arriving at 9th 22:30 and leaving at 10th 06:00 gives 7.5 hours, which is passed as
            // TotalHours to HoraDecimalToHHMM. Overlapping services give a negative value.
            TimeSpan HorasEntreJornada = HoraSalidaPrimerServicio - HoraLlegadaUltimoServicio;

            LblHorasEntreJornada.Text = Utilidades.HoraDecimalToHHMM((HoraSalidaPrimerServicio - HoraLlegadaUltimoServicio).TotalHours);

        }

    }
}
