/*
 * Shows a bank movement's amount next to an invoice's total and the part of that total still
 * unpaid. The constructor builds and masks the three amount boxes and stores the movement and
 * invoice. Nothing is queried until the form's Shown event calls LoadDatos, which loads the
 * invoice totals and its collections, sums the collections and writes all three amounts.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Data;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Frm_Conciliacion_SeleccionarImporteAConciliar : DevExpress.XtraEditors.XtraForm
    {
        private BancoMovimiento _bancoMovimiento;
        private FacturaCabecera _facturaCabecera;
        private FacturaCabeceraTotales _facturaCabeceraTotales;
        /// <summary>
        /// Collection rows for the invoice; only the IMPORTE column is read here.
        /// </summary>
        private DataTable _facturaCabeceraCobros;

        public Frm_Conciliacion_SeleccionarImporteAConciliar(BancoMovimiento bancoMovimiento, FacturaCabecera facturaCabecera)
        {
            // Runs before the fields are assigned, so InitForm must not use the movement or
            // invoice.
            InitForm();

            _bancoMovimiento = bancoMovimiento;
            _facturaCabecera = facturaCabecera;
        }

        private void InitForm()
        {
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();

            TxtImporteMovimiento.AplicarMascaraImporte();
            TxtTotalFactura.AplicarMascaraImporte();
            TxtPendientePago.AplicarMascaraImporte();
        }

        private void LoadDatos()
        {
            Utilidades.MostrarWaitingForm();

            _facturaCabeceraTotales =
                new ConsultaFacturaCabeceraTotales().CargarFicha(_facturaCabecera.COD_FACTURA,
                                                                 _facturaCabecera.COD_EMPRESA,
                                                                 _facturaCabecera.SERIE);

            _facturaCabeceraCobros =
                new ConsultaFacturaCabeceraCobro().ConsultaGrid(_facturaCabecera.COD_FACTURA,
                                                                _facturaCabecera.COD_EMPRESA,
                                                                _facturaCabecera.SERIE);

            // Compute yields DBNull when there are no rows to sum, so an invoice with no
            // collections counts as zero paid. Example: total 121.00 with collections 50.00 and
            // 21.00 leaves 50.00 pending.
            object exceso = _facturaCabeceraCobros.Compute("SUM(IMPORTE)", string.Empty);
            decimal cobros = exceso == DBNull.Value ? decimal.Zero : Convert.ToDecimal(exceso);
            decimal pendiente = _facturaCabeceraTotales.TOTAL - cobros;

            TxtImporteMovimiento.Text = Utilidades.ImporteToString(_bancoMovimiento.IMPORTE);
            TxtTotalFactura.Text = Utilidades.ImporteToString(_facturaCabeceraTotales.TOTAL);
            TxtPendientePago.Text = Utilidades.ImporteToString(pendiente);

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Loading waits until the form is first shown, after the constructor has set both fields.
        /// </summary>
        private void Frm_Conciliacion_SeleccionarImporteAConciliar_Shown(object sender, EventArgs e)
        {
            LoadDatos();
        }
    }
}
