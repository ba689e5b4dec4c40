/*
 * Presents a paged, filterable list of discretionary-service files (expedientes) and opens the
 * dialogs that create, edit, delete, duplicate, print and export them. The constructor sets the
 * key column, the default sort, the export fields and the utility actions. Load then creates the
 * filter form and fills the first page, and CargarDatos must not run before that because it reads
 * FrmFiltro.Filtros. Filter values travel both ways between that form and the grid's auto-filter
 * row: Base_AsignarFiltros copies them from the grid to the form, and Base_RecuperarFiltros copies
 * them back. The LargoRecorrido flag is passed to every child form and also picks the window and
 * print titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Positions in the base grid's ImgColumnas of the images this list shows.
        /// </summary>
        private enum ImagenColumna { Si = 1, Cliente = 4, BoletoNoFacturable = 31, ServicioTipo = 35 }

        //Parámetros de búsquda que se pueden indicar
        public Frm_DiscrecionalExpedienteFiltro FrmFiltro = null;
        /// <summary>
        /// Set by the caller before the form loads. Load hands it to the filter form, and every
        /// detail form opened from this list receives it too.
        /// </summary>
        public bool LargoRecorrido = false;

        //Construcctor
        public Frm_DiscrecionalExpediente_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            #region Inicializar variables y colecciones

            // Key column of each row. AbrirFicha, Eliminar and both duplicate actions read this
            // same field from the selected row.
            _columnaID = "COD_EXPEDIENTE";

            //Ordenacion para mostrar los datos en el Grid
            campoOrden = "FECHA_SALIDA_PRIMER_SERVICIO";
            // Default order is newest first by first departure date. campoOrden and dirOrden are
            // passed to every ConsultaGrid call here: paging, export and print.
            dirOrden = "DESC";

            //Campos de ordenación para cada Columna de los resultados
            camposOrden.Add("NUM_EXPEDIENTE");
            // Fields offered for sorting the results.
            camposOrden.Add("DESCRIPCION");
            camposOrden.Add("COD_CLIENTE");
            camposOrden.Add("FECHA_SALIDA_PRIMER_SERVICIO");

            //Campos utilizados para exportar los datos a excel
            camposExportacion = "NUM_EXPEDIENTE:tNumExpediente," +
                                    "REFERENCIA:tReferencia," +
                                    "DESCRIPCION:tDescripcion," +
                                    "CLIENTE_NOMBRE:tCliente," +
                                    "FECHA_SALIDA_PRIMER_SERVICIO:tFechaSalida," +
                                    "FECHA_LLEGADA_ULTIMO_SERVICIO:tFechaLlegada," +
                                    (Utilidades.PuedoVerPreciosTrafico() ? "TOTAL_IMPORTE:tImporte," : "") +
                                    "COD_FACTURA:tNumFactura";

            //Campos aplicados en el filtro 
            ColumnasFiltrables = new List<string>() { "NUM_EXPEDIENTE", "FECHA_SALIDA_PRIMER_SERVICIO", "DESCRIPCION"};

            //Acciones de Utilidades
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument of each AnadirUtilidad call matches the name of a public method of
            // this form: DuplicarRegistro, DuplicarCalendario, Imprimir, and ExportarDatos.
            AnadirUtilidad("Utilidades", "Duplicar", "tDuplicar", 2, "DuplicarRegistro");
            AnadirUtilidad("Utilidades", "DuplicarCalendario", "tDuplicarCalendario", 2, "DuplicarCalendario");
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 1, "Imprimir");
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");

            #endregion
        }

        #region Eventos heredados

        /// <summary>
        /// Inicializa las columnas del grid de consulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Columns are cleared first so that running the initialisation again rebuilds the list
            // instead of adding a second copy of each column.
            gvConsulta.Columns.Clear();

            // The code column can be edited only when Utilidades reports a development machine.
            // Everywhere else it is read-only.
            bool editable = Utilidades.SoyMaquinaDesarrollo();
            Utilidades.AnadirColumna(gvConsulta, "COD_EXPEDIENTE", Utilidades.Traducir("tCodigo"), 0, 0, editable);
            // COD_FACTURA and NO_FACTURAR have empty captions. They carry the row values that the
            // unbound "F" column reads.
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "NO_FACTURAR", "", 0, 0, false);
            // "S" and "F" are image columns with no data field behind them.
            // gvConsulta_CustomUnboundColumnData supplies their images row by row.
            Utilidades.AnadirColumnaImagen(gvConsulta, "S", "$", 10, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "F", Utilidades.Traducir("tFColumna"), 20, 20);
            Utilidades.AnadirColumna(gvConsulta, "NUM_EXPEDIENTE", Utilidades.Traducir("tNumExpediente"), 30, 100, true, true);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SALIDA_PRIMER_SERVICIO", Utilidades.Traducir("tFechaSalida"), 40, 50);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 40, 50, false);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 50, 180);
            Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), 51, 65);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CLIENTE", Utilidades.Traducir("tLiteralVacio"), 59, 20);
            Utilidades.AnadirColumna(gvConsulta, "CLIENTE_NOMBRE", Utilidades.Traducir("tCliente"), 60, 90);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_SERVICIO_TIPO", Utilidades.Traducir("tLiteralVacio"), 64, 20);
            Utilidades.AnadirColumna(gvConsulta, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), 65, 90);
            // The amount column exists only for users allowed to see traffic prices. The export
            // and print field lists apply the same check.
            if (Utilidades.PuedoVerPreciosTrafico()) Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 70, 10);
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

            // Without this handler the four unbound image columns would stay blank.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;            
        }

        /// <summary>
        /// Método que controla el evento CustomUnboundColumnData del grid
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Each unbound cell is resolved from its column name. Any other column leaves e.Value
            // untouched.
            string campo = e.Column.FieldName;

            if (campo == "IMG_CLIENTE")
            {
                // IMG_CLIENTE and IMG_SERVICIO_TIPO show the same fixed image in every row, so
                // they act as icons next to their text columns.
                e.Value = ImgColumnas.Images[(int)ImagenColumna.Cliente];
            }
            else if (campo == "IMG_SERVICIO_TIPO")
            {
                e.Value = ImgColumnas.Images[(int)ImagenColumna.ServicioTipo];
            }
            else if (campo == "S")
            {
                // The value is read from the data source row, not from the grid's display row. A
                // non-null amount with non-empty text shows the Si image. For example, 0 converts
                // to "0", which has length 1, so it still shows the image, while DBNull leaves the
                // cell empty.
                object OValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TOTAL_IMPORTE");
                if ((OValor != DBNull.Value) && (Convert.ToString(OValor).Length > 0))
                {
                    e.Value = ImgColumnas.Images[(int)ImagenColumna.Si];
                }
            }
            else if (campo == "F")
            {
                //Si la factura está guardada muestra un tick azul y si es anulada muestra una cruz roja
                object OValor;
                OValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA");
                // DBNull converts to an empty string here, so a file with no invoice gets no
                // image.
                if (OValor.ToString().Length > 0)
                {
                    e.Value = ImgColumnas.Images[(int)ImagenColumna.Si];
                }
                // This check runs after the invoice check, so a true NO_FACTURAR replaces the Si
                // image. For example, COD_FACTURA = 12 with NO_FACTURAR = true ends up showing the
                // BoletoNoFacturable image.
                OValor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NO_FACTURAR");
                if (OValor != DBNull.Value && Convert.ToBoolean(OValor))
                {
                    e.Value = ImgColumnas.Images[(int)ImagenColumna.BoletoNoFacturable];
                }
            }
            
        }
        /// <summary>
        /// Método que carga la consulta principal con los datos seleccionados.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaServicioDiscrecionalExpediente oConsultaExpediente = new ConsultaServicioDiscrecionalExpediente();
            // The total is counted with the same filters as the page query so that the row count
            // and the paging stay consistent with the rows shown.
            iNumTotalRegistros = oConsultaExpediente.ContarExpedientes(FrmFiltro.Filtros);
            // Only one block is fetched: iBloqueRegistros rows starting at iOffset, in the current
            // sort order.
            gridControl.DataSource = oConsultaExpediente.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

            PosicionarRegistro();
        }

        /// <summary>
        /// Método que carga el formulario de Mantenimiento a partir del registro actualmente seleccionado.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            // Opens a record only when exactly one row is selected. Multiple selections are
            // ignored.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selection;

                selection = gridConsulta.GetSelectedRows();
                // The auto-filter row is also a selectable row handle, but it has no
                // COD_EXPEDIENTE, so it is excluded.
                if (selection[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //Si no hemos seleccionado el filtro...
                {
                    Utilidades.MostrarWaitingForm("tCargandoExpedientes");

                    // This is a direct unboxing cast, so the column must hold an int.
                    // DuplicarRegistro uses Convert.ToInt32 instead.
                    int codExpediente = (int)gridConsulta.GetRowCellValue(selection[0], "COD_EXPEDIENTE");

                    Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente(codExpediente);
                    frm.LargoRecorrido = LargoRecorrido;
                    frm.ShowDialog();

                    // The code the detail form ends with is stored before refreshing, so Refrescar
                    // works with that record.
                    _RegistroActual = frm.CodExpediente;

                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Método que controla la ejecución de la acción Nuevo.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Utilidades.MostrarWaitingForm("tCargandoExpedientes");

            // The parameterless constructor opens an empty file. Afterwards the same steps as
            // AbrirFicha store its code and refresh the list.
            Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente();
            frm.LargoRecorrido = LargoRecorrido;
            frm.ShowDialog();

            _RegistroActual = frm.CodExpediente;

            Refrescar();
        }

        /// <summary>
        /// Método que controla la ejecución de la acción Eliminar.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selection;
                selection = gridConsulta.GetSelectedRows();
                if (selection[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //Si hemos seleccionado el filtro...
                    return;
                int IntCodigo = (int)gridConsulta.GetRowCellValue(selection[0], "COD_EXPEDIENTE");

                Frm_DiscrecionalExpediente_Eliminar frm = new Frm_DiscrecionalExpediente_Eliminar(IntCodigo);
                // The list reloads only when the delete dialog reports that the record was
                // removed. Cancelling leaves the current page as it is.
                frm.ShowDialog();
                if (frm.eliminado)
                {
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// Método que controla la ejecución de la acción Exportar.
        /// </summary>
        protected override void Base_Exportar()
        {
            // Offset 0 with Int32.MaxValue fetches every filtered row, not just the visible page,
            // into the grid used for export.
            gridControlExport.DataSource = (new ConsultaServicioDiscrecionalExpediente()).ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
        }

        /// <summary>
        /// Método que controla la ejecución de la acción Imprimir.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            // A cancelled annotation dialog returns before the waiting form is shown, so there is
            // nothing to close.
            if (frmAnotaciones.cancelado == true)
                return;

            var texto = frmAnotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Impresion oImp = new Impresion();
            // As in export, all filtered rows are printed in the current sort order, not only the
            // current page.
            DataTable ConsultaDatos = (new ConsultaServicioDiscrecionalExpediente()).ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            // Same "FIELD:translationKey" list as camposExportacion. Both include TOTAL_IMPORTE
            // only for users who may see prices, and they must be changed together so that print
            // and export match.
            string campos = "NUM_EXPEDIENTE:tNumExpediente," +
                                    "REFERENCIA:tReferencia," +
                                    "DESCRIPCION:tDescripcion," +
                                    "CLIENTE_NOMBRE:tCliente," +
                                    "FECHA_SALIDA_PRIMER_SERVICIO:tFechaSalida," +
                                    "FECHA_LLEGADA_ULTIMO_SERVICIO:tFechaLlegada," +
                                    (Utilidades.PuedoVerPreciosTrafico() ? "TOTAL_IMPORTE:tImporte," : "") +
                                    "COD_FACTURA:tNumFactura";

            string Titulo;
            // The report title follows the same LargoRecorrido switch as the window title set in
            // Shown.
            if (LargoRecorrido)
                Titulo = Utilidades.Traducir("tLargoRecorrido");
            else
                Titulo = Utilidades.Traducir("tExpediente");
            // The table is rendered to HTML with the annotation text, and Frm_Report displays it
            // after the waiting form is closed.
            string HTML = oImp.ImpresionDataTable(ConsultaDatos, Titulo, campos, campoOrden, String.Empty, String.Empty, texto);
            Utilidades.CerrarWaitingForm();
            Frm_Report FormInforme = new Frm_Report(HTML);
            FormInforme.ShowDialog();
        }

        /// <summary>
        /// Método que llama al formulario del filtro.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();

            // Only closing state 1 applies the filter. The results restart from the first page,
            // and the new values are then copied into the auto-filter row.
            if (FrmFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// Método que asigna los valores del filtro al formulario del filtro.
        /// </summary>
        /// <param name="Columna">Nombre del campo.</param>
        /// <param name="Valor">Valor asignado.</param>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // Maps an auto-filter cell onto the matching filter-form field. Other columns are
            // ignored, but the count below still refreshes.
            if (Columna == "NUM_EXPEDIENTE")
                FrmFiltro.TxtCodigo.Text = Convert.ToString(Valor);
            else if (Columna == "DESCRIPCION")
                FrmFiltro.TxtDescripcion.Text = Convert.ToString(Valor);
            else if (Columna == "CLIENTE_NOMBRE")
                FrmFiltro.TxtNombreCliente.Text = Convert.ToString(Valor);

            FrmFiltro.ContarRegistros();
        }

        /// <summary>
        /// Método que recupera los filtros guardados, y los coloca en la fila del filtro
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            // Writes the filter form's text values into the grid's auto-filter row, so the grid
            // shows the filter that is currently applied.
            int fila = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(fila, "NUM_EXPEDIENTE", FrmFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(fila, "DESCRIPCION", FrmFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(fila, "CLIENTE_NOMBRE", FrmFiltro.TxtNombreCliente.Text);
        }
        #endregion

        #region Utilidades

        public void DuplicarRegistro()
        {
            // Duplication needs exactly one real row selected. The auto-filter row is rejected, as
            // in AbrirFicha.
            int[] selection = gvConsulta.GetSelectedRows();
            if (selection.Length != 1)
                return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //Si hemos seleccionado el filtro...
                return;

            //Confirmar que se quiere duplicar.
            if (Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarElExpediente"))
            {
                int codExpediente = Convert.ToInt32(gvConsulta.GetRowCellValue(selection[0], "COD_EXPEDIENTE"));
                Utilidades.MostrarWaitingForm();//Esperar
                ConsultaServicioDiscrecionalExpediente oConsulta = new ConsultaServicioDiscrecionalExpediente();
                ServicioDiscrecionalExpediente oExpediente = oConsulta.CargarFicha(codExpediente);
                // Duplicar returns -1 on failure and otherwise the code of the new file. The
                // waiting form is closed before either message or form is shown.
                int codNuevoExp = oExpediente.Duplicar();
                
                Utilidades.CerrarWaitingForm();

                if (codNuevoExp == -1)
                {//Mensaje error.
                    Uc_MessageBox.Alert("tError", "MErrorAlDuplicarElServicio", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    //Mensaje ok, abrir ficha de nuevo elemento.
                    Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente(codNuevoExp);
                    // On success the copy opens straight away in its detail form, and the list
                    // then refreshes around that record.
                    frm.LargoRecorrido = LargoRecorrido;
                    frm.ShowDialog();
                    _RegistroActual = frm.CodExpediente;

                    Refrescar();
                }
            }
        }

        public void DuplicarCalendario()
        {
            int[] selection = gvConsulta.GetSelectedRows();
            if (selection.Length != 1)
                return;
            if (selection[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //Si hemos seleccionado el filtro...
                return;

            // The full file is loaded and handed to the calendar dialog. The list refreshes
            // afterwards whatever the dialog did.
            int codExpediente = Convert.ToInt32(gvConsulta.GetRowCellValue(selection[0], "COD_EXPEDIENTE"));

            ConsultaServicioDiscrecionalExpediente oConsulta = new ConsultaServicioDiscrecionalExpediente();
            ServicioDiscrecionalExpediente oExpediente = oConsulta.CargarFicha(codExpediente);

            Frm_DiscrecionalExpediente_DuplicarCalendario frm = new Frm_DiscrecionalExpediente_DuplicarCalendario(oExpediente);
            frm.ShowDialog();

            Refrescar();
        }
        #endregion

        #region Eventos del formulario

        /// <summary>
        /// Evento disparado cuando se ha terminado de cargar el formulario.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void Frm_DiscrecionalExpediente_Grid_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form that was opened before this form was shown.
            Utilidades.CerrarWaitingForm();
            if (LargoRecorrido)
                this.Text = Utilidades.Traducir("tLargoRecorrido");
        }

        /// <summary>
        /// Evento disparado cuando se ha cargado el formulario.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void Frm_DiscrecionalExpediente_Grid_Load(object sender, EventArgs e)
        {
            // Turns on the paging, filter and record-count controls of the shared panel.
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.LblNumRegistros.Visible = true;
            // Hooked here, after the panel exists, so that clearing the filter runs this form's
            // reset logic.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
           
            // The filter form is created before CargarDatos because every query reads
            // FrmFiltro.Filtros, and MostrarFiltro and Base_AsignarFiltros use it as well.
            FrmFiltro = new Frm_DiscrecionalExpedienteFiltro();
            FrmFiltro.LargoRecorrido = LargoRecorrido;
            FrmFiltro.ContarRegistros();

            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Evento disparado cuando se pulsa sobre el botón de eliminar los filtros.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Resets the filters and paging, reloads from the first page, and empties the
            // auto-filter row.
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #endregion

        /// <summary>
        /// F3 opens the filter dialog and Escape closes the list. Other keys are left alone.
        /// </summary>
        private void Frm_DiscrecionalExpediente_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            //Filtro F3
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }              
    }
}
