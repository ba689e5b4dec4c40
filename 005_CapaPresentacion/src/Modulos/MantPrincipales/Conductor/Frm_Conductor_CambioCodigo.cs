/*
 * Changes a driver's code through a dialog. The current code and name are shown read-only, and the
 * user enters a new numeric code. That code must be non-zero and not already taken, and a master
 * password must be given before the business layer applies the change. Callers read
 * CambioRealizado after the dialog closes to learn whether it succeeded.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utilidades = Capa_Presentacion.Utiles.Utilidades;
using ValidarFormularios = Capa_Presentacion.Utiles.ValidarFormularios;
using Capa_Presentacion.Comunes;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_CambioCodigo : XtraForm
    {
        /// <summary>
        /// Becomes true only when CambiarCodigoConductor reports success; it stays false on cancel,
        /// failed checks, a wrong password or a failed change.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_Conductor_CambioCodigo(int CodConductor, string Nombre)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The original code is read back from TxtCodigo later to identify the record, so these
            // boxes are display-only.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtNombre);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);

            TxtCodigo.Text = CodConductor.ToString();
            TxtNombre.Text = Nombre;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> NoValidarControles = new List<string>();

            // The new-code box is named to ValidarForm as one to leave out; its value is checked
            // by hand below.
            NoValidarControles.Add(TxtNuevoCodigo.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, NoValidarControles.ToArray())) return;

            //Controles adicionales

            int NewCodigo;
            // TryParse leaves NewCodigo at 0 for empty or non-numeric text, so the zero check
            // rejects those as well as a typed 0.
            int.TryParse(TxtNuevoCodigo.Text, out NewCodigo);

            if (NewCodigo == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                return;
            }

            //Mirar si existe
            if (new ConsultaConductor().Existe(NewCodigo))
            {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }

            //Control de Password
            Frm_MasterPassword FrmMaster = new Frm_MasterPassword();
            FrmMaster.ShowDialog();

            // Any result other than Correcto ends the process silently, with no message.
            if (!FrmMaster.Correcto) return;

            //Proceso de la transaccion
            Capa_Negocio.Conductor BE = new Capa_Negocio.Conductor();

            // This holds the CodConductor passed to the constructor, as text.
            BE.COD_CONDUCTOR = Convert.ToInt32(TxtCodigo.Text);

            Utilidades.MostrarWaitingForm();
            //Llamar proceso
            bool Correcto = BE.CambiarCodigoConductor(NewCodigo);
            Utilidades.CerrarWaitingForm();

            if (Correcto)
            {
                CambioRealizado = true;
                Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }
        }
    }
}
