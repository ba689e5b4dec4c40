/*
 * Edits one activity belonging to a route service, either creating it or changing an existing one,
 * chosen by which constructor is used. Both constructors run InitForm, then the Load handler
 * stores a JSON snapshot of the stored record, its participants and its document GUID in jObjOld
 * before CargarDatos fills the controls. Aceptar validates the form and builds a fresh
 * ServRutaActividad from the controls. After an insert the form switches to UPDATE mode and stays
 * open, so participants and a document can then be added. On closing, the stored data is
 * serialized again and compared with jObjOld to decide whether UpdateModificacion is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using System.Linq;
using Newtonsoft.Json.Linq;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Ruta_Actividad : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the designer controls, then applies translation, focus styling and the date and
        /// time masks; the four picture tooltips are translated from their keys here.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraHora(TxtHoraIni);

            // TxtParticipantes is passed to BloquearTxt; its text is set only in code, by
            // CargarDatosParticipantes.
            Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)TxtParticipantes);

            PicMail.ToolTip = Utilidades.Traducir("tMail");
            PicLlamada.ToolTip = Utilidades.Traducir("tLlamada");
            PicTarea.ToolTip = Utilidades.Traducir("tTarea");
            PicReunion.ToolTip = Utilidades.Traducir("tReunion");

        }

        #region VARIABLES

        /// <summary>
        /// Both keys default to -1; in insert mode CodActividad stays -1 until a successful Insert
        /// sets it from the saved object.
        /// </summary>
        public int CodServRuta = -1;
        public int CodActividad = -1;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor and switched to "UPDATE" after an
        /// insert; every branch compares these exact strings.
        /// </summary>
        string Estado = string.Empty;
        /// <summary>
        /// Null means no type chosen; otherwise the first letter of the enum name is stored as
        /// COD_ACTIVIDAD_TIPO.
        /// </summary>
        Utilidades.ActividadTipo SelectedActividadTipo = Utilidades.ActividadTipo.Nota;
        System.Drawing.Color SelectedBorderColor = System.Drawing.Color.FromArgb(100, 181, 246);
        System.Drawing.Color DefaultBoderColor = System.Drawing.Color.White;

        /// <summary>
        /// Filled lazily by CargarDatosParticipantes and replaced by the participants dialog; rows
        /// with PARTICIPANTE = 1 are the chosen participants.
        /// </summary>
        DataTable dtParticipantes = null;

        /// <summary>
        /// Set to -1 in insert mode; otherwise it is re-read after loading and after the document
        /// dialog closes.
        /// </summary>
        int CodDocumento = 0;
        string IdGuid = string.Empty;

        /// <summary>
        /// Snapshot of the stored state taken once in Load, used only by the closing handler to
        /// detect changes.
        /// </summary>
        ServRutaActividad objOld = null;
        DataTable dtParticipantesOld = null;
        string IdGuidOld = string.Empty;
        Newtonsoft.Json.Linq.JObject jObjOld;

        #endregion

        #region CONTRUCTORES

        /// <summary>
        /// Insert mode: only the route service key is known.
        /// </summary>
        public Frm_Ruta_Actividad(int CodServRuta)
        {
            InitForm();

            Estado = "INSERT";
            this.CodServRuta = CodServRuta;
        }

        /// <summary>
        /// Update mode: the activity is identified by both keys.
        /// </summary>
        public Frm_Ruta_Actividad(int CodServRuta, int CodActividad)
        {
            InitForm();

            Estado = "UPDATE";
            this.CodServRuta = CodServRuta;
            this.CodActividad = CodActividad;
        }

        #endregion

        #region CONTROLES PRESENTACIÓN
        
        private void Frm_Ruta_Actividad_Load(object sender, System.EventArgs e)
        {
            // The snapshot is taken before CargarDatos runs, so it reflects the database as it was
            // when the form opened.
            objOld = new ConsultaServRutaActividad().CargarFicha(CodServRuta, CodActividad);
            CodDocumento = new ConsultaServRutaActividadDocumento().RecuperaId(CodServRuta, CodActividad);
            IdGuidOld = new ConsultaServRutaActividadDocumento().CargarFicha(CodServRuta, CodActividad, CodDocumento).ID_GUID;
            dtParticipantesOld = new ConsultaServRutaActividadUsuario().ConsultaGrid(CodServRuta, CodActividad);
            jObjOld = objOld.SerializarJson(dtParticipantesOld, IdGuidOld);

            CargarDatos();
        }

        //Carga formulario:
        private void CargarDatos()
        {
            //Si estamos creando:
            if (Estado == "INSERT")
            {
                // New activities start as a note, which also hides the date and time editors.
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
                CodDocumento = -1;
            }

            //Si estamos modificando
            if (Estado == "UPDATE")
            {
                // Reads the record again rather than reusing objOld.
                ServRutaActividad objServRutaActividad = new ConsultaServRutaActividad().CargarFicha(CodServRuta, CodActividad);
                TxtDescripcion.Text = objServRutaActividad.DESCRIPCION;

                // Maps the stored letter back to a type, e.g. "L" gives Llamada; any other code
                // gives Null, leaving all five pictures unselected and the date and time editors
                // visible.
                switch (objServRutaActividad.COD_ACTIVIDAD_TIPO)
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

                // DateTime.MinValue means no reminder, so the editors are left empty; otherwise
                // the same value feeds both the date editor and the time editor.
                if (objServRutaActividad.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    TxtFechaIni.DateTime = objServRutaActividad.FECHA_HORA_AVISO;
                    TxtHoraIni.Time = objServRutaActividad.FECHA_HORA_AVISO;
                }
                TxtNotas.Text = objServRutaActividad.NOTAS;

                ChkCompletada.Checked = objServRutaActividad.REALIZADA;

                // Participantes:
                CargarDatosParticipantes();

                // Documento:
                CodDocumento = new ConsultaServRutaActividadDocumento().RecuperaId(CodServRuta, CodActividad);
                // Loads the current document code and GUID so the document button opens the
                // existing document.
                IdGuid = new ConsultaServRutaActividadDocumento().CargarFicha(CodServRuta, CodActividad, CodDocumento).ID_GUID;

                //Usuarios de creación y modificación:
                LblUsuarioCreacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objServRutaActividad.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(objServRutaActividad.FECHA_CREACION));
                // Each label is "name date"; the creator and last modifier are looked up by their
                // user codes.
                LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objServRutaActividad.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(objServRutaActividad.FECHA_ULTIMA_MODIFICACION));

            }

            // Completion, participants, document and audit controls appear only in UPDATE mode, so
            // a new activity must be saved once before they can be used.
            BtAdjuntarDocumento.Visible = Estado == "UPDATE";
            ChkCompletada.Visible = Estado == "UPDATE";
            IcoCompletada.Visible = Estado == "UPDATE";

            LblParticipantes.Visible = Estado == "UPDATE";
            TxtParticipantes.Visible = Estado == "UPDATE";
            BtParticipantes.Visible = Estado == "UPDATE";
            ImgUsuarioCreacionModificacion.Visible = Estado == "UPDATE";

            LblTituloCreado.Visible = Estado == "UPDATE";
            LblTituloModificado.Visible = Estado == "UPDATE";
            LblUsuarioCreacion.Visible = Estado == "UPDATE" && LblUsuarioCreacion.Text.Trim().Length > 0;
            // With an empty name and a MinValue date, the format gives " " plus the date text,
            // which after Trim equals the formatted MinValue, so the label stays hidden.
            LblUsuarioUltimaModificacion.Visible = Estado == "UPDATE" && LblUsuarioUltimaModificacion.Text.Trim().Length > 0 && LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue);
        }

        //Carga datos participantes:
        private void CargarDatosParticipantes()
        {
            // Only the first call reads the database; later calls reuse the table, which the
            // participants dialog may have replaced.
            if (dtParticipantes == null)
            {
                dtParticipantes = new ConsultaServRutaActividadUsuario().ConsultaGrid(CodServRuta, CodActividad);
            }

            // Joins the chosen names: rows X and Y give "X, Y, ", Trim gives "X, Y," and
            // TrimEnd(',') gives "X, Y".
            DataRow[] listaResult = dtParticipantes.Select("PARTICIPANTE = 1");
            string Participantes = string.Empty;

            foreach (DataRow row in listaResult)
            {
                Participantes += Convert.ToString(row["NOMBRE"]) + ", ";
            }

            Participantes = Participantes.Trim().TrimEnd(',');
            TxtParticipantes.Text = Participantes;
        }

        /// <summary>
        /// Sets the chosen type and repaints all five pictures: the chosen one gets its "_selected"
        /// image and the blue border, the others their plain image and white border; the date and
        /// time editors are hidden only for Nota.
        /// </summary>
        private void SeleccionarActividadTipo(Utilidades.ActividadTipo Tipo)
        {
            SelectedActividadTipo = Tipo;

            //Nota:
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

            //Email:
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

            //Llamada:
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
            
            //Tarea:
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

            //Reunión:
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
        /// Clicking the selected picture resets it to Null and repaints only that picture, without
        /// changing date and time visibility, so deselecting Nota leaves them hidden; clicking
        /// another picture selects it through SeleccionarActividadTipo.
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
        /// Same toggle rule as the note picture, applied to Mail.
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
        /// Same toggle rule, applied to Llamada.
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
        /// Same toggle rule, applied to Tarea.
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
        /// Same toggle rule, applied to Reunion.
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
        /// Validates, builds the record from the controls, then inserts or updates depending on
        /// Estado.
        /// </summary>
        private void Aceptar()
        {
            #region VALIDAR FORMULARIO 

            // Description is always required, participants only in UPDATE mode, and date and time
            // whenever a type other than Null or Nota is chosen; if validation fails nothing is
            // saved.
            List<string> camposRequeridos = new List<string>();
            camposRequeridos.Add(TxtDescripcion.Name.ToString());
            if (Estado == "UPDATE")
                camposRequeridos.Add(TxtParticipantes.Name.ToString());

            if (SelectedActividadTipo != Utilidades.ActividadTipo.Null && SelectedActividadTipo != Utilidades.ActividadTipo.Nota)
            {
                camposRequeridos.Add(TxtFechaIni.Name);
                camposRequeridos.Add(TxtHoraIni.Name);
            }

            if (!ValidarFormularios.ValidarForm(this, camposRequeridos.ToArray()))
                return;
            
            #endregion

            ServRutaActividad objServRutaActividad = new ServRutaActividad();

            //Datos principales:
            objServRutaActividad.COD_SERV_RUTA = CodServRuta;
            objServRutaActividad.DESCRIPCION = TxtDescripcion.Text;
            // Mail gives "M", Llamada "L", Tarea "T", Reunion "R" and Nota "N", matching the
            // switch in CargarDatos; Null gives an empty string.
            objServRutaActividad.COD_ACTIVIDAD_TIPO = SelectedActividadTipo != Utilidades.ActividadTipo.Null ? SelectedActividadTipo.ToString().Substring(0, 1) : string.Empty;
            // The reminder starts at MinValue; a date gives midnight of that day, then the hour
            // and minute are added, e.g. 00:00 plus 14 h and 30 min gives 14:30, dropping seconds.
            // A time with no date is ignored. The editors are read even while hidden.
            objServRutaActividad.FECHA_HORA_AVISO = DateTime.MinValue;
            if (TxtFechaIni.Text.Length > 0)
                objServRutaActividad.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day);
            if (objServRutaActividad.FECHA_HORA_AVISO > DateTime.MinValue && TxtHoraIni.Text.Length > 0)
                objServRutaActividad.FECHA_HORA_AVISO = objServRutaActividad.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour).AddMinutes(TxtHoraIni.Time.Minute);
            objServRutaActividad.NOTAS = TxtNotas.Text;
            objServRutaActividad.REALIZADA = ChkCompletada.Checked;


            //Insert:
            if (Estado == "INSERT")
            {
                // Any result other than 1 counts as failure: an error is shown and the form stays
                // open with the entered values.
                int result = objServRutaActividad.Insert();

                if (result != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // The new key is read back from the object after Insert, and the mode switch
                    // makes later saves go through Update.
                    CodActividad = objServRutaActividad.COD_ACTIVIDAD;
                    Estado = "UPDATE";

                    //Añadimos al usuario activo:
                    ServRutaActividadUsuario objServRutaActividadUsuario = new ServRutaActividadUsuario();
                    // The logged-in user is added as the first participant of the new activity.
                    objServRutaActividadUsuario.COD_SERV_RUTA = objServRutaActividad.COD_SERV_RUTA;
                    objServRutaActividadUsuario.COD_ACTIVIDAD = objServRutaActividad.COD_ACTIVIDAD;
                    objServRutaActividadUsuario.COD_USUARIO = Globals.LoggedUserID;
                    objServRutaActividadUsuario.Insert();

                    // Reloading from the database shows the UPDATE-only controls, including the
                    // participant just added.
                    CargarDatos();
                }
            }
            //Update:
            else if (Estado == "UPDATE")
            {
                // The key comes from the form, because the object was built from scratch.
                objServRutaActividad.COD_ACTIVIDAD = CodActividad;
                int result = objServRutaActividad.Update();

                if (result != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    //Participantes
                    ServRutaActividadUsuario objServRutaActividadUsuario = new ServRutaActividadUsuario();
                    objServRutaActividadUsuario.COD_SERV_RUTA = CodServRuta;
                    objServRutaActividadUsuario.COD_ACTIVIDAD = CodActividad;
                    // Participants are replaced wholesale: all stored rows are deleted, then each
                    // PARTICIPANTE = 1 row is inserted again; the same object is reused for every
                    // row.
                    objServRutaActividadUsuario.DeleteAllUsuarios();

                    // In UPDATE mode dtParticipantes was already filled by
                    // CargarDatosParticipantes during CargarDatos.
                    DataRow[] listaResult = dtParticipantes.Select("PARTICIPANTE = 1");
                    foreach (DataRow row in listaResult)
                    {
                        objServRutaActividadUsuario.COD_SERV_RUTA = CodServRuta;
                        objServRutaActividadUsuario.COD_ACTIVIDAD = CodActividad;
                        objServRutaActividadUsuario.COD_USUARIO = Convert.ToInt32(row["COD_USUARIO"]);
                        objServRutaActividadUsuario.Insert();
                    }

                    // Closing raises FormClosing, which compares the saved state with the
                    // snapshot.
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closing without saving still runs the closing handler.
            Close();
        }

        //Participantes:
        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            // The dialog gets the current table, and its table is taken back after ShowDialog
            // however the dialog was closed; only the text box is refreshed, nothing is saved
            // until Aceptar.
            Frm_Ruta_Actividad_Participante frmParticipantes = new Frm_Ruta_Actividad_Participante(dtParticipantes);
            frmParticipantes.ShowDialog();
            dtParticipantes = frmParticipantes.dtParticipantes;

            CargarDatosParticipantes();
        }

        //Documentos:
        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento frmDocumento;

            // An existing document opens by its code; otherwise a new one is created for the
            // "SERV_RUTA_ACTIVIDAD" table with prefix "RAD".
            if (CodDocumento > 0)
                frmDocumento = new Frm_Documento("SERV_RUTA_ACTIVIDAD", CodDocumento, "RAD");
            else
                frmDocumento = new Frm_Documento("SERV_RUTA_ACTIVIDAD", "RAD");

            // Both keys are set before ShowDialog.
            frmDocumento.iCod1 = CodServRuta; //Serv_Ruta
            frmDocumento.iCod2 = CodActividad; //Codigo actividad
            frmDocumento.ShowDialog();

            // Rereads the new document code and GUID, keeping unsaved edits in the form.
            CodDocumento = new ConsultaServRutaActividadDocumento().RecuperaId(CodServRuta, CodActividad);
            IdGuid = new ConsultaServRutaActividadDocumento().CargarFicha(CodServRuta, CodActividad, CodDocumento).ID_GUID;
        }


        #endregion

        /// <summary>
        /// Runs on every close, by Cancel, Aceptar or the window, and reads the stored state again,
        /// so document changes and saved edits are included.
        /// </summary>
        private void Frm_Presupuesto_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServRutaActividad objNew = new ConsultaServRutaActividad().CargarFicha(CodServRuta, CodActividad);
            int iNewCodDocumento = new ConsultaServRutaActividadDocumento().RecuperaId(CodServRuta, CodActividad);
            string iNewIGUID = new ConsultaServRutaActividadDocumento().CargarFicha(CodServRuta, CodActividad, iNewCodDocumento).ID_GUID;
            DataTable dtNewParticipantes = new ConsultaServRutaActividadUsuario().ConsultaGrid(CodServRuta, CodActividad);

            JObject jObjNew = objNew.SerializarJson(dtNewParticipantes, iNewIGUID);

            // The check compares the JSON text, so any difference in the serialized activity,
            // participants or document GUID counts as a change and triggers UpdateModificacion.
            if (jObjOld.ToString().Equals(jObjNew.ToString()) == false)
            {
                objNew.UpdateModificacion();
            }
        }
    }
}
