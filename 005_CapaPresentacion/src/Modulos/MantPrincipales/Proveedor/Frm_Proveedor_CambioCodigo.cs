/*
 * Changes a supplier's code: the current code and name are shown read-only, and Aceptar checks the
 * new code, asks for the master password, then calls CambiarCodigo. The caller reads
 * cambio_realizado after the form closes to know whether the change went through.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor_CambioCodigo : XtraForm
    {
        /// <summary>
        /// Set to true only when CambiarCodigo succeeds; Cancel or any failed check leaves it
        /// false.
        /// </summary>
        public bool cambio_realizado = false;

        public Frm_Proveedor_CambioCodigo(int cod_proveedor, string nombre)
        {
            //Necesario para admitir el Diseñador.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Only TxtNuevoCodigo accepts input; TxtCodigo keeps the code passed in, later parsed
            // as the old code.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtNombre);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);

            TxtCodigo.Text = cod_proveedor.ToString();
            TxtNombre.Text = nombre;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controles_mandatory = new List<string>();
            controles_mandatory.Add(TxtNuevoCodigo.Name.ToString());
            // Only the new-code field is passed as mandatory to ValidarForm; nothing below runs
            // unless it returns true.
            if (ValidarFormularios.ValidarForm(this, controles_mandatory.ToArray()))
            {
                int nuevo_codigo = Convert.ToInt32(TxtNuevoCodigo.Text);

                // A code of 0 is refused without calling Existe.
                if (nuevo_codigo == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                }
                //Comprobamos que no existe ningún proveedor con ese código
                else if (new ConsultaProveedor().Existe(nuevo_codigo))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Frm_MasterPassword frm_MasterPassword = new Frm_MasterPassword();
                    // ShowDialog blocks until the password form closes; if Correcto is false the
                    // form stays open with no message.
                    frm_MasterPassword.ShowDialog();

                    if (frm_MasterPassword.Correcto)
                    {
                        Capa_Negocio.Proveedor proveedor = new Capa_Negocio.Proveedor();
                        proveedor.COD_PROVEEDOR = Convert.ToInt32(TxtCodigo.Text);
                        // The waiting form covers only the CambiarCodigo call and is closed before
                        // the result is checked.
                        Utilidades.MostrarWaitingForm();
                        bool resultado = proveedor.CambiarCodigo(Convert.ToInt32(TxtNuevoCodigo.Text));
                        Utilidades.CerrarWaitingForm();

                        if (resultado)
                        {
                            cambio_realizado = true;
                            Close();
                        }
                        else
                        {
                            // On failure the form stays open so another code can be tried.
                            Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                        }
                    }
                }
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
