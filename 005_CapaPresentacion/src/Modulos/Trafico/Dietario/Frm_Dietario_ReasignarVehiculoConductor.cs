/*
 * Asks whether a service should keep its current driver or take the driver given as
 * CodConductorNuevo, and reports the answer through public flags and the global
 * Globals.DietarioAccionCambioVehiculo. Load loads the service and its current driver and closes
 * at once when both drivers are the same. The two buttons set opposite flags, and FormClosing
 * refuses to close until one of them has been pressed, then records the choice in the global. A
 * non-empty global value pre-ticks ChkNoVolverAPreguntar, which callers can read because it is
 * public.
 */
using Capa_Negocio;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ReasignarVehiculoConductor : DevExpress.XtraEditors.XtraForm
    {
        public int CodConductorNuevo;
        private int CodServ;
        private string SerieFact;
        private string Tipo;
        public bool AsignarConductorNew = false;
        public bool AsignarConductorOld = false;
        /// <summary>
        /// Set only by Load's same-driver path, so FormClosing skips the choice check there.
        /// </summary>
        private bool PermitirCerrar = false;
        public int CodConductorOld = -1;

        public Frm_Dietario_ReasignarVehiculoConductor(int CodServ, string SerieFact, string Tipo, int CodConductorNuevo)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);


            this.CodServ = CodServ;
            this.SerieFact = SerieFact;
            this.CodConductorNuevo = CodConductorNuevo;
            this.Tipo = Tipo;

            // Any type other than "DISCRE" is treated as "RUTA", so Load always takes one of its
            // two branches.
            if (this.Tipo == "DISCRE") this.Tipo = "DISCRE";
            else this.Tipo = "RUTA";

            if (Globals.DietarioAccionCambioVehiculo != string.Empty)
                ChkNoVolverAPreguntar.Checked = true;

        }

        private void Frm_Dietario_ReasignarVehiculoConductor_Load(object sender, EventArgs e)
        {
            Conductor CondOld = new Conductor();
            Conductor CondNew = new ConsultaConductor().CargarFicha(CodConductorNuevo);

            if (Tipo == "DISCRE")
            {
                ServicioDiscrecional Servicio = new ConsultaServicioDiscrecional().CargarFicha(CodServ, SerieFact);
                LblDescripcionServicio.Text = Servicio.DESCRIPCION;
                CondOld = new ConsultaConductor().CargarFicha(Servicio.COD_CONDUCTOR_1);
            }
            else if (Tipo == "RUTA")
            {
                ServReiteracion ServReiteracion = new ConsultaServReiteracion().CargarFicha(CodServ);
                ServicioRuta Ruta = new ConsultaServicioRuta().CargarFicha(ServReiteracion.COD_SERV_RUTA);
                LblDescripcionServicio.Text = Ruta.DESCRIPCION;
                CondOld = new ConsultaConductor().CargarFicha(ServReiteracion.COD_CONDUCTOR);
            }

            // Exposed so the caller knows which driver the service currently has.
            CodConductorOld = CondOld.COD_CONDUCTOR;

            // With the same driver there is nothing to ask, so PermitirCerrar lets FormClosing
            // accept this close and record CONSERVAR_CONDUCTOR.
            if (CondOld.COD_CONDUCTOR == CondNew.COD_CONDUCTOR)
            {
                PermitirCerrar = true;
                Close();
            }

            LblConductorNew.Text = CondNew.NOMBRE;
            LblConductorOld.Text = CondOld.NOMBRE;
        }

        private void BtConservarConductor_Click(object sender, EventArgs e)
        {
            AsignarConductorOld = true;
            AsignarConductorNew = false;
            Close();
        }

        private void BtAsignarNuevoConductor_Click(object sender, EventArgs e)
        {
            AsignarConductorOld = false;
            AsignarConductorNew = true;
            Close();
        }

        /// <summary>
        /// Closing is cancelled while neither flag is set. Because ControlBox is hidden, the
        /// buttons are the normal way out.
        /// </summary>
        private void Frm_Dietario_ReasignarVehiculoConductor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PermitirCerrar)
            {
                Globals.DietarioAccionCambioVehiculo = "CONSERVAR_CONDUCTOR";
                return;
            }
            if (!AsignarConductorNew && !AsignarConductorOld)
            {
                e.Cancel = true;
                return;
            }
            if (AsignarConductorNew)
                Globals.DietarioAccionCambioVehiculo = "CAMBIAR_CONDUCTOR";
            else if (AsignarConductorOld)
                Globals.DietarioAccionCambioVehiculo = "CONSERVAR_CONDUCTOR";
        }
    }
}
