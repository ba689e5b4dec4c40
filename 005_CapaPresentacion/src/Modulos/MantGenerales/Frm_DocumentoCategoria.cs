/*
 * Edits one document category (code, description, a driver flag) and, once the category exists,
 * which users hold permission on it. The constructor picks the mode: with an id it edits an
 * existing record, and without one it creates a new record. The Load event calls LoadDatos, which
 * branches on that mode. In UPDATE mode it fills the fields and binds the permissions grid through
 * CargarGrid. Double-clicking a grid row toggles that user's permission, and ChkTodos applies one
 * state to every user. Accept validates and saves; after a successful insert the form switches to
 * UPDATE mode and reloads, so the grid appears without reopening.
 */
namespace Capa_Presentacion.Modulos.MantGenerales
{
    using System.Globalization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraEditors;
    using lib = Capa_Negocio;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Utils;

    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;

    public partial class Frm_DocumentoCategoria : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Either "INSERT" or "UPDATE"; LoadDatos and BtAceptar_Click branch on it, and any other
        /// value would make both do nothing.
        /// </summary>
        private string estado;

        /// <summary>
        /// Code of the category being edited: set by the id constructor or after a successful save,
        /// and used as the category for new permissions and for ChkTodos.
        /// </summary>
        public int iUltimoIdInsertado;

        /// <summary>
        /// Holds the form's full type name, set at the end of Init.
        /// </summary>
        public string sOrigenError;

        /// <summary>
        /// Locks the code box so the record's key cannot be changed while editing.
        /// </summary>
        public Frm_DocumentoCategoria(int id)
        {
            this.Init();
            this.estado = "UPDATE";
            Utilidades.BloquearTxt(this.TxtCodigo);
            this.iUltimoIdInsertado = id;
        }

        /// <summary>
        /// iUltimoIdInsertado stays 0 here until an insert succeeds.
        /// </summary>
        public Frm_DocumentoCategoria()
        {
            this.Init();
            this.estado = "INSERT";
        }

        /// <summary>
        /// Shared by both constructors; the grid columns and the unbound-data handler must exist
        /// before LoadDatos binds data.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The post-increment gives the four columns positions 0, 1, 2 and 3 in the order
            // added.
            int i = 0;
            Utilidades.AnadirColumna(this.gvPermisos, "COD_CATEGORIA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumnaImagen(this.gvPermisos, "IMG_COD_CATEGORIA", Utilidades.Traducir("tPermiso"), i++, 20);
            Utilidades.AnadirColumna(this.gvPermisos, "COD_USUARIO", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(this.gvPermisos, "NOMBRE", Utilidades.Traducir("tUsuario"), i++, 300);

            this.gvPermisos.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.GvPermisos_CustomUnboundColumnData);
            this.sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// The image column has no data of its own: a DBNull COD_CATEGORIA in the same source row
        /// means the user lacks the permission and shows "KO", and any other value shows "OK".
        /// </summary>
        private void GvPermisos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_COD_CATEGORIA")
            {
                object valor = gvPermisos.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CATEGORIA");
                e.Value = valor == DBNull.Value ? this.ImgColumnas.Images["KO"] : this.ImgColumnas.Images["OK"];
                return;
            }
        }

        private void Frm_DocumentoCategoria_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            lib.ConsultaDocumentoCategoria cons = new lib.ConsultaDocumentoCategoria();
            
