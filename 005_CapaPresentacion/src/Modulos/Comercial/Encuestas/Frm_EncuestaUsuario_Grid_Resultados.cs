/*
 * Shows survey responses one page at a time, filtered and ordered by the query rather than by the
 * grid, above a statistics panel. The panel holds a doughnut for the overall average and a bar
 * chart of monthly averages. FormFiltro.Filtros, campoOrden, dirOrden and iOffset are shared
 * state: CargarDatos uses them for the current page, and the three print methods reuse the filter
 * and order to fetch every matching row. The filter opens with F3 or the base MostrarFiltro hook.
 * Clearing the filter and confirming it both reset the page to the first. Utility entries
 * registered in the constructor name the public Imprimir, grouped-print and export methods below.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public class Frm_EncuestaUsuario_Grid_Resultados : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// One filter form is kept for the life of the grid, so its Filtros persist between
        /// openings and are read by CargarDatos and every print method.
        /// </summary>
        private Frm_EncuestaUsuario_Resultado_Filtro FormFiltro = new Frm_EncuestaUsuario_Resultado_Filtro();
        public Capa_Presentacion.Base.Pnl_Estadisticas_Encuestas pnlEstadisticas = new Base.Pnl_Estadisticas_Encuestas();

        private IContainer components = null;

        public Frm_EncuestaUsuario_Grid_Resultados()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();

            // Used as the prefix of the error text stored by CargarDatos when loading fails.
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_ENCUESTA_RESPUESTA";

            // The default order is newest first. campoOrden and dirOrden go into the query in
            // CargarDatos and the print methods, because grid sorting is switched off.
            campoOrden = "FECHA_HORA";
            dirOrden = "DESC";
            camposOrden.Add("ENCUESTA_NOMBRE");
            camposOrden.Add("NOTA");
            camposOrden.Add("FECHA_HORA");
            camposOrden.Add("FECHA_SERVICIO");

            this.Text = Utilidades.Traducir("tEncuestasResultados");
            this.Load += new EventHandler(Frm_EncuestaUsuario_Grid_Resultados_Load);
            this.KeyDown += new KeyEventHandler(Frm_EncuestaUsuario_Grid_Resultados_KeyDown);

            //Utilidades

            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument of each entry matches the name of a public method of this form:
            // Imprimir, ImprimirAgrupadoConductor, ImprimirAgrupadoVehiculo or
            // ExportarEncuestaResultados.
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoConductor", "tImprimirAgrupadoConductor", 0, "ImprimirAgrupadoConductor");
            AnadirUtilidad("UTILIDADES", "ImprimirAgrupadoVehiculo", "tImprimirAgrupadoVehiculo", 0, "ImprimirAgrupadoVehiculo");
            AnadirUtilidad("UTILIDADES", "ExportarEncuestaResultados", "tExportarEncuestaResultados", 0, "ExportarEncuestaResultados");

            pnlEstadisticas.Visible = true;
            pnlEstadisticas.Parent = splitContainerControl1.Panel2;
            pnlEstadisticas.Dock = DockStyle.Top;
            // Hooked once here, this paints every bar of chart C, which is filled with a single
            // bar series in CargarDatos.
            pnlEstadisticas.GraficoC.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(GraficoC_CustomDrawSeriesPoint);

            this.Shown += new EventHandler(Frm_EncuestaUsuario_Grid_Resultados_Shown);
        }

        /// <summary>
        /// Shown comes after Load, so RowCount already reflects the first CargarDatos. The chart
        /// shows only when the login setting allows it and rows exist.
        /// </summary>
        private void Frm_EncuestaUsuario_Grid_Resultados_Shown(object sender, EventArgs e)
        {
            //La primera vez que se abre el form muestra la gráfica
            if (Inicio.LogIn.Default.MOSTRAR_GRAFICA_ENCUESTAS && gvConsulta.RowCount > 0)
            {
                pnlEstadisticas.MostrarGrafica();
            }
            else
            {
                pnlEstadisticas.OcultarGrafica();
            }
        }

        private void GraficoC_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // The only series CargarDatos adds to GraficoC is ViewType.Bar, so both option objects
            // are taken as BarDrawOptions.
            BarDrawOptions options = e.SeriesDrawOptions as BarDrawOptions;
            BarDrawOptions legendOptions = e.LegendDrawOptions as BarDrawOptions;

            // Color the bar
            options.FillStyle.FillMode = FillMode.Solid;

            // Every bar and its legend marker get this same solid colour.
            Color color = Color.FromArgb(47, 166, 243);

            // Color the legend marker
            options.Color = color;
            legendOptions.Color = color;
        }

        private void Frm_EncuestaUsuario_Grid_Resultados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        private void Frm_EncuestaUsuario_Grid_Resultados_Load(object sender, EventArgs e)
        {
            // These panel buttons are turned on here, and the graph and clear-filter Click
            // handlers are attached in Load, not in the constructor.
            panel.BtGrafica.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += new EventHandler(BtLimpiarFiltro_Click);
            panel.LblNumRegistros.Visible = true;
            panel.BtGrafica.Click += new EventHandler(BtGrafica_Click);

            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void BtGrafica_Click(object sender, EventArgs e)
        {
            // Toggles from the panel's current visibility. CargarDatos may have hidden the panel
            // when no averages were returned.
            if (pnlEstadisticas.Visible) pnlEstadisticas.OcultarGrafica();
            else pnlEstadisticas.MostrarGrafica();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // The page goes back to the first so the offset cannot point past the end of a larger
            // or smaller result. Filters are reset and recounted before reloading, then
            // Base_RecuperarFiltros runs.
            iOffset = 0;

            FormFiltro.InicializarFiltros();
            FormFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // When the database location is ONLINE, the auto-filter row is hidden.
            if (Globals.UbicacionBD == "ONLINE") gridConsulta.OptionsView.ShowAutoFilterRow = false;
            int i = 0;
            //Tipo de servicio que ha realizado la encuesta (Ruta - Desplazamiento - Reserva)
            Utilidades.AnadirColumna(gvConsulta, "TIPO_SERVICIO", Utilidades.Traducir(" "), i++, 0, false);
            // TIPO_SERVICIO and CODIGO_RUTA are added with width 0 and false. They exist so the
            // IMG_SERVICIO handler can read them.
            Utilidades.AnadirColumna(gvConsulta, "CODIGO_RUTA", Utilidades.Traducir(" "), i++, 0, false);

            Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA_RESPUESTA", Utilidades.Traducir("tCodigo"), i++, 85);

            Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA", Utilidades.Traducir(" "), i++, 50, false);
            Utilidades.AnadirColumna(gvConsulta, "ENCUESTA_NOMBRE", Utilidades.Traducir("tEncuesta"), i++, 50);
            // IMG_NOTA has no data field; its emoji is chosen from NOTA in
            // GvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_NOTA", " ", i++, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "NOTA", Utilidades.Traducir("tPuntuacion"), i++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFechaHora"), i++, 85);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SERVICIO", Utilidades.Traducir("tFechaServicio"), i++, 60);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_SERVICIO", " ", i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "SERVICIO_DESCRIPCION", Utilidades.Traducir("tServicio"), i++, 70);
            Utilidades.AnadirColumna(gvConsulta, "EMAIL", Utilidades.Traducir("tEmail"), i++, 70);
            Utilidades.AnadirColumna(gvConsulta, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), i++, 100);

            // Grid sorting would order only the current page, so order comes only from campoOrden
            // and dirOrden in the query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

            gvConsulta.CustomUnboundColumnData += new CustomColumnDataEventHandler(GvConsulta_CustomUnboundColumnData);
        }

        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_NOTA")
            {
                // A null or empty NOTA leaves the cell blank. Otherwise the bands are half-open at
                // the top: 1.9 gives red, 2 orange, 5.5 yellow, 6 light green, and 8 or more dark
                // green.
                object oNota = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTA");
                if (oNota != null && Convert.ToString(oNota).Length > 0)
                {
                    decimal nota = Convert.ToDecimal(oNota);
                    //Menor a 2
                    if (nota < 2) e.Value = ImgValoracionEncuestas.Images["emoji_rojo.png"];
                    //De 2 a 4
                    else if (nota >= 2 && nota < 4) e.Value = ImgValoracionEncuestas.Images["emoji_naranja.png"];
                    //De 4 a 6
                    else if (nota >= 4 && nota < 6) e.Value = ImgValoracionEncuestas.Images["emoji_amarillo.png"];
                    //De 6 a 8
                    else if (nota >= 6 && nota < 8) e.Value = ImgValoracionEncuestas.Images["emoji_verde_claro.png"];
                    //8 o mas
                    else if (nota >= 8) e.Value = ImgValoracionEncuestas.Images["emoji_verde_oscuro.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_SERVICIO")
            {
                // D is a trip and R a route. Any other value, including an empty one, falls to the
                // reservation icon.
                string sTipo = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_SERVICIO"));
                int iCod = Convert.ToInt32(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ENCUESTA_RESPUESTA"));
                //Desplazamiento
                if (sTipo == "D") e.Value = ImgCollectionTipoServicio.Images["opened_folder_yellow_16px.png"];
                //Ruta
                else if (sTipo == "R")
                {
                    // A database lookup of the route record is made for each route row whose icon
                    // the grid asks for.
                    int iRuta = Convert.ToInt32(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CODIGO_RUTA"));
                    // A route linked to a regular line (code above 0) gets the blue icon, and any
                    // other route gets green.
                    int iCodServRuta = Convert.ToInt32(new ConsultaServicioRuta().CargarFicha(iRuta).COD_SERV_RUTA_LINEA_REGULAR);
                    //Linea regular
                    if (iCodServRuta > 0) e.Value = ImgCollectionTipoServicio.Images["opened_folder_blue_16px.png"];
                    //Ruta sin línea regular
                    else e.Value = ImgCollectionTipoServicio.Images["opened_folder_green_16px.png"];
                }
                //Reserva
                else e.Value = ImgCollectionTipoServicio.Images["opened_folder_purple_16px.png"];
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaEncuestaUsuarioRespuesta con = new ConsultaEncuestaUsuarioRespuesta();
                // The count covers every row matching the filter, while the grid gets only
                // iBloqueRegistros rows starting at iOffset.
                iNumTotalRegistros = con.Contar(FormFiltro.Filtros);
                gridControlConsulta.DataSource = con.ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

                // With no matching rows, the average label is blanked, the neutral yellow emoji is
                // shown, and both charts are emptied.
                if (iNumTotalRegistros == 0)
                {
                    pnlEstadisticas.LblMedia.Text = string.Empty;
                    pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_amarillo.png"];
                    pnlEstadisticas.GraficoA.Series.Clear();
                    pnlEstadisticas.GraficoC.Series.Clear();
                }

                // No average rows hide the whole statistics panel and skip the charts. Otherwise
                // the code reads two rows: row 0 for drivers and row 1 for vehicles.
                DataTable dt = con.ConsultaMediasGrid(FormFiltro.Filtros);
                if (dt.Rows.Count == 0)
                {
                    pnlEstadisticas.Visible = false;
                    return;
                }

                //Consulta para la gráfica de conductores y vehículos (El promedio de ambas)
                object oPromConductores = dt.Rows[0]["MEDIA"];
                object oPromVehiculos = dt.Rows[1]["MEDIA"];
                decimal promedio = 0m;

                // A DBNull average is ignored. For example, 7 and 8 give 7.5, 7 and null give 7,
                // and two nulls give 0.
                if (oPromConductores == DBNull.Value && oPromVehiculos == DBNull.Value) promedio = 0m;
                else if (oPromConductores != DBNull.Value && oPromVehiculos == DBNull.Value) promedio = Convert.ToDecimal(oPromConductores);
                else if (oPromConductores == DBNull.Value && oPromVehiculos != DBNull.Value) promedio = Convert.ToDecimal(oPromVehiculos);
                else if (oPromConductores != DBNull.Value && oPromVehiculos != DBNull.Value) promedio = (Convert.ToDecimal(oPromConductores) + Convert.ToDecimal(oPromVehiculos)) / 2;
                //MEDIA
                string sMedia = (promedio % 1M) == 0M ? promedio.ToString("0") : promedio.ToString("0.0");
                // The average above is shown without decimals when whole (8 gives "8") and with
                // one decimal otherwise (7.5 gives "7.5"). The label's font is replaced by a
                // 25-point bold one of the same family.
                Font fuente = pnlEstadisticas.LblMedia.Appearance.Font;
                fuente = new Font(fuente.FontFamily, 25, FontStyle.Bold);
                pnlEstadisticas.LblMedia.Text = sMedia;
                pnlEstadisticas.LblMedia.Appearance.Font = fuente;
                pnlEstadisticas.GraficoA.Series.Clear();
                // The doughnut assumes a 0–10 scale: an average of 7.5 draws points of 7.5 and
                // 2.5. The emoji that follows uses the same bands as IMG_NOTA.
                Series s = new Series("MEDIA", ViewType.Doughnut);
                s.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                s.Points.Add(new SeriesPoint("PUNTO1", promedio));
                s.Points.Add(new SeriesPoint("PUNTO2", 10M - promedio));
                pnlEstadisticas.GraficoA.Series.Add(s);

                //EMOJI
                //Menor a 2
                if (promedio < 2) pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_rojo.png"];
                //De 2 a 4
                else if (promedio >= 2 && promedio < 4) pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_naranja.png"];
                //De 4 a 6
                else if (promedio >= 4 && promedio < 6) pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_amarillo.png"];
                //De 6 a 8
                else if (promedio >= 6 && promedio < 8) pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_verde_claro.png"];
                //8 o mas
                else if (promedio >= 8) pnlEstadisticas.LblEstrellasMedia.Appearance.Image = pnlEstadisticas.ImgValoracionEncuestas.Images["emoji_verde_oscuro.png"];

                //Consulta para la gráfica de los últimos 12 meses
                DataTable dt2 = con.ConsultaMediasGrid_12Meses();
                // The monthly query takes no filter, so this chart does not follow the current
                // filter. One point is added per row from MES and MEDIA, and the qualitative scale
                // keeps months as labels in row order.
                Series series2 = new Series(Utilidades.Traducir("tMediasDeSatisfaccion"), ViewType.Bar);
                series2.DataSource = dt2;
                series2.ArgumentScaleType = ScaleType.Qualitative;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    series2.Points.Add(new SeriesPoint(Convert.ToString(dt2.Rows[i]["MES"]), Convert.ToDecimal(dt2.Rows[i]["MEDIA"])));
                }
                // Clearing first leaves exactly one series, so repeated loads do not stack bars.
                pnlEstadisticas.GraficoC.Series.Clear();
                pnlEstadisticas.GraficoC.Series.Add(series2);
            }
            catch (Exception er)
            {
                // Any exception ends the load part-way. Its message is stored in sErrorAlCargar
                // after the class name held in sOrigenError, and no message is shown here.
                sErrorAlCargar = sOrigenError + er.Message;
            }
        }
        protected override void Base_Nuevo()
        {
            // No responses can be created from this form; Nuevo only shows a warning.
            Uc_MessageBox.Alert("tAtencion", "MNoSePuedeInsertarNuevosDatosDesdeEstaAplicacion", Uc_MessageBox.Tipo.Warning);
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] selectedRows;
            selectedRows = gridConsulta.GetSelectedRows();
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // Response codes are read through gvConsulta, the view holding the
            // COD_ENCUESTA_RESPUESTA column added above.
            int iCod = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRows[0], "COD_ENCUESTA_RESPUESTA"));
            _RegistroActual = iCod;
            Frm_EncuestaUsuario_Resultado f = new Frm_EncuestaUsuario_Resultado(iCod);
            f.ShowDialog();
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();

                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                int iCod = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRows[0], "COD_ENCUESTA_RESPUESTA"));

                _RegistroActual = iCod;

                // The full response record is loaded before Delete. A result of -1 shows the
                // cannot-delete message, 1 shows the deleted message and refreshes, and any other
                // value does nothing.
                EncuestaUsuarioRespuesta en = new ConsultaEncuestaUsuarioRespuesta().CargarFicha(iCod);
                int iResultado = en.Delete();

                if (iResultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void MostrarFiltro()
        {
            FormFiltro.ShowDialog();
            // Only a close state of 1 reloads, starting from the first page. Any other close
            // leaves the grid and current page as they were.
            if (FormFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
            }
        }

        public void ExportarEncuestaResultados()
        {
            Frm_EncuestaUsuario_ExportarResultado f = new Frm_EncuestaUsuario_ExportarResultado();
            // The export dialog is opened without the current filter or order.
            f.ShowDialog();
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotation dialog ends the print. Otherwise its text becomes the
            // report title.
            if (frm.cancelado) return;
            string sTitulo = frm.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();
            // Offset 0 and Int32.MaxValue fetch every row matching the current filter and order,
            // not only the page on screen. The selected fields are given as field:translation-key
            // pairs.
            DataTable dt = new ConsultaEncuestaUsuarioRespuesta().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            string seleccionados = "FECHA_HORA:tFechaHora,ENCUESTA_NOMBRE:tEncuesta,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";
            string sNombreInforme = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), seleccionados, "FECHA_HORA ASC", string.Empty, "NOTA(M)", sTitulo, "Landscape", "FECHA_HORA");

            Utilidades.CerrarWaitingForm();
            Frm_Report f = new Frm_Report(sNombreInforme);
            f.ShowDialog();
        }

        public void ImprimirAgrupadoConductor()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;
            string sTitulo = frm.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();
            DataTable dt = new ConsultaEncuestaUsuarioRespuesta().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            string seleccionados = "CONDUCTOR_NOMBRE:tConductor,FECHA_HORA:tFechaHora,ENCUESTA_NOMBRE:tEncuesta,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";
            // Differs from Imprimir only in the added driver field, the sort that puts
            // CONDUCTOR_NOMBRE first, and grouping on that field.
            string sNombreInforme = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), seleccionados, "CONDUCTOR_NOMBRE ASC, FECHA_HORA ASC", "CONDUCTOR_NOMBRE", "NOTA(M)", sTitulo, "Landscape", "FECHA_HORA");

            Utilidades.CerrarWaitingForm();
            Frm_Report f = new Frm_Report(sNombreInforme);
            f.ShowDialog();
        }

        public void ImprimirAgrupadoVehiculo()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;
            string sTitulo = frm.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();
            DataTable dt = new ConsultaEncuestaUsuarioRespuesta().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            string seleccionados = "MATRICULA:tVehiculo,FECHA_HORA:tFechaHora,ENCUESTA_NOMBRE:tEncuesta,SERVICIO_DESCRIPCION:tServicio,NOTA:tPuntuacion";
            // Same as the driver print, but the added field, first sort key and grouping are
            // MATRICULA.
            string sNombreInforme = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoDeEncuestas"), seleccionados, "MATRICULA ASC, FECHA_HORA ASC", "MATRICULA", "NOTA(M)", sTitulo, "Landscape", "FECHA_HORA");

            Utilidades.CerrarWaitingForm();
            Frm_Report f = new Frm_Report(sNombreInforme);
            f.ShowDialog();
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
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_EncuestaUsuario_Grid_Resultados";
        }
    }
}
