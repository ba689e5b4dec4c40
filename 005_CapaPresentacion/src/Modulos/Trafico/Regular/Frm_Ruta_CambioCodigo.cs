/*
 * Changes the code of an existing route service. The constructor shows the current code read-only,
 * and Load fetches its description. On accept, the new code must pass form validation, be non-zero
 * and not already exist, and then pass a master password dialog before the change is sent.
 * CambioRealizado becomes true only when that change succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Ruta_CambioCodigo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays false on cancel, on a failed password check and on a failed change.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_Ruta_CambioCodigo(int CodServRuta)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);
            // Load reads this value back to fetch the description, so it must be set here.
            TxtCodigo.EditValue = CodServRuta;
        }

        private void Frm_Ruta_CambioCodigo_Load(object sender, EventArgs e)
        {
            ServicioRuta serv_ruta = new ConsultaServicioRuta().CargarFicha(Convert.ToInt32(TxtCodigo.EditValue));
            TxtDescripcion.EditValue = serv_ruta.DESCRIPCION;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
           List<string> ValidarControles = new List<string>();
            ValidarControles.Add(TxtNuevoCodigo.Name.ToString());
            // Only the new-code box is validated; if it fails, nothing else runs.
            if (!ValidarFormularios.ValidarForm(this, ValidarControles.ToArray())) { return; }

            // Both checks run before the password is asked, so bad input never reaches that
            // dialog.
            int cod_serv_ruta = Convert.ToInt32(TxtNuevoCodigo.Text);
            if (cod_serv_ruta == 0)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", UserControls.Uc_MessageBox.Tipo.Error); return;
            }
            if (new ConsultaServicioRuta().Existe(cod_serv_ruta))
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error); return;
            }

            Capa_Presentacion.Comunes.Frm_MasterPassword FormMaster = new Capa_Presentacion.Comunes.Frm_MasterPassword();
            FormMaster.ShowDialog();
            // If the password check fails, the form stays open and no change is made.
            if (FormMaster.Correcto)
            {
                ServicioRuta serv_ruta = new ServicioRuta();
                // A fresh object carries only the old code; the new code goes in as the argument.
                serv_ruta.COD_SERV_RUTA = Convert.ToInt32(TxtCodigo.EditValue);
                Utiles.Utilidades.MostrarWaitingForm();
                bool CambioCorrecto = serv_ruta.CambiarCodigoRuta(Convert.ToInt32(TxtNuevoCodigo.Text));
                Utiles.Utilidades.CerrarWaitingForm();
                if (CambioCorrecto)
                {
                    CambioRealizado = true;
                    this.Close();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }

        }
    }
}