            // New record: the proposed code is one past RecuperaId, e.g. 12 gives 13; ChkTodos is
            // hidden because there are no permissions yet.
            if (estado == "INSERT")
            {
                TxtCodigo.Text = (cons.RecuperaId() + 1).ToString();
                this.ChkTodos.Visible = false;
            }
            else if (estado == "UPDATE")
            {
                // CargarGrid sets ChkTodos.Checked, which would otherwise fire the handler, ask
                // for confirmation and call LoadDatos again; the handler is reattached only after
                // loading.
                this.ChkTodos.CheckedChanged -= this.ChkTodos_CheckedChanged;

                lib.DocumentoCategoria DocumentoCategoria = cons.CargarFicha(iUltimoIdInsertado);
                TxtCodigo.Text = Convert.ToString(DocumentoCategoria.COD_CATEGORIA);
                TxtDescripcion.Text = DocumentoCategoria.DESCRIPCION;
                this.ChkCategoriaDriver.Checked = DocumentoCategoria.CATEGORIA_DRIVER;

                this.CargarGrid(DocumentoCategoria.COD_CATEGORIA);


                this.ChkTodos.CheckedChanged += this.ChkTodos_CheckedChanged;
            }
        }

        /// <summary>
        /// Binds the permission rows of the category and ticks ChkTodos only when no row has a null
        /// COD_CATEGORIA; 5 rows with 3 non-null gives 3 != 5, unchecked, and an empty table gives
        /// 0 == 0, checked.
        /// </summary>
        private void CargarGrid(int COD_CATEGORIA)
        {
            lib.ConsultaUsuarioPermisoCategoria consulta = new lib.ConsultaUsuarioPermisoCategoria();

            DataTable Tabla = consulta.ConsultaPermisosUsuariosDeLaCategoria(COD_CATEGORIA);
            this.GridPermisos.DataSource = Tabla;

            this.ChkTodos.Visible = true;
            this.ChkTodos.Checked = Tabla.Select("COD_CATEGORIA IS NOT NULL").Count() == Tabla.Rows.Count;
        }

        /// <summary>
        /// Reloads whether or not the user confirms, so declining puts the checkbox back to the
        /// state the data actually has.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereCambiarLosPermisosATodosLosUsuarios"))
            {
                lib.UsuarioPermisoCategoria usuarioPermisoCategoria = new lib.UsuarioPermisoCategoria();
                usuarioPermisoCategoria.AsignarPermisosDeLaCategoriaATodosLosUsuarios(this.iUltimoIdInsertado, this.ChkTodos.Checked);
            }

            this.LoadDatos();
        }

        private void gvPermisos_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on exactly one selected data row; the auto-filter row is skipped because
            // it holds no user.
            int[] selRow = this.gvPermisos.GetSelectedRows();
            if (selRow.Length != 1) return;
            if (selRow[0] == GridControl.AutoFilterRowHandle) return;

            int COD_USUARIO = Convert.ToInt32(this.gvPermisos.GetRowCellValue(selRow[0], "COD_USUARIO"));
            object COD_CATEGORIA = this.gvPermisos.GetRowCellValue(selRow[0], "COD_CATEGORIA");

            int Devolucion;
            lib.UsuarioPermisoCategoria usuarioPermisoCategoria = new lib.UsuarioPermisoCategoria();
            usuarioPermisoCategoria.COD_USUARIO = COD_USUARIO;

            // A null category means the user has no permission yet, so one is inserted for this
            // form's category; otherwise the existing permission is deleted.
            if (COD_CATEGORIA == DBNull.Value)
            {
                COD_CATEGORIA = this.iUltimoIdInsertado;
                usuarioPermisoCategoria.COD_CATEGORIA = Convert.ToInt32(COD_CATEGORIA);
                Devolucion = usuarioPermisoCategoria.Insert();
            }
            else
            {
                usuarioPermisoCategoria.COD_CATEGORIA = Convert.ToInt32(COD_CATEGORIA);
                Devolucion = usuarioPermisoCategoria.Delete();
            }

            // -1 signals a failed insert or delete; on success the grid is rebuilt with the
            // ChkTodos handler detached, and focus returns to the same row handle.
            if (Devolucion == -1)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlActualizarElPermiso", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                this.ChkTodos.CheckedChanged -= this.ChkTodos_CheckedChanged;
                CargarGrid(Convert.ToInt32(COD_CATEGORIA));
                this.ChkTodos.CheckedChanged += this.ChkTodos_CheckedChanged;
                PosicionarRegistro(selRow[0]);
            }
        }

        private void PosicionarRegistro(int id)
        {
            this.gvPermisos.FocusedRowHandle = id;
            this.gvPermisos.Focus();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // ValidarForm receives the names of the code and description boxes and blocks the save
            // when it returns false.
            List<string> controles = new List<string>();
            controles.Add(this.TxtCodigo.Name.ToString());
            controles.Add(this.TxtDescripcion.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            lib.DocumentoCategoria DocumentoCategoria = new lib.DocumentoCategoria();
            lib.ConsultaDocumentoCategoria cons = new lib.ConsultaDocumentoCategoria();
            // The code box uses the "n0" mask and may show group separators, so AllowThousands
            // lets "1,234" parse as 1234 under a culture that uses commas.
            DocumentoCategoria.COD_CATEGORIA = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            
            DocumentoCategoria.DESCRIPCION = TxtDescripcion.Text;
            DocumentoCategoria.CATEGORIA_DRIVER = this.ChkCategoriaDriver.Checked;

            // SOlo existe una única categoria reservada para documento de Volcano Driver
            if (DocumentoCategoria.CATEGORIA_DRIVER)
            {
                // The category's own code is passed in, and a false result stops the save before
                // anything is written.
                bool esUnicaCategoriaDriver = cons.EsUnicaCategoriaDriver(DocumentoCategoria.COD_CATEGORIA);
                if (!esUnicaCategoriaDriver)
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteOtraCategoriaDedicadaADocumentosDeVolcanoDriver", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }

            if (estado == "UPDATE")
            {
                // A successful update closes the form, leaving iUltimoIdInsertado readable by the
                // caller.
                int Devolucion = DocumentoCategoria.Update();
                if (Devolucion == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.iUltimoIdInsertado = DocumentoCategoria.COD_CATEGORIA;
                    this.Close();
                }
            }
            else if (estado == "INSERT")
            {
                // Checks for an existing code before inserting, since the proposed code can be
                // edited in INSERT mode.
                if (cons.Existe(DocumentoCategoria.COD_CATEGORIA)) Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                else
                {
                    int Devolucion = DocumentoCategoria.Insert();
                    if (Devolucion == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // After insert the form stays open in UPDATE mode with the code locked,
                        // and LoadDatos loads the grid and shows ChkTodos.
                        this.iUltimoIdInsertado = DocumentoCategoria.COD_CATEGORIA;
                        this.estado = "UPDATE";
                        Utilidades.BloquearTxt(this.TxtCodigo);

                        LoadDatos();
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_DocumentoCategoria_KeyDown(object sender, KeyEventArgs e)
        {          
            // Escape works from any control because the designer sets KeyPreview, so the form sees
            // keys before its controls.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
