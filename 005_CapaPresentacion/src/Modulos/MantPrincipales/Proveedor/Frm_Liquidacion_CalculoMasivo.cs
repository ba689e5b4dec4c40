/*
 * Dialog that applies one concept, amount and IVA code in bulk to the collaborator and date range
 * given to its constructor. Loading fills the IVA combo using the active company's record.
 * Accepting validates the three inputs, parses the amount and asks for confirmation. Unless the
 * checkbox is ticked, existing amounts in the range are deleted first. The bulk calculation then
 * runs, and the form closes only when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Liquidacion_CalculoMasivo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor; both business calls in BtAceptar_Click receive this
        /// collaborator and date range.
        /// </summary>
        private int CodColaborador;
        private DateTime FechaIni;
        private DateTime FechaFin;

        public Frm_Liquidacion_CalculoMasivo(int CodColaborador, DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtImporte, 20);

            this.CodColaborador = CodColaborador;
            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            LblMensaje.Text = Utilidades.Traducir("MEstaUtilidadSoloActualizaraPreciosAColaboradoresDeServiciosDiscrecionales");
            ChkSoloServiciosSinImporte.Text = Utilidades.Traducir("tActualizarSoloServiciosSinImporteAColaborador");
        }

        private void Frm_Liquidacion_CalculoMasivo_Load(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaEmpresa objConEmpresa = new ConsultaEmpresa();
            Capa_Negocio.Empresa objFichaEmpresa = objConEmpresa.CargarFicha(Globals.Empresa_Activa);
            // The company's COD_IVA is passed to the combo loader along with the image list used
            // for the items.
            Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, objFichaEmpresa.COD_IVA);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Listado = new List<string>();
            Listado.Add(TxtConcepto.Name);
            Listado.Add(TxtImporte.Name.ToString());
            Listado.Add(CmbIVA.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, Listado.ToArray())) { return; }

            int importe;
            // Parsed as an int, so text with a decimal part, or beyond Int32 range, fails here and
            // shows the calculation error.
            if (!int.TryParse(TxtImporte.Text, out importe))
            {
                Uc_MessageBox.Alert("tError", "MSeHaProducidoUnErrorEnElCalculoMasivoDeImportes", Uc_MessageBox.Tipo.Error);
                return;
            }

            bool respuesta = Uc_MessageBox.Confirm("tAtencion", "MSeActualizaranLosImportesALosColaboradores", Utilidades.Traducir("tDeseaContinuar"));

            if (respuesta)
            {
                ServicioDiscrecionalImporteProveedor objServDisImpProv = new Capa_Negocio.ServicioDiscrecionalImporteProveedor();

                // The checkbox starts ticked. When unticked, existing amounts are deleted first,
                // and a failed deletion stops before any calculation.
                if (!ChkSoloServiciosSinImporte.Checked) 
                {
                    respuesta = objServDisImpProv.EliminarImportes(CodColaborador, FechaIni, FechaFin);
                    if (respuesta == false)
                    {
                        Uc_MessageBox.Alert("tError", "MSeHaProducidoUnErrorEliminandoLosImportesExistentes", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }

                respuesta = objServDisImpProv.CalculoMasivoImportes(CodColaborador, FechaIni, FechaFin, TxtConcepto.Text, importe, Convert.ToInt32(CmbIVA.EditValue));

                // On failure the dialog stays open for a retry, though any deletion above has
                // already run.
                if (respuesta == false)
                {
                    Uc_MessageBox.Alert("tError", "MSeHaProducidoUnErrorEnElCalculoMasivoDeImportes", Uc_MessageBox.Tipo.Error);
                }
                else
                    this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
