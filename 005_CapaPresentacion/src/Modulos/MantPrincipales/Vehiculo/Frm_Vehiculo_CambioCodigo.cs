/*
 * Dialog for replacing a vehicle's code with a new one. The constructor shows the current code and
 * plate as read-only. The accept handler validates the new code, rejects zero or an already
 * existing code, and asks for a master password before calling the business object to make the
 * change. CambioRealizado becomes true only when that call succeeds, just before the form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_CambioCodigo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays false on cancel, a refused password or a failed change.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_Vehiculo_CambioCodigo(int CodVehiculo, string Matricula)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Only the new-code box remains editable.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtNombre);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);

            TxtCodigo.Text = CodVehiculo.ToString();
            TxtNombre.Text = Matricula;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> RLC = new List<string>();
            RLC.Add(TxtNuevoCodigo.Name.ToString());

            // Only TxtNuevoCodigo's name is passed to the validator; nothing happens if validation
            // fails.
            if (!ValidarFormularios.ValidarForm(this, RLC.ToArray()))
                return;

            int CodVehiculo = Convert.ToInt32(TxtNuevoCodigo.Text);

            if (CodVehiculo == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (new ConsultaVehiculo().Existe(CodVehiculo))
            {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }

            // ShowDialog blocks until the password form closes, and the change runs only if that
            // form reports Correcto.
            Frm_MasterPassword master = new Frm_MasterPassword();
            master.ShowDialog();

            if (master.Correcto)
            {
                // The old code from TxtCodigo identifies which record gets renumbered.
                Capa_Negocio.Vehiculo beVehiculo = new Capa_Negocio.Vehiculo(); beVehiculo.COD_VEHICULO = Convert.ToInt32(TxtCodigo.Text);
                Utilidades.MostrarWaitingForm();
                bool estado = beVehiculo.CambiarCodigoVehiculo(Convert.ToInt32(TxtNuevoCodigo.Text));
                Utilidades.CerrarWaitingForm();

                if (estado)
                {
                    this.CambioRealizado = true;
                    Close();
                    return;
                }

                // Reached when the change returns false; the dialog stays open so the user can
                // retry or cancel.
                Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
            }
        }
    }
}
