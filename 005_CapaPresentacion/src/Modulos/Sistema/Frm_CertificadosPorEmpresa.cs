/*
 * Lets the user enter a public and private key for one company and stores both encrypted. The load
 * handler asks ConsultaEmpresaCertificado whether the company already has a record and sets estado
 * to "INSERT" or "UPDATE", showing the matching icon. The accept handler depends on that state. It
 * validates both memo fields and asks for confirmation only when overwriting. It then requires the
 * master password dialog to succeed, encrypts each key and inserts or updates the record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_CertificadosPorEmpresa : DevExpress.XtraEditors.XtraForm
    {
        int codEmpresa;
        /// <summary>
        /// Set on load to "INSERT" or "UPDATE". The accept handler uses it to choose between Insert
        /// and Update and to decide whether to ask for confirmation.
        /// </summary>
        String estado;

        #region Form
        public Frm_CertificadosPorEmpresa(int codEmpresa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.codEmpresa = codEmpresa;
        }

        private void Frm_CertificadosPorEmpresa_Fomento_Load(object sender, EventArgs e)
        {
            ConsultaEmpresaCertificado FILTRO = new ConsultaEmpresaCertificado();
            estado = FILTRO.Existe(codEmpresa) ? "UPDATE" : "INSERT";

            if (estado == "INSERT") ImgInsert.Visible = true;
            else if (estado == "UPDATE") ImgUpdate.Visible = true;
        }
        #endregion

        #region Botones
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                String strClavePublica = Convert.ToString(TxtClavePublica.EditValue);
                String strClavePrivada = Convert.ToString(TxtClavePrivada.EditValue);

                List<String> nombreTxt = new List<String>();
                nombreTxt.Add(Convert.ToString(TxtClavePublica.Name));
                nombreTxt.Add(Convert.ToString(TxtClavePrivada.Name));

                // Validation is limited by name to the two key boxes. A false result ends the
                // handler with nothing saved.
                if (!ValidarFormularios.ValidarForm(this, nombreTxt.ToArray())) return;
                if ((estado == "UPDATE") && (!Uc_MessageBox.Confirm("tAtencion", "MDeseaActualizarLosCertificados"))) return;


                Frm_MasterPassword frm_MasterPassword = new Frm_MasterPassword();
                frm_MasterPassword.ShowDialog();
                // Unless the master password dialog reports Correcto, the handler stops before any
                // encryption or database write.
                if (!frm_MasterPassword.Correcto) return;



                EmpresaCertificado EMPRESACERTIFICADO = new EmpresaCertificado();
                EMPRESACERTIFICADO.COD_EMPRESA = codEmpresa;
                // Both keys are encrypted with the same Globals.CryptPassCertificado value before
                // being stored.
                EMPRESACERTIFICADO.CLAVE_PUBLICA = Crypt.Encrypt(strClavePublica, Globals.CryptPassCertificado);
                EMPRESACERTIFICADO.CLAVE_PRIVADA = Crypt.Encrypt(strClavePrivada, Globals.CryptPassCertificado);

                String message = String.Empty;

                if (estado == "INSERT")
                {
                    int resultado = EMPRESACERTIFICADO.Insert();
                    // A result of zero or less counts as failure. The thrown message is a text
                    // key, which the catch block shows as an error alert while the form stays
                    // open.
                    if (!(resultado > 0)) throw new Exception("MErrorAlInsertatRegistro");
                    message = "MGuardadoCorrectamente";
                }
                else if (estado == "UPDATE")
                {
                    int resultado = EMPRESACERTIFICADO.Update();
                    if (!(resultado > 0)) throw new Exception("MErrorAlActualizar");
                    message = "MActualizadoCorrectamente";
                }

                Uc_MessageBox.Alert("tAtencion", message, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                // The form closes only after a successful save. Any exception skips this line and
                // leaves the entered keys in place.
                this.Close();
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", ex.Message, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
