/*
 * Shows workshop work orders in a paged, filterable grid, lets the user create, open and delete
 * them, and builds printed reports and exports from the same data. The constructor sets the
 * default sort, sort and filter columns, export columns and the utilities menu; Load then creates
 * the filter dialog and loads the first page. The filter dialog held in formFiltro is the single
 * source of the current criteria: its Filtros feed CargarDatos, Imprimir and Base_Exportar, and
 * Base_AsignarFiltros and Base_RecuperarFiltros copy values between its text boxes and the grid's
 * auto-filter row. Each report method asks for a period in a dialog, runs a query, adds computed
 * columns to the returned DataTable and passes it to Impresion.ImpresionDataTable, then shows the
 * resulting string in Frm_Report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Reports;
using DataTable = System.Data.DataTable;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Estadisticas;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Filter dialog reused for the whole life of the grid, so its criteria persist between
        /// openings; it stays null until Load runs, and every method that reads Filtros depends on
        /// that having happened first.
        /// </summary>
        public Frm_TallerOrdenTrabajo_Filtro formFiltro;

        /// <summary>
        /// The waiting form opened at the start of construction is closed only at the end of
        /// Frm_TallerOrdenTrabajo_Grid_Load, after the first data load, so the two calls form a
        /// pair across both methods.
        /// </summary>
        public Frm_TallerOrdenTrabajo_Grid()
        {
            // Call this for waiting form
            Utilidades.MostrarWaitingForm();
            //
            //Inicializar el formulario.
            InitializeComponent();
            //Aplicar el idioma.
            Utilidades.AplicarIdiomaFormulario(this);

            //Declaración de constantes.
            sOrigenError = this.GetType().ToString();
            // The order code is both the row key and the default sort field; with direction DESC
            // the highest codes come first on the first page.
            _columnaID = "COD_TALLER_ORDEN_TRABAJO";
            campoOrden = "COD_TALLER_ORDEN_TRABAJO";
            dirOrden = "DESC";
            // Columns the inherited sort logic may use; they are plain names from the query
            // result, so each must exist in the table returned by ConsultaGrid.
            camposOrden.Add("COD_TALLER_ORDEN_TRABAJO");
            camposOrden.Add("ESTADO");
            camposOrden.Add("PRIORIDAD");
            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("TIPO_TALLER");
            camposOrden.Add("FECHA_ENTRADA");
            camposOrden.Add("PROVEEDOR");
            camposOrden.Add("FECHA_SALIDA");
            // These six columns are exactly the ones Base_AsignarFiltros handles and
            // Base_RecuperarFiltros writes back, so the three must be kept in step. The export
            // list that follows is a comma-separated series of COLUMN:translationKey pairs, the
            // same shape ExcelElrotec splits on ',' and ':'; ExcelElrotec also restores this exact
            // string after its own export.
            ColumnasFiltrables = new List<string>() { "COD_TALLER_ORDEN_TRABAJO", "COD_VEHICULO", "MATRICULA", "FECHA_ENTRADA", "OBSERVACIONES", "PROVEEDOR" };
            // Campos para la exportacion
            camposExportacion = "COD_TALLER_ORDEN_TRABAJO:tCodigo,ESTADO_DESCRIPCION:tEstado,PRIORIDAD_DESCRIPCION:tPrioridad," +
                                "COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,IMGCOD_REVISION_PREVENTIVA:tTipo,MANTENIMIENTO_DESCRIPCION:tRevisionReparacion," +
                                "FECHA_ENTRADA:tEntrada,KMS_ENTRADA:tKms,OBSERVACIONES:tObservaciones,TIPO:tTipo,PROVEEDOR:tProveedor," +
                                "FECHA_SALIDA:tSalida,ORIGEN_AVERIA:tOrigenAveria,TOTAL_ARTICULOS:tTotalArticulos," +
                                "TOTAL_OPERARIOS:tTotalOperarios,TOTAL_GASTOS:tGastos";
            // Utilities group shown on the side panel; the entries below are added to it by the
            // group key UTILIDADES.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // For each entry the last argument matches the name of a public method of this form
            // (Imprimir, OrdenesPorVehiculo, OrdenesPorVehiculoResumido, ActuacionesPorMecanico,
            // ExportarOrdenTrabajoArticulos), so renaming one of those methods means changing its
            // string here as well.
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "OrdenesPorVehiculo", "tOrdenesPorVehiculo", 0, "OrdenesPorVehiculo");
            AnadirUtilidad("UTILIDADES", "OrdenesPorVehiculoResumido", "tOrdenesPorVehiculoResumido", 0, "OrdenesPorVehiculoResumido");
            AnadirUtilidad("UTILIDADES", "ActuacionesPorMecanico", "tActuacionesPorMecanico", 0, "ActuacionesPorMecanico");
            AnadirUtilidad("UTILIDADES", "ExportarOrdenTrabajoArticulos", "tExportarOrdenTrabajoArticulos", 0, "ExportarOrdenTrabajoArticulos");

            // The extra export entry is offered only when the company in Globals.ID_COMPANY has
            // access to the module for exporting workshop articles used; otherwise the menu stays
            // without it.
            ConsultaModulosAcceso modulo = new ConsultaModulosAcceso();
            if (modulo.TieneAcceso(Capa_Negocio.Modulos.MODULO.EXPORTAR_ARTICULOS_UTILIZADOS_TALLER, Globals.ID_COMPANY))
            {
                // Links to the public method ExcelElrotec further down by the same name string.
                AnadirUtilidad("UTILIDADES", "ExcelElrotec", "tExportarArticulosUtilizados", 0, "ExcelElrotec");
            }

            // Key of the help topic for this screen.
            sCodAyuda = "taller";
        }

        #region Eventos

        /// <summary>
        /// Makes the paging, filter and record count controls of the base panel visible, then loads
        /// data. formFiltro has to be created before CargarDatos, because CargarDatos reads
        /// formFiltro.Filtros on its first line of querying.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The clear-filter button is wired here rather than in the designer, so the handler is
            // attached once per Load.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            formFiltro = new Frm_TallerOrdenTrabajo_Filtro();
            
            

            // First page is read with the dialog's initial filters, starting at the inherited
            // iOffset.
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Clearing goes back to the first page (offset 0), resets the dialog's criteria and
        /// recount, reloads, and finally pushes the now empty values into the auto-filter row so
        /// the visible filter cells match the data.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, System.EventArgs e)
        {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #endregion

        #region Métodos sobreescritos

        /// <summary>
        /// Sobreescritura del método base_Inicializar_gvConsulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {

            // Builds the grid columns. The hidden columns ESTADO, PRIORIDAD and
            // COD_TALLER_MANTENIMIENTO carry raw codes that gvConsulta_CustomUnboundColumnData
            // turns into the icons of the image columns next to them.
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            #region The columns in the query

            Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_ORDEN_TRABAJO",  Utilidades.Traducir("tCodigo"), 0, 70);
            // Raw status code, added with visibility false; only its icon and its description are
            // shown.
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", "", 1, 70, false);
            // Image column filled per row by the unbound-data handler, which recognises it by the
            // name colIMGESTADO; a change to the field name here must be matched there.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGESTADO", Utilidades.Traducir("tEstado"), 2, 1);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO_DESCRIPCION", Utilidades.Traducir("tEstado"), 3, 70, true, false);
            
            // Raw priority code, hidden, source of the IMGPRIORIDAD icon.
            Utilidades.AnadirColumna(gvConsulta, "PRIORIDAD", "", 4, 70, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGPRIORIDAD", Utilidades.Traducir("tPrioridad"), 5, 1);
            Utilidades.AnadirColumna(gvConsulta, "PRIORIDAD_DESCRIPCION", Utilidades.Traducir("tPrioridad"), 6, 70, true, false);

            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 7, 70);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), 8, 70, true, false);
            
            // There is no field of this name in the data: the icon is derived from
            // COD_TALLER_MANTENIMIENTO, empty meaning one icon and any value the other.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGCOD_REVISION_PREVENTIVA", Utilidades.Traducir("tTipo"), 20, 1);
            // Hidden maintenance code read by both the icon handler and CargarDatos to decide
            // whether an order is corrective.
            Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_MANTENIMIENTO", "", 21, 300, false);
            Utilidades.AnadirColumna(gvConsulta, "MANTENIMIENTO_DESCRIPCION", Utilidades.Traducir("tRevisionReparacion"), 21, 300);

            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_ENTRADA", Utilidades.Traducir("tEntrada"), 12, 70, true);
            Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 12, 400, true, false);

            Utilidades.AnadirColumna(gvConsulta, "TIPO", Utilidades.Traducir("tTipo"), 13, 140);
            Utilidades.AnadirColumna(gvConsulta, "ORIGEN_AVERIA", Utilidades.Traducir("tOrigenAveria"), 14, 120);
            Utilidades.AnadirColumna(gvConsulta, "PROVEEDOR", Utilidades.Traducir("tProveedor"), 14, 70);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SALIDA", Utilidades.Traducir("tSalida"), 15, 70);
            
            #endregion

            // Attached after the columns exist; the handler fills every image column on demand
            // instead of storing images in the DataTable.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

            // Row order is taken from campoOrden and dirOrden, which CargarDatos sends to
            // ConsultaGrid.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        /// <summary>
        /// Fills the three image columns cell by cell. A code with no matching branch leaves
        /// e.Value unset, so the cell shows nothing; for example ESTADO "E" gives image 9, while an
        /// unknown letter gives a blank cell.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                // Reads through the list-source row index, so it gets the right data row even
                // after the view filters or reorders rows, and works although ESTADO is hidden.
                object valorEstado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                // Convert.ToString turns null and DBNull into an empty string, which matches no
                // status letter and so gives no icon.
                string sEstado = Convert.ToString(valorEstado);
                // -- Constante ESTADO_DEPOSITO -------------------
                if (sEstado == "D")
                    e.Value = ImgOrdenTrabajo.Images[5];
                // -- Constante ESTADO_NUEVA ----------------------
                else if (sEstado == "N")
                    e.Value = ImgOrdenTrabajo.Images[6];
                // -- Constante ESTADO_EN_PROCESO -----------------
                else if (sEstado == "E")
                    e.Value = ImgOrdenTrabajo.Images[9];
                // -- Constante ESTADO_ASIGNADO -------------------
                else if (sEstado == "A")
                    e.Value = ImgOrdenTrabajo.Images[8];
                // -- Constante ESTADO_PENDIENTE ------------------
                else if (sEstado == "P")
                    e.Value = ImgOrdenTrabajo.Images[7];
                // -- Constante ESTADO_FINALIZADA ------------------
                else if (sEstado == "F")
                    e.Value = ImgOrdenTrabajo.Images[10];
            }
            else if (e.Column.Name == "colIMGPRIORIDAD")
            {
                // Same approach for priority: the raw code comes from the hidden PRIORIDAD column
                // of the same data row.
                object valorPrioridad = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PRIORIDAD");
                string sPrioridad = Convert.ToString(valorPrioridad);
                // Letters A, N and B map to images 2, 3 and 4; any other value, including empty,
                // leaves the cell blank.
                if (sPrioridad == "A")
                    e.Value = ImgOrdenTrabajo.Images[2];
                else if (sPrioridad == "N")
                    e.Value = ImgOrdenTrabajo.Images[3];
                else if (sPrioridad == "B")
                    e.Value = ImgOrdenTrabajo.Images[4];
            }
            else if (e.Column.Name == "colIMGCOD_REVISION_PREVENTIVA")
            {
                // Unlike status and priority this column always gets an image: an empty or null
                // maintenance code yields image 1, and any other text, "0" included, yields image
                // 0.
                object valorMantenimiento = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_TALLER_MANTENIMIENTO");
                string sCodRevPreventiva = Convert.ToString(valorMantenimiento);
                if (sCodRevPreventiva == string.Empty)
                    e.Value = ImgOrdenTrabajo.Images[1];
                else
                    e.Value = ImgOrdenTrabajo.Images[0];
            } 
        }
        

        /// <summary>
        /// Sobreescritura del método Base_Nuevo.
        /// </summary>
        protected override void Base_Nuevo()
        {
            // Opens an empty work-order form modally; code continues only after it closes.
            Frm_TallerOrdenTrabajo frmTallerOrdenTrabajo = new Frm_TallerOrdenTrabajo();
            frmTallerOrdenTrabajo.ShowDialog();
            
            // Keeps the code the dialog exposes after closing as the current record, then reloads
            // the grid.
            _RegistroActual = frmTallerOrdenTrabajo.codOrdenTrabajo;
            //Refrescar de nuevo los resultados mostrados, para que se muestre el último registro desde el inicio.
            Refrescar();
        }

        /// <summary>
        /// Sobreescritura del método Base_Eliminar.
        /// </summary>
        protected override void Base_Eliminar()
        {
            //Comprobar si hay algún registro seleccionado.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                // Deletion is attempted only when exactly one row is selected; with none or
                // several the method does nothing.
                int sqlResult;

                // The auto-filter row can be the selected row; its handle is a special value, so
                // it is rejected before any cell is read.
                int[] selectedRows = gridConsulta.GetSelectedRows();
                //No hacer nada si la fila seleccionada es la de los filtros.
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                // Direct cast: the column value must be a boxed Int32, as the grid's key column is
                // expected to hold.
                int codTallerRegistro = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_TALLER_ORDEN_TRABAJO");
                _RegistroActual = codTallerRegistro;
                TallerOrdenTrabajo oMecanico = new TallerOrdenTrabajo();
                oMecanico.COD_TALLER_ORDEN_TRABAJO = codTallerRegistro;
                // The business object deletes by key, so only the code needs to be set on the new
                // instance.
                sqlResult = oMecanico.Delete();

                // -1 shows the cannot-delete message and 1 shows the deleted message and reloads;
                // any other result shows nothing and leaves the grid unchanged.
                if (sqlResult == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (sqlResult == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    //Refrescar.
                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Sobreescritura del método Base_AbrirFicha.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            //Comprobar si hay algún registro seleccionado.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                // Same selection rules as Base_Eliminar: exactly one row, and never the
                // auto-filter row.
                int[] selectedRows = gridConsulta.GetSelectedRows();
                //No hacer nada si la fila seleccionada es la de los filtros.
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                
                //Recuperar el identificador y la descripción que hay en la fila seleccionada.
                int codTallerRegistro = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_TALLER_ORDEN_TRABAJO");
                // Stored as the current record before the form opens, then the grid is reloaded
                // whatever the user did in the form.
                _RegistroActual = codTallerRegistro;

                // This constructor overload loads the existing order by its code, unlike the
                // parameterless one used for new orders.
                Frm_TallerOrdenTrabajo frmTallerOrdenTrabajo = new Frm_TallerOrdenTrabajo(codTallerRegistro);
                frmTallerOrdenTrabajo.ShowDialog();
                //Refrescar de nuevo los resultados mostrados, para que se muestre el registro modificado.
                Refrescar();
            }
        }

        /// <summary>
        /// Sobreescritura del método CargarDatos.
        /// </summary>
        protected override void CargarDatos()
        {
            // Two queries with the same filters: Contar gives the total behind the paging label,
            // and ConsultaGrid returns one block of iBloqueRegistros rows starting at iOffset in
            // campoOrden/dirOrden order. With a block of 50 and iOffset 100, rows 101 to 150 of
            // that order are shown.
            ConsultaTallerOrdenTrabajo consultaOrdenTrabajo = new ConsultaTallerOrdenTrabajo();
            //Recuperar el número de registros totales.
            iNumTotalRegistros = consultaOrdenTrabajo.Contar(formFiltro.Filtros);

            //Consultar el grid de datos
            DataTable tTallerConductor = consultaOrdenTrabajo.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden,
                iOffset, iBloqueRegistros);

            // After the query, orders without a maintenance code get the translated corrective
            // text in MANTENIMIENTO_DESCRIPCION, so the description column is not empty for them.
            int iRows = tTallerConductor.Rows.Count;
            // Translated once outside the loop and reused for every matching row.
            string sRevPrevNull = Utilidades.Traducir("tCorrectivo");

            // -- Actualizar iconos ------------------------
            for (int i = 0; i < iRows; i++)
            {
                // [@TALLER_MANTENIMIENTO_DESCRIPCION] -----------
                if (Convert.ToString(tTallerConductor.Rows[i]["COD_TALLER_MANTENIMIENTO"]) == string.Empty)
                    tTallerConductor.Rows[i]["MANTENIMIENTO_DESCRIPCION"] = sRevPrevNull;
            }

            //Rellenar el grid con los datos recuperados.
            gridControlConsulta.DataSource = tTallerConductor; 
        }

        /// <summary>
        /// F3 opens the filter dialog, the same path as the panel's filter button.
        /// </summary>
        private void TallerOrdenTrabajo_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        /// <summary>
        /// The shared dialog is shown modally; only estadoCierre 1 triggers a reload, and any other
        /// closing leaves the grid and offset untouched.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                // A new filter changes the result set, so paging restarts at the first block
                // before reloading, and the auto-filter row is refilled afterwards.
                iOffset = 0;
                CargarDatos();
                //Para que se mantengan visibles los filtros
                Base_RecuperarFiltros();
            }
        }
        
        /// <summary>
        /// Copies a value typed in the grid's auto-filter row into the matching text box of the
        /// filter dialog and recounts; it does not reload the grid itself. Columns not listed here
        /// are ignored except for the recount at the end.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // Handle of the auto-filter row, used to clear a rejected date cell.
            int codFilaFiltro = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Convert.ToString turns null into an empty string, so sValor is never null below.
            string sValor = Convert.ToString(Valor);
            if (Columna == "COD_TALLER_ORDEN_TRABAJO")
            {
                // A null value clears the code filter; otherwise the text must parse as an
                // integer, for example "125" is accepted while "12a" shows the format error and
                // leaves the text box as it was.
                if (Valor == null)
                    formFiltro.TxtCodigo.Text = string.Empty;
                else
                {
                    int i;
                    if (Int32.TryParse(Valor.ToString(), out i))
                        formFiltro.TxtCodigo.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                }
            }
            // Vehicle code follows the same rule as the order code: null clears it, integers are
            // copied, anything else raises the format error.
            if (Columna == "COD_VEHICULO")
            {
                if (Valor == null)
                    formFiltro.TxtCodVehiculo.Text = string.Empty;
                else
                {
                    int i;
                    if (Int32.TryParse(Valor.ToString(), out i))
                        formFiltro.TxtCodVehiculo.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                }
            }

            // Plate, notes and supplier are copied as free text with no check.
            if (Columna == "MATRICULA")
                formFiltro.TxtMatricula.Text = Convert.ToString(Valor);
            // An empty value or a date that DateTime.TryParse accepts in the current culture is
            // written to both start and end date, so a single grid value filters one day.
            if (Columna == "FECHA_ENTRADA")
            {
                DateTime result;
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out result))
                {
                    formFiltro.TxtFechaIni.Text = sValor;
                    formFiltro.TxtFechaFin.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(codFilaFiltro, "FECHA_ENTRADA", string.Empty);
                }
            }

            if (Columna == "OBSERVACIONES")
                formFiltro.TxtObservaciones.Text = Convert.ToString(Valor);

            if (Columna == "PROVEEDOR")
                formFiltro.TxtNombreProveedor.Text = Convert.ToString(Valor);

            // Recount runs for every column, including those not handled above.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Writes the dialog's current criteria back into the auto-filter row, called after each
        /// reload so the typed filters stay visible; the date cell shows the end date, so when
        /// start and end differ only the end date appears there.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int codFilaFiltro = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(codFilaFiltro, "COD_TALLER_ORDEN_TRABAJO", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(codFilaFiltro, "COD_VEHICULO", formFiltro.TxtCodVehiculo.Text);
            gvConsulta.SetRowCellValue(codFilaFiltro, "MATRICULA", formFiltro.TxtMatricula.Text);
            gvConsulta.SetRowCellValue(codFilaFiltro, "FECHA_ENTRADA", formFiltro.TxtFechaFin.Text);
            gvConsulta.SetRowCellValue(codFilaFiltro, "OBSERVACIONES", formFiltro.TxtObservaciones.Text);
            gvConsulta.SetRowCellValue(codFilaFiltro, "PROVEEDOR", formFiltro.TxtNombreProveedor.Text);
        }

        /// <summary>
        /// Asks for free-text annotations first; cancelling stops before the waiting form opens, so
        /// there is nothing to close.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables f = new Frm_AnotacionesImpDatatables();
            f.ShowDialog();
            if (f.cancelado)
                return;
            string sAnotaciones = f.texto;

            Utilidades.MostrarWaitingForm();
            ConsultaTallerOrdenTrabajo OrdenTrabajo = new ConsultaTallerOrdenTrabajo();
            Impresion imp = new Impresion();
            // Prints every row matching the current filters and sort, not only the visible page:
            // offset 0 with int.MaxValue rows.
            DataTable resultado = OrdenTrabajo.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            // Same COLUMN:translationKey format as camposExportacion, with a shorter set of
            // columns.
            string sColumnasImpresion = "COD_TALLER_ORDEN_TRABAJO:tCodigo,ESTADO_DESCRIPCION:tEstado,PRIORIDAD_DESCRIPCION:tPrioridad," +
                                "COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,MANTENIMIENTO_DESCRIPCION:tRevisionReparacion," +
                                "FECHA_ENTRADA:tEntrada,KMS_ENTRADA:tKms,OBSERVACIONES:tObservaciones,TIPO:tTipo,PROVEEDOR:tProveedor," +
                                "FECHA_SALIDA:tSalida";
            string s = imp.ImpresionDataTable(resultado, Utilidades.Traducir("tOrdenesTaller"), sColumnasImpresion, "FECHA_ENTRADA", "", "", sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(s);
            report.ShowDialog();
        }

        /// <summary>
        /// The waiting form is shown before the selection dialog, so the cancel path (estado 0) has
        /// to close it before returning.
        /// </summary>
        public void OrdenesPorVehiculo()
        {
            Utilidades.MostrarWaitingForm();
            Frm_SeleccionVehiculoPeriodo f = new Frm_SeleccionVehiculoPeriodo();
            f.ShowDialog();

            if (f.estado == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            ConsultaTallerOrdenTrabajo oConsulta = new ConsultaTallerOrdenTrabajo();
            DataTable dtDatos;

            int? codVehiculo;
            // A vehicle code of 0 from the dialog is sent as null to the query.
            if (f.codVehiculo == 0)
                codVehiculo = null;
            else
                codVehiculo = f.codVehiculo;
            // Header text of the report: translated period label followed by both dates.
            string sFiltros = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(f.fechaIni) + " - " + Utilidades.FechaToString(f.fechaFin);
            dtDatos = oConsulta.OrdenesPorVehiculo(f.fechaIni, f.fechaFin, codVehiculo);
            // TOTAL is computed here, not by the query, so it is added as a decimal column before
            // the rows are filled.
            dtDatos.Columns.Add("TOTAL", typeof(decimal));
            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                string sTipoTaller = Convert.ToString(dtDatos.Rows[i]["TIPO_TALLER"]);
                if (sTipoTaller == "I")
                    dtDatos.Rows[i]["TIPO_TALLER"] = Utilidades.Traducir("tInterno");
                else if (sTipoTaller == "E")
                    dtDatos.Rows[i]["TIPO_TALLER"] = Utilidades.Traducir("tExterno");
                else
                    dtDatos.Rows[i]["TIPO_TALLER"] = string.Empty;

                decimal totalArticulos = 0.0M;
                decimal totalOperarios = 0.0M;

                // Null amounts are written back as 0 so totals and sums in the report do not see
                // empty cells. Example: material 120.50 and labour null gives labour 0 and TOTAL
                // 120.50.
                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] != DBNull.Value)
                    totalArticulos = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] = 0;
                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] != DBNull.Value)
                    totalOperarios = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] = 0;

                dtDatos.Rows[i]["TOTAL"] = totalArticulos + totalOperarios;

                // Expense is only defaulted to 0; it is not part of TOTAL.
                if (dtDatos.Rows[i]["TOTAL_GASTO"] == DBNull.Value)
                    dtDatos.Rows[i]["TOTAL_GASTO"] = 0;

                // Line breaks in the notes are turned into <br/> tags so they show as separate
                // lines in the report markup.
                dtDatos.Rows[i]["OBSERVACIONES"] = Convert.ToString(dtDatos.Rows[i]["OBSERVACIONES"]).Replace(Environment.NewLine, "<br/>");
            }

            Impresion imp = new Impresion();
            string sColumnasImpresion ="VEHICULO:tVehiculo,FECHA_ENTRADA:tFecha,OBSERVACIONES:tObservaciones,TIPO_TALLER:tTipo,PROVEEDOR:tProveedor,TOTAL_IMPORTE_MATERIAL:tImp_Material,TOTAL_IMPORTE_MANOOBRA:tImp_M_DeObra,TOTAL:tTotal,TOTAL_GASTO:tGasto";
            // Rows are ordered by vehicle and entry date, with VEHICULO and the four amount
            // columns passed as the further layout arguments.
            string s = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tOrdenesDeTrabajoPorVehiculo"), sColumnasImpresion, "VEHICULO ASC,FECHA_ENTRADA ASC", "VEHICULO", "TOTAL_IMPORTE_MATERIAL,TOTAL_IMPORTE_MANOOBRA,TOTAL,TOTAL_GASTO", sFiltros);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(s);
            report.ShowDialog();
        }

        /// <summary>
        /// Same query and selection as OrdenesPorVehiculo, printed with one line per order and an
        /// origin label instead of notes and supplier.
        /// </summary>
        public void OrdenesPorVehiculoResumido()
        {
            Utilidades.MostrarWaitingForm();
            Frm_SeleccionVehiculoPeriodo f = new Frm_SeleccionVehiculoPeriodo();
            f.ShowDialog();

            if (f.estado == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            ConsultaTallerOrdenTrabajo oConsulta = new ConsultaTallerOrdenTrabajo();
            DataTable dtDatos;

            int? codVehiculo;
            if (f.codVehiculo == 0)
                codVehiculo = null;
            else
                codVehiculo = f.codVehiculo;
            string sFiltros = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(f.fechaIni) + " - " + Utilidades.FechaToString(f.fechaFin);
            dtDatos = oConsulta.OrdenesPorVehiculo(f.fechaIni, f.fechaFin, codVehiculo);
            dtDatos.Columns.Add("TOTAL", typeof(decimal));
            // ORIGEN is added here and filled from the maintenance code for every row.
            dtDatos.Columns.Add("ORIGEN", typeof(string));
            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                // A null maintenance code or a code of 0 or less counts as corrective; a positive
                // code counts as preventive.
                if (dtDatos.Rows[i]["COD_TALLER_MANTENIMIENTO"] == DBNull.Value)
                {
                    dtDatos.Rows[i]["ORIGEN"] = Utilidades.Traducir("tCorrectiva");
                }
                else
                {
                    int idTallerMantenimiento = Convert.ToInt32(dtDatos.Rows[i]["COD_TALLER_MANTENIMIENTO"]);
                    if (idTallerMantenimiento > 0)
                        dtDatos.Rows[i]["ORIGEN"] = Utilidades.Traducir("tPreventiva");
                    else
                        dtDatos.Rows[i]["ORIGEN"] = Utilidades.Traducir("tCorrectiva");

                }
                // Same null-to-zero handling as OrdenesPorVehiculo, without the expense column;
                // TOTAL is material plus labour.
                decimal sTotalArticulos = 0.0M;
                decimal sTotalOperarios = 0.0M;

                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] != DBNull.Value)
                    sTotalArticulos = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] = 0;
                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] != DBNull.Value)
                    sTotalOperarios = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] = 0;

                dtDatos.Rows[i]["TOTAL"] = sTotalArticulos + sTotalOperarios;
            }

            Impresion imp = new Impresion();
            string sColumnasImpresion = "COD_TALLER_ORDEN_TRABAJO:tOrden,VEHICULO:tVehiculo,FECHA_ENTRADA:tFecha,ORIGEN:tOperacion,TOTAL_IMPORTE_MATERIAL:tImp_Material,TOTAL_IMPORTE_MANOOBRA:tImp_M_DeObra,TOTAL:tTotal";
            // Sorted by vehicle, date and order code, so orders on the same vehicle and day keep a
            // stable order.
            string s = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tOrdenesDeTrabajoPorVehiculoResumido"), sColumnasImpresion, "VEHICULO ASC,FECHA_ENTRADA ASC,COD_TALLER_ORDEN_TRABAJO ASC", "VEHICULO", "TOTAL_IMPORTE_MATERIAL,TOTAL_IMPORTE_MANOOBRA,TOTAL", sFiltros);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(s);
            report.ShowDialog();
        }


        /// <summary>
        /// Uses the vehicle-period dialog and the per-vehicle query, adds TOTAL and translates the
        /// ORIGEN text before printing.
        /// </summary>
        public void OrdenesPorConductor()
        {
            Utilidades.MostrarWaitingForm();
            Frm_SeleccionVehiculoPeriodo f = new Frm_SeleccionVehiculoPeriodo();
            f.ShowDialog();

            if (f.estado == 0)
                return;

            ConsultaTallerOrdenTrabajo oConsulta = new ConsultaTallerOrdenTrabajo();
            DataTable dtDatos;

            int? codVehiculo;
            if (f.codVehiculo == 0)
                codVehiculo = null;
            else
                codVehiculo = f.codVehiculo;
            string sFiltros = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(f.fechaIni) + " - " + Utilidades.FechaToString(f.fechaFin);
            dtDatos = oConsulta.OrdenesPorVehiculo(f.fechaIni, f.fechaFin, codVehiculo);
            dtDatos.Columns.Add("TOTAL", typeof(decimal));
            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                // Only the exact texts CORRECTIVO and PREVENTIVA are translated; any other origin
                // value is left as it came from the query.
                string sAux = Convert.ToString(dtDatos.Rows[i]["ORIGEN"]);
                if (sAux == "CORRECTIVO")
                    dtDatos.Rows[i]["ORIGEN"] = Utilidades.Traducir("tCorrectiva");
                else if (sAux == "PREVENTIVA")
                    dtDatos.Rows[i]["ORIGEN"] = Utilidades.Traducir("tPreventiva");

                decimal sTotalArticulos = 0.0M;
                decimal sTotalOperarios = 0.0M;

                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] != DBNull.Value)
                    sTotalArticulos = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MATERIAL"] = 0;
                if (dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] != DBNull.Value)
                    sTotalOperarios = Convert.ToDecimal(dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"]);
                else
                    dtDatos.Rows[i]["TOTAL_IMPORTE_MANOOBRA"] = 0;

                dtDatos.Rows[i]["TOTAL"] = sTotalArticulos + sTotalOperarios;
            }

            Impresion imp = new Impresion();
            string sColumnasImpresion = "COD_TALLER_ORDEN_TRABAJO:tOrden,NOMBRE:tMecanico,FECHA:tFecha,HORA_INI:tHoraInicio,HORA_FIN:tHoraFin,ANOTACIONES:tAnotaciones,IMPORTE_TOTAL:tTotal";
            string s = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tOrdenesDeTrabajoPorVehiculoResumido"),
                sColumnasImpresion, "NOMBRE ASC,FECHA_ENTRADA ASC,COD_TALLER_ORDEN_TRABAJO ASC", "NOMBRE", "IMPORTE_TOTAL", sFiltros);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(s);
            report.ShowDialog();
        }

        /// <summary>
        /// Report of mechanic operations over a period, optionally for one person; the dialog also
        /// decides whether the repair description is printed.
        /// </summary>
        public void ActuacionesPorMecanico()
        {
            Utilidades.MostrarWaitingForm();
            Frm_SeleccionConductorPeriodoImpresionOrdenes f = new Frm_SeleccionConductorPeriodoImpresionOrdenes();
            f.ShowDialog();

            if (f.estado == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            ConsultaTallerOrdenTrabajoOperacion oConsulta = new ConsultaTallerOrdenTrabajoOperacion();
            DataTable dtDatos;

            int? codConductor;
            bool mostrarDescripcion = f.mostrarDescripcion;
            // A code of 0 from the dialog is sent as null to the query.
            if (f.codConductor == 0)
                codConductor = null;
            else
                codConductor = f.codConductor;

            string sFiltros = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(f.fechaIni) + " - " + Utilidades.FechaToString(f.fechaFin);
            dtDatos = oConsulta.OperacionesPorConductor(f.fechaIni, f.fechaFin, codConductor);
            // Formatted start and end times and hours spent are computed per row, so their columns
            // are added before the loop.
            dtDatos.Columns.Add("INICIO", typeof(string));
            dtDatos.Columns.Add("FIN", typeof(string));
            dtDatos.Columns.Add("HORAS_INVERTIDAS", typeof(decimal));
            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                // FECHA supplies the day and HORA_INI/HORA_FIN supply only hour, minute and
                // second, so both moments fall on the same date before subtracting.
                DateTime fecha = Convert.ToDateTime(dtDatos.Rows[i]["FECHA"]);
                DateTime horaIni = Convert.ToDateTime(dtDatos.Rows[i]["HORA_INI"]);
                DateTime horaFin = Convert.ToDateTime(dtDatos.Rows[i]["HORA_FIN"]);

                DateTime ini = new DateTime(fecha.Year, fecha.Month, fecha.Day, horaIni.Hour, horaIni.Minute, horaIni.Second);
                DateTime fin = new DateTime(fecha.Year, fecha.Month, fecha.Day, horaFin.Hour, horaFin.Minute, horaFin.Second);
                // Example: 08:30:00 to 10:15:00 gives 1 hour 45 minutes, stored as 1.75 in
                // HORAS_INVERTIDAS.
                TimeSpan diferencia = fin - ini;

                dtDatos.Rows[i]["INICIO"] = Utilidades.HoraToString(horaIni);
                dtDatos.Rows[i]["FIN"] = Utilidades.HoraToString(horaFin);
                dtDatos.Rows[i]["HORAS_INVERTIDAS"] = diferencia.TotalHours;
                // Line breaks in notes and observations become <br/> tags for the report markup.
                dtDatos.Rows[i]["ANOTACIONES"] = Convert.ToString(dtDatos.Rows[i]["ANOTACIONES"]).Replace(Environment.NewLine, "<br/>");
                dtDatos.Rows[i]["OBSERVACIONES"] = Convert.ToString(dtDatos.Rows[i]["OBSERVACIONES"]).Replace(Environment.NewLine, "<br/>");
            }

            Impresion imp = new Impresion();
            string sColumnasImpresion;
            // With mostrarDescripcion the OBSERVACIONES column is printed as the repair
            // description; otherwise the list is the same minus that column.
            if (mostrarDescripcion)
                sColumnasImpresion = "NOMBRE:tConductor,COD_TALLER_ORDEN_TRABAJO:tOrdenDeTrabajo,VEHICULO:tVehiculo,FECHA:tFecha,INICIO:tHoraInicio," +
                                 "FIN:tHoraFin,HORAS_INVERTIDAS:tHoras,OBSERVACIONES:tDescripcionReparacion,ANOTACIONES:tAnotaciones,IMPORTE_TOTAL:tTotal";
            else sColumnasImpresion = "NOMBRE:tConductor,COD_TALLER_ORDEN_TRABAJO:tOrdenDeTrabajo,VEHICULO:tVehiculo,FECHA:tFecha,INICIO:tHoraInicio," +
                                      "FIN:tHoraFin,HORAS_INVERTIDAS:tHoras,ANOTACIONES:tAnotaciones,IMPORTE_TOTAL:tTotal";
            // Ordered by name, date and start time, grouped by NOMBRE, with hours and amount as
            // the summed columns.
            string s = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tActuacionesPorMecanico"),
                sColumnasImpresion, "NOMBRE ASC,FECHA ASC,HORA_INI ASC", "NOMBRE", "HORAS_INVERTIDAS,IMPORTE_TOTAL", sFiltros);
            Utilidades.CerrarWaitingForm();
            Frm_Report report = new Frm_Report(s);
            report.ShowDialog();
        }

        protected override void Base_Exportar()
        {    // Exportar datatable
            // Export source holds every filtered row, always ordered by entry date ascending,
            // whatever sort the grid uses.
            ConsultaTallerOrdenTrabajo ordenTrabajo = new ConsultaTallerOrdenTrabajo();
            gridControlExport.DataSource = ordenTrabajo.ConsultaGrid(formFiltro.Filtros, "FECHA_ENTRADA", "ASC", 0, int.MaxValue);
        }

        /// <summary>
        /// Builds an export per plate for a chosen period; it returns silently when either date box
        /// is empty.
        /// </summary>
        public void ExcelElrotec()
        {
            Frm_Estadistica_IndicarPeriodo f = new Frm_Estadistica_IndicarPeriodo();
            f.ShowDialog();
            if (f.TxtFechaIni.Text.Length == 0 || f.TxtFechaFin.Text.Length == 0)
                return;
            
            // Temporarily replaces the export column list with four columns whose titles are
            // literal text instead of translation keys, then loads the export grid.
            camposExportacion = "MATRICULA:Matricula,TOTAL_MINUTOS:Total minutos,TOTAL_MATERIAL:Total material,NUM_ORDENES_TRABAJO:Órdenes de trabajo";
            gridControlExport.DataSource = new ConsultaTallerOrdenTrabajo().ExcelElrotec(f.TxtFechaIni.DateTime, f.TxtFechaFin.DateTime);
            Utilidades.MostrarWaitingForm();

            // Vaciar la tabla de columnas.
            gridViewExport.Columns.Clear();

            // Crear las columnas y ponerles el título y el nombre adecuado.
            // Parámetros: (grid, nombre columna en la tabla, título de la columna, posición en el grid, anchura de la columna)
            string[] arrCampos = camposExportacion.Split(',');
            // Columns are created only when ExportacionTraducirColumnas is set; each title still
            // passes through Utilidades.Traducir.
            int iNumCampos = arrCampos.Length;
            if (ExportacionTraducirColumnas)
                for (int iCampo = 0; iCampo < iNumCampos; iCampo++)
                {
                    // Each entry must hold exactly one colon and no comma, since the list is split
                    // first on ',' and then on ':'.
                    string[] arrCampo = arrCampos[iCampo].Split(':');
                    string sColumna = arrCampo[0];
                    string sTitulo = arrCampo[1];
                    Utilidades.AnadirColumna(gridViewExport, sColumna, Utilidades.Traducir(sTitulo), iCampo, 0);
                }

            // Mostramos los datos con el formulario Exportar.
            Frm_Exportar f2 = new Frm_Exportar(gridControlExport, this.Text);
            // Waiting form closes before the modal export dialog so it does not cover it.
            Utilidades.CerrarWaitingForm();
            f2.ShowDialog();

            // Restores the default export list after the dialog closes; this string must stay
            // identical to the one set in the constructor, or the normal export would change.
            camposExportacion = "COD_TALLER_ORDEN_TRABAJO:tCodigo,ESTADO_DESCRIPCION:tEstado,PRIORIDAD_DESCRIPCION:tPrioridad," +
                                "COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,IMGCOD_REVISION_PREVENTIVA:tTipo,MANTENIMIENTO_DESCRIPCION:tRevisionReparacion," +
                                "FECHA_ENTRADA:tEntrada,KMS_ENTRADA:tKms,OBSERVACIONES:tObservaciones,TIPO:tTipo,PROVEEDOR:tProveedor," +
                                "FECHA_SALIDA:tSalida,ORIGEN_AVERIA:tOrigenAveria,TOTAL_ARTICULOS:tTotalArticulos," +
                                "TOTAL_OPERARIOS:tTotalOperarios,TOTAL_GASTOS:tGastos";
        }

        /// <summary>
        /// Opens a separate dialog that handles the article export for work orders itself; the grid
        /// is not refreshed afterwards.
        /// </summary>
        public void ExportarOrdenTrabajoArticulos()
        {
            Frm_ExportarOrdenTrabajoArticulos f =new Frm_ExportarOrdenTrabajoArticulos();
            f.ShowDialog();
        }
        #endregion

    }
}
