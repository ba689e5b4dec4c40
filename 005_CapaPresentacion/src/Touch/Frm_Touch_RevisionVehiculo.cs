/*
 * Touch-screen form where a driver picks a vehicle, writes notes and saves a revision record dated
 * today with state "P". Only the search dialog sets the vehicle code, not the text box. Saving
 * first validates both fields, then needs a chosen vehicle, and closes the form only when the
 * insert returns 1.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_RevisionVehiculo : XtraForm
    {
        int CodConductor;
        Touch_BotonesTactiles ControladorTactil;
        /// <summary>
        /// -1 means no vehicle has been chosen yet, and saving is blocked while it holds.
        /// </summary>
        int CodVehiculo = -1;
        public Frm_Touch_RevisionVehiculo(int CodConductor)
        {
            InitializeComponent();
            // The waiting form stays up through the driver-name lookup and is closed in the Shown
            // handler.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.BloquearTxt(TxtVehiculo);
            this.CodConductor = CodConductor;
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            TxtNotas.Tag = "FOCUSEABLE";
            ControladorTactil = new Touch_BotonesTactiles(this);
        }

        private void BtVolver_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, System.EventArgs e)
        {
            List<string> ListaControles = new List<string>();
            ListaControles.Add(TxtVehiculo.Name.ToString());
            ListaControles.Add(TxtNotas.Name);
            if (!ValidarFormularios.ValidarForm(this, ListaControles.ToArray()))
                return;

            // Returns without any message when no vehicle came from the search.
            if (CodVehiculo == -1)
                return;


            var vehRevi = new VehiculoRevisionVisual();
            vehRevi.COD_VEHICULO = CodVehiculo;
            vehRevi.NOTAS = TxtNotas.Text;
            vehRevi.COD_CONDUCTOR = CodConductor;
            vehRevi.FECHA = System.DateTime.Today;
            vehRevi.ESTADO = "P";

            // Any result other than 1 shows an error and keeps the form open, so the user can try
            // again.
            int valor = vehRevi.Insert();
            if (valor != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Close();
            }
        }

        private void BtBuscarVehiculo_Click(object sender, System.EventArgs e)
        {
            var frm = new Frm_Touch_SeleccionVehiculo();
            frm.ShowDialog();
            // A cancelled or empty choice resets the code to -1 but leaves the text box as it was,
            // so BtAceptar_Click stops at its -1 check.
            if (frm.CodVehiculo != -1 && frm.Matricula != string.Empty)
            {
                CodVehiculo = frm.CodVehiculo;
                TxtVehiculo.Text = frm.Matricula;
            }
            else
                CodVehiculo = -1;
        }

        private void BtTactil_U_Click(object sender, System.EventArgs e)
        {

        }

        private void BtTactil_Ñ_Click(object sender, System.EventArgs e)
        {

        }

        private void Frm_Touch_RevisionVehiculo_Shown(object sender, System.EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
