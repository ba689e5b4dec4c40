/*
 * Lets the user change the vehicle and driver of one route service, identified by the code given
 * to the constructor. Load fills the code and description boxes from the stored service. Aceptar
 * validates the form, asks for confirmation, recomputes the service's FUEC number, saves the new
 * codes and passes them on to the related services.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Ruta_CambiarRecurso : DevExpress.XtraEditors.XtraForm
    {
        int CodServRuta;
        public Frm_Ruta_CambiarRecurso(int CodServRuta)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.CodServRuta = CodServRuta;
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utiles.Utilidades.BloquearTxt(TxtVehiculoDesc);
            Utiles.Utilidades.BloquearTxt(TxtConductorDesc);

        }

        private void Frm_Ruta_CambiarRecurso_Load(object sender, EventArgs e)
        {
            ServicioRuta ServicioRuta = new ConsultaServicioRuta().CargarFicha(CodServRuta);
            // The boxes are filled only when the service already has both a vehicle and a driver;
            // if either code is 0, all four boxes stay empty.
            if (ServicioRuta.COD_VEHICULO > 0 && ServicioRuta.COD_CONDUCTOR > 0)
            {
                Vehiculo Vehiculo = new ConsultaVehiculo().CargarFicha(ServicioRuta.COD_VEHICULO);
                Conductor Conductor = new ConsultaConductor().CargarFicha(ServicioRuta.COD_CONDUCTOR);
                TxtCodVehiculo.Text = Vehiculo.COD_VEHICULO.ToString();
                TxtVehiculoDesc.Text = Vehiculo.MATRICULA;
                TxtCodConductor.Text = Conductor.COD_CONDUCTOR.ToString();
                TxtConductorDesc.Text = Conductor.NOMBRE;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> SinValidar = new List<string>();
            // Once either code box has text, both box names go into the list passed to
            // ValidarForm; with both boxes empty the list is empty.
            if (TxtCodVehiculo.Text.Length > 0 || TxtCodConductor.Text.Length > 0)
            {
                SinValidar.Add(TxtCodVehiculo.Name);
                SinValidar.Add(TxtCodConductor.Name);
            }

            if (!ValidarFormularios.ValidarForm(this, SinValidar.ToArray())) { return; }

            var Existe = UserControls.Uc_MessageBox.ConfirmMensajeNoTag("Atención", "Se van a actualizar los servicios relacionados que existan a partir del " + Utilidades.FechaToString(DateTime.Today) + Environment.NewLine + "¿Desea continuar?");

            if (Existe)
            {
                Utilidades.MostrarWaitingForm();
                ServicioRuta ServicioRuta = new ConsultaServicioRuta().CargarFicha(CodServRuta);
                Cliente Cliente = new ConsultaCliente().CargarFicha(ServicioRuta.COD_CLIENTE);

                // A client billing company of 0 falls back to the active company, whose prefix,
                // the start year and the service reference form the key passed to GetFuec.
                int CodEmpresaFuec = Cliente.COD_EMPRESA_FACT == 0 ? Globals.Empresa_Activa : Cliente.COD_EMPRESA_FACT;
                Empresa Empresa = new ConsultaEmpresa().CargarFicha(CodEmpresaFuec);

                ServicioRuta.NUM_FUEC = new ConsultaVServUnificada().GetFuec("RUTA", Empresa.COLOMBIA_FUEC_PREFIJO + ServicioRuta.FECHA_INICIO.ToString("yyyy") + ServicioRuta.REFERENCIA);

                // Both codes are reset first so that an empty box saves 0 rather than keeping the
                // previous resource.
                ServicioRuta.COD_CONDUCTOR = 0;
                ServicioRuta.COD_VEHICULO = 0;

                if (TxtCodVehiculo.Text.Length > 0)
                    ServicioRuta.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);

                if (TxtCodConductor.Text.Length > 0)
                    ServicioRuta.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);

                ServicioRuta.Update();

                // Runs after the service itself is saved, passing on the new codes, today's date
                // and the new FUEC.
                new ServReiteracion().ActualizarVehiculoYConductorRetieracionesEnElFuturo(CodServRuta, ServicioRuta.COD_VEHICULO
                   , ServicioRuta.COD_CONDUCTOR, DateTime.Today, ServicioRuta.NUM_FUEC);


                Utilidades.CerrarWaitingForm();
            }
            // The form closes whether or not the user confirmed.
            Close();
        }
    }
}
