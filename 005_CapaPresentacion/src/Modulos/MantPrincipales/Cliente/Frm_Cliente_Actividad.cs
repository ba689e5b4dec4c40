/*
 * Edits one activity of a client, either creating it or changing an existing one; the constructor
 * chosen sets Estado to "INSERT" or "UPDATE", and that value drives what CargarDatos shows and
 * what Aceptar saves. On load, the stored record, its document GUID and its participants are
 * serialized into a snapshot. On closing, the same data is read again from storage and serialized,
 * and the two are compared as strings to decide whether UpdateModificacion runs. The activity type
 * is kept in SelectedActividadTipo, is changed through the five icon handlers, and is saved as a
 * one-letter code. Participants live in dtParticipantes, which is shared by the textbox refresh,
 * the participants dialog and the save.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_Actividad : XtraForm
    {
        #region Definiciones

        /// <summary>
        /// Keys of the record being edited; -1 until a key is given by a constructor or, for
        /// CodActividad, by a successful insert.
        /// </summary>
        public int CodCliente = -1;
        public int CodActividad = -1;

        /// <summary>
        /// Either "INSERT" or "UPDATE"; every branch in CargarDatos and Aceptar compares against
        /// these exact strings.
        /// </summary>
        private String Estado = String.Empty;

        /// <summary>
        /// Current type; Utilidades.ActividadTipo.Null means no type, which is saved as an empty
        /// code and makes the date and time optional.
        /// </summary>
        private Utilidades.ActividadTipo SelectedActividadTipo = Utilidades.ActividadTipo.Nota;
        private Color SelectedBorderColor = System.Drawing.Color.FromArgb(100, 181, 246);
        private Color DefaultBoderColor = System.Drawing.Color.White;

        /// <summary>
        /// Working copy of the participants, with PARTICIPANTE = 1 marking chosen users; it stays
        /// null until CargarDatosParticipantes first loads it.
        /// </summary>
        private DataTable dtParticipantes = null;
        /// <summary>
        /// A value above 0 makes the document dialog open the existing document; CargarDatos sets
        /// it to -1 for a new activity.
        /// </summary>
        private Int32 CodDocumento = 0;
        private String IdGuid = String.Empty;

        //Para despúes validar y saber si registro ha sido modificado
        private Capa_Negocio.ClienteActividad objOld = null;
        /// <summary>
        /// Snapshot taken in Load; jObjOld is the serialized form that the closing handler compares
        /// against.
        /// </summary>
        private DataTable dtParticipantesOld = null;
        private JObject jObjOld;
        private String IdGuidOld = String.Empty;

        #endregion

        #region Constructores

        /// <summary>
        /// Has to run before anything else in each constructor, because InitializeComponent creates
        /// the controls that the following Utilidades calls style, mask and lock.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraHora(TxtHoraIni);
            Utilidades.BloquearTxt(TxtParticipantes);
            PicMail.ToolTip = Utilidades.Traducir("tMail");
            PicLlamada.ToolTip = Utilidades.Traducir("tLlamada");
            PicTarea.ToolTip = Utilidades.Traducir("tTarea");
            PicReunion.ToolTip = Utilidades.Traducir("tReunion");
        }

        /// <summary>
        /// Creates the form for a new activity of the given client; CodActividad keeps its -1
        /// default.
        /// </summary>
        public Frm_Cliente_Actividad(int CodCliente)
        {
            InitForm();
            this.Estado = "INSERT";
            this.CodCliente = CodCliente;
        }

        /// <summary>
        /// Opens an existing activity for editing.
        /// </summary>
        public Frm_Cliente_Actividad(int CodCliente, int CodActividad)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodCliente = CodCliente;
            this.CodActividad = CodActividad;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Takes the change-detection snapshot from storage before the controls are filled, so that
        /// FormClosing has a baseline to compare with.
        /// </summary>
        private void Frm_Cliente_Actividad_Load(object sender, EventArgs e)
        {
            //Cargar datos principales del registro
            objOld = new ConsultaClienteActividad().CargarFicha(CodCliente, CodActividad);
            // The document id found here is read again in CargarDatos for updates, and set to -1
            // for inserts.
            CodDocumento = new ConsultaClienteActividadDocumento().RecuperaId(CodCliente, CodActividad);
            IdGuidOld = new ConsultaClienteActividadDocumento().CargarFicha(CodCliente, CodActividad, CodDocumento).ID_GUID;
            //Cargar participantes del registro
            dtParticipantesOld = new ConsultaClienteActividadUsuario().ConsultaGrid(CodCliente, CodActividad);
            ////Serializar
            jObjOld = objOld.SerializarJson(dtParticipantesOld, IdGuidOld);

            // Fills the controls and sets which ones are visible for the current Estado.
            CargarDatos();
        }

        /// <summary>
        /// Also runs again from Aceptar after a successful insert, when Estado has become "UPDATE",
        /// so the same open form switches to the edit layout.
        /// </summary>
        private void CargarDatos()
        {
            //Inicializar control
            if (Estado == "INSERT") 
            {
                // New activities start as Nota, which hides the date and time editors.
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
                CodDocumento = -1;
            }
            //Inicializar control
            if (Estado == "UPDATE")
            {
                // Reads the record again rather than reusing objOld.
                Capa_Negocio.ClienteActividad info = new Capa_Negocio.ConsultaClienteActividad().CargarFicha(CodCliente, CodActividad);
                TxtDescripcion.Text = info.DESCRIPCION;
                // Turns the stored one-letter code back into a type; these letters are the first
                // letters of the enum names that Aceptar writes. Any other code, including an
                // empty one, leaves no type selected.
                switch (info.COD_ACTIVIDAD_TIPO)
                {
                    case "N": SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota); break;
                    case "M": SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail); break;
                    case "L": SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada); break;
                    case "T": SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea); break;
                    case "R": SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion); break;
                    default: SeleccionarActividadTipo(Utilidades.ActividadTipo.Null); break;
                }
                // DateTime.MinValue means no reminder was stored, so the date and time editors
                // stay empty.
                if (info.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    TxtFechaIni.DateTime = info.FECHA_HORA_AVISO;
                    TxtHoraIni.Time = info.FECHA_HORA_AVISO;
                }
                TxtNotas.Text = info.NOTAS;
                ChkCompletada.Checked = info.REALIZADA;

                // Loads dtParticipantes on first use and shows the chosen names.
                CargarDatosParticipantes();

                CodDocumento = new Capa_Negocio.ConsultaClienteActividadDocumento().RecuperaId(CodCliente, CodActividad);
                IdGuid = new Capa_Negocio.ConsultaClienteActividadDocumento().CargarFicha(CodCliente, CodActividad, CodDocumento).ID_GUID;

                // Creator name followed by the creation date and time as Utilidades formats them.
                LblUsuarioCreacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(info.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(info.FECHA_CREACION));
                LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(info.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(info.FECHA_ULTIMA_MODIFICACION));
            }

            //Ajustar pantalla para que se adapte a pantalla inserción/modificación
            BtAdjuntarDocumento.Visible = Estado == "UPDATE";
            // The completed flag, participants, document button and audit labels only apply to a
            // record that already exists.
            ChkCompletada.Visible = Estado == "UPDATE";
            IcoCompletada.Visible = Estado == "UPDATE";
            LblParticipantes.Visible = Estado == "UPDATE";
            TxtParticipantes.Visible = Estado == "UPDATE";
            BtParticipantes.Visible = Estado == "UPDATE";
            ImgUsuarioCreacionModificacion.Visible = Estado == "UPDATE";
            LblTituloCreado.Visible = Estado == "UPDATE";
            LblTituloModificado.Visible = Estado == "UPDATE";
            // Hidden when the creator text is blank.
            LblUsuarioCreacion.Visible = Estado == "UPDATE" && LblUsuarioCreacion.Text.Trim().Length > 0;
            // Also hidden when there is no name and the date is MinValue: with an empty name the
            // format gives " " plus the date, and after Trim that equals the formatted MinValue.
            LblUsuarioUltimaModificacion.Visible = Estado == "UPDATE" && LblUsuarioUltimaModificacion.Text.Trim().Length > 0 && LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue);
        }

        /// <summary>
        /// Sets the type and refreshes all five icons, so exactly one shows its "_selected" image
        /// and highlighted border, or none if Tipo is Null. Any type other than Nota, including
        /// Null, shows the date and time editors.
        /// </summary>
        private void SeleccionarActividadTipo(Utilidades.ActividadTipo Tipo)
        {
            SelectedActividadTipo = Tipo;

            //Si tipo es Nota, seleccionar nota y ocultar fecha y hora
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Nota)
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
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Mail)
            {
                PicMail.Image = ImgTipoActividad.Images["mail_selected"];
                PicMail.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Llamada)
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada_selected"];
                PicLlamada.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Tarea)
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea_selected"];
                PicTarea.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Reunion)
            {
                PicReunion.Image = ImgTipoActividad.Images["reunion_selected"];
                PicReunion.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }


        }

        /// <summary>
        /// Builds a comma-separated list of the chosen names. For example, names A and B give "A,
        /// B, ", Trim makes that "A, B,", and TrimEnd(',') gives "A, B". With no chosen rows the
        /// result is an empty string.
        /// </summary>
        private void CargarDatosParticipantes()
        {
            //Cargar participantes
            if (dtParticipantes == null) { dtParticipantes = new Capa_Negocio.ConsultaClienteActividadUsuario().ConsultaGrid(CodCliente, CodActividad); }
            
            //Colocar en textbox los participantes
            var DataRows = dtParticipantes.Select("PARTICIPANTE = 1");
            string strParticipantes = string.Empty;
            foreach (DataRow DtRowUsuario in DataRows)
            {
                strParticipantes += Convert.ToString(DtRowUsuario["NOMBRE"]) + ", ";
            }
            strParticipantes = strParticipantes.Trim().TrimEnd(',');
            TxtParticipantes.Text = strParticipantes;
        }

        /// <summary>
        /// Clicking the icon that is already selected clears the type and resets only that icon;
        /// the date and time editors keep their visibility. So clearing Nota leaves them hidden,
        /// while clearing any other type leaves them shown.
        /// </summary>
        private void PicNota_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Nota)
            {
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
            }
        }

        /// <summary>
        /// Toggles Mail the same way as PicNota_Click.
        /// </summary>
        private void PicMail_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Mail)
            {
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail);
            }
        }

        /// <summary>
        /// Toggles Llamada the same way as PicNota_Click.
        /// </summary>
        private void PicLlamada_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Llamada)
            {
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada);
            }
        }

        /// <summary>
        /// Toggles Tarea the same way as PicNota_Click.
        /// </summary>
        private void PicTarea_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Tarea)
            {
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea);
            }
        }

        /// <summary>
        /// Toggles Reunion the same way as PicNota_Click.
        /// </summary>
        private void PicReunion_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Reunion)
            {
                SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Validates the required fields, builds the record from the editors, and then either
        /// inserts it (keeping the form open in edit mode) or updates it, rewrites its participants
        /// and closes the form.
        /// </summary>
        private void Aceptar()
        {
            // The description is always required, the participants only once the record exists,
            // and the date and time only for types other than Nota and Null.
            List<String> lstControles = new List<string> {
                TxtDescripcion.Name.ToString()
            };
            if (Estado == "UPDATE") lstControles.Add(TxtParticipantes.Name.ToString());
            if (SelectedActividadTipo != Utilidades.ActividadTipo.Null &&
                SelectedActividadTipo != Utilidades.ActividadTipo.Nota)
            {
                lstControles.Add(TxtFechaIni.Name);
                lstControles.Add(TxtHoraIni.Name);
            }
            
            //Validar datos obligatorios
            if (!ValidarFormularios.ValidarForm(this, lstControles.ToArray())) return;

            Capa_Negocio.ClienteActividad info = new Capa_Negocio.ClienteActividad();

            info.COD_CLIENTE = CodCliente;
            info.DESCRIPCION = TxtDescripcion.Text;
            // The code is the first letter of the enum name, for example Reunion gives "R" and
            // Llamada gives "L"; this matches the switch in CargarDatos.
            info.COD_ACTIVIDAD_TIPO = SelectedActividadTipo != Utilidades.ActividadTipo.Null ? SelectedActividadTipo.ToString().Substring(0, 1) : String.Empty;
            info.FECHA_HORA_AVISO = DateTime.MinValue;
            // The date editors are read even while they are hidden, so any value they hold is
            // saved whatever the type.
            if (TxtFechaIni.Text.Length > 0) info.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0);
            // The date is kept at midnight and then the hour and minute are added, so a time of
            // 14:35 gives that day at 14:35:00 with seconds dropped. A time without a date is
            // ignored.
            if (info.FECHA_HORA_AVISO > DateTime.MinValue && TxtHoraIni.Text.Length > 0) info.FECHA_HORA_AVISO = info.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour).AddMinutes(TxtHoraIni.Time.Minute);
            info.NOTAS = TxtNotas.Text;
            info.REALIZADA = ChkCompletada.Checked;

            if (Estado == "INSERT")
            {
                // A result other than 1 counts as a failure, and the form stays in "INSERT".
                int aff = info.Insert();
                if (aff != 1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // Takes the new key from info after Insert, then switches to "UPDATE" so the
                    // next Aceptar updates this record instead of inserting a second one.
                    CodActividad = info.COD_ACTIVIDAD;
                    Estado = "UPDATE";

                    //Guardar usuario que inserta el registro como participante
                    Capa_Negocio.ClienteActividadUsuario infoParticipante = new Capa_Negocio.ClienteActividadUsuario();
                    infoParticipante.COD_CLIENTE = info.COD_CLIENTE;
                    infoParticipante.COD_ACTIVIDAD = info.COD_ACTIVIDAD;
                    infoParticipante.COD_USUARIO = Capa_Negocio.Globals.LoggedUserID;
                    infoParticipante.Insert();
                    //Cargar según estado INSERT/UPDATE
                    CargarDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // The key comes from the form, because info is built new on each call.
                info.COD_ACTIVIDAD = CodActividad;

                int aff = info.Update();
                if (aff != 1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // Participants are replaced as a whole: delete every row for this activity,
                    // then insert each row of dtParticipantes marked PARTICIPANTE = 1. Edits made
                    // in the participants dialog are only stored here.
                    Capa_Negocio.ClienteActividadUsuario infoParticipante = new Capa_Negocio.ClienteActividadUsuario();
                    infoParticipante.COD_CLIENTE = CodCliente;
                    infoParticipante.COD_ACTIVIDAD = CodActividad;
                    //Borrar todos los participantes
                    infoParticipante.DeleteAllUsuarios();
                    //Insertar participantes
                    var DataRows = dtParticipantes.Select("PARTICIPANTE = 1");
                    foreach (DataRow DtRowUsuario in DataRows)
                    {
                        infoParticipante.COD_CLIENTE = CodCliente;
                        infoParticipante.COD_ACTIVIDAD = CodActividad;
                        infoParticipante.COD_USUARIO = Convert.ToInt32(DtRowUsuario["COD_USUARIO"]);
                        infoParticipante.Insert();
                    }
                    // The form closes only after a successful update; FormClosing then compares
                    // the stored data with the snapshot.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Closing runs FormClosing, which still compares the stored data with the snapshot.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hands the current table to the modal dialog and takes back its table once the dialog
        /// closes; nothing is saved until Aceptar.
        /// </summary>
        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            Frm_Cliente_Actividad_Participante frm = new Frm_Cliente_Actividad_Participante(dtParticipantes);
            frm.ShowDialog();
            dtParticipantes = frm.dtParticipantes;

            CargarDatosParticipantes();
        }

        /// <summary>
        /// Only reachable in "UPDATE", when CodActividad holds a real key that the dialog receives
        /// as iCod1/iCod2.
        /// </summary>
        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento frm = null;
            if (CodDocumento > 0) frm = new Frm_Documento("CLIENTE_ACTIVIDAD", CodDocumento, "CAD");
            else frm = new Frm_Documento("CLIENTE_ACTIVIDAD", "CAD");
            frm.iCod1 = CodCliente;
            frm.iCod2 = CodActividad;
            frm.ShowDialog();

            // Rereads the document id and GUID, keeping the unsaved edits in the editors.
            CodDocumento = new Capa_Negocio.ConsultaClienteActividadDocumento().RecuperaId(CodCliente, CodActividad);
            IdGuid = new Capa_Negocio.ConsultaClienteActividadDocumento().CargarFicha(CodCliente, CodActividad, CodDocumento).ID_GUID;
        }
  
        /// <summary>
        /// Reads the activity, its document GUID and its participants again and serializes them in
        /// the same way as Load. Any difference in the JSON text, such as an update, a new document
        /// or a change of participants stored while the form was open, leads to a call to
        /// UpdateModificacion.
        /// </summary>
        private void Frm_Presupuesto_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            Capa_Negocio.ClienteActividad cActividad = new Capa_Negocio.ConsultaClienteActividad().CargarFicha(CodCliente, CodActividad);
            Int32 numDocumento = new Capa_Negocio.ConsultaClienteActividadDocumento().RecuperaId(CodCliente, CodActividad);
            String strIdGuid = new Capa_Negocio.ConsultaClienteActividadDocumento().CargarFicha(CodCliente, CodActividad, numDocumento).ID_GUID;
            DataTable dtParticipantes = new Capa_Negocio.ConsultaClienteActividadUsuario().ConsultaGrid(CodCliente, CodActividad);
            JObject jObjNew = cActividad.SerializarJson(dtParticipantes, strIdGuid);


            //Si ha habido un cambio, actualizar datos
            if (!jObjOld.ToString().Equals(jObjNew.ToString()))
            {
                cActividad.UpdateModificacion();
            }
        }
        #endregion

        /// <summary>
        /// Wired to PicNota in the designer; the type is changed in PicNota_Click instead.
        /// </summary>
        private void PicNota_EditValueChanged(object sender, EventArgs e)
        {
            
        }
    }
}
