/*
 * Shows the collaborators returned for a date range and hands one of them back to the form that
 * opened it. The constructor stores the range and sets up the columns, Load fetches the rows, and
 * a double-click on a single row copies its code and name into the owner form's text boxes. It
 * then triggers the owner's query and closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Liquidacion_ListaColaboradores : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The range is kept in fields because the query runs in Load, after the constructor has
        /// finished.
        /// </summary>
        private DateTime FechaIni;
        private DateTime FechaFin;
        public Frm_Liquidacion_ListaColaboradores(DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            // Columns bind by field name, so these names must match the query result and the keys
            // read in the double-click handler.
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_PROVEEDOR", Utiles.Utilidades.Traducir("tCodigo"), 0, 10);
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "NOMBRE", Utiles.Utilidades.Traducir("tColaborador"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "NUM_SERVICIOS", Utiles.Utilidades.Traducir("tNumServicios"), 2, 10);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Liquidacion_ListaColaboradores_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();

            ConsultaVServUnificada VServUn = new ConsultaVServUnificada();
            // The waiting form stays open only while this query runs.
            GridFacturacionColaborador.DataSource = VServUn.ConsultaLiquidacionColaboradorColaboradoresQueHanHechoServiciosEnElPeriodo(FechaIni, FechaFin);

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void GridFacturacionColaborador_DoubleClick(object sender, EventArgs e)
        {
            int[] filas = gvFacturacionColaborador.GetSelectedRows();
            //Verificamos que solo haya seleccionado una fila
            if (filas.Length != 1) return;
            int fila = filas[0];
            //Si seleccionan la fila de filtro automático, no hacemos nada
            if (fila == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // This form must be opened with a Frm_LiquidacionColaborador as its Owner, or the
            // lines below have no target.
            Frm_LiquidacionColaborador VentanaPadre = this.Owner as Frm_LiquidacionColaborador;
            VentanaPadre.TxtCodColaborador.Text = Convert.ToString(gvFacturacionColaborador.GetRowCellValue(fila, "COD_PROVEEDOR"));
            VentanaPadre.TxtDesColaborador.Text = Convert.ToString(gvFacturacionColaborador.GetRowCellValue(fila, "NOMBRE"));
            VentanaPadre.BotonConsultar();

            Close();
        }
    }
}
