/*
 * Shows a dialog that creates or edits one activity of a supplier, with a description, a type
 * picked from five icons, an optional reminder date and time, notes, a completed flag,
 * participants and an attached document. The constructor sets Estado to "INSERT" or "UPDATE". Load
 * takes a JSON snapshot of the stored state and then calls CargarDatos, which fills the controls
 * and shows the edit-only controls in UPDATE mode. Aceptar validates and saves. A successful
 * insert keeps the form open and switches it to UPDATE; a successful update rewrites the
 * participants and closes the form. On closing, the stored state is serialized again, and
 * UpdateModificacion runs if it differs from the Load snapshot.
 */
#region Using

using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor_Actividad : XtraForm
    {
        /// <summary>
        /// JSON snapshot built in Load from the record, its participants and its document GUID.
        /// FormClosing compares it as a string with a fresh snapshot to decide whether
        /// UpdateModificacion runs.
        /// </summary>
        JObject jObjOld;

        /// <summary>
        /// Shared by both constructors. InitializeComponent has to run first, because every later
        /// line here works on the controls it creates.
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
        /// Both keys start at -1. For a new activity CodActividad stays -1 until Insert succeeds
        /// and Aceptar copies the key back from the saved object.
        /// </summary>
        public int CodProveedor = -1;
        public int CodActividad = -1;
        /// <summary>
        /// Every mode check compares against the literals "INSERT" and "UPDATE", so changing one
        /// spelling means changing all of the comparisons.
        /// </summary>
        string Estado = string.Empty;
        /// <summary>
        /// Null means no type is selected. Aceptar stores the first letter of this name, or an
        /// empty string for Null.
        /// </summary>
        Utilidades.ActividadTipo SelectedActividadTipo = Utilidades.ActividadTipo.Nota;
        Color SelectedBorderColor = Color.FromArgb(100, 181, 246);
        Color DefaultBoderColor = Color.White;
        /// <summary>
        /// Stays null until CargarDatosParticipantes loads it from the database. The participants
        /// dialog can replace it, and Aceptar in UPDATE saves the rows whose PARTICIPANTE is 1 from
        /// this table.
        /// </summary>
        DataTable dtParticipantes = null;
        /// <summary>
        /// Set to -1 for a new activity. The document button opens the existing document only when
        /// this value is above 0.
        /// </summary>
        int CodDocumento = 0;
        string IdGuid = string.Empty;
        /// <summary>
        /// These three fields hold the inputs of the Load snapshot and are only read there.
        /// </summary>
        ProveedorActividad objOld = null;
        DataTable dtParticipantesOld = null;
        String IdGuidOld = string.Empty;
        /// <summary>
        /// Opens the form for a new activity of the given supplier, so CodActividad keeps -1.
        /// </summary>
        public Frm_Proveedor_Actividad(int CodProveedor)
        {
            InitForm();
            this.Estado = "INSERT";
            this.CodProveedor = CodProveedor;
        }

        /// <summary>
        /// Opens the form to edit an existing activity.
        /// </summary>
        public Frm_Proveedor_Actividad(int CodProveedor, int CodActividad)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodProveedor = CodProveedor;
            this.CodActividad = CodActividad;
        }

        /// <summary>
        /// These reads match the four reads in FormClosing one for one, so the two JSON strings are
        /// built the same way and can be compared as text. The snapshot must exist before the form
        /// can close.
        /// </summary>
        private void Frm_Proveedor_Actividad_Load(object sender, EventArgs e)
        {
            objOld = new ConsultaProveedorActividad().CargarFicha(CodProveedor, CodActividad);
            CodDocumento = new ConsultaProveedorActividadDocumento().RecuperaId(CodProveedor, CodActividad);
            IdGuidOld = new ConsultaProveedorActividadDocumento().CargarFicha(CodProveedor, CodActividad, CodDocumento).ID_GUID;
            dtParticipantesOld = new ConsultaProveedorActividadUsuario().ConsultaGrid(CodProveedor, CodActividad);
            jObjOld = objOld.SerializarJson(dtParticipantesOld, IdGuidOld);
            CargarDatos();
        }


        #region Metodos        
        /// <summary>
        /// In INSERT mode the form defaults to Nota, which hides the date and time. In UPDATE mode
        /// it loads a fresh copy of the record rather than reusing objOld. Aceptar calls it again
        /// after a successful insert, when Estado is already "UPDATE", so the new record is
        /// reloaded and the edit-only controls appear.
        /// </summary>
        void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
                CodDocumento = -1;
            }
            if (Estado == "UPDATE")
            {
                Capa_Negocio.ProveedorActividad objActividad = new Capa_Negocio.ConsultaProveedorActividad().CargarFicha(CodProveedor, CodActividad);

                TxtDescripcion.Text = objActividad.DESCRIPCION;
                // Maps the stored one-letter code to a type. These letters must stay equal to the
                // first letter of each ActividadTipo name, which Aceptar stores. An empty or unknown
                // code selects no type.
                switch (objActividad.COD_ACTIVIDAD_TIPO)
                {
                    case "N": SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota); break;
                    case "M": SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail); break;
                    case "L": SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada); break;
                    case "T": SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea); break;
                    case "R": SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion); break;
                    default: SeleccionarActividadTipo(Utilidades.ActividadTipo.Null); break;
                }
                // A FECHA_HORA_AVISO of DateTime.MinValue means there is no reminder, and the date
                // and time editors are left empty.
                if (objActividad.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    TxtFechaIni.DateTime = objActividad.FECHA_HORA_AVISO;
                    TxtHoraIni.Time = objActividad.FECHA_HORA_AVISO;
                }

                TxtNotas.Text = objActividad.NOTAS;
                ChkCompletada.Checked = objActividad.REALIZADA;

                // On the first UPDATE load dtParticipantes is still null, so the participants come
                // from the database. After an insert that includes the logged-in user that Aceptar
                // just added.
                CargarDatosParticipantes();

                CodDocumento = new ConsultaProveedorActividadDocumento().RecuperaId(CodProveedor, CodActividad);
                IdGuid = new ConsultaProveedorActividadDocumento().CargarFicha(CodProveedor, CodActividad, CodDocumento).ID_GUID;


                // Each label reads "name date": the user's NOMBRE and then the formatted
                // timestamp.
                LblUsuarioCreacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objActividad.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(objActividad.FECHA_CREACION));
                LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new ConsultaUsuario().CargarFicha(objActividad.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(objActividad.FECHA_ULTIMA_MODIFICACION));
            }

            // The document, completion, participant and audit controls exist only for a record
            // that has been saved, so they show only in UPDATE mode.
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
            // The label is hidden when its trimmed text equals the formatted DateTime.MinValue.
            // That happens only when the user name is empty and the date is MinValue: " " plus the
            // formatted MinValue trims down to exactly that string.
            LblUsuarioUltimaModificacion.Visible = Estado == "UPDATE" && LblUsuarioUltimaModificacion.Text.Trim().Length > 0 && LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue);

        }

        /// <summary>
        /// Stores the type and repaints all five icons, highlighting only the selected one. The
        /// date and time editors are shown for every type except Nota, including Null.
        /// </summary>
        void SeleccionarActividadTipo(Utilidades.ActividadTipo Tipo)
        {
            SelectedActividadTipo = Tipo;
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
        /// Joins the NOMBRE of every row marked as a participant into one comma list. For X and Y
        /// the text builds as "X, Y, ", Trim makes it "X, Y," and TrimEnd gives "X, Y". With no
        /// participants the result is an empty string.
        /// </summary>
        void CargarDatosParticipantes()
        {
            if (dtParticipantes == null)
            {
                dtParticipantes = new Capa_Negocio.ConsultaProveedorActividadUsuario().ConsultaGrid(CodProveedor, CodActividad);
            }


            // DataTable.Select filter expression: it keeps only the rows whose PARTICIPANTE column
            // equals 1.
            DataRow[] drSeleccionados = dtParticipantes.Select("PARTICIPANTE = 1");

            string Resultado = string.Empty;
            foreach (DataRow dr in drSeleccionados)
            {
                Resultado += Convert.ToString(dr["NOMBRE"]) + ", ";
            }
            Resultado = Resultado.Trim().TrimEnd(',');

            TxtParticipantes.Text = Resultado;
        }
        #endregion

        #region Eventos
        #region Cabecera
        /// <summary>
        /// Clicking the selected icon again clears the type to Null and repaints only that icon.
        /// The visibility of the date and time editors is left as it was, so after deselecting Nota
        /// they stay hidden.
        /// </summary>
        private void PicNota_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Nota)
            {
                this.SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Nota);
            }
        }

        /// <summary>
        /// Same toggle pattern as the note icon. Selecting a type goes through
        /// SeleccionarActividadTipo, while deselecting it only resets this icon.
        /// </summary>
        private void PicMail_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Mail)
            {
                this.SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Mail);
            }
        }

        private void PicLlamada_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Llamada)
            {
                this.SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Llamada);
            }
        }

        private void PicTarea_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Tarea)
            {
                this.SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Tarea);
            }
        }

        private void PicReunion_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == Utilidades.ActividadTipo.Reunion)
            {
                this.SelectedActividadTipo = Utilidades.ActividadTipo.Null;
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
            {
                SeleccionarActividadTipo(Utilidades.ActividadTipo.Reunion);
            }
        }
        #endregion

        #region Datos
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();

        }

        /// <summary>
        /// The description is always required, the participants only in UPDATE mode, and the date
        /// and time only for a type other than Null or Nota. If validation fails, nothing is saved.
        /// </summary>
        private void Aceptar()
        {
            List<string> ValidarTexto = new List<string>();
            ValidarTexto.Add(TxtDescripcion.Name.ToString());

            if (Estado == "UPDATE")
                ValidarTexto.Add(TxtParticipantes.Name.ToString());

            if (this.SelectedActividadTipo != Utilidades.ActividadTipo.Null && this.SelectedActividadTipo != Utilidades.ActividadTipo.Nota)
            {
                ValidarTexto.Add(TxtFechaIni.Name);
                ValidarTexto.Add(TxtHoraIni.Name);
            }

            if (!ValidarFormularios.ValidarForm(this, ValidarTexto.ToArray())) return;

            ProveedorActividad Actividad = new Capa_Negocio.ProveedorActividad();
            Actividad.COD_PROVEEDOR = this.CodProveedor;
            Actividad.DESCRIPCION = TxtDescripcion.Text;
            // For example, Mail is stored as "M" and Null as an empty string. Two type names that
            // begin with the same letter would store the same code.
            Actividad.COD_ACTIVIDAD_TIPO = (SelectedActividadTipo != Utilidades.ActividadTipo.Null ? SelectedActividadTipo.ToString().Substring(0, 1) : string.Empty);
            Actividad.FECHA_HORA_AVISO = DateTime.MinValue;
            // The date is read even while its editor is hidden, so a date entered before switching
            // to Nota is still saved. The time is added only when a date exists, and seconds are
            // dropped: a time of 14:35 gives midnight plus 14 hours plus 35 minutes.
            if (TxtFechaIni.Text.Length > 0)
            {
                Actividad.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0);
            }
            if (Actividad.FECHA_HORA_AVISO > DateTime.MinValue)
            {
                if (TxtHoraIni.Text.Length > 0)
                {
                    Actividad.FECHA_HORA_AVISO = Actividad.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour).AddMinutes(TxtHoraIni.Time.Minute);
                }
            }
            Actividad.NOTAS = TxtNotas.Text;
            Actividad.REALIZADA = ChkCompletada.Checked;

            // Insert returning 1 counts as success. The form stays open in UPDATE mode, and the
            // logged-in user is added as the only participant before the controls are reloaded.
            if (Estado == "INSERT")
            {
                int Resultado = Actividad.Insert();
                if (Resultado == 1)
                {
                    // The new key is taken from Actividad after Insert. Later saves and
                    // FormClosing use it.
                    this.CodActividad = Actividad.COD_ACTIVIDAD;
                    this.Estado = "UPDATE";

                    ProveedorActividadUsuario objParticipantes = new ProveedorActividadUsuario();
                    objParticipantes.COD_PROVEEDOR = Actividad.COD_PROVEEDOR;
                    objParticipantes.COD_ACTIVIDAD = Actividad.COD_ACTIVIDAD;
                    objParticipantes.COD_USUARIO = Capa_Negocio.Globals.LoggedUserID;
                    objParticipantes.Insert();
                    CargarDatos();


                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Estado == "UPDATE")
            {
                // Participants are replaced as a whole: all rows are deleted, then each row marked
                // with PARTICIPANTE = 1 is inserted again, reusing one object and changing only
                // COD_USUARIO. The form closes only when Update returned 1.
                Actividad.COD_ACTIVIDAD = CodActividad;
                int Resultado = Actividad.Update();
                if (Resultado == 1)
                {
                    ProveedorActividadUsuario objParticipantes = new ProveedorActividadUsuario();
                    objParticipantes.COD_PROVEEDOR = CodProveedor;
                    objParticipantes.COD_ACTIVIDAD = CodActividad;
                    objParticipantes.DeleteAllUsuarios();
                    DataRow[] DataRowParticipantes = dtParticipantes.Select("PARTICIPANTE = 1");
                    foreach (DataRow item in DataRowParticipantes)
                    {
                        objParticipantes.COD_PROVEEDOR = CodProveedor;
                        objParticipantes.COD_ACTIVIDAD = CodActividad;
                        objParticipantes.COD_USUARIO = Convert.ToInt32(item["COD_USUARIO"]);
                        objParticipantes.Insert();

                    }



                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
            }


        }

        /// <summary>
        /// Closes without saving. FormClosing still runs its snapshot comparison.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Participantes
        /// <summary>
        /// Passes the current table to the dialog and, after it closes, takes back its
        /// dtParticipantes whatever way the dialog was closed. Nothing is written to the database
        /// until Aceptar.
        /// </summary>
        private void BtParticipantes_Click(object sender, EventArgs e)
        {
            Frm_Proveedor_Actividad_Participante frmActividadParticipante = new Frm_Proveedor_Actividad_Participante(dtParticipantes);
            frmActividadParticipante.ShowDialog();
            dtParticipantes = frmActividadParticipante.dtParticipantes;
            CargarDatosParticipantes();
        }
        #endregion

        /// <summary>
        /// Opens the existing document when there is one, or else a new-document form, keyed by
        /// supplier and activity through iCod1 and iCod2.
        /// </summary>
        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento frmDoc = null;
            if (CodDocumento > 0)
                frmDoc = new Frm_Documento("PROVEEDOR_ACTIVIDAD", CodDocumento, "PAD");
            else
                frmDoc = new Frm_Documento("PROVEEDOR_ACTIVIDAD", "PAD");
            frmDoc.iCod1 = CodProveedor;
            frmDoc.iCod2 = CodActividad;

            frmDoc.ShowDialog();

            // Refreshes CodDocumento and IdGuid only, so unsaved edits in the form are kept.
            CodDocumento = new ConsultaProveedorActividadDocumento().RecuperaId(CodProveedor, CodActividad);
            IdGuid = new ConsultaProveedorActividadDocumento().CargarFicha(CodProveedor, CodActividad, CodDocumento).ID_GUID;

        }
        /// <summary>
        /// Reads the stored state again rather than the controls, so only saved changes count,
        /// including those made by Aceptar or the document dialog. The locals hide the fields of
        /// the same name, which leaves those fields unchanged.
        /// </summary>
        private void Frm_Proveedor_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProveedorActividad objValues = new ConsultaProveedorActividad().CargarFicha(CodProveedor, CodActividad);
            int CodDocumento = new ConsultaProveedorActividadDocumento().RecuperaId(CodProveedor, CodActividad);
            String IdGuid = new ConsultaProveedorActividadDocumento().CargarFicha(CodProveedor, CodActividad, CodDocumento).ID_GUID;
            DataTable dtParticipantes = new ConsultaProveedorActividadUsuario().ConsultaGrid(CodProveedor, CodActividad);
            JObject jObjValues = objValues.SerializarJson(dtParticipantes, IdGuid);
            if (!jObjOld.ToString().Equals(jObjValues.ToString()))
            {
                objValues.UpdateModificacion();
            }
        }




        #endregion
    }
}
