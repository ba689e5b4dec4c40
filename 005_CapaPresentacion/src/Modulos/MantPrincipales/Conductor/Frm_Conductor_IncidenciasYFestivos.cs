/*
 * Shows a timeline for one chosen month and year, with one row per driver or staff member and a
 * block for each incident and holiday. Load fills the year and month combos, then calls
 * CargarConductores before CargarIncidenciasYFestivos, and the show button repeats that pair. The
 * order matters because holidays are created by walking the resources that CargarConductores has
 * just bound. Both loaders work on GridDiasTrabajadorStorage: the first rebinds its resources and
 * mappings, the second clears and refills its appointments. Each appointment carries an ARGB value
 * in a "COLOR" custom field, which AppointmentViewInfoCustomizing reads back to paint it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Capa_Negocio;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_IncidenciasYFestivos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Drivers table from the last CargarConductores call. It is bound as the storage's
        /// resource source and gets an extra CODIGO_NOMBRE column that is used for the row
        /// captions.
        /// </summary>
        DataTable ConductoresActivos;
        /// <summary>
        /// When true, the resource query filters by ES_PERSONAL instead of COD_CONDUCTOR_TIPO = 1.
        /// It is read only in CargarConductores, so it takes effect on load or on the next press of
        /// the show button.
        /// </summary>
        public bool MostrarPersonal = false;
        

        public Frm_Conductor_IncidenciasYFestivos()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls and their "t..." texts and tags
            // already exist.
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            // Header alignment, popup menu suppression, wheel scrolling and appointment colouring
            // are wired here in code, not in the designer.
            GridDiasTrabajados.CustomDrawResourceHeader += GridDiasTrabajados_CustomDrawResourceHeader;
            GridDiasTrabajados.PopupMenuShowing += GridDiasTrabajador_PopupMenuShowing;

            GridDiasTrabajados.MouseDown += GridDiasTrabajados_MouseDown;
            GridDiasTrabajados.MouseWheel += GridDiasTrabajados_MouseWheel;
            GridDiasTrabajados.AppointmentViewInfoCustomizing += GridDiasTrabajados_AppointmentViewInfoCustomizing;

            // With the date navigation bar hidden, the visible period is changed only through the
            // month and year combos.
            GridDiasTrabajados.DateNavigationBar.Visible = false;
            GridDiasTrabajados.OptionsCustomization.AllowDisplayAppointmentFlyout = false;

            // Screen.GetWorkingArea excludes the taskbar, so the maximized form fits the usable
            // area of its screen.
            this.MaximizedBounds = Screen.GetWorkingArea(this);
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = true;
        }

        private void Frm_Conductor_IncidenciasYFestivos_Load(object sender, EventArgs e)
        {
            // The year combo holds the current year and the five before it; for example, in 2024
            // it lists 2019 to 2024. Each item uses the year text as both caption and value.
            int AnoActual = DateTime.Now.Year;
            int MesActual = DateTime.Now.Month;

            int Ano = AnoActual - 5;
            while (Ano <= AnoActual)
            {
                Utiles.Utilidades.AnadirItemCombo(CmbAno, Ano.ToString(), Ano.ToString());
                Ano += 1;
            }

            // Month names are translated, and each item's value is the 1-based month number as
            // text. Later code turns it back with Convert.ToInt32(CmbMes.EditValue).
            string[] Mes = new string[12];
            Mes[0] = Utiles.Utilidades.Traducir("tEnero");
            Mes[1] = Utiles.Utilidades.Traducir("tFebrero");
            Mes[2] = Utiles.Utilidades.Traducir("tMarzo");
            Mes[3] = Utiles.Utilidades.Traducir("tAbril");
            Mes[4] = Utiles.Utilidades.Traducir("tMayo");
            Mes[5] = Utiles.Utilidades.Traducir("tJunio");
            Mes[6] = Utiles.Utilidades.Traducir("tJulio");
            Mes[7] = Utiles.Utilidades.Traducir("tAgosto");
            Mes[8] = Utiles.Utilidades.Traducir("tSeptiembre");
            Mes[9] = Utiles.Utilidades.Traducir("tOctubre");
            Mes[10] = Utiles.Utilidades.Traducir("tNoviembre");
            Mes[11] = Utiles.Utilidades.Traducir("tDiciembre");

            for (int i = 0; i < 12; i++)
            {
                Utiles.Utilidades.AnadirItemCombo(CmbMes, Mes[i], Convert.ToString(i + 1));
            }

            // Both combos must hold a value before CargarConductores, which builds dates straight
            // from their EditValue.
            Utiles.Utilidades.SeleccionarItemCombo(CmbMes, Convert.ToString(MesActual));
            Utiles.Utilidades.SeleccionarItemCombo(CmbAno, Convert.ToString(AnoActual));

            CargarConductores();

            CargarIncidenciasYFestivos();
        }

        

        private void CargarConductores()
        {
            // Existing rows are dropped first so that a new month or filter does not keep the
            // previous driver list.
            this.GridDiasTrabajadorStorage.Resources.Clear();

            // These dates bound the selected month; for example, February 2024 gives 1 Feb to 29
            // Feb. They are used only for LimitInterval below.
            DateTime FechaIni = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
            DateTime FechaFin = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), DateTime.DaysInMonth(FechaIni.Year, FechaIni.Month));

            var Criterios = new Dictionary<string, object>();
            var ConsultaConductor = new Capa_Negocio.ConsultaConductor();
            // Fixed criteria passed to the business layer, plus one of the two filters chosen by
            // MostrarPersonal.
            Criterios.Add("ESTADO", "A");
            Criterios.Add("TIPO", "P");
            if(MostrarPersonal)
            {
                Criterios.Add("ES_PERSONAL", true);
            }
            else
            {
                Criterios.Add("COD_CONDUCTOR_TIPO", 1);
            }

            // Rows come back sorted by NOMBRE ascending, starting at offset 0, with int.MaxValue
            // as the row count.
            this.ConductoresActivos = ConsultaConductor.ConsultaGrid(Criterios, "NOMBRE", "ASC", 0, int.MaxValue);
            // The caption column is built per row as code, dash, name; for example, COD_CONDUCTOR
            // 12 gives "12 - " followed by the name. The ?. guards only a null reference, not
            // DBNull.
            this.ConductoresActivos.Columns.Add("CODIGO_NOMBRE", typeof(string));
            for (int i = 0; i < ConductoresActivos.Rows.Count; i++)
            {
                this.ConductoresActivos.Rows[i]["CODIGO_NOMBRE"] = ConductoresActivos.Rows[i]["COD_CONDUCTOR"]?.ToString() + " - " + ConductoresActivos.Rows[i]["NOMBRE"]?.ToString(); 
            }
                
            //Configuración del Control
            this.GridDiasTrabajados.Start = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
            // Grouping by resource gives one timeline row per driver, 15 rows per page. The wheel
            // handler scrolls these pages.
            this.GridDiasTrabajadorStorage.Resources.DataSource = this.ConductoresActivos;
            this.GridDiasTrabajados.Views.TimelineView.ResourcesPerPage = 15;
            this.GridDiasTrabajados.GroupType = SchedulerGroupType.Resource;

            this.GridDiasTrabajados.OptionsView.ResourceHeaders.RotateCaption = false;
            this.GridDiasTrabajados.OptionsView.ResourceHeaders.Height = 200;
            this.GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            this.GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            this.GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;

            this.GridDiasTrabajados.TimelineView.Appearance.Appointment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GridDiasTrabajados.TimelineView.Scales[0].DisplayFormat = "dd";

            this.GridDiasTrabajados.Views.TimelineView.DateTimeScrollbarVisible = false;

            // Keeps navigation inside the selected month.
            this.GridDiasTrabajados.LimitInterval = new TimeInterval(FechaIni, FechaFin);

            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            this.GridDiasTrabajados.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            //Configuración del Storage
            GridDiasTrabajadorStorage.BeginUpdate();

            // Resource Id is COD_CONDUCTOR. Appointments are matched to rows through ResourceId,
            // which CargarIncidencias sets from the incident's COD_CONDUCTOR and CargarFestivos
            // sets from Resource.Id.
            GridDiasTrabajadorStorage.Resources.Mappings.Id = "COD_CONDUCTOR";
            GridDiasTrabajadorStorage.Resources.Mappings.Caption = "CODIGO_NOMBRE";

            GridDiasTrabajadorStorage.Appointments.Mappings.AppointmentId = "ID";
            GridDiasTrabajadorStorage.Appointments.Mappings.Label = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Description = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Start = "FECHA";
            GridDiasTrabajadorStorage.Appointments.Mappings.AllDay = "ALLDAY";
            GridDiasTrabajadorStorage.Appointments.Mappings.ResourceId = "COD_CONDUCTOR";

            // After EndUpdate, the day scale width is set so that 31 day columns fill the space
            // beside the resource header. For example, a 1094-pixel client width and a 200-pixel
            // header give (1094 - 200 - 2) / 31 = 28 pixels by integer division. The width is left
            // unchanged when no header exists, for example when the query returns no rows.
            GridDiasTrabajadorStorage.EndUpdate();

            //Establecemos el ancho de la vista
            if (this.GridDiasTrabajados.TimelineView.ViewInfo.ResourceHeaders.Count > 0)
                this.GridDiasTrabajados.TimelineView.Scales[0].Width = (this.GridDiasTrabajados.ClientSize.Width - this.GridDiasTrabajados.TimelineView.ViewInfo.ResourceHeaders[0].Bounds.Width - 2) / 31;
        
        }

        private void CargarIncidenciasYFestivos()
        {
            // Borramos todos los appointment del control
            GridDiasTrabajadorStorage.Appointments.Clear();
            // Cleared first so that each load starts with exactly one mapping, which lets
            // appointments carry the "COLOR" value read when they are drawn.
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Clear();
            GridDiasTrabajadorStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COLOR", "NamePlaceHolder"));

            // Returns after the clear, so an empty selection leaves an empty timeline.
            if (CmbMes.SelectedIndex == -1 || CmbAno.SelectedIndex == -1) return;

            //Calculamos la fecha inicio y fin (quitamos 45 días anteriores, porque pueden haber incidencias de la 2ª quincena del mes anterior)
            DateTime FechaIni = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
            DateTime FechaFin = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), DateTime.DaysInMonth(FechaIni.Year, FechaIni.Month));
            // Starting 45 days earlier pulls in incidents that began in the previous month. For
            // example, March 2024 queries from 16 Jan 2024 to 31 Mar 2024.
            FechaIni = FechaIni.AddDays(-45);

            //Incidencias
            CargarIncidencias(FechaIni, FechaFin);

            //Festivos
            CargarFestivos(Convert.ToInt32(CmbAno.EditValue));
        }

        private void CargarIncidencias(DateTime FechaIni, DateTime FechaFin)
        {
            // No extra criteria are passed, so incidents for all drivers are returned. Rows for
            // drivers not loaded as resources have no matching row.
            DataTable Incidencias = (new ConsultaConductorIncidencia()).ObtenerIncidenciasEnUnPeriodo(FechaIni, FechaFin, new Dictionary<string, object> { });
            for (int i = 0; i < Incidencias.Rows.Count; i++)
            {
                DataRow Incidencia = Incidencias.Rows[i];
                // Creamos el appointment
                Appointment appointment = GridDiasTrabajadorStorage.CreateAppointment(AppointmentType.Normal);
                appointment.Start = Convert.ToDateTime(Incidencia["FECHA"]);

                //Fecha fin
                if (Incidencia["FECHA_HASTA"] == DBNull.Value)
                    appointment.End = appointment.Start;
                else
                    appointment.End = Convert.ToDateTime(Incidencia["FECHA_HASTA"]);

                // End date handling: a missing FECHA_HASTA, or one equal to FECHA, becomes a
                // one-day all-day block. A span of one day or more is pushed out by one day so
                // that its last day is covered; for example, the 3rd to the 5th becomes the 3rd to
                // the 6th, filling three day cells. A span shorter than a day keeps its exact
                // times.
                bool AllDay = false;

                if (appointment.Start == appointment.End)
                {
                    appointment.End = appointment.Start.AddDays(1);
                    appointment.AllDay = true;
                    AllDay = true;
                }

                if (appointment.End.Subtract(appointment.Start).Days >= 1 && !AllDay)
                {
                    appointment.End = appointment.End.AddDays(1);
                }

                // DESCRIPCION becomes the visible subject and OBSERVACIONES the description.
                appointment.Subject = Convert.ToString(Incidencia["DESCRIPCION"]);
                appointment.Description = Convert.ToString(Incidencia["OBSERVACIONES"]);

                //Identificación y Color
                appointment.ResourceId = Incidencia["COD_CONDUCTOR"];

                // The colour is stored as text. The customizer parses it with Convert.ToInt32, so
                // the column must hold a decimal ARGB integer or be empty.
                appointment.CustomFields.BeginUpdate();
                appointment.CustomFields["COLOR"] = Convert.ToString(Incidencia["COLOR"]); ;
                appointment.CustomFields.EndUpdate();

                // Agregamos el appointment al Storage
                GridDiasTrabajadorStorage.Appointments.Add(appointment);
            }
        }

        /// <summary>
        /// Adds all-day "F" holiday blocks for the selected month. It uses a per-driver row whose
        /// MES1 to MES12 columns hold one character per day of that month.
        /// </summary>
        private void CargarFestivos(int Ano)
        {
            // Repeats the month guard because this method reads CmbMes itself; only the year comes
            // in as a parameter.
            if (CmbMes.SelectedIndex == -1) return;
            int Mes = Convert.ToInt32(CmbMes.EditValue);

            DataTable FestivosConductor = (new ConsultaConductorFestivo()).ConsultaGrid(Ano);
            string NombreColumnaMes = "";
            // Maps the month number to its column name; for example, 7 gives "MES7".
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

            // Walks the resources that CargarConductores bound, so holidays appear only for
            // drivers currently shown.
            for (int i = 0; i < this.GridDiasTrabajadorStorage.Resources.Count; i++)
            {
                var Resource = GridDiasTrabajadorStorage.Resources[i];
                
                // The Id is quoted as text in the filter, and only the first matching row is used.
                DataRow[] drFestivosConductor = FestivosConductor.Select("COD_CONDUCTOR = '" + Resource.Id?.ToString() + "'");

                if (drFestivosConductor.Length > 0)
                {
                    // Day j reads character j - 1, so day 1 reads index 0 and a 30-day month reads
                    // the first 30 characters of the column.
                    for (int j = 1; j <= DateTime.DaysInMonth(Ano, Mes); j++)
                    {
                        string Festivo = drFestivosConductor[0][NombreColumnaMes].ToString();
                        string Letra = Festivo.Substring(j - 1, 1);
                        if (Letra == "F")
                        {
                            Appointment appointment = GridDiasTrabajadorStorage.CreateAppointment(AppointmentType.Normal);
                            appointment.Start = new DateTime(Ano, Mes, j);
                            appointment.End = appointment.Start.AddDays(1);
                            appointment.AllDay = true;
                            appointment.Subject = Utiles.Utilidades.Traducir("tFestivo");

                            //Identificación y Color
                            appointment.ResourceId = Resource.Id;
                            appointment.CustomFields.BeginUpdate();
                            // Stored as an int ARGB value taken from the hidden label, which the
                            // designer sets to (255, 128, 128). Changing that label's BackColor
                            // changes the holiday colour.
                            appointment.CustomFields["COLOR"] = LblColorFestivos.BackColor.ToArgb();
                            appointment.CustomFields.EndUpdate();

                            // Agregamos el appointment al Storage
                            GridDiasTrabajadorStorage.Appointments.Add(appointment);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same order as Load: resources first, because CargarFestivos iterates them.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            CargarConductores();
            CargarIncidenciasYFestivos();
        }

        /// <summary>
        /// Each wheel event moves one row, whatever the size of Delta. Upward scrolling stops at 0.
        /// Downward scrolling stops once the last page is full; for example, with 40 resources and
        /// 15 per page, the first index stops at 25 because 25 + 15 is not less than 40.
        /// </summary>
        private void GridDiasTrabajados_MouseWheel(object sender, MouseEventArgs e)
        {
            int IndiceResourceActual = this.GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex;

            if (e.Delta > 0 && IndiceResourceActual != 0)
                this.GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex--;
            if (e.Delta < 0 && IndiceResourceActual != this.GridDiasTrabajados.Storage.Resources.Count - 1)
                if (IndiceResourceActual + this.GridDiasTrabajados.ActiveView.ResourcesPerPage < this.GridDiasTrabajadorStorage.Resources.Count)
                    this.GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex++;
        }

        private void GridDiasTrabajados_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (e.Clicks != 2) return;
            if (this.GridDiasTrabajados.SelectedAppointments.Count <= 0) return;

            DateTime Dia = this.GridDiasTrabajados.SelectedAppointments[0].Start;
            int codigoConductor = Convert.ToInt32(this.GridDiasTrabajados.SelectedAppointments[0].ResourceId);
        }

        private void GridDiasTrabajados_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // UseTextOptions must be on for the HAlignment setting to apply; Near left-aligns the
            // "code - name" captions.
            var info = e.ObjectInfo as ResourceHeader;
            info.Appearance.HeaderCaption.Options.UseTextOptions = true;
            info.Appearance.HeaderCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        private void GridDiasTrabajador_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A null menu suppresses the scheduler's context menu, which matches the disabled
            // create, drag and edit options.
            e.Menu = null;
        }

        private void GridDiasTrabajados_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // Incident colours arrive as text and holiday colours as ints. Both are turned into an
            // ARGB int here, and a missing or empty value falls back to LemonChiffon.
            object objColor = e.ViewInfo.Appointment.CustomFields["COLOR"];

            if (objColor != null && Convert.ToString(objColor) != "")
            {
                e.ViewInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(objColor.ToString()));
            }
            else
                e.ViewInfo.Appearance.BackColor = System.Drawing.Color.LemonChiffon;

            // Hides the status strip so that the colour fills the whole block.
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        private void Frm_Conductor_IncidenciasYFestivos_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Frm_Conductor_IncidenciasYFestivos_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.GridDiasTrabajadorStorage.Dispose();
            this.GridDiasTrabajados.Dispose();
        }

        
    }
}
