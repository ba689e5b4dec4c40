/*
 * Edits one activity attached to an expense, keyed by CodGasto, CodEmpresa and CodActividad. The
 * constructor used sets the mode to INSERT or UPDATE. Load reads the stored activity, its attached
 * document and its participant table, and keeps them as a JSON snapshot before CargarDatos fills
 * the controls. The type icons share SelectedActividadTipo through SeleccionarActividadTipo, which
 * keeps all five icons and the date/time editors in step. Aceptar validates the form, then inserts
 * or updates the record and its participants. FormClosing reloads the stored state, serializes it
 * again, and calls UpdateModificacion when it no longer matches the snapshot.
 */
using CsvHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Native;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;

using Rectangle = System.Drawing.Rectangle;
using Color = System.Drawing.Color;
using DataTableExtensions = System.Data.DataTableExtensions;
using Path = System.IO.Path;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Gastos

{
    public partial class Frm_Gasto_Actividad : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// JSON snapshot of the activity, participants and document GUID taken in Load. FormClosing
        /// compares its string form with a fresh serialization.
        /// </summary>
        private Newtonsoft.Json.Linq.JObject jObjOld;

        #region "Constructores"
        /// <summary>
        /// The three keys start at -1. In INSERT mode CodActividad stays -1 until a successful
        /// Insert returns the generated id.
        /// </summary>
        public int CodGasto = -1;
        public int CodEmpresa = -1;
        public int CodActividad = -1;
        /// <summary>
        /// Holds "INSERT" or "UPDATE". It picks the branches in CargarDatos and Aceptar and
        /// switches to "UPDATE" after a successful insert.
        /// </summary>
        private string Estado = string.Empty;

        /// <summary>
        /// Currently highlighted activity type; Null means none. The first letter of its name is
        /// what gets stored as COD_ACTIVIDAD_TIPO.
        /// </summary>
        private Utilidades.ActividadTipo SelectedActividadTipo = Utilidades.ActividadTipo.Nota;

        /// <summary>
        /// Border colours that SeleccionarActividadTipo and the click handlers put on the selected
        /// and the unselected icons.
        /// </summary>
        private Color SelectedBorderColor = Color.FromArgb(100, 181, 246);
        private Color DefaultBoderColor = Color.White;

        /// <summary>
        /// Stays null until CargarDatosParticipantes loads it from the store. The participants
        /// dialog replaces it, and in UPDATE mode Aceptar saves its rows flagged PARTICIPANTE = 1.
        /// </summary>
        private DataTable dtParticipantes = null;

        /// <summary>
        /// Id of the attached document; a value above zero makes the document button open that
        /// document instead of a new one. CargarDatos sets it to -1 in INSERT mode.
        /// </summary>
        private int CodDocumento = 0;

        private string IdGuid = string.Empty;

        /// <summary>
        /// Values read at Load time. dtParticipantesOld and IdGuidOld go into the jObjOld snapshot.
        /// </summary>
        private Capa_Negocio.GastoActividad objOld = null;
        private DataTable dtParticipantesOld = null;
        private string IdGuidOld = string.Empty;


        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// later call works on the controls it creates.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();

            // Idioma
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            // Estilo focus
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // Aplicar máscaras
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            // Applies the date and time masks to the reminder editors, which stay hidden until a
            // type other than Nota is selected.
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraHora(TxtHoraIni);

            // Bloquear campos
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtParticipantes);

            // Tooltips
            PicMail.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tMail");
            // Tooltips are translated at runtime; PicNota gets none here.
            PicLlamada.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tLlamada");
            PicTarea.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tTarea");

            PicReunion.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tReunion");
        }

        /// <summary>
        /// INSERT mode: CodActividad stays -1, so the form starts with no stored activity.
        /// </summary>
        public Frm_Gasto_Actividad(int CodGasto, int CodEmpresa)
        {
            this.InitForm();

            Estado = "INSERT";

            this.CodGasto = CodGasto;
            this.CodEmpresa = CodEmpresa;
        }
        /// <summary>
        /// UPDATE mode for an existing activity identified by all three keys.
        /// </summary>
        public Frm_Gasto_Actividad(int CodGasto, int CodEmpresa, int CodActividad)
        {
            this.InitForm();

            Estado = "UPDATE";

            this.CodGasto = CodGasto;
            this.CodEmpresa = CodEmpresa;
            this.CodActividad = CodActividad;
        }
        #endregion

        #region "Eventos de controles"
        #region "Eventos de controles - encabezado"
        /// <summary>
        /// The snapshot is built from stored data before CargarDatos fills the controls. Unsaved
        /// edits therefore never count as changes.
        /// </summary>
        private void Frm_Gasto_Actividad_Load(object sender, EventArgs e)
        {
            Capa_Negocio.GastoActividad gastoActividad = new Capa_Negocio.ConsultaGastoActividad().CargarFicha(CodGasto, CodEmpresa, CodActividad);

            this.CodDocumento = new Capa_Negocio.ConsultaGastoActividadDocumento().RecuperaId(CodGasto, CodEmpresa, CodActividad);
            // The GUID of the document attached at load time goes into the snapshot, so attaching
            // or replacing a document shows up as a change on close.
            this.IdGuidOld = new Capa_Negocio.ConsultaGastoActividadDocumento().CargarFicha(CodGasto, CodEmpresa, CodActividad, CodDocumento).ID_GUID;

            this.dtParticipantesOld = new Capa_Negocio.ConsultaGastoActividadUsuario().ConsultaGrid(CodGasto, CodEmpresa, CodActividad);

            objOld = gastoActividad;
            this.jObjOld = gastoActividad.SerializarJson(dtParticipantesOld, IdGuidOld);
            CargarDatos();
        }
        #endregion

        #region "Eventos de controles - tipo actividad"
        /// <summary>
        /// Clicking the selected icon clears the selection to Null and shows only its plain image.
        /// The date and time editors keep their visibility. Clicking an unselected icon selects it
        /// through SeleccionarActividadTipo.
        /// </summary>
        private void PicNota_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Nota)
            {
                // Desselecciar
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                // Seleccionar
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
            }
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Mail.
        /// </summary>
        private void PicMail_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Mail)
            {
                // Desselecciar
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                // Seleccionar
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail);

            }
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Llamada.
        /// </summary>
        private void PicLlamada_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Llamada)
            {
                // Desselecciar
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                // Seleccionar
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada);
            }
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Tarea.
        /// </summary>
        private void PicTarea_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Tarea)
            {
                // Desselecciar
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                // Seleccionar
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea);
            }
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Reunion.
        /// </summary>
        private void PicReunion_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Reunion)
            {
                // Desselecciar
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                // Seleccionar
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion);
            }
        }
        #endregion

        #region "Eventos de controles - controles inferiores"
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Closing without saving still runs FormClosing, which compares stored state only.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "Eventos de controles - participantes"
        /// <summary>
        /// The dialog gets the current table and its dtParticipantes is taken back after it closes.
        /// Nothing is saved until Aceptar runs in UPDATE mode.
        /// </summary>
        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            Modulos.Gastos.Frm_Gasto_Actividad_Participante frm = new Modulos.Gastos.Frm_Gasto_Actividad_Participante(dtParticipantes);
            frm.ShowDialog();

            dtParticipantes = frm.dtParticipantes;

            CargarDatosParticipantes();
        }
        #endregion

        #region "Eventos de contorles - documento"
        /// <summary>
        /// Opens the existing document when CodDocumento is above zero, otherwise a new one. Either
        /// way the three keys are passed on.
        /// </summary>
        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Documento frm = null;

            if (CodDocumento > 0)
                frm = new Comunes.Frm_Documento("GASTO_ACTIVIDAD", CodDocumento, "GAD");
            else
                frm = new Comunes.Frm_Documento("GASTO_ACTIVIDAD", "GAD");

            frm.iCod1 = CodGasto;
            frm.iCod2 = CodEmpresa;
            frm.iCod3 = CodActividad;
            frm.ShowDialog();

            // Refrescar
            this.CodDocumento = new Capa_Negocio.ConsultaGastoActividadDocumento().RecuperaId(CodGasto, CodEmpresa, CodActividad);
            // Re-reads the document id and GUID after the dialog, so a new attachment is known to
            // the form.
            this.IdGuid = new Capa_Negocio.ConsultaGastoActividadDocumento().CargarFicha(CodGasto, CodEmpresa, CodActividad, CodDocumento).ID_GUID;
        }
        #endregion

        /// <summary>
        /// Reloads activity, document GUID and participants from the store, not from the controls.
        /// If the JSON text differs from jObjOld, UpdateModificacion is called on the reloaded
        /// record. This runs on every close, including the one after a successful update.
        /// </summary>
        private void Frm_Presupuesto_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            var objActual = new Capa_Negocio.ConsultaGastoActividad().CargarFicha(CodGasto, CodEmpresa, CodActividad);
            int codDocumentoActual = new Capa_Negocio.ConsultaGastoActividadDocumento().RecuperaId(CodGasto, CodEmpresa, CodActividad);
            string idGuidActual = new Capa_Negocio.ConsultaGastoActividadDocumento().CargarFicha(CodGasto, CodEmpresa, CodActividad, codDocumentoActual).ID_GUID;
            var dtParticipantesActual = new Capa_Negocio.ConsultaGastoActividadUsuario().ConsultaGrid(CodGasto, CodEmpresa, CodActividad);
            var jObj = objActual.SerializarJson(dtParticipantesActual, idGuidActual);

            if (!jObjOld.ToString().Equals(jObj.ToString()))
            {
                objActual.UpdateModificacion();
            }
        }
        #endregion

        #region "Procedimientos y funciones"
        /// <summary>
        /// Called from Load and again after a successful insert. By then Estado is "UPDATE", so the
        /// second call fills the controls from the new record and shows the update-only controls.
        /// </summary>
        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
                CodDocumento = -1;
            }

            if (Estado == "UPDATE")
            {
                Capa_Negocio.GastoActividad gastoActividad = new Capa_Negocio.ConsultaGastoActividad().CargarFicha(CodGasto, CodEmpresa, CodActividad);

                TxtDescripcion.Text = gastoActividad.DESCRIPCION;

                // Tipos de actividad
                switch (gastoActividad.COD_ACTIVIDAD_TIPO)
                {
                    case "N":
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
                        break;
                    case "M":
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail);
                        break;
                    case "L":
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada);
                        break;
                    case "T":
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea);
                        break;
                    case "R":
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion);
                        break;
                    default:
                        SeleccionarActividadTipo(Utilidades.ActividadTipo.Null);
                        break;
                }

                // DateTime.MinValue means no reminder, and the date and time editors are left
                // empty.
                if (gastoActividad.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    TxtFechaIni.DateTime = gastoActividad.FECHA_HORA_AVISO;
                    TxtHoraIni.Time = gastoActividad.FECHA_HORA_AVISO;
                }

                TxtNotas.Text = gastoActividad.NOTAS;
                ChkCompletada.Checked = gastoActividad.REALIZADA;

                CargarDatosParticipantes();

                CodDocumento = new Capa_Negocio.ConsultaGastoActividadDocumento().RecuperaId(CodGasto, CodEmpresa, CodActividad);
                IdGuid = new Capa_Negocio.ConsultaGastoActividadDocumento().CargarFicha(CodGasto, CodEmpresa, CodActividad, CodDocumento).ID_GUID;

                // Each label is the user's NOMBRE, a space, then the formatted date.
                LblUsuarioCreacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(gastoActividad.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(gastoActividad.FECHA_CREACION));
                LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(gastoActividad.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(gastoActividad.FECHA_ULTIMA_MODIFICACION));
            }

            // Mostrar u ocultar controles según el estado como INSERT o UPDATE
            BtAdjuntarDocumento.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            ChkCompletada.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            IcoCompletada.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            LblParticipantes.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            TxtParticipantes.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            BtParticipantes.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            ImgUsuarioCreacionModificacion.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            LblTituloCreado.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            LblTituloModificado.Visible = (Estado == "UPDATE"); // Formulario en modo UPDATE
            LblUsuarioCreacion.Visible = (Estado == "UPDATE" && LblUsuarioCreacion.Text.Trim().Length > 0); // Formulario en modo UPDATE si tiene contenido visible
            // With an empty name and a MinValue date the text is " " plus the formatted MinValue.
            // After Trim it equals that formatted value, so the label stays hidden.
            LblUsuarioUltimaModificacion.Visible = (Estado == "UPDATE" && LblUsuarioUltimaModificacion.Text.Trim().Length > 0 && LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue)); // Formulario en modo UPDATE si tiene contenido visible
        }

        /// <summary>
        /// Sets the selection, then gives the matching icon its selected image and border and
        /// resets the other four. The date/time editors are visible for every type except Nota,
        /// Null included.
        /// </summary>
        private void SeleccionarActividadTipo(Capa_Presentacion.Utiles.Utilidades.ActividadTipo Tipo)
        {
            SelectedActividadTipo = Tipo;

            #region "Nota"
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Nota)
            {
                PicNota.Image = ImgTipoActividad.Images["nota_selected"];
                PicNota.Properties.Appearance.BorderColor = SelectedBorderColor;

                TxtFechaIni.Visible = false;
                TxtHoraIni.Visible = false;
            }
            else
            {
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;

                TxtFechaIni.Visible = true;
                TxtHoraIni.Visible = true;
            }
            #endregion

            #region "Mail"
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Mail)
            {
                PicMail.Image = ImgTipoActividad.Images["mail_selected"];
                PicMail.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            #endregion

            #region "Llamada"
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Llamada)
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada_selected"];
                PicLlamada.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            #endregion

            #region "Ttarea"
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Tarea)
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea_selected"];
                PicTarea.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            #endregion

            #region "Reunion"
            if (SelectedActividadTipo == Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Reunion)
            {
                PicReunion.Image = ImgTipoActividad.Images["reunion_selected"];
                PicReunion.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            #endregion
        }

        /// <summary>
        /// Loads the participant table only on the first call, so later calls show the table
        /// returned by the dialog. For names A and B the loop builds "A, B, ", Trim gives "A, B,"
        /// and TrimEnd gives "A, B". No flagged rows gives an empty text.
        /// </summary>
        private void CargarDatosParticipantes()
        {
            if (dtParticipantes == null)
            {
                dtParticipantes = new Capa_Negocio.ConsultaGastoActividadUsuario().ConsultaGrid(CodGasto, CodEmpresa, CodActividad);
            }

            // Participantes
            DataRow[] dr = dtParticipantes.Select("PARTICIPANTE = 1");
            string Participantes = string.Empty;

            foreach (DataRow item in dr)
            {
                Participantes = Participantes + Convert.ToString(item["NOMBRE"]) + ", ";
            }
            Participantes = Participantes.Trim().TrimEnd(',');

            TxtParticipantes.Text = Participantes;
        }

        /// <summary>
        /// Validates first and returns without saving if ValidarForm fails. Then it builds a fresh
        /// GastoActividad from the controls and inserts or updates by Estado.
        /// </summary>
        private void Aceptar()
        {
            #region "Control de errores - INI"
            // Lista controles que no pueden ser nulos
            List<string> ctrlList = new List<string>();
            ctrlList.Add(TxtDescripcion.Name.ToString());

            // Participants are required only in UPDATE mode, where the field is shown.
            if (Estado == "UPDATE") ctrlList.Add(TxtParticipantes.Name.ToString());

            // A reminder date and time are required for every type except Null and Nota, matching
            // when SeleccionarActividadTipo shows those editors.
            if (SelectedActividadTipo != Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Null && SelectedActividadTipo != Capa_Presentacion.Utiles.Utilidades.ActividadTipo.Nota)
            {
                ctrlList.Add(TxtFechaIni.Name);
                ctrlList.Add(TxtHoraIni.Name);
            }

            // Validar que los controles no sean nulos
            if (!Utiles.ValidarFormularios.ValidarForm(this, ctrlList.ToArray())) return;
            #endregion

            #region "Ficha"
            // Crear objeto
            Capa_Negocio.GastoActividad reg = new Capa_Negocio.GastoActividad();

            reg.COD_GASTO = CodGasto;
            reg.COD_EMPRESA = CodEmpresa;

            reg.DESCRIPCION = TxtDescripcion.Text;

            // Stores the first letter of the enum name, so Reunion becomes "R", the code
            // CargarDatos maps back. Null stores an empty string.
            reg.COD_ACTIVIDAD_TIPO = (SelectedActividadTipo != Utilidades.ActividadTipo.Null ? SelectedActividadTipo.ToString().Substring(0, 1) : string.Empty);
            reg.FECHA_HORA_AVISO = DateTime.MinValue;

            // The date is cut to midnight, then hour and minute are added, so 09:30 gives midnight
            // plus 9 hours and 30 minutes and seconds are dropped. Without a date the time is
            // ignored and MinValue is stored.
            if (TxtFechaIni.Text.Length > 0)
                reg.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0, 0);

            if (reg.FECHA_HORA_AVISO > DateTime.MinValue && TxtHoraIni.Text.Length > 0)
                reg.FECHA_HORA_AVISO = reg.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour).AddMinutes(TxtHoraIni.Time.Minute);

            reg.NOTAS = TxtNotas.Text;
            reg.REALIZADA = ChkCompletada.Checked;

            // Grabar
            if (Estado == "INSERT")
            {
                // Any result other than 1 is treated as a failed save and the form stays as it
                // was.
                int iRes = reg.Insert();

                if (iRes != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // Adopts the generated id and switches to UPDATE, so a document can be
                    // attached without reopening the form. The logged-in user is then added as the
                    // first participant.
                    CodActividad = reg.COD_ACTIVIDAD;
                    Estado = "UPDATE"; // cambia después de grabar para permitir el añadir documento
                    Capa_Negocio.GastoActividadUsuario regU = new Capa_Negocio.GastoActividadUsuario();

                    regU.COD_GASTO = reg.COD_GASTO;
                    regU.COD_EMPRESA = reg.COD_EMPRESA;
                    regU.COD_ACTIVIDAD = reg.COD_ACTIVIDAD;
                    regU.COD_USUARIO = Capa_Negocio.Globals.LoggedUserID;
                    regU.Insert();

                    // Reloads from the store; the form stays open after an insert.
                    CargarDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // The update needs the stored id, which reg does not have since it was just
                // created.
                reg.COD_ACTIVIDAD = CodActividad;

                int iRes = reg.Update();

                // As with insert, only exactly one affected row counts as success.
                if (iRes != 1) // si es 0 es que no ha grabado
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Capa_Negocio.GastoActividadUsuario regU = new Capa_Negocio.GastoActividadUsuario();

                    regU.COD_GASTO = CodGasto;
                    regU.COD_EMPRESA = CodEmpresa;
                    regU.COD_ACTIVIDAD = CodActividad;

                    // Participants are replaced, not merged: all are deleted, then each row
                    // flagged PARTICIPANTE = 1 is inserted again, reusing one regU object.
                    regU.DeleteAllUsuarios();

                    DataRow[] dr = dtParticipantes.Select("PARTICIPANTE = 1");

                    foreach (DataRow item in dr)
                    {
                        regU.COD_GASTO = CodGasto;
                        regU.COD_EMPRESA = CodEmpresa;
                        regU.COD_ACTIVIDAD = CodActividad;
                        regU.COD_USUARIO = Convert.ToInt32(item["COD_USUARIO"]);

                        regU.Insert();
                    }

                    // Closing here runs FormClosing, which sees the saved changes and calls
                    // UpdateModificacion.
                    this.Close();
                }
            }
            #endregion
        }
        #endregion
    }
}
