/*
 * Lists albaranes from ConsultaAlbaranesRelacionados in a read-only grid, filtered by company,
 * date range, supplier code and the CboVinculadoGasto choice. The constructor builds the grid
 * columns. The Load handler fills both combos before the first CargarDatos, so their values exist
 * when the query runs. Search, closing the detail form opened by double-click, and the supplier
 * lookups all feed the same CargarDatos reload. Printing and CSV export both work only on the rows
 * still visible after the auto-filter row is applied.
 */
using Capa_Negocio;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Collections.Generic;
using System.Diagnostics;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerPedido_Albaranes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated "FIELD:translationKey" pairs passed to the print routine;
        /// BtExportar_Click lists the same fields with a ":::" separator, so add or remove a column
        /// in both places.
        /// </summary>
        private string camposExportacion = string.Empty;

        public Frm_TallerPedido_Albaranes()
        {
            InitForm();
        }

        private void InitForm()
        {
            // Must run first, because every later call in this method touches controls it creates.
            InitializeComponent();

            camposExportacion = "COD_TALLER_PEDIDO:tPedido," +
                                "COD_TALLER_RECEPCION:tRecepcion," +
                                "NUM_ALBARAN:tNumAlbaran," +
                                "FECHA:tFecha," +
                                "COD_PROVEEDOR:tProveedor," +
                                "PROVEEDOR:tNombre," +
                                "COD_GASTO:tGasto," +
                                "EMPRESA:tEmpresa," +
                                "OBSERVACIONES:tObservaciones";

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDes_Proveedor);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraEntero(TxtCod_Proveedor);
            IniciarGridAlbaranes();
        }

        public void IniciarGridAlbaranes()
        {
            // The incremented index gives each column its visible position, so the order of these
            // calls is the left-to-right order in the grid.
            int index = 0;
            Utilidades.AnadirColumnaEntero(gvAlbaranes, "COD_TALLER_PEDIDO", Utilidades.Traducir("tPedido"), index++, 10);
            Utilidades.AnadirColumnaEntero(gvAlbaranes, "COD_TALLER_RECEPCION", Utilidades.Traducir("tRecepcion"), index++, 0);
            Utilidades.AnadirColumna(gvAlbaranes, "NUM_ALBARAN", Utilidades.Traducir("tNumAlbaran"), index++, 70);
            // IMG_FECHA and IMG_GASTO have no data field; their cell images come from
            // GvAlbaranes_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvAlbaranes, "IMG_FECHA", string.Empty, index++, 20);
            Utilidades.AnadirColumnaFecha(gvAlbaranes, "FECHA", Utilidades.Traducir("tFecha"), index++, 10);
            Utilidades.AnadirColumnaEntero(gvAlbaranes, "COD_PROVEEDOR", Utilidades.Traducir("tProveedor"), index++, 0);
            Utilidades.AnadirColumna(gvAlbaranes, "PROVEEDOR", Utilidades.Traducir("tNombre"), index++, 70);
            Utilidades.AnadirColumnaImagen(gvAlbaranes, "IMG_GASTO", string.Empty, index++, 20);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_GASTO", Utilidades.Traducir("tGasto"), index++, 80);
            Utilidades.AnadirColumna(gvAlbaranes, "EMPRESA", Utilidades.Traducir("tEmpresa"), index++, 90);
            Utilidades.AnadirColumna(gvAlbaranes, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), index++, 120);
            gvAlbaranes.CustomUnboundColumnData += GvAlbaranes_CustomUnboundColumnData;
        }

        /// <summary>
        /// Picks the image for each unbound cell by its column. IMG_FECHA always shows the calendar
        /// icon. IMG_GASTO reads the row's COD_GASTO from the list source; a DBNull value becomes
        /// an empty string through Convert.ToString and shows cancel, while any text shows ok.
        /// </summary>
        private void GvAlbaranes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
            {
                e.Value = ImgGridAlbaranes.Images["calendar_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_GASTO")
            {
                var codGasto = Convert.ToString(gvAlbaranes.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_GASTO"));
                if (string.IsNullOrEmpty(codGasto))
                    e.Value = ImgGridAlbaranes.Images["cancel_16px.png"];
                else
                    e.Value = ImgGridAlbaranes.Images["ok_16px.png"];
            }
        }

        private void CargarDatos()
        {
            // Saves the focused row handle before rebinding so focus returns to the same position.
            // It may not return to the same record if the new data is ordered or filtered
            // differently.
            var selectedIndex = 0;
            if (gvAlbaranes.RowCount > 0) selectedIndex = gvAlbaranes.FocusedRowHandle;
            // An empty supplier box becomes 0 and a null combo becomes -1. For example, with no
            // supplier typed and no company chosen, the query gets codProveedor 0 and empresaID
            // -1.
            var codProveedor = TxtCod_Proveedor.Text == string.Empty ? 0 : Convert.ToInt32(TxtCod_Proveedor.Text);
            var empresaID = CmbEmpresa.EditValue == null ? -1 : Convert.ToInt32(CmbEmpresa.EditValue);
            var vinculadoGasto = CboVinculadoGasto.EditValue == null ? -1 : Convert.ToInt32(CboVinculadoGasto.EditValue);
            var consulta = new ConsultaTallerRecepcionAlbaran();
            GridAlbaranes.DataSource = consulta.ConsultaAlbaranesRelacionados(empresaID
                                                                            , TxtFechaIni.DateTime
                                                                            , TxtFechaFin.DateTime, codProveedor
                                                                            , vinculadoGasto);
            GridDocumentacion_PosicionarRegistro(selectedIndex);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void Frm_TallerPedido_Albaranes_Load(object sender, EventArgs e)
        {
            // The combos are filled here rather than in InitForm. CargarDatos reads their
            // EditValue, so it must run after them.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CboVinculadoGasto, ImgListTotal, 0, 0);
            CargarDatos();
        }

        /// <summary>
        /// Opens the reception for the first selected row. A negative handle, such as the
        /// auto-filter row, is ignored. The int casts expect the three code cells to hold integers.
        /// The grid reloads after the modal form closes so that any changes made there appear.
        /// </summary>
        private void gvAlbaranes_DoubleClick(object sender, EventArgs e)
        {
            if (gvAlbaranes.RowCount == 0) return;
            var selectedHandles = gvAlbaranes.GetSelectedRows();
            if (selectedHandles.Length == 0) return;
            if (selectedHandles[0] < 0) return;
            var codRecepcion = (int)gvAlbaranes.GetRowCellValue(selectedHandles[0], "COD_TALLER_RECEPCION");
            var codPedido = (int)gvAlbaranes.GetRowCellValue(selectedHandles[0], "COD_TALLER_PEDIDO");
            var codProveedor = (int)gvAlbaranes.GetRowCellValue(selectedHandles[0], "COD_PROVEEDOR");
            var frmRecepcion = new Frm_TallerPedido_Recepcion(codPedido, codRecepcion, codProveedor);
            frmRecepcion.ShowDialog();
            CargarDatos();

        }

        private void GridDocumentacion_PosicionarRegistro(int id)
        {
            gvAlbaranes.FocusedRowHandle = id;
        }

        /// <summary>
        /// F3 opens the same supplier search as the button next to the field, filling both the code
        /// and the name boxes.
        /// </summary>
        private void TxtCod_Proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
        }

        /// <summary>
        /// Checks the typed supplier code when the field loses focus. A known code loads the
        /// supplier and shows its NOMBRE. An unknown code raises an alert, clears both boxes and
        /// moves focus back, so the filter is never left holding a code that does not exist. An
        /// empty box clears the name.
        /// </summary>
        private void TxtCod_Proveedor_Leave(object sender, EventArgs e)
        {
            var tboxSender = (DevExpress.XtraEditors.TextEdit)sender;
            if (tboxSender.Text != string.Empty)
            {
                int codigoProveedor = Convert.ToInt32(tboxSender.Text);
                ConsultaProveedor cPropietario = new ConsultaProveedor();
                if (cPropietario.Existe(codigoProveedor))
                {
                    Proveedor pProveedor = cPropietario.CargarFicha(codigoProveedor);
                    TxtDes_Proveedor.Text = pProveedor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tboxSender.Text = string.Empty;
                    TxtDes_Proveedor.Text = string.Empty;
                    tboxSender.Focus();
                }
            }
            else
            {
                TxtDes_Proveedor.Text = string.Empty;
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // The annotation dialog supplies the report title. Cancelling it stops before any
            // report work begins.
            Frm_AnotacionesImpDatatables frmtxt = new Frm_AnotacionesImpDatatables();
            frmtxt.ShowDialog();
            if (frmtxt.cancelado)
                return;

            string titulo = frmtxt.texto;
            // The waiting form stays open only while the report is built. It closes before the
            // report viewer opens.
            Utilidades.MostrarWaitingForm();
            Impresion objImp = new Impresion();
            // Only the grid's visible rows are printed, so the auto-filter row narrows the report.
            // The rows are sorted by COD_TALLER_PEDIDO ascending.
            DataTable dtRptCab = Utilidades.RowsVisiblesToDataTable(gvAlbaranes);

            string pag;
            pag = objImp.ImpresionDataTable(dtRptCab,
                                            this.Text,
                                            camposExportacion,
                                            "COD_TALLER_PEDIDO ASC",
                                            string.Empty,
                                            string.Empty,
                                            titulo);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmReport = new Frm_Report(pag);
            frmReport.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Exports the visible rows as a ';'-separated CSV named "albaranes". A non-empty
            // return value is used as the file path that the user may choose to open; an empty one
            // skips the prompt.
            var dtRptCab = Utilidades.RowsVisiblesToDataTable(gvAlbaranes);
            string strNombreCSV = "albaranes";
            var columns = new List<string>();
            columns.Add("COD_TALLER_PEDIDO:::tPedido");
            columns.Add("COD_TALLER_RECEPCION:::tRecepcion");
            columns.Add("NUM_ALBARAN:::tNumAlbaran");
            columns.Add("FECHA:::tFecha");
            columns.Add("COD_PROVEEDOR:::tProveedor");
            columns.Add("PROVEEDOR:::tNombre");
            columns.Add("COD_GASTO:::tGasto");
            columns.Add("EMPRESA:::tEmpresa");
            columns.Add("OBSERVACIONES:::tObservaciones");
            var csv = Utilidades.DataTableToCSV(dtRptCab, columns, true, strNombreCSV, ';', false, true);
            if (csv != string.Empty)
            {
                string strMensaje = Utilidades.Traducir("MDeseaAbrirElDocumento");
                if (Uc_MessageBox.Confirm("tAtencion", strMensaje))
                {
                    Process.Start(csv);
                }
            }
        }

        /// <summary>
        /// Only closes the form; nothing is saved here.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
