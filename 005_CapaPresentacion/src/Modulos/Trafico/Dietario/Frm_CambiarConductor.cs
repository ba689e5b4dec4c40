/*
 * Asks whether to keep or change the driver linked to one vehicle. Load writes the vehicle's code
 * and plate and its driver's code and name into the labels. Each button sets the public Cambiar
 * flag and then closes, so callers read Cambiar once the dialog has closed.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_CambiarConductor : XtraForm
    {
        int CodVehiculo;
        /// <summary>
        /// Defaults to false, so it stays false unless BtCambiar was clicked.
        /// </summary>
        public bool Cambiar;

        public Frm_CambiarConductor(int CodVehiculo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodVehiculo = CodVehiculo;
        }

        private void Frm_CambiarConductor_Load(object sender, EventArgs e)
        {
            string cadena = LblVehiculo.Text;
            Vehiculo v = new ConsultaVehiculo().CargarCodigoMatricula(CodVehiculo);
            // Replaces the placeholder in the label text as the constructor left it; if
            // __VEHICULO__ is absent, the text is unchanged.
            LblVehiculo.Text = cadena.Replace("__VEHICULO__", v.COD_VEHICULO + " - " + v.MATRICULA);

            Conductor c = new ConsultaConductor().CargarNombre(v.COD_CONDUCTOR);
            LblConductor.Text = LblConductor.Text.Replace("__CONDUCTOR__", c.COD_CONDUCTOR + " - " + c.NOMBRE);
        }

        private void BtMantener_Click(object sender, EventArgs e)
        {
            Cambiar = false;
            Close();
        }

        private void BtCambiar_Click(object sender, EventArgs e)
        {
            Cambiar = true;
            Close();
        }
    }
}
