/*
 * Event handlers for a form that shows one day's services as appointments in a DevExpress
 * scheduler, with vehicles as resources, plus a grid of services that can be dragged onto that
 * scheduler. A mouse press on the grid records a hit; moving past the system drag size builds
 * appointment data from the focused row and starts a drag. Editing paths check Estado and
 * ControlAccesoDietario for the day in DiaDietario before changing anything. Most handlers end by
 * calling LoadDatos or refreshing the scheduler. Shared form state includes ModoVisualizacion,
 * posInGrid, DragDrop, AppointmentInserting, EscalaSeleccionada, PosicionSplit and the two
 * visibility flags toggled by switch buttons.
 */
using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario : DevExpress.XtraEditors.XtraForm
    {
        private void BtModoConductor_Click(object sender, System.EventArgs e)
        {
            // Clicking while already in driver mode does nothing, so the reload and waiting form
            // are skipped.
            if (ModoVisualizacion == "CONDUCTOR") return;
            Utiles.Utilidades.MostrarWaitingForm("tAplicandoCambios");
            // The mode must be set before LoadDatos, which runs inside the waiting form so the
            // wait is shown during the reload.
            ModoVisualizacion = "CONDUCTOR";
            LoadDatos();
            Utiles.Utilidades.CerrarWaitingForm();

        }
        #region PARAR EL DIETARIO PARA PINTADO DE TOOLTIP
        private void ToolTipDietario_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {

            // Forces the rich SuperTip style on every show, even when the hovered object is not an
            // appointment and the method returns below.
            ToolTipController controller = sender as ToolTipController;
            controller.ToolTipType = ToolTipType.SuperTip;
            AppointmentViewInfo appointmentViewInfo = controller.ActiveObject as AppointmentViewInfo;
            if (appointmentViewInfo == null) return;
            e.IconType = DevExpress.Utils.ToolTipIconType.Information;
            e.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            e.Title = appointmentViewInfo.Appointment.Subject;
            // The text is built line by line, starting with the description. Each later line
            // depends on the appointment's TABLA value and on whether driver and vehicle codes are
            // filled.
            string texto = "";

            texto += appointmentViewInfo.Appointment.Description + Environment.NewLine;

            // If any lookup or conversion below throws, the lines already appended are kept and
            // shown. Nothing after the failing step is added.
            try
            {
                // DISCRE appointments are looked up by service code plus invoice series.
                // REITERACION ones are looked up by code alone and show fewer lines. Any other
                // TABLA value adds no service details.
                if (Convert.ToString(appointmentViewInfo.Appointment.CustomFields["TABLA"]) == "DISCRE")
                {
                    int CodServicioToolTip = Convert.ToInt32(appointmentViewInfo.Appointment.CustomFields["COD_SERV"]);
                    string SerieToolTip = Convert.ToString(appointmentViewInfo.Appointment.CustomFields["SERIE_FACT"]);
                    var Servicio = new ConsultaServicioDiscrecional().CargarFicha(CodServicioToolTip, SerieToolTip);
                    texto += Utiles.Utilidades.HoraToString(Servicio.HORA_PRESENTACION) + " - " + Utiles.Utilidades.HoraToString(Servicio.HORA_LLEGADA) + Environment.NewLine;
                    texto += Utiles.Utilidades.Traducir("tLugarSalida") + ": " + Servicio.LUGAR_SALIDA + Environment.NewLine;
                    texto += Utiles.Utilidades.Traducir("tLugarLlegada") + ": " + Servicio.LUGAR_LLEGADA + Environment.NewLine;
                    texto += Utiles.Utilidades.Traducir("tPlazas") + ": " + Servicio.NUM_PLAZAS + Environment.NewLine;

                } else if (Convert.ToString(appointmentViewInfo.Appointment.CustomFields["TABLA"]) == "REITERACION")
                {
                    int CodServicio = Convert.ToInt32(appointmentViewInfo.Appointment.CustomFields["COD_SERV"]);
                    var Servicio = new ConsultaServReiteracion().CargarFicha(CodServicio);
                    texto += Utiles.Utilidades.HoraToString(Servicio.HORA_PRESENTA) + " - " + Utiles.Utilidades.HoraToString(Servicio.HORA_LLEGADA) + Environment.NewLine;
                    texto += Utiles.Utilidades.Traducir("tPlazas") + ": " + Servicio.NUM_PLAZAS + Environment.NewLine;
                }

                // The code must be neither DBNull nor an empty string. Appointments created by
                // GetDragData start with an empty COD_CONDUCTOR, so no driver line appears until
                // one is assigned.
                if (appointmentViewInfo.Appointment.CustomFields["COD_CONDUCTOR"] != System.DBNull.Value && Convert.ToString(appointmentViewInfo.Appointment.CustomFields["COD_CONDUCTOR"]).Length > 0)
                {
                    texto += Utiles.Utilidades.Traducir("tConductor") + ": " + Convert.ToString(appointmentViewInfo.Appointment.CustomFields["COD_CONDUCTOR"]) + " - " + new ConsultaConductor().CargarFicha(Convert.ToInt32(appointmentViewInfo.Appointment.CustomFields["COD_CONDUCTOR"])).NOMBRE + Environment.NewLine;
                }
                // Same rule as for the driver: an empty COD_VEHICULO, as set on dragged
                // appointments, skips the vehicle lookup.
                if (appointmentViewInfo.Appointment.CustomFields["COD_VEHICULO"] != System.DBNull.Value && Convert.ToString(appointmentViewInfo.Appointment.CustomFields["COD_VEHICULO"]).Length > 0)
                {
                    texto += Utiles.Utilidades.Traducir("tVehiculo") + ": " + Convert.ToString(appointmentViewInfo.Appointment.CustomFields["COD_VEHICULO"]) + " - " + new ConsultaVehiculo().CargarFicha(Convert.ToInt32(appointmentViewInfo.Appointment.CustomFields["COD_VEHICULO"])).MATRICULA + Environment.NewLine;
                }


            }
            catch (Exception ex)
            {

            }

            e.ToolTip = texto;
        }
        #endregion
        #region DppInicio
        private void GridServicios_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears any earlier press first, so a modified click or a press outside a data row
            // leaves no pending drag.
            posInGrid = null;
            GridHitInfo hi = gvServicios.CalcHitInfo(new Point(e.X, e.Y));
            // With Ctrl, Shift or Alt held, the press is left to normal grid selection and no drag
            // is armed.
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hi.InRow && hi.HitTest != GridHitTest.EmptyRow)
            {
                posInGrid = hi;
            }
        }
        private void GridServicios_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && posInGrid != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // A rectangle of the system drag size centred on the press point. With a 4×4 drag
                // size and a press at (100,50), it spans (98,48) to (102,54) exclusive. Moving to
                // (103,50) leaves it and starts the drag.
                Rectangle dragRect = new Rectangle(new Point(posInGrid.HitPoint.X - dragSize.Width / 2, posInGrid.HitPoint.Y - dragSize.Height / 2), dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // A null result means the service departs before the displayed day, so no drag
                    // starts.
                    SchedulerDragData data = GetDragData(gvServicios);
                    if (data == null) return;
                    // DoDragDrop blocks until the drop ends, so the flag is cleared only after the
                    // scheduler has handled it.
                    gvServicios.GridControl.DoDragDrop(data, DragDropEffects.All);
                    DragDrop = false;
                }
            }
        }

        /// <summary>
        /// Builds a normal appointment from the grid's focused row rather than the hit row. It
        /// combines the date and time columns into start and end times and copies the fields the
        /// tooltip and editor read. It also sets DragDrop and AppointmentInserting according to
        /// whether the service may be placed.
        /// </summary>
        private SchedulerDragData GetDragData(GridView view)
        {
            Appointment apt = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
            DataRowView _rowView = (DataRowView)view.GetFocusedRow();

            DateTime _fechaSalida = Convert.ToDateTime(_rowView.Row["FECHA_SALIDA"].ToString());
            DateTime _horaPresentacion = Convert.ToDateTime(_rowView.Row["HORA_PRESENTACION"].ToString());
            // Takes the date from FECHA_SALIDA and only hour and minute from HORA_PRESENTACION, so
            // seconds are dropped.
            DateTime _servicioInicio = new DateTime(_fechaSalida.Year, _fechaSalida.Month, _fechaSalida.Day, _horaPresentacion.Hour, _horaPresentacion.Minute, 0);  

            DateTime _fechaLlegada = Convert.ToDateTime(_rowView.Row["FECHA_LLEGADA"].ToString());
            DateTime _horaLlegada = Convert.ToDateTime(_rowView.Row["HORA_LLEGADA"].ToString());
            DateTime _servicioFin = new DateTime(_fechaLlegada.Year, _fechaLlegada.Month, _fechaLlegada.Day, _horaLlegada.Hour, _horaLlegada.Minute, 0);

            // Handles services that cross midnight with the same arrival date. Example: departure
            // on the 10th at 22:30, arrival on the 10th at 01:15, gives an end before the start,
            // so the end becomes the 11th at 01:15. Only one day is ever added.
            if (_servicioFin < _servicioInicio)_servicioFin = _servicioFin.AddDays(1);

            string _subject = _rowView.Row["NOMBRE"].ToString();
            string _description = _rowView.Row["DESCRIPCION"].ToString();
            string _colorServicio = _rowView.Row["COLOR_SERVICIO"].ToString();
            string _colorCliente = _rowView.Row["COLOR_CLIENTE"].ToString();
            apt.Start = _servicioInicio;
            apt.End = _servicioFin;
            apt.Subject = _subject;
            apt.Description = _description;
            // Vehicle and driver start empty; the tooltip's length checks treat empty as
            // unassigned.
            apt.CustomFields["COD_VEHICULO"] = "";
            apt.CustomFields["COD_CONDUCTOR"] = "";
            // COD_CLIENTE receives the row's NOMBRE, the same text used as the subject.
            apt.CustomFields["COD_CLIENTE"] = _subject;
            apt.CustomFields["COLOR_SERVICIO"] = _colorServicio;
            apt.CustomFields["COLOR_CLIENTE"] = _colorCliente;
            // Keeps the computed start and end separately from apt.Start and apt.End, which the
            // scheduler changes when the appointment is moved or resized.
            apt.CustomFields["SERVICIO_INICIO"] = _servicioInicio;
            apt.CustomFields["SERVICIO_FIN"] = _servicioFin;
            apt.CustomFields["COD_SERV"] = _rowView.Row["COD_SERV"].ToString();
            apt.CustomFields["TABLA"] = _rowView.Row["TABLA"].ToString();
            apt.CustomFields["HORA_PRESENTACION"] = _rowView.Row["HORA_PRESENTACION"];
            apt.CustomFields["HORA_LLEGADA"] = _rowView.Row["HORA_LLEGADA"];
            apt.CustomFields["SERIE_FACT"] = _rowView.Row["SERIE_FACT"];
            apt.CustomFields["COD_EXPEDIENTE"] = _rowView.Row["COD_EXPEDIENTE"];

            SchedulerDragData data = new SchedulerDragData(apt);

            // Compares the departure date taken from FECHA_SALIDA with the displayed day. Services
            // departing earlier are refused and both flags are cleared; services on or after that
            // day are allowed and both flags are set.
            if (_fechaSalida < DiaDietario)
            {
                DragDrop = false;
                AppointmentInserting = false;
                return null;
            }
            else
            {
                DragDrop = true;
                AppointmentInserting = true;
                return data;
            }

        }
        #endregion
        #region DppInsertadoDietario
        private void schedulerControl1_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion
        private void schedulerControl1_Click(object sender, System.EventArgs e)
        {

        }
        #region AnadirColaborador
        /// <summary>
        /// Adds one vehicle as a scheduler resource whose Id is the vehicle code. It does nothing
        /// in read-only state, when the day's access is read-only, or when no vehicle row is found.
        /// </summary>
        private void AnadirVehiculoAlDietario(int CodVehiculo)
        {
            if (Estado == "LECTURA") return;
            if (Utiles.Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;
            DataTable TablaVehiculo = new ConsultaVehiculo().CargarVehiculo(CodVehiculo);
            if (TablaVehiculo.Rows.Count == 0) return;
            // The caption is the code and the plate, for example 12 with plate P gives "12 - P".
            string Caption = CodVehiculo.ToString() + " - " + TablaVehiculo.Rows[0]["MATRICULA"].ToString();
            Resource _resource = schedulerStorage1.CreateResource(CodVehiculo);
            _resource.Caption = Caption;
            _resource.CustomFields["TIPO"] = TablaVehiculo.Rows[0]["TIPO"];
            _resource.CustomFields["COLOR"] = TablaVehiculo.Rows[0]["COLOR"];
            _resource.CustomFields["COD_CONDUCTOR"] = TablaVehiculo.Rows[0]["COD_CONDUCTOR"];
            _resource.CustomFields["FECHA_FINAL_ITV"] = TablaVehiculo.Rows[0]["FECHA_FINAL_ITV"];
            _resource.CustomFields["DESC_VEHICULO_TIPO"] = TablaVehiculo.Rows[0]["DESC_VEHICULO_TIPO"];
            schedulerStorage1.Resources.Add(_resource);

            // Resources are re-sorted after each addition, before the control is repainted.
            OrdenarVehiculos();

            schedulerControl1.Refresh();
        }

        private void BtAnadirColaborador_Click(object sender, System.EventArgs e)
        {
            if (Estado == "LECTURA") return;
            if (Utiles.Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;
            // Collaborator vehicles can only be added while the scheduler shows vehicles; other
            // modes make this button do nothing.
            if (ModoVisualizacion == "VEHICULO")
            {
                Utiles.Utilidades.MostrarWaitingForm("tCargandoVehiculosDeColaboradores");
                System.Collections.Generic.List<int> CodVehiculosRecursos = new System.Collections.Generic.List<int>();
                // Collects the codes of the vehicles already shown, which are passed to the
                // dialog.
                for (int i = 0; i < schedulerStorage1.Resources.Count; i++)
                {
                    CodVehiculosRecursos.Add(Convert.ToInt32(schedulerStorage1.Resources[i].Id));
                }
                var frm_añadirColaborador = new Frm_AnadirVehiculoColaborador(CodVehiculosRecursos);
                frm_añadirColaborador.ShowDialog();

                // Each chosen vehicle goes through AnadirVehiculoAlDietario, so the access checks
                // and the re-sort run once per vehicle.
                foreach (int codVehiculo in frm_añadirColaborador.VehiculosParaAsignar)
                {
                    AnadirVehiculoAlDietario(codVehiculo);
                }

            }

        }
        #endregion
        #region Controles
        private void simpleButton2_Click_1(object sender, System.EventArgs e)
        {
            // Steps one scale down, never below 1. The scale's list is read only after
            // Ajustar24HorasDietario has run.
            if (EscalaSeleccionada == 1) return;
            EscalaSeleccionada -= 1;
            Ajustar24HorasDietario();
            System.Collections.Generic.List<System.Object> EscalaActual = Escalas[EscalaSeleccionada];
            // Element 5 of each scale list holds the end time applied to the scheduler's visible
            // limit.
            DateTime HoraFinEscalaActual = Convert.ToDateTime(EscalaActual[5]);
            schedulerControl1.LimitInterval.End = HoraFinEscalaActual;
        }

        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            // Steps one scale up, never above 5, then applies that scale's end time in the same
            // way as the button above.
            if (EscalaSeleccionada == 5) return;
            EscalaSeleccionada += 1;
            Ajustar24HorasDietario();
            System.Collections.Generic.List<System.Object> EscalaActual = Escalas[EscalaSeleccionada];
            DateTime HoraFinEscalaActual = Convert.ToDateTime(EscalaActual[5]);
            schedulerControl1.LimitInterval.End = HoraFinEscalaActual;
        }
        #endregion
        #region EdicionServiciosDietario
        private void Frm_Dietario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
        private void schedulerControl1_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                // Appointments whose NO_MOVER is "1" cannot be edited. A missing field or any
                // other value leaves the scheduler's decision unchanged.
                string NO_MOVER = Convert.ToString(e.Appointment.CustomFields["NO_MOVER"]);
                if (NO_MOVER == "1")
                {
                    e.Allow = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void schedulerControl1_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            try
            {
                // Same NO_MOVER rule as for editing, here preventing deletion.
                string NO_MOVER = Convert.ToString(e.Appointment.CustomFields["NO_MOVER"]);
                if (NO_MOVER == "1")
                {
                    e.Allow = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void BtGridServicios_Click(object sender, System.EventArgs e)
        {

        }
        private void BtExpandir_Click(object sender, EventArgs e)
        {
            // Toggles the grid panel between collapsed, position 0, and the last open width
            // remembered in PosicionSplit.
            if (SplitGridDietario.SplitterPosition > 0)
            {
                SplitGridDietario.SplitterPosition = 0;
            }
            else
            {
                SplitGridDietario.SplitterPosition = PosicionSplit;
            }
        }
        #endregion
        #region VisibilidadRecursos
        private void TxtVehiculosVisibles_EditValueChanged(object sender, EventArgs e)
        {
            int VehiculosVisibles;
            // Text that is not empty and does not parse as an integer is ignored until it becomes
            // valid.
            if (TxtVehiculosVisibles.Text.Length > 0 && !int.TryParse(TxtVehiculosVisibles.Text, out VehiculosVisibles)) return;
            Utiles.Utilidades.MostrarWaitingForm();
            Usuario Usuario = new ConsultaUsuario().CargarFicha(Globals.LoggedUserID);
            // The password field is blanked on the loaded user record before it is written back
            // with the new count.
            Usuario.CONTRA = string.Empty;
            // Empty text keeps the stored count but still saves and reloads. Non-numeric text
            // returns above without saving.
            if (TxtVehiculosVisibles.Text.Length > 0) Usuario.VEHICULOS_VISIBLES_DIETARIO = Convert.ToInt32(TxtVehiculosVisibles.Text);
            Usuario.Update();
            LoadDatos();
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void schedulerControl1_DoubleClick(object sender, EventArgs e)
        {
            // Both the form state and the day's access level must allow editing before a service
            // editor opens.
            if (Estado == "LECTURA") return;
            if (Utiles.Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA") return;

            var hitTest = schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(schedulerControl1.PointToClient(Control.MousePosition), false);

            // Only the first selected appointment is used. A NO_MOVER value of "1" stops here
            // without opening anything.
            if (schedulerControl1.SelectedAppointments.Count > 0)
            {
                try
                {
                    string NO_MOVER = Convert.ToString(schedulerControl1.SelectedAppointments[0].CustomFields["NO_MOVER"]);
                    if (NO_MOVER == "1")
                        return;
                }
                catch (Exception ex)
                {

                }
                // TABLA and COD_SERV are required here, since ToString is called on them directly.
                // CodServicio is stored on the form rather than in a local variable.
                string TABLA = schedulerControl1.SelectedAppointments[0].CustomFields["TABLA"].ToString();
                CodServicio = Convert.ToInt32(schedulerControl1.SelectedAppointments[0].CustomFields["COD_SERV"].ToString());
                string SERIE = schedulerControl1.SelectedAppointments[0].CustomFields["SERIE_FACT"].ToString();

                AppointmentInserting = false;

                // DISCRE services open the discretionary editor with code and series, flagged as
                // opened from this form. REITERACION services open the route editor with the code
                // only.
                if (TABLA == "DISCRE")
                {
                    Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional Frm_Discrecional = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(CodServicio, SERIE);
                    Frm_Discrecional.AbiertoDesdeDietario = true;
                    Frm_Discrecional.ShowDialog();
                }
                else if (TABLA == "REITERACION")
                {
                    Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion Frm_RutasServiciosReiteracion = new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(CodServicio);
                    Frm_RutasServiciosReiteracion.ShowDialog();
                }
                // The whole day is reloaded after the editor closes, whatever was changed in it.
                LoadDatos();
            }

        }

        private void SplitGridDietario_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Only non-zero positions are saved, so collapsing the panel keeps the width
            // BtExpandir restores.
            if (SplitGridDietario.SplitterPosition > 0)
            {
                PosicionSplit = SplitGridDietario.SplitterPosition;
            }
        }

        private void GridServicios_EditorKeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region TablaServicios
        private void GridServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Deletion needs exactly one selected row. The value int.MinValue + 2 is the
                // grid's auto-filter row handle, which is skipped.
                int[] selRows = gvServicios.GetSelectedRows();
                if (selRows.Length != 1) return;
                if (selRows[0] == int.MinValue + 2) return;

                Capa_Presentacion.Comunes.Frm_MasterPassword Frm_MasterPassword = new Frm_MasterPassword();
                Frm_MasterPassword.ShowDialog();

                // Only after the master password dialog reports success is the row examined. Only
                // REITERACION rows can be removed this way.
                if (Frm_MasterPassword.Correcto)
                {
                    string Tabla = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "TABLA"));
                    if (Tabla == "REITERACION")
                    {
                        string Descripcion = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "DESCRIPCION"));

                        string MensajeEliminarRuta = Utiles.Utilidades.Traducir("MDeseaEliminarLaRutaDietario");
                        // Fills the {{RUTA}} and {{FECHA}} placeholders of the translated
                        // confirmation text with the row description and the displayed day.
                        MensajeEliminarRuta = MensajeEliminarRuta.Replace("{{RUTA}}", Descripcion);
                        MensajeEliminarRuta = MensajeEliminarRuta.Replace("{{FECHA}}", Utiles.Utilidades.FechaToString(DiaDietario));
                        bool Confirmacion = UserControls.Uc_MessageBox.ConfirmMensajeNoTag("tAtencion", MensajeEliminarRuta);
                        if (Confirmacion)
                        {
                            int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(selRows[0], "COD_SERV"));
                            ServReiteracion ServReiteracion = new ConsultaServReiteracion().CargarFicha(CodServicio);
                            // The route's day is recorded as cancelled for DiaDietario, with a
                            // translated reason, before the reiteration service itself is deleted.
                            // Only the grid is reloaded afterwards.
                            ServRutaDiaAnulado ServRutaDiaAnulado = new ServRutaDiaAnulado();
                            ServRutaDiaAnulado.COD_SERV_RUTA = ServReiteracion.COD_SERV_RUTA;
                            ServRutaDiaAnulado.FECHA = DiaDietario;
                            ServRutaDiaAnulado.MOTIVO = Utiles.Utilidades.Traducir("tDietario");
                            ServRutaDiaAnulado.Insert();
                            ServReiteracion.Delete();

                            CargarDatosSoloGrid();
                        }
                    }
                }
            }
        }
        #endregion
        private void BtOcultarRecursosVacios_Click(object sender, EventArgs e)
        {
            // Flips the filter flag and shows image 0 for off and image 1 for on, then reapplies
            // visibility to every resource.
            if (MostrarSoloVehiculosConServicios)
            {
                MostrarSoloVehiculosConServicios = false;
                BtOcultarRecursosVacios.Image = ImgSwitch.Images[0];
            }
            else
            {
                MostrarSoloVehiculosConServicios = true;
                BtOcultarRecursosVacios.Image = ImgSwitch.Images[1];
            }
            VisibilidadRecursos();
        }
        /// <summary>
        /// Shows either all resources or only those with at least one appointment in storage. It
        /// does this inside matching Begin/EndUpdate pairs so the scheduler repaints once.
        /// </summary>
        private void VisibilidadRecursos()
        {
            schedulerControl1.BeginUpdate();
            schedulerStorage1.BeginUpdate();
            for (int c = 0; c < schedulerStorage1.Resources.Count; c++)
            {
                Resource res = schedulerStorage1.Resources[c];
                if (MostrarSoloVehiculosConServicios)
                {
                    // Ids are compared as strings, so an integer 12 and a text "12" count as the
                    // same resource.
                    var Predicate = new Predicate<Appointment>(a => Convert.ToString(a.ResourceId) == Convert.ToString(res.Id));
                    var citasDelRecurso = schedulerStorage1.Appointments.Items.FindAll(Predicate);
                    if (citasDelRecurso.Count > 0)
                        res.Visible = true;
                    else
                        res.Visible = false;
                }
                else
                {
                    res.Visible = true;
                }
            }
            // Storage and control updates end in the reverse order they began.
            schedulerStorage1.EndUpdate();
            schedulerControl1.EndUpdate();
        }
        private void BtOcultarFranjaHorariaConductores_Click(object sender, EventArgs e)
        {
            // Flips the flag and switch image as the resource filter does, but only repaints the
            // scheduler without reloading data.
            if (OcultarFranjaHorariaConductores)
            {
                OcultarFranjaHorariaConductores = false;
                BtOcultarFranjaHorariaConductores.Image = ImgSwitch.Images[0];
            }
            else
            {
                OcultarFranjaHorariaConductores = true;
                BtOcultarFranjaHorariaConductores.Image = ImgSwitch.Images[1];
            }
            schedulerControl1.Refresh();
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void timerDietarioMultiple_Tick(object sender, EventArgs e)
        {
            ObtenerUsuariosConectados();

        }
        private void ObtenerUsuariosConectados()
        {
            // Lists the users connected to the same day, each name preceded by a space and
            // followed by a comma. For users X and Y the label reads " X, Y", with only the final
            // comma trimmed.
            DataTable UsuariosConectados = new Capa_Negocio.Dietario().DietarioMultiple_ObtenerUsuariosConectados(this.DiaDietario);
            string Usuarios = string.Empty;
            foreach (DataRow item in UsuariosConectados.Rows)
            {
                Usuarios += " " + Convert.ToString(item["NOMBRE_USUARIO"]) + ",";
            }
            Usuarios = Usuarios.TrimEnd(',');
            LblUsuariosConectados.Text = Usuarios;
        }

        private void Frm_Dietario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and disposed only when shared access is enabled.
            if (Globals.DietarioAccesoMultiple)
            {
                timerDietarioMultiple.Stop();
                timerDietarioMultiple.Dispose();
            }

        }

        private void Frm_Dietario_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the scheduler and its storage, then runs two collect-and-finalize passes.
            schedulerControl1.Dispose();
            schedulerStorage1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void CmbVistaPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads with the newly chosen view, then stores the choice in the login settings and
            // saves them.
            LoadDatos();
            Capa_Presentacion.Inicio.LogIn.Default.ULTIMA_VISTAPOR_COMBO_SELECCIONADO = CmbVistaPor.EditValue.ToString();
            Capa_Presentacion.Inicio.LogIn.Default.Save();
        }

        /// <summary>
        /// Disposes the form's component container, if one was created, when disposing explicitly,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
