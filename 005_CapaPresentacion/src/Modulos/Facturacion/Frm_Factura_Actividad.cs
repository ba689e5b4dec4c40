/*
 * Edits one activity attached to an invoice, keyed by invoice code, company and series, in insert
 * or update mode depending on which constructor is used. On load it takes a JSON snapshot of the
 * stored activity, its document GUID and its participants, then CargarDatos fills the controls.
 * The type icons share SelectedActividadTipo: SeleccionarActividadTipo redraws every icon, and the
 * click handlers toggle one icon at a time. Aceptar validates the form, builds a
 * FacturaCabeceraActividad and inserts or updates it, then writes the participant rows. On
 * closing, the same data is read again from storage and UpdateModificacion is called if its JSON
 * differs from the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.Utiles.Utilidades;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Actividad : DevExpress.XtraEditors.XtraForm
    {
        string CodFactura;
        int CodEmpresa;
        string Serie;
        int CodActividad;

        /// <summary>
        /// Starts as Nota; CargarDatos sets it again in both modes before the user can interact.
        /// </summary>
        ActividadTipo SelectedActividadTipo = ActividadTipo.Nota;

        /// <summary>
        /// Border for the highlighted type icon; every other icon gets DefaultBoderColor.
        /// </summary>
        Color SelectedBorderColor = Color.FromArgb(100, 181, 246);
        Color DefaultBoderColor = Color.White;
        /// <summary>
        /// Stays null until CargarDatosParticipantes loads it in update mode. It is then replaced
        /// by whatever table the participant dialog returns.
        /// </summary>
        DataTable dtParticipantes = null;
        /// <summary>
        /// -1 after an insert-mode load; otherwise the id from RecuperaId.
        /// BtAdjuntarDocumento_Click treats any value above 0 as an existing document.
        /// </summary>
        int CodDocumento = 0;

        /// <summary>
        /// Holds the literal strings "INSERT" or "UPDATE" and is compared with them verbatim. A
        /// successful insert switches it to "UPDATE".
        /// </summary>
        string Estado;

        /// <summary>
        /// Snapshot state taken in Load. FormClosing compares jObjOld against a fresh serialization
        /// of the stored data.
        /// </summary>
        Capa_Negocio.FacturaCabeceraActividad objOld = null;
        DataTable dtParticipantesOld = null;
        string IdGuidOld = string.Empty;
        JObject jObjOld;

        /// <summary>
        /// Insert mode: CodActividad keeps its default of 0 until Aceptar reads back the new key.
        /// </summary>
        public Frm_Factura_Actividad(string CodFactura, int CodEmpresa, string Serie)
        {
            InitForm();
            Estado = "INSERT";
            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;
        }

        public Frm_Factura_Actividad(string CodFactura, int CodEmpresa, string Serie, int CodActividad)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodFactura = CodFactura;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;
            this.CodActividad = CodActividad;
        }

        /// <summary>
        /// InitializeComponent must run first, because every later call here works on controls it
        /// creates. The participant box is locked, so participants change only through the dialog
        /// opened by BtParticipantes.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(this.TxtFechaIni);
            Utilidades.AplicarMascaraHora(this.TxtHoraIni);

            Utilidades.BloquearTxt(this.TxtParticipantes);

            this.PicMail.ToolTip = Utilidades.Traducir("tMail");
            this.PicLlamada.ToolTip = Utilidades.Traducir("tLlamada");
            this.PicTarea.ToolTip = Utilidades.Traducir("tTarea");
            this.PicReunion.ToolTip = Utilidades.Traducir("tReunion");
        }

        /// <summary>
        /// RecuperaId must run before the document CargarFicha, which needs CodDocumento. In insert
        /// mode these queries use CodActividad 0, so the snapshot is taken under that key rather
        /// than the one assigned later.
        /// </summary>
        private void Frm_Factura_Actividad_Load(object sender, EventArgs e)
        {
            objOld = new Capa_Negocio.ConsultaFacturaCabeceraActividad().CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            CodDocumento = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().RecuperaId(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            IdGuidOld = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad, CodDocumento).ID_GUID;
            dtParticipantesOld = new Capa_Negocio.ConsultaFacturaCabeceraActividadUsuario().ConsultaGrid(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            jObjOld = objOld.SerializarJson(dtParticipantesOld, IdGuidOld);

            CargarDatos();
        }

        /// <summary>
        /// Called from Load and again after a successful insert. In the second case Estado is
        /// already "UPDATE", so the stored record is reloaded and the update-only controls appear.
        /// </summary>
        void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                SeleccionarActividadTipo(ActividadTipo.Nota);
                CodDocumento = -1;
            }

            if (Estado == "UPDATE")
            {
                Capa_Negocio.FacturaCabeceraActividad Ficha = new Capa_Negocio.ConsultaFacturaCabeceraActividad().CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
                this.TxtDescripcion.Text = Ficha.DESCRIPCION;
                // A code outside N/M/L/T/R (an activity stored with no type) selects no type.
                switch (Ficha.COD_ACTIVIDAD_TIPO)
                {
                    case "N": SeleccionarActividadTipo(ActividadTipo.Nota); break;
                    case "M": SeleccionarActividadTipo(ActividadTipo.Mail); break;
                    case "L": SeleccionarActividadTipo(ActividadTipo.Llamada); break;
                    case "T": SeleccionarActividadTipo(ActividadTipo.Tarea); break;
                    case "R": SeleccionarActividadTipo(ActividadTipo.Reunion); break;
                    default: SeleccionarActividadTipo(ActividadTipo.Null); break;
                }
                // DateTime.MinValue marks an activity with no reminder; in that case the date and
                // time editors keep their current values.
                if (Ficha.FECHA_HORA_AVISO > DateTime.MinValue)
                {
                    this.TxtFechaIni.DateTime = Ficha.FECHA_HORA_AVISO;
                    this.TxtHoraIni.Time = Ficha.FECHA_HORA_AVISO;
                }
                this.TxtNotas.Text = Ficha.NOTAS;
                this.ChkCompletada.Checked = Ficha.REALIZADA;

                CargarDatosParticipantes();

                // Same query as in Load; repeated so the id is current after CargarDatos runs
                // following an insert.
                CodDocumento = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().RecuperaId(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
               
                this.LblUsuarioCreacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(Ficha.COD_USUARIO_CREACION).NOMBRE, Utilidades.FechaHoraToStringUI(Ficha.FECHA_CREACION));
                this.LblUsuarioUltimaModificacion.Text = string.Format("{0} {1}", new Capa_Negocio.ConsultaUsuario().CargarFicha(Ficha.COD_USUARIO_ULTIMA_MODIFICACION).NOMBRE, Utilidades.FechaHoraToStringUI(Ficha.FECHA_ULTIMA_MODIFICACION));

            }

            // Documents, completion and participants need an existing CodActividad, so these
            // controls are shown only in update mode.
            this.BtAdjuntarDocumento.Visible = Estado == "UPDATE";
            this.ChkCompletada.Visible = Estado == "UPDATE";
            this.IcoCompletada.Visible = Estado == "UPDATE";
            this.LblParticipantes.Visible = Estado == "UPDATE";
            this.TxtParticipantes.Visible = Estado == "UPDATE";
            this.BtParticipantes.Visible = Estado == "UPDATE";
            this.ImgUsuarioCreacionModificacion.Visible = Estado == "UPDATE";
            this.LblTituloCreado.Visible = Estado == "UPDATE";
            this.LblTituloModificado.Visible = Estado == "UPDATE";
            this.LblUsuarioCreacion.Visible = Estado == "UPDATE" && this.LblUsuarioCreacion.Text.Trim().Length > 0;
            // The label text is "name date". After trimming, it equals the formatted
            // DateTime.MinValue when the user name is empty and the date is the minimum value. In
            // that case the label is hidden, as it is when the text is blank.
            this.LblUsuarioUltimaModificacion.Visible = Estado == "UPDATE" && this.LblUsuarioUltimaModificacion.Text.Trim().Length > 0 && this.LblUsuarioUltimaModificacion.Text.Trim() != Utilidades.FechaHoraToStringUI(DateTime.MinValue);

        }

        /// <summary>
        /// Joins the NOMBRE of the flagged rows. For names A and B it builds "A, B, ", Trim gives
        /// "A, B,", and TrimEnd gives "A, B". With no flagged rows the box is emptied.
        /// </summary>
        void CargarDatosParticipantes()
        {
            if (dtParticipantes == null)
                dtParticipantes = new Capa_Negocio.ConsultaFacturaCabeceraActividadUsuario().ConsultaGrid(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            // Only rows whose PARTICIPANTE column equals 1 count as participants; other rows are
            // kept in the table but not shown.
            DataRow[] Filas = dtParticipantes.Select("PARTICIPANTE = 1");
            string Participantes = string.Empty;
            foreach (DataRow dr in Filas)
            {
                Participantes = Participantes + Convert.ToString(dr["NOMBRE"]) + ", ";
            }
            Participantes = Participantes.Trim().TrimEnd(',');
            this.TxtParticipantes.Text = Participantes;

        }

        /// <summary>
        /// Sets the field and redraws all five icons, so at most one is highlighted. The date and
        /// time editors are hidden only for Nota; any other value, including Null, shows them.
        /// </summary>
        void SeleccionarActividadTipo(ActividadTipo Tipo)
        {

            SelectedActividadTipo = Tipo;

            if (SelectedActividadTipo == ActividadTipo.Nota)
            {
                PicNota.Image = ImgTipoActividad.Images["nota_selected"];
                PicNota.Properties.Appearance.BorderColor = SelectedBorderColor;
                this.TxtFechaIni.Visible = false;
                this.TxtHoraIni.Visible = false;
            }
            else
            {
                PicNota.Image = ImgTipoActividad.Images["nota"];
                PicNota.Properties.Appearance.BorderColor = DefaultBoderColor;
                this.TxtFechaIni.Visible = true;
                this.TxtHoraIni.Visible = true;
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
        /// Clicking the highlighted icon deselects it, leaving the type Null. Only this icon is
        /// redrawn, and date/time visibility is left as it was; clicking any other state selects
        /// Nota through the full redraw.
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
                SeleccionarActividadTipo(ActividadTipo.Nota);
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Mail.
        /// </summary>
        private void PicMail_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Mail)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicMail.Image = ImgTipoActividad.Images["mail"];
                PicMail.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
                SeleccionarActividadTipo(ActividadTipo.Mail);
        }
        /// <summary>
        /// Same toggle as PicNota_Click, for Llamada.
        /// </summary>
        private void PicLlamada_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Llamada)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicLlamada.Image = ImgTipoActividad.Images["llamada"];
                PicLlamada.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
                SeleccionarActividadTipo(ActividadTipo.Llamada);
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Tarea.
        /// </summary>
        private void PicTarea_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Tarea)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicTarea.Image = ImgTipoActividad.Images["tarea"];
                PicTarea.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
                SeleccionarActividadTipo(ActividadTipo.Tarea);
        }

        /// <summary>
        /// Same toggle as PicNota_Click, for Reunion.
        /// </summary>
        private void PicReunion_Click(object sender, EventArgs e)
        {
            if (SelectedActividadTipo == ActividadTipo.Reunion)
            {
                SelectedActividadTipo = ActividadTipo.Null;
                PicReunion.Image = ImgTipoActividad.Images["reunion"];
                PicReunion.Properties.Appearance.BorderColor = DefaultBoderColor;
            }
            else
                SeleccionarActividadTipo(ActividadTipo.Reunion);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Builds the list of control names that ValidarForm checks. Nothing is saved if validation
        /// fails.
        /// </summary>
        void Aceptar()
        {
            List<string> Listado = new List<string>();
            Listado.Add(TxtDescripcion.Name.ToString());
            if (Estado == "UPDATE")
                Listado.Add(TxtParticipantes.Name.ToString());
            // A reminder date and time are required only for the typed activities; Nota and Null
            // do not require them.
            if (SelectedActividadTipo != ActividadTipo.Null && SelectedActividadTipo != ActividadTipo.Nota)
            {
                Listado.Add(TxtFechaIni.Name);
                Listado.Add(TxtHoraIni.Name);
            }

            if (!Utiles.ValidarFormularios.ValidarForm(this, Listado.ToArray()))
                return;

            Capa_Negocio.FacturaCabeceraActividad Ficha = new Capa_Negocio.FacturaCabeceraActividad();
            Ficha.COD_FACTURA = CodFactura;
            Ficha.COD_EMPRESA = CodEmpresa;
            Ficha.SERIE = Serie;
            Ficha.DESCRIPCION = TxtDescripcion.Text;
            // The first letter of the enum name is stored (Nota→N, Mail→M, Llamada→L, Tarea→T,
            // Reunion→R), which matches the switch in CargarDatos. Null is stored as an empty
            // string.
            Ficha.COD_ACTIVIDAD_TIPO = SelectedActividadTipo != ActividadTipo.Null ? SelectedActividadTipo.ToString().Substring(0, 1) : string.Empty;
            Ficha.FECHA_HORA_AVISO = DateTime.MinValue;
            // The date is read whenever the editor has text, even while it is hidden for Nota. The
            // time is added only when a date was set: for 14:30, 14 hours and 30 minutes are added
            // to midnight, and seconds are dropped.
            if (TxtFechaIni.Text.Length > 0)
            {
                Ficha.FECHA_HORA_AVISO = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0);
            }
            if (Ficha.FECHA_HORA_AVISO > DateTime.MinValue && TxtHoraIni.Text.Length > 0)
            {
                Ficha.FECHA_HORA_AVISO = Ficha.FECHA_HORA_AVISO.AddHours(TxtHoraIni.Time.Hour);
                Ficha.FECHA_HORA_AVISO = Ficha.FECHA_HORA_AVISO.AddMinutes(TxtHoraIni.Time.Minute);
            }
            Ficha.NOTAS = TxtNotas.Text;
            Ficha.REALIZADA = ChkCompletada.Checked;


            if (Estado == "INSERT")
            {
                // Any return value other than 1 shows an error and leaves the form in insert mode.
                int ret = Ficha.Insert();
                if (!(ret == 1))
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // On success, the new key is read back from Ficha, and the logged-in user is
                    // recorded as the first participant. The form then stays open in update mode,
                    // so documents and participants can be added.
                    CodActividad = Ficha.COD_ACTIVIDAD;
                    Estado = "UPDATE";
                    Capa_Negocio.FacturaCabeceraActividadUsuario FichaUsuario = new Capa_Negocio.FacturaCabeceraActividadUsuario();
                    FichaUsuario.COD_FACTURA = Ficha.COD_FACTURA;
                    FichaUsuario.COD_EMPRESA = Ficha.COD_EMPRESA;
                    FichaUsuario.SERIE = Ficha.SERIE;
                    FichaUsuario.COD_ACTIVIDAD = Ficha.COD_ACTIVIDAD;
                    FichaUsuario.COD_USUARIO = Capa_Negocio.Globals.LoggedUserID;
                    FichaUsuario.Insert();
                    CargarDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // Participants are replaced wholesale: all rows are deleted, then each flagged row
                // in dtParticipantes is inserted. This relies on dtParticipantes having been
                // loaded by CargarDatos. One FichaUsuario instance is reused, with its keys
                // reassigned on every pass.
                Ficha.COD_ACTIVIDAD = CodActividad;
                int ret = Ficha.Update();
                if (!(ret == 1))
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    Capa_Negocio.FacturaCabeceraActividadUsuario FichaUsuario = new Capa_Negocio.FacturaCabeceraActividadUsuario();
                    FichaUsuario.COD_FACTURA = CodFactura;
                    FichaUsuario.COD_EMPRESA = CodEmpresa;
                    FichaUsuario.SERIE = Serie;
                    FichaUsuario.COD_ACTIVIDAD = CodActividad;
                    FichaUsuario.DeleteAllUsuarios();

                    DataRow[] Filas = dtParticipantes.Select("PARTICIPANTE = 1");
                    foreach (DataRow dr in Filas)
                    {
                        FichaUsuario.COD_FACTURA = CodFactura;
                        FichaUsuario.COD_EMPRESA = CodEmpresa;
                        FichaUsuario.SERIE = Serie;
                        FichaUsuario.COD_ACTIVIDAD = CodActividad;
                        FichaUsuario.COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
                        FichaUsuario.Insert();
                    }
                    // The form closes only after a successful update; on failure it stays open
                    // with the user's input.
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
            // The dialog receives the current table, and its table replaces the form's on return
            // whether or not anything changed. Nothing is saved until Aceptar.
            Frm_Factura_Actividad_Participante frm = new Frm_Factura_Actividad_Participante(dtParticipantes);
            frm.ShowDialog();
            dtParticipantes = frm.dtParticipantes;
            CargarDatosParticipantes();
        }

        /// <summary>
        /// An existing document is opened when CodDocumento is above 0; otherwise the window starts
        /// a new one. The sCod/iCod fields carry the activity's four-part key.
        /// </summary>
        private void BtAdjuntarDocumento_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Documento frm;
            if (CodDocumento > 0)
                frm = new Comunes.Frm_Documento("FACTURA_CABECERA_ACTIVIDAD", CodDocumento, "FCA");
            else
                frm = new Comunes.Frm_Documento("FACTURA_CABECERA_ACTIVIDAD", "FCA");

            frm.sCod1 = CodFactura;
            frm.iCod1 = CodEmpresa;
            frm.sCod2 = Serie;
            frm.iCod2 = CodActividad;
            frm.ShowDialog();
            // Refresh CodDocumento so that it reflects what the document window saved, without
            // overwriting unsaved edits in the form fields.
            CodDocumento = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().RecuperaId(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
        }

        /// <summary>
        /// Runs on every close, including Cancel. It reloads the stored record rather than the form
        /// fields, and marks the record as modified only when the serialized JSON text differs from
        /// the snapshot taken in Load.
        /// </summary>
        private void Frm_Factura_Actividad_FormClosing(object sender, FormClosingEventArgs e)
        {
            Capa_Negocio.FacturaCabeceraActividad Ficha = new Capa_Negocio.ConsultaFacturaCabeceraActividad().CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            int CodDocumentoFormulario = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().RecuperaId(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            string IdGuidFormulario = new Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento().CargarFicha(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad, CodDocumentoFormulario).ID_GUID;
            DataTable dtParticipantesFormulario = new Capa_Negocio.ConsultaFacturaCabeceraActividadUsuario().ConsultaGrid(this.CodFactura, this.CodEmpresa, this.Serie, this.CodActividad);
            JObject jObjFormulario = Ficha.SerializarJson(dtParticipantesFormulario, IdGuidFormulario);

            if (!jObjOld.ToString().Equals(jObjFormulario.ToString()))
            {
                Ficha.UpdateModificacion();
            }
        }
    }
}
