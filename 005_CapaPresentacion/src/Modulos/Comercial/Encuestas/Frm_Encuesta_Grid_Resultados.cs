/*
 * Shows customer survey results in a paged grid with a statistics panel above it, and offers
 * survey sending, export and printed listings. The constructor sets the key column, the default
 * sort and the sortable fields, registers the utility actions and places the statistics panel. The
 * Load handler wires the navigation buttons and calls CargarDatos. CargarDatos counts and pages
 * the rows, then fills the average label, the doughnut and the star image, and builds the monthly
 * bar chart. The filter form's Filtros is shared by the grid, the averages and every print action,
 * so they all show the same filtered set of surveys.
 */
using System;
using System.Data;

using Capa_Presentacion.Utiles;

using Capa_Presentacion.Reports;

using System.Drawing;
using Capa_Presentacion.Base;
using Capa_Presentacion.Inicio;
using Capa_Negocio;
using DevExpress.XtraBars;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public class Frm_Encuesta_Grid_Resultados : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// One filter dialog lives as long as this form, so the chosen criteria persist between
        /// openings and are read by CargarDatos and by every print method.
        /// </summary>
        Frm_Encuesta_Filtro FormFiltro = new Frm_Encuesta_Filtro();

        /// <summary>
        /// Besides the charts, this panel's ImgValoracionEncuestasEstrellas image list supplies the
        /// star images for both the grid column and the average label. CargarDatos hides the panel
        /// when no average can be computed.
        /// </summary>
        public Pnl_Estadisticas_Encuestas pnlEstadisticas = new Pnl_Estadisticas_Encuestas();

        private System.ComponentModel.IContainer components = null;

        public Frm_Encuesta_Grid_Resultados()
        {
            // The waiting form opened here stays up until the end of the Load handler, after the
            // first CargarDatos, so it covers both construction and the first data load.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            // Used as the prefix of the message CargarDatos stores in sErrorAlCargar when loading
            // fails.
            this.sOrigenError = this.GetType().ToString();
            _columnaID = "COD_ENCUESTA_CLIENTE";
            //Criterio por defecto
            campoOrden = "FECHA";
            // By default the newest surveys come first.
            dirOrden = "DESC";
            //Se incluyen los posibles campos por los que se puede ordenar excluyendo la columna por defecto que ya esta incluida en la lista.
            camposOrden.Add("FECHA_SERVICIO");
            camposOrden.Add("FECHA");
            camposOrden.Add("CLIENTE_NOMBRE");

            //Título del formulario
            this.Text = Utilidades.Traducir("tEncuestasResultados");

            // The handlers attached in Load run once per form instance, so the panel button clicks
            // are not wired twice.
            this.Load += new EventHandler(Frm_Encuesta_Grid_Resultados_Load);

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Frm_Encuesta_Grid_Resultados_KeyDown);

            // The last argument of each AnadirUtilidad call matches the name of a public method in
            // the Utilidades region below.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "ENVIO_ENCUESTAS", "tEnvio", 0, "EnvioEncuestas");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoCliente", "tImprimirAgrupadoCliente", 0, "ImprimirAgrupadoCliente");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoConductor", "tImprimirAgrupadoConductor", 0, "ImprimirAgrupadoConductor");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoVehiculo", "tImprimirAgrupadoVehiculo", 0, "ImprimirAgrupadoVehiculo");
            AnadirUtilidad("UTILIDADES", "ExportarEncuestaResultados", "tExportarEncuestaResultados", 0, "ExportarEncuestaResultados");

            pnlEstadisticas.Visible = true;
            // The panel sits in the second pane of the splitter and is docked to its top edge.
            pnlEstadisticas.Parent = splitContainerControl1.Panel2;
            pnlEstadisticas.Dock = System.Windows.Forms.DockStyle.Top;
            // Colours every bar of chart C as it is drawn, and CargarDatos rebuilds that chart's
            // series.
            pnlEstadisticas.GraficoC.CustomDrawSeriesPoint += GraficoC_CustomDrawSeriesPoint;
            // Shown fires after Load, so by then CargarDatos has filled the grid and RowCount
            // reflects the first page.
            Shown += Frm_Encuesta_Grid_Resultados_Shown;
        }

        private void Frm_Encuesta_Grid_Resultados_Shown(object sender, EventArgs e)
        {
            // The chart opens on start only when the user's setting allows it and the first page
            // has at least one row; otherwise it starts hidden.
            if (LogIn.Default.MOSTRAR_GRAFICA_ENCUESTAS && gvConsulta.RowCount > 0)
            {
                pnlEstadisticas.MostrarGrafica();
            }
            else
            {
                pnlEstadisticas.OcultarGrafica();
            }
        }

        private void GraficoC_CustomDrawSeriesPoint(object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e)
        {
            // Each point of chart C and its legend marker are painted in one solid colour instead
            // of the palette. The casts expect the bar series that CargarDatos builds.
            DevExpress.XtraCharts.BarDrawOptions seriesOptions = e.SeriesDrawOptions as DevExpress.XtraCharts.BarDrawOptions;
            DevExpress.XtraCharts.BarDrawOptions legendOptions = e.LegendDrawOptions as DevExpress.XtraCharts.BarDrawOptions;
            ((DevExpress.XtraCharts.FillStyle2D)seriesOptions.FillStyle).FillMode = DevExpress.XtraCharts.FillMode.Solid;
            System.Drawing.Color c = System.Drawing.Color.FromArgb(47, 166, 243);
            seriesOptions.Color = c;
            legendOptions.Color = c;
        }

        private void Frm_Encuesta_Grid_Resultados_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 opens the same filter dialog as MostrarFiltro.
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
                MostrarFiltro();
        }

        private void Frm_Encuesta_Grid_Resultados_Load(object sender, EventArgs e)
        {
            // These panel buttons belong to the base form; this screen makes visible the ones it
            // uses.
            panel.BtGrafica.Visible = true;
            //Se muestran los botones por defecto del control de navegacion         
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            //Se muestran los botones necesarios para utilizar el filtro
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            //Se muestra el label que indica ___Registros encontrados
            panel.LblNumRegistros.Visible = true;
            panel.BtGrafica.Click += BtGrafica_Click;

            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Clearing the filter changes the total, so paging restarts at the first block before
            // the criteria are reset and the data reloaded.
            iOffset = 0;
            FormFiltro.InicializarFiltros();
            FormFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        private void BtGrafica_Click(object sender, EventArgs e)
        {
            // The toggle decides from the panel's current visibility alone.
            if (pnlEstadisticas.Visible)
                pnlEstadisticas.OcultarGrafica();
            else
                pnlEstadisticas.MostrarGrafica();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // When the database location is ONLINE, the auto filter row is switched off.
            if (Globals.UbicacionBD == "ONLINE")
                gridConsulta.OptionsView.ShowAutoFilterRow = false;

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA_CLIENTE", Utilidades.Traducir("tCodigo"), 10, 85);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "ENCUESTA_NOMBRE", Utilidades.Traducir("tEncuesta"), 20, 50);
            // IMG_NOTA has no data field; gvConsulta_CustomUnboundColumnData fills it from NOTA.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_NOTA", Utilidades.Traducir("tPuntuacion"), 25, 80);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "NOTA", Utilidades.Traducir("tPuntuacion"), 30, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), 40, 85);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "CLIENTE_NOMBRE", Utilidades.Traducir("tCliente"), 50, 80);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SERVICIO", Utilidades.Traducir("tFechaServicio"), 60, 60);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "SERVICIO_DESCRIPCION", Utilidades.Traducir("tServicio"), 70, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 80, 100);
            // Row order comes from campoOrden and dirOrden, which are passed to ConsultaGrid, and
            // not from sorting inside the view.
            Capa_Presentacion.Utiles.Utilidades.DeshabilitarOrdenacion(gvConsulta);
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the column named colIMG_NOTA is computed here; other columns are left alone.
            if (e.Column.Name == "colIMG_NOTA")
            {
                // The score is read by list source index and not by row handle, so the right row
                // is used whatever the view's current order.
                object valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTA");
                // A null or empty score leaves the cell without an image. Convert.ToString turns
                // DBNull into an empty string, so database nulls are skipped too.
                if (valor != null && Convert.ToString(valor).Length > 0)
                {
                    decimal nota = Convert.ToDecimal(valor);

                    // The score is rounded to the nearest whole number, with .5 going up, and
                    // clamped to 0–10 to pick one of 11 images. For example, 7.4 gives image 7,
                    // 7.5 gives 8, 12 gives 10 and -1 gives 0. Any positive score below 1.5, such
                    // as 0.3, gives image 1 and not 0.
                    if (nota <= 0)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[0];
                    else if (nota > 0 && nota < 1.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[1];
                    else if (nota >= 1.5m && nota < 2.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[2];
                    else if (nota >= 2.5m && nota < 3.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[3];
                    else if (nota >= 3.5m && nota < 4.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[4];
                    else if (nota >= 4.5m && nota < 5.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[5];
                    else if (nota >= 5.5m && nota < 6.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[6];
                    else if (nota >= 6.5m && nota < 7.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[7];
                    else if (nota >= 7.5m && nota < 8.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[8];
                    else if (nota >= 8.5m && nota < 9.5m)
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[9];
                    else
                        e.Value = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[10];
                }
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaEncuestaCliente Consulta = new ConsultaEncuestaCliente();
                // The full filtered count drives the record label and paging, and only the block
                // starting at iOffset with iBloqueRegistros rows is loaded into the grid.
                iNumTotalRegistros = Consulta.Contar(FormFiltro.Filtros);
                gridControlConsulta.DataSource = Consulta.ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

                // With no rows, the average text, star image and both charts are cleared. The code
                // still goes on to query the averages.
                if (iNumTotalRegistros == 0)
                {
                    pnlEstadisticas.LblMedia.Text = string.Empty;
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[0];
                    pnlEstadisticas.GraficoA.Series.Clear();
                    pnlEstadisticas.GraficoC.Series.Clear();
                }

                // The average is computed over the whole filtered set, not just the visible page.
                DataTable dtMedias = Consulta.ConsultaMediasGrid(FormFiltro.Filtros);

                // When no average exists, the panel is hidden and the method returns before the
                // label and charts are rebuilt.
                if (dtMedias.Rows.Count == 0 || dtMedias.Rows[0]["MEDIA"] == DBNull.Value)
                {
                    pnlEstadisticas.Visible = false;
                    return;
                }

                decimal media = Convert.ToDecimal(dtMedias.Rows[0]["MEDIA"]);
                // Whole averages show without decimals and others with one, for example 8 shows
                // "8" and 7.46 shows "7.5".
                string mediaConDecimales = (media % 1 == 0) ? (media.ToString("0")) : (media.ToString("0.0"));

                Font textoFont = pnlEstadisticas.LblMedia.Appearance.Font;
                // A bold 25 point font is built from the label's current font family and replaces
                // the label's font.
                textoFont = new Font(textoFont.FontFamily, 25f, FontStyle.Bold);
                pnlEstadisticas.LblMedia.Text = mediaConDecimales;
                pnlEstadisticas.LblMedia.Appearance.Font = textoFont;

                //Ajustar grafica de la izquierda 'A'
                pnlEstadisticas.GraficoA.Series.Clear();
                // The ring has two slices, the average and what is left up to 10, so 7.5 draws as
                // 7.5 against 2.5 and fills three quarters of the ring.
                DevExpress.XtraCharts.Series nuevaSerie = new DevExpress.XtraCharts.Series("MEDIA", DevExpress.XtraCharts.ViewType.Doughnut);
                nuevaSerie.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                nuevaSerie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("PUNTO1", media));
                nuevaSerie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("PUNTO2", 10m - media));
                pnlEstadisticas.GraficoA.Series.Add(nuevaSerie);

                // These are the same rounding buckets as the grid's star column, applied to the
                // average.
                if (media <= 0)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[0];
                else if (media > 0 && media < 1.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[1];
                else if (media >= 1.5m && media < 2.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[2];
                else if (media >= 2.5m && media < 3.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[3];
                else if (media >= 3.5m && media < 4.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[4];
                else if (media >= 4.5m && media < 5.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[5];
                else if (media >= 5.5m && media < 6.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[6];
                else if (media >= 6.5m && media < 7.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[7];
                else if (media >= 7.5m && media < 8.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[8];
                else if (media >= 8.5m && media < 9.5m)
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[9];
                else
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestasEstrellas.Images[10];

                //Ajustar grafica de la derecha 'C'
                DataTable dtMediasPorMes = Consulta.ConsultaMediasGrid_12Meses();
                // The monthly query takes no filter, so chart C does not follow the criteria set
                // in FormFiltro.
                DevExpress.XtraCharts.Series nuevaSerieC = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tMediasDeSatisfaccion"), DevExpress.XtraCharts.ViewType.Bar);
                nuevaSerieC.DataSource = dtMediasPorMes;
                // With a qualitative argument scale, each MES value is an unordered category label
                // and bars appear in row order.
                nuevaSerieC.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                // Each row becomes one bar, with MES as its label and MEDIA as its height.
                for (int i = 0; i < dtMediasPorMes.Rows.Count; i++)
                {
                    nuevaSerieC.Points.Add(new DevExpress.XtraCharts.SeriesPoint(
                        Convert.ToString(dtMediasPorMes.Rows[i]["MES"]),
                        Convert.ToDecimal(dtMediasPorMes.Rows[i]["MEDIA"])));
                }

                // The old series is removed before the new one is added, so repeated loads do not
                // pile up series.
                pnlEstadisticas.GraficoC.Series.Clear();
                pnlEstadisticas.GraficoC.Series.Add(nuevaSerieC);
            }
            catch (Exception Ex)
            {
                // The exception is not rethrown. Its message, prefixed by the type name, is kept
                // in sErrorAlCargar, and anything updated before the failure stays on screen.
                this.sErrorAlCargar = sOrigenError + Ex.Message;
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Encuesta_Resultado frm = new Frm_Encuesta_Resultado();
            frm.ShowDialog();

            // The code of the survey created in the dialog is stored as the current record before
            // the grid is refreshed.
            _RegistroActual = frm.CodEncuestaCliente;

            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            // Opening a record needs exactly one selected row; none or several do nothing.
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] FilasSeleccionadas = gridConsulta.GetSelectedRows();
            // A selection on an invalid handle is ignored, so no code is read from it.
            if (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int iCodigo = Convert.ToInt32(gvConsulta.GetRowCellValue(FilasSeleccionadas[0], "COD_ENCUESTA_CLIENTE"));

            this._RegistroActual = iCodigo;
            Frm_Encuesta_Resultado frm = new Frm_Encuesta_Resultado(iCodigo);
            frm.ShowDialog();

            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int NumFilasEliminadas;
                int[] FilasSeleccionadas = gridConsulta.GetSelectedRows();
                if (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                // The same key column as _columnaID identifies the survey to delete.
                int iCodigo = Convert.ToInt32(gvConsulta.GetRowCellValue(FilasSeleccionadas[0], "COD_ENCUESTA_CLIENTE"));

                this._RegistroActual = iCodigo;

                // The full record is loaded first because Delete is called on the loaded survey.
                EncuestaCliente encuesta = new ConsultaEncuestaCliente().CargarFicha(iCodigo);

                NumFilasEliminadas = encuesta.Delete();
                // A result of -1 shows the cannot-delete message and 1 confirms and refreshes. Any
                // other count shows no message and does not refresh.
                if (NumFilasEliminadas == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (NumFilasEliminadas == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void MostrarFiltro()
        {
            FormFiltro.ShowDialog();

            // Only an EstadoCierre of 1 restarts paging and reloads; any other way of closing
            // leaves the grid as it was.
            if (FormFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
            }
        }

        private void LoadPanelEstadisticas()
        {
        }

        #region Utilidades
        public void EnvioEncuestas()
        {
            // Sending surveys runs in its own modal dialog and does not refresh this grid
            // afterwards.
            Frm_Encuesta_Envio Form = new Frm_Encuesta_Envio();
            Form.ShowDialog();
        }

        public void ExportarEncuestaResultados()
        {
            Frm_Encuesta_ExportarResultado Form = new Frm_Encuesta_ExportarResultado();
            Form.ShowDialog();
        }

        public void Imprimir()
        {
            // The user first enters notes for the listing; cancelling returns before any query
            // runs or the waiting form opens.
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado)
                return;

            string anotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            // Offset 0 and int.MaxValue fetch every filtered row in the grid's current order, not
            // just the loaded page.
            DataTable dt = new ConsultaEncuestaCliente().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);

            // Each entry pairs a data field with the translation key of its heading, and entries
            // are separated by commas.
            string camposConsulta = "FECHA:tFecha,ENCUESTA_NOMBRE:tEncuesta,CLIENTE_NOMBRE:tCliente,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";

            // The listing is sorted by date with no grouping field. The returned file name is what
            // the report viewer opens.
            string nombreFichero = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), camposConsulta, "FECHA ASC", string.Empty, "NOTA(M)", anotaciones);

            // The waiting form is closed before the report viewer dialog opens.
            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(nombreFichero);
            frm.ShowDialog();
        }

        public void ImprimirAgrupadoCliente()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado)
                return;

            string anotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            DataTable dt = new ConsultaEncuestaCliente().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);

            string camposConsulta = "FECHA:tFecha,ENCUESTA_NOMBRE:tEncuesta,CLIENTE_NOMBRE:tCliente,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";

            // Rows are grouped by client and sorted by client, then by date.
            string nombreFichero = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), camposConsulta, "CLIENTE_NOMBRE ASC, FECHA ASC", "CLIENTE_NOMBRE", "NOTA(M)", anotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(nombreFichero);
            frm.ShowDialog();
        }

        public void ImprimirAgrupadoConductor()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado)
                return;

            string anotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            DataTable dt = new ConsultaEncuestaCliente().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);

            // CONDUCTOR_NOMBRE is not a grid column, but it is read from the same ConsultaGrid
            // result and heads this listing.
            string camposConsulta = "CONDUCTOR_NOMBRE:tConductor,FECHA:tFecha,ENCUESTA_NOMBRE:tEncuesta,CLIENTE_NOMBRE:tCliente,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";

            // Rows are grouped by driver name and sorted by driver, then by date.
            string nombreFichero = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), camposConsulta, "CONDUCTOR_NOMBRE ASC, FECHA ASC", "CONDUCTOR_NOMBRE", "NOTA(M)", anotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(nombreFichero);
            frm.ShowDialog();
        }

        public void ImprimirAgrupadoVehiculo()
        {
            Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado)
                return;

            string anotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            DataTable dt = new ConsultaEncuestaCliente().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);

            // MATRICULA is not a grid column either; here it heads the listing under the vehicle
            // caption.
            string camposConsulta = "MATRICULA:tVehiculo,FECHA:tFecha,ENCUESTA_NOMBRE:tEncuesta,CLIENTE_NOMBRE:tCliente,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";

            // Rows are grouped by MATRICULA and sorted by it, then by date.
            string nombreFichero = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), camposConsulta, "MATRICULA ASC, FECHA ASC", "MATRICULA", "NOTA(M)", anotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(nombreFichero);
            frm.ShowDialog();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the rest is left to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The placeholder Text set here is replaced by the translated title right after the
        /// constructor calls this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Encuesta_Grid_Resultados";
        }
    }
}
