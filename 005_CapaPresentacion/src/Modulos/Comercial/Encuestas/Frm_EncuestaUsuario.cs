/*
 * Edits one survey record together with its child groups, questions, characteristics and
 * characteristic values. The constructor chosen sets estado, and the Load event runs CargarDatos.
 * In insert mode only the header can be saved; after a successful insert the form switches itself
 * to update mode and reloads, which opens up the child grids. The fields cod_encuesta_tipo and
 * cod_encuesta_caracteristicas follow the focused row of each master grid and drive the matching
 * detail grid. Every child action compares the language checkboxes with the stored record, offers
 * to save first, then opens a modal dialog, reloads the grid and refocuses the row whose code the
 * dialog exposes.
 */
using System;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code of the focused group row and of the focused characteristic row, or -1 when none is
        /// focused. CargarPreguntas and CargarCaracteristicasValor treat -1 as "no parent": they
        /// disable the detail buttons and empty the detail grid.
        /// </summary>
        private int cod_encuesta_tipo = -1, cod_encuesta_caracteristicas = -1;
        /// <summary>
        /// Either "INSERT" or "UPDATE", compared as plain strings in CargarDatos and Aceptar; any
        /// other value would make both methods do nothing.
        /// </summary>
        private string estado;
        /// <summary>
        /// Key of the survey being edited. The edit constructor passes it in, and insert mode
        /// proposes it in CargarDatos. Every query and child dialog uses it as the parent key.
        /// </summary>
        private int cod_encuesta;
        /// <summary>
        /// True only when saving was started by BtAceptar, so a successful update closes the form.
        /// The child handlers reset it to false, so a save made on their behalf keeps the form
        /// open.
        /// </summary>
        private bool click_aceptar = false;
        /// <summary>
        /// Opens the form for a new survey; the code is proposed later, in CargarDatos.
        /// </summary>
        public Frm_EncuestaUsuario()
        {
            Init();
            estado = "INSERT";
        }
        /// <summary>
        /// Opens the form for an existing survey identified by cod_encuesta.
        /// </summary>
        public Frm_EncuestaUsuario(int cod_encuesta)
        {
            Init();
            estado = "UPDATE";
            this.cod_encuesta = cod_encuesta;
        }

        /// <summary>
        /// Setup shared by both constructors. InitializeComponent must run first, because the
        /// following utility calls work on the controls it creates. The code box is locked because
        /// the form assigns the code itself, so the user never types it.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.BloquearTxt(TxtCodigo);
        }

        /// <summary>
        /// Runs after the constructor has set estado, so CargarDatos can pick the right branch.
        /// </summary>
        private void Frm_EncuestaUsuario_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Fills the form according to estado. In insert mode there is no stored survey yet, so
        /// every child button and the LOPD tab are disabled. Spanish and the three profiles are
        /// checked by default. In update mode only the master-grid buttons are enabled here; the
        /// question and value buttons are set by CargarPreguntas and CargarCaracteristicasValor
        /// depending on the focused master row.
        /// </summary>
        private void CargarDatos()
        {
            if (estado == "INSERT")
            {
                BtNuevoTipo.Enabled = false;
                BtModificarTipo.Enabled = false;
                BtEliminarTipo.Enabled = false;

                BtNuevoPregunta.Enabled = false;
                BtModificarPregunta.Enabled = false;
                BtEliminarPregunta.Enabled = false;

                BtNuevoCaracteristicas.Enabled = false;
                BtModificarCaracteristicas.Enabled = false;
                BtEliminarCaracteristicas.Enabled = false;

                BtNuevoCaracteristicasValor.Enabled = false;
                BtModificarCaracteristicasValor.Enabled = false;
                BtEliminarCaracteristicasValor.Enabled = false;

                TabLiteralLOPD.PageEnabled = false;

                ChkIdiomaES.EditValue = true;

                ChkPerfilRuta.EditValue = true;
                ChkPerfilRegular.EditValue = true;
                ChkPerfilDiscre.EditValue = true;

                // The proposed code is the id from RecuperaId plus one; for example, if RecuperaId
                // returns 41, the code box shows 42 and Aceptar inserts with 42.
                ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
                cod_encuesta = consultaEncuesta.RecuperaId() + 1;
                TxtCodigo.Text = Convert.ToString(cod_encuesta);
            }
            else if (estado == "UPDATE")
            {
                BtNuevoTipo.Enabled = true;
                BtModificarTipo.Enabled = true;
                BtEliminarTipo.Enabled = true;

                BtNuevoCaracteristicas.Enabled = true;
                BtModificarCaracteristicas.Enabled = true;
                BtEliminarCaracteristicas.Enabled = true;

                TabLiteralLOPD.PageEnabled = true;

                ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
                // The stored record is the source of truth for every control below, so unsaved
                // edits are overwritten whenever this runs again, as it does after an insert.
                EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);

                TxtCodigo.Text = Convert.ToString(cod_encuesta);
                TxtNombre.Text = Convert.ToString(encuesta.NOMBRE);

                TxtLiteralLOPD_ES.Text = encuesta.LOPD_ES;
                TxtLiteralLOPD_CA.Text = encuesta.LOPD_CA;
                TxtLiteralLOPD_EN.Text = encuesta.LOPD_EN;
                TxtLiteralLOPD_EU.Text = encuesta.LOPD_EU;
                TxtLiteralLOPD_GA.Text = encuesta.LOPD_GA;
                TxtLiteralLOPD_DE.Text = encuesta.LOPD_DE;
                TxtLiteralLOPD_FR.Text = encuesta.LOPD_FR;
                TxtLiteralLOPD_PT.Text = encuesta.LOPD_PT;

                ChkSolicitarEmail.EditValue = Convert.ToBoolean(encuesta.SOLICITAR_EMAIL);
                ChkMostrarGrupo.EditValue = Convert.ToBoolean(encuesta.MOSTRAR_GRUPO);
                ChkIdiomaES.EditValue = Convert.ToBoolean(encuesta.IDIOMA_ES);
                ChkIdiomaCA.EditValue = Convert.ToBoolean(encuesta.IDIOMA_CA);
                ChkIdiomaEN.EditValue = Convert.ToBoolean(encuesta.IDIOMA_EN);
                ChkIdiomaEU.EditValue = Convert.ToBoolean(encuesta.IDIOMA_EU);
                ChkIdiomaGA.EditValue = Convert.ToBoolean(encuesta.IDIOMA_GA);
                ChkIdiomaDE.EditValue = Convert.ToBoolean(encuesta.IDIOMA_DE);
                ChkIdiomaFR.EditValue = Convert.ToBoolean(encuesta.IDIOMA_FR);
                ChkIdiomaPT.EditValue = Convert.ToBoolean(encuesta.IDIOMA_PT);
                ChkEncuestaActiva.EditValue = Convert.ToBoolean(encuesta.ENCUESTA_ACTIVA);

                ChkPerfilRuta.EditValue = Convert.ToBoolean(encuesta.PERFIL_RUTA);
                ChkPerfilRegular.EditValue = Convert.ToBoolean(encuesta.PERFIL_REGULAR);
                ChkPerfilDiscre.EditValue = Convert.ToBoolean(encuesta.PERFIL_DISCRE);

                // An active survey cannot be switched back to inactive from this form, because the
                // checkbox is locked once it loads as checked.
                if (ChkEncuestaActiva.Checked) ChkEncuestaActiva.Enabled = false;
                // A language tab for the LOPD text is disabled when that language is off in the
                // stored record, not in the checkbox. A newly checked language gets its tab only
                // after a save and reload.
                if (!encuesta.IDIOMA_ES) TabLopd_ES.PageEnabled = false;
                if (!encuesta.IDIOMA_CA) TabLopd_CA.PageEnabled = false;
                if (!encuesta.IDIOMA_EN) TabLopd_EN.PageEnabled = false;
                if (!encuesta.IDIOMA_EU) TabLopd_EU.PageEnabled = false;
                if (!encuesta.IDIOMA_GA) TabLopd_GA.PageEnabled = false;
                if (!encuesta.IDIOMA_DE) TabLopd_DE.PageEnabled = false;
                if (!encuesta.IDIOMA_FR) TabLopd_FR.PageEnabled = false;
                if (!encuesta.IDIOMA_PT) TabLopd_PT.PageEnabled = false;

                // Column setup and the master grids load first. The two detail loads then use
                // whatever parent codes are current, which on first load is -1 unless a focus
                // change in the master grids has already set them.
                EncuestaTipo();
                EncuestaCaracteristicas();
                CargarPreguntas();
                CargarCaracteristicasValor();
            }
        }

        /// <summary>
        /// Marks the save as user-confirmed, so a successful update in Aceptar closes the form.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            click_aceptar = true;
            Aceptar();
        }

        /// <summary>
        /// Validates, builds an EncuestaUsuario from every control and stores it. Both the Aceptar
        /// button and the child handlers call it, the child handlers before opening a dialog. After
        /// an insert the form stays open in update mode so children can be added. After an update
        /// it closes only if click_aceptar is set.
        /// </summary>
        private void Aceptar()
        {
            // Names of the controls ValidarForm must treat as required; only the name box is
            // listed.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            list.Add(Convert.ToString(TxtNombre.Name));

            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            EncuestaUsuario oEncuestaUsuario = new EncuestaUsuario();
            oEncuestaUsuario.NOMBRE = TxtNombre.Text;
            oEncuestaUsuario.SOLICITAR_EMAIL = Convert.ToBoolean(ChkSolicitarEmail.EditValue);
            oEncuestaUsuario.MOSTRAR_GRUPO = Convert.ToBoolean(ChkMostrarGrupo.EditValue);
            oEncuestaUsuario.IDIOMA_ES = Convert.ToBoolean(ChkIdiomaES.EditValue);
            oEncuestaUsuario.IDIOMA_CA = Convert.ToBoolean(ChkIdiomaCA.EditValue);
            oEncuestaUsuario.IDIOMA_EN = Convert.ToBoolean(ChkIdiomaEN.EditValue);
            oEncuestaUsuario.IDIOMA_EU = Convert.ToBoolean(ChkIdiomaEU.EditValue);
            oEncuestaUsuario.IDIOMA_GA = Convert.ToBoolean(ChkIdiomaGA.EditValue);
            oEncuestaUsuario.IDIOMA_DE = Convert.ToBoolean(ChkIdiomaDE.EditValue);
            oEncuestaUsuario.IDIOMA_FR = Convert.ToBoolean(ChkIdiomaFR.EditValue);
            oEncuestaUsuario.IDIOMA_PT = Convert.ToBoolean(ChkIdiomaPT.EditValue);
            oEncuestaUsuario.LOPD_ES = Convert.ToString(TxtLiteralLOPD_ES.Text);
            oEncuestaUsuario.LOPD_CA = Convert.ToString(TxtLiteralLOPD_CA.Text);
            oEncuestaUsuario.LOPD_EN = Convert.ToString(TxtLiteralLOPD_EN.Text);
            oEncuestaUsuario.LOPD_EU = Convert.ToString(TxtLiteralLOPD_EU.Text);
            oEncuestaUsuario.LOPD_GA = Convert.ToString(TxtLiteralLOPD_GA.Text);
            oEncuestaUsuario.LOPD_DE = Convert.ToString(TxtLiteralLOPD_DE.Text);
            oEncuestaUsuario.LOPD_FR = Convert.ToString(TxtLiteralLOPD_FR.Text);
            oEncuestaUsuario.LOPD_PT = Convert.ToString(TxtLiteralLOPD_PT.Text);
            oEncuestaUsuario.ENCUESTA_ACTIVA = Convert.ToBoolean(ChkEncuestaActiva.EditValue);
            oEncuestaUsuario.PERFIL_RUTA = Convert.ToBoolean(ChkPerfilRuta.EditValue);
            oEncuestaUsuario.PERFIL_REGULAR = Convert.ToBoolean(ChkPerfilRegular.EditValue);
            oEncuestaUsuario.PERFIL_DISCRE = Convert.ToBoolean(ChkPerfilDiscre.EditValue);

            // At least one language must be checked. This runs before insert or update, so nothing
            // is stored when all eight are off.
            if (!ChkIdiomaES.Checked && !ChkIdiomaCA.Checked && !ChkIdiomaEN.Checked && !ChkIdiomaEU.Checked && !ChkIdiomaGA.Checked && !ChkIdiomaDE.Checked && !ChkIdiomaFR.Checked && !ChkIdiomaPT.Checked)
            {
                Uc_MessageBox.Alert("tError", "MErrorIdiomaNecesario", Uc_MessageBox.Tipo.Error);
                return;
            }
            else if (estado == "INSERT")
            {
                // Inserts with the code shown in TxtCodigo, which CargarDatos proposed.
                oEncuestaUsuario.COD_ENCUESTA = Convert.ToInt32(TxtCodigo.Text);
                int resultado = oEncuestaUsuario.Insert();

                // Only -1 counts as an insert failure. Any other result switches to UPDATE and
                // reloads, which also enables the child buttons and the LOPD tab.
                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    estado = "UPDATE";
                    CargarDatos();
                }
            }
            else if (estado == "UPDATE")
            {
                oEncuestaUsuario.COD_ENCUESTA = Convert.ToInt32(TxtCodigo.Text);
                int resultado = oEncuestaUsuario.Update();

                // Any result below 1, whether no rows changed or an error, is treated as a failed
                // save.
                if (resultado < 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else if (click_aceptar) Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Returns true when any of the eight language checkboxes differs from the stored record,
        /// reading it again each call. For example, stored Spanish only with English now checked
        /// returns true. Callers then offer to save first, because the description columns in the
        /// child grids and dialogs depend on the stored languages.
        /// </summary>
        private bool ComprobarIdioma()
        {
            bool comprobar = false;

            ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
            EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);
            if (!(encuesta.IDIOMA_ES == ChkIdiomaES.Checked && encuesta.IDIOMA_CA == ChkIdiomaCA.Checked && encuesta.IDIOMA_EN == ChkIdiomaEN.Checked && encuesta.IDIOMA_EU == ChkIdiomaEU.Checked && encuesta.IDIOMA_GA == ChkIdiomaGA.Checked && encuesta.IDIOMA_DE == ChkIdiomaDE.Checked && encuesta.IDIOMA_FR == ChkIdiomaFR.Checked && encuesta.IDIOMA_PT == ChkIdiomaPT.Checked))
            {
                comprobar = true;
            }

            return comprobar;
        }

        /// <summary>
        /// Rebuilds the group grid's columns before loading its rows, so the description column
        /// matches the stored languages.
        /// </summary>
        private void EncuestaTipo()
        {
            AnadirColumnasEncuestaTipo();
            CargarEncuestaTipo();
        }
        /// <summary>
        /// Builds the group grid columns: code, a hidden RELACIONADO_CON source column, an image
        /// column, and one description column.
        /// </summary>
        private void AnadirColumnasEncuestaTipo()
        {
            int i = 0;

            gvEncuestaTipo.Columns.Clear();

            Utilidades.AnadirColumna(gvEncuestaTipo, "COD_ENCUESTA_TIPO", Utilidades.Traducir("tCodigo"), i++, 80);
            Utilidades.AnadirColumna(gvEncuestaTipo, "RELACIONADO_CON", "", i++, 0, false);
            Utilidades.AnadirColumnaImagen(gvEncuestaTipo, "IMG_RELACIONADO_CON", Utilidades.Traducir("tRelacionadoCon"), i++, 20);

            ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
            EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);
            // Each later if overrides the earlier ones, so the priority is ES, CA, EN, EU, GA, DE,
            // FR, PT. For example, with EN and FR on, the grid shows DESCRIPCION_EN. With none on,
            // it stays on DESCRIPCION_ES.
            string col = "DESCRIPCION_ES";
            if (encuesta.IDIOMA_PT) col = "DESCRIPCION_PT";
            if (encuesta.IDIOMA_FR) col = "DESCRIPCION_FR";
            if (encuesta.IDIOMA_DE) col = "DESCRIPCION_DE";
            if (encuesta.IDIOMA_GA) col = "DESCRIPCION_GA";
            if (encuesta.IDIOMA_EU) col = "DESCRIPCION_EU";
            if (encuesta.IDIOMA_EN) col = "DESCRIPCION_EN";
            if (encuesta.IDIOMA_CA) col = "DESCRIPCION_CA";
            if (encuesta.IDIOMA_ES) col = "DESCRIPCION_ES";

            Utilidades.AnadirColumna(gvEncuestaTipo, col, Utilidades.Traducir("tDescripcion"), i++, 150);

            // The image column has no data of its own; its cell values come from this handler.
            gvEncuestaTipo.CustomUnboundColumnData += GvEncuestaTipo_CustomUnboundColumnData;
        }

        /// <summary>
        /// Supplies the image column from the hidden RELACIONADO_CON value. "VEHICULO" maps to
        /// image 0 and "CONDUCTOR" to image 1 of ImgRelacionadoCon; any other value leaves the cell
        /// empty. The event gives a list-source index rather than a row handle, which is why
        /// GetListSourceRowCellValue is used.
        /// </summary>
        private void GvEncuestaTipo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            if (e.Column.Name == "colIMG_RELACIONADO_CON")
            {
                object relacionado = gvEncuestaTipo.GetListSourceRowCellValue(e.ListSourceRowIndex, "RELACIONADO_CON");

                if (Convert.ToString(relacionado) == "VEHICULO")
                {
                    e.Value = ImgRelacionadoCon.Images[0];
                }
                else if (Convert.ToString(relacionado) == "CONDUCTOR")
                {
                    e.Value = ImgRelacionadoCon.Images[1];
                }
            }
        }

        /// <summary>
        /// Loads every group of the current survey into the master grid on the questions tab.
        /// </summary>
        private void CargarEncuestaTipo()
        {
            ConsultaEncuestaUsuarioTipo c = new ConsultaEncuestaUsuarioTipo();
            GridEncuestaTipo.DataSource = c.ConsultaGrid(cod_encuesta);
        }

        /// <summary>
        /// Offers to save changed languages before opening the new-group dialog; declining cancels
        /// the whole action. After the dialog closes, the grid is rebuilt and focus moves to the
        /// code the dialog exposes.
        /// </summary>
        private void BtNuevoTipo_Click(object sender, EventArgs e)
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            Frm_EncuestaUsuario_Tipo f = new Frm_EncuestaUsuario_Tipo(cod_encuesta);
            f.ShowDialog();

            EncuestaTipo();
            PosicionarEncuestaTipo(f.cod_encuesta_tipo);
        }

        /// <summary>
        /// Opens the focused group for editing; shares its logic with the grid double-click.
        /// </summary>
        private void BtModificarTipo_Click(object sender, EventArgs e)
        {
            AbrirEncuestaTipo();
        }

        private void GridEncuestaTipo_DoubleClick(object sender, EventArgs e)
        {
            AbrirEncuestaTipo();
        }

        /// <summary>
        /// Needs exactly one selected row with a valid handle, otherwise it returns, after the save
        /// prompt has already run. The row's code is passed to the dialog, and the rebuilt grid is
        /// then refocused on the dialog's code.
        /// </summary>
        private void AbrirEncuestaTipo()
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            int[] selection = gvEncuestaTipo.GetSelectedRows();
            if (!(selection.Length == 1)) return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int cod_tipo_pregunta = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(selection[0], "COD_ENCUESTA_TIPO"));
            Frm_EncuestaUsuario_Tipo f = new Frm_EncuestaUsuario_Tipo(cod_encuesta, cod_tipo_pregunta);
            f.ShowDialog();

            EncuestaTipo();
            PosicionarEncuestaTipo(f.cod_encuesta_tipo);
        }
        /// <summary>
        /// No language check here. Negative handles, such as the auto-filter row or invalid rows,
        /// are rejected. Delete returns -1 on error and 1 on success, which triggers a reload; any
        /// other result changes nothing on screen.
        /// </summary>
        private void BtEliminarTipo_Click(object sender, EventArgs e)
        {
            int[] selection = gvEncuestaTipo.GetSelectedRows();
            if (selection.Length == 0) return;
            if (selection[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int cod_tipo_pregunta = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(selection[0], "COD_ENCUESTA_TIPO"));

                EncuestaUsuarioTipo oEncuestaUsuarioTipo = new EncuestaUsuarioTipo();
                oEncuestaUsuarioTipo.COD_ENCUESTA = cod_encuesta;
                oEncuestaUsuarioTipo.COD_ENCUESTA_TIPO = cod_tipo_pregunta;
                int resultado = oEncuestaUsuarioTipo.Delete();

                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
                else if (resultado == 1)
                    CargarEncuestaTipo();
            }
        }

        /// <summary>
        /// Keeps cod_encuesta_tipo in step with the focused group. With no single valid selection
        /// it becomes -1. The question grid is reloaded in every branch.
        /// </summary>
        private void gvEncuestaTipo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int[] selection = gvEncuestaTipo.GetSelectedRows();
            if (!(selection.Length == 1))
            {
                cod_encuesta_tipo = -1;
                CargarPreguntas();
                return;
            }
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                cod_encuesta_tipo = -1;
                CargarPreguntas();
                return;
            }

            cod_encuesta_tipo = Convert.ToInt32(gvEncuestaTipo.GetRowCellValue(selection[0], "COD_ENCUESTA_TIPO"));
            CargarPreguntas();
        }

        /// <summary>
        /// LocateByValue returns GridControl.InvalidRowHandle, which equals Int32.MinValue, when
        /// the code is not found, for example after a cancelled dialog; focus then stays unchanged.
        /// Setting FocusedRowHandle raises FocusedRowChanged, which reloads the questions for that
        /// group.
        /// </summary>
        private void PosicionarEncuestaTipo(int cod_encuesta_tipo)
        {
            int rHandle = gvEncuestaTipo.LocateByValue("COD_ENCUESTA_TIPO", cod_encuesta_tipo);
            if (rHandle != System.Int32.MinValue)
            {
                gvEncuestaTipo.FocusedRowHandle = rHandle;
                gvEncuestaTipo.Focus();
            }
        }
        /// <summary>
        /// Rebuilds the question columns, choosing the language column with the same ES-first
        /// priority, then loads the questions of the focused group. With cod_encuesta_tipo at -1 it
        /// disables the three buttons and empties the grid. A wait form covers the load.
        /// </summary>
        private void CargarPreguntas()
        {
            gvPreguntas.Columns.Clear();

            int i = 0;

            Utilidades.AnadirColumna(gvPreguntas, "COD_ENCUESTA_TIPO_PREGUNTA", Utilidades.Traducir("tCodigo"), i++, 85);

            ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
            EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);
            string col = "PREGUNTA_ES";
            if (encuesta.IDIOMA_PT) col = "PREGUNTA_PT";
            if (encuesta.IDIOMA_FR) col = "PREGUNTA_FR";
            if (encuesta.IDIOMA_DE) col = "PREGUNTA_DE";
            if (encuesta.IDIOMA_GA) col = "PREGUNTA_GA";
            if (encuesta.IDIOMA_EU) col = "PREGUNTA_EU";
            if (encuesta.IDIOMA_EN) col = "PREGUNTA_EN";
            if (encuesta.IDIOMA_CA) col = "PREGUNTA_CA";
            if (encuesta.IDIOMA_ES) col = "PREGUNTA_ES";

            Utilidades.AnadirColumna(gvPreguntas, col, Utilidades.Traducir("tPregunta"), i++, 100);

            Utilidades.MostrarWaitingForm();
            if (cod_encuesta_tipo == -1)
            {
                BtNuevoPregunta.Enabled = false;
                BtModificarPregunta.Enabled = false;
                BtEliminarPregunta.Enabled = false;

                GridPreguntas.DataSource = null;
            }
            else
            {
                BtNuevoPregunta.Enabled = true;
                BtModificarPregunta.Enabled = true;
                BtEliminarPregunta.Enabled = true;

                ConsultaEncuestaUsuarioTipoPregunta c = new ConsultaEncuestaUsuarioTipoPregunta();

                GridPreguntas.DataSource = c.ConsultaGrid(cod_encuesta, cod_encuesta_tipo);
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Creates a question under the current cod_encuesta_tipo. The button is only enabled while
        /// that code is not -1.
        /// </summary>
        private void BtNuevoPregunta_Click(object sender, EventArgs e)
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            Frm_EncuestaUsuario_Tipo_Pregunta f = new Frm_EncuestaUsuario_Tipo_Pregunta(cod_encuesta, cod_encuesta_tipo);
            f.ShowDialog();

            CargarPreguntas();
            PosicionarEncuestaTipoPregunta(f.cod_encuesta_tipo_pregunta);
        }

        private void BtModificarPregunta_Click(object sender, EventArgs e)
        {
            AbrirPregunta();
        }

        private void gvPreguntas_DoubleClick(object sender, EventArgs e)
        {
            AbrirPregunta();
        }

        /// <summary>
        /// Same flow as AbrirEncuestaTipo, for the question grid. It passes survey, group and
        /// question codes to the dialog, then reloads and refocuses the question.
        /// </summary>
        private void AbrirPregunta()
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            int[] selection = gvPreguntas.GetSelectedRows();
            if (!(selection.Length == 1)) return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int cod_tipo_pregunta = Convert.ToInt32(gvPreguntas.GetRowCellValue(selection[0], "COD_ENCUESTA_TIPO_PREGUNTA"));
            Frm_EncuestaUsuario_Tipo_Pregunta f = new Frm_EncuestaUsuario_Tipo_Pregunta(cod_encuesta, cod_encuesta_tipo, cod_tipo_pregunta);
            f.ShowDialog();

            CargarPreguntas();
            PosicionarEncuestaTipoPregunta(f.cod_encuesta_tipo_pregunta);
        }

        /// <summary>
        /// Deletes the selected question. The parent group key comes from cod_encuesta_tipo, not
        /// from the row. A reload happens only when Delete returns 1.
        /// </summary>
        private void BtEliminarPregunta_Click(object sender, EventArgs e)
        {
            int[] selection = gvPreguntas.GetSelectedRows();
            if (selection.Length == 0) return;
            if (selection[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int cod_tipo_pregunta = Convert.ToInt32(gvPreguntas.GetRowCellValue(selection[0], "COD_ENCUESTA_TIPO_PREGUNTA"));

                EncuestaUsuarioTipoPregunta oEncuestaUsuarioTipoPregunta = new EncuestaUsuarioTipoPregunta();
                oEncuestaUsuarioTipoPregunta.COD_ENCUESTA = cod_encuesta;
                oEncuestaUsuarioTipoPregunta.COD_ENCUESTA_TIPO = cod_encuesta_tipo;
                oEncuestaUsuarioTipoPregunta.COD_ENCUESTA_TIPO_PREGUNTA = cod_tipo_pregunta;

                int resultado = oEncuestaUsuarioTipoPregunta.Delete();

                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
                else if (resultado == 1)
                    CargarPreguntas();
            }
        }

        /// <summary>
        /// Refocuses the question grid on a code; the Int32.MinValue check skips codes that are not
        /// found.
        /// </summary>
        private void PosicionarEncuestaTipoPregunta(int cod_encuesta_tipo_pregunta)
        {
            int rHandle = gvPreguntas.LocateByValue("COD_ENCUESTA_TIPO_PREGUNTA", cod_encuesta_tipo_pregunta);
            if (rHandle != System.Int32.MinValue)
            {
                gvPreguntas.FocusedRowHandle = rHandle;
                gvPreguntas.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the characteristic columns before loading, in the same way as EncuestaTipo but
        /// without an image column.
        /// </summary>
        private void EncuestaCaracteristicas()
        {
            AnadirColumnasEncuestaCaracteristicas();
            CargarEncuestaCaracteristicas();
        }
        /// <summary>
        /// The description column follows the same language priority: ES, then CA, EN, EU, GA, DE,
        /// FR, PT.
        /// </summary>
        private void AnadirColumnasEncuestaCaracteristicas()
        {
            int i = 0;

            gvCaracteristicas.Columns.Clear();

            Utilidades.AnadirColumna(gvCaracteristicas, "COD_ENCUESTA_CARACTERISTICAS", Utilidades.Traducir("tCodigo"), i++, 80);

            ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
            EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);
            string col = "DESCRIPCION_ES";
            if (encuesta.IDIOMA_PT) col = "DESCRIPCION_PT";
            if (encuesta.IDIOMA_FR) col = "DESCRIPCION_FR";
            if (encuesta.IDIOMA_DE) col = "DESCRIPCION_DE";
            if (encuesta.IDIOMA_GA) col = "DESCRIPCION_GA";
            if (encuesta.IDIOMA_EU) col = "DESCRIPCION_EU";
            if (encuesta.IDIOMA_EN) col = "DESCRIPCION_EN";
            if (encuesta.IDIOMA_CA) col = "DESCRIPCION_CA";
            if (encuesta.IDIOMA_ES) col = "DESCRIPCION_ES";

            Utilidades.AnadirColumna(gvCaracteristicas, col, Utilidades.Traducir("tDescripcion"), i++, 150);
        }

        /// <summary>
        /// Loads every characteristic of the current survey into the master grid on the
        /// characteristics tab.
        /// </summary>
        private void CargarEncuestaCaracteristicas()
        {
            ConsultaEncuestaUsuarioCaracteristicas c = new ConsultaEncuestaUsuarioCaracteristicas();
            GridCaracteristicas.DataSource = c.ConsultaGrid(cod_encuesta);
        }

        /// <summary>
        /// Offers to save changed languages first, opens the new-characteristic dialog, then
        /// rebuilds and refocuses on the dialog's code.
        /// </summary>
        private void BtNuevoCaracteristicas_Click(object sender, EventArgs e)
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            Frm_EncuestaUsuario_Caracteristicas f = new Frm_EncuestaUsuario_Caracteristicas(cod_encuesta);
            f.ShowDialog();

            EncuestaCaracteristicas();
            PosicionarEncuestaCaracteristicas(f.cod_encuesta_caracteristicas);
        }

        private void BtModificarCaracteristicas_Click(object sender, EventArgs e)
        {
            AbrirEncuestaCaracteristicas();
        }

        private void GridCaracteristicas_DoubleClick(object sender, EventArgs e)
        {
            AbrirEncuestaCaracteristicas();
        }

        /// <summary>
        /// Requires a single valid selected row, passes its code to the edit dialog, then rebuilds
        /// the grid and refocuses on the returned code.
        /// </summary>
        private void AbrirEncuestaCaracteristicas()
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            int[] selection = gvCaracteristicas.GetSelectedRows();
            if (!(selection.Length == 1)) return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int cod_caracteristicas = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(selection[0], "COD_ENCUESTA_CARACTERISTICAS"));
            Frm_EncuestaUsuario_Caracteristicas f = new Frm_EncuestaUsuario_Caracteristicas(cod_encuesta, cod_caracteristicas);
            f.ShowDialog();

            EncuestaCaracteristicas();
            PosicionarEncuestaCaracteristicas(f.cod_encuesta_caracteristicas);
        }

        /// <summary>
        /// Deletes the selected characteristic after confirmation. Negative handles are rejected,
        /// -1 shows an error and 1 reloads the grid.
        /// </summary>
        private void BtEliminarCaracteristicas_Click(object sender, EventArgs e)
        {
            int[] selection = gvCaracteristicas.GetSelectedRows();
            if (selection.Length == 0) return;
            if (selection[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int cod_caracteristicas = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(selection[0], "COD_ENCUESTA_CARACTERISTICAS"));

                EncuestaUsuarioCaracteristicas EncuestaUsuarioCaracteristicas = new EncuestaUsuarioCaracteristicas();
                EncuestaUsuarioCaracteristicas.COD_ENCUESTA = cod_encuesta;
                EncuestaUsuarioCaracteristicas.COD_ENCUESTA_CARACTERISTICAS = cod_caracteristicas;
                int resultado = EncuestaUsuarioCaracteristicas.Delete();

                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
                else if (resultado == 1)
                    CargarEncuestaCaracteristicas();
            }
        }

        /// <summary>
        /// Keeps cod_encuesta_caracteristicas in step with the focused characteristic, or sets it
        /// to -1 when there is no single valid selection. The value grid is reloaded in every case.
        /// </summary>
        private void gvCaracteristicas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int[] selection = gvCaracteristicas.GetSelectedRows();
            if (!(selection.Length == 1))
            {
                cod_encuesta_caracteristicas = -1;
                CargarCaracteristicasValor();
                return;
            }
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                cod_encuesta_caracteristicas = -1;
                CargarCaracteristicasValor();
                return;
            }

            cod_encuesta_caracteristicas = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(selection[0], "COD_ENCUESTA_CARACTERISTICAS"));
            CargarCaracteristicasValor();
        }

        /// <summary>
        /// Moves focus to the characteristic with the given code, which also refreshes the value
        /// grid through FocusedRowChanged.
        /// </summary>
        private void PosicionarEncuestaCaracteristicas(int cod_encuesta_caracteristicas)
        {
            int rHandle = gvCaracteristicas.LocateByValue("COD_ENCUESTA_CARACTERISTICAS", cod_encuesta_caracteristicas);
            if (rHandle != System.Int32.MinValue)
            {
                gvCaracteristicas.FocusedRowHandle = rHandle;
                gvCaracteristicas.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the value columns with the language-priority description column and loads the
        /// values of the focused characteristic. With cod_encuesta_caracteristicas at -1, the
        /// buttons are disabled and the grid is emptied.
        /// </summary>
        private void CargarCaracteristicasValor()
        {
            gvCaracteristicasValor.Columns.Clear();

            int i = 0;

            Utilidades.AnadirColumna(gvCaracteristicasValor, "COD_ENCUESTA_CARACTERISTICAS_VALOR", Utilidades.Traducir("tCodigo"), i++, 85);

            ConsultaEncuestaUsuario consultaEncuesta = new ConsultaEncuestaUsuario();
            EncuestaUsuario encuesta = consultaEncuesta.CargarFicha(cod_encuesta);
            string col = "DESCRIPCION_ES";
            if (encuesta.IDIOMA_PT) col = "DESCRIPCION_PT";
            if (encuesta.IDIOMA_FR) col = "DESCRIPCION_FR";
            if (encuesta.IDIOMA_DE) col = "DESCRIPCION_DE";
            if (encuesta.IDIOMA_GA) col = "DESCRIPCION_GA";
            if (encuesta.IDIOMA_EU) col = "DESCRIPCION_EU";
            if (encuesta.IDIOMA_EN) col = "DESCRIPCION_EN";
            if (encuesta.IDIOMA_CA) col = "DESCRIPCION_CA";
            if (encuesta.IDIOMA_ES) col = "DESCRIPCION_ES";

            Utilidades.AnadirColumna(gvCaracteristicasValor, col, Utilidades.Traducir("tValor"), i++, 100);

            Utilidades.MostrarWaitingForm();
            if (cod_encuesta_caracteristicas == -1)
            {
                BtNuevoCaracteristicasValor.Enabled = false;
                BtModificarCaracteristicasValor.Enabled = false;
                BtEliminarCaracteristicasValor.Enabled = false;

                GridCaracteristicasValor.DataSource = null;
            }
            else
            {
                BtNuevoCaracteristicasValor.Enabled = true;
                BtModificarCaracteristicasValor.Enabled = true;
                BtEliminarCaracteristicasValor.Enabled = true;

                ConsultaEncuestaUsuarioCaracteristicasValor c = new ConsultaEncuestaUsuarioCaracteristicasValor();

                GridCaracteristicasValor.DataSource = c.ConsultaGrid(cod_encuesta, cod_encuesta_caracteristicas);
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Creates a value under the current cod_encuesta_caracteristicas. The button is enabled
        /// only when that code is not -1.
        /// </summary>
        private void BtNuevoCaracteristicasValor_Click(object sender, EventArgs e)
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            Frm_EncuestaUsuario_Caracteristicas_Valor f = new Frm_EncuestaUsuario_Caracteristicas_Valor(cod_encuesta, cod_encuesta_caracteristicas);
            f.ShowDialog();

            CargarCaracteristicasValor();
            PosicionarEncuestaCaracteristicaValor(f.cod_encuesta_caracteristicas_valor);
        }

        private void BtModificarCaracteristicasValor_Click(object sender, EventArgs e)
        {
            AbrirCaracteristicasValor();
        }

        private void GridCaracteristicasValor_DoubleClick(object sender, EventArgs e)
        {
            AbrirCaracteristicasValor();
        }

        /// <summary>
        /// Same flow as AbrirPregunta, for characteristic values: one valid selected row is
        /// required, then the dialog is opened with survey, characteristic and value codes.
        /// </summary>
        private void AbrirCaracteristicasValor()
        {
            click_aceptar = false;
            bool comprobarIdioma = ComprobarIdioma();
            if (comprobarIdioma)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios")) Aceptar(); else return;
            }

            int[] selection = gvCaracteristicasValor.GetSelectedRows();
            if (!(selection.Length == 1)) return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int cod_caracteristicas_valor = Convert.ToInt32(gvCaracteristicasValor.GetRowCellValue(selection[0], "COD_ENCUESTA_CARACTERISTICAS_VALOR"));
            Frm_EncuestaUsuario_Caracteristicas_Valor f = new Frm_EncuestaUsuario_Caracteristicas_Valor(cod_encuesta, cod_encuesta_caracteristicas, cod_caracteristicas_valor);
            f.ShowDialog();

            CargarCaracteristicasValor();
            PosicionarEncuestaCaracteristicaValor(f.cod_encuesta_caracteristicas_valor);
        }

        /// <summary>
        /// Deletes the selected value. The parent characteristic key comes from
        /// cod_encuesta_caracteristicas, and a reload follows only when Delete returns 1.
        /// </summary>
        private void BtEliminarCaracteristicasValor_Click(object sender, EventArgs e)
        {
            int[] selection = gvCaracteristicasValor.GetSelectedRows();
            if (selection.Length == 0) return;
            if (selection[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int cod_encuesta_caracteristicas_valor = Convert.ToInt32(gvCaracteristicasValor.GetRowCellValue(selection[0], "COD_ENCUESTA_CARACTERISTICAS_VALOR"));

                EncuestaUsuarioCaracteristicasValor EncuestaUsuarioCaracteristicasValor = new EncuestaUsuarioCaracteristicasValor();
                EncuestaUsuarioCaracteristicasValor.COD_ENCUESTA = cod_encuesta;
                EncuestaUsuarioCaracteristicasValor.COD_ENCUESTA_CARACTERISTICAS = cod_encuesta_caracteristicas;
                EncuestaUsuarioCaracteristicasValor.COD_ENCUESTA_CARACTERISTICAS_VALOR = cod_encuesta_caracteristicas_valor;

                int resultado = EncuestaUsuarioCaracteristicasValor.Delete();

                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
                else if (resultado == 1)
                    CargarCaracteristicasValor();
            }
        }

        /// <summary>
        /// Refocuses the value grid on a code, leaving focus unchanged when LocateByValue finds no
        /// row.
        /// </summary>
        private void PosicionarEncuestaCaracteristicaValor(int cod_encuesta_caracteristicas_valor)
        {
            int rHandle = gvCaracteristicasValor.LocateByValue("COD_ENCUESTA_CARACTERISTICAS_VALOR", cod_encuesta_caracteristicas_valor);
            if (rHandle != System.Int32.MinValue)
            {
                gvCaracteristicasValor.FocusedRowHandle = rHandle;
                gvCaracteristicasValor.Focus();
            }
        }
    }
}
