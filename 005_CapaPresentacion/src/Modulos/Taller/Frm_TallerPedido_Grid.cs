/*
 * Shows workshop orders in a paged DevExpress grid and opens order records, filters, exports,
 * prints and duplicates from it. The constructor sets the columns used for export, filtering and
 * sorting and opens a waiting form; the Load handler creates the filter form, runs the first
 * CargarDatos and closes the waiting form. Every data read goes through ConsultaTallerPedido with
 * formFiltro.Filtros, so the filter form must exist before any load. Filter values move both ways
 * between the grid's auto-filter row (Base_AsignarFiltros) and the filter form
 * (Base_RecuperarFiltros). iOffset and iBloqueRegistros pick the page that is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_TallerPedido_Grid : Frm_Grid_MantGenerales
    {
        public Frm_TallerPedido_Filtro formFiltro;
        System.ComponentModel.IContainer components = null;

        public Frm_TallerPedido_Grid()
            : base()
        {
            Tag = "tPedidos";

            Utilidades.MostrarWaitingForm();

            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Comma-separated "FIELD:key" pairs that Imprimir passes to ImpresionDataTable as the
            // columns of the printed list.
            camposExportacion = "COD_TALLER_PEDIDO:tPedido,FECHA:tFecha,DESCRIPCION:tDescripcion," +
                                "COD_PROVEEDOR:tCodigo,NOMBRE_PROVEEDOR:tProveedor,GRUPO_PROVEEDOR:tGrupo," +
                                "NOMBRE_USUARIO:tUsuario,NUM_ARTICULOS:tNumeroArticulos";

            // NUM_ARTICULOS is sortable but not in this list, and Base_AsignarFiltros has no
            // branch for it.
            ColumnasFiltrables = new List<string> {
                "COD_TALLER_PEDIDO", "FECHA", "DESCRIPCION", "COD_PROVEEDOR", "NOMBRE_PROVEEDOR", "GRUPO_PROVEEDOR",
                "NOMBRE_USUARIO"
            };

            Tag = "tPedidos";

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_TALLER_PEDIDO";
            // First load sorts by FECHA descending, so the newest orders come first.
            campoOrden = "FECHA";
            dirOrden = "DESC";

            camposOrden.Add("COD_TALLER_PEDIDO");
            camposOrden.Add("FECHA");
            camposOrden.Add("COD_PROVEEDOR");
            camposOrden.Add("NOMBRE_USUARIO");
            camposOrden.Add("NOMBRE_PROVEEDOR");
            camposOrden.Add("NUM_ARTICULOS");
            camposOrden.Add("GRUPO_PROVEEDOR");

            sCodAyuda = "pedidos";
            this.Load += Frm_TallerPedido_Grid_Load;
        }
        /// <summary>
        /// Columns get consecutive positions through i++, 0 to 14 in the order they are added. A
        /// last argument of false keeps a column hidden. The hidden state and unit columns are only
        /// there so the unbound handler can read their values for each row.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            int i = 0;
            Utilidades.AnadirColumna(gvConsulta, "TOTAL_UNIDADES_SOLICITADAS", Utilidades.Traducir("tEstado"), i++, 10, false);
            Utilidades.AnadirColumna(gvConsulta, "TOTAL_UNIDADES_RECIBIDAS", Utilidades.Traducir("tEstado"), i++, 10, false);

            // Unbound image column, filled by GvConsulta_CustomUnboundColumnData from the hidden
            // ESTADO value.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tEstado"), i++, 10);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tEstado"), i++, 10,false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_RESTANTES_POR_RECIBIR", Utilidades.Traducir("tEntregado"), i++, 10);
            Utilidades.AnadirColumna(gvConsulta, "RESTANTES_POR_RECIBIR", Utilidades.Traducir("tEntregado"), i++, 10, false);

            Utilidades.AnadirColumnaEntero(gvConsulta, "COD_TALLER_PEDIDO", Utilidades.Traducir("tPedido"), i++, 10);
            Utilidades.AnadirColumna(gvConsulta, "COD_USUARIO", Utilidades.Traducir("tUsuario"), i++, 10, false);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), i++, 10);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 90);
            Utilidades.AnadirColumnaEntero(gvConsulta, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), i++, 10);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_PROVEEDOR", Utilidades.Traducir("tProveedor"), i++, 90);
            Utilidades.AnadirColumna(gvConsulta, "GRUPO_PROVEEDOR", Utilidades.Traducir("tGrupo"), i++, 90);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), i++, 90);
            Utilidades.AnadirColumnaEntero(gvConsulta, "NUM_ARTICULOS", Utilidades.Traducir("tNumeroArticulos"), i++, 10);

            // The last argument of each AnadirUtilidad is a method name, and it matches a public
            // method of this class: ExportarDatos, Imprimir, SeguimientoAlbaranes and Duplicar.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "SeguimientoAlbaranes", "tSeguimientoAlbaranes", 0, "SeguimientoAlbaranes");
            AnadirUtilidad("UTILIDADES", "Duplicar", "tDuplicar", 0, "Duplicar");

            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        /// <summary>
        /// Works out the two image columns for each row from hidden values in the same source row.
        /// All tests compare ToString() text, so a numeric 0 matches "0".
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                object Estado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                // State codes E, S, A and R map to images 0, 2, 3 and 4. Any other code leaves
                // e.Value unset, so the cell stays empty.
                if (Estado.ToString() == "E") { e.Value = ImgEstados.Images[0]; }
                else if (Estado.ToString() == "S") { e.Value = ImgEstados.Images[2]; }
                else if (Estado.ToString() == "A") { e.Value = ImgEstados.Images[3]; }
                else if (Estado.ToString() == "R") { e.Value = ImgEstados.Images[4]; }
            }

            if(e.Column.FieldName == "IMG_RESTANTES_POR_RECIBIR")
            {
                object Estado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                // Delivery progress is only shown for state A. Rows in any other state get no
                // image in this column.
                if (Estado.ToString() == "A")
                {
                    object Restantes = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "RESTANTES_POR_RECIBIR");
                    object UnidadesSol = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TOTAL_UNIDADES_SOLICITADAS");
                    object UnidadesRec = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TOTAL_UNIDADES_RECIBIDAS");
                    // Nothing left to receive gives image 8, nothing received yet gives image 10,
                    // and a partial delivery gives image 9. For example, 4 received with 6 still
                    // pending gives 9.
                    if (Restantes.ToString() == "0") { e.Value = ImgEstados.Images[8]; }
                    else if (UnidadesRec.ToString() == "0") { e.Value = ImgEstados.Images[10]; }
                    else { e.Value = ImgEstados.Images[9]; }
                }
            }
        }

        /// <summary>
        /// The waiting form opened in the constructor stays up until this first load has finished.
        /// </summary>
        private void Frm_TallerPedido_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // Created before CargarDatos because that method reads formFiltro.Filtros.
            formFiltro = new Frm_TallerPedido_Filtro();
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Clears every filter and goes back to the first page. It then writes the now empty filter
        /// values into the auto-filter row so the row matches the filter form.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// Makes two queries with the same filters: one page of rows, starting at iOffset and
        /// holding at most iBloqueRegistros rows, and a count of all matching rows for the record
        /// total. On an exception the message goes into sErrorAlCargar with the type name in front,
        /// and the grid keeps its old data source.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                Dictionary<string, object> Condiciones = new Dictionary<string, object>();

                ConsultaTallerPedido cons = new ConsultaTallerPedido();

                DataTable datos = new ConsultaTallerPedido().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

                iNumTotalRegistros = cons.Contar(formFiltro.Filtros);
                gridControlConsulta.DataSource = datos;
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// After the modal form closes, _RegistroActual takes the code from frm.CodPedido before
        /// the refresh.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_TallerPedido frm = new Frm_TallerPedido();
            frm.ShowDialog();

            _RegistroActual = frm.CodPedido;
            Refrescar();
        }

        /// <summary>
        /// Runs only when exactly one row is selected, and does nothing if that row is the
        /// auto-filter row. The (int) cast needs the cell to hold a boxed int.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int i;

            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] nFilasSeleccionadas;

                nFilasSeleccionadas = gridConsulta.GetSelectedRows();
                if (nFilasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;
                int iCOD_TALLER_PEDIDO = (int)gridConsulta.GetRowCellValue(nFilasSeleccionadas[0], "COD_TALLER_PEDIDO");

                _RegistroActual = iCOD_TALLER_PEDIDO;
                Capa_Negocio.TallerPedido TallerPedido = new Capa_Negocio.TallerPedido();
                TallerPedido.COD_TALLER_PEDIDO = iCOD_TALLER_PEDIDO;

                // Delete returns -1 when the record can't be removed and 1 when it was removed.
                // Any other value shows nothing and does not refresh.
                i = TallerPedido.Delete();
                if (i == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (i == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    // _RegistroActual goes down by one unless it is already 0.
                    if (_RegistroActual != 0)
                        _RegistroActual--;
                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Same selection checks as Base_Eliminar. The grid is refreshed after the modal record
        /// form closes, however it was closed.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] nFilasSeleccionadas;

                nFilasSeleccionadas = gridConsulta.GetSelectedRows();
                if (nFilasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;
                int iCOD_TALLER_PEDIDO = (int)gridConsulta.GetRowCellValue(nFilasSeleccionadas[0], "COD_TALLER_PEDIDO");

                _RegistroActual = iCOD_TALLER_PEDIDO;
                Frm_TallerPedido ficha = new Frm_TallerPedido(iCOD_TALLER_PEDIDO);
                ficha.ShowDialog();
                Refrescar();
            }
        }

        /// <summary>
        /// Fills the separate export grid, not the visible one, so paging doesn't cut the exported
        /// data.
        /// </summary>
        protected override void Base_Exportar()
        {
            // Utilización de la misma función que el grid del mantenimiento pero pasando Num_rows = Int.max
            gridControlExport.DataSource = new ConsultaTallerPedido().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
        }

        /// <summary>
        /// Cancelling the notes dialog returns before the waiting form opens or any query runs.
        /// Otherwise every row that matches the filters is read, ignoring paging, and printed
        /// sorted by FECHA DESC with the entered notes. The waiting form is closed before the
        /// report viewer opens as a modal dialog.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado)
                return;

            string sDescAnotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();

            DataTable datos = new ConsultaTallerPedido().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);

            string mensaje = impresion.ImpresionDataTable(
                datos,
                Utilidades.Traducir("tListadoPedidos"),
                camposExportacion,
                "FECHA DESC",
                String.Empty,
                String.Empty,
                sDescAnotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frmr = new Frm_Report(mensaje);
            frmr.ShowDialog();
        }


        public void SeguimientoAlbaranes()
        {
            Frm_TallerPedido_Albaranes frmr = new Frm_TallerPedido_Albaranes();
            frmr.ShowDialog();
        }

      
        /// <summary>
        /// Copies one value typed in the grid's auto-filter row into the matching control of the
        /// filter form. It then recounts the matching records, even when the column has no branch
        /// here.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // Ponemos el valor del filtro en el campo del panel filtros
            int iRowHandle = GridControl.AutoFilterRowHandle;

            DateTime fecha;
            int numero;
            string sValor = Convert.ToString(Valor);

            if (Columna == "COD_TALLER_PEDIDO")
            {
                // A null value clears the code. Text that isn't an integer shows an error and
                // keeps the previous code.
                if (Valor == null) formFiltro.TxtCodPedido.Text = String.Empty;
                else
                {
                    if (Int32.TryParse(Convert.ToString(Valor), out numero))
                        formFiltro.TxtCodPedido.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Columna == "FECHA")
            {
                // A valid date goes into both the start and end fields, which gives a one-day
                // range. Empty text clears both. Any other text shows an error and clears the cell
                // in the filter row.
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out fecha))
                {
                    formFiltro.TxtFechaIni.Text = sValor;
                    formFiltro.TxtFechaFin.Text = sValor;
                }
                else
                if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iRowHandle, "FECHA", String.Empty);
                }
            }
            else if (Columna == "COD_PROVEEDOR") formFiltro.TxtCodProveedor.Text = Convert.ToString(Valor);
            else if (Columna == "DESCRIPCION") formFiltro.TxtDescripcion.Text = Convert.ToString(Valor);
            else if (Columna == "NOMBRE_PROVEEDOR") formFiltro.TxtDescProveedor.Text = Convert.ToString(Valor);
            else if (Columna == "GRUPO_PROVEEDOR") Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CboGrupoProveedor, sValor);
            else if (Columna == "NOMBRE_USUARIO") formFiltro.TxtUsuario.Text = Convert.ToString(Valor);


            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Reverse of Base_AsignarFiltros: writes the filter form's values back into the
        /// auto-filter row, so the row shows the filters that are really in use.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int iRowHandle = GridControl.AutoFilterRowHandle; // Es la fila de los filtros

            gvConsulta.SetRowCellValue(iRowHandle, "COD_TALLER_PEDIDO", formFiltro.TxtCodPedido.Text);
            // One cell can't show a range, so the date is only written when start and end are
            // equal.
            if (formFiltro.TxtFechaIni.DateTime == formFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(iRowHandle, "FECHA", formFiltro.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(iRowHandle, "COD_PROVEEDOR", formFiltro.TxtCodProveedor.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "NOMBRE_PROVEEDOR", formFiltro.TxtDescProveedor.Text);
            // With no group selected, the cell is cleared rather than given the combo's text.
            if (formFiltro.CboGrupoProveedor.SelectedIndex > -1)
            {
                gvConsulta.SetRowCellValue(iRowHandle, "GRUPO_PROVEEDOR", formFiltro.CboGrupoProveedor.Text);
            }
            else
                gvConsulta.SetRowCellValue(iRowHandle, "GRUPO_PROVEEDOR", string.Empty);
            gvConsulta.SetRowCellValue(iRowHandle, "NOMBRE_USUARIO", formFiltro.TxtUsuario.Text);

        }

        /// <summary>
        /// Runs after the modal filter form closes, however it was closed: back to the first page,
        /// reload, then sync the filter row.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            iOffset = 0;
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// Asks the user to confirm, with the code and description as the format arguments of the
        /// translated message. It then opens a new order form seeded with CodTallerPedidoDuplicar.
        /// Convert.ToInt32 here accepts any numeric cell type. After the form closes only
        /// CargarDatos runs, so _RegistroActual is left as it was.
        /// </summary>
        public void Duplicar()
        {
            int[] selectedRows = gvConsulta.GetSelectedRows();
            if (selectedRows.Length != 1) return;

            if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;

            int CODIGO = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRows[0], "COD_TALLER_PEDIDO"));
            String DESC = Convert.ToString(gvConsulta.GetRowCellValue(selectedRows[0], "DESCRIPCION"));

            String preg = String.Format(Utilidades.Traducir("tVaADuplicarElPedidoQuiereContinuar"), CODIGO, DESC);

            Boolean bResul = Uc_MessageBox.Confirm("tAtencion", preg);
            if (bResul)
            {
                Frm_TallerPedido frm = new Frm_TallerPedido();
                frm.CodTallerPedidoDuplicar = CODIGO;
                frm.ShowDialog();
                CargarDatos();
            }

        }

        /// <summary>
        /// Frees the container made in InitializeComponent, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up only the component container, the scaling mode, the size and the title. All grid
        /// columns are added in Base_Inicializar_gvConsulta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_TallerPedido_Grid";
        }

    }
}
