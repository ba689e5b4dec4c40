/*
 * Shows company expenses in a paged grid with a statistics panel of a pie chart and a monthly bar
 * chart, and offers per-expense actions plus exports, printed listings and VAT reports. Every
 * query reads `formFiltro.Filtros`, so the filter dialog, the grid's auto-filter row and the year
 * combo on the side panel are kept in sync: `Base_AsignarFiltros` copies typed auto-filter values
 * into the dialog, and `Base_RecuperarFiltros` copies the dialog back into the auto-filter row and
 * combo. `CargarDatos` is the one reload path; it refreshes the grid page and both charts
 * together. Actions that change records call it again and then `PosicionarRegistro` to reselect
 * `_RegistroActual`.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_Grid : Base.Frm_Grid_MantGenerales
    {
        #region Atributos

        /// <summary>
        /// Holds the filter state (`Filtros`) that every query in this class uses. It is created in
        /// `Frm_Gasto_Grid_Load`, so it is null until the form has loaded.
        /// </summary>
        public Frm_Gasto_Filtro formFiltro;
        /// <summary>
        /// Statistics panel created with the form. The constructor docks it into the second split
        /// panel, and `CargarDatos` refills its charts on each reload.
        /// </summary>
        private Pnl_Estadisticas_Factura panelEstadisticas = new Pnl_Estadisticas_Factura();
        
        #endregion

        #region Métodos

        /// <summary>
        /// Sets up the grid's defaults and the utilities menu, and wires the chart, key and
        /// lifecycle events. Data is not loaded here; the first load happens in
        /// `Frm_Gasto_Grid_Load`, after `formFiltro` exists.
        /// </summary>
        public Frm_Gasto_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // Key column used to identify rows. `COD_EMPRESA` is read alongside it wherever a
            // single expense is opened, deleted or duplicated.
            _columnaID = "COD_GASTO";
            sCodAyuda = "gastos";

            // Inicializacion de campo de orden por defecto
            campoOrden = "FECHA_GASTO";
            // The default sort is newest expense date first. `Base_Exportar` and
            // `ImprimirPorProveedor` reuse `campoOrden`/`dirOrden`, so they follow whatever sort
            // is current.
            dirOrden = "DESC";

            // These are the fields offered for ordering; `campoOrden` should be one of them.
            this.camposOrden.Add("COD_GASTO");
            this.camposOrden.Add("FECHA_GASTO");
            this.camposOrden.Add("TOTAL");
            this.camposOrden.Add("PROVEEDOR");
            this.camposOrden.Add("COD_VEHICULO");

            // Each entry is `FIELD:translationKey`, and entries are separated by commas.
            // `MostrarFormExportar` parses the same format by splitting on ',' and then ':', so a
            // key containing either character would break the column list.
            camposExportacion = "COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL:tTotal,VEHICULO:tVehiculo,CONDUCTOR:tConductor,COD_CONDUCTOR_PAGADO:tPagadoPorElConductorCodigo,CONDUCTOR_PAGADO:tPagadoPorElConductor,NOTAS:tNotas";
            // Auto-filter columns are listed here; `Base_AsignarFiltros` only maps some of them
            // (concept, supplier, code, both dates, description, invoice number, vehicle) into the
            // filter dialog.
            this.ColumnasFiltrables = new List<string>() { "COD_DOCUMENTO", "COD_EMPRESA", "COD_GASTO", "CONCEPTO", "FECHA_GASTO", "DESCRIPCION", "PROVEEDOR", "FACTURA_FECHA", "FACTURA_NUM", "VEHICULO" };

            // Utilidades 
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument of each entry is a method name. For every entry except
            // `ExportarDatos` it matches a public method defined further down in this file.
            AnadirUtilidad("Utilidades", "DUPLICAR", "tDuplicar", 0, "Duplicar");
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("Utilidades", "ExportarVehiculo", "tExportarGastosVehiculo", 0, "ExportarVehiculo");
            AnadirUtilidad("Utilidades", "ExportarConductor", "tExportarGastosConductor", 0, "ExportarConductor");
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("Utilidades", "ImprimirPorProveedor", "tImprimirPorProveedor", 0, "ImprimirPorProveedor");
            AnadirUtilidad("Utilidades", "ExportarDocs", "tExportarDocs", 0, "ExportarDocs");
            AnadirUtilidad("Utilidades", "TotalesAgrupadosPorIVAyMES", "tTotalesPorIVAyMES", 0, "TotalesAgrupadosPorIVAyMES");
            AnadirUtilidad("Utilidades", "DesgloseIVA", "tDesgloseIVA", 0, "DesgloseIVA");
            AnadirUtilidad("Utilidades", "RegistrarPagos", "tRegistrarPagos", 0, "RegistrarPagos");
            AnadirUtilidad("Utilidades", "Documento347", "tDocumento347", 0, "Documento347");
            AnadirUtilidad("Utilidades", "GastoPorVehiculo", "tGastoPorVehiculo", 0, "GastoPorVehiculo");

            // Configuración de columnas calculadas
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvConsulta_CustomUnboundColumnData);

            // Configuración del panel de estadística
            panelEstadisticas.Visible = true;
            // Places the panel inside the split container above anything else in that panel. The
            // `Tipo` value selects the expense variant of the shared statistics panel.
            panelEstadisticas.Tipo = "GASTO";
            panelEstadisticas.Parent = splitContainerControl1.Panel2;
            panelEstadisticas.Dock = DockStyle.Top;
            // These handlers recolour points as the charts draw. They match on the point arguments
            // and series names built in `CargarDatos`, so those names must stay in step.
            panelEstadisticas.GraficoC.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.GraficoC_CustomDrawSeriesPoint);
            panelEstadisticas.GraficoA.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.GraficoA_CustomDrawSeriesPoint);

            // Mostrar o no gráfica
            this.Shown += Frm_Gasto_Grid_Shown;

            // Eventos generales para el grid y la ventana
            this.KeyDown += Frm_Gasto_Grid_KeyDown;
            // The existing comment gives the reason. All three charts are disposed, including
            // `GraficoB`, which this class never fills.
            this.FormClosed += Frm_Gasto_Grid_FormClosed;
        }

        void Frm_Gasto_Grid_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dispose de los objetos asociados a gráficas para evitar problemas al cerrar la aplicación después de cierre por estructura.
            panelEstadisticas.GraficoA.Dispose();
            panelEstadisticas.GraficoB.Dispose();
            panelEstadisticas.GraficoC.Dispose();
        }

        /// <summary>
        /// Applies the user's saved chart preference once, when the form is first shown. After that
        /// `BtGrafica_Click` toggles the panel based on its current `Visible` value.
        /// </summary>
        void Frm_Gasto_Grid_Shown(object sender, EventArgs e)
        {
            bool bMostrarGrafico = LogIn.Default.MOSTRAR_GRAFICA_GASTOS;
            if (bMostrarGrafico) { panelEstadisticas.MostrarGrafica(); }
            else { panelEstadisticas.OcultarGrafica(); }
        }

        /// <summary>
        /// F3 opens the filter dialog through `MostrarFiltro`, which reloads only when the dialog
        /// is accepted. Escape closes the form, and that also fires the chart disposal in
        /// `Frm_Gasto_Grid_FormClosed`.
        /// </summary>
        void Frm_Gasto_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();

            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Colours the pie slices by argument; only the "PAGADO" and "TOTAL" points added in
        /// `CargarDatos` get a fixed colour. The cast assumes the pie view, since `GraficoA` is
        /// only given `ViewType.Pie` series.
        /// </summary>
        void GraficoA_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            PieDrawOptions drawOptions = e.SeriesDrawOptions as PieDrawOptions;
            drawOptions.FillStyle.FillMode = FillMode.Solid;

            if (e.SeriesPoint.Argument == "PAGADO")
            {
                Color color = Color.FromArgb(253, 89, 34);
                drawOptions.Color = color;
            }
            else if (e.SeriesPoint.Argument == "TOTAL")
            {
                Color color = Color.FromArgb(75, 176, 81);
                drawOptions.Color = color;
            }
        }

        /// <summary>
        /// Colours the monthly bars and their legend entries with the same colour, so the legend
        /// matches the bars.
        /// </summary>
        void GraficoC_CustomDrawSeriesPoint(object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e)
        {
            BarDrawOptions drawOptions = e.SeriesDrawOptions as BarDrawOptions;
            BarDrawOptions lgdOptions = e.LegendDrawOptions as BarDrawOptions;

            drawOptions.FillStyle.FillMode = FillMode.Solid;

            // Series are matched by their translated names, the same
            // `Utilidades.Traducir("tPagado")`/`("tTotal")` calls used in `CargarDatos`. Changing
            // either key in one place only would leave those bars with default colours. The two
            // RGB values are the reverse of the pie's: here the paid series gets the green shade.
            if (e.Series.Name == Utilidades.Traducir("tPagado"))
            {
                Color vColor = Color.FromArgb(75, 176, 81);
                drawOptions.Color = vColor;
                lgdOptions.Color = vColor;
            }
            else if (e.Series.Name == Utilidades.Traducir("tTotal"))
            {
                Color vColor = Color.FromArgb(253, 89, 34);
                drawOptions.Color = vColor;
                lgdOptions.Color = vColor;
            }
        }

        /// <summary>
        /// Defines the grid's columns. Hidden columns (the last argument is false) carry raw values
        /// that the unbound image columns read through `gvConsulta_CustomUnboundColumnData`, or
        /// that filtering and exporting refer to by field name.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            this.gvConsulta.OptionsView.ColumnAutoWidth = true;
            // `PAGADO`, `CONTABILIZADO`, `COD_DOCUMENTO` and `ALBARAN_RELACIONADO` must stay in
            // the grid, even hidden, because the image handler reads them by field name from the
            // list source.
            Utilidades.AnadirColumna(gvConsulta, "PAGADO", "", 0, 5, false);
            Utilidades.AnadirColumna(gvConsulta, "CONTABILIZADO", "", 8, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_DOCUMENTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "ALBARAN_RELACIONADO", "", 0, 0, false);
            // These image columns have no data field of their own; their cell images come from the
            // handler below, keyed on these exact field names.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGPAGADO", Utilidades.Traducir("tPagado"), 0, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), 0, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ALBARAN_RELACIONADO", Utilidades.Traducir("tAlbaranesRelacionados"), 0, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_GASTO", Utilidades.Traducir("tCodigo"), 1, 40);
            Utilidades.AnadirColumna(gvConsulta, "CONCEPTO", Utilidades.Traducir("tConcepto"), 1, 150);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_GASTO", Utilidades.Traducir("tFecha"), 2, 100);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 150);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DOCUMENTO", Utilidades.Traducir("tDocumento"), 4, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), 6, 75);
            Utilidades.AnadirColumna(gvConsulta, "CIF", "tCif", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", "tCodigoProveedor", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "PROVEEDOR", Utilidades.Traducir("tProveedor"), 7, 150);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FACTURA_FECHA", Utilidades.Traducir("tFechaFactura"), 8, 100);
            Utilidades.AnadirColumna(gvConsulta, "FACTURA_NUM", Utilidades.Traducir("tFactura"), 9, 100);
            Utilidades.AnadirColumna(gvConsulta, "VEHICULO", Utilidades.Traducir("tVehiculo"), 10, 100);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR", Utilidades.Traducir("tConductor"), 20, 100);
            Utilidades.AnadirColumna(gvConsulta, "IMPORTE", "tImporte", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "TOTAL_BASE", "tTotalBase", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "TOTAL_IVA", "tTotalIva", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", "tNotas", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", "tVehiculo", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", "tMatricula", 0, 0, false);
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        /// <summary>
        /// Supplies images for the four image columns, row by row, from hidden source values. Each
        /// branch picks an entry of `ImgEstados` by index, so reordering that collection changes
        /// which icon appears.
        /// </summary>
        void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMGPAGADO")
            {
                string PAGADO = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));

                // `PAGADO` is a one-letter state. "N", "S" and "P" each map to their own image;
                // any other value, including an empty one from DBNull, gets the fallback image.
                if (PAGADO == "N") e.Value = ImgEstados.Images[10];
                else if (PAGADO == "S") e.Value = ImgEstados.Images[8];
                else if (PAGADO == "P") e.Value = ImgEstados.Images[9];
                else e.Value = ImgEstados.Images[1];
            }

            else if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                string COD_DOCUMENTO = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO"));
                // DBNull converts to an empty string, so rows without a document are skipped
                // before `Convert.ToInt32`. A value of 0 also shows no icon; only positive codes
                // show it.
                if (COD_DOCUMENTO.Length > 0)
                    if (Convert.ToInt32(COD_DOCUMENTO) > 0)
                        e.Value = ImgEstados.Images[18];
            }

            else if (e.Column.FieldName == "CONTABILIZADO_IMG")
            {
                object CONTABILIZADO = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                if (Convert.ToString(CONTABILIZADO) == "S")
                    e.Value = ImgEstados.Images[11];
            }

            else if (e.Column.FieldName == "IMG_ALBARAN_RELACIONADO")
            {   
                object COD_ALBARAN_RELACIONADO = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ALBARAN_RELACIONADO");

                // Any non-DBNull value shows the related-delivery-note icon, whatever the value
                // is.
                if (COD_ALBARAN_RELACIONADO != DBNull.Value)
                    e.Value = ImgEstados.Images[23];
            }
        }

        /// <summary>
        /// Runs the first load in a set order: it shows the side-panel buttons, creates
        /// `formFiltro`, fills the year combo, copies filters into the grid, and only then loads
        /// data. The waiting form is closed at the end.
        /// </summary>
        private void Frm_Gasto_Grid_Load(object sender, EventArgs e)
        {
            // Habilitar botones de la columna izquierda
            panel.BtGrafica.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;

            // Habilitar el combo de ejercicios y contador número de registros
            panel.LblNumRegistros.Visible = true;
            // This must be created before the combo setup below, which writes into
            // `formFiltro.CboEjercicios`.
            formFiltro = new Frm_Gasto_Filtro();
            panel.CboEjercicios.Visible = true;
            
            // When the user has a configured default period, both combos select it. Otherwise the
            // panel combo loads with "12_MESES", and the dialog combo copies whatever the panel
            // then holds in `EditValue`.
            if (LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO != string.Empty)
            {   Utilidades.CargarComboFiltroFechasFacturas(panel.CboEjercicios, LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO);
                Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO);

            }
            else
            {   Utilidades.CargarComboFiltroFechasFacturas(panel.CboEjercicios, "12_MESES");
                Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, Convert.ToString(panel.CboEjercicios.EditValue));

            }

            // Evento del botón mostrar gráfica y evento cambio ejercicios
            panel.BtGrafica.Click += BtGrafica_Click;
            panelEstadisticas.labelControl5.Text = Utilidades.Traducir("tGastosUltimos12Meses");
            
            // Recuperar filtro y cargar datos
            Base_RecuperarFiltros();
            // `Base_RecuperarFiltros` runs first so the auto-filter row and panel combo show the
            // filters this load uses.
            CargarDatos();

            // The handler is attached only after the initial selection and reload. The combo
            // changes made during load therefore do not trigger a second `CargarDatos`.
            panel.CboEjercicios.SelectedIndexChanged += CboEjercicios_SelectedIndexChanged;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Resets to the first page, clears the dialog's filters and refreshes its record count. It
        /// then reloads and copies the now-empty filters back into the auto-filter row.
        /// </summary>
        void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {

            // Without this reset, a reload after clearing could request a page beyond the smaller
            // result set.
            iOffset = 0;

            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();            

        }

        /// <summary>
        /// Toggles the statistics panel based on its current visibility. This overrides the saved
        /// preference applied in `Frm_Gasto_Grid_Shown` only for this session.
        /// </summary>
        void BtGrafica_Click(object sender, EventArgs e)
        {
            if (panelEstadisticas.Visible)
                panelEstadisticas.OcultarGrafica();
            else
                panelEstadisticas.MostrarGrafica();
        }

        /// <summary>
        /// Pushes the panel's period into the filter dialog, which is where `Filtros` is built. It
        /// then mirrors the filters back and reloads.
        /// </summary>
        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, Convert.ToString(panel.CboEjercicios.EditValue));
            Base_RecuperarFiltros();
            CargarDatos();
        }

        /// <summary>
        /// Opens an empty expense editor modally and always reloads afterwards, even if the user
        /// cancelled.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Gasto frmGasto = new Frm_Gasto();
            frmGasto.ShowDialog();
            CargarDatos();

            // A positive `COD_GASTO` after the dialog marks a saved record; it becomes the current
            // record so the grid reselects it.
            if (frmGasto.COD_GASTO > 0)
            {
                _RegistroActual = frmGasto.COD_GASTO;
                PosicionarRegistro();
            }

        }

        /// <summary>
        /// Deletes the single selected expense. It does nothing when zero or several rows are
        /// selected, or when the auto-filter row is selected.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int vRegistrosBorrados;
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] vRows = gridConsulta.GetSelectedRows();
                if (vRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    // Direct `(int)` unboxing requires these cells to hold `int` values; a DBNull
                    // or another numeric type would throw here.
                    int vCOD_GASTO = (int)gridConsulta.GetRowCellValue(vRows[0], "COD_GASTO");
                    int vCOD_EMPRESA = (int)gridConsulta.GetRowCellValue(vRows[0], "COD_EMPRESA");

                    // Comprobar si este gasto se encuentra contabilizado
                    string vContabilizado = Convert.ToString(gridConsulta.GetRowCellValue(vRows[0], "CONTABILIZADO"));
                    // Expenses already posted to accounting ("S") are refused with an info message
                    // before any delete is attempted.
                    if (vContabilizado == "S")
                    {
                        Uc_MessageBox.Alert("tInfo", "MNoSePuedeEliminarEsteGastoPorQueEstaContabilizado", Uc_MessageBox.Tipo.Info);
                        return;

                    }

                    Gasto vGasto = new Gasto();
                    vGasto.COD_GASTO = vCOD_GASTO;
                    vGasto.COD_EMPRESA = vCOD_EMPRESA;
                    vRegistrosBorrados = vGasto.Delete();
                    // `Delete` returns -1 on failure and 1 on success. Any other result, such as
                    // 0, shows no message and does not reload.
                    if (vRegistrosBorrados == -1)
                    {
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }
                    else if (vRegistrosBorrados == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();

                        //Recargar el datatable y el ContextMenuStrip
                        CargarDatos();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected expense, choosing a read-only summary viewer when it has a viewable
        /// attached file and the full editor otherwise. It then reloads and reselects the same
        /// record.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int vCOD_GASTO = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_GASTO");
                    int vCOD_EMPRESA = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_EMPRESA");
                    _RegistroActual = vCOD_GASTO;

                    bool bResumen = true;
                    if (bResumen == true)
                    {
                        // The document list is filtered by category permissions before the count
                        // check. A document hidden by permissions therefore sends the user to the
                        // editor.
                        DataTable dtGastoDoc = new ConsultaGastoDocumento().ConsultaGrid(vCOD_EMPRESA, vCOD_GASTO);
                        dtGastoDoc = Utilidades.AplicarPermisosCategorias(dtGastoDoc);
                        if(dtGastoDoc.Rows.Count > 0)
                        {
                            //Obtenemos la extensión del nombre
                            string nombre = Convert.ToString(dtGastoDoc.Rows[0]["NOMBRE"]).ToLower();

                            // Only the first document's lower-cased name is tested, and with
                            // `Contains` rather than an ending check. For example, "Factura.PDF"
                            // becomes "factura.pdf" and opens `Frm_Gasto_Resumen`, and so does a
                            // name like "scan.png.txt".
                            if (nombre.Contains(".jpg") || nombre.Contains(".jpeg") || nombre.Contains(".png") || nombre.Contains(".pdf")) {
                                Frm_Gasto_Resumen frmGastoResumen = new Frm_Gasto_Resumen(vCOD_EMPRESA, vCOD_GASTO);
                                frmGastoResumen.ShowDialog();
                            }
                            else {
                                Frm_Gasto frmGasto = new Frm_Gasto(vCOD_GASTO, vCOD_EMPRESA);
                                frmGasto.ShowDialog();
                            }
                        } else {
                            Frm_Gasto frmGasto = new Frm_Gasto(vCOD_GASTO, vCOD_EMPRESA);
                            frmGasto.ShowDialog();
                        }
                    }
                    else
                    {
                        Frm_Gasto frmGasto = new Frm_Gasto(vCOD_GASTO, vCOD_EMPRESA);
                        frmGasto.ShowDialog();
                    }

                    // `_RegistroActual` was set before the dialog, so the same expense is
                    // reselected after the reload.
                    CargarDatos();
                    PosicionarRegistro();
                }
            }
        }

        /// <summary>
        /// Loads every filtered row (offset 0, `Int32.MaxValue` rows) in the grid's current sort
        /// into the hidden export grid. The grid page size does not apply here.
        /// </summary>
        protected override void Base_Exportar()
        {
            ConsultaGasto consulta = new ConsultaGasto();
            gridControlExport.DataSource = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
        }

        /// <summary>
        /// Exports per-vehicle expense rows with their own column list, which differs from
        /// `camposExportacion`. It uses its vehicle code, plate and amount fields in place of the
        /// combined vehicle and driver columns.
        /// </summary>
        public void ExportarVehiculo()
        {

            string campos = "COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL:tTotal,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,IMPORTE:tImporte,COD_CONDUCTOR_PAGADO:tPagadoPorElConductorCodigo,CONDUCTOR_PAGADO:tPagadoPorElConductor,NOTAS:tNotas";
            ConsultaGasto gasto = new ConsultaGasto();
            gridControlExport.DataSource = gasto.ExportarGastosPorVehiculo(formFiltro.Filtros);


            MostrarFormExportar(campos);
        }

        /// <summary>
        /// Same as `ExportarVehiculo`, but per driver: it uses driver code, name and driver amount.
        /// </summary>
        public void ExportarConductor()
        {

            string campos = "COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL:tTotal,COD_CONDUCTOR:tConductor,NOMBRE:tNombre,IMPORTE:tImporteConductor,COD_CONDUCTOR_PAGADO:tPagadoPorElConductorCodigo,CONDUCTOR_PAGADO:tPagadoPorElConductor,NOTAS:tNotas";
            ConsultaGasto gasto = new ConsultaGasto();
            gridControlExport.DataSource = gasto.ExportarGastosPorConductor(formFiltro.Filtros);


            MostrarFormExportar(campos);
        }


        /// <summary>
        /// Rebuilds the export grid's columns from a `FIELD:translationKey` list and opens the
        /// export window. The window is not shown when the export grid ends up with no rows.
        /// </summary>
        private void MostrarFormExportar(string campos)
        {
            Utilidades.MostrarWaitingForm();
            gridViewExport.Columns.Clear();
            string[] arrayItems = campos.Split(',');
            int numCampos = arrayItems.Length;
            // When `ExportacionTraducirColumnas` is false, no columns are added after the clear
            // above.
            if (ExportacionTraducirColumnas)
            {
                for (int i = 0; i < numCampos; i++)
                {
                    string[] arrayCampo = arrayItems[i].Split(':');
                    string NombreCampo = arrayCampo[0];
                    string NombreTraduccion = arrayCampo[1];

                    Utilidades.AnadirColumna(gridViewExport, NombreCampo, Utilidades.Traducir(NombreTraduccion), i, 0);
                }
            }

            Frm_Exportar ventanaExportar = new Frm_Exportar(gridControlExport, this.Text);
            Utilidades.CerrarWaitingForm();
            // The export window object is created before this check, but it is only shown when
            // there is at least one row.
            if (gridViewExport.RowCount == Convert.ToInt32(0))
                return;
            ventanaExportar.ShowDialog();
        }

        /// <summary>
        /// The single reload path. It counts the filtered records, loads the current page into the
        /// grid, and rebuilds the pie and monthly bar charts from the same `Filtros`.
        /// </summary>
        protected override void CargarDatos()
        {
            // Obtención del suma de totales de gastos
            ConsultaGasto oConsulta = new ConsultaGasto();
            int iTotalGastosTotal = oConsulta.TotalGastosColumna(formFiltro.Filtros);

            // The total count and the page (`iOffset`, `iBloqueRegistros`) both come from the same
            // filters, so paging stays consistent with the count.
            iNumTotalRegistros = oConsulta.Contar(formFiltro.Filtros);
            gridControlConsulta.DataSource = oConsulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

            // Obtención del gráfico pendiente vs pagado
            DataTable dtPendientePagado = oConsulta.ConsultaEstadisticasGrid_Pendientes(formFiltro.Filtros); ;
            // The statistics query must return at least one row; its first row supplies the total
            // and paid amounts.
            decimal vTotal = Convert.ToDecimal(dtPendientePagado.Rows[0]["TOTAL"]);
            decimal vPagado = Convert.ToDecimal(dtPendientePagado.Rows[0]["PAGADO"]);

            //A = gráfico de porcentaje gastos
            this.panelEstadisticas.GraficoA.Series.Clear();
            Series sPendiente = new Series("PENDIENTE", ViewType.Pie);
            sPendiente.LabelsVisibility = DefaultBoolean.True;
            // When nothing is paid, the "TOTAL" slice is 0. Otherwise it holds the full total. The
            // "PAGADO" slice and the pending label both show total minus paid. For example, total
            // 100 and paid 40 give slices of 100 and 60, and a label of 60; total 100 and paid 0
            // give slices of 0 and 100.
            if (vPagado == 0)
                sPendiente.Points.Add(new SeriesPoint("TOTAL", 0d));
            else
                sPendiente.Points.Add(new SeriesPoint("TOTAL", vTotal));
            sPendiente.Points.Add(new SeriesPoint("PAGADO", (vTotal) - vPagado));
            panelEstadisticas.GraficoA.Series.Add(sPendiente);
            panelEstadisticas.LblImportePendientes.Text = Utilidades.ImporteToCurrency((vTotal) - vPagado);

            //C = gráfico de barras a la izquierda del todo
            List<DataTable> lvGraficoTotalPagado = oConsulta.ConsultaEstadisticasGrid_Total_VS_Pagado_12UltimosMeses(formFiltro.Filtros);
            Series sTotal = new Series(Utilidades.Traducir("tTotal"), ViewType.Bar);
            Series sPagado = new Series(Utilidades.Traducir("tPagado"), ViewType.Bar);
            sTotal.ArgumentScaleType = ScaleType.Qualitative;
            sPagado.ArgumentScaleType = ScaleType.Qualitative;
            // The list holds two tables that are paired by row index. Table 0 gives each month
            // (`MES`) and its total, and table 1 gives the paid amount for the same position.
            for (int i = 0; i < lvGraficoTotalPagado[0].Rows.Count; i++)
            {
                decimal vTotalGraficoTotal = 0;
                if (!(lvGraficoTotalPagado[0].Rows[i]["TOTAL"] is DBNull))
                    vTotalGraficoTotal = Convert.ToDecimal(lvGraficoTotalPagado[0].Rows[i]["TOTAL"]);

                decimal vTotalGraficoPagado = 0;
                // When table 1 has no row `i`, or its value cannot be converted, the paid amount
                // for that month stays 0.
                try
                {
                    vTotalGraficoPagado = Convert.ToDecimal(lvGraficoTotalPagado[1].Rows[i]["TOTAL"]);
                }
                catch (Exception) { }

                // The "total" bar shows the unpaid part. For example, a month with total 500 and
                // paid 200 gets a total bar of 300.00 and a paid bar of 200.
                sTotal.Points.Add(new SeriesPoint(Convert.ToString(lvGraficoTotalPagado[0].Rows[i]["MES"]), Math.Round(vTotalGraficoTotal - vTotalGraficoPagado, 2)));
                sPagado.Points.Add(new SeriesPoint(Convert.ToString(lvGraficoTotalPagado[0].Rows[i]["MES"]), vTotalGraficoPagado));
            }

            panelEstadisticas.GraficoC.Series.Clear();
            // The paid series is added before the total series, which sets their drawing and
            // legend order.
            panelEstadisticas.GraficoC.Series.AddRange(new Series[] { sPagado, sTotal });

            //Timeline
            XYDiagram dia = panelEstadisticas.GraficoC.Diagram as XYDiagram;
            // Auto range lets the Y axis rescale to each new data set instead of keeping the
            // previous range.
            dia.AxisY.VisualRange.Auto = true;            
        }

        /// <summary>
        /// Copies one value typed in the grid's auto-filter row into the matching field of the
        /// filter dialog. Code and date columns are validated first; a bad value shows an error and
        /// clears the cell instead of changing the filter.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, Object Valor)
        {
            int FILA_ADICIONAR = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            int n;
            DateTime dt;
            string val = Convert.ToString(Valor);

            if (Columna == "CONCEPTO")
                formFiltro.TxtDescConcepto.Text = val;
            else if (Columna == "PROVEEDOR")
                formFiltro.TxtDescProveedor.Text = Convert.ToString(Valor);
            else if (Columna == "COD_GASTO")
            {
                // An empty value (which clears the filter) or a whole number is accepted. Text
                // such as "12a" is rejected and the code cell in the filter row is emptied.
                if (val.Length == 0 || Int32.TryParse(val, out n))
                {
                    formFiltro.TxtCodigo.Text = val;
                }
                else if (val.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FILA_ADICIONAR, "COD_GASTO", string.Empty);
                }
            }
            else if (Columna == "FECHA_GASTO")
            {
                // A single typed date sets both the start and end of the expense-date range to
                // that value. `Base_RecuperarFiltros` shows a date back in this cell only when
                // start and end are equal.
                if (val.Length == 0 || DateTime.TryParse(val, out dt))
                {
                    formFiltro.TxtFechaIniGasto.Text = val;
                    formFiltro.TxtFechaFinGasto.Text = val;
                }
                else if (val.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FILA_ADICIONAR, "FECHA_GASTO", string.Empty);
                }
            }
            else if (Columna == "FACTURA_FECHA")
            {
                if (val.Length == 0 || DateTime.TryParse(val, out dt))
                {
                    formFiltro.TxtFechaIni.Text = val;
                    formFiltro.TxtFechaFin.Text = val;
                }
                else if (val.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FILA_ADICIONAR, "FACTURA_FECHA", string.Empty);
                }
            }

            else if (Columna == "DESCRIPCION")
                formFiltro.TxtDescripcion.Text = val;

            else if (Columna == "FACTURA_NUM")
                formFiltro.TxtFactura.Text = val;

            else if (Columna == "VEHICULO")
                formFiltro.TxtDescVehiculo.Text = val;

            // Runs for every column, including ones not mapped above, so the dialog's record count
            // is refreshed after any auto-filter edit.
            formFiltro.ContarRegistros();            
        }

        /// <summary>
        /// Writes the dialog's filter values back into the auto-filter row and the panel's period
        /// combo. This is the reverse of `Base_AsignarFiltros`, and it runs after each reload or
        /// filter change.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int FILA_ADICIONAR = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "COD_GASTO", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "CONCEPTO", formFiltro.TxtDescConcepto.Text);
            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "PROVEEDOR", formFiltro.TxtDescProveedor.Text);
            // A date cell can hold only one value, so it is written only when the range starts and
            // ends on the same date. A range from the 1st to the 31st leaves the cell as it was.
            if (formFiltro.TxtFechaIniGasto.DateTime == formFiltro.TxtFechaFinGasto.DateTime)
            {
                gvConsulta.SetRowCellValue(FILA_ADICIONAR, "FECHA_GASTO", formFiltro.TxtFechaIniGasto.Text);
            }
            if (formFiltro.TxtFechaIni.DateTime == formFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(FILA_ADICIONAR, "FACTURA_FECHA", formFiltro.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "FACTURA_NUM", formFiltro.TxtFactura.Text);
            gvConsulta.SetRowCellValue(FILA_ADICIONAR, "VEHICULO", formFiltro.TxtDescVehiculo.Text);
            Utilidades.SeleccionarItemCombo(panel.CboEjercicios, Convert.ToString(formFiltro.CboEjercicios.EditValue));

            // A cleared dialog combo also clears the panel combo, since `SeleccionarItemCombo` is
            // not relied on to deselect.
            if (formFiltro.CboEjercicios.SelectedIndex == -1)
                panel.CboEjercicios.SelectedIndex = -1;
        }

        //Utilidades Seleccionar
        //------------------------
        public void Duplicar()
        {
            // Duplicates the single selected expense, selects the copy, and opens it in the
            // editor. The grid is reloaded both before and after editing so it shows the copy and
            // then any changes to it.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int vCOD_GASTO = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_GASTO");
                    int vCOD_EMPRESA = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_EMPRESA");

                    ConsultaGasto consulta = new ConsultaGasto();
                    Gasto gasto = consulta.CargarFicha(vCOD_GASTO, vCOD_EMPRESA);
                    // `Duplicar` returns the new expense code, or -1 on failure.
                    int vCodigoGasto = gasto.Duplicar();
                    if (vCodigoGasto == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        CargarDatos();
                        Uc_MessageBox.Alert("tInfo", "MRegistroDuplicadoCorrectamente", Uc_MessageBox.Tipo.Info);
                        _RegistroActual = vCodigoGasto;
                        PosicionarRegistro();

                        // The copy is opened with the source row's `COD_EMPRESA`, so it is looked
                        // up in the same company.
                        Frm_Gasto frmGasto = new Frm_Gasto(vCodigoGasto, vCOD_EMPRESA);
                        frmGasto.ShowDialog();

                        CargarDatos();
                        PosicionarRegistro();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the document export dialog. No reload follows.
        /// </summary>
        public void ExportarDocs()
        {
            Frm_Gasto_ExportarDocs frmExportarDoc = new Frm_Gasto_ExportarDocs();
            frmExportarDoc.ShowDialog();
        }
        /// <summary>
        /// The filter dialog is modal. Only when it sets `estadoCierre` to 1 is the page reset and
        /// the grid reloaded; any other value leaves the grid unchanged.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// Prints all filtered expenses, ordered by invoice date. The user first enters notes that
        /// go into the report; cancelling that dialog stops the print before anything is queried.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables ventanaAnotaciones = new Frm_AnotacionesImpDatatables();
            ventanaAnotaciones.ShowDialog();

            if (ventanaAnotaciones.cancelado)
                return;

            string sAnotaciones = ventanaAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();

            ConsultaGasto consulta = new ConsultaGasto();
            // This listing always fetches all rows by invoice date ascending, whatever sort the
            // grid is using.
            DataTable dt = consulta.ConsultaGrid(formFiltro.Filtros, "FACTURA_FECHA", "ASC", 0, Int32.MaxValue);

            // This assigns the class field, so after printing, `camposExportacion` holds this
            // print list instead of the one set in the constructor.
            camposExportacion = "COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,VEHICULO:tVehiculo,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_IMPORTE:tImporte,TOTAL_BASE:tBaseImponible,TOTAL_IVA:tIVA,TOTAL:tTotal";
            string rep = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeGastos"), camposExportacion, "FACTURA_FECHA ASC", "", "FACTURA_NUM(C),TOTAL_BASE,TOTAL_IVA,TOTAL_IMPORTE,TOTAL", sAnotaciones);

            Utilidades.CerrarWaitingForm();
            Frm_Report ventanaInforme = new Frm_Report(rep);
            ventanaInforme.ShowDialog();
        }

        /// <summary>
        /// Prints the filtered expenses grouped by supplier. It differs from `Imprimir` by fetching
        /// rows in the grid's current sort, passing "PROVEEDOR" as the fifth argument, and sorting
        /// the report by supplier and then invoice date.
        /// </summary>
        public void ImprimirPorProveedor()
        {
            Frm_AnotacionesImpDatatables ventanaAnotaciones = new Frm_AnotacionesImpDatatables();
            ventanaAnotaciones.ShowDialog();

            if (ventanaAnotaciones.cancelado)
                return;

            string sAnotaciones = ventanaAnotaciones.texto;
            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();

            ConsultaGasto consulta = new ConsultaGasto();
            // All filtered rows are fetched (`Int32.MaxValue`), not just the visible page.
            DataTable dt = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);

            camposExportacion = "COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_IMPORTE:tImporte,TOTAL_BASE:tBaseImponible,TOTAL_IVA:tIVA,TOTAL:tTotal";
            // `camposExportacion` is overwritten here as well, with the same list as in `Imprimir`
            // minus the vehicle column.
            string rep = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeGastos"), camposExportacion, "PROVEEDOR ASC, FACTURA_FECHA ASC", "PROVEEDOR", "FACTURA_NUM(C),TOTAL_BASE,TOTAL_IVA,TOTAL_IMPORTE,TOTAL", sAnotaciones);

            Utilidades.CerrarWaitingForm();
            Frm_Report ventanaInforme = new Frm_Report(rep);
            ventanaInforme.ShowDialog();
        }
        /// <summary>
        /// Builds a report of totals per month and VAT code for a chosen date range and the company
        /// in the current filter. It asks first for notes and then for the period; cancelling
        /// either stops it.
        /// </summary>
        public void TotalesAgrupadosPorIVAyMES()
        {
            Frm_AnotacionesImpDatatables ventanaAnotaciones = new Frm_AnotacionesImpDatatables();
            ventanaAnotaciones.ShowDialog();

            if (ventanaAnotaciones.cancelado)
                return;

            string sAnotaciones = ventanaAnotaciones.texto;

            // Mostramos la ventana para que seleccione las fechas
            //----------------------------------------------------
            System.DateTime vFechaIni = new DateTime();
            System.DateTime vFechaFin = new DateTime();
            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo frmIndicarPeriodo = new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();
            frmIndicarPeriodo.ShowDialog();
            // If either date is left empty, the method returns without showing the waiting form or
            // running the query.
            if (frmIndicarPeriodo.TxtFechaIni.Text == string.Empty || frmIndicarPeriodo.TxtFechaFin.Text == string.Empty)
                return;

            vFechaIni = frmIndicarPeriodo.TxtFechaIni.DateTime;
            vFechaFin = frmIndicarPeriodo.TxtFechaFin.DateTime;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            ConsultaGasto consultaGasto = new ConsultaGasto();
            // The company comes from the filter dictionary and must convert to an int. The invoice
            // series comes from `Globals.SerieFact_Activa`, not from the filters.
            DataTable dt = consultaGasto.TotalesAgrupadosPorIVAyMES(Globals.SerieFact_Activa, Convert.ToInt32(formFiltro.Filtros["COD_EMPRESA"]), vFechaIni, vFechaFin);

            string campos = "MES:tMes,COD_IVA:tPeriodo,IVA:tIVA,SUM_IMPORTE_BASE:tBaseImponible,SUM_IMPORTE_IVA:tIVA,SUM_TOTAL:tTotal";
            string rep = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tTotalesPorIVAyMES"), campos, "MES ASC, COD_IVA ASC", "MES", "SUM_IMPORTE_BASE,SUM_IMPORTE_IVA,SUM_TOTAL", sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report ventanaInforme = new Frm_Report(rep);
            ventanaInforme.ShowDialog();
        }

        /// <summary>
        /// Builds a VAT breakdown for a chosen period and shows it in the export window. Its export
        /// columns are built in part from the VAT columns the query returns.
        /// </summary>
        public void DesgloseIVA()
        {

            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo frmIndicarPeriodo = new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();
            frmIndicarPeriodo.ShowDialog();

            // The query runs only when both period dates are filled in; otherwise nothing happens.
            if (frmIndicarPeriodo.TxtFechaIni.Text.Length > 0 && frmIndicarPeriodo.TxtFechaFin.Text.Length > 0)
            {
                ConsultaGasto consulta = new ConsultaGasto();
                DataTable dt = consulta.DesgloseIVA(frmIndicarPeriodo.TxtFechaIni.DateTime, frmIndicarPeriodo.TxtFechaFin.DateTime);

                if (dt.Rows.Count == 0)
                {
                    Uc_MessageBox.Alert("tInformacion", "MNoHayNingunRegistro", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    // An added display column holds the translated expense type. The raw
                    // `TIPO_GASTO` column is added to the export grid but hidden.
                    dt.Columns.Add("_TIPO_GASTO", typeof(string));

                    Utilidades.MostrarWaitingForm();

                    //Obtención de los IVAs y sus porcentajes
                    Dictionary<int, decimal> diccionarioIvas = new Dictionary<int, decimal>();
                    // Maps each VAT code to its percentage for column captions. `Dictionary.Add`
                    // throws if the VAT table returns the same `COD_IVA` twice.
                    ConsultaIVA consultaIVAs = new ConsultaIVA();
                    DataTable dtIvas = consultaIVAs.ConsultaGrid();
                    foreach (DataRow dr in dtIvas.Rows)
                        diccionarioIvas.Add(Convert.ToInt32(dr["COD_IVA"]), Convert.ToDecimal(dr["POR_IVA"]));

                    // Añado las columnas necesarias para ordenar las columnas a exportar
                    gridViewExport.Columns.Clear();
                    Utilidades.AnadirColumna(gridViewExport, "COD_GASTO", Utilidades.Traducir("tGasto"), 10, 10);
                    Utilidades.AnadirColumna(gridViewExport, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), 20, 10);
                    Utilidades.AnadirColumnaFecha(gridViewExport, "FECHA_GASTO", Utilidades.Traducir("tFechaGasto"), 30, 10);
                    Utilidades.AnadirColumnaFecha(gridViewExport, "FACTURA_FECHA", Utilidades.Traducir("tFechaFactura"), 30, 10);
                    Utilidades.AnadirColumna(gridViewExport, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 40, 10);
                    Utilidades.AnadirColumna(gridViewExport, "NIF", Utilidades.Traducir("tNIF"), 40, 10);
                    Utilidades.AnadirColumna(gridViewExport, "PROVEEDOR", Utilidades.Traducir("tProveedor"), 40, 10);
                    Utilidades.AnadirColumna(gridViewExport, "MATRICULA", Utilidades.Traducir("tMatricula"), 50, 10);
                    Utilidades.AnadirColumna(gridViewExport, "PROVEEDOR_GRUPO", Utilidades.Traducir("tGrupoProveedores"), 60, 10);
                    Utilidades.AnadirColumna(gridViewExport, "TIPO_GASTO", Utilidades.Traducir("tTipoGasto"), 60, 10, false);
                    Utilidades.AnadirColumna(gridViewExport, "_TIPO_GASTO", Utilidades.Traducir("tTipoGasto"), 60, 10);
                    Utilidades.AnadirColumna(gridViewExport, "PRO_COD_POSTAL", Utilidades.Traducir("tCodPostal"), 61, 10);

                    foreach (DataRow dr in dt.Rows)
                    {
                        // "F" and "T" get translated labels; any other type leaves `_TIPO_GASTO`
                        // as DBNull.
                        if (Convert.ToString(dr["TIPO_GASTO"]) == "F")
                            dr["_TIPO_GASTO"] = Utilidades.Traducir("tFactura");
                        else if (Convert.ToString(dr["TIPO_GASTO"]) == "T")
                            dr["_TIPO_GASTO"] = Utilidades.Traducir("tTiquet");
                    }

                    // The query returns one base column per VAT code (`COD_IVA_<code>`) and one
                    // amount column (`IMPORTE_COD_IVA_<code>`). Each VAT code read from those
                    // names must exist in `diccionarioIvas`, or the lookup throws
                    // `KeyNotFoundException`.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        DataColumn dc = dt.Columns[i];
                        if (dc.ColumnName.StartsWith("COD_IVA_"))
                        {
                            // "COD_IVA_" is 8 characters long, so for "COD_IVA_3" the substring is
                            // "3" and the caption becomes the translated base label, a space, and
                            // the percentage stored for code 3. "IMPORTE_COD_IVA_" (16 characters)
                            // does not start with "COD_IVA_", so the two branches never overlap.
                            int _codIva = Convert.ToInt32(dc.ColumnName.Substring(8));
                            // A position of `i + 100` places the VAT columns after the fixed
                            // columns (10 to 61) and before the totals (200 and up), as long as
                            // the table has fewer than 100 columns.
                            Utilidades.AnadirColumnaImporte(gridViewExport, dc.ColumnName, Utilidades.Traducir("tTotalBase") + " " + diccionarioIvas[_codIva].ToString(), i + 100, 10);
                        }
                        else if (dc.ColumnName.StartsWith("IMPORTE_COD_IVA_"))
                        {
                            int _codIva = Convert.ToInt32(dc.ColumnName.Substring(16));
                            Utilidades.AnadirColumnaImporte(gridViewExport, dc.ColumnName, Utilidades.Traducir("tImporte") + " " + diccionarioIvas[_codIva].ToString() + "%", i + 100, 10);
                        }
                    }

                    // Totals are placed last, at fixed positions 200 to 230.
                    Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), 200, 10);
                    Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), 210, 10);
                    Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), 220, 10);
                    Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL", Utilidades.Traducir("tTotal"), 230, 10);

                    // Mostramos los datos en el visor de exportacion
                    //-----------------------------------------------------
                    gridControlExport.DataSource = dt;
                    Frm_Exportar ventanaExportar = new Frm_Exportar(this.gridControlExport, this.Text);
                    Utilidades.CerrarWaitingForm();
                    ventanaExportar.ShowDialog();

                }
            }
        }

        

        /// <summary>
        /// Opens the payment registration dialog, then reloads and reselects so the grid shows any
        /// payment state changed there.
        /// </summary>
        public void RegistrarPagos()
        {
            Frm_Gasto_RegistrarPagos frmRegistrarPagos = new Frm_Gasto_RegistrarPagos();
            frmRegistrarPagos.ShowDialog();

            CargarDatos();
            PosicionarRegistro();
        }

        /// <summary>
        /// Opens the document 347 dialog, then reloads and reselects the current record.
        /// </summary>
        public void Documento347()
        {
            Frm_Gasto_Documento347 frmDocumento347 = new Frm_Gasto_Documento347();
            frmDocumento347.ShowDialog();

            CargarDatos();
            PosicionarRegistro();
        }
        /// <summary>
        /// Opens the per-vehicle expense dialog, then reloads and reselects the current record.
        /// </summary>
        public void GastoPorVehiculo()
        {
            Frm_Gasto_PorVehiculo frmGastoPorVehiculo = new Frm_Gasto_PorVehiculo();
            frmGastoPorVehiculo.ShowDialog();

            CargarDatos();
            PosicionarRegistro();
        }

        #endregion
    }
}
