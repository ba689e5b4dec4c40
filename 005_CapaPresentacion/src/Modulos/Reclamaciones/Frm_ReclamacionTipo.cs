/*
 * Shows a small dialog for creating or editing one claim-type record made of a numeric code and a
 * description. The chosen constructor sets Estado to INSERT or UPDATE, and the Load, Shown and
 * accept handlers all branch on it. On load, edit mode fetches the record and locks its code,
 * while insert mode proposes a code. Accepting validates both fields, builds a ReclamacionTipo,
 * inserts or updates it, and closes the form only when the call does not return -1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_ReclamacionTipo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the update constructor, or after a successful insert to the code just saved.
        /// </summary>
        public int CodReclamacionTipo;
        /// <summary>
        /// Only ever INSERT or UPDATE; on accept, any value other than INSERT is saved as an
        /// update.
        /// </summary>
        string Estado;

        public Frm_ReclamacionTipo()
        {
            InitForm();
            Estado = "INSERT";
        }
        public Frm_ReclamacionTipo(int CodReclamacionTipo)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodReclamacionTipo = CodReclamacionTipo;
        }
        void InitForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_ReclamacionTipo_Load(object sender, EventArgs e)
        {
            ConsultaReclamacionTipo ConReclamacionTipo = new ConsultaReclamacionTipo();

            if (Estado == "UPDATE")
            {
                // The code identifies the record being edited, so it is locked before the record
                // is loaded.
                Utilidades.BloquearTxt(TxtCodigo);
                ReclamacionTipo oReclamacionTipo = ConReclamacionTipo.CargarFicha(CodReclamacionTipo);

                TxtCodigo.Text = oReclamacionTipo.COD_RECLAMACION_TIPO.ToString();
                TxtDescripcion.Text = oReclamacionTipo.DESCRIPCION;
            }
            else if (Estado == "INSERT")
            {
                // Proposes the next code: if RecuperaId returns 7, the field shows 8. The field is
                // not locked here, so the user may still change it, which is why Existe is checked
                // on accept.
                TxtCodigo.Text = (ConReclamacionTipo.RecuperaId() + 1).ToString();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //VALIDAR CAMPOS OBLIGATORIOS
            var campos = new System.Collections.Generic.List<string>();
            campos.Add(TxtCodigo.Name.ToString());
            campos.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            ConsultaReclamacionTipo ConReclamacionTipo = new ConsultaReclamacionTipo();

            ReclamacionTipo oReclamacionTipo = new ReclamacionTipo();
            oReclamacionTipo.COD_RECLAMACION_TIPO = Convert.ToInt32(TxtCodigo.Text);
            oReclamacionTipo.DESCRIPCION = TxtDescripcion.Text;

            if (Estado == "INSERT")
            {
                // Rejects a duplicate code before inserting and keeps the form open for
                // correction.
                if (ConReclamacionTipo.Existe(oReclamacionTipo.COD_RECLAMACION_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int Resultado = oReclamacionTipo.Insert();

                if (Resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodReclamacionTipo = oReclamacionTipo.COD_RECLAMACION_TIPO;
                    this.Close();
                }
            }
            else
            {
                int Resultado = oReclamacionTipo.Update();

                if (Resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// In insert mode the code is already filled in on load, so focus goes straight to the
        /// description.
        /// </summary>
        private void Frm_ReclamacionTipo_Shown(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
                TxtDescripcion.Focus();
        }
    }
}
