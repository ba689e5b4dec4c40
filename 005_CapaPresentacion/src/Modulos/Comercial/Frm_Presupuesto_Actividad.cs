/*
 * Edits one activity of a budget, either new or existing. The constructors fix CodPresupuesto,
 * CodActividad and the Estado mode. Load then takes a JSON snapshot of the stored activity, its
 * participants and its document GUID, and fills the controls. The picture icons keep the chosen
 * activity type in SelectedActividadTipo. Aceptar validates the form and either inserts the
 * activity, after which the form switches to update mode and stays open, or updates it and
 * rewrites its participants before closing. When the form closes, the stored state is serialized
 * again and compared with the Load snapshot to decide whether to record a modification.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using ActividadTipo = Capa_Presentacion.Utiles.Utilidades.ActividadTipo;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto_Actividad : XtraForm
    {
        /// <summary>
        /// Snapshot of the stored activity taken in Load. FormClosing compares it, as a string,
        /// with a fresh serialization to detect saved changes.
        /// </summary>
        private JObject jObjOld;

        #region Constructor
        /// <summary>
        /// Both constructors call this first, because it runs InitializeComponent and no control
        /// exists before it. It also applies translations, focus styling and the date and time
        /// masks. It locks the participants box, so participants change only through the
        /// participant dialog.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraHora(TxtHoraIni);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtParticipantes);

            PicMail.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tMail");
            PicLlamada.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tLlamada");
            PicTarea.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tTarea");
            PicReunion.ToolTip = Capa_Presentacion.Utiles.Utilidades.Traducir("tReunion");
        }


        /// <summary>
        /// CodActividad stays -1 in insert mode until the insert succeeds, and the Load queries
        /// still run with that -1.
        /// </summary>
        public int CodPresupuesto = -1;
        public int CodActividad = -1;
        #endregion
        /// <summary>
        /// Holds "INSERT" or "UPDATE". It decides which controls are visible, which fields are
        /// required and whether Aceptar inserts or updates. A successful insert turns it into
        /// "UPDATE".
        /// </summary>
        string Estado = string.Empty;
        /// <summary>
        /// Becomes ActividadTipo.Null when the user clicks the selected icon again, so the activity
        /// has no type.
        /// </summary>
        ActividadTipo SelectedActividadTipo = ActividadTipo.Nota;
        /// <summary>
        /// Border color of the selected icon. Every other icon gets DefaultBoderColor.
        /// </summary>
        Color SelectedBorderColor = Color.FromArgb(100, 181, 246);
        Color DefaultBoderColor = Color.White;
        public Frm_Presupuesto_Actividad(int CodPresupuesto)
        {
            InitForm();
            Estado = "INSERT";
            this.CodPresupuesto = CodPresupuesto;
        }
        public Frm_Presupuesto_Actividad(int CodPresupuesto, int CodActividad)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodPresupuesto = CodPresupuesto;
            this.CodActividad = CodActividad;
        }
        #region Carga Datos
        /// <summary>
        /// Working participants table. It is loaded lazily by CargarDatosParticipantes and replaced
        /// by the participant dialog. Aceptar saves its rows with PARTICIPANTE = 1.
        /// </summary>
        DataTable dtParticipantes = null;
        /// <summary>
        /// A value above zero means a document is already attached, and BtAdjuntarDocumento then
        /// opens it instead of creating one.
        /// </summary>
        int CodDocumento = 0;
        string IdGuid = string.Empty;
        /// <summary>
        /// These three hold the stored state read in Load, used only to build jObjOld.
        /// </summary>
        PresupuestoActividad objOld = null;
        DataTable dtParticipantesOld = null;
        string IdGuidOld = string.Empty;
        /// <summary>
        /// The snapshot is read from the database before CargarDatos fills the controls, so it
        /// reflects stored data and not the form. In insert mode the same queries run with
        /// CodActividad -1.
        /// </summary>
        private void Frm_Presupuesto_Actividad_Load(object sender, EventArgs e)
        {
            objOld = new ConsultaPresupuestoActividad().CargarFicha(CodPresupuesto, CodActividad);
            CodDocumento = new ConsultaPresupuestoActividadDocumento().RecuperaId(CodPresupuesto, CodActividad);
            IdGuidOld = new ConsultaPresupuestoActividadDocumento().CargarFicha(CodPresupuesto, CodActividad, CodDocumento).ID_GUID;
            dtParticipantesOld = new ConsultaPresupuestoActividadUsuario().ConsultaGrid(CodPresupuesto, CodActividad);
            jObjOld = objOld.SerializarJson(dtParticipantesOld, IdGuidOld);

            CargarDatos();
        }
        /// <summary>
        /// In insert mode only Nota is preselected. In update mode the record is re-read and copied
        /// into the controls. The visibility block at the end hides the document, completion,
        /// participant and audit controls in insert mode, since they need an existing CodActividad.
        /// </summary>
        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                SeleccionarActividadTipo(ActividadTipo.Nota);
                CodDocumento = -1;
            }
            if (Estado == "UPDATE")
            {
                PresupuestoActividad objActividad = new ConsultaPresupuestoActividad().CargarFicha(CodPresupuesto, CodActividad);
                TxtDescripcion.Text = objActividad.DESCRIPCION;

                // Maps the stored one-letter code back to the enum, the reverse of Aceptar, which
                // stores the first letter of the enum name (Nota→N, Mail→M, Llamada→L, Tarea→T,
                // Reunion→R). Any other code leaves no icon selected.
                switch (objActividad.COD_ACTIVIDAD_TIPO)
                {
                    case "N": SeleccionarActividadTipo(ActividadTipo.Nota); break;
                    case "M": SeleccionarActividadTipo(ActividadTipo.Mail); break;
                    case "L": SeleccionarActividadTipo(ActividadTipo.Llamada); break;
                    case "T": SeleccionarActividadTipo(ActividadTipo.Tarea); break;
                    case "R": SeleccionarActividadTipo(ActividadTipo.Reunion); break;
                    default: SeleccionarActividadTipo(ActividadTipo.Null); break;
                }

                // DateTime.MinValue means no reminder is stored, and the date and time controls
                // stay empty.
                if (objActividad.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    TxtFechaIni.DateTime = objActividad.FECHA_HORA_AVISO;
                    TxtHoraIni.Time = objActividad.FECHA_HORA_AVISO;
                }
                TxtNotas.Text = objActividad.NOTAS;

                ChkCompletada.Checked = objActividad.REALIZADA;

                CargarDatosParticipantes();
                CodDocumento = new ConsultaPresupuestoActividadDocumento().RecuperaId(CodPresupuesto, CodActividad);
                IdGuid = new ConsultaPresupuestoActividadDocumento().CargarFicha(CodPresupuesto, CodActividad, CodDocumento).ID_GUID;
                // Shows the user's name followed by the date and time formatted for the UI.
                LblUsuarioCreacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objActividad.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(objActividad.FECHA_CREACION));
                LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objActividad.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(objActividad.FECHA_ULTIMA_MODIFICACION));
            }

            BtAdjuntarDocumento.Visible = Estado == "UPDATE";
            ChkCompletada.Visible = Estado == "UPDATE";
            IcoCompletada.Visible = Estado == "UPDATE";
            LblParticipantes.Visible = Estado == "UPDATE";
            TxtParticipantes.Visible = Estado == "UPDATE";
            BtParticipantes.Visible = Estado == "UPDATE";
            ImgUsuarioCreacionModificacion.Visible = Estado == "UPDATE";
            LblTituloCreado.Visible = Estado == "UPDATE";
            LblTituloModificado.Visible = Estado == "UPDATE";
            LblUsuarioCreacion.Visible = (Estado == "UPDATE") && (LblUsuarioCreacion.Text.Trim().Length > 0);
            // Besides needing text, this label is hidden when its trimmed text equals the UI text
            // of DateTime.MinValue, as happens when the name is empty and no modification date is
            // stored.
            LblUsuarioUltimaModificacion.Visible = (Estado == "UPDATE") && (LblUsuarioUltimaModificacion.Text.Trim().Length > 0) && (LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue));
        }
        /// <summary>
        /// The table is queried only while it is null, so later calls reuse the table edited by the
        /// participant dialog instead of overwriting it. The names are joined with commas: rows "A"
        /// and "B" give "A, B, ", Trim gives "A, B," and TrimEnd(',') gives "A, B".
        /// </summary>
        private void CargarDatosParticipantes()
        {
            if (dtParticipantes == null)
            {
                dtParticipantes = new ConsultaPresupuestoActividadUsuario().ConsultaGrid(CodPresupuesto, CodActividad);
            }
            DataRow[] dataRows = dtParticipantes.Select("PARTICIPANTE = 1");
            string strCadena = string.Empty;
            foreach (DataRow dataRow in dataRows)
            {
                strCadena += Convert.ToString(dataRow["NOMBRE"]) + ", ";
            }
            strCadena = strCadena.Trim().TrimEnd(',');
            TxtParticipantes.Text = strCadena;
        }
        #endregion
        #region Selector Actividades
        /// <summary>
        /// Records the type and redraws all five icons with their selected or plain image and
        /// border. The image keys must match the names in ImgTipoActividad. Nota hides the date and
        /// time editors, while any other type, Null included, shows them.
        /// </summary>
        private void SeleccionarActividadTipo(ActividadTipo Tipo)
        {
            SelectedActividadTipo = Tipo;
            if (SelectedActividadTipo == ActividadTipo.Nota)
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
                TxtHoraIni.Visible =  true;
            }
            if (SelectedActividadTipo == ActividadTipo.Mail)
            {
                PicMail.Image = ImgTipoActividad.Images["mail_selected"];
                PicMail.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }

            if (SelectedActividadTipo == ActividadTipo.Llamada)
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada_selected"];
                PicLlamada.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }

            if (SelectedActividadTipo == ActividadTipo.Tarea)
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea_selected"];
                PicTarea.Properties.Appearance.BorderColor = SelectedBorderColor;
            }
            else
            {
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }

            if (SelectedActividadTipo == ActividadTipo.Reunion)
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
        /// Clicking the selected icon clears the type to Null and resets only that icon, leaving
        /// the date and time visibility as it was. Clicking any other icon selects it through
        /// SeleccionarActividadTipo. The Mail, Llamada, Tarea and Reunion handlers below follow the
        /// same pattern.
        /// </summary>
        private void PicNota_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Nota)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(ActividadTipo.Nota);
            }
        }

        private void PicMail_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Mail)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(ActividadTipo.Mail);
            }
        }

        private void PicLlamada_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Llamada)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(ActividadTipo.Llamada);
            }
        }

        private void PicTarea_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Tarea)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(ActividadTipo.Tarea);
            }
        }
        private void PicReunion_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Reunion)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(ActividadTipo.Reunion);
            }
        }
        #endregion
        #region Botones
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        /// <summary>
        /// Required fields are passed by control name to ValidarFormularios.ValidarForm. The
        /// description is always required. Participants are required only in update mode, and date
        /// and time only for types other than Null and Nota.
        /// </summary>
        private void Aceptar()
        {
            List<string> CamposObligatorios = new List<string>();
            CamposObligatorios.Add(TxtDescripcion.Name.ToString());
            if (Estado == "UPDATE") CamposObligatorios.Add(TxtParticipantes.Name.ToString());
            if ((SelectedActividadTipo != ActividadTipo.Null) &&
                (SelectedActividadTipo != ActividadTipo.Nota))
            {
                CamposObligatorios.Add(TxtFechaIni.Name);
                CamposObligatorios.Add(TxtHoraIni.Name);
            }

            if (!ValidarFormularios.ValidarForm(this, CamposObligatorios.ToArray()))
                return;

            PresupuestoActividad objActividad = new PresupuestoActividad();
            objActividad.COD_PRESUPUESTO = CodPresupuesto;
            objActividad.DESCRIPCION = TxtDescripcion.Text;
            // Stores the first letter of the enum name, or an empty string when no type is
            // selected.
            objActividad.COD_ACTIVIDAD_TIPO = (SelectedActividadTipo != ActividadTipo.Null) ? SelectedActividadTipo.ToString().Substring(0, 1) : String.Empty;
            // The reminder starts at midnight of the chosen date, and the time's hour and minute
            // are then added. For example, 09:30 adds 9 hours and 30 minutes. A time without a
            // date is ignored, and DateTime.MinValue is stored.
            objActividad.FECHA_HORA_AVISO = DateTime.MinValue;
            if (TxtFechaIni.Text.Length > 0)
            {
                objActividad.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0);
            }
            if ((objActividad.FECHA_HORA_AVISO > DateTime.MinValue) &&
                 TxtHoraIni.Text.Length > 0)
            {
                objActividad.FECHA_HORA_AVISO = objActividad.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour).AddMinutes(TxtHoraIni.Time.Minute);
            }
            objActividad.NOTAS = TxtNotas.Text;
            objActividad.REALIZADA = ChkCompletada.Checked;

            // When the insert does not report exactly one row, the error is shown and the form
            // stays in insert mode. On success, the logged-in user becomes the only participant,
            // and the form reloads in update mode instead of closing.
            if (Estado == "INSERT")
            {
                int r = objActividad.Insert();
                if (r != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodActividad = objActividad.COD_ACTIVIDAD;
                    Estado = "UPDATE";

                    // Guardar datos participantes
                    PresupuestoActividadUsuario objParticipante = new PresupuestoActividadUsuario();
                    objParticipante.COD_PRESUPUESTO = objActividad.COD_PRESUPUESTO;
                    objParticipante.COD_ACTIVIDAD = objActividad.COD_ACTIVIDAD;
                    objParticipante.COD_USUARIO = Globals.LoggedUserID;
                    objParticipante.Insert();

                    // dtParticipantes is still null after an insert, because insert-mode
                    // CargarDatos never loads it. This reload therefore queries it fresh,
                    // including the user just added.
                    CargarDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // Participants are replaced wholesale: all are deleted, then one reused object is
                // inserted once per row flagged PARTICIPANTE = 1. Close then triggers FormClosing.
                objActividad.COD_ACTIVIDAD = CodActividad;
                int r = objActividad.Update();
                if (r != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    PresupuestoActividadUsuario objParticipante = new PresupuestoActividadUsuario();
                    objParticipante.COD_PRESUPUESTO = CodPresupuesto;
                    objParticipante.COD_ACTIVIDAD = CodActividad;
                    objParticipante.DeleteAllUsuarios();
                    DataRow[] dataRows = dtParticipantes.Select("PARTICIPANTE = 1");

                    foreach (DataRow dataRow in dataRows)
                    {
                        objParticipante.COD_PRESUPUESTO = CodPresupuesto;
                        objParticipante.COD_ACTIVIDAD = CodActividad;
                        objParticipante.COD_USUARIO = Convert.ToInt32(dataRow["COD_USUARIO"]);
                        objParticipante.Insert();
                    }
                    this.Close();
                }
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            // The dialog receives the current table, and the table it exposes afterwards replaces
            // ours before the names are refreshed.
            Frm_Presupuesto_Actividad_Participante frmParticipante = new Frm_Presupuesto_Actividad_Participante(dtParticipantes);
            frmParticipante.ShowDialog();

            dtParticipantes = frmParticipante.dtParticipantes;
            CargarDatosParticipantes();
        }

        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Documento frmDocumento;

            // Opens the attached document by its id when one exists, otherwise a new-document
            // dialog. iCod1 and iCod2 tie the dialog to this budget and activity.
            if (CodDocumento > 0)
                frmDocumento = new Comunes.Frm_Documento("PRESUPUESTO_ACTIVIDAD", CodDocumento, "PAD");
            else
                frmDocumento = new Comunes.Frm_Documento("PRESUPUESTO_ACTIVIDAD", "PAD");
            frmDocumento.iCod1 = CodPresupuesto;
            frmDocumento.iCod2 = CodActividad;
            frmDocumento.ShowDialog();
            // Rereads CodDocumento and IdGuid so they reflect a document attached in the dialog.
            CodDocumento = new ConsultaPresupuestoActividadDocumento().RecuperaId(CodPresupuesto, CodActividad);
            IdGuid = new ConsultaPresupuestoActividadDocumento().CargarFicha(CodPresupuesto, CodActividad, CodDocumento).ID_GUID;
        }
        #endregion

        /// <summary>
        /// Rebuilds the JSON from stored data, not from the controls, so only saved changes count.
        /// This runs on Cancel too. Any difference from the Load snapshot, whether in the activity,
        /// its participants or its document GUID, calls UpdateModificacion.
        /// </summary>
        private void Frm_Presupuesto_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            PresupuestoActividad objActividad = new ConsultaPresupuestoActividad().CargarFicha(CodPresupuesto, CodActividad);
            int CodDocumento = new ConsultaPresupuestoActividadDocumento().RecuperaId(CodPresupuesto, CodActividad);
            string IdGuid = new ConsultaPresupuestoActividadDocumento().CargarFicha(CodPresupuesto, CodActividad, CodDocumento).ID_GUID;
            DataTable dtParticipantes = new ConsultaPresupuestoActividadUsuario().ConsultaGrid(CodPresupuesto, CodActividad);
            JObject objJsonForm = objActividad.SerializarJson(dtParticipantes, IdGuid);

            if (!jObjOld.ToString().Equals(objJsonForm.ToString()))
            {
                objActividad.UpdateModificacion();
            }
        }
    }
}
