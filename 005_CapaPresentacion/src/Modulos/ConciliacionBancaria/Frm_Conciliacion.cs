/*
 * Pairs a bank product's pending movements with open records and reconciles one pair at a time.
 * The upper grid lists movements, filtered by the combo. The focused movement's sign picks the
 * lower grid's contents: unpaid invoices for zero or positive amounts, expenses from
 * ConsultaConciliacionBancaria for negative ones. Conciliar writes an invoice collection or a paid
 * expense instalment tagged with the movement's PRODUCTO and ID_TRANSACCION. It then raises the
 * movement's IMPORTE_CONCILIADO and reloads both grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    /// <summary>
    /// Reconciles a bank product's pending movements: a collection (positive amount) against an
    /// unpaid invoice, a payment (negative) against an unpaid expense. Reconciling records the
    /// invoice's collection or the expense's paid instalment with the movement's PRODUCTO and
    /// ID_TRANSACCION, for the smaller of the two pending amounts.
    /// </summary>
    public class Frm_Conciliacion : XtraForm
    {
        private readonly int _codEmpresa;
        private readonly EmpresaConexionBancariaProducto _producto;
        /// <summary>
        /// Shared between LoadRegistros, which sets it from the focused movement's sign, and
        /// BtConciliar_Click, which uses it to choose the kind of record to insert.
        /// </summary>
        private TipoRegistro _tipoRegistro = TipoRegistro.Factura;

        private ComboBoxEdit CboFiltro = new ComboBoxEdit();
        private GridControl GridMovimientos = new GridControl();
        private GridView gvMovimientos = new GridView();
        private GridControl GridRegistros = new GridControl();
        private GridView gvRegistros = new GridView();
        private SimpleButton BtConciliar = new SimpleButton();

        public Frm_Conciliacion(int codEmpresa, EmpresaConexionBancariaProducto producto)
        {
            _codEmpresa = codEmpresa;
            _producto = producto;

            Text = "tConciliacion";
            Tag = "tConciliacion";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 620);
            CboFiltro.Location = new System.Drawing.Point(12, 12);
            CboFiltro.Size = new System.Drawing.Size(200, 20);
            CboFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Items are added in Enum.GetValues order. LoadMovimientos casts SelectedIndex back to
            // the enum, so index and value agree only while the enum values run 0, 1, 2 and so on.
            foreach (FiltroMovimientos f in Enum.GetValues(typeof(FiltroMovimientos))) CboFiltro.Properties.Items.Add(f);
            CboFiltro.SelectedIndex = 0;
            CboFiltro.SelectedIndexChanged += (s, e) => LoadMovimientos();
            GridMovimientos.MainView = gvMovimientos;
            gvMovimientos.GridControl = GridMovimientos;
            GridMovimientos.Location = new System.Drawing.Point(12, 40);
            GridMovimientos.Size = new System.Drawing.Size(876, 260);
            GridRegistros.MainView = gvRegistros;
            gvRegistros.GridControl = GridRegistros;
            GridRegistros.Location = new System.Drawing.Point(12, 310);
            GridRegistros.Size = new System.Drawing.Size(876, 260);
            BtConciliar.Location = new System.Drawing.Point(768, 580);
            BtConciliar.Size = new System.Drawing.Size(120, 28);
            BtConciliar.Text = "tConciliar";
            BtConciliar.Tag = "tConciliar";
            BtConciliar.Click += BtConciliar_Click;
            Controls.AddRange(new Control[] { CboFiltro, GridMovimientos, GridRegistros, BtConciliar });
            Utilidades.AplicarIdiomaFormulario(this);

            // BANCO, PRODUCTO and ID_TRANSACCION are added with empty captions and zero width.
            // They form the key BtConciliar_Click uses to reload the movement.
            Utilidades.AnadirColumna(gvMovimientos, "BANCO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "PRODUCTO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "ID_TRANSACCION", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvMovimientos, "FECHA_MOVIMIENTO", Utilidades.Traducir("tFecha"), 0, 90);
            Utilidades.AnadirColumna(gvMovimientos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 300);
            Utilidades.AnadirColumnaImporte(gvMovimientos, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 90);
            Utilidades.AnadirColumnaImporte(gvMovimientos, "IMPORTE_CONCILIADO", Utilidades.Traducir("tConciliado"), 3, 90);
            // Moving focus in the movements grid rebuilds the lower grid, since its contents
            // depend on the focused movement's sign.
            gvMovimientos.FocusedRowChanged += (s, e) => LoadRegistros();

            // Both lower-grid sources must supply COD_FACTURA, TOTAL and IMPORTE_COBRADO. Invoices
            // also need SERIE. For expenses, COD_FACTURA is read back as the expense code.
            Utilidades.AnadirColumna(gvRegistros, "COD_FACTURA", Utilidades.Traducir("tCodigo"), 0, 90);
            Utilidades.AnadirColumnaFecha(gvRegistros, "FECHA", Utilidades.Traducir("tFecha"), 1, 90);
            Utilidades.AnadirColumna(gvRegistros, "CLI_NOMBRE", Utilidades.Traducir("tNombre"), 2, 300);
            Utilidades.AnadirColumnaImporte(gvRegistros, "TOTAL", Utilidades.Traducir("tTotal"), 3, 90);
            Utilidades.AnadirColumnaImporte(gvRegistros, "IMPORTE_COBRADO", Utilidades.Traducir("tPagado"), 4, 90);

            Shown += (s, e) => LoadMovimientos();
        }

        private void LoadMovimientos()
        {
            Dictionary<ConsultaBancoMovimiento.Filtros, object> filtros = new Dictionary<ConsultaBancoMovimiento.Filtros, object>();
            filtros.Add(ConsultaBancoMovimiento.Filtros.CodEmpresa, _codEmpresa);
            filtros.Add(ConsultaBancoMovimiento.Filtros.Producto, _producto.PRODUCTO);
            filtros.Add(ConsultaBancoMovimiento.Filtros.VerMovimientosPendientes, true);
            // Any combo value not listed here adds no extra filter, leaving every pending movement
            // of the product.
            switch ((FiltroMovimientos)CboFiltro.SelectedIndex)
            {
                case FiltroMovimientos.Positivos: filtros.Add(ConsultaBancoMovimiento.Filtros.MovimientosPositivos, true); break;
                case FiltroMovimientos.Negativos: filtros.Add(ConsultaBancoMovimiento.Filtros.MovimientosNegativos, true); break;
                case FiltroMovimientos.Marcados: filtros.Add(ConsultaBancoMovimiento.Filtros.MovimientosMarcados, true); break;
            }
            GridMovimientos.DataSource = new ConsultaBancoMovimiento().ConsultaGrid(filtros);
            // The lower grid is reloaded explicitly after rebinding, so it follows whichever row
            // is focused in the new data.
            LoadRegistros();
        }

        private void LoadRegistros()
        {
            DataRow movimiento = gvMovimientos.GetFocusedDataRow();
            // With no movement focused, the lower grid is emptied.
            if (movimiento == null) { GridRegistros.DataSource = null; return; }
            // Zero counts as a collection. For example, 0 lists invoices and -45 lists expenses.
            _tipoRegistro = Convert.ToDecimal(movimiento["IMPORTE"]) >= 0 ? TipoRegistro.Factura : TipoRegistro.Gasto;
            GridRegistros.DataSource = _tipoRegistro == TipoRegistro.Factura
                ? new ConsultaFacturaCabecera().ConsultaGrid(new Dictionary<string, object> { { "COD_EMPRESA", _codEmpresa }, { "PENDIENTE_DE_PAGO", true } })
                : new ConsultaGasto().ConsultaConciliacionBancaria(_codEmpresa);
        }

        private void BtConciliar_Click(object sender, EventArgs e)
        {
            DataRow drMovimiento = gvMovimientos.GetFocusedDataRow();
            DataRow drRegistro = gvRegistros.GetFocusedDataRow();
            // Both grids need a focused row, otherwise the click does nothing.
            if (drMovimiento == null || drRegistro == null) return;

            // The movement is reloaded from the database by BANCO, PRODUCTO and ID_TRANSACCION.
            // Its reconciled total is queried fresh rather than taken from the grid.
            BancoMovimiento movimiento = new ConsultaBancoMovimiento().CargarFicha(Convert.ToString(drMovimiento["BANCO"]), Convert.ToString(drMovimiento["PRODUCTO"]), Convert.ToString(drMovimiento["ID_TRANSACCION"]));
            decimal conciliado = new ConsultaBancoMovimiento().GetImporteConciliadoDelMovimiento(movimiento.PRODUCTO, movimiento.ID_TRANSACCION);
            // The amount is the smaller of the two pending figures. For a payment of -300 with 100
            // already reconciled, the movement has 200 pending. Against an expense with TOTAL 250
            // and nothing paid, 200 is recorded. For a collection of 500 with nothing reconciled,
            // an invoice with TOTAL 120 and 20 collected takes 100, leaving 400 on the movement.
            decimal pendienteMovimiento = Math.Abs(movimiento.IMPORTE) - conciliado;
            decimal cobrado = drRegistro["IMPORTE_COBRADO"] == DBNull.Value ? 0 : Convert.ToDecimal(drRegistro["IMPORTE_COBRADO"]);
            decimal pendienteRegistro = Convert.ToDecimal(drRegistro["TOTAL"]) - cobrado;
            decimal importe = Math.Min(pendienteMovimiento, pendienteRegistro);
            // Nothing is written when either side has nothing left to settle.
            if (importe <= 0) return;

            int resultado;
            if (_tipoRegistro == TipoRegistro.Factura)
            {
                FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(Convert.ToString(drRegistro["COD_FACTURA"]), _codEmpresa, Convert.ToString(drRegistro["SERIE"]));
                FacturaCabeceraCobro cobro = new FacturaCabeceraCobro();
                cobro.COD_FACTURA = factura.COD_FACTURA;
                cobro.COD_EMPRESA = factura.COD_EMPRESA;
                cobro.SERIE = factura.SERIE;
                // The new collection id is one above RecuperaId's value for the invoice, so 3
                // gives 4.
                cobro.ID_COBRO = new ConsultaFacturaCabeceraCobro().RecuperaId(factura.COD_FACTURA, factura.COD_EMPRESA, factura.SERIE) + 1;
                cobro.FECHA = movimiento.FECHA_MOVIMIENTO;
                cobro.IMPORTE = importe;
                cobro.PRODUCTO = movimiento.PRODUCTO;
                cobro.ID_TRANSACCION = movimiento.ID_TRANSACCION;
                resultado = cobro.Insert();
            }
            else
            {
                GastoVencimiento vencimiento = new GastoVencimiento();
                vencimiento.COD_GASTO = Convert.ToInt32(drRegistro["COD_FACTURA"]);
                vencimiento.COD_EMPRESA = _codEmpresa;
                vencimiento.FECHA = movimiento.FECHA_MOVIMIENTO;
                vencimiento.IMPORTE = importe;
                // The instalment is stored already paid, dated on the movement's date.
                vencimiento.PAGADO = "S";
                vencimiento.PRODUCTO = movimiento.PRODUCTO;
                vencimiento.ID_TRANSACCION = movimiento.ID_TRANSACCION;
                resultado = vencimiento.Insert();
            }
            // Only a return value of 1 counts as success. On any other value the error is shown
            // and the movement's reconciled total is left unchanged.
            if (resultado != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // The record is inserted before the movement is updated. The new reconciled total is
            // the previous total plus this amount, for example 100 + 200 = 300.
            movimiento.IMPORTE_CONCILIADO = conciliado + importe;
            movimiento.Update();
            LoadMovimientos();
        }
    }
}
