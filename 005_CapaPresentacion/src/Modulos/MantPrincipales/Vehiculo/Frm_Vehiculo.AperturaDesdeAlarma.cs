/*
 * Extends the vehicle form with its smaller handlers: deleting the stored photo, reacting to being
 * opened from an alarm, opening the income versus expenses dialog, refreshing the consumption
 * charts and showing the VTC images. AbiertoDesdeAlarma only stores its arguments in fields. The
 * Shown handler later reads them to pick a tab or a date field, so the call must come before the
 * form is shown.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
#endregion

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        #region Extra

        private void BtEliminarImagen_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms. The photo record is loaded by the
            // current vehicle code and deleted, and then the displayed image is cleared.
            if (Uc_MessageBox.Confirm("MAtencion", "MDeseaBorrarImagen")) {
                Utilidades.MostrarWaitingForm();
                var VehiculoFoto = new Capa_Negocio.VehiculoFoto.ConsultaVehiculoFoto().CargarFicha(_codVehiculo);
                VehiculoFoto.Delete();
                LblImage.ImageOptions.Image = null;
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Only stores its arguments. The form acts on them when Shown fires.
        /// </summary>
        public void AbiertoDesdeAlarma(string Tipo, int IdAlarma, int CodGasto, int CodEmpresa)
        {
            AbiertoDesdeAlarma_Tipo = Tipo;
            AbiertoDesdeAlarma_IdAlarma = IdAlarma;
            AbiertoDesdeAlarma_CodGasto = CodGasto;
            AbiertoDesdeAlarma_CodEmpresa = CodEmpresa;
        }

        private void Frm_Vehiculo_Shown(object sender, EventArgs e)
        {
            // An empty type means the form was opened normally, so no tab or field is preselected.
            // A null type also falls through, because it matches no case.
            if (AbiertoDesdeAlarma_Tipo == string.Empty) return;
            switch (AbiertoDesdeAlarma_Tipo) {
                case "VEHICULO_FECHA_FINAL_ITV":
                    TxtProximaITV.Focus();
                    break;

                // The tab is selected and its alarms loaded before positioning on IdAlarma and
                // opening that alarm for editing.
                case "VEHICULO_ALARMA_GENERICA":
                    TabControl.SelectedTabPage = TabAlarmas;
                    CargarDatosAlarmas();
                    PosicionarAlarma(AbiertoDesdeAlarma_IdAlarma);
                    ModificarAlarma();
                    break;

                // Insurance alarms reuse IdAlarma as the insurance record to position on,
                // following the same select, load, position and edit order.
                case "VEHICULO_FECHA_FINAL_SEGURO":
                    TabControl.SelectedTabPage = TabSeguros;
                    CargarDatosSeguros();
                    PosicionarSeguro(AbiertoDesdeAlarma_IdAlarma);
                    ModificarSeguro();
                    break;

                case "VEHICULO_FECHA_FIN_GARANTIA":
                    TxtFechaDescTacografo.Focus();
                    break;

                case "VEHICULO_FECHA_DESC_TACOGRAFO":
                    TxtFechaDescTacografo.Focus();
                    break;

                case "VEHICULO_FECHA_FINAL_TACOGRAFO":
                    TxtProximaTacografo.Focus();
                    break;

                case "VEHICULO_FECHA_CADUCIDAD_EXTINTORES":
                    TxtFechaCaducidadExtintores.Focus();
                    break;

                case "VEHICULO_FECHA_CADUCIDAD_ESCOLAR":
                    TxtFechaCaducidadEscolar.Focus();
                    break;
            }
        }

        private void BtIngresosVSGastos_Click(object sender, EventArgs e)
        {
            // The dialog gets the vehicle code and plate through its own text boxes and is shown
            // modally.
            Frm_Vehiculo_IngresosVSGastos Frm = new Frm_Vehiculo_IngresosVSGastos();
            Frm.TxtCodVehiculo.Text = _codVehiculo.ToString();
            Frm.TxtDesVehiculo.Text = TxtMatricula.Text;
            Frm.ShowDialog();
        }

        private void TxtMediaConsumo_EditValueChanged(object sender, EventArgs e)
        {
            // The average and both tolerance edits share this refresh, so any change redraws the
            // tolerance chart.
            ActualizarGraficaTolerancias();
        }

        private void TxtToleranciaMaxima_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarGraficaTolerancias();
        }

        private void TxtToleranciaMinima_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarGraficaTolerancias();
        }
        #endregion

        private void ChkVehiculoTipoVTC_VisibleChanged(object sender, EventArgs e)
        {
            // The picture next to the VTC checkbox is shown or hidden together with it.
            pictureEdit8.Visible= ChkVehiculoTipoVTC.Visible;
        }

        private void ChkVehiculoTipoVTC_CheckedChanged(object sender, EventArgs e)
        {
            ImgNifPresentacionRVTC.Visible = ChkVehiculoTipoVTC.Checked;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The chart is loaded first, then the chart buttons are toggled.
            CargarGraficoLitrosRepostados();
            ToggleBotonesGraficosRepostajes();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            CargarGraficoMediaDeConsumo();
            ToggleBotonesGraficosRepostajes();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
