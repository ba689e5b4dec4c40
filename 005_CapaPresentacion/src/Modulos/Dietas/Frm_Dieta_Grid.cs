/*
 * Lists the unified diet records (plain diets, discretionary-service diets and reiteration diets)
 * in a paged grid with a statistics panel, using the paging, ordering and filter hooks of
 * Frm_Grid_MantGenerales. The constructor sets ordering, export and filterable columns and
 * registers the utilities menu; Load creates the filter form and calls CargarDatos, which counts
 * and fetches one page through ConsultaVDietaUnificada, adds a display column, binds it and then
 * rebuilds the charts with the same filters. Open, delete and duplicate read TIPO_DIETA from the
 * single selected row to choose which business object or editor to use. formFiltro is the shared
 * state: auto-filter edits are written into it by Base_AsignarFiltros and copied back by
 * Base_RecuperarFiltros.
 */
using Capa_Negocio;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Reports;
using static System.Convert;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Base;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_Dieta_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Created in Frm_Dieta_Grid_Load rather than the constructor; its Filtros feed every query
        /// in this form, so loading, exporting, printing and filtering must only happen after Load.
        /// </summary>
        public Frm_Dieta_Filtro formFiltro;
        /// <summary>
        /// Set together with _RegistroActual when a row is opened or deleted, because the ID alone
        /// does not say which of the three diet sources the row came from.
        /// </summary>
        public string _TipoActual = string.Empty;
        /// <summary>
        /// Set once in the constructor from the module-access check; Base_Inicializar_gvConsulta
        /// reads it to decide whether the ESTADO_DIETA column is added.
        /// </summary>
        private bool ModuloDietasChile = false;
        /// <summary>
        /// Built with the form and docked at the top of splitContainerControl1.Panel2 in the
        /// constructor; its three charts are disposed when the form closes.
        /// </summary>
        Pnl_Estadisticas_Factura panelEstadisticas = new Pnl_Estadisticas_Factura();

        public Frm_Dieta_Grid()
        {
            // Designer components must exist before the language is applied, since the form text
            // and column captions are set there as text keys such as tDietas.
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            _columnaID = "ID";
            sCodAyuda = "dietas";

            // ordenación
            campoOrden = "FECHA_DIETA";
            dirOrden = "DESC";
            camposOrden.Add("VISTIPO_DIETA");
            camposOrden.Add("FECHA_DIETA");
            camposOrden.Add("COD_CONDUCTOR");
            camposOrden.Add("CONDUCTOR");
            camposOrden.Add("DESCRIPCION");
            camposOrden.Add("CANTIDAD");
            camposOrden.Add("PRECIO_UNITARIO");
            camposOrden.Add("IMPORTE");
            camposOrden.Add("EMPRESA"); // Añadido campo para ordenar por EMPRESA
            camposOrden.Add("NUM_LIQUIDACION");
            // Comma-separated FIELD:key pairs, each binding a data column to the text key used for
            // its header; for example IMPORTE:tImporte. The key tDescripcion is used for both
            // DESC_SERVICIO and DESCRIPCION.
            camposExportacion = "TIPO_DIETA:tTipoDieta,COD_SERVICIO:tServicio,DESC_SERVICIO:tDescripcion,FECHA_DIETA:tFecha,COD_DIETA_CONCEPTO:tCodigoConcepto,DESCRIPCION:tDescripcion,CANTIDAD:tCantidad,PRECIO_UNITARIO:tPrecioUnitario,IMPORTE:tImporte,NUM_LIQUIDACION:tNumeroLiquidacion,COD_CONDUCTOR:tCodigoConductor,CONDUCTOR:tConductor,COD_EMPRESA:tCodigoEmpresa,EMPRESA:tEmpresa,NOTAS:tNotas,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula";
            // Only these four columns are handled by the switch in Base_AsignarFiltros; any other
            // column typed in the filter row only triggers a recount.
            ColumnasFiltrables = new List<string> { "FECHA_DIETA", "COD_CONDUCTOR", "CONDUCTOR", "DESCRIPCION" };

            // comprobamos que el módulo de dietas chilenas está activo
            this.ModuloDietasChile = (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.DIETAS_CHILE, Globals.ID_COMPANY));

            // The last argument of each AnadirUtilidad names the method to run; Duplicar, Imprimir
            // and DietasPorConductor are the public methods further down.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "DUPLICAR", "tDuplicar", 0, "Duplicar");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "DietasPorConductor", "tDietasPorConductor", 0, "DietasPorConductor");
            // Fills the unbound IMGLIQUIDADO column that Base_Inicializar_gvConsulta adds.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

            panelEstadisticas.Visible = true;
            panelEstadisticas.Tipo = "DIETA";
            panelEstadisticas.Parent = splitContainerControl1.Panel2;
            panelEstadisticas.Dock = DockStyle.Top;

            // Recolor individual points and legend entries as the charts draw; see the two
            // handlers below.
            panelEstadisticas.GraficoC.CustomDrawSeriesPoint += GraficoC_CustomDrawSeriesPoint;
            panelEstadisticas.GraficoA.CustomDrawSeriesPoint += GraficoA_CustomDrawSeriesPoint;
            // The chart preference is applied on Shown, after construction and Load have finished,
            // so the panel state matches the saved setting once the form is visible.
            this.Shown += Frm_Gasto_Grid_Shown;
            this.FormClosed += Frm_Gasto_Grid_FormClosed;
        }

        private void BtGrafica_Click(object sender, EventArgs e)
        {
            // Toggles the panel according to its current visibility.
            if (panelEstadisticas.Visible)
                panelEstadisticas.OcultarGrafica();
            else
                panelEstadisticas.MostrarGrafica();
        }

        private void Frm_Gasto_Grid_Shown(object sender, EventArgs e)
        {
            // Per-user setting deciding whether the statistics charts start expanded.
            bool MostrarEstadisticas = Inicio.LogIn.Default.MOSTRAR_GRAFICA_DIETAS;
            if (MostrarEstadisticas)
            {
                panelEstadisticas.MostrarGrafica();
            }
            else
            {
                panelEstadisticas.OcultarGrafica();
            }
        }

        private void Frm_Gasto_Grid_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each chart of the statistics panel is disposed explicitly when this form closes.
            panelEstadisticas.GraficoA.Dispose();
            panelEstadisticas.GraficoB.Dispose();
            panelEstadisticas.GraficoC.Dispose();
        }

        private void GraficoA_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // GraficoA is a doughnut, so the options are pie options; points are matched by the
            // literal argument names given in CargarGraficas, which are not translated.
            PieDrawOptions options = e.SeriesDrawOptions as PieDrawOptions;
            options.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            if (e.SeriesPoint.Argument == "PAGADO")
            {
                Color color = Color.FromArgb((int)(253), (int)(89), (int)(34));
                options.Color = color;
            }
            else if (e.SeriesPoint.Argument == "TOTAL")
            {
                Color color = Color.FromArgb((int)(75), (int)(176), (int)(81));
                options.Color = color;
            }
        }

        private void GraficoC_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // GraficoC matches by series name, and those names are the translated tPagado and
            // tTotal texts set in CargarGraficas, so both places must use the same keys; the
            // legend marker gets the same colour as the bars.
            BarDrawOptions options = e.SeriesDrawOptions as BarDrawOptions;
            BarDrawOptions lOptions = e.LegendDrawOptions as BarDrawOptions;
            options.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            if (e.Series.Name == Utilidades.Traducir("tPagado"))
            {
                Color color = Color.FromArgb((int)(75), (int)(176), (int)(81));
                options.Color = color;
                lOptions.Color = color;
            }
            else if (e.Series.Name == Utilidades.Traducir("tTotal"))
            {
                Color color = Color.FromArgb((int)(253), (int)(89), (int)(34));

                options.Color = color;
                lOptions.Color = color;
            }
        }

        /// <summary>
        /// Rebuilds both charts from the current formFiltro.Filtros; it is only called at the end
        /// of CargarDatos, so any exception here lands in that method's catch.
        /// </summary>
        private void CargarGraficas()
        {
            ConsultaVDietaUnificada consulta = new ConsultaVDietaUnificada();
            DataTable dt = consulta.ConsultaEstadisticasGrid_Pendientes(formFiltro.Filtros);

            // Only the first row is read; an empty result table makes this throw.
            decimal Total = Convert.ToDecimal(dt.Rows[0]["TOTAL"]);
            decimal Pagado = Convert.ToDecimal(dt.Rows[0]["PAGADO"]);

            panelEstadisticas.GraficoA.Series.Clear();
            Series Series = new Series("PENDIENTE", ViewType.Doughnut);
            Series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            // Example: Total 500 and Pagado 200 give points TOTAL 500 and PAGADO 300, and the
            // label shows 300. With Pagado 0 the TOTAL point is 0 and the PAGADO point carries the
            // whole total.
            if (Pagado == 0)
                Series.Points.Add(new SeriesPoint("TOTAL", Math.Round(0.00, 2)));
            else
                Series.Points.Add(new SeriesPoint("TOTAL", Total));

            Series.Points.Add(new SeriesPoint("PAGADO", Total - Pagado));

            panelEstadisticas.GraficoA.Series.Add(Series);

            // The pending amount shown as text is always Total minus Pagado, whichever branch was
            // taken above.
            panelEstadisticas.LblImportePendientes.Text = Utilidades.ImporteToCurrency((Total - Pagado));

            //Gráfico Total - Pagado

            List<DataTable> listaDt = consulta.ConsultaEstadisticasGrid_Total_VS_Pagado_12UltimosMeses(formFiltro.Filtros);

            //GRAFICA TOTAL - PAGADO
            Series SeriesC = new Series(Utilidades.Traducir("tTotal"), ViewType.StackedBar);
            // Series names are translated texts because GraficoC_CustomDrawSeriesPoint compares
            // against Utilidades.Traducir of the same keys.
            Series SeriesD = new Series(Utilidades.Traducir("tPagado"), ViewType.StackedBar);

            // Month labels are treated as categories, so each MES string becomes its own bar in
            // row order.
            SeriesC.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            SeriesD.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

            // Rows of listaDt[0] and listaDt[1] are paired by index, so the query must return both
            // tables in the same month order. Example: total 800 and pagado 300 give a
            // total-series point of 500 and a paid point of 300, stacking to 800.
            for (int i = 0; i < listaDt[0].Rows.Count; i++)
            {
                decimal total = 0;
                // A DBNull month total counts as 0.
                if (listaDt[0].Rows[i]["TOTAL"] != System.DBNull.Value)
                    total = Convert.ToDecimal(listaDt[0].Rows[i]["TOTAL"]);

                decimal pagado = 0;
                // A missing paid row or a DBNull value (Convert.ToDecimal throws on DBNull) is
                // swallowed and leaves pagado at 0.
                try
                {
                    pagado = Convert.ToDecimal(listaDt[1].Rows[i]["TOTAL"]);
                }
                catch (Exception) { }

                SeriesC.Points.Add(new SeriesPoint(Convert.ToString(listaDt[0].Rows[i]["MES"]), Math.Round((total - pagado), 2)));
                SeriesD.Points.Add(new SeriesPoint(Convert.ToString(listaDt[0].Rows[i]["MES"]), pagado));
            }

            panelEstadisticas.GraficoC.Series.Clear();
            // Old series are removed first so reloading does not duplicate bars; the order in the
            // array sets the stacking order of the two series.
            panelEstadisticas.GraficoC.Series.AddRange(new Series[] { SeriesD, SeriesC });

            XYDiagram linear = panelEstadisticas.GraficoC.Diagram as XYDiagram;
            // After replacing the series the Y axis is set back to automatic range so it fits the
            // new totals.
            linear.AxisY.VisualRange.Auto = true;
        }

        private void Frm_Dieta_Grid_Load(object sender, EventArgs e)
        {
            // Shows the paging, filter and chart buttons that the base panel offers for this grid.
            panel.BtGrafica.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // Must be created before CargarDatos below, which reads its Filtros.
            formFiltro = new Frm_Dieta_Filtro();

            panel.BtGrafica.Click += BtGrafica_Click;


            // Chart caption is set here, after the panel has been built in the constructor.
            panelEstadisticas.labelControl5.Text = Utilidades.Traducir("tDietasUltimos12Meses");

            CargarDatos();
            // Closes the waiting form once the first page and charts are loaded.
            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Clearing filters returns to the first page, resets the filter form, recounts,
            // reloads, and finally pushes the cleared values into the auto-filter row.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #region Métodos de Frm_Grid_MantGenerales

        protected override void Base_Inicializar_gvConsulta()
        {
            // The first five columns are added hidden (last argument false) so open, delete and
            // duplicate can still read TIPO_DIETA, ID, SERIE, COD_SERVICIO and COD_EMPRESA through
            // GetRowCellValue.
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "TIPO_DIETA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "ID", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "SERIE", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", "", 0, 1, false);

            // VISTIPO_DIETA is not returned by the query; CargarDatos adds and fills it with
            // translated type names.
            Utilidades.AnadirColumna(gvConsulta, "VISTIPO_DIETA", Utilidades.Traducir("tTipoDieta"), 0, 90);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_DIETA", Utilidades.Traducir("tFecha"), 1, 90);
            if (ModuloDietasChile)
            {
                Utilidades.AnadirColumna(gvConsulta, "ESTADO_DIETA", Utilidades.Traducir("tEstado"), 1, 90);
            }
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 2, 20);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR", Utilidades.Traducir("tNombre"), 3, 150);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), 4, 150);
            Utilidades.AnadirColumnaImporte(gvConsulta, "CANTIDAD", Utilidades.Traducir("tCantidad"), 5, 70);
            Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), 6, 70);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), 7, 70);
            Utilidades.AnadirColumnaImporte(gvConsulta, "EMPRESA", Utilidades.Traducir("tEmpresa"), 7, 150);
            // IMGLIQUIDADO has no data field; gvConsulta_CustomUnboundColumnData supplies its
            // image per row.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGLIQUIDADO", Utilidades.Traducir("tLiquidado"), 8, 20);
            Utilidades.AnadirColumna(gvConsulta, "NUM_LIQUIDACION", Utilidades.Traducir("tLiquidacion"), 9, 20);

            // Grid-side sorting is turned off; order comes from campoOrden and dirOrden sent to
            // ConsultaGrid.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string column = e.Column.FieldName;
            switch (column)
            {
                case "IMGLIQUIDADO":
                    // Reads NUM_LIQUIDACION by list source index, so the image follows the
                    // underlying data row, not its position in the view.
                    object oLiquidado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_LIQUIDACION");
                    if (oLiquidado != System.DBNull.Value)
                    {
                        // A positive liquidation number selects image 8 of ImgEstados; zero, a
                        // negative number or DBNull selects image 10.
                        if (Convert.ToInt32(oLiquidado) > 0)
                            e.Value = ImgEstados.Images[8];
                        else
                            e.Value = ImgEstados.Images[10];
                    }else
                        e.Value = ImgEstados.Images[10];
                    break;

                default:
                    break;

            }
        }

        protected override void Base_Nuevo()
        {
            // The editor is modal; once it closes, the ID it reports as last inserted becomes the
            // current record before the reload.
            Frm_Dieta f = new Frm_Dieta();
            f.ShowDialog();
            _RegistroActual = f.iUltimoIdInsertado;

            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            int iResultado = -1;

            // Acts only when exactly one row is selected; a negative handle (such as a group row)
            // is ignored.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSelecc = gridConsulta.GetSelectedRows();
                if (FilasSelecc[0] > -1)
                {
                    string TIPO_DIETA = (string)gridConsulta.GetRowCellValue(FilasSelecc[0], "TIPO_DIETA");
                    // These unboxing casts need the cells to hold Int32 values; a DBNull there
                    // throws.
                    int Id = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "ID");
                    string Serie = (string)gridConsulta.GetRowCellValue(FilasSelecc[0], "SERIE");
                    int CodServicio = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "COD_SERVICIO");
                    int NumLiquidacion = 0;
                    // Convert.ToString turns DBNull into an empty string, so the cast only runs
                    // when the cell has a value.
                    if (Convert.ToString(gridConsulta.GetRowCellValue(FilasSelecc[0], "NUM_LIQUIDACION")).Length > 0)
                        NumLiquidacion = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "NUM_LIQUIDACION");

                    _RegistroActual = Id;
                    _TipoActual = TIPO_DIETA;
                    // Each source is loaded by a different key: DIETA by Id, SERV_DISCRE_DIETA by
                    // CodServicio, Serie and Id, SERV_REITERACION_DIETA by CodServicio and Id. A
                    // liquidated record (NUM_LIQUIDACION above 0) is refused with an error and
                    // nothing is deleted.
                    if (TIPO_DIETA == "DIETA")
                    {
                        Dieta f = new ConsultaDieta().CargarFicha(Id);
                        if (f.NUM_LIQUIDACION > 0)
                        { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error); return; }
                        iResultado = f.Delete();
                    }
                    else if (TIPO_DIETA == "SERV_DISCRE_DIETA")
                    {
                        ServicioDiscrecionalDietas f = new ConsultaServicioDiscrecionalDietas().CargarFicha(CodServicio, Serie, Id);
                        if (f.NUM_LIQUIDACION > 0)
                        { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error); return; }
                        iResultado = f.Delete();
                    }
                    else if (TIPO_DIETA == "SERV_REITERACION_DIETA")
                    {
                        ServicioReiteracionDieta f = new ConsultaServicioReiteracionDieta().CargarFicha(CodServicio, Id);
                        if (f.NUM_LIQUIDACION > 0)
                        { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error); return; }
                        iResultado = f.Delete();
                    }

                    // iResultado keeps -1 for an unknown type or a failed delete; only 1 shows the
                    // success message and reloads, and other values do nothing.
                    if (iResultado == -1)
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    else if (iResultado == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        CargarDatos();
                    }
                }
            }
        }

        /// <summary>
        /// Abrir Ficha
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            // Same row checks and key reading as Base_Eliminar; the editor chosen depends on
            // TIPO_DIETA.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSelecc = gridConsulta.GetSelectedRows();
                if (FilasSelecc[0] > -1)
                {
                    string TIPO_DIETA = (string)gridConsulta.GetRowCellValue(FilasSelecc[0], "TIPO_DIETA");
                    int Id = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "ID");
                    string Serie = (string)gridConsulta.GetRowCellValue(FilasSelecc[0], "SERIE");
                    int CodServicio = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "COD_SERVICIO");
                    int CodEmpresa = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "COD_EMPRESA");

                    _RegistroActual = Id;
                    _TipoActual = TIPO_DIETA;
                    if (TIPO_DIETA == "DIETA")
                    {
                        // After the modal editor closes, the grid is refreshed and focus returns
                        // to the same row position.
                        Frm_Dieta f = new Frm_Dieta(Id);
                        f.ShowDialog();
                        Refrescar();
                        this.gridConsulta.FocusedRowHandle = FilasSelecc[0];
                        this.gridConsulta.Focus();
                    }
                    else if (TIPO_DIETA == "SERV_DISCRE_DIETA")
                    {
                        Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas f = new Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas(CodServicio, Serie, Id);
                        f.ShowDialog();
                        Refrescar();
                        this.gridConsulta.FocusedRowHandle = FilasSelecc[0];
                        this.gridConsulta.Focus();
                    }
                    else if (TIPO_DIETA == "SERV_REITERACION_DIETA")
                    {
                        // The reiteration editor also needs the company code, read from the hidden
                        // COD_EMPRESA column.
                        Modulos.Trafico.Regular.Frm_ReiteracionDieta f = new Modulos.Trafico.Regular.Frm_ReiteracionDieta(CodServicio, CodEmpresa, Id);
                        f.ShowDialog();
                        Refrescar();
                        this.gridConsulta.FocusedRowHandle = FilasSelecc[0];
                        this.gridConsulta.Focus();
                    }
                }
            }
        }

        void Base_AbrirFicha(int Codigo, string TIPO_DIETA)
        {

        }

        protected override void Base_Exportar()
        {
            ConsultaVDietaUnificada consulta = new ConsultaVDietaUnificada();
            // Fetches the whole filtered set (offset 0, no practical limit) in the current order
            // and binds it to the export grid, leaving the paged view untouched.
            gridControlExport.DataSource = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
        }


        #region "Base Filtros"

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // AutoFilterRowHandle identifies the grid's filter row, used below to clear an invalid
            // date.
            int FilaFiltros = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;  // Esto en principio es un valor constante
            // Convert.ToString gives an empty string for null, so Texto is never null.
            string Texto = Convert.ToString(Valor);

            switch (Columna)
            {
                case "COD_CONDUCTOR":
                    // A null value clears the driver code; a non-integer shows a format error and
                    // leaves the previous filter text unchanged.
                    if (Valor == null)
                        formFiltro.TxtCodConductor.Text = "";
                    else
                    {
                        if (Int32.TryParse(Valor.ToString(), out int dato))
                            formFiltro.TxtCodConductor.Text = Convert.ToString(Valor);
                        else
                            Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    }
                    break;
                case "CONDUCTOR":
                    formFiltro.TxtConductor.Text = Convert.ToString(Valor);
                    break;
                case "DESCRIPCION":
                    formFiltro.TxtDescripcion.Text = Convert.ToString(Valor);
                    break;
                case "FECHA_DIETA":
                    // An empty or parseable date (current culture) is written to both start and
                    // end, so one typed date filters a single day; an invalid date shows an error
                    // and is wiped from the filter row.
                    if (Texto.Length == 0 || DateTime.TryParse(Texto, out DateTime Date))
                    {
                        formFiltro.TxtFechaIni.Text = Texto;
                        formFiltro.TxtFechaFin.Text = Texto;
                    }
                    else if (Texto.Length > 0)
                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                        gvConsulta.SetRowCellValue(FilaFiltros, "FECHA_DIETA", "");
                    }
                    break;
            }
            // Recounts after every change so the record count label follows the filter being
            // typed.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Mirrors the filter form back into the auto-filter row, the reverse of
        /// Base_AsignarFiltros.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int FilaFiltros = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;  // Esto en principio es un valor constante
            gvConsulta.SetRowCellValue(FilaFiltros, "COD_CONDUCTOR", formFiltro.TxtCodConductor.Text);
            gvConsulta.SetRowCellValue(FilaFiltros, "CONDUCTOR", formFiltro.TxtConductor.Text);
            gvConsulta.SetRowCellValue(FilaFiltros, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
            // A single cell can only show one date, so the date is shown only when start and end
            // texts are equal; a real range leaves the cell empty.
            if (formFiltro.TxtFechaIni.Text == formFiltro.TxtFechaFin.Text)
            {
                gvConsulta.SetRowCellValue(FilaFiltros, "FECHA_DIETA", formFiltro.TxtFechaIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaFiltros, "FECHA_DIETA", string.Empty);
        }
        #endregion

        /// <summary>
        /// Realiza la carga de datos en el grid dependiendo de los filtros, ordenación, etc.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaVDietaUnificada consulta = new ConsultaVDietaUnificada();
                // The total count lets the base class page; ConsultaGrid then returns only
                // iBloqueRegistros rows starting at iOffset.
                iNumTotalRegistros = consulta.ContarDietas(formFiltro.Filtros);
                DataTable dtDatos = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);


                // Display column for the type; rows with any other TIPO_DIETA keep a null value.
                dtDatos.Columns.Add("VISTIPO_DIETA", typeof(string));

                for (int i = 0; i < dtDatos.Rows.Count; i++)
                {
                    string TIPO_DIETA = Convert.ToString(dtDatos.Rows[i]["TIPO_DIETA"]);
                    if (TIPO_DIETA == "DIETA")
                        dtDatos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDietas");
                    else if (TIPO_DIETA == "SERV_DISCRE_DIETA")
                        dtDatos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDiscrecional");
                    else if (TIPO_DIETA == "SERV_REITERACION_DIETA")
                        dtDatos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tReiteracion");
                }

                gridControlConsulta.DataSource = dtDatos;
                // Charts are rebuilt after binding, using the same filters as the grid.
                CargarGraficas();
            }
            catch (Exception ex)
            {
                // Errors are stored in sErrorAlCargar instead of being rethrown, including
                // failures while building the charts.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }



        public void Duplicar()
        {
            // Only single selected rows of type DIETA can be duplicated; service-based diets show
            // an error instead.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSelecc = gridConsulta.GetSelectedRows();
                if (FilasSelecc[0] > -1)
                {
                    string TIPO_DIETA = (string)gridConsulta.GetRowCellValue(FilasSelecc[0], "TIPO_DIETA");
                    if (TIPO_DIETA == "DIETA")
                    {
                        if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarEstaDieta"))
                        {
                            int Id = (Int32)gridConsulta.GetRowCellValue(FilasSelecc[0], "ID");

                            Dieta f = new ConsultaDieta().CargarFicha(Id);
                            // Duplicar returns -1 on failure, otherwise the new record ID, which
                            // becomes the current record after the reload.
                            int iResultado = f.Duplicar();

                            if (iResultado == -1)
                            {
                                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                            }
                            else
                            {
                                CargarDatos();
                                _RegistroActual = iResultado;
                                Uc_MessageBox.Alert("tInfo", "MRegistroDuplicadoCorrectamente", Uc_MessageBox.Tipo.Info);
                                Base_AbrirFicha(iResultado, TIPO_DIETA);
                            }
                        }
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorDuplicarDietaPorTipo", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }
        public void DietasPorConductor()
        {
            // Opens the per-driver totals form modally.
            Frm_Dieta_TotalesPorConductor f = new Frm_Dieta_TotalesPorConductor();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens as a non-modal child of this form's MDI parent.
        /// </summary>
        public void GrupoDietas()
        {
            Frm_DietaFamilia_Grid f = new Frm_DietaFamilia_Grid();
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        public void ConceptoDietas()
        {
            Frm_DietaConcepto_Grid f = new Frm_DietaConcepto_Grid();
            f.MdiParent = this.MdiParent;
            f.Show();
        }
        #endregion

        #region Métodos Concretos
        protected override void MostrarFiltro()
        {
            // Only a closing state of 1 restarts at the first page, reloads and mirrors the
            // filters back into the grid; any other state leaves the grid as it was.
            formFiltro.ShowDialog();

            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                this.Base_RecuperarFiltros();
            }
        }

        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables f = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();

            // Asks for the optional paragraph first; cancelling returns before the waiting form
            // opens.
            f.ShowDialog();
            if (f.cancelado)
                return;
            string parrafo = f.texto;

            Utilidades.MostrarWaitingForm();
            Impresion _Impresion = new Impresion();
            // Prints the whole filtered set, not just the visible page.
            DataTable dtDet = new ConsultaVDietaUnificada().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

            // Plain diet rows get their concept copied into DESC_SERVICIO, so the first printed
            // column has text for them too, while service rows keep their service description.
            foreach (DataRow dr in dtDet.Rows)
                if (Convert.ToString(dr["TIPO_DIETA"]) == "DIETA")
                    dr["DESC_SERVICIO"] = Convert.ToString(dr["DESCRIPCION"]);

            string columnasExportar = "DESC_SERVICIO:tDescripcion,FECHA_DIETA:tFecha,DESCRIPCION:tDescripcion,CANTIDAD:tCantidad,PRECIO_UNITARIO:tPrecioUnitario,IMPORTE:tImporte,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula";

            // The report is sorted by driver then date; the returned file path is shown in
            // Frm_Report after the waiting form closes.
            string pathArchivo = _Impresion.ImpresionDataTable(dtDet, Utilidades.Traducir("tListadoDeDietas"), columnasExportar, "CONDUCTOR ASC, FECHA_DIETA ASC"
                                                                , "CONDUCTOR", "IMPORTE", parrafo);
            Utilidades.CerrarWaitingForm();
            Frm_Report form = new Frm_Report(pathArchivo);
            form.ShowDialog();
        }
        #endregion

        private void Frm_Dieta_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the filter button.
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }
    }
}
