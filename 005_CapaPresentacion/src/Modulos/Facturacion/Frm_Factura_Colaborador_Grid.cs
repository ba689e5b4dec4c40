/*
 * Shows a paged, filterable DevExpress grid of collaborator invoices, with export and print built
 * on the same query. The constructor sets the ID column, the default sort (newest FECHA first),
 * the sortable fields, the export field map and the utility buttons. Load wires the panel buttons,
 * creates the shared filter form and loads the first page. That filter form's Filtros, the sort
 * fields and the paging offset are read by every query here. Each reload goes through CargarDatos.
 * Opening or deleting an invoice shows the detail form modally, then reloads the page and
 * refocuses the same invoice.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_Factura_Colaborador_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {  
        /// <summary>
        /// The single filter dialog whose Filtros every query here reads. It is created in the Load
        /// handler, so CargarDatos, Base_Exportar, Imprimir and MostrarFiltro rely on Load having
        /// run. Because the instance is reused, the filter values stay set between openings.
        /// </summary>
        public Frm_Factura_Colaborador_Filtro formFiltro;

        private System.ComponentModel.IContainer components = null;

        public Frm_Factura_Colaborador_Grid()
        {
            //SE MUESTRA EL WAITING AQUI PORQUE AL SER LA CONSULTA SOLO POR fTOTALES DA TIMEOUT EN CONSOLA
            Utilidades.MostrarWaitingForm();

            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();
            // Rows are identified by COD_FACTURA, and the grid opens with the newest FECHA first.
            _columnaID = "COD_FACTURA";
            campoOrden = "FECHA";
            dirOrden = "DESC";
            //Campos por los que se puede ordenar
            camposOrden.Add("COD_FACTURA");
            camposOrden.Add("FECHA");
            camposOrden.Add("COD_CLIENTE");
            camposOrden.Add("CLI_NOMBRE");
            camposOrden.Add("TOTAL_BASE");
            camposOrden.Add("TOTAL_IVA");
            camposOrden.Add("TOTAL");
            camposOrden.Add("ANOTACIONES");

            sCodAyuda = "liquidacion_colaboradores";

            // Each comma-separated entry has the form COLUMN:key, where the key is a text key like
            // those passed to Utilidades.Traducir elsewhere. COD_CLIENTE and CLI_NOMBRE share the
            // same key.
            camposExportacion =
                "COD_FACTURA:tCodigo," +
                "FECHA:tFecha," +
                "MES:tMes," +
                "CLI_NIF:tCIF," +
                "COD_CLIENTE:tColaborador," +
                "CLI_NOMBRE:tColaborador," +
                "CLI_DOMICILIO_FISCAL:tDireccion," +
                "CLI_COD_POSTAL_FISCAL:tCodPostal," +
                "CLI_POBLACION_FISCAL:tPoblacion," +
                "TOTAL_IMPORTE:tSumaImportes," +
                "TOTAL_BASE:tTotalBase," +
                "TOTAL_IVA:tTotalIVA," +
                "TOTAL_EXENTO:tTotalExento," +
                "TOTAL:tTotal";

            // This handler fills the unbound PAGADO_IMG column added in
            // Base_Inicializar_gvConsulta.
            this.gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

            this.Load += Frm_Factura_Colaborador_Grid_Load;
            this.KeyDown += Frm_Factura_Colaborador_Grid_KeyDown;

            this.Text = Utilidades.Traducir("tFacturaColaborador");
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 1, "Imprimir");
        }

        private void Frm_Factura_Colaborador_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is a keyboard shortcut to the filter dialog.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        private void Frm_Factura_Colaborador_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The clear-filter handler is attached here, in Load, once per form.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // The filter form must exist before CargarDatos, which reads formFiltro.Filtros.
            formFiltro = new Frm_Factura_Colaborador_Filtro();

            CargarDatos();
            // This closes the waiting form opened in the constructor, after the first page has
            // loaded.
            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // The offset goes back to the first page before the filters are reset and recounted,
            // so the reload starts at row 0.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        protected override void Base_Nuevo()
        {
            // Invoices cannot be created from this grid. The New action only shows an
            // informational message.
            UserControls.Uc_MessageBox.Alert("tAtencion", "MDebeCrearLasFacturaDesdeLaPantallaDeLiquidacion", UserControls.Uc_MessageBox.Tipo.Info);
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // When the database location is ONLINE, the auto-filter row is hidden.
            if (Globals.UbicacionBD == "ONLINE")
                this.gridConsulta.OptionsView.ShowAutoFilterRow = false;

            this.gvConsulta.OptionsView.ColumnAutoWidth = true;

            Utilidades.AnadirColumna(gvConsulta, "IMPORTE_PAGADO", "", 0, 1, false);//columna invisible de ayuda para orden
            // PAGADO_IMG has no data field. Each cell gets its image from
            // gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "PAGADO_IMG", Utilidades.Traducir("tRecibida"), 0, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), 3, 150, true, true);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 4, 90);
            Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 5, 90);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tColaborador"), 6, 400);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 8, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 9, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), 10, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "ANOTACIONES", Utilidades.Traducir("tNotas"), 11, 300);
            // Header sorting is disabled, so row order comes only from campoOrden and dirOrden,
            // which CargarDatos passes to the query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the image column is handled, matched by Name. PAGADO is read by list-source
            // index, so it is taken from the data row whatever the view's display order. For
            // example, "S" yields image 8. Any value other than N, S or P leaves e.Value unset and
            // the cell blank.
            if (e.Column.Name == "colPAGADO_IMG")
            {
                string value = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                if (value == "N") e.Value = this.ImgEstados.Images[10];//pendiente (negra)
                else if (value == "S") e.Value = this.ImgEstados.Images[8];//pagada (verde)
                else if (value == "P") e.Value = this.ImgEstados.Images[9];
            }
        }

        protected override void CargarDatos()
        {
            ConsultaFacturaCabeceraPro ConsultaFacturaCP = new ConsultaFacturaCabeceraPro();
            // The count uses the same filters and sets iNumTotalRegistros for the record label and
            // paging. The grid gets one page: iBloqueRegistros rows starting at iOffset. For
            // example, a block of 50 at offset 100 shows rows 101 to 150.
            iNumTotalRegistros = ConsultaFacturaCP.ContarFacturas(formFiltro.Filtros);
            gridControlConsulta.DataSource = ConsultaFacturaCP.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        protected override void Base_AbrirFicha()
        {
            // This acts only with exactly one selected row. A negative handle is skipped.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] indices = gridConsulta.GetSelectedRows();
                if (indices[0] > -1)
                {
                    string sCodigo = Convert.ToString(gridConsulta.GetRowCellValue(indices[0], "COD_FACTURA"));

                    // The detail form opens modally for the active company and invoice series.
                    // After it closes, the page is reloaded and the invoice refocused.
                    Frm_Factura_Colaborador fact = new Frm_Factura_Colaborador(sCodigo, Globals.Empresa_Activa, Globals.SerieFact_Activa);

                    fact.ShowDialog();
                    CargarDatos();
                    PosicionaRegistroFactura(sCodigo);
                }
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] indices = gridConsulta.GetSelectedRows();
                if (indices[0] > -1)
                {
                    // No delete call is made here. After confirmation, the same detail form as in
                    // Base_AbrirFicha is opened, followed by the same reload and refocus.
                    if (UserControls.Uc_MessageBox.Confirm("tAlerta", "MAlertaEliminarFacturaAbrirDetalleFactura"))
                    {
                        string sCodigo = Convert.ToString(gridConsulta.GetRowCellValue(indices[0], "COD_FACTURA"));

                        Frm_Factura_Colaborador fact = new Frm_Factura_Colaborador(sCodigo, Globals.Empresa_Activa, Globals.SerieFact_Activa);
                        fact.ShowDialog();
                        CargarDatos();
                        PosicionaRegistroFactura(sCodigo);
                    }
                }
            }
        }

        private void PosicionaRegistroFactura(string COD_FACTURA)
        {
            // LocateByValue searches only the rows currently loaded. If the invoice is no longer
            // there, for instance deleted or on another page, focus is left unchanged.
            int iRow = gridConsulta.LocateByValue("COD_FACTURA", COD_FACTURA);
            if (iRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gridConsulta.FocusedRowHandle = iRow;
                this.gridConsulta.Focus();
            }
        }

        protected override void Base_Exportar()
        {
            try
            {
                // Export loads every matching row in the current order: offset 0 and int.MaxValue
                // as the count, plus the extra true argument that Imprimir also passes. On
                // failure, the message is stored in sErrorAlCargar behind the type name, not
                // rethrown.
                gridControlExport.DataSource = new ConsultaFacturaCabeceraPro().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            }
            catch (Exception e)
            {
                sErrorAlCargar = this.sOrigenError + e.Message;
            }
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables anotaciones = new Frm_AnotacionesImpDatatables();
            anotaciones.ShowDialog();

            // Cancelling the notes dialog stops before any query runs. The entered notes are
            // passed on to the report.
            if (anotaciones.cancelado) return;

            string sAnotaciones = anotaciones.texto;

            Utilidades.MostrarWaitingForm();
            Impresion imp = new Impresion();
            // This is the same unpaged query as export.
            DataTable dt = new ConsultaFacturaCabeceraPro().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            string camposImprimir =
                "COD_FACTURA:tCodigo," +
                "FECHA:tFecha," +
                "MES:tMes," +
                "CLI_NIF:tCIF," +
                "COD_CLIENTE:tColaborador," +
                "CLI_NOMBRE:tColaborador," +
                "CLI_DOMICILIO_FISCAL:tDireccion," +
                "CLI_COD_POSTAL_FISCAL:tCodPostal," +
                "CLI_POBLACION_FISCAL:tPoblacion," +
                "TOTAL_IMPORTE:tSumaImportes," +
                "TOTAL_BASE:tTotalBase," +
                "TOTAL_IVA:tTotalIVA," +
                "TOTAL_EXENTO:tTotalExento," +
                "TOTAL:tTotal";
            // The listing is ordered by FECHA ascending, whatever the grid's current sort. The
            // string returned is handed to Frm_Report after the waiting form closes.
            string error = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeFacturas"), camposImprimir, "FECHA ASC", String.Empty, "TOTAL_IMPORTE,TOTAL_BASE,TOTAL_IVA,TOTAL_EXENTO,TOTAL", sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmReport = new Frm_Report(error);
            frmReport.ShowDialog();
        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();

            // Only estadoCierre 1 reloads, and it restarts from the first page because the filters
            // may have changed. Any other close keeps the current page and data.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Factura_Colaborador_Grid";
        }
    }
}
