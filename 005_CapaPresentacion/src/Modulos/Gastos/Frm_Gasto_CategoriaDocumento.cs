/*
 * A modal dialog for choosing one document category, typed as a code or picked from a search
 * dialog (button or F3), with the choice handed back through public fields. On load it fetches the
 * logged-in user's category permission rows, and each time a code is filled in,
 * Permitir_UsuarioPermisoCategoria checks it against those rows and clears both boxes if the user
 * is denied. Accepting copies the boxes into CodCategoria and DesCategoria and sets Aceptado;
 * cancelling leaves all three untouched.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_CategoriaDocumento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only by BtAceptar_Click, so it stays false when the form is cancelled or
        /// closed any other way.
        /// </summary>
        public bool Aceptado = false;
        public string CodCategoria = string.Empty;
        public string DesCategoria = string.Empty;

        /// <summary>
        /// Starts empty; a Select on it matches no rows, so permission checks made before Load
        /// fills it let every code through.
        /// </summary>
        DataTable dtUsuarioPermisoCategoria = new DataTable();

        public Frm_Gasto_CategoriaDocumento()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCategoria, 20);
        }

        private void Frm_Gasto_CategoriaDocumento_Load(object sender, EventArgs e)
        {
            dtUsuarioPermisoCategoria = new ConsultaUsuarioPermisoCategoria().ConsultaGrid(Globals.LoggedUserID);
        }

        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("DOCUMENTO_CATEGORIA");
            frm.ShowDialog();

            // An empty code means the search was closed without a choice, so the boxes keep their
            // values.
            if (frm.sCodigo != String.Empty)
            {
                TxtCodCategoria.Text = frm.sCodigo.ToString();
                TxtDesCategoria.Text = frm.sDescripcion.ToString();

                Permitir_UsuarioPermisoCategoria();
            }
        }

        private void TxtCodCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                FormBuscar((TextEdit)sender, TxtDesCategoria, "DOCUMENTO_CATEGORIA");

                // Runs even when the search is cancelled, re-checking whatever code is already in
                // the box.
                Permitir_UsuarioPermisoCategoria();
            }
        }

        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                // Needs the text to parse as an int; a code typed as "007" is looked up as 7.
                int Codigo = Convert.ToInt32(txt.Text);

                ConsultaDocumentoCategoria consultaCategoria = new ConsultaDocumentoCategoria();
                if (consultaCategoria.Existe(Codigo))
                {
                    var registro = consultaCategoria.CargarFicha(Codigo);
                    TxtDesCategoria.Text = registro.DESCRIPCION;

                    Permitir_UsuarioPermisoCategoria();
                }
                else
                {
                    string sTitulo = "tError";
                    string sMensaje = "MNoSeHaEncontradoRegistro";

                    Uc_MessageBox.Alert(sTitulo, sMensaje, Uc_MessageBox.Tipo.Error);

                    // Clears both boxes and returns focus so the user has to enter a valid code.
                    txt.Text = "";
                    TxtDesCategoria.Text = "";

                    txt.Focus();
                }
            }
            else
            {
                // An emptied code also clears the description, keeping the pair consistent.
                TxtDesCategoria.Text = "";
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptado = true;

            CodCategoria = TxtCodCategoria.Text;
            DesCategoria = TxtDesCategoria.Text;

            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool Permitir_UsuarioPermisoCategoria()
        {
            // No code counts as allowed.
            if (TxtCodCategoria.Text == string.Empty) return true;

            // A row for this category with a null permission code marks it as denied for the user.
            var drPermisos = dtUsuarioPermisoCategoria.Select("COD_CATEGORIA = " + Convert.ToInt32(TxtCodCategoria.Text).ToString() + "AND COD_PERMISO_CATEGORIA IS NULL");

            if (drPermisos.Length != 0)
            {
                Uc_MessageBox.Alert("tError", "MNoTienesPermisosEnEstaCategoria", Uc_MessageBox.Tipo.Error);

                TxtCodCategoria.Text = "";
                TxtDesCategoria.Text = "";

                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Same flow as BtBuscarCategoria_Click but for any code/description box pair, without the
        /// permission check.
        /// </summary>
        private void FormBuscar(TextEdit TxtCod, TextEdit TxtDes, String Tabla)
        {
            Frm_Buscar frm = new Frm_Buscar(Tabla);
            frm.ShowDialog();

            if (frm.sCodigo != String.Empty)
            {
                TxtCod.Text = frm.sCodigo.ToString();
                TxtDes.Text = frm.sDescripcion.ToString();
            }
        }
    }
}
