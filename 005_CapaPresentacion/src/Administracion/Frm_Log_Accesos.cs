/*
 * Shows, on a timeline with a day scale, one row per company and one all-day block per access
 * record for a single month. Load fills the year and month combos, selects the current year and
 * month, configures the scheduler, and then loads companies as resources before loading accesses
 * as appointments tied to them by company id. As each block is drawn, the customizing handler
 * colors it by its subject. Typing in the company box hides or shows rows by matching their
 * captions.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Log_Accesos : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Log_Accesos()
        {
            InitializeComponent();
            // Wired here rather than in the designer; this handler is what gives each access type
            // its own color.
            this.SchedulerAccesos.AppointmentViewInfoCustomizing += SchedulerAccesos_AppointmentViewInfoCustomizing;
        }
        private void Frm_Log_Accesos_Load(object sender, EventArgs e)
        {
            int ano_ac = System.DateTime.Now.Year;
            int mes_ac = System.DateTime.Now.Month;
            // For current year Y, the loop below adds Y-5 through Y, which is six entries, each
            // with text and value equal to the year.
            int ano_inicial1 = (ano_ac - 5);

            for (int i = ano_inicial1; i <= ano_ac; i++)
            {
                Utilidades.AnadirItemCombo(CmbAno, i.ToString(), i.ToString());
            }

            // MonthNames has 13 entries, and the last is empty for 12-month calendars, so only the
            // first 12 are used, each with value i+1 (1 to 12).
            string[] Meses = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            for (int i = 0; i < 12; i++)
            {
                Utilidades.AnadirItemCombo(CmbMes, Meses[i], Convert.ToString(i + 1));
            }

            // Selection is by value, so the strings here must match the values added above.
            Utilidades.SeleccionarItemCombo(CmbMes, Convert.ToString(mes_ac));
            Utilidades.SeleccionarItemCombo(CmbAno, Convert.ToString(ano_ac));

            // Resources are loaded before appointments so that each ResourceId set in
            // CargarAppointments refers to a company row that already exists.
            PersonalizarScheduler();
            CargarResources();
            CargarAppointments();
        }
        private void PersonalizarScheduler()
        {
            SchedulerAccesos.Views.TimelineView.ResourcesPerPage = 15;
            SchedulerAccesos.GroupType = SchedulerGroupType.Resource;

            //Ajustando altura del header de las filas
            SchedulerAccesos.OptionsView.ResourceHeaders.RotateCaption = false;
            // With unrotated captions, this height sets how tall each company header is.
            SchedulerAccesos.OptionsView.ResourceHeaders.Height = 200;

            //Opciones Visuales eventos
            SchedulerAccesos.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            // Times are hidden because every appointment is all-day, so a start or end time would
            // add nothing.
            SchedulerAccesos.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerAccesos.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            
            //Color de eventos
            SchedulerAccesos.TimelineView.Appearance.Appointment.BackColor = Color.LightSkyBlue;

            //Cambiar formato del header de las columnas
            SchedulerAccesos.TimelineView.Scales[0].DisplayFormat = "dd/MM"; 

            //Bloqueando acciones
            SchedulerAccesos.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            SchedulerAccesos.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            SchedulerAccesos.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            // The active view is the timeline, so this overrides the 15 set above, and 10
            // companies show per page.
            SchedulerAccesos.ActiveView.ResourcesPerPage = 10;
        }
        private void CargarResources()
        {
            //Obtenemos las empresas
            DataTable dT_Rubros = new Login().GetIdCompanyDescripcion();

            // Batching the additions raises one change notification instead of one per row.
            StorageAccesos.BeginUpdate();
            foreach (DataRow row in dT_Rubros.Rows)
            {
                // ID_COMPANY becomes the resource id that appointments point to, and COD_EMP
                // becomes the caption that the text filter matches.
                int id_resource = Convert.ToInt32(row["ID_COMPANY"]);
                string caption = Convert.ToString(row["COD_EMP"]);
                Resource resource = StorageAccesos.CreateResource(id_resource);
                resource.Caption = caption;
                StorageAccesos.Resources.Add(resource);
            }
            StorageAccesos.EndUpdate();
        }
        private void CargarAppointments()
        {
            Utilidades.MostrarWaitingForm();
            SchedulerAccesos.Visible = false;
            // Accesses are fetched for the year and month selected in the combos, and the
            // timeline opens on the first day of that month.
            DateTime fechaD = new DateTime(Convert.ToInt32(CmbAno.Text), CmbMes.SelectedIndex + 1, 1);
            // From the 1st, adding a month and subtracting a day gives the last day of the month,
            // so the range covers the whole month.
            DateTime fechaH = fechaD.AddMonths(1).AddDays(-1);
            SchedulerAccesos.Start = fechaD;
            StorageAccesos.BeginUpdate();
            // Clearing first stops accesses from a previously shown month from remaining.
            StorageAccesos.Appointments.Clear();
            StorageAccesos.EndUpdate();
            //Obtenemos los accesos por empresa y fecha
            DataTable dT_OtrosFormulas = new Login().GetCompanyFechaAcceso(fechaD, fechaH);

            StorageAccesos.BeginUpdate();
            //Creando eventos (fecha) de acuerdo a los accesos obtenidos
            foreach (DataRow row in dT_OtrosFormulas.Rows)
            {
                Appointment apt = StorageAccesos.CreateAppointment(AppointmentType.Normal);
                apt.Start = Convert.ToDateTime(row["FECHA"]);
                apt.Subject = Convert.ToString(row["TIPO"]);
                // AllDay makes each access fill its whole day cell on the timeline.
                apt.AllDay = true;
                // Rows whose ID_COMPANY matches no loaded resource have no row to appear in.
                apt.ResourceId = Convert.ToInt32(row["ID_COMPANY"]);
                StorageAccesos.Appointments.Add(apt);
            }
            StorageAccesos.EndUpdate();
            SchedulerAccesos.RefreshData();
            SchedulerAccesos.Visible = true;
            Utilidades.CerrarWaitingForm();
        }

        private void SchedulerAccesos_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
                // VOLCANO keeps the default LightSkyBlue set in PersonalizarScheduler, and any
                // subject not listed is shown in LightPink. An exception leaves the appearance
                // unchanged.
                if(e.ViewInfo.Appointment.Subject != "VOLCANO")
                {
                    if (e.ViewInfo.Appointment.Subject == "COMPASS")
                        e.ViewInfo.Appearance.BackColor = Color.LawnGreen;
                    else if(e.ViewInfo.Appointment.Subject == "MOBILE")
                        e.ViewInfo.Appearance.BackColor = Color.DarkOrange;
                    else if (e.ViewInfo.Appointment.Subject == "VOLCANO_DRIVER")
                        e.ViewInfo.Appearance.BackColor = Color.Aquamarine;
                    else
                        e.ViewInfo.Appearance.BackColor = Color.LightPink;
                }
            }
            catch (Exception)
            {
            }
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Reloads only appointments, using whatever year and month the combos hold now.
            CargarAppointments();
        }
        private void Frm_Log_Accesos_SizeChanged(object sender, EventArgs e)
        {
            // Form Height is the outer height, including the title bar and borders. Subtracting 90
            // keeps the bottom-docked scheduler below the company text box row.
            SchedulerAccesos.Height = this.Height - 90;
        }
        private void StorageAccesos_FilterResource(object sender, PersistentObjectCancelEventArgs e)
        {
        }
        private void TxtCompany_Leave(object sender, EventArgs e)
        {
        }
        private void TxtCompany_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void TxtCompany_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;

            //Esta función filtra de forma virtual los Resources, asi no se remueven del Storage
            SchedulerAccesos.BeginUpdate();
            // Nested update blocks make the scheduler redraw once after all rows are toggled,
            // rather than once per company.
            SchedulerAccesos.Storage.Resources.BeginUpdate();
            //recorremos los Resources para ir ocultando o mostrando cada empresa
            for (int i = 0, count = SchedulerAccesos.Storage.Resources.Count; i < count; i++)
            {
                Resource resource = SchedulerAccesos.Storage.Resources[i];
                // The match ignores case and looks for a substring, so "ab" shows a company
                // captioned "XAB1". Empty text shows every company.
                if (resource.Caption.ToLower().Contains(txt.Text.ToLower()) && txt.Text.Length > 0)
                {
                    resource.Visible = true;
                }
                else if (txt.Text.Length == 0)
                {
                    resource.Visible = true;
                }
                else
                {
                    resource.Visible = false;
                }
            }
            SchedulerAccesos.Storage.Resources.EndUpdate();
            SchedulerAccesos.EndUpdate();
        }
        private void Frm_Log_Accesos_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void Frm_Log_Accesos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
