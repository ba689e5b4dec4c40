/*
 * Dialog that changes a customer's code. The constructor shows the current code and name in locked
 * fields, leaving only the new-code field editable. The accept handler checks that field, rejects
 * zero or a code already in use, asks for the master password, and then calls the business layer
 * to change the code. After the dialog closes, the caller reads CambioRealizado to learn whether
 * the change went through.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_CambioCodigo : DevExpress.XtraEditors.XtraForm
    {                
        /// <summary>
        /// Stays false on cancel, rejected input, a failed password or a failed change; it is set
        /// true only just before closing after success.
        /// </summary>
        public bool CambioRealizado = false;
        public Frm_Cliente_CambioCodigo(int CodCliente, string Nombre)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtNombre);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);
            TxtCodigo.Text = CodCliente.ToString();
            TxtNombre.Text = Nombre;
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }        

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> _Controles = new List<string>();
            _Controles.Add(TxtNuevoCodigo.Name.ToString());
            // Only the new-code field is passed to the form validation; if it fails, nothing else
            // runs.
            if (!ValidarFormularios.ValidarForm(this, _Controles.ToArray())) return;
            else
            {
                int CodigoNuevo = Convert.ToInt32(TxtNuevoCodigo.Text);
                if (CodigoNuevo == 0) { Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error); return; }

                if (new ConsultaCliente().Existe(CodigoNuevo))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                #region ComprobarMasterpassword
                Comunes.Frm_MasterPassword frm = new Comunes.Frm_MasterPassword();
                frm.ShowDialog();
                #endregion
                // If the password is not accepted, the dialog stays open without a message.
                if (frm.Correcto)
                {
                    Capa_Negocio.Cliente _Cliente = new Capa_Negocio.Cliente();
                    // The current code is read back from the locked text box, which the
                    // constructor filled from CodCliente.
                    _Cliente.COD_CLIENTE = Convert.ToInt32(TxtCodigo.Text);

                    Utilidades.MostrarWaitingForm();
                    bool Correcto = _Cliente.CambiarCodigoCliente(CodigoNuevo);
                    Utilidades.CerrarWaitingForm();
                    // On failure the dialog stays open, so the user can retry or cancel.
                    if (Correcto)
                    {
                        CambioRealizado = true;
                        Close();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                    }
                }                
            }
        }
    }
}
