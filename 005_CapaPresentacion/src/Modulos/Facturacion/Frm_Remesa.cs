/*
 * Shows one remittance and the invoices in it. The constructor stores the remittance code, calls
 * BloquearTxt on the header fields and builds the grid columns. The Load event fetches the header
 * row and the invoice list for that code. The grid's unbound-data event turns each row's hidden
 * status fields into icons from ImgEstados. Double-clicking a row opens that invoice's summary,
 * and the print button opens the batch print form for the same remittance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab.ViewInfo;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Remesa : DevExpress.XtraEditors.XtraForm
    {
        string _sEstado;
        /// <summary>
        /// Remittance code from the constructor; Load uses it for both queries and the print button
        /// passes it on.
        /// </summary>
        string COD_REMESA;

        public Frm_Remesa(string codRemesa)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
           
            Utilidades.EstiloFocus(this);

            COD_REMESA= codRemesa;
            Utilidades.BloquearTxt(TxtRemesa);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtEmpresa);
            Utilidades.BloquearTxt(TxtUsuario);

            //Columnas de Datos ocultas
            Utilidades.AnadirColumna(gvFacturas, "IMPORTE_PAGADO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_RELACIONADA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA_ABONO", "", 0, 1, false);

            //Columnas de Visualizacion
            Utilidades.AnadirColumnaImagen(gvFacturas, "PAGADO_IMG", Utilidades.Traducir("tPagado"), 0, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), 1, 20);
            Utilidades.AnadirColumnaImagen(gvFacturas, "ABONO_IMG", Utilidades.Traducir("tAbono"), 2, 20);
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("Factura"), 3, 150, true, true);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFecha"), 4, 90);
            Utilidades.AnadirColumna(gvFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 5, 90);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 6, 400);
            Utilidades.AnadirColumna(gvFacturas, "CONTABILIZADO", "", 7, 1, false);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 8, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 9, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), 10, 100);
            Utilidades.AnadirColumnaImporte(gvFacturas, "ANOTACIONES", Utilidades.Traducir("tNotas"), 11, 300);

            // The handler fills the three image columns, which have no source field of their own.
            gvFacturas.CustomUnboundColumnData += gvFacturas_CustomUnboundColumnData;
        }

        /// <summary>
        /// Each image cell is worked out from the underlying list row, so its icon does not change
        /// when the grid is sorted or filtered.
        /// </summary>
        private void gvFacturas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colPAGADO_IMG")
            {
                // PAGADO maps N to image 10, S to 8 and P to 9; any other value, null included,
                // leaves the cell empty.
                string pagado = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                if (pagado == "N") e.Value = ImgEstados.Images[10];
                else if (pagado == "S") e.Value = ImgEstados.Images[8];
                else if (pagado == "P") e.Value = ImgEstados.Images[9];
            }
            else if (e.Column.Name == "colCONTABILIZADO_IMG")
            {
                object contabilizado = gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                // Only S shows image 11; every other value leaves the cell blank.
                if (Convert.ToString(contabilizado) == "S") e.Value = ImgEstados.Images[11];
            }
            else if (e.Column.Name == "colABONO_IMG")
            {
                string factAbono = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_ABONO"));
                string factRel = Convert.ToString(gvFacturas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_RELACIONADA"));

                // Both checks run in turn, so a row with both codes shows image 13, because the
                // related-invoice check writes last. Null values become empty strings through
                // Convert.ToString, so they show no icon.
                if (factAbono != string.Empty) e.Value = ImgEstados.Images[12];
                if (factRel != string.Empty) e.Value = ImgEstados.Images[13];
            }
        }

        private void Frm_Remesa_Load(object sender, EventArgs e)
        {
            ConsultaRemesa cn=new ConsultaRemesa();
            // The header fields below read Rows[0], so the query has to return at least one row
            // for this code, or indexing throws.
            DataTable dt = cn.ConsultaFicha(COD_REMESA);

            TxtEmpresa.Text = Convert.ToString(dt.Rows[0]["EMPRESA"]);
            TxtUsuario.Text = Convert.ToString(dt.Rows[0]["USUARIO"]);
            TxtFecha.DateTime = Convert.ToDateTime(dt.Rows[0]["FECHA"]);
            TxtRemesa.Text = Convert.ToString(dt.Rows[0]["COD_REMESA"]);

            Dictionary<string, object> filtros = new Dictionary<string, object>();
            filtros.Add("COD_REMESA",COD_REMESA);
            ConsultaFacturaCabecera cn2 = new ConsultaFacturaCabecera();
            // Filters invoices by the same remittance code and sorts them by FECHA descending,
            // passing 0 and Int32.MaxValue as the range arguments.
            GridFacturas.DataSource = cn2.ConsultaGrid(filtros, "FECHA", "DESC", 0, Int32.MaxValue);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtImprimirFacturasProceso_Click(object sender, EventArgs e)
        {
            // Opens the print form for this remittance with a zero TimeSpan.
            Frm_Facturacion_ImprimirFacturasProceso Imp = new Frm_Facturacion_ImprimirFacturasProceso(COD_REMESA, new TimeSpan(0));
            Imp.ShowDialog();
        }

        private void GridFacturas_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvFacturas.GetSelectedRows();
            // Goes on only when exactly one valid row is selected; no selection, several rows or
            // an invalid handle do nothing.
            if (selectedRows.Length != 1 || selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            //Paso1. Cargando ficha.
            string sCodigo = Convert.ToString(gvFacturas.GetRowCellValue(selectedRows[0], "COD_FACTURA"));
            // The summary form needs the company and series as well as the invoice code, so the
            // full header is loaded first.
            Capa_Negocio.FacturaCabecera Cabecera = new ConsultaFacturaCabecera().CargarFicha(sCodigo);
            //Paso2. Llamada al formulario de detalle enviando el codigo del registro.
            Modulos.Facturacion.Frm_Factura_Resumen frm = new Modulos.Facturacion.Frm_Factura_Resumen(sCodigo, Cabecera.COD_EMPRESA, Cabecera.SERIE);
            // Shown modally, so this window waits until the summary is closed.
            frm.ShowDialog();
        }
    }
}
