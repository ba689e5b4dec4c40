/*
 * Shows the orders for one vehicle in a read-only grid and lets the user pick one, returning its
 * code through the public CodOrdenCompra field. The constructor defines the grid columns, and the
 * Load handler queries the data and binds it. Double-clicking a row or pressing Aceptar stores the
 * selected row's COD_ORDEN_COMPRA and closes the form, while Cancelar closes it with -1. Callers
 * read CodOrdenCompra after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoRepostajeOrdenCompra_Buscar : DevExpress.XtraEditors.XtraForm
    {
        private int CodVehiculo;

        /// <summary>
        /// -1 means no order was chosen. The field keeps that value unless Aceptar finds exactly
        /// one valid selected row.
        /// </summary>
        public int CodOrdenCompra = -1;

        public Frm_VehiculoRepostajeOrdenCompra_Buscar(int CodVehiculo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario((DevExpress.XtraEditors.XtraForm)this);
            Utilidades.EstiloFocus((DevExpress.XtraEditors.XtraForm)this);
            this.CodVehiculo = CodVehiculo;

            gvOrdenCompra.OptionsView.ColumnAutoWidth = true;

            // Añado cada una de las columnas al Grid            
            DevExpress.XtraGrid.Columns.GridColumn colCOD_ORDEN_COMPRA = Utilidades.AnadirColumna(gvOrdenCompra, "COD_ORDEN_COMPRA", Utilidades.Traducir("tCodigo"), 1, 1);
            DevExpress.XtraGrid.Columns.GridColumn colFECHA_HORA = Utilidades.AnadirColumnaFecha(gvOrdenCompra, "FECHA_HORA", Utilidades.Traducir("tFecha"), 1, 50);
            DevExpress.XtraGrid.Columns.GridColumn colCOD_VEHICULO = Utilidades.AnadirColumna(gvOrdenCompra, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 2, 50);
            DevExpress.XtraGrid.Columns.GridColumn colMATRICULA = Utilidades.AnadirColumna(gvOrdenCompra, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 50);
            DevExpress.XtraGrid.Columns.GridColumn colCOD_CONDUCTOR = Utilidades.AnadirColumna(gvOrdenCompra, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 4, 50);
            DevExpress.XtraGrid.Columns.GridColumn colNOMBRE = Utilidades.AnadirColumna(gvOrdenCompra, "NOMBRE", Utilidades.Traducir("tNombre"), 5, 50);
            DevExpress.XtraGrid.Columns.GridColumn colKM = Utilidades.AnadirColumnaImporte(gvOrdenCompra, "KMS", Utilidades.Traducir("tKms"), 6, 143);
            // Each column is bound by field name to a column of the DataTable set in the Load
            // handler, so these names must match what ConsultaGrid returns.
            DevExpress.XtraGrid.Columns.GridColumn colTIPO = Utilidades.AnadirColumna(gvOrdenCompra, "TIPO_CARGA", Utilidades.Traducir("tTipo"), 11, 50);

            // Evento
            gvOrdenCompra.DoubleClick += new EventHandler(gvOrdenCompra_DoubleClick);
        }

        private void gvOrdenCompra_DoubleClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Cancel always reports -1, so the caller never receives a code from this path.
            CodOrdenCompra = -1;
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        void Aceptar()
        {
            int[] indice_fila = gvOrdenCompra.GetSelectedRows();

            // With no row or several rows selected, or an invalid handle, the method returns
            // without closing, so the user stays on the form and CodOrdenCompra keeps its value.
            if (indice_fila.Length != 1 || indice_fila[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            this.CodOrdenCompra = Convert.ToInt32(gvOrdenCompra.GetRowCellValue(indice_fila[0], "COD_ORDEN_COMPRA"));
            this.Close();
        }

        private void Frm_VehiculoRepostajeOrdenCompra_Buscar_Load(object sender, EventArgs e)
        {
            // Ordenes de compra
            Dictionary<string, Object> dicWhereOrdenCompra = new Dictionary<string, Object>();
            // The query is limited to rows flagged SIN_REPOSTAJE_VINCULADO and to the vehicle
            // passed to the constructor.
            dicWhereOrdenCompra.Add("SIN_REPOSTAJE_VINCULADO", true);
            dicWhereOrdenCompra.Add("COD_VEHICULO", CodVehiculo);
            

            // Consulta
            ConsultaVehiculoRepostajeOrdenCompra controlOrdenCompra = new ConsultaVehiculoRepostajeOrdenCompra();
            // Results are ordered by FECHA_HORA descending, so the newest orders appear at the top
            // of the grid.
            DataTable dtOrdenCompra = controlOrdenCompra.ConsultaGrid(dicWhereOrdenCompra, "FECHA_HORA", "DESC", 0, int.MaxValue);


            // Asigno el grid
            GridOrdenCompra.DataSource = dtOrdenCompra;
        }
    }
}
