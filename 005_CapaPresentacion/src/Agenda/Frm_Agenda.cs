/*
 * Runs the agenda window, which holds a DevExpress scheduler of calendar appointments and a side
 * grid of activities tied to budgets, invoices, expenses, clients and services. CargarDatos
 * queries the appointments between Fecha_Ini and Fecha_Fin, rebuilds the scheduler storage and
 * keeps the query table in dtEventos for per-appointment colours; it then always calls
 * CargarActividades, which rebuilds the grid from the type filters and the activity date range.
 * When scrolling the scheduler leaves the loaded window, the window shifts by 60 days and data
 * reloads. Dragging or resizing an appointment saves its new dates and moves relative notice times
 * with it. Dialogs that open appointments or activities are followed by a reload.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace Capa_Presentacion.Agenda
{
    public partial class Frm_Agenda : DevExpress.XtraEditors.XtraForm 
    {
        // Atributos del módulo
        private DateTime Fecha_Ini = new DateTime();
        /// <summary>
        /// Together with Fecha_Ini this is the appointment window currently loaded. Both start as
        /// the DateTime default (year 1), which CargarDatos reads as "not set yet". Load replaces
        /// them with today minus and plus 60 days.
        /// </summary>
        private DateTime Fecha_Fin = new DateTime();
        /// <summary>
        /// Last appointment query result, kept after loading because
        /// Scheduler_AppointmentViewInfoCustomizing looks up each appointment's COLOR here by its
        /// id while painting.
        /// </summary>
        private DataTable dtEventos;

        /// <summary>
        /// Builds the designer layout first, so the translation and focus helpers find every
        /// control. Then it wires the scheduler events and sets the editing options the handlers
        /// below depend on.
        /// </summary>
        public Frm_Agenda()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // These handlers replace the built-in behaviour: the edit form, the context menu, and
            // painting. Resize and drop handlers save date changes straight to the database.
            Scheduler.VisibleIntervalChanged += new EventHandler(Scheduler_VisibleIntervalChanged);
            Scheduler.EditAppointmentFormShowing += new AppointmentFormEventHandler(Scheduler_EditAppointmentFormShowing);
            Scheduler.PopupMenuShowing += new PopupMenuShowingEventHandler(Scheduler_PopupMenuShowing);
            Scheduler.AppointmentResized += new AppointmentResizeEventHandler(Scheduler_AppointmentResized);
            Scheduler.AppointmentDrop += new AppointmentDragEventHandler(Scheduler_AppointmentDrop);
            Scheduler.AppointmentViewInfoCustomizing += new AppointmentViewInfoCustomizingEventHandler(Scheduler_AppointmentViewInfoCustomizing);

            // With multi-select, copy, in-place editing and the flyout all off, at most one
            // appointment can be selected. The handlers that read SelectedAppointments[0] rely on
            // this.
            Scheduler.OptionsCustomization.AllowAppointmentMultiSelect = false;
            Scheduler.OptionsCustomization.AllowAppointmentCopy = UsedAppointmentType.None;
            Scheduler.Appearance.Appointment.BackColor = Color.FromArgb(255, 232, 166);
            Scheduler.DayView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            Scheduler.DayView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            Scheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            Scheduler.DateNavigationBar.Visible = false;
            Scheduler.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
        }

        /// <summary>
        /// Loads the active company's logo into the side panel, sets the initial 120-day
        /// appointment window centred on today, and fills both scheduler and grid.
        /// </summary>
        private void Frm_Agenda_Load(object sender, EventArgs e)
        {
            // Cargar logo
            Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            empresa.Cargar_Imagen("LOGOTIPO");
            // The empty array is overwritten at once by the LOGOTIPO value. The null check below
            // decides whether a logo is drawn.
            byte[] Logo = new byte[0];
            Logo = (byte[])empresa.LOGOTIPO;
            if (Logo != null)
            {
                // The image is decoded from the bytes and scaled to the PictureBox's current size,
                // so a later resize of ImgLogo does not rescale it.
                MemoryStream ms0 = new System.IO.MemoryStream(Logo);
                ImgLogo.Image = Capa_Presentacion.Utiles.Utilidades.ResizeImage(Image.FromStream(ms0), ImgLogo.Size.Width, ImgLogo.Size.Height);
            }

            // Cargar datos            
            Fecha_Ini = DateTime.Today.AddDays(-60);
            // Example: if today is 1 March, the window is 60 days before to 60 days after that
            // date. Scheduler_VisibleIntervalChanged slides it in 60-day steps.
            Fecha_Fin = DateTime.Today.AddDays(60);
            Scheduler.MonthView.CompressWeekend = false;
            CargarDatos();
        }

        /// <summary>
        /// Public entry point that reloads appointments for the current window and then the
        /// activity grid. It is also called after every appointment dialog and when the "see
        /// created" check changes.
        /// </summary>
        public void CargarDatos()
        {
            // A year of 1 means the window was never set, as when this is called before Load. It
            // then falls back to the activity range, 1900 to 2500 unless a filter label has
            // narrowed it.
            if (Fecha_Ini.Year == 1)
            {
                Fecha_Ini = this.ActividadFechaIni;
                Fecha_Fin = this.ActividadFechaFin;
            }

            // The third argument is the ChkVerTodos state, so toggling that check changes which
            // appointments the query returns for the same dates.
            dtEventos = new Capa_Negocio.ConsultaAgendaAppointment().ConsultaAgenda(Fecha_Ini, Fecha_Fin, ChkVerTodos.Checked);

            // Clearing and refilling inside BeginUpdate/EndUpdate on both control and storage
            // batches the changes into a single refresh instead of one per appointment. The
            // EndUpdate calls must stay paired in reverse order.
            Scheduler.BeginUpdate();
            Storage.BeginUpdate();
            // The storage is cleared every time, so appointments removed in the database disappear
            // and no duplicates build up across reloads.
            Scheduler.Storage.Appointments.Clear();

            foreach (DataRow dr in dtEventos.Rows)
            {
                int Cod_Agenda = Convert.ToInt32(dr["COD_AGENDA_APPOINTMENT"]);
                string Asunto = Convert.ToString(dr["ASUNTO"]);
                string Descripcion = Convert.ToString(dr["DESCRIPCION"]);
                DateTime StartTime = Convert.ToDateTime(dr["FECHA_INI"]);
                DateTime EndTime = Convert.ToDateTime(dr["FECHA_FIN"]);

                // The duration is end minus start. Example: a start of 10:00 and end of 11:30 give
                // a 1 h 30 min appointment.
                Appointment orgApt = Storage.CreateAppointment(AppointmentType.Normal, StartTime, EndTime - StartTime, Asunto);
                // The database key becomes the appointment Id. The menu, edit and drag handlers
                // convert Id back to an int to reach the record, and the colour lookup matches it
                // against COD_AGENDA_APPOINTMENT.
                orgApt.SetId(Cod_Agenda);
                orgApt.Description = Descripcion;
                Scheduler.Storage.Appointments.Add(orgApt);
            }

            Storage.EndUpdate();
            Scheduler.EndUpdate();

            // The activity grid is rebuilt on every appointment reload, including after drags,
            // checkbox changes and window shifts.
            CargarActividades();
        }

        /// <summary>
        /// Colours each appointment while it is drawn, using the COLOR stored for its record. The
        /// status strip is hidden.
        /// </summary>
        private void Scheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            DevExpress.XtraScheduler.Drawing.AppointmentViewInfo info = e.ViewInfo;
            int Cod_Agenda = Convert.ToInt32(info.Appointment.Id);
            Color backColor = Color.LemonChiffon;

            // The filter is built from the integer id, so the expression is always a plain numeric
            // comparison.
            DataRow[] rows = this.dtEventos.Select("COD_AGENDA_APPOINTMENT=" + Cod_Agenda.ToString());
            if(rows.Length == 1 && rows[0]["COLOR"] != DBNull.Value)
            {
                // COLOR holds an ARGB integer. Appointments with no matching row, more than one
                // matching row, or a null COLOR keep the LemonChiffon default.
                backColor = Color.FromArgb(Convert.ToInt32(rows[0]["COLOR"]));
            }
            info.Appearance.Options.UseBackColor = true;
            info.Appearance.BackColor = backColor;
            // The text colour is chosen from the background by the shared helper, so text stays
            // readable on dark and light fills.
            info.Appearance.ForeColor = Capa_Presentacion.Utiles.Utilidades.DeterminarForeColorBlancoONegro(backColor);
            info.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        /// <summary>
        /// A drop is saved only when exactly one appointment is selected. RecalcularFechasDeAviso
        /// repeats the same check.
        /// </summary>
        private void Scheduler_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            if (Scheduler.SelectedAppointments.Count == 1)
                RecalcularFechasDeAviso(e.EditedAppointment);
        }

        private void Scheduler_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            if (Scheduler.SelectedAppointments.Count == 1)
                RecalcularFechasDeAviso(e.EditedAppointment);
        }

        /// <summary>
        /// Replaces the default context menu entirely. An empty selection shows an empty menu, and
        /// one selected appointment gets open, duplicate, optional delete and discard.
        /// </summary>
        private void Scheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Removing the built-in items means no create or delete command from the library
            // reaches the storage without going through these handlers.
            e.Menu.Items.Clear();
            if (Scheduler.SelectedAppointments.Count == 1)
            {
                DevExpress.Utils.Menu.DXMenuItem dxMenuItemAbrirEvento = new DevExpress.Utils.Menu.DXMenuItem();
                dxMenuItemAbrirEvento.Caption = Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir");
                // The icon indices refer to ImgMenuContextual's designer order: 1 is folder_open,
                // 4 copy, 3 garbage_can and 2 arrow_left.
                dxMenuItemAbrirEvento.Image = ImgMenuContextual.Images[1];
                dxMenuItemAbrirEvento.Click += this.itemAbrirEvento_Click;
                e.Menu.Items.Add(dxMenuItemAbrirEvento);

                DevExpress.Utils.Menu.DXMenuItem dxMenuItemDuplicarEvento = new DevExpress.Utils.Menu.DXMenuItem();
                dxMenuItemDuplicarEvento.Caption = Capa_Presentacion.Utiles.Utilidades.Traducir("tDuplicar");
                dxMenuItemDuplicarEvento.Image = ImgMenuContextual.Images[4];
                dxMenuItemDuplicarEvento.Click += this.itemDuplicarEvento_Click;
                e.Menu.Items.Add(dxMenuItemDuplicarEvento);

                // The record is read from the database on each menu opening, to compare its
                // creator with the logged-in user.
                int Cod_Appointment = Convert.ToInt32(Scheduler.SelectedAppointments[0].Id);
                Capa_Negocio.AgendaAppointment AgendaAppointment = new Capa_Negocio.ConsultaAgendaAppointment().CargarFicha(Cod_Appointment);

                // Desactivar opción eliminar si no eres el creador
                if (AgendaAppointment.COD_USUARIO_CREACION == Capa_Negocio.Globals.LoggedUserID)
                {
                    DevExpress.Utils.Menu.DXMenuItem dxMenuItemEliminarEvento = new DevExpress.Utils.Menu.DXMenuItem();
                    dxMenuItemEliminarEvento.Caption = Capa_Presentacion.Utiles.Utilidades.Traducir("tEliminar");
                    dxMenuItemEliminarEvento.Image = ImgMenuContextual.Images[3];
                    dxMenuItemEliminarEvento.Click += this.itemEliminarEvento_Click;
                    e.Menu.Items.Add(dxMenuItemEliminarEvento);
                }

                DevExpress.Utils.Menu.DXMenuItem dxMenuItemDescartarEvento = new DevExpress.Utils.Menu.DXMenuItem();
                dxMenuItemDescartarEvento.Caption = Capa_Presentacion.Utiles.Utilidades.Traducir("tDescartar");
                dxMenuItemDescartarEvento.Image = ImgMenuContextual.Images[2];
                dxMenuItemDescartarEvento.Click += this.itemDescartarEvento_Click;
                e.Menu.Items.Add(dxMenuItemDescartarEvento);
            }
        }

        /// <summary>
        /// Opens the selected appointment in its own modal form and reloads afterwards, so saved
        /// changes show whatever the dialog result was.
        /// </summary>
        private void itemAbrirEvento_Click(object sender, EventArgs e)
        {
            int Cod_Appointment = Convert.ToInt32(Scheduler.SelectedAppointments[0].Id);
            Frm_Agenda_Appointment frm = new Frm_Agenda_Appointment(Cod_Appointment);
            frm.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// Copies the selected appointment as a new record and gives it the participants of the
        /// source that have a non-null PARTICIPANTE. Each participant gets a fixed notice set to
        /// the current minute.
        /// </summary>
        private void itemDuplicarEvento_Click(object sender, EventArgs e)
        {
            int Cod_Appointment = (int)Scheduler.SelectedAppointments[0].Id;
            Capa_Negocio.AgendaAppointment AgendaAppointment = new Capa_Negocio.ConsultaAgendaAppointment().CargarFicha(Cod_Appointment);
            Capa_Negocio.ConsultaAgendaAppointmentUsuario ConsultaAgendaAppointmentUsuario = new Capa_Negocio.ConsultaAgendaAppointmentUsuario();
            DataTable dtParticipantes = ConsultaAgendaAppointmentUsuario.ConsultaUsuariosEnEvento(Cod_Appointment);
            Capa_Negocio.AgendaAppointmentUsuario AgendaAppointmentUsuario = new Capa_Negocio.AgendaAppointmentUsuario();

            // Participants are rewritten only when Insert returns 1. On any other result nothing
            // else is written, but the view still reloads.
            int Salida = AgendaAppointment.Insert();
            if (Salida == 1)
            {
                // Eliminar la lista de participantes
                int Salida2 = AgendaAppointmentUsuario.DeleteParticipantes(AgendaAppointment.COD_AGENDA_APPOINTMENT);

                // Añadir de nuevo los participantes
                DataRow[] drParticipantes = dtParticipantes.Select("PARTICIPANTE IS NOT NULL");

                // The existing participant list under AgendaAppointment's key is deleted first,
                // and then each source participant is inserted again under that same key.
                foreach (DataRow dr in drParticipantes)
                {
                    int Cod_Usuario = Convert.ToInt32(dr["COD_USUARIO"]);
                    AgendaAppointmentUsuario.COD_AGENDA_APPOINTMENT = AgendaAppointment.COD_AGENDA_APPOINTMENT;
                    AgendaAppointmentUsuario.COD_USUARIO = Cod_Usuario;
                    // Seconds are dropped. Example: at 09:41:37 the notice is stored as 09:41:00.
                    // FECHA_AVISO_FIJA true keeps it from moving when the appointment is later
                    // dragged.
                    AgendaAppointmentUsuario.FECHA_AVISO = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute,0);
                    AgendaAppointmentUsuario.FECHA_AVISO_FIJA = true;
                    AgendaAppointmentUsuario.Insert();
                }
            }

            CargarDatos();
        }

        /// <summary>
        /// Clears the current user's notice for the selected appointment by writing
        /// DateTime.MinValue to FECHA_AVISO. The other participants' rows are not touched.
        /// </summary>
        private void itemDescartarEvento_Click(object sender, EventArgs e)
        {
            Capa_Negocio.AgendaAppointmentUsuario AgendaAppointmentUsuario = new Capa_Negocio.AgendaAppointmentUsuario();
            int Cod_Agenda = Convert.ToInt32(Scheduler.SelectedAppointments[0].Id);
            AgendaAppointmentUsuario.COD_AGENDA_APPOINTMENT = Cod_Agenda;
            AgendaAppointmentUsuario.COD_USUARIO = Capa_Negocio.Globals.LoggedUserID;
            // MinValue acts as the cleared marker here. RecalcularFechasDeAviso still processes
            // the row because it only skips DBNull values.
            AgendaAppointmentUsuario.FECHA_AVISO = DateTime.MinValue;
            AgendaAppointmentUsuario.Update();

            CargarDatos();
        }
        

        /// <summary>
        /// Deletes the selected appointment after the user confirms. The menu offers this item only
        /// to the creator, per the check in Scheduler_PopupMenuShowing.
        /// </summary>
        private void itemEliminarEvento_Click(object sender, EventArgs e)
        {
            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int Cod_Agenda = Convert.ToInt32(Scheduler.SelectedAppointments[0].Id);
                Capa_Negocio.AgendaAppointment AgendaAppointment = new Capa_Negocio.AgendaAppointment();
                AgendaAppointment.COD_AGENDA_APPOINTMENT = Cod_Agenda;
                // Only the key is set before Delete, so the business object needs nothing else to
                // find the record.
                int Salida = AgendaAppointment.Delete();

                CargarDatos();
            }
        }

        // Se ejecuta al hacer doble click sobre la agenda
        private void Scheduler_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();

            Appointment apt = e.Appointment;

            // A null Id means the user opened an empty slot. The new-appointment form receives the
            // selected interval so it can start from those times.
            if (apt.Id == null)
            {
                Frm_Agenda_Appointment frm = new Frm_Agenda_Appointment();
                frm.SchedulerSelectedInterval = Scheduler.SelectedInterval;
                frm.ShowDialog();
            }
            else
            {
                Frm_Agenda_Appointment frm = new Frm_Agenda_Appointment(Convert.ToInt32(apt.Id));
                frm.ShowDialog();
            }

            // Marking the event handled stops the scheduler from showing its own appointment form
            // after this custom one closes.
            e.Handled = true;
            
            CargarDatos();
        }

        /// <summary>
        /// Shows the visible period in the header and slides the loaded appointment window when the
        /// view moves past either edge.
        /// </summary>
        private void Scheduler_VisibleIntervalChanged(object sender, EventArgs e)
        {
            //ACTUALIZAR EL PERIODO QUE SE ESTÁ VIENDO A TOP
            DateTime Ini = Scheduler.ActiveView.GetVisibleIntervals().Start;
            DateTime Fin = Scheduler.ActiveView.GetVisibleIntervals().End;
            // The visible interval's End is exclusive, so one second is removed to show the last
            // day actually on screen. Example: a month view ending at 00:00 on 2 June shows 1 June
            // 23:59:59 as its end.
            Fin = Fin.AddSeconds(-1);

            // A one-day view shows a single date, taken from Scheduler.Start. Any other view shows
            // a start–end range.
            if (Scheduler.ActiveViewType == SchedulerViewType.Day && Ini.Day == Fin.Day)
            {
                LblPeriodo.Text = Utiles.Utilidades.FechaToString(Scheduler.Start);
            }
            else
            {
                LblPeriodo.Text = Utiles.Utilidades.FechaToString(Ini) + " - " + Utiles.Utilidades.FechaToString(Fin);
            }

            //HACIA ATRAS
            if (Ini < Fecha_Ini)
            {
                // Both bounds shift by 60 days, keeping the 120-day width. A jump that lands more
                // than 60 days past an edge moves the window by only this one step per interval
                // change.
                Fecha_Ini = Fecha_Ini.AddDays(-60);
                Fecha_Fin = Fecha_Fin.AddDays(-60);
                CargarDatos();
            }
            //HACIA ADELANTE
            else if (Fin > Fecha_Fin)
            {
                // Checked only when the start is inside the window, so a view that spans both
                // edges shifts backwards and never forwards.
                Fecha_Ini = Fecha_Ini.AddDays(60);
                Fecha_Fin = Fecha_Fin.AddDays(60);
                CargarDatos();
            }
        }

        /// <summary>
        /// Shows one day in the day view and scrolls to the start of working hours, which the
        /// designer sets to 07:00.
        /// </summary>
        private void BtVisionDia_Click(object sender, EventArgs e)
        {
            Scheduler.ActiveViewType = SchedulerViewType.Day;
            DayView view = Scheduler.ActiveView as DayView;
            view.DayCount = 1;
            Scheduler.DayView.TopRowTime = Scheduler.DayView.WorkTime.Start;
        }

        private void BtVisionSemana_Click(object sender, EventArgs e)
        {
            Scheduler.ActiveViewType = SchedulerViewType.Day;
            DayView view = Scheduler.ActiveView as DayView;
            view.DayCount = 7;
            // Moves Start back to the Monday of its week. Example: a Start on Thursday the 10th
            // gives Monday the 7th, so the 7-day view runs Monday to Sunday.
            DateTime ini = Utiles.Utilidades.StartOfWeek(Scheduler.Start, DayOfWeek.Monday);
            Scheduler.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
            Scheduler.Start = ini;
            Scheduler.DayView.TopRowTime = Scheduler.DayView.WorkTime.Start;
        }

        private void BtVisionMes_Click(object sender, EventArgs e)
        {
            Scheduler.ActiveViewType = SchedulerViewType.Month;
            // Five weeks are shown whatever the month's length, so some months spill into the
            // next.
            Scheduler.MonthView.WeekCount = 5;
        }

        private void Frm_Agenda_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The user can't close it (the designer also hides the control box); it closes with the
            // main window, which a cancelled child would keep open.
            e.Cancel = e.CloseReason != System.Windows.Forms.CloseReason.MdiFormClosing;
        }

        /// <summary>
        /// The checkbox state is read inside CargarDatos as the query's third argument, so a full
        /// reload is enough to apply it.
        /// </summary>
        private void ChkVerTodos_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Saves a dragged or resized appointment's new start and end, then moves each
        /// participant's non-fixed notice so it keeps the same lead time before the new start.
        /// </summary>
        private void RecalcularFechasDeAviso(Appointment EditedAppointment)
        {
            if (Scheduler.SelectedAppointments.Count != 1)
                return;

            // The record is found through the selected appointment, while the new times come from
            // EditedAppointment.
            Appointment appt = Scheduler.SelectedAppointments[0];

            // Actualizar fechas en movimiento principal
            int Cod_Appointment = Convert.ToInt32(appt.Id);
            Capa_Negocio.AgendaAppointment AgendaAppointment = new Capa_Negocio.ConsultaAgendaAppointment().CargarFicha(Cod_Appointment);
            // The main record is updated before the notice rows, so its dates are saved even if a
            // later participant update fails.
            AgendaAppointment.FECHA_INI = EditedAppointment.Start;
            AgendaAppointment.FECHA_FIN = EditedAppointment.End;
            AgendaAppointment.Update();

            Utiles.Utilidades.MostrarWaitingForm();

            //Actualizar fechas de aviso
            DataTable Origen = new Capa_Negocio.ConsultaAgendaAppointmentUsuario().ConsultaGrid(Cod_Appointment);
            foreach (DataRow dr in Origen.Rows)
            {
                // Rows with no notice are skipped. Every other row is written back, fixed or not.
                if (dr["FECHA_AVISO"] == DBNull.Value)
                    continue;

                int Cod_Usuario = Convert.ToInt32(dr["COD_USUARIO"]);
                DateTime FechaAviso = Convert.ToDateTime(dr["FECHA_AVISO"]);
                // The lead time is measured from appt.Start to the stored notice. Example: a start
                // of 10:00 with a notice at 09:45 gives 15 minutes.
                TimeSpan diferencia = appt.Start - FechaAviso;

                Capa_Negocio.AgendaAppointmentUsuario AgendaAppointmentUsuario = new Capa_Negocio.AgendaAppointmentUsuario();
                AgendaAppointmentUsuario.COD_AGENDA_APPOINTMENT = Cod_Appointment;
                AgendaAppointmentUsuario.COD_USUARIO = Cod_Usuario;
                AgendaAppointmentUsuario.FECHA_AVISO = FechaAviso;
                AgendaAppointmentUsuario.FECHA_AVISO_FIJA = Convert.ToBoolean(dr["FECHA_AVISO_FIJA"]);

                // Fixed notices keep their stored date. Only relative ones are recomputed.
                if (AgendaAppointmentUsuario.FECHA_AVISO_FIJA == false)
                {
                    // Only the exact preset lead times move: 5, 10, 15, 30 and 60 minutes, one day
                    // (1440) and one week (10080). Example: a 15-minute lead and a new start of
                    // 14:00 put the notice at 13:45.
                    if (diferencia.TotalMinutes == 5)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-5);
                    }
                    else if (diferencia.TotalMinutes == 10)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-10);
                    }
                    else if (diferencia.TotalMinutes == 15)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-15);
                    }
                    else if (diferencia.TotalMinutes == 30)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-30);
                    }
                    else if (diferencia.TotalMinutes == 60)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-60);
                    }
                    else if (diferencia.TotalMinutes == 1440)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-1440);
                    }
                    else if (diferencia.TotalMinutes == 10080)
                    {
                        AgendaAppointmentUsuario.FECHA_AVISO = EditedAppointment.Start.AddMinutes(-10080);
                    }
                    else
                    {
                        // Any other lead time, such as 20 minutes, leaves the notice where it was.
                        AgendaAppointmentUsuario.FECHA_AVISO = FechaAviso;
                    }
                }

                AgendaAppointmentUsuario.Update();
            }

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void BtRecargar_Click(object sender, EventArgs e)
        {
            this.CargarDatos();
        }
        
        /// <summary>
        /// Moves the view to begin a week before today once the form is on screen, after Load has
        /// already set the data window.
        /// </summary>
        private void Frm_Agenda_Shown(object sender, EventArgs e)
        {
            Scheduler.Start = DateTime.Today.AddDays(-7);
        }

        #region Gestión de presupuestos, facturas, clientes, proveedores

        private DateTime ActividadFechaIni = new DateTime(1900,1,1);
        private DateTime ActividadFechaFin = new DateTime(2500,12,31);
        /// <summary>
        /// Which activity types the grid requests, keyed by name. The first letter of each key,
        /// upper-cased, is the type code sent to the query, and UpdateUIFiltros reads the same four
        /// keys.
        /// </summary>
        private Dictionary<string, bool> FiltroTipoActividad = new Dictionary<string, bool>()
        {
            { "mail",true },
            { "llamada",true },
            { "tarea",true },
            { "reunion",true }
        };

        /// <summary>
        /// Rebuilds the activity grid from scratch: columns, event handlers, the query for the
        /// enabled types and date range, and the computed display columns, then refreshes the
        /// filter icons.
        /// </summary>
        private void CargarActividades()
        {
            // Columns are cleared and added again on each call, so their layout is always the one
            // defined below.
            gvActividad.Columns.Clear();

            // COLUMNAS OCULTAS
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "TIPO", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_PADRE", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);

            // COLUMNAS VISIBLES
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipoDeActividad"), 0, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipoDeActividad"), 0, 100, false, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tDocumento"), 10, 20);                        
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "TIPO_DISPLAY", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), 11, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "INFO", Capa_Presentacion.Utiles.Utilidades.Traducir("tInformacion"), 12, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), 20, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), 30, 100);
            
            // Unsubscribing before subscribing keeps exactly one handler attached, since this
            // method runs on every reload.
            gvActividad.CustomUnboundColumnData -= this.GvActividad_CustomUnboundColumnData;
            gvActividad.CustomUnboundColumnData += this.GvActividad_CustomUnboundColumnData;
            
            gvActividad.RowCellStyle -= this.GvActividad_RowCellStyle;
            gvActividad.RowCellStyle += this.GvActividad_RowCellStyle;

            // Filtros
            List<string> lista_tipos = new List<string>();

            // Example: with mail and tarea enabled the list holds 'M' and 'T', joined below as
            // "'M','T'" in the dictionary's enumeration order. No key yields 'C', so this filter
            // never requests that type code.
            foreach (string Key in FiltroTipoActividad.Keys)
                if (FiltroTipoActividad[Key])
                    lista_tipos.Add(string.Format("'{0}'", Key.Substring(0, 1).ToUpper()));

            // Cargar 
            if (lista_tipos.Count == 0)
            {
                // With every type switched off, no query runs and the grid is simply emptied.
                GridActividad.DataSource = null;
            }
            else
            {
                // The list cannot be empty in this branch, so the join always produces a non-empty
                // quoted list.
                string cadena_tipos = lista_tipos.Count > 0 ? string.Join(",", lista_tipos) : string.Empty;
                DataTable Origen = new Capa_Negocio.ConsultaPresupuestoActividad().ConsultaGridAll(cadena_tipos, this.ActividadFechaIni, this.ActividadFechaFin);

                // Columnas calculadas
                Origen.Columns.Add("TIPO_DISPLAY", typeof(string));
                // Both computed columns are filled per row below: TIPO_DISPLAY from the source
                // table name, and the export column from the one-letter activity code.
                Origen.Columns.Add("ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR", typeof(string));

                foreach(DataRow dr in Origen.Rows)
                {
                    string Tipo_Display = string.Empty;
                    string Tipo = Convert.ToString(dr["TIPO"]);
                    if (Tipo == "PRESUPUESTO_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tPresupuesto");
                    else if (Tipo == "FACTURA_CABECERA_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tFactura");
                    else if (Tipo == "GASTO_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tGasto");
                    else if (Tipo == "CLIENTE_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tCliente");
                    else if (Tipo == "PROVEEDOR_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tProveedor");
                    else if (Tipo == "SERV_DISCRE_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tDiscrecional");
                    else if (Tipo == "SERV_RUTA_ACTIVIDAD") Tipo_Display = Utiles.Utilidades.Traducir("tRuta");
                    dr["TIPO_DISPLAY"] = Tipo_Display;

                    // Codes other than M, L, T, R and C leave the export description null.
                    string Cod_Actividad_Tipo = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]);
                    switch (Cod_Actividad_Tipo)
                    {
                        case "M":
                            dr["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"] = Utiles.Utilidades.Traducir("tMail");
                            break;
                        case "L":
                            dr["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"] = Utiles.Utilidades.Traducir("tLlamada");
                            break;
                        case "T":
                            dr["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"] = Utiles.Utilidades.Traducir("tTarea");
                            break;
                        case "R":
                            dr["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"] = Utiles.Utilidades.Traducir("tReunion");
                            break;
                        case "C":
                            dr["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"] = Utiles.Utilidades.Traducir("tComida");
                            break;
                    }
                }
                // Accepting changes marks the computed values as the rows' original state, so the
                // table does not show them as pending edits.
                Origen.AcceptChanges();
                GridActividad.DataSource = Origen;
            }            

            // Ponemos el fondo de los filtros
            UpdateUIFiltros();
        }

        /// <summary>
        /// Paints a row red when its notice date and time is earlier than the current moment, which
        /// covers overdue activities.
        /// </summary>
        private void GvActividad_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DateTime Fecha = Convert.ToDateTime(gvActividad.GetRowCellValue(e.RowHandle, "FECHA_HORA_AVISO"));
            if (Fecha < DateTime.Now)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Supplies the two image columns, which have no data in the table. The type icon comes
        /// from ImgTipoActividad by code, and a paperclip-style icon from ImgEstados marks rows
        /// that have a document.
        /// </summary>
        private void GvActividad_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                object Cod_Actividad_Tipo = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");

                // A null code still goes through the switch below as an empty string, which
                // matches no case, so the value stays null.
                if (Cod_Actividad_Tipo == null) 
                    e.Value = null;

                string MCod_Actividad_Tipo = Convert.ToString(Cod_Actividad_Tipo);
                switch (MCod_Actividad_Tipo)
                {                    
                    case "M":
                        e.Value = ImgTipoActividad.Images["mail_selected"];
                        break;
                    case "L":
                        e.Value = ImgTipoActividad.Images["llamada_selected"];
                        break;
                    case "T":
                        e.Value = ImgTipoActividad.Images["tarea_selected"];
                        break;
                    case "R":
                        e.Value = ImgTipoActividad.Images["reunion_selected"];
                        break;
                    case "C":
                        e.Value = ImgTipoActividad.Images["comida_selected"];
                        break;
                }
            }
            else if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                // Any non-null document code, including zero or an empty string, shows the
                // attachment icon. Only DBNull leaves the cell blank.
                object Cod_Documento = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                if(Cod_Documento != DBNull.Value)
                    e.Value = ImgEstados.Images["mail_attachment.png"];
                else
                    e.Value = null;
            }
        }

        /// <summary>
        /// Opens the form that owns the selected activity and preloads that activity. Invoice and
        /// expense rows from a company other than the active one are refused with a message naming
        /// that company.
        /// </summary>
        private void AbrirActividad()
        {
            int[] aFilas = this.gvActividad.GetSelectedRows();

            // Nothing happens unless exactly one valid row is selected.
            if (aFilas.Length != 1 || aFilas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            // TIPO chooses the target form. Rows of any type not listed below, including
            // PROVEEDOR_ACTIVIDAD, are not opened.
            string Tipo = Convert.ToString(gvActividad.GetRowCellValue(aFilas[0], "TIPO"));

            if (Tipo == "PRESUPUESTO_ACTIVIDAD")
            {
                int Cod_Presupuesto = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE"));
                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                Modulos.Comercial.Frm_Presupuesto frm = new Modulos.Comercial.Frm_Presupuesto(Cod_Presupuesto);
                frm.PrecargaActividad(Cod_Actividad);
                frm.ShowDialog();

                CargarActividades();
            }
            else if (Tipo == "FACTURA_CABECERA_ACTIVIDAD")
            {
                // For invoices COD_PADRE packs three pipe-separated parts: invoice code, company
                // code and series code. Example: "A12|3|F" gives code A12, company 3 and series F.
                string[] CadenaPadre = Convert.ToString(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE")).Split('|');

                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                string Cod_Factura = Convert.ToString(CadenaPadre[0]);
                int Cod_Empresa_Global = Convert.ToInt32(CadenaPadre[1]);
                string Cod_Serie_Factura = Convert.ToString(CadenaPadre[2]);

                // La cabecera es global, pero da igual que ahora mismo estés en otra empresa
                // Porque la serie es diferente, lo único que te permitiría es abrir un registro de otra empresa sin querer... no compensa.
                if (Cod_Empresa_Global != Capa_Negocio.Globals.Empresa_Activa)
                {
                    // The message adds two line breaks and the other company's name to the
                    // translated text.
                    string Salida = Capa_Presentacion.Utiles.Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");
                    Salida += System.Environment.NewLine + System.Environment.NewLine + new Capa_Negocio.ConsultaEmpresa().CargarFicha(Cod_Empresa_Global).NOMBRE;
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("tError", Salida, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {                    
                    Modulos.Facturacion.Frm_Factura_Resumen frm = new Modulos.Facturacion.Frm_Factura_Resumen(Cod_Factura, Cod_Empresa_Global, Cod_Serie_Factura);
                    frm.ShowDialog();
                    CargarActividades();
                }
            }
            else if (Tipo == "GASTO_ACTIVIDAD")
            {
                // For expenses COD_PADRE is expense code and company code separated by a pipe,
                // both parsed as integers.
                string[] CadenaPadre = Convert.ToString(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE")).Split('|');

                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                int Cod_Gasto = Convert.ToInt32(CadenaPadre[0]);
                int Cod_Empresa = Convert.ToInt32(CadenaPadre[1]);

                if (Cod_Empresa != Capa_Negocio.Globals.Empresa_Activa)
                {
                    string Salida = Capa_Presentacion.Utiles.Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");
                    Salida += System.Environment.NewLine + System.Environment.NewLine + new Capa_Negocio.ConsultaEmpresa().CargarFicha(Cod_Empresa).NOMBRE;
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("tError", Salida, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    Modulos.Gastos.Frm_Gasto frm = new Modulos.Gastos.Frm_Gasto(Cod_Gasto, Cod_Empresa);
                    frm.PrecargaActividad(Cod_Actividad);
                    frm.ShowDialog();

                    CargarActividades();
                }
            }
            else if (Tipo == "CLIENTE_ACTIVIDAD")
            {
                int Cod_Cliente = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE"));
                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                Modulos.MantPrincipales.Cliente.Frm_Cliente frm = new Modulos.MantPrincipales.Cliente.Frm_Cliente(Cod_Cliente);
                frm.PrecargaActividad(Cod_Actividad);
                frm.ShowDialog();

                CargarActividades();
            }
            else if (Tipo == "SERV_DISCRE_ACTIVIDAD")
            {
                int Cod_Discrecional = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE"));
                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Modulos.Trafico.Discrecional.Frm_Discrecional(Cod_Discrecional, Capa_Negocio.Globals.SerieFact_Activa);
                frm.PrecargaActividad(Cod_Actividad);
                frm.ShowDialog();

                CargarActividades();
            }
            else if (Tipo == "SERV_RUTA_ACTIVIDAD")
            {
                int Cod_Ruta = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_PADRE"));
                int Cod_Actividad = Convert.ToInt32(gvActividad.GetRowCellValue(aFilas[0], "COD_ACTIVIDAD"));
                Modulos.Trafico.Regular.Frm_Rutas frm = new Modulos.Trafico.Regular.Frm_Rutas(Cod_Ruta);
                frm.PrecargaActividad(Cod_Actividad);
                frm.ShowDialog();

                CargarActividades();
            }
        }
        
        /// <summary>
        /// Double-clicking a row opens its source record through AbrirActividad.
        /// </summary>
        private void gvActividad_DoubleClick(object sender, EventArgs e)
        {
            AbrirActividad();
        }

        /// <summary>
        /// Shows each type filter's state on its icon: the selected image and a blue border when
        /// the type is enabled, the plain image and a white border when it is not.
        /// </summary>
        private void UpdateUIFiltros()
        {
            Color Sombreado = Color.FromArgb(100, 181, 246);
            Color SinSombreado = Color.White;

            this.PicMail.Image = this.FiltroTipoActividad["mail"] ? ImgFiltrosActividad.Images["mail_selected"] : ImgFiltrosActividad.Images["mail"];
            this.PicMail.Properties.Appearance.BorderColor = this.FiltroTipoActividad["mail"] ? Sombreado : SinSombreado;

            this.PicLlamada.Image = this.FiltroTipoActividad["llamada"] ? ImgFiltrosActividad.Images["llamada_selected"]: ImgFiltrosActividad.Images["llamada"];
            this.PicLlamada.Properties.Appearance.BorderColor = this.FiltroTipoActividad["llamada"] ? Sombreado: SinSombreado;

            this.PicTarea.Image = this.FiltroTipoActividad["tarea"] ? ImgFiltrosActividad.Images["tarea_selected"]: ImgFiltrosActividad.Images["tarea"];
            this.PicTarea.Properties.Appearance.BorderColor = this.FiltroTipoActividad["tarea"] ? Sombreado: SinSombreado;

            this.PicReunion.Image = this.FiltroTipoActividad["reunion"] ? ImgFiltrosActividad.Images["reunion_selected"] : ImgFiltrosActividad.Images["reunion"];
            this.PicReunion.Properties.Appearance.BorderColor = this.FiltroTipoActividad["reunion"] ? Sombreado : SinSombreado;
        }

        /// <summary>
        /// Each icon click flips one type and rebuilds only the activity grid. The scheduler
        /// appointments are not reloaded.
        /// </summary>
        private void PicMail_Click(object sender, EventArgs e)
        {
            FiltroTipoActividad["mail"] = !FiltroTipoActividad["mail"];
            CargarActividades();
        }

        private void PicLlamada_Click(object sender, EventArgs e)
        {
            FiltroTipoActividad["llamada"] = !FiltroTipoActividad["llamada"];
            CargarActividades();
        }

        private void PicTarea_Click(object sender, EventArgs e)
        {
            FiltroTipoActividad["tarea"] = !FiltroTipoActividad["tarea"];
            CargarActividades();
        }

        private void PicReunion_Click(object sender, EventArgs e)
        {
            FiltroTipoActividad["reunion"] = !FiltroTipoActividad["reunion"];
            CargarActividades();
        }

        /// <summary>
        /// Resets the activity range to the widest span and bolds this label.
        /// </summary>
        private void LblTodo_Click(object sender, EventArgs e)
        {
            this.ActividadFechaIni = new DateTime(1900, 1, 1);
            this.ActividadFechaFin = new DateTime(2500, 12, 31);
            SeleccionarLabelFiltroActividad(LblTodo);            
        }

        /// <summary>
        /// Overdue covers everything from 1900 up to today.
        /// </summary>
        private void LblVencida_Click(object sender, EventArgs e)
        {
            this.ActividadFechaIni = new DateTime(1900, 1, 1);
            this.ActividadFechaFin = DateTime.Today;
            SeleccionarLabelFiltroActividad(LblVencida);
        }

        /// <summary>
        /// Today and Tomorrow use the same date for both bounds. How a single-day range is matched
        /// is decided by ConsultaGridAll.
        /// </summary>
        private void LblHoy_Click(object sender, EventArgs e)
        {
            this.ActividadFechaIni = DateTime.Today;
            this.ActividadFechaFin = DateTime.Today;
            SeleccionarLabelFiltroActividad(LblHoy);
        }

        private void LblManana_Click(object sender, EventArgs e)
        {
            this.ActividadFechaIni = DateTime.Today.AddDays(1);
            this.ActividadFechaFin = DateTime.Today.AddDays(1);
            SeleccionarLabelFiltroActividad(LblManana);
        }

        private void LblEstaSemana_Click(object sender, EventArgs e)
        {
            // Finds the Monday of the current week: (7 + day of week − 1) mod 7 is the number of
            // days since Monday. Example: Wednesday (3) gives 2 days back, and Sunday (0) gives 6,
            // which is the previous Monday. The range ends on the following Sunday.
            this.ActividadFechaIni = DateTime.Today.AddDays(-1 * ((7 + ((int)DateTime.Today.DayOfWeek - 1)) % 7));
            this.ActividadFechaFin = this.ActividadFechaIni.AddDays(6);
            SeleccionarLabelFiltroActividad(LblEstaSemana);
        }

        private void LblProximaSemana_Click(object sender, EventArgs e)
        {
            // Same Monday calculation plus 7 days, giving next Monday through next Sunday.
            this.ActividadFechaIni = DateTime.Today.AddDays(-1 * ((7 + ((int)DateTime.Today.DayOfWeek - 1)) % 7)).AddDays(7);
            this.ActividadFechaFin = this.ActividadFechaIni.AddDays(6);
            SeleccionarLabelFiltroActividad(LblProximaSemana);
        }
        
        /// <summary>
        /// Marks the clicked filter label as the active one and reloads the grid with the range
        /// just set by the caller.
        /// </summary>
        private void SeleccionarLabelFiltroActividad(DevExpress.XtraEditors.LabelControl label)
        {
            List<DevExpress.XtraEditors.LabelControl> ListaLabels = new List<LabelControl>
            {
                LblTodo,
                LblVencida,
                LblHoy,
                LblManana,
                LblEstaSemana,
                LblProximaSemana
            };

            foreach(DevExpress.XtraEditors.LabelControl lblStyle in ListaLabels)
            {
                // All six labels are reset first, so only one label is ever bold and black.
                lblStyle.Font = new System.Drawing.Font(lblStyle.Font, FontStyle.Regular);
                lblStyle.ForeColor = Color.White;
            }

            label.Font = new System.Drawing.Font(label.Font, FontStyle.Bold);
            label.ForeColor = Color.Black;

            CargarActividades();
        }

        #endregion

        #region Eventos Lateral Derecho
       
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Flips the visibility of the two type columns and the document column, exports the grid,
        /// then flips them back. The grid ends with the visibility it had before the click.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Mostramos algunas columnas
            this.gvActividad.Columns["IMG_ACTIVIDAD_TIPO"].Visible = !this.gvActividad.Columns["IMG_ACTIVIDAD_TIPO"].Visible;
            this.gvActividad.Columns["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"].Visible = !this.gvActividad.Columns["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"].Visible;
            this.gvActividad.Columns["IMG_DOCUMENTO"].Visible = !this.gvActividad.Columns["IMG_DOCUMENTO"].Visible;

            // The export dialog receives the grid itself and this form's Name, so it exports the
            // grid as it is while the dialog is open.
            Capa_Presentacion.Comunes.Frm_Exportar frm = new Capa_Presentacion.Comunes.Frm_Exportar(this.GridActividad, this.Name);
            frm.ShowDialog();

            // Ocultamos 
            this.gvActividad.Columns["IMG_ACTIVIDAD_TIPO"].Visible = !this.gvActividad.Columns["IMG_ACTIVIDAD_TIPO"].Visible;
            this.gvActividad.Columns["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"].Visible = !this.gvActividad.Columns["ACTIVIDAD_TIPO_DESCRIPCION_EXPORTAR"].Visible;
            this.gvActividad.Columns["IMG_DOCUMENTO"].Visible = !this.gvActividad.Columns["IMG_DOCUMENTO"].Visible;
        }

        /// <summary>
        /// Lets the user pick another company. When the choice changes, it sets the global active
        /// company, retitles the MDI parent, closes the other MDI children and reloads this form's
        /// logo.
        /// </summary>
        private void BtCambiarEmpresa_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_CambiarEmpresa frm = new Comunes.Frm_CambiarEmpresa();
            frm.ShowDialog();

            // Se ha cambiado - RELOAD TOTAL
            if (frm.HaHabidoCambio)
            {
                // Code that reads Globals.Empresa_Activa afterwards, including the logo load below
                // and the company checks in AbrirActividad, sees the new company.
                Capa_Negocio.Globals.Empresa_Activa = frm.CodEmpresaSeleccionada;

                // Actualizar nombre empresa en formulario principal
                this.MdiParent.Text = frm.NombreEmpresaSeleccionada;
                // Children are matched by Name, so every open child whose Name differs from this
                // form's is closed. Any child that shares this Name stays open and gets the logo
                // reload.
                foreach (System.Windows.Forms.Form Frm in this.MdiParent.MdiChildren)
                {
                    // Cerrar el resto de formularios
                    if (Frm.Name != this.Name)
                        Frm.Close();
                    // Refrescar el logo
                    else
                    {
                        // Cargar logo
                        Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
                        // Same logo loading as in Frm_Agenda_Load, now for the newly selected
                        // company.
                        empresa.Cargar_Imagen("LOGOTIPO");
                        byte[] Logo = new byte[0];
                        Logo = (byte[])empresa.LOGOTIPO;
                        if (Logo != null)
                        {
                            MemoryStream ms0 = new System.IO.MemoryStream(Logo);
                            ImgLogo.Image = Capa_Presentacion.Utiles.Utilidades.ResizeImage(Image.FromStream(ms0), ImgLogo.Size.Width, ImgLogo.Size.Height);
                        }
                    }
                }
            }
        }

        #endregion

    }
}
