/*
 * Code behind the dialog that creates or edits one agenda appointment together with its
 * participants and the logged-in user's reminder. The chosen constructor sets Estado, and Estado
 * decides both how Load fills the form and whether Aceptar inserts or updates. dtParticipantes is
 * shared state: CargarDatos loads it, the participants dialog replaces it, and
 * StringParticipantes, ElUsuarioEsParticipante and Aceptar read it. A row counts as a participant
 * when its PARTICIPANTE column is not DBNull. The reminder combo's item order fixes the indices
 * that both SeleccionarItemComboAvisos and Aceptar rely on, so CargarComboAvisos has to run before
 * any index is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Agenda
{
    public partial class Frm_Agenda_Appointment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" from the constructor, and "DELETED" after BtEliminar removes
        /// the record. The field is public, so a caller can still read the outcome after the form
        /// closes.
        /// </summary>
        public string Estado;
        /// <summary>
        /// Stays -1 in insert mode, and CargarDatos still passes that -1 to the participants query
        /// and to the reminder lookup.
        /// </summary>
        public int CodAgendaAppointment = -1;
        /// <summary>
        /// Read only by CargarDatos in insert mode, after Load. A caller therefore has to set it
        /// between construction and showing the form. Its End can be changed in place for full-day
        /// selections.
        /// </summary>
        public DevExpress.XtraScheduler.TimeInterval SchedulerSelectedInterval = null;

        /// <summary>
        /// The code reads the columns COD_USUARIO, NOMBRE, PARTICIPANTE, FECHA_AVISO and
        /// FECHA_AVISO_FIJA. For a participant, PARTICIPANTE holds that user's id.
        /// </summary>
        DataTable dtParticipantes;

        #region Inicio, Destroy
        /// <summary>
        /// Constructor para insertar
        /// </summary>
        public Frm_Agenda_Appointment()
        {
            InitForm(); // Específico de la parte gráfica, no hay propiedades
            // This value sends CargarDatos into its "new appointment" branch and makes Aceptar
            // call Insert.
            this.Estado = "INSERT";
        }

        /// <summary>
        /// Constructor para editar/borrar
        /// </summary>
        public Frm_Agenda_Appointment(int CodAgendaAppointment)
        {
            InitForm(); // Específico de la parte gráfica, no hay propiedades
            this.Estado = "UPDATE";
            // This key is used to load the record, its participants and the stored reminder, and
            // it is the key for Update and Delete.
            this.CodAgendaAppointment = CodAgendaAppointment;
        }

        /// <summary>
        /// Propiedades de la parte visible del formulario
        /// </summary>
        private void InitForm()
        {
            // Must run first, because every following call configures controls that this creates.
            InitializeComponent();

            // Runs after InitializeComponent because it works on the controls that now exist, many
            // of which carry their translation key in Tag.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Asunto
            TxtAsunto.Properties.MaxLength = 200;

            // Fecha y hora desde, hasta
            Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            // Date and time are edited in separate controls. Aceptar later builds one DateTime
            // from the date part of one and the hour and minute of the other.
            Utilidades.AplicarMascaraHora(TxtHoraDesde);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
            Utilidades.AplicarMascaraHora(TxtHoraHasta);

            // Participantes
            Utilidades.BloquearTxt(TxtParticipantes);

            // Fecha y hora del aviso
            Utilidades.AplicarMascaraFecha(TxtFechaAviso);
            // These two stay hidden until the last reminder item is chosen, and only then does
            // Aceptar require them.
            Utilidades.AplicarMascaraHora(TxtHoraAviso);
        }
        #endregion

        #region Load
        /// <summary>
        /// Loading in Load instead of the constructor lets a caller set SchedulerSelectedInterval
        /// after construction.
        /// </summary>
        private void Frm_Agenda_Appointment_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Fills the form for the current Estado, then rebuilds the participants text. The table is
        /// loaded first because the marking loop, SeleccionarItemComboAvisos and
        /// StringParticipantes all read it.
        /// </summary>
        private void CargarDatos()
        {
            ConsultaAgendaAppointmentUsuario clase = new ConsultaAgendaAppointmentUsuario();
            this.dtParticipantes = clase.ConsultaUsuariosEnEvento(CodAgendaAppointment);

            // The combo needs its items before SeleccionarItemComboAvisos assigns SelectedIndex in
            // either branch.
            this.CargarComboAvisos();

            if (this.Estado == "INSERT")
            {
                this.BtEliminar.Visible = false;
                this.BtDescartar.Visible = false;
                this.LblUsuarioCreacion.Visible = false;

                this.LblTituloCreado.Visible = false;
                this.LblTituloModificado.Visible = false;
                this.LblUsuarioUltimaModificacion.Visible = false;

                if (SchedulerSelectedInterval != null)
                {
                    // Handles an exact 24-hour selection. For example, 00:00 to 00:00 of the next
                    // day becomes 00:00 to 23:59, so the end date shows the same day. Aceptar then
                    // adds 59 seconds, giving 23:59:59.
                    if (SchedulerSelectedInterval.Duration.TotalHours == 24)
                        SchedulerSelectedInterval.End = SchedulerSelectedInterval.End.AddMinutes(-1);

                    this.TxtFechaDesde.DateTime = SchedulerSelectedInterval.Start;
                    this.TxtHoraDesde.Time = SchedulerSelectedInterval.Start;
                    this.TxtFechaHasta.DateTime = SchedulerSelectedInterval.End;
                    this.TxtHoraHasta.Time = SchedulerSelectedInterval.End;
                }

                // Marks the logged-in user as a participant by writing their id into PARTICIPANTE,
                // so a new appointment includes its creator by default.
                foreach (DataRow dr in dtParticipantes.Rows)
                {
                    int CodUsuario = Convert.ToInt32(dr["COD_USUARIO"]);
                    if (CodUsuario == Globals.LoggedUserID)
                    {
                        dr["PARTICIPANTE"] = Globals.LoggedUserID;
                    }
                }

                // Commits the marking as the table's baseline state before the participants dialog
                // can see it.
                dtParticipantes.AcceptChanges();

                // The creator is now a participant, so this does not stop at the "none" early
                // return. Instead it looks up a stored reminder for the key -1.
                SeleccionarItemComboAvisos();

                // A new appointment starts with the first swatch's color, and that swatch is
                // highlighted directly.
                this.TxtColor.Color = this.LblColor1.BackColor;
                this.LblColor1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            }
            else
            {
                this.BtEliminar.Visible = true;
                this.BtDescartar.Visible = true;
                this.LblUsuarioCreacion.Visible = true;

                // Loads the stored record. Aceptar loads it again before saving.
                AgendaAppointment reg = new ConsultaAgendaAppointment().CargarFicha(this.CodAgendaAppointment);
                this.TxtAsunto.Text = reg.ASUNTO;
                this.TxtDescripcion.Text = reg.DESCRIPCION;
                this.TxtFechaDesde.DateTime = reg.FECHA_INI;
                this.TxtHoraDesde.Time = reg.FECHA_INI;
                this.TxtFechaHasta.DateTime = reg.FECHA_FIN;
                this.TxtHoraHasta.Time = reg.FECHA_FIN;
                // Shows the creator's name followed by the creation date and time.
                this.LblUsuarioCreacion.Text = new ConsultaUsuario().CargarFicha(reg.COD_USUARIO_CREACION).NOMBRE + " " + Utilidades.FechaToString(reg.FECHA_CREACION) + " " + Utilidades.HoraToString(reg.FECHA_CREACION);

                // Replaces the true set above, so only the creator of the appointment can delete
                // it.
                this.BtEliminar.Visible = reg.COD_USUARIO_CREACION == Globals.LoggedUserID;

                // "0" or an empty string falls back to LemonChiffon, which matches no swatch, so
                // the chain below highlights nothing. Otherwise COLOR holds the decimal ToArgb
                // value that Aceptar writes. For example, opaque (154,156,255) is stored as
                // "-6644481".
                if (reg.COLOR == "0" || reg.COLOR == string.Empty)
                    this.TxtColor.Color = Color.LemonChiffon;
                else
                    this.TxtColor.Color = Color.FromArgb(Convert.ToInt32(reg.COLOR.Trim()));

                // Si ha sido modificado ponemos las cosas visibles
                if (reg.COD_USUARIO_ULTIMA_MODIFICACION > 0)
                {
                    this.LblTituloModificado.Visible = true;
                    this.LblUsuarioUltimaModificacion.Visible = true;
                    // Shown only when a last-modifying user id greater than zero is stored. The
                    // format is the same as the creator line.
                    this.LblUsuarioUltimaModificacion.Text = new ConsultaUsuario().CargarFicha(reg.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE + " " + Utilidades.FechaToString(reg.FECHA_ULTIMA_MODIFICACION) + " " + Utilidades.HoraToString(reg.FECHA_ULTIMA_MODIFICACION);
                }

                // Seleccionar en el color el del evento
                if (this.TxtColor.Color == this.LblColor1.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor1);
                else if (this.TxtColor.Color == this.LblColor2.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor2);
                else if (this.TxtColor.Color == this.LblColor3.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor3);
                else if (this.TxtColor.Color == this.LblColor4.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor4);
                else if (this.TxtColor.Color == this.LblColor5.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor5);
                else if (this.TxtColor.Color == this.LblColor6.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor6);
                else if (this.TxtColor.Color == this.LblColor7.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor7);
                else if (this.TxtColor.Color == this.LblColor8.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor8);
                else if (this.TxtColor.Color == this.LblColor9.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor9);
                else if (this.TxtColor.Color == this.LblColor10.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor10);
                else if (this.TxtColor.Color == this.LblColor11.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor11);
                else if (this.TxtColor.Color == this.LblColor12.BackColor)
                    this.MarcarColorSeleccionado(this.LblColor12);

                // Chooses the combo item from the logged-in user's stored reminder for this
                // appointment.
                this.SeleccionarItemComboAvisos();
            }

            // Runs in both modes, so the read-only participants box always reflects
            // dtParticipantes. The wait form is closed once loading ends.
            this.StringParticipantes();
            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Métodos de eventos
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
        }

        /// <summary>
        /// Validates the form, builds the appointment, and saves it together with per-user reminder
        /// rows. The form closes only when every step gets past its checks.
        /// </summary>
        private void Aceptar()
        {
            // Holds control names for ValidarForm, which takes names, not controls.
            List<string> Mandatory = new List<string>();
            Mandatory.Add(this.TxtAsunto.Name.ToString());
            Mandatory.Add(this.TxtFechaDesde.Name.ToString());
            Mandatory.Add(this.TxtFechaHasta.Name.ToString());
            Mandatory.Add(this.TxtHoraDesde.Name.ToString());
            Mandatory.Add(this.TxtHoraHasta.Name.ToString());
            Mandatory.Add(this.TxtParticipantes.Name.ToString());
            Mandatory.Add(this.CboAviso.Name.ToString());
            // The custom reminder date and time are required only while visible, that is while the
            // last combo item is selected.
            if (TxtFechaAviso.Visible)
            {
                Mandatory.Add(this.TxtFechaAviso.Name.ToString());
                Mandatory.Add(this.TxtHoraAviso.Name.ToString());
            }

            // Returns before the wait form is shown, so a validation failure has nothing to close.
            if (!ValidarFormularios.ValidarForm(this, Mandatory.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();

            AgendaAppointment reg = new AgendaAppointment();
            AgendaAppointmentUsuario clase = new AgendaAppointmentUsuario();
            // Keeps the start time as it was before this edit. Other users' relative reminders are
            // later shifted by comparing against it. It is only read in the update path.
            DateTime FechaIniOld = DateTime.MinValue;

            if (this.Estado == "UPDATE")
            {
                // Reloading the stored record means fields this form does not set keep their
                // stored values when Update runs.
                reg = new ConsultaAgendaAppointment().CargarFicha(this.CodAgendaAppointment);
                FechaIniOld = reg.FECHA_INI;
            }

            reg.ASUNTO = this.TxtAsunto.Text;
            reg.DESCRIPCION = this.TxtDescripcion.Text;
            // Start seconds are forced to 0 and end seconds to 59. For example, 10:00–10:30
            // becomes 10:00:00–10:30:59.
            reg.FECHA_INI = new DateTime(this.TxtFechaDesde.DateTime.Year,
                this.TxtFechaDesde.DateTime.Month,
                this.TxtFechaDesde.DateTime.Day,
                this.TxtHoraDesde.Time.Hour,
                this.TxtHoraDesde.Time.Minute,
                0);
            reg.FECHA_FIN = new DateTime(this.TxtFechaHasta.DateTime.Year,
                this.TxtFechaHasta.DateTime.Month,
                this.TxtFechaHasta.DateTime.Day,
                this.TxtHoraHasta.Time.Hour,
                this.TxtHoraHasta.Time.Minute,
                59);
            // Stored as the signed ARGB integer in text, which CargarDatos parses back with
            // Convert.ToInt32.
            reg.COLOR = Convert.ToString(this.TxtColor.Color.ToArgb());

            // Because of the 59 seconds, identical start and end date-time values still pass this
            // check.
            if (reg.FECHA_FIN < reg.FECHA_INI)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                if (this.Estado == "INSERT")
                {
                    // Only a result of 1 continues. After that the code reads
                    // reg.COD_AGENDA_APPOINTMENT as the new appointment's key.
                    int Resultado = reg.Insert();
                    if (Resultado == 1)
                    {

                        // Clears any participant rows under the new key before inserting the
                        // current list. The count it returns is not read.
                        int r = clase.DeleteParticipantes(reg.COD_AGENDA_APPOINTMENT);

                        // Only participant rows get a row saved. Users left unselected in the
                        // dialog are skipped.
                        DataRow[] Filas = dtParticipantes.Select("PARTICIPANTE IS NOT NULL");
                        foreach (DataRow dr in Filas)
                        {
                            int CodUsuario = Convert.ToInt32(dr["COD_USUARIO"]);

                            // One object is reused for every row. All four fields are assigned on
                            // each pass, so no value carries over between users.
                            clase.COD_AGENDA_APPOINTMENT = reg.COD_AGENDA_APPOINTMENT;
                            clase.COD_USUARIO = CodUsuario;
                            // Participants other than the logged-in user get a fixed reminder at
                            // the current minute.
                            clase.FECHA_AVISO = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
                            clase.FECHA_AVISO_FIJA = true;

                            if (CodUsuario == Globals.LoggedUserID)
                            {
                                // Index 0 means no reminder (MinValue, not fixed). The last index
                                // uses the custom date and time as a fixed reminder. Any other
                                // index subtracts its minute value from the start.
                                if (this.CboAviso.SelectedIndex == 0)
                                {
                                    clase.FECHA_AVISO = DateTime.MinValue;
                                    clase.FECHA_AVISO_FIJA = false;
                                }
                                else if (this.CboAviso.SelectedIndex == this.CboAviso.Properties.Items.Count - 1)
                                {
                                    clase.FECHA_AVISO = new DateTime(this.TxtFechaAviso.DateTime.Year, this.TxtFechaAviso.DateTime.Month, this.TxtFechaAviso.DateTime.Day, this.TxtHoraAviso.Time.Hour, this.TxtHoraAviso.Time.Minute, 0);
                                    clase.FECHA_AVISO_FIJA = true;
                                }
                                else
                                {
                                    // For example, with the "1 hour" item (value 60) and a start
                                    // of 10:00, the reminder is 09:00.
                                    clase.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-1 * Convert.ToInt32(this.CboAviso.EditValue)); // Restar
                                    clase.FECHA_AVISO_FIJA = false;
                                }
                            }

                            clase.Insert();
                        }
                    }
                    else
                    {
                        // On a failed insert the dialog stays open with what the user entered.
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }
                else
                {
                    int ret = reg.Update();

                    if (ret == 1)
                    {
                        // Walks every row, not only participants, so that users removed in the
                        // dialog can be found and deleted.
                        foreach (DataRow dr in this.dtParticipantes.Rows)
                        {
                            int CodUsuario = Convert.ToInt32(dr["COD_USUARIO"]);
                            bool ElUsuarioEsParticipante = this.ElUsuarioEsParticipante(CodUsuario);
                            // Together with the participant flag this gives four cases. A user who
                            // is neither a participant nor stored falls through all branches and
                            // is left untouched.
                            bool ExisteEnLaBBDD = new ConsultaAgendaAppointmentUsuario().Existe(this.CodAgendaAppointment, CodUsuario);

                            AgendaAppointmentUsuario nuevo = new AgendaAppointmentUsuario();
                            // Deselected in the dialog but still stored, so the user's row is
                            // removed.
                            if (!ElUsuarioEsParticipante & ExisteEnLaBBDD)
                            {
                                nuevo.COD_AGENDA_APPOINTMENT = this.CodAgendaAppointment;
                                nuevo.COD_USUARIO = CodUsuario;
                                nuevo.Delete();
                            }
                            else if (ElUsuarioEsParticipante)
                            {
                                // The logged-in user's reminder follows the combo, with the same
                                // index rules as in insert. The row is inserted or updated
                                // depending on whether it already exists.
                                if (CodUsuario == Globals.LoggedUserID)
                                {
                                    nuevo.COD_AGENDA_APPOINTMENT = this.CodAgendaAppointment;
                                    nuevo.COD_USUARIO = CodUsuario;

                                    if (this.CboAviso.SelectedIndex == 0) // Ninguno
                                        nuevo.FECHA_AVISO = DateTime.MinValue;
                                    else if (this.CboAviso.SelectedIndex == this.CboAviso.Properties.Items.Count - 1)
                                    {
                                        nuevo.FECHA_AVISO = new DateTime(this.TxtFechaAviso.DateTime.Year, this.TxtFechaAviso.DateTime.Month, this.TxtFechaAviso.DateTime.Day, this.TxtHoraAviso.Time.Hour, this.TxtHoraAviso.Time.Minute, 0);
                                        nuevo.FECHA_AVISO_FIJA = true;
                                    }
                                    else
                                        nuevo.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-1 * Convert.ToInt32(this.CboAviso.EditValue)); // Restar
                                    if (!ExisteEnLaBBDD)
                                        nuevo.Insert();
                                    else
                                        nuevo.Update();
                                }
                                else
                                {
                                    // Other stored participants keep their own reminder. Their row
                                    // is rewritten only when the table holds a FECHA_AVISO for
                                    // them.
                                    if (ExisteEnLaBBDD)
                                    {
                                        if (dr["FECHA_AVISO"] != DBNull.Value)
                                        {
                                            int codusuario = Convert.ToInt32(dr["COD_USUARIO"]);
                                            DateTime FechaAviso = Convert.ToDateTime(dr["FECHA_AVISO"]);
                                            // The gap between the old start and the user's
                                            // reminder shows which preset offset the user had
                                            // chosen.
                                            TimeSpan DiferenciaInicialHoras = FechaIniOld - FechaAviso;

                                            AgendaAppointmentUsuario agua = new AgendaAppointmentUsuario();

                                            agua.COD_AGENDA_APPOINTMENT = this.CodAgendaAppointment;
                                            agua.COD_USUARIO = CodUsuario;
                                            agua.FECHA_AVISO = FechaAviso;
                                            agua.FECHA_AVISO_FIJA = Convert.ToBoolean(dr["FECHA_AVISO_FIJA"]);

                                            // A non-fixed reminder moves with the event. For
                                            // example, with an old start of 10:00 and a reminder
                                            // at 09:45 the gap is 15, so a new start of 12:00
                                            // gives 11:45. Fixed reminders, and gaps that match no
                                            // preset, keep their date.
                                            if (!agua.FECHA_AVISO_FIJA)
                                            {

                                                if (DiferenciaInicialHoras.TotalMinutes == 5)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-5);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 10)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-10);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 15)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-15);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 30)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-30);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 60)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-60);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 1440)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-1440);
                                                }
                                                else if (DiferenciaInicialHoras.TotalMinutes == 10080)
                                                {
                                                    agua.FECHA_AVISO = reg.FECHA_INI.AddMinutes(-10080);
                                                }
                                                else
                                                {
                                                    agua.FECHA_AVISO = FechaAviso;
                                                }
                                            }

                                            agua.Update();
                                        }
                                    }
                                    else
                                    {
                                        // A participant newly added by someone else gets a fixed
                                        // reminder at the current moment.
                                        nuevo = new AgendaAppointmentUsuario();

                                        nuevo.COD_AGENDA_APPOINTMENT = this.CodAgendaAppointment;
                                        nuevo.COD_USUARIO = CodUsuario;
                                        nuevo.FECHA_AVISO = DateTime.Now;
                                        nuevo.FECHA_AVISO_FIJA = true;
                                        nuevo.Insert();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed update keeps the dialog open.
                        Utilidades.CerrarWaitingForm();
                        return;
                    }
                }

                // Reached only after the appointment was saved and the participant rows were
                // processed.
                Utilidades.CerrarWaitingForm();
                this.Close();
            }
        }

        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            // The dialog receives the current table. Its dtUsuarios then becomes the shared table,
            // and the text is rebuilt from it.
            Frm_Agenda_Appointment_Participantes frm = new Frm_Agenda_Appointment_Participantes(dtParticipantes);
            frm.ShowDialog();

            this.dtParticipantes = frm.dtUsuarios;
            this.dtParticipantes.AcceptChanges();

            this.StringParticipantes();
        }

        /// <summary>
        /// Metodo que cambia el texto
        /// </summary>
        private void StringParticipantes()
        {
            // Joins the names of participant rows. For example, "A, B, " becomes "A, B" once the
            // text from the last ", " is removed. With no participants the result is an empty
            // string.
            string Texto = string.Empty;
            foreach (DataRow dr in this.dtParticipantes.Rows)
            {
                if (dr["PARTICIPANTE"] == DBNull.Value)
                    continue;

                Texto += Convert.ToString(dr["NOMBRE"]) + ", ";
            }

            if (Texto.Length > 0)
                this.TxtParticipantes.Text = Texto.Remove(Texto.LastIndexOf(", "));
            else
                this.TxtParticipantes.Text = string.Empty;
        }

        /// <summary>
        /// Item order is the contract: index 0 is "none" (value MinValue), indices 1–7 carry 5, 10,
        /// 15, 30, 60, 1440 and 10080 minutes, and index 8 is custom (MaxValue). Aceptar converts
        /// EditValue to minutes only for indices 1–7.
        /// </summary>
        private void CargarComboAvisos()
        {
            this.CboAviso.Properties.SmallImages = ImgCboAviso;

            this.CboAviso.Properties.Items.Clear();

            // The third argument picks the image from ImgCboAviso. "None" uses image 1 and every
            // other item uses image 0.
            DevExpress.XtraEditors.Controls.ImageComboBoxItem Ninguno = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tNinguno"), DateTime.MinValue, 1);
            this.CboAviso.Properties.Items.Add(Ninguno);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c5min = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t5MinutosAntes"), 5, 0);
            this.CboAviso.Properties.Items.Add(c5min);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c10min = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t10MinutosAntes"), 10, 0);
            this.CboAviso.Properties.Items.Add(c10min);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c15min = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t15MinutosAntes"), 15, 0);
            this.CboAviso.Properties.Items.Add(c15min);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c30min = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t30MinutosAntes"), 30, 0);
            this.CboAviso.Properties.Items.Add(c30min);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c1h = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t1HoraAntes"), 60, 0);
            this.CboAviso.Properties.Items.Add(c1h);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c1d = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t1DiaAntes"), 1440, 0);
            this.CboAviso.Properties.Items.Add(c1d);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem c1s = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("t1SemanaAntes"), 10080, 0);
            this.CboAviso.Properties.Items.Add(c1s);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem cP = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tPersonalizado"), DateTime.MaxValue, 0);
            this.CboAviso.Properties.Items.Add(cP);
        }

        /// <summary>
        /// Maps the logged-in user's stored reminder back to a combo index by its distance from the
        /// appointment's start.
        /// </summary>
        private void SeleccionarItemComboAvisos()
        {
            bool ExisteUsuario = ElUsuarioEsParticipante(Globals.LoggedUserID);
            // Non-participants have no reminder row of their own, so "none" is selected and no
            // lookup is done.
            if (!ExisteUsuario)
            {
                CboAviso.SelectedIndex = 0; // Ninguno
                return;
            }

            AgendaAppointment ag = new ConsultaAgendaAppointment().CargarFicha(this.CodAgendaAppointment);
            AgendaAppointmentUsuario agu = new ConsultaAgendaAppointmentUsuario().CargarFicha(this.CodAgendaAppointment, Globals.LoggedUserID);

            // The custom fields are hidden first and shown again only when no preset matches.
            TxtFechaAviso.Visible = false;
            TxtHoraAviso.Visible = false;
            if (agu.FECHA_AVISO != DateTime.MinValue)
            {
                this.TxtFechaAviso.DateTime = agu.FECHA_AVISO;
                this.TxtHoraAviso.Time = agu.FECHA_AVISO;
            }
            if (agu.FECHA_AVISO == DateTime.MinValue)
            {
                CboAviso.SelectedIndex = 0; // Ninguno
            }
            else
            {
                // For example, a start of 10:00 with a reminder at 09:30 gives 30, which is index
                // 4. A reminder at 09:20 gives 40, which matches no preset, so the custom item and
                // the stored date and time are shown.
                TimeSpan Dif = ag.FECHA_INI - agu.FECHA_AVISO;
                if (Dif.TotalMinutes == 5)
                {
                    CboAviso.SelectedIndex = 1;
                }
                else if (Dif.TotalMinutes == 10)
                {
                    CboAviso.SelectedIndex = 2;
                }
                else if (Dif.TotalMinutes == 15)
                {
                    CboAviso.SelectedIndex = 3;
                }
                else if (Dif.TotalMinutes == 30)
                {
                    CboAviso.SelectedIndex = 4;
                }
                else if (Dif.TotalMinutes == 60)
                {
                    CboAviso.SelectedIndex = 5;
                }
                else if (Dif.TotalMinutes == 1440)
                {
                    CboAviso.SelectedIndex = 6;
                }
                else if (Dif.TotalMinutes == 10080)
                {
                    CboAviso.SelectedIndex = 7;
                }
                else
                {
                    CboAviso.SelectedIndex = 8;

                    TxtFechaAviso.Visible = true;
                    TxtHoraAviso.Visible = true;
                }
            }
        }

        /// <summary>
        /// Linear scan comparing PARTICIPANTE (a user id) with the given id. Rows whose
        /// PARTICIPANTE is DBNull are skipped.
        /// </summary>
        private bool ElUsuarioEsParticipante(int CodUsuario)
        {
            bool Existe = false;
            foreach (DataRow dr in dtParticipantes.Rows)
            {
                if (dr["PARTICIPANTE"] != DBNull.Value && Convert.ToInt32(dr["PARTICIPANTE"]) == CodUsuario)
                {
                    Existe = true;
                    break;
                }
            }

            return Existe;
        }

        /// <summary>
        /// Showing or hiding these two fields also decides whether Aceptar treats them as
        /// mandatory.
        /// </summary>
        private void CboAviso_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CboAviso.SelectedIndex == this.CboAviso.Properties.Items.Count - 1)
            {
                TxtFechaAviso.Visible = true;
                TxtHoraAviso.Visible = true;
            }
            else
            {
                TxtFechaAviso.Visible = false;
                TxtHoraAviso.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Saves the appointment with the "none" reminder item selected, so the logged-in user's
        /// reminder is stored as MinValue.
        /// </summary>
        private void BtDescartar_Click(object sender, EventArgs e)
        {
            this.CboAviso.SelectedIndex = 0; // Ninguno

            this.Aceptar();
        }

        /// <summary>
        /// Runs only after confirmation. It deletes by key alone, marks Estado as "DELETED" and
        /// closes.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                AgendaAppointment reg = new AgendaAppointment();
                reg.COD_AGENDA_APPOINTMENT = this.CodAgendaAppointment;
                reg.Delete();

                this.Estado = "DELETED";
                this.Close();
            }
        }

        private void LblTituloCreado_Click(object sender, EventArgs e)
        {

        }

        private void LblUsuarioCreacion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Click handler for all twelve swatches. The clicked label's BackColor becomes the
        /// appointment color.
        /// </summary>
        private void LblColor1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lb = sender as DevExpress.XtraEditors.LabelControl;
            this.TxtColor.Color = lb.BackColor;

            this.MarcarColorSeleccionado(lb);
        }

        /// <summary>
        /// Resets every swatch to Simple and then highlights the chosen one, so at most one swatch
        /// ever shows HotFlat.
        /// </summary>
        private void MarcarColorSeleccionado(DevExpress.XtraEditors.LabelControl lbl)
        {
            this.LblColor1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        }

        private void LblTituloCreado_VisibleChanged(object sender, EventArgs e)
        {
            // labelControl8 mirrors the creator title's visibility, so it is hidden for new
            // appointments.
            this.labelControl8.Visible = this.LblTituloCreado.Visible;
        }
    }
}
