/*
 * Runs a DevExpress dialog that creates or edits one module record with a code and a description.
 * The constructor used sets Estado, and both the Load handler and the Accept handler branch on it.
 * In insert mode, Load proposes RecuperaId plus one as the code; in update mode, it loads the
 * record for IdModulo. Accept validates both fields, builds a Capa_Negocio.Modulos from them, and
 * closes the form only when Insert or Update returns 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Modulos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the update constructor, so it stays 0 in insert mode.
        /// </summary>
        private int IdModulo;
        private string Estado;

        //INSERT
        public Frm_Modulos()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.MostrarWaitingForm();
            Estado = "INSERT";
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        //UPDATE
        public Frm_Modulos(int IdModulo)
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.MostrarWaitingForm();
            Estado = "UPDATE";
            this.IdModulo = IdModulo;
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_Modulos_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // For example, if RecuperaId returns 7, the proposed code is 8; the user can still
                // overwrite it, which is why Accept checks Existe before inserting.
                TxtCodigo.Text = Convert.ToString(new ConsultaModulos().RecuperaId() + 1);
                TxtDescripcion.Focus();
            }
            else if (Estado == "UPDATE")
            {
                Capa_Negocio.Modulos modulo = new ConsultaModulos().CargarFicha(IdModulo);
                TxtCodigo.Text = modulo.ID_MODULO.ToString();
                TxtDescripcion.Text = modulo.DESCRIPCION;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> lista = new List<String>();
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtDescripcion.Name.ToString());

            // Validation is keyed by control Name, so renaming either text box in the designer
            // means changing these strings too.
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            Capa_Negocio.Modulos modulo = new Capa_Negocio.Modulos();
            modulo.ID_MODULO = Convert.ToInt32(TxtCodigo.Text);
            modulo.DESCRIPCION = TxtDescripcion.Text;

            if (Estado == "INSERT")
            {
                //se ha de comprobar con que el código no venga con 0 delante, porque entoces me hace un insert duplicado, en el maximo no viene
                if (new Capa_Negocio.ConsultaModulos().Existe(modulo.ID_MODULO))
                {
                    MessageBox.Show("Ya existe un módulo con ese código");
                    return;
                }

                int resul = modulo.Insert();

                // Any result other than 1 shows an error and leaves the form open with its data,
                // so the user can retry.
                if (resul != 1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
            else if (Estado == "UPDATE")
            {
                int resul = modulo.Update();

                if (resul != 1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }
    }
}
