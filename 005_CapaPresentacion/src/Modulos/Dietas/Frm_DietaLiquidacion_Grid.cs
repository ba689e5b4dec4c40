/*
 * Lists diet settlements in a paged DevExpress grid, using the base grid form's hooks for loading,
 * opening, deleting, exporting and creating records. Data always comes from
 * ConsultaDietaLiquidacion, with the Filtros of one shared Frm_DietaLiquidacion_Filtro instance,
 * the current sort field and direction, and the offset and block size for the page. Filters can be
 * edited in two places, the grid's auto-filter row and the filter dialog, and the form keeps them
 * in step. Base_AsignarFiltros copies a cell into the dialog, and Base_RecuperarFiltros writes the
 * dialog back into the row. The filter form is only created in the Load handler, so CargarDatos
 * and every filter method depend on Load having run first.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Utilidades = Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Dietas {
    public partial class Frm_DietaLiquidacion_Grid : Base.Frm_Grid_MantGenerales {
        /// <summary>
        /// Shared filter dialog; created on Load and reused for every later load, export and sync,
        /// so its field values persist between openings.
        /// </summary>
        public Frm_DietaLiquidacion_Filtro formFiltro;

        /// <summary>
        /// Starts sorted by settlement number, newest first, and fills the left-hand utilities
        /// menu.
        /// </summary>
        public Frm_DietaLiquidacion_Grid() {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            //inicializacion de variables
            sOrigenError = this.GetType().ToString();
            _columnaID = "NUM_LIQUIDACION";

            //campos por los que se puede ordenar
            campoOrden = "NUM_LIQUIDACION";
            dirOrden = "DESC";
            camposOrden.Add("COD_CONDUCTOR");
            camposOrden.Add("COD_EMPRESA");
            camposOrden.Add("EMPRESA");
            camposOrden.Add("NUM_LIQUIDACION");
            camposOrden.Add("NOMBRE");            
            camposOrden.Add("FECHA");
            camposOrden.Add("NOMBRE");            
            camposOrden.Add("PERIODO_1");
            camposOrden.Add("PERIODO_2");            
            camposOrden.Add("IMPORTE");            

            //inicializo utilidades menu situado en el lateral izquierdo
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument of the first and third entries matches the name of a public method
            // at the end of this class.
            AnadirUtilidad("Utilidades", "ImpresionMasivaLiquidaciones", "tImpresionMasivaLiquidaciones", 0, "ImpresionMasivaLiquidaciones");
            AnadirUtilidad("Utilidades", "ExportarDatos", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("Utilidades", "Resumen", "tResumen", 0, "Resumen");

            //columnas por las que se puede buscar
            ColumnasFiltrables = new List<string>() { "NOMBRE" };

            // F3 opens the same filter dialog as the panel's filter button.
            this.KeyDown += Frm_DietaLiquidacion_Grid_KeyDown;
        }

        private void Frm_DietaLiquidacion_Grid_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F3) {
                MostrarFiltro();
            }
        }

        /// <summary>
        /// COD_EMPRESA is added hidden with width 1 so that opening and deleting can still read a
        /// row's company code, which together with NUM_LIQUIDACION identifies a settlement.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta() {
            camposExportacion = "ignorar:campos";
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "NUM_LIQUIDACION", Utilidades.Traducir("tNumLiquidacion"), 0, 70, true, true);
            Utilidades.AnadirColumna(gvConsulta, "EMPRESA", Utilidades.Traducir("tEmpresaLiquidacion"), 10, 10);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 20, 70);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 70);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFechaLiquidacion"), 40, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "PERIODO_1", Utilidades.Traducir("tPeriodoInicial"), 50, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "PERIODO_2", Utilidades.Traducir("tPeriodoFinal"), 60, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), 70, 20);
        }

        /// <summary>
        /// Acts only when exactly one row is selected and its handle is not negative.
        /// </summary>
        protected override void Base_Eliminar() {
            if (gridConsulta.SelectedRowsCount == 1) {//solo se puede eliminar un registro
                int iFilaGrid;
                int[] arrFilaSelected = gridConsulta.GetSelectedRows();
                if (arrFilaSelected[0] > -1) {

                    int iNumLiquidacion = (int)gridConsulta.GetRowCellValue(arrFilaSelected[0], "NUM_LIQUIDACION");
                    int iCodEmpresa = (int)gridConsulta.GetRowCellValue(arrFilaSelected[0], "COD_EMPRESA");

                    // Rows of another company can be listed but not deleted; the check runs before
                    // the record is loaded.
                    if (iCodEmpresa != Globals.Empresa_Activa) {
                        Uc_MessageBox.Alert("tAtencion", "MEliminarLiquidacionDietaSoloLogeadoEmpresa", Uc_MessageBox.Tipo.Error);
                        return;//RETORNO: no se permite eliminar registros que no sean de la empresa logeada
                    }

                    ConsultaDietaLiquidacion con = new ConsultaDietaLiquidacion();
                    DietaLiquidacion lineaEliminar = con.CargarFicha(iCodEmpresa, iNumLiquidacion);
                    iFilaGrid = lineaEliminar.Delete();

                    // Delete returns -1 on failure and 1 on success; any other value shows no
                    // message and does not refresh.
                    if (iFilaGrid == -1) {
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }
                    else if (iFilaGrid == 1) {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one page: the total count from the same filters drives the record label and
        /// paging, then rows from iOffset, at most iBloqueRegistros of them. Errors are not thrown;
        /// the message, prefixed with the form's type name, is left in sErrorAlCargar.
        /// </summary>
        protected override void CargarDatos() {
            try {
                ConsultaDietaLiquidacion con = new ConsultaDietaLiquidacion();
                iNumTotalRegistros = con.ContarLiquidaciones(formFiltro.Filtros);
                gridControlConsulta.DataSource = con.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
            }
            catch (Exception ex) {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Turns on the right-hand panel's paging and filter buttons, then builds the filter dialog
        /// before the first load, since CargarDatos reads its Filtros.
        /// </summary>
        private void Frm_DietaLiquidacion_Grid_Load(object sender, EventArgs e) {
            //activo la barra lateral derecha de restriccion de grid
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            formFiltro = new Frm_DietaLiquidacion_Filtro();
            CargarDatos();
            // Closes the waiting form once the first page is loaded.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Resets to the first page and default filters, reloads, then pushes the cleared values
        /// back into the auto-filter row so both filter views agree.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e) {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// Abre la ficha seleccionada en el grid
        /// </summary>
        protected override void Base_AbrirFicha() {
            // Opens the detail form modally for the single selected row; the grid is not reloaded
            // afterwards.
            if (gridConsulta.SelectedRowsCount == 1) {//solo se puede abrir conjuntamente un registro
                int[] arrFilaSelected = gridConsulta.GetSelectedRows();
                if (arrFilaSelected[0] > -1) {

                    int codEmpresa = (int)gridConsulta.GetRowCellValue(arrFilaSelected[0], "COD_EMPRESA");
                    int numLiquidacion = (int)gridConsulta.GetRowCellValue(arrFilaSelected[0], "NUM_LIQUIDACION");

                    Frm_DietaLiquidacion ficha = new Frm_DietaLiquidacion(codEmpresa, numLiquidacion);
                    ficha.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Export copies the visible columns except those whose field name starts with BTN_. It
        /// queries again from offset 0 with int.MaxValue as the limit, so every filtered row is
        /// exported, not just the current page.
        /// </summary>
        protected override void Base_Exportar() {
            gridViewExport.Columns.Clear();
            foreach (GridColumn gc in gvConsulta.Columns) {
                if (!gc.FieldName.StartsWith("BTN_") && gc.Visible)
                    gridViewExport.Columns.Add(gc);
            }
            gridControlExport.DataSource = new ConsultaDietaLiquidacion().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
        }

        /// <summary>
        /// The process form may add settlements, so the grid is reloaded after it closes.
        /// </summary>
        protected override void Base_Nuevo() {
            Frm_DietaLiquidacion_Proceso frmProceso = new Frm_DietaLiquidacion_Proceso();
            frmProceso.ShowDialog();
            CargarDatos();
        }

        /// <summary>
        /// Copies one auto-filter cell into the matching filter dialog field; columns not handled
        /// below only trigger the recount.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor) {
            int FilaSeleccionada = GridControl.AutoFilterRowHandle;
            DateTime dFecha = DateTime.Now;
            string strValor = Convert.ToString(Valor);

            // The company filter is matched by the combo item's description, because the grid
            // shows the company name rather than its code.
            if (Columna == "EMPRESA")
                Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CboEmpresa, strValor);
            else if (Columna == "NOMBRE")
                formFiltro.TxtDesConductor.Text = strValor;
            else if (Columna == "FECHA") {
                // An empty FECHA cell clears both dates, so no date filter applies.
                if (strValor.Length == 0) {
                    formFiltro.TxtFechaIni.EditValue = null;
                    formFiltro.TxtFechaFin.EditValue = null;
                }
                else if (DateTime.TryParse(strValor, out dFecha)) {
                    // A single date typed in the grid becomes a one-day range: for example, a
                    // parsed date D sets both start and end to D.
                    formFiltro.TxtFechaIni.DateTime = dFecha;
                    formFiltro.TxtFechaFin.DateTime = dFecha;
                }
                else if (strValor.Length > 0) {
                    // On text that does not parse, the cell is cleared and the dialog's dates are
                    // left unchanged.
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaSeleccionada, "FECHA", string.Empty);
                }

            }
            else if (Columna == "COD_CONDUCTOR")
                formFiltro.TxtCodConductor.Text = strValor;

            // Refreshes the dialog's record count for the new filter values; the grid itself is
            // not reloaded here.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Writes the dialog's current filters into the auto-filter row; empty dialog fields clear
        /// their cells.
        /// </summary>
        protected override void Base_RecuperarFiltros() {
            int FilaSeleccionada = GridControl.AutoFilterRowHandle;
            if (formFiltro.TxtCodConductor.Text.Length > 0) {
                gvConsulta.SetRowCellValue(FilaSeleccionada, "COD_CONDUCTOR", formFiltro.TxtCodConductor.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaSeleccionada, "COD_CONDUCTOR", string.Empty);

            if (formFiltro.TxtDesConductor.Text.Length > 0) {
                gvConsulta.SetRowCellValue(FilaSeleccionada, "NOMBRE", formFiltro.TxtDesConductor.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaSeleccionada, "NOMBRE", string.Empty);

            // SelectedIndex -1 means no company is chosen, so the cell is cleared instead of
            // reading SelectedItem.
            if (formFiltro.CboEmpresa.SelectedIndex != -1)
                gvConsulta.SetRowCellValue(FilaSeleccionada, "EMPRESA", ((ImageComboBoxItem)formFiltro.CboEmpresa.SelectedItem).Description);
            else
                gvConsulta.SetRowCellValue(FilaSeleccionada, "EMPRESA", string.Empty);

            // Mirrors Base_AsignarFiltros: only a range whose start and end are equal can be shown
            // as one date. A range from one day to a later day leaves the FECHA cell empty.
            if(formFiltro.TxtFechaIni.DateTime == formFiltro.TxtFechaFin.DateTime) {
                gvConsulta.SetRowCellValue(FilaSeleccionada, "FECHA", formFiltro.TxtFechaIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaSeleccionada, "FECHA", string.Empty);

            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Reloads only when the dialog closes with estadoCierre equal to 1; any other close keeps
        /// the current page and filters.
        /// </summary>
        protected override void MostrarFiltro() {
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1) {
                // Offset goes back to 0 because the old page position may not exist under the new
                // filters.
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// Opens the bulk printing form modally; it gets none of this grid's filters.
        /// </summary>
        public void ImpresionMasivaLiquidaciones() {
            Frm_DietaLiquidacion_ImpresionMasiva frm = new Frm_DietaLiquidacion_ImpresionMasiva();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the summary form modally, again without passing any filters from this grid.
        /// </summary>
        public void Resumen() {
            Frm_DietaLiquidacion_Resumen frm = new Frm_DietaLiquidacion_Resumen();
            frm.ShowDialog();
        }
    }
}
