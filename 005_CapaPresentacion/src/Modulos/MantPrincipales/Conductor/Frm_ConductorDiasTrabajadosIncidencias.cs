/*
 * Shows a scheduler timeline with one row per driver, filtered by state, type and, when one is
 * chosen, base, for a period of at most 62 days. Each row carries three kinds of markers: days
 * worked, incidences and holidays, each tagged by a TIPO_APPOINTMENT custom field. LoadDatos
 * drives every reload: CargarConductores fills the scheduler resources, LoadAppointments clears
 * and rebuilds the markers, and FiltrarConductores hides rows that match neither the code box nor
 * the name box. Resources must be loaded first, because the holiday loader and the filter walk
 * them. Double-clicking opens an editor chosen by marker type, then rebuilds the markers; the
 * loaded tables are kept in fields for the mail form.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using System.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorDiasTrabajadosIncidencias : DevExpress.XtraEditors.XtraForm
    {

      
        /// <summary>
        /// When not -1, CargarConductores and BtImprimir_Click restrict their driver query to this
        /// code; -1 means every driver that passes the other filters.
        /// </summary>
        public int CodConductor = -1;
        /// <summary>
        /// Tables from the last load, shared with BtCorreo_Click, which opens the mail form only
        /// once all four are non-null, that is after at least one full load has run.
        /// </summary>
        DataTable ConductoresActivos;
        DataTable DiasTrabajados;
        DataTable Incidencias;
        DataTable Festivos;

        /// <summary>
        /// Comma-separated COLUMN:captionKey pairs; the second list adds the BASE column in front
        /// of the same six pairs.
        /// </summary>
        private string camposExportacion = "";
        private string camposExportacionConBase = "";

        public Frm_ConductorDiasTrabajadosIncidencias()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Restricts the code filter box to numeric input of up to 20 characters.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            GridDiasTrabajados.DoubleClick += GridDiasTrabajados_DoubleClick;
            GridDiasTrabajados.CustomDrawTimeCell += GridDiasTrabajados_CustomDrawTimeCell;
            GridDiasTrabajados.DateNavigationBar.Visible = false;
            // The flyout is off because double-click opens a full editor form for each marker
            // instead.
            GridDiasTrabajados.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
           
                

            Utilidades.AplicarMascaraFecha(TxtPeriodoIni);
            Utilidades.AplicarMascaraFecha(TxtPeriodoFin);

            // Capping the maximized bounds to the working area keeps the maximized form clear of
            // the taskbar.
            this.MaximizedBounds = Screen.GetWorkingArea(this);
            this.WindowState = FormWindowState.Maximized;

            ConsultaModulosAcceso Consulta = new ConsultaModulosAcceso();
            // The base label and combo are shown only to users with base-administration access in
            // the current company; when hidden, the combo still takes part in the queries if it
            // has a selected item.
            labelControl70.Visible = Consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.M_BASE_ADMINISTRACION, Globals.ID_COMPANY);
            CmbBase.Visible = Consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.M_BASE_ADMINISTRACION, Globals.ID_COMPANY);

            Utilidades.CargarComboBase(CmbBase, ImgListBase);
            // Subscribed only after the combo is filled, so any index change made while filling it
            // does not run LoadDatos.
            CmbBase.SelectedIndexChanged += CmbBase_SelectedIndexChanged;
        }

        void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Paints Saturday and Sunday cells with a solid fill and marks them handled, which
        /// replaces the scheduler's default cell drawing for those days; weekday cells keep the
        /// default look.
        /// </summary>
        private void GridDiasTrabajados_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {

            System.Drawing.Drawing2D.HatchBrush Hbrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.ZigZag, Color.LightBlue, Color.Lavender);
            Brush FondoLunes = new SolidBrush(Color.LemonChiffon);
            Brush FondoMartes = new SolidBrush(Color.Pink);

            DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo Info = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo;
            // The rectangle starts one pixel right of the cell and is one pixel narrower, so the
            // fill leaves the cell's left border line visible.
            Rectangle Recta1 = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height);

            if (Info != null)
            {
                if (Info.Interval.Start.DayOfWeek == DayOfWeek.Saturday || Info.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Graphics.FillRectangle(FondoLunes, Recta1);
                    e.Handled = true;
                }
                
            }
        }

        /// <summary>
        /// Sets the export field lists, sizes the form to 90% by 95% of the working area, centres
        /// it, defaults the period to the current calendar month and runs the first load.
        /// </summary>
        private void Frm_ConductorDiasTrabajadosIncidencias_Load(object sender, EventArgs e)
        {
            camposExportacionConBase = "BASE:tBase,COD_CONDUCTOR:tConductor,DESCRIPCION:tDescripcion,FECHA:tFecha,HORA_INI:tHoraIni,FECHA_HASTA:tFechaHasta,HORA_FIN:HoraFin";
            camposExportacion = "COD_CONDUCTOR:tConductor,DESCRIPCION:tDescripcion,FECHA:tFecha,HORA_INI:tHoraIni,FECHA_HASTA:tFechaHasta,HORA_FIN:HoraFin";


            Screen sc = Screen.FromPoint(Location);
            Size = new Size((int)(sc.WorkingArea.Width * 0.9), (int)(sc.WorkingArea.Height * 0.95));
            Location = new Point((sc.WorkingArea.Width - Width) / 2, (sc.WorkingArea.Height - Height) / 2);
            CenterToScreen();


            
            TxtPeriodoIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // For February 2024 this gives 1 February to 29 February, since DaysInMonth returns 29
            // in a leap year.
            TxtPeriodoFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            LoadDatos();
        }

        /// <summary>
        /// Full reload entry point, used by the load event, the show button, the base combo and
        /// both sort check boxes.
        /// </summary>
        void LoadDatos()
        {
            double Dias = (TxtPeriodoFin.DateTime - TxtPeriodoIni.DateTime).TotalDays;
            // TotalDays counts whole days between the two dates. In a non-leap year, 1 January to
            // 4 March is 62 and is loaded, while 1 January to 5 March is 63 and only shows the
            // error.
            if (Dias > 62)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElPeriodoNoPuedeSuperar60Dias", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // Order matters: resources must exist before the holidays are laid out per
                // resource and before the filter walks them.
                CargarConductores();
                LoadAppointments();
                FiltrarConductores();
            }
        }

        void LoadAppointments()
        {
            // Clearing first keeps a reload, such as the one after a double-click, from adding
            // duplicate markers.
            GridDiasTrabajados.Storage.Appointments.Clear();
            CargarDiasTrabajados();
            CargarIncidencias();
            CargarFestivos();
        }

      


        /// <summary>
        /// Queries the drivers, builds a display caption for each and binds them as scheduler
        /// resources; the rest configures the timeline: fixed row height, read-only markers, no
        /// context menu, and column widths sized to fit 31 days.
        /// </summary>
        public void CargarConductores()
        {
            Dictionary<string, object> Campos = new Dictionary<string, object>();
            ConsultaConductor Consulta = new ConsultaConductor();

            if (CodConductor != -1)
                Campos.Add("COD_CONDUCTOR", CodConductor);
            Campos.Add("ESTADO", "A");
            Campos.Add("TIPO", "P");
            Campos.Add("COD_CONDUCTOR_TIPO", 1);

            if (CmbBase.SelectedIndex > -1)
                Campos.Add("BASE", CmbBase.EditValue);

            // ChkCodigo picks the sort column; the two check boxes are kept opposite, so the other
            // one means sort by name.
            if (ChkCodigo.Checked)
                ConductoresActivos = Consulta.ConsultaGrid(Campos, "COD_CONDUCTOR", "ASC", 0, int.MaxValue);
            else
                ConductoresActivos = Consulta.ConsultaGrid(Campos, "NOMBRE", "ASC", 0, int.MaxValue);

            ConductoresActivos.Columns.Add("CONDUCTOR", typeof(string));
            foreach (DataRow Dr in ConductoresActivos.Rows)
            {
                // Builds the resource caption as code, dash and name, e.g. code 12 gives "12 - "
                // followed by the name; a null part becomes an empty string.
                Dr["CONDUCTOR"] = Dr["COD_CONDUCTOR"]?.ToString() + " - " + Dr["NOMBRE"]?.ToString();
            }

            ConductoresActivos.AcceptChanges();

            GridDiasTrabajadorStorage.Resources.DataSource = ConductoresActivos;
            // At most 15 driver rows are shown per page.
            GridDiasTrabajados.Views.TimelineView.ResourcesPerPage = 15;
            GridDiasTrabajados.GroupType = SchedulerGroupType.Resource;

            GridDiasTrabajados.OptionsView.ResourceHeaders.RotateCaption = false;
            // FiltrarConductores uses this 200-pixel header height to size the form.
            GridDiasTrabajados.OptionsView.ResourceHeaders.Height = 200;

            GridDiasTrabajados.CustomDrawResourceHeader += GridDiasTrabajados_CustomDrawResourceHeader;

            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            GridDiasTrabajados.TimelineView.Appearance.Appointment.BackColor = Color.LightSkyBlue;

            GridDiasTrabajados.TimelineView.Scales[0].DisplayFormat = "dd ddd"; //  Encabezado FECHA

            GridDiasTrabajados.TimelineView.CellsAutoHeightOptions.Enabled = true;

            GridDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
            GridDiasTrabajados.PopupMenuShowing += GridDiasTrabajador_PopupMenuShowing;
            GridDiasTrabajados.MouseDown += GridDiasTrabajados_MouseDown;
            GridDiasTrabajados.AppointmentViewInfoCustomizing += GridDiasTrabajados_AppointmentViewInfoCustomizing;

            GridDiasTrabajadorStorage.BeginUpdate();

            // Resource ids come from COD_CONDUCTOR, so every marker's ResourceId must hold the
            // same driver code for it to land on that driver's row.
            GridDiasTrabajadorStorage.Resources.Mappings.Id = "COD_CONDUCTOR";
            GridDiasTrabajadorStorage.Resources.Mappings.Caption = "CONDUCTOR";

            GridDiasTrabajadorStorage.Appointments.Mappings.AppointmentId = "ID";
            GridDiasTrabajadorStorage.Appointments.Mappings.Label = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Description = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Start = "FECHA";
            GridDiasTrabajadorStorage.Appointments.Mappings.AllDay = "ALLDAY";
            GridDiasTrabajadorStorage.Appointments.Mappings.ResourceId = "COD_CONDUCTOR";

            GridDiasTrabajadorStorage.EndUpdate();

            // The width of the first resource header is read from the live view info, and only
            // when there are rows, since an empty table has no header to read.
            int Anchura = (ConductoresActivos.Rows.Count > 0) ? GridDiasTrabajados.TimelineView.ViewInfo.ResourceHeaders[0].Bounds.Width : 0;
            // Splits the remaining client width over 31 day columns with integer division: 1257 px
            // wide with a 200 px header gives (1257 - 200 - 2) / 31 = 34 px per day.
            GridDiasTrabajados.TimelineView.Scales[0].Width = ((this.GridDiasTrabajados.ClientSize.Width - Anchura - 2) / 31);

        }

        /// <summary>
        /// Colours each marker from its COLOR custom field, read as an ARGB integer in text form;
        /// markers without one, such as days worked, fall back to light sky blue. The status strip
        /// is turned off for all markers.
        /// </summary>
        private void GridDiasTrabajados_AppointmentViewInfoCustomizing(object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            object Color = e.ViewInfo.Appointment.CustomFields["COLOR"];
            string value = Convert.ToString(Color);
            if (!string.IsNullOrEmpty(value))
                e.ViewInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Color.ToString()));
            else
                e.ViewInfo.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.None;
        }

        void GridDiasTrabajados_CustomDrawResourceHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            // Left-aligns each driver caption in its row header.
            DevExpress.XtraScheduler.Drawing.ResourceHeader Rc = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.ResourceHeader;
            Rc.Appearance.HeaderCaption.Options.UseTextOptions = true;
            Rc.Appearance.HeaderCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        void GridDiasTrabajador_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // A null menu suppresses the scheduler's context menu entirely.
            e.Menu = null;
        }

        void GridDiasTrabajados_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
            }

        }

        /// <summary>
        /// Opens the editor that matches what was double-clicked, then rebuilds all markers so any
        /// change made in that dialog shows at once; the driver rows are not reloaded.
        /// </summary>
        void GridDiasTrabajados_DoubleClick(object sender, EventArgs e)
        {
            // No selected marker means an empty cell, so a new incidence is opened for the
            // selected driver.
            if (GridDiasTrabajados.SelectedAppointments.Count == 0) //Pulsado en una celda vacia
            {
                DevExpress.XtraScheduler.Resource Re = GridDiasTrabajados.SelectedResource;
                Frm_ConductorIncidencia FCI = new Frm_ConductorIncidencia(Convert.ToInt32(Re.Id));

                TimeInterval Hora = GridDiasTrabajados.SelectedInterval;
                FCI.TxtFechaDesde.DateTime = Hora.Start;
                // The new incidence defaults to the whole clicked day, 00:00:00 to 23:59:59.
                FCI.TxtHoraIni.Time = new DateTime(Hora.Start.Year, Hora.Start.Month, Hora.Start.Day, 0, 0, 0);
                FCI.TxtFechaHasta.DateTime = Hora.Start;
                FCI.TxtHoraFin.Time = new DateTime(Hora.Start.Year, Hora.Start.Month, Hora.Start.Day, 23, 59, 59);
                FCI.ShowDialog();
            }
            else
            {
                Appointment App = GridDiasTrabajados.SelectedAppointments[0];
                // TIPO_APPOINTMENT is set by the three loaders; any other value opens nothing but
                // still triggers the reload below.
                string Tipo = Convert.ToString(App.CustomFields["TIPO_APPOINTMENT"]);
                DateTime Start = App.Start;
                // A local copy that shadows the CodConductor field for this branch only.
                int CodConductor = Convert.ToInt32(GridDiasTrabajados.SelectedAppointments[0].ResourceId);
                
                if (Tipo == "DIAS_TRABAJADOS")
                {
                    Frm_ConductorDiasTrabajados_ListadoServicios FDT = new Frm_ConductorDiasTrabajados_ListadoServicios(CodConductor, Start);
                    FDT.ShowDialog();
                }
                else if (Tipo == "INCIDENCIAS")
                {
                    // COD_CONDUCTOR_INCIDENCIA identifies the incidence record to open.
                    Frm_ConductorIncidencia FCI = new Frm_ConductorIncidencia(Convert.ToInt32(App.ResourceId),Convert.ToInt32(App.CustomFields["COD_CONDUCTOR_INCIDENCIA"]));
                    FCI.ShowDialog();
                }
                else if (Tipo == "FESTIVO")
                {
                    // COD_FESTIVO is the holiday record of this driver, read from the first
                    // matching holiday row in CargarFestivos.
                    Frm_Calendario FC = new Frm_Calendario(Convert.ToInt32(App.ResourceId), Convert.ToInt32(App.CustomFields["COD_FESTIVO"]), "CONDUCTOR_FESTIVO");
                    FC.ShowDialog();
                }
            }

            LoadAppointments();
        }

        /// <summary>
        /// Adds one all-day marker per row returned for the period, with start and end both set to
        /// the row's FECHA, tagged DIAS_TRABAJADOS and placed on the driver given by COD_CONDUCTOR.
        /// </summary>
        void CargarDiasTrabajados()
        {
            Utilidades.MostrarWaitingForm();
            GridDiasTrabajados.BeginUpdate();
            GridDiasTrabajadorStorage.BeginUpdate();

            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Clear();
            // Custom field mappings are registered so markers created in code can carry COLOR,
            // TIPO_APPOINTMENT and the two record codes that the draw and double-click handlers
            // read back.
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR", "NamePlaceHolder"));
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TIPO_APPOINTMENT", "NamePlaceHolder"));
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_CONDUCTOR_INCIDENCIA", "NamePlaceHolder"));
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_FESTIVO", "NamePlaceHolder"));

            if (ConductoresActivos != null)
            {
                // Starts the timeline at the first day of the chosen period.
                GridDiasTrabajados.Start = TxtPeriodoIni.DateTime;

                DataTable Dt;

                // Markers are created and added in code below, so the storage is not bound to a
                // data source.
                GridDiasTrabajadorStorage.Appointments.DataSource = null;

                ConsultaVServUnificada Consulta = new ConsultaVServUnificada();


                DataTable Table = new DataTable();
                Table.Columns.Add("ID", typeof(string));
                Table.Columns.Add("LABEL", typeof(string));
                Table.Columns.Add("FECHA", typeof(DateTime));
                Table.Columns.Add("ALLDAY", typeof(bool));
                Table.Columns.Add("COD_CONDUCTOR", typeof(int));

                GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Clear();
                GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR", "NamePlaceHolder"));
                GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TIPO_APPOINTMENT", "NamePlaceHolder"));
                GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_CONDUCTOR_INCIDENCIA", "NamePlaceHolder"));
                GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_FESTIVO", "NamePlaceHolder"));

                GridDiasTrabajadorStorage.EndUpdate();

                // The query receives the period start and end; each returned row must carry FECHA
                // and COD_CONDUCTOR.
                Dt = Consulta.ConductoresDiasTrabajadosMes(TxtPeriodoIni.DateTime, TxtPeriodoFin.DateTime);
                DiasTrabajados = Dt;
                for (int i = 0, j = Dt.Rows.Count; i < j; i++)
                {
                    Appointment Appointment = GridDiasTrabajados.Storage.CreateAppointment(AppointmentType.Normal);
                    Appointment.Start = Convert.ToDateTime(Dt.Rows[i]["FECHA"]);
                    Appointment.End = Convert.ToDateTime(Dt.Rows[i]["FECHA"]);
                    Appointment.AllDay = true;
                    Appointment.ResourceId = Convert.ToInt32(Dt.Rows[i]["COD_CONDUCTOR"]);
                    Appointment.CustomFields["TIPO_APPOINTMENT"] = "DIAS_TRABAJADOS";
                    GridDiasTrabajados.Storage.Appointments.Add(Appointment);
                }
            }

            GridDiasTrabajadorStorage.EndUpdate();
            GridDiasTrabajados.EndUpdate();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Loads incidences and turns each one into a coloured marker spanning its dates. It
        /// returns without loading anything if either period box is empty.
        /// </summary>
        void CargarIncidencias()
        {
            if (TxtPeriodoIni.Text.Length == 0 || TxtPeriodoFin.Text.Length == 0)
                return;


            Utilidades.MostrarWaitingForm();
            GridDiasTrabajados.BeginUpdate();
            GridDiasTrabajadorStorage.Appointments.BeginUpdate();

            DateTime DisplayingFrom = TxtPeriodoIni.DateTime;
            // The end is pushed to 23:59:59 so incidences dated on the last day are included.
            DateTime DisplayingTo = new DateTime(TxtPeriodoFin.DateTime.Year, TxtPeriodoFin.DateTime.Month, TxtPeriodoFin.DateTime.Day, 23, 59, 59);


            // Widens the query start by 60 days, so an incidence that began up to 60 days before
            // the period and runs into it is also fetched.
            DisplayingFrom = DisplayingFrom.AddDays(-60);

            ConsultaConductorIncidencia Consulta = new ConsultaConductorIncidencia();
            DataTable Dt = Consulta.ObtenerIncidenciasEnUnPeriodo(DisplayingFrom, DisplayingTo, new Dictionary<string, object>());
            Incidencias = Dt;

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                DataRow Dr = Dt.Rows[i];
                Appointment Appointment = GridDiasTrabajadorStorage.CreateAppointment(AppointmentType.Normal);
                Appointment.Start = Convert.ToDateTime(Dr["FECHA"]);

                // A missing FECHA_HASTA is treated as a one-day incidence on FECHA.
                if (Dr["FECHA_HASTA"] == DBNull.Value)
                    Appointment.End = Appointment.Start;
                else
                    Appointment.End = Convert.ToDateTime(Dr["FECHA_HASTA"]);

                bool EsTodoElDia = false;
                // Equal start and end become a full day: 5 March to 5 March, or a null end, gives
                // an all-day marker from 5 March to 6 March.
                if (Appointment.Start == Appointment.End)
                {
                    Appointment.End = Appointment.Start.AddDays(1);
                    Appointment.AllDay = true;
                    EsTodoElDia = true;
                }

                // Multi-day ranges get one extra day so the last day is drawn as covered: 5 March
                // to 7 March spans 2 days and ends on 8 March. A same-day span such as 08:00 to
                // 17:00 has 0 whole days and is left as is.
                if (Appointment.End.Subtract(Appointment.Start).Days >= 1 && !EsTodoElDia)
                {
                    Appointment.End = Appointment.End.AddDays(1);
                }

                Appointment.Subject = Convert.ToString(Dr["DESCRIPCION"]);

                Appointment.Description = Convert.ToString(Dr["OBSERVACIONES"]);

                // The raw COD_CONDUCTOR value is used as the resource id here, unlike the integer
                // conversion used for days worked.
                Appointment.ResourceId = Dr["COD_CONDUCTOR"];
                Appointment.CustomFields.BeginUpdate();
                // COLOR is stored as text and parsed back to an ARGB integer when the marker is
                // drawn.
                Appointment.CustomFields["COLOR"] = Convert.ToString(Dr["COLOR"]);
                Appointment.CustomFields["TIPO_APPOINTMENT"] = "INCIDENCIAS";
                Appointment.CustomFields["COD_CONDUCTOR_INCIDENCIA"] = Dr["COD_CONDUCTOR_INCIDENCIA"];
                Appointment.CustomFields.EndUpdate();
                GridDiasTrabajadorStorage.Appointments.Add(Appointment);
            }

            GridDiasTrabajadorStorage.Appointments.EndUpdate();
            GridDiasTrabajados.EndUpdate();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Adds an all-day holiday marker for each day flagged with "F" in the driver's holiday row
        /// for the month of the period start. It returns if either period box is empty.
        /// </summary>
        void CargarFestivos()
        {
            if (TxtPeriodoIni.Text.Length == 0) return;
            if (TxtPeriodoFin.Text.Length == 0) return;

            int Year = TxtPeriodoIni.DateTime.Year;
            // Only the start date's year and month are read, so holidays are drawn for that month
            // alone, even when the period reaches into the next one.
            int Mes = TxtPeriodoIni.DateTime.Month;


            ConsultaConductorFestivo Consulta = new ConsultaConductorFestivo();
            DataTable Dt = Consulta.ConsultaGrid(Year);
            Festivos = Dt;
            string NombreColumnaMes = "";
            // Each MESn column holds one character per day of that month, month 1 to 12.
            switch (Mes)
            {
                case 1: NombreColumnaMes = "MES1"; break;
                case 2: NombreColumnaMes = "MES2"; break;
                case 3: NombreColumnaMes = "MES3"; break;
                case 4: NombreColumnaMes = "MES4"; break;
                case 5: NombreColumnaMes = "MES5"; break;
                case 6: NombreColumnaMes = "MES6"; break;
                case 7: NombreColumnaMes = "MES7"; break;
                case 8: NombreColumnaMes = "MES8"; break;
                case 9: NombreColumnaMes = "MES9"; break;
                case 10: NombreColumnaMes = "MES10"; break;
                case 11: NombreColumnaMes = "MES11"; break;
                case 12: NombreColumnaMes = "MES12"; break;
            }

            GridDiasTrabajadorStorage.BeginUpdate();
            GridDiasTrabajados.BeginUpdate();
            for (int i = 0; i < GridDiasTrabajadorStorage.Resources.Count; i++)
            {
                DevExpress.XtraScheduler.Resource resource = GridDiasTrabajadorStorage.Resources[i];
                // The driver code is compared as quoted text, and only Filas[0], the first
                // matching row, is read.
                DataRow[] Filas = Dt.Select("COD_CONDUCTOR = '" + resource.Id?.ToString() + "'");
                if (Filas.Length > 0)
                {
                    for (int day = 1; day <= DateTime.DaysInMonth(Year, Mes); day++)
                    {
                        string ValorConFestivos = Filas[0][NombreColumnaMes].ToString();
                        // Day d is the character at index d - 1: an "F" at index 18 of the March
                        // column gives a marker from 19 March to 20 March.
                        string Festivo = ValorConFestivos.Substring(day - 1, 1);

                        if (Festivo == "F")
                        {

                            Appointment Appointment = GridDiasTrabajadorStorage.CreateAppointment(AppointmentType.Normal);
                            Appointment.Start = new DateTime(Year, Mes, day);
                            Appointment.End = Appointment.Start.AddDays(1);
                            Appointment.AllDay = true;

                            Appointment.Subject = Utilidades.Traducir("tFestivo");
                            Appointment.ResourceId = resource.Id;
                            Appointment.CustomFields.BeginUpdate();
                            // Holidays use a fixed colour stored as its ARGB integer, which the
                            // customizing handler reads back.
                            Appointment.CustomFields["COLOR"] = Color.FromArgb(255, 128, 128).ToArgb();
                            Appointment.CustomFields["TIPO_APPOINTMENT"] = "FESTIVO";
                            Appointment.CustomFields["COD_FESTIVO"] = Convert.ToInt32(Filas[0]["COD_FESTIVO"]);
                            Appointment.CustomFields.EndUpdate();
                            GridDiasTrabajadorStorage.Appointments.Add(Appointment);
                        }
                    }
                }
            }
            GridDiasTrabajadorStorage.EndUpdate();
            GridDiasTrabajados.EndUpdate();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void TxtCodigo_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarConductores();
        }

        private void TxtNombre_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarConductores();
        }

        /// <summary>
        /// Fills both filter boxes from the driver record; their change handlers then run
        /// FiltrarConductores, so only that driver's row stays visible.
        /// </summary>
        public void SetConductor(int CodConductor)
        {
            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(CodConductor);
            TxtCodigo.Text = Conductor.COD_CONDUCTOR.ToString();
            TxtNombre.Text = Conductor.NOMBRE;

        }

        /// <summary>
        /// Shows or hides each resource row against the filter boxes and then fits the form height
        /// to the number of rows shown.
        /// </summary>
        void FiltrarConductores()
        {

            GridDiasTrabajados.BeginUpdate();
            GridDiasTrabajados.Storage.Resources.BeginUpdate();
            int ConductoresMostrados = 0;
            for (int i = 0; i < GridDiasTrabajados.Storage.Resources.Count; i++)
            {

                DevExpress.XtraScheduler.Resource Cond = GridDiasTrabajados.Storage.Resources[i];
                int Codigo = Convert.ToInt32(Cond.Id);
                string Nombre = Convert.ToString(Cond.Caption);

                // Both boxes empty shows every row. Otherwise the name box is tried first as a
                // case-insensitive substring of the caption, which also contains the code, and
                // then the code box as an exact match; either match is enough.
                if (TxtCodigo.Text.Length == 0 && TxtNombre.Text.Length == 0)
                {
                    ConductoresMostrados++;
                    Cond.Visible = true;
                }
                else if (TxtNombre.Text.Length > 0 && Nombre.ToLower().Contains(TxtNombre.Text.ToLower()))
                {
                    ConductoresMostrados++;
                    Cond.Visible = true;
                }
                else if (TxtCodigo.Text.Length > 0 && Codigo.ToString() == TxtCodigo.Text)
                {
                    ConductoresMostrados++;
                    Cond.Visible = true;
                }
                else
                    Cond.Visible = false;
            }
            GridDiasTrabajados.Storage.Resources.EndUpdate();
            GridDiasTrabajados.EndUpdate();

            // Each shown row adds half the 200-pixel header height: 3 rows give 140 + 3 * 100 =
            // 440 pixels.
            int Alto = 140 + ((ConductoresMostrados) * (GridDiasTrabajados.OptionsView.ResourceHeaders.Height / 2));
            Size = new Size(Size.Width, Alto);
        }

        private void Frm_ConductorDiasTrabajadosIncidencias_Shown(object sender, EventArgs e)
        {
            Screen sc = Screen.FromControl(this);
            // Once the form is on screen, its size is capped to the working area of the monitor it
            // is on.
            this.MaximumSize = sc.WorkingArea.Size;
        }

        private void BtCorreo_Click(object sender, EventArgs e)
        {
            // The mail form gets the same tables and period currently shown on screen.
            if (ConductoresActivos != null && DiasTrabajados != null && Incidencias != null && Festivos != null)
            {
                Frm_ConductorDiasTrabajadosIncidencias_Enviar Frm = new Frm_ConductorDiasTrabajadosIncidencias_Enviar(ConductoresActivos,DiasTrabajados,Incidencias,Festivos, TxtPeriodoIni.DateTime, TxtPeriodoFin.DateTime);
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a printed monthly report with its own queries, independent of the tables on
        /// screen: drivers filtered like the screen plus the code and name boxes, then incidences
        /// and holidays for a month chosen by the user.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Impresion Impresion = new Impresion();

            Dictionary<string, object> Campos = new Dictionary<string, object>();
            ConsultaConductor Consulta = new ConsultaConductor();

            if (CodConductor != -1)
                Campos.Add("COD_CONDUCTOR", CodConductor);
            Campos.Add("ESTADO", "A");
            Campos.Add("TIPO", "P");
            Campos.Add("COD_CONDUCTOR_TIPO", 1);

            if (CmbBase.SelectedIndex > -1)
                Campos.Add("BASE", CmbBase.EditValue);

            // A code fixed by CodConductor wins over the code box, since the dictionary key can
            // only be added once.
            if (TxtCodigo.Text.Length > 0 && !Campos.ContainsKey("COD_CONDUCTOR"))
                Campos.Add("COD_CONDUCTOR", TxtCodigo.Text);

            if (TxtNombre.Text.Length > 0)
                Campos.Add("NOMBRE", TxtNombre.Text);
           
            DataTable Dt = new DataTable();
            // Sorting by code calls the query without an explicit order, while sorting by name
            // asks for NOMBRE ascending.
            if (ChkCodigo.Checked)
                Dt = Consulta.ConsultaGrid(Campos);
            else
                Dt = Consulta.ConsultaGrid(Campos, "NOMBRE", "ASC", 0, int.MaxValue);

            string Titulo = (ChkCodigo.Checked) ? "CONDUCTOR" : "CONDUCTOR_POR_NOMBRE";

            // The picker is seeded with the year of the period start and the month of the period
            // end; cancelling it ends the method without printing.
            Frm_SeleccionarAnoMes FrmS = new Frm_SeleccionarAnoMes(TxtPeriodoIni.DateTime.Year, TxtPeriodoFin.DateTime.Month);
            FrmS.ShowDialog();
            if (!FrmS.FechaSeleccionada)
                return;

            DateTime Desde = new DateTime(FrmS.Ano, FrmS.Mes,1);
            // The report always covers one whole calendar month: year 2024, month 2 gives 1
            // February to 29 February.
            DateTime Hasta = new DateTime(Desde.Year, Desde.Month, DateTime.DaysInMonth(Desde.Year, Desde.Month));
            ConsultaConductorIncidencia ConsultaCo = new ConsultaConductorIncidencia();
            DataTable DtIncidencias = ConsultaCo.ObtenerIncidenciasEnUnPeriodo(Desde, Hasta, new Dictionary<string, object>());


            ConsultaConductorFestivo ConsultaF = new ConsultaConductorFestivo();
            // Holidays are fetched for the whole year; the report is given the year and month to
            // pick from them.
            DataTable DtFestivos = ConsultaF.ConsultaGrid(Desde.Year);

            string Filtros = string.Format("{0}: {1} - {2}", Utilidades.Traducir("tPeriodo"), Utilidades.FechaToString(Desde), Utilidades.FechaToString(Hasta));


            string Fichero = Impresion.DiasTrabajadosConductor(Titulo, Desde.Year, Hasta.Month, Dt, DtIncidencias, DtFestivos,  Filtros);
            Frm_Report FrmR = new Frm_Report(Fichero);
            FrmR.ShowDialog();

        }

        private void ChkCodigo_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two sort boxes opposite. The other box's handler then runs and stops
            // there, because the value it assigns back is the one already set.
            chkNombre.Checked = !ChkCodigo.Checked;
            LoadDatos();
        }

        private void chkNombre_CheckedChanged(object sender, EventArgs e)
        {
            ChkCodigo.Checked = !chkNombre.Checked;
            LoadDatos();
        }

        /// <summary>
        /// Sorts the resource rows in place by code or by name, following the check box, using the
        /// ResourceCompareCodigoNombre comparer.
        /// </summary>
        void OrdenarConductores()
        {
            string Campo = string.Empty;
            if (ChkCodigo.Checked)
                Campo = "CODIGO";
            else
                Campo = "NOMBRE";

            GridDiasTrabajadorStorage.Resources.Items.Sort(new ResourceCompareCodigoNombre(Campo));
            try
            {
                // Moving the first visible row forward and back leaves it where it was while
                // making the view lay out the new order; any exception from the move is ignored.
                GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex++;
                GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex--;
            }
            catch (Exception)
            {

            }
        }

    }
}
