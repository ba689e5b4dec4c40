/*
 * Shows the distinct drivers who have expenses pending settlement for one company and date range,
 * and lets the user pick one. The constructor stores the filter and defines the grid columns. Load
 * runs the query. A double-click or the accept button both call SeleccionarConductor, which writes
 * the chosen code into CodConductor and closes the form, so the caller reads that field after the
 * dialog returns.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_LiquidacionConductor_BuscarConductores : DevExpress.XtraEditors.XtraForm
    {
        private int CodEmpresa;
        private DateTime FechaIni, FechaFin;
        /// <summary>
        /// Stays -1 when the form closes without a valid pick, so callers must test for it.
        /// </summary>
        public int CodConductor = -1;

        public Frm_Gasto_LiquidacionConductor_BuscarConductores(int CodEmpresa, DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodEmpresa = CodEmpresa;
            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            // "COD_CONDUCTOR" is also the field SeleccionarConductor reads to get the result.
            Utilidades.AnadirColumna
            (
                gvConductores,
                "COD_CONDUCTOR",
                Utilidades.Traducir("tCodigo"),
                10, 50
            );

            Utilidades.AnadirColumna
            (
                gvConductores,
                "CONDUCTOR",
                Utilidades.Traducir("tConductor"),
                20, 150
            );

            Utilidades.AnadirColumnaImporte
            (
                gvConductores,
                "TOTAL",
                Utilidades.Traducir("tTotal"),
                30, 90
            );
        }

        private void Frm_Gasto_LiquidacionConductor_BuscarConductores_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, using the filter values the constructor
            // stored.
            GridConductores.DataSource =
                new ConsultaGasto().ConsultaDistinctConductoresConGastosPendienteDeLiquidar(CodEmpresa, FechaIni, FechaFin);
        }

        private void gvConductores_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarConductor();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarConductor();
        }

        private void SeleccionarConductor()
        {
            var Seleccionado = gvConductores.GetSelectedRows();
            // With no selected row, or several, CodConductor is left unchanged and the form stays
            // open.
            if (Seleccionado.Length != 1) return;
            // The auto-filter row can be focused but holds no driver, so it is ignored.
            if (Seleccionado[0] == GridControl.AutoFilterRowHandle) return;

            CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(Seleccionado[0], "COD_CONDUCTOR"));
            Close();
        }
    }
}
