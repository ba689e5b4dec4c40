/*
 * Edits one Encuesta record (code, name, language) and, once the record exists, its two-level
 * detail: the left grid lists its EncuestaTipo rows and the right grid lists the questions of the
 * focused one. Estado picks the path: "INSERT" saves a new record, then takes its key from
 * RecuperaId, switches to "UPDATE" and reloads, so groups can be added without reopening the form.
 * CodEncuesta and CodEncuestaTipo are the shared keys every grid load, dialog and delete passes
 * on. The constructor builds the controls, and the Load event fills them through LoadDatos.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; LoadDatos and BtAceptar_Click compare it by exact string, so
        /// any other value makes both of them do nothing.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Key of the row focused in gvEncuestaTipo, or -1 when no single valid row is selected;
        /// the question grid, its buttons and its dialogs all use it.
        /// </summary>
        int CodEncuestaTipo = -1;
        /// <summary>
        /// Set by the second constructor or after a successful insert; until then it keeps its
        /// default of 0.
        /// </summary>
        public int CodEncuesta;

        public Frm_Encuesta()
        {
            InitForm();
            Estado = "INSERT";
        }
        /// <summary>
        /// Only the key is stored here; the record itself is read later, in LoadDatos, when the
        /// form loads.
        /// </summary>
        public Frm_Encuesta(int CodEncuesta)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodEncuesta = CodEncuesta;
        }

        /// <summary>
        /// InitializeComponent must run first, because the helper calls that follow work on the
        /// controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);
            AplicarMascaraNumerico(TxtCodigo, 20);
            BloquearTxt(TxtCodigo);
        }

        private void Frm_Encuesta_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Runs on Load and again after an insert. In INSERT mode the group buttons stay disabled,
        /// since no CodEncuesta exists yet to attach groups to. In UPDATE mode the record is read
        /// and its fields are filled in. The saved COD_IDIOMA is passed so the language combo can
        /// show it, and the group grid is built.
        /// </summary>
        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtEliminar.Enabled = false;
                CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion_Flechitas, string.Empty);
            }
            else if (Estado == "UPDATE")
            {
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
                BtEliminar.Enabled = true;

                Encuesta Encuesta = new ConsultaEncuesta().CargarFicha(CodEncuesta);
                TxtCodigo.Text = Encuesta.COD_ENCUESTA.ToString();
                TxtNombre.Text = Encuesta.NOMBRE;

                CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion_Flechitas, Encuesta.COD_IDIOMA);
                EncuestaTipo();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only TxtNombre and the language combo are checked by name; if validation fails, nothing
        /// is saved.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Validaciones = new List<string>();
            Validaciones.Add(TxtNombre.Name.ToString());
            Validaciones.Add(CboIdiomaComunicacion.Name);

            if (!ValidarFormularios.ValidarForm(this, Validaciones.ToArray())) return;

            Encuesta Encuesta = new Encuesta();

            Encuesta.NOMBRE = TxtNombre.Text;
            Encuesta.COD_IDIOMA = Convert.ToString(CboIdiomaComunicacion.EditValue);

            // A successful insert does not close the form: it reloads in UPDATE mode so the user
            // can go on to add groups and questions.
            if (Estado == "INSERT")
            {
                int Result = Encuesta.Insert();

                // -1 is the only insert result treated as failure.
                if (Result == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    CodEncuesta = new ConsultaEncuesta().RecuperaId();
                    Estado = "UPDATE";
                    LoadDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                // TxtCodigo was filled by LoadDatos and is locked in InitForm, so it carries the
                // loaded key back to Update.
                Encuesta.COD_ENCUESTA = Convert.ToInt32(TxtCodigo.Text);

                int Result = Encuesta.Update();

                // Any result below 1 (for example 0) counts as failure and keeps the form open; 1
                // or more closes it.
                if (Result < 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                    this.Close();
            }
        }

        /// <summary>
        /// Columns must exist before data binds; this runs only from the UPDATE branch of
        /// LoadDatos.
        /// </summary>
        private void EncuestaTipo() 
        {
            AnadirColumnasEncuestaTipo();
            CargarDatosEncuestaTipo();
        }
        private void AnadirColumnasEncuestaTipo()
        {
            // Clearing first keeps columns from doubling when LoadDatos runs again after an
            // insert.
            gvEncuestaTipo.Columns.Clear();
            // RELACIONADO_CON gets zero width and a false flag. The image column next to it is
            // filled from this field by the unbound-data handler.
            AnadirColumna(gvEncuestaTipo, "RELACIONADO_CON", "", 0, 0, false);
            AnadirColumna(gvEncuestaTipo, "COD_ENCUESTA_TIPO", Traducir("tCodigo"), 10, 85);
            AnadirColumnaImagen(gvEncuestaTipo, "IMG_RELACIONADO_CON", Traducir("tRelacionadoCon"), 15, 20);
            AnadirColumna(gvEncuestaTipo, "DESCRIPCION", Traducir("tDescripcion"), 20, 100);
            gvEncuestaTipo.CustomUnboundColumnData += gvEncuestaTipo_CustomUnboundColumnData;
        }
        /// <summary>
        /// Only the column named "colIMG_RELACIONADO_CON" is filled. "VEHICULO" maps to image 0 and
        /// "CONDUCTOR" to image 1. Any other value, null included, leaves e.Value unset.
        /// </summary>
        private void gvEncuestaTipo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_RELACIONADO_CON")
            {
                object RelacionadoCon = gvEncuestaTipo.GetListSourceRowCellValue(e.ListSourceRowIndex, "RELACIONADO_CON");
                if (Convert.ToString(RelacionadoCon) == "VEHICULO")
                {
                    e.Value = ImgRelacionadoCon.Images[0];
                }
                else if (Convert.ToString(RelacionadoCon) == "CONDUCTOR")
                {
                    e.Value = ImgRelacionadoCon.Images[1];
                }
            }
        }
        private void CargarDatosEncuestaTipo()
        {
            GridEncuestaTipo.DataSource = new ConsultaEncuestaTipo().ConsultaGrid(CodEncuesta);
        }

        /// <summary>
        /// The dialog is modal, so the reload runs only after it closes. Focus then moves to the
        /// row whose key the dialog exposes, if that row is in the new data.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            Frm_Encuesta_Tipo OEncuestaTipo = new Frm_Encuesta_Tipo(CodEncuesta);
            OEncuestaTipo.ShowDialog();
            CargarDatosEncuestaTipo();
            PosicionarEncuestaTipo(OEncuestaTipo.CodEncuestaTipo);
        }

        private void BtModificar_Click(object sender, EventArgs e)
        {
            AbrirFicha();
        }

        private void GridEncuestaTipo_DoubleClick(object sender, EventArgs e)
        {
            AbrirFicha();
        }

        /// <summary>
        /// Only the first selected row is deleted. Negative handles, which the grid uses for rows
        /// that are not data rows, are rejected before the user is asked to confirm.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            int[] selectedHandles = gvEncuestaTipo.GetSelectedRows();

            if (selectedHandles.Length == 0) return;
            if (selectedHandles[0] < 0) return;

            bool OpcionElegida = Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro");

            if (OpcionElegida)
            {
                // This local shadows the field of the same name, so deleting a row does not change
                // which group the question grid is showing.
                int CodEncuestaTipo = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(selectedHandles[0], "COD_ENCUESTA_TIPO"));

                EncuestaTipo Elemento = new EncuestaTipo();
                Elemento.COD_ENCUESTA = CodEncuesta;
                Elemento.COD_ENCUESTA_TIPO = CodEncuestaTipo;

                Elemento.Delete();
                CargarDatosEncuestaTipo();
            }
        }

        /// <summary>
        /// Runs only when exactly one valid row is selected; with several rows or none it does
        /// nothing.
        /// </summary>
        private void AbrirFicha()
        {
            int[] selectedHandles = gvEncuestaTipo.GetSelectedRows();

            if (selectedHandles.Length != 1) return;
            if (selectedHandles[0] == GridControl.InvalidRowHandle) return;

            int CodEncuestaTipo = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(selectedHandles[0], "COD_ENCUESTA_TIPO"));

            Frm_Encuesta_Tipo OUIEncuestaTipo = new Frm_Encuesta_Tipo(CodEncuesta, CodEncuestaTipo);
            OUIEncuestaTipo.ShowDialog();
            CargarDatosEncuestaTipo();
            PosicionarEncuestaTipo(OUIEncuestaTipo.CodEncuestaTipo);
        }

        /// <summary>
        /// int.MinValue is treated as "key not found", for example when the key is not in the
        /// reloaded data; focus then stays where it was.
        /// </summary>
        private void PosicionarEncuestaTipo(int CodEncuestaTipo)
        {
            int Posicion = gvEncuestaTipo.LocateByValue("COD_ENCUESTA_TIPO", CodEncuestaTipo);

            if (Posicion == int.MinValue) return;

            gvEncuestaTipo.FocusedRowHandle = Posicion;
            gvEncuestaTipo.Focus();
        }

        /// <summary>
        /// Every path ends in CargarDatosPreguntas, so the question grid always follows this row.
        /// For example, one selected row with code 7 loads the questions for group 7, while zero or
        /// two selected rows set -1 and clear the grid.
        /// </summary>
        private void gvEncuestaTipo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int[] RowHandles = gvEncuestaTipo.GetSelectedRows();

            if (RowHandles.Length != 1)
            {
                CodEncuestaTipo = -1;
                CargarDatosPreguntas();
                return;
            }
            if (RowHandles[0] == GridControl.InvalidRowHandle)
            {
                CodEncuestaTipo = -1;
                CargarDatosPreguntas();
                return;
            }

            CodEncuestaTipo = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(RowHandles[0], "COD_ENCUESTA_TIPO"));
            CargarDatosPreguntas();
        }

        /// <summary>
        /// The question columns are cleared and added again on every call. The waiting form wraps
        /// both branches, so it is closed whether or not data is fetched.
        /// </summary>
        private void CargarDatosPreguntas() 
        {
            gvPreguntas.Columns.Clear();
            AnadirColumna(gvPreguntas, "COD_ENCUESTA_TIPO_PREGUNTA", Traducir("tCodigo"), 10, 85);
            AnadirColumna(gvPreguntas, "PREGUNTA", Traducir("tPregunta"), 20, 100);

            MostrarWaitingForm();

            // With no group selected, all question buttons are disabled and the grid is unbound.
            // This is why the question dialogs and deletes never receive -1 from a button.
            if (CodEncuestaTipo == -1)
            {
                BtNuevaPregunta.Enabled = false;
                BtModificarPregunta.Enabled = false;
                BtEliminarPregunta.Enabled = false;

                GridPreguntas.DataSource = null;

            }
            else 
            {
                BtNuevaPregunta.Enabled = true;
                BtModificarPregunta.Enabled = true;
                BtEliminarPregunta.Enabled = true;

                // The questions are filtered by both keys, CodEncuesta and CodEncuestaTipo, so
                // only the focused group's questions of this record are loaded.
                Dictionary<string, object> Dictionary = new Dictionary<string, object>();
                AsignarFiltro(Dictionary, AsignarFiltrosTipo.Texto, "COD_ENCUESTA", CodEncuesta);
                AsignarFiltro(Dictionary, AsignarFiltrosTipo.Texto, "COD_ENCUESTA_TIPO", CodEncuestaTipo);

                GridPreguntas.DataSource = new ConsultaEncuestaTipoPregunta().ConsultaGrid(Dictionary);
            }
            CerrarWaitingForm();
        }

        private void BtNuevaPregunta_Click(object sender, EventArgs e)
        {
            // This button is enabled only while CodEncuestaTipo is not -1, so the dialog always
            // gets a real group key.
            Frm_Encuesta_Tipo_Pregunta OEncuestaTipoPregunta = new Frm_Encuesta_Tipo_Pregunta(CodEncuesta, CodEncuestaTipo);
            OEncuestaTipoPregunta.ShowDialog();
            CargarDatosPreguntas();
            PosicionarEncuestaTipoPregunta(OEncuestaTipoPregunta.CodEncuestaTipoPregunta);
        }

        private void BtModificarPregunta_Click(object sender, EventArgs e)
        {
            AbrirPregunta();
        }

        /// <summary>
        /// Same guards as BtEliminar_Click. The delete is keyed by all three codes: the record, the
        /// focused group and the question row.
        /// </summary>
        private void BtEliminarPregunta_Click(object sender, EventArgs e)
        {
            int[] selectedHandles = gvPreguntas.GetSelectedRows();

            if (selectedHandles.Length == 0) return;
            if (selectedHandles[0] < 0) return;

            bool OpcionElegida = Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro");

            if (OpcionElegida)
            {
                int CodEncuestaTipoPregunta = Convert.ToInt32(gvPreguntas.GetRowCellValue(selectedHandles[0], "COD_ENCUESTA_TIPO_PREGUNTA"));

                EncuestaTipoPregunta Elemento = new EncuestaTipoPregunta();
                Elemento.COD_ENCUESTA = CodEncuesta;
                Elemento.COD_ENCUESTA_TIPO = CodEncuestaTipo;
                Elemento.COD_ENCUESTA_TIPO_PREGUNTA = CodEncuestaTipoPregunta;

                Elemento.Delete();
                CargarDatosPreguntas();
            }
        }

        private void gvPreguntas_DoubleClick(object sender, EventArgs e)
        {
            AbrirPregunta();
        }

        /// <summary>
        /// Mirrors AbrirFicha for the question grid: exactly one valid row, a modal dialog, then a
        /// reload and refocus using the key the dialog returns.
        /// </summary>
        private void AbrirPregunta() 
        {
            int[] selectedHandles = gvPreguntas.GetSelectedRows();

            if (selectedHandles.Length != 1) return;
            if (selectedHandles[0] == GridControl.InvalidRowHandle) return;

            int CodEncuestaTipoPregunta = Convert.ToInt32(gvPreguntas.GetRowCellValue(selectedHandles[0], "COD_ENCUESTA_TIPO_PREGUNTA"));

            Frm_Encuesta_Tipo_Pregunta OEncuestaTipoPregunta = new Frm_Encuesta_Tipo_Pregunta(CodEncuesta, CodEncuestaTipo, CodEncuestaTipoPregunta);
            OEncuestaTipoPregunta.ShowDialog();
            CargarDatosPreguntas();
            PosicionarEncuestaTipoPregunta(OEncuestaTipoPregunta.CodEncuestaTipoPregunta);

        }

        /// <summary>
        /// Same not-found rule as PosicionarEncuestaTipo, applied to the question key in
        /// gvPreguntas.
        /// </summary>
        private void PosicionarEncuestaTipoPregunta(int CodEncuestaTipoPregunta)
        {
            int Posicion = gvPreguntas.LocateByValue("COD_ENCUESTA_TIPO_PREGUNTA", CodEncuestaTipoPregunta);

            if (Posicion == int.MinValue) return;

            gvPreguntas.FocusedRowHandle = Posicion;
            gvPreguntas.Focus();
        }
    }
}
