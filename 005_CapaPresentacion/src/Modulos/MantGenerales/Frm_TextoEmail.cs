/*
 * Dialog for creating or editing one predefined email text made of a description, a subject and a
 * body. The constructor picks the mode: the parameterless one inserts, while the one taking a code
 * updates that record, whose fields are loaded on Load. Accept validates the description, builds a
 * TextoEmail from the editors and calls Insert or Update. A return of -1 shows an error; otherwise
 * the record's code is stored in iUltimoIdInsertado and the form closes. Cancel and Escape close
 * without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.Model;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_TextoEmail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Either "INSERT" or "UPDATE", set only by the constructors; Load and Accept branch on it.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Keeps its default 0 in insert mode, yet is copied into the record in both modes.
        /// </summary>
        private int COD_TEXTO_EMAIL;
        public int iUltimoIdInsertado;
        public string sOrigenError;

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls being localized and styled already
            // exist.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.sOrigenError = this.GetType().ToString();
        }

        public Frm_TextoEmail()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        public Frm_TextoEmail(int COD_TEXTO_EMAIL)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.COD_TEXTO_EMAIL = COD_TEXTO_EMAIL;
        }

        private void Frm_TextoEmail_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
           
            }
            else if (_sEstado == "UPDATE")
            {
                var ficha = new ConsultaTextoEmail();
                var oFicha = ficha.CargarFicha(COD_TEXTO_EMAIL);
                TxtDescripcion.Text = oFicha.DESCRIPCION;
                TxtTexto.Text = oFicha.TEXTO;
                TxtAsunto.Text = oFicha.ASUNTO;
            }
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> listaControles = new List<string>();

            listaControles.Add(TxtDescripcion.Name.ToString());
            // Only the description is listed for validation, so subject and body may be left
            // empty.
            if (!ValidarFormularios.ValidarForm(this, listaControles.ToArray())) return;

            var oFicha = new TextoEmail();
            oFicha.COD_TEXTO_EMAIL = COD_TEXTO_EMAIL;
            oFicha.DESCRIPCION = TxtDescripcion.Text;
            oFicha.TEXTO = TxtTexto.Text;
            oFicha.ASUNTO = TxtAsunto.Text;

            if (_sEstado == "UPDATE")
            {
                var iRegistrosModificados = oFicha.Update();

                // Only -1 counts as failure; any other count, including 0, closes the form as a
                // success.
                if (iRegistrosModificados == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = oFicha.COD_TEXTO_EMAIL;
                    Close();
                }

            }
            else if (_sEstado == "INSERT")
            {
                var iRegistrosInsertados = oFicha.Insert();

                if (iRegistrosInsertados == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Read back from oFicha after Insert, so it holds whatever code the record
                    // carries once the call returns.
                    iUltimoIdInsertado = oFicha.COD_TEXTO_EMAIL;
                    Close();
                }
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Frm_TextoEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even while an editor has focus.
            if (e.KeyCode.Equals(Keys.Escape)) Close();
        }
    }
}
