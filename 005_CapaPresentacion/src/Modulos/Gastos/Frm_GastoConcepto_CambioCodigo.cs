/*
 * Dialog that changes the code of an existing expense concept. The constructor shows the current
 * code and name in locked fields, so only the new code can be typed. Aceptar checks that the new
 * code is filled in, not 0 and not already used, then asks for the master password before calling
 * CambiarCodigo. The caller reads CambioRealizado once the dialog has closed.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_GastoConcepto_CambioCodigo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only when CambiarCodigo reports success, so Cancelar, a wrong password or a
        /// failed change all leave it false.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_GastoConcepto_CambioCodigo(int CodGastoConcepto, string Descripcion)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(this.TxtCodigo);
            Utilidades.BloquearTxt(this.TxtNombre);
            // With MaxLength 9 from the designer, the largest value is 999999999, which still fits
            // the int parsed below.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);
            TxtCodigo.Text = CodGastoConcepto.ToString();
            TxtNombre.Text = Descripcion;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Primero validamos si hay campos vacios.
            System.Collections.Generic.List<string> listaValidar = new List<string>();
            listaValidar.Add(TxtNuevoCodigo.Name.ToString());
            // The list holds control names, so only TxtNuevoCodigo is checked here and the click
            // ends if that check fails.
            if (!ValidarFormularios.ValidarForm(this, listaValidar.ToArray())) return;

            int codigoNuevo = Convert.ToInt32(TxtNuevoCodigo.Text);

            //Validar que codigo no es 0 porque interrumpe Autonumerico.
            if (codigoNuevo == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                return;
            }

            //Chequear que no exista el nuevo codigo.
            ConsultaGastoConcepto consulta = new ConsultaGastoConcepto();
            if (consulta.Existe(codigoNuevo))
            {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }
            //Master Password
            Comunes.Frm_MasterPassword masterPassword = new Comunes.Frm_MasterPassword();
            // ShowDialog blocks until the password form closes, so Correcto is read only after the
            // user has answered.
            masterPassword.ShowDialog();
            if (masterPassword.Correcto == true)
            {
                GastoConcepto gasto = new GastoConcepto();
                // The old code is taken back from the locked field that the constructor filled.
                gasto.COD_GASTO_CONCEPTO = Convert.ToInt32(TxtCodigo.Text);
               // Guardamos en variable la respuesta de la base de datos
                Utilidades.MostrarWaitingForm();
                var respuesta = gasto.CambiarCodigo(codigoNuevo);
                Utilidades.CerrarWaitingForm();
                if (respuesta == true)
                {
                    CambioRealizado = true;
                    this.Close();
                }
                else
                {
                    // The dialog stays open, so the user can try another code.
                    Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                return;
            }
            
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
