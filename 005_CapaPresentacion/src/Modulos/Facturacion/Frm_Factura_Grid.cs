/*
 * Shows the paged invoice list with its status icons, an auto-filter row and a statistics panel,
 * and hosts the invoice utilities: printed listings, exports, VAT breakdown, the 347 document,
 * mass e-mail, SEPA Core, Oficina Virtual and TicketBAI. The form inherits the grid-maintenance
 * base and fills in its hooks. Base_Inicializar_gvConsulta builds the columns, CargarDatos loads
 * one page plus the chart statistics, and Base_AsignarFiltros and Base_RecuperarFiltros keep the
 * auto-filter row and the Frm_Factura_Filtro dialog in step. The grid query, the printed listings,
 * the export and the Oficina Virtual dialog all read formFiltro.Filtros together with campoOrden
 * and dirOrden. formFiltro is created only in the Load handler, so data loading and the filter
 * hooks depend on Load having run first.
 */
#pragma warning disable IDE1006 // Estilos de nombres
#pragma warning disable IDE0049
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Estadisticas;
using Capa_Presentacion.Modulos.Facturacion.DomiciliacionesSepaCore;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_Factura_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Filter dialog that also holds the filter state. It is created in the Load handler and is
        /// passed whole to the mass-mailing dialog.
        /// </summary>
        public Frm_Factura_Filtro formFiltro;
        /// <summary>
        /// Image collections filled from resources in InitializeComponent. The status icons drawn
        /// in the grid are taken from ImgEstados instead.
        /// </summary>
        DevExpress.Utils.ImageCollection ImgPagado;
        DevExpress.Utils.ImageCollection ImgContabilizado;
        DevExpress.Utils.ImageCollection ImgAbono;
        DateTime TimerIni = DateTime.MinValue;
        /// <summary>
        /// Statistics panel with charts A, B and C. It is docked into the second split panel in the
        /// constructor, and its charts are disposed in FormClosed.
        /// </summary>
        Base.Pnl_Estadisticas_Factura panelEstadisticas = new Base.Pnl_Estadisticas_Factura();
        /// <summary>
        /// Total length of the bar animation in milliseconds. t_Tick divides it by the timer
        /// interval to get the number of steps.
        /// </summary>
        private int MilisegundosAnimacion = 500;
        /// <summary>
        /// One-based step counter for t_Tick. It goes back to 1 when an animation ends, so the next
        /// run starts from the first step.
        /// </summary>
        private int Anim_IteracionActual = 1;
        /// <summary>
        /// Drives the bar-chart animation. Its Tag must hold the dictionary of target values that
        /// t_Tick reads.
        /// </summary>
        private Timer t = new Timer();
        /// <summary>
        /// Container that owns the image collections created in InitializeComponent. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frm_Factura_Grid()
        {
            // The waiting form opened here stays up through construction and the first data load.
            // Frm_Factura_Grid_Load closes it at its end.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            // Translation runs after InitializeComponent so that the designer-created controls
            // already exist.
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            // Key column for selection, and the default sort: invoice code descending, so the
            // highest codes come first.
            _columnaID = "COD_FACTURA";
            campoOrden = "COD_FACTURA";
            sCodAyuda = "facturacion";
            dirOrden = "DESC";
            // Columns the list may be ordered by. Ordering is done in the query through campoOrden
            // and dirOrden, because header sorting is switched off in Base_Inicializar_gvConsulta.
            camposOrden.Add("COD_FACTURA"); camposOrden.Add("FECHA"); camposOrden.Add("COD_CLIENTE"); camposOrden.Add("CLI_NOMBRE"); camposOrden.Add("TOTAL_BASE"); camposOrden.Add("TOTAL_IVA"); camposOrden.Add("TOTAL"); camposOrden.Add("ANOTACIONES");
            // Each entry pairs a data field with a translation key for its export header, for
            // example TOTAL_IVA:tTotalIVA.
            camposExportacion = "COD_FACTURA:tCodigo,FECHA:tFecha,MES:tMes,CLI_NIF:tCIF,CUENTA_CONTABLE:tCuentaContable,COD_CLIENTE:tCliente,CLI_NOMBRE:tCliente,CLI_DOMICILIO_FISCAL:tDireccion,CLI_COD_POSTAL_FISCAL:tCodPostal,CLI_POBLACION_FISCAL:tPoblacion,TOTAL_IMPORTE:tSumaImportes,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL_EXENTO:tTotalExento,TOTAL:tTotal,FECHA_VCTO:tFechaDeVencimiento,DUDOSO_COBRO:tDudosoCobro";
            ExportacionTraducirColumnas = false;
            // These five columns are the ones Base_AsignarFiltros and Base_RecuperarFiltros move
            // between the filter row and the filter dialog.
            ColumnasFiltrables = new List<string>() { "COD_FACTURA", "FECHA", "CLI_NOMBRE", "COD_CLIENTE", "ANOTACIONES" };

            // Module access is checked once, for the current company, when the form is built. The
            // set of utilities therefore stays fixed for the life of the form.
            Capa_Negocio.ConsultaModulosAcceso a = new Capa_Negocio.ConsultaModulosAcceso();
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // Each utility ends with a method name. Apart from ExportarDatos, these strings match
            // public methods of this form (Imprimir, DesgloseIVA, and so on), so renaming such a
            // method means changing its string as well.
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 1, "Imprimir");
            AnadirUtilidad("Utilidades", "ImprimirAgrupadoPorCliente", "tImprimirPorCliente", 1, "ImprimirAgrupadoPorCliente");
            AnadirUtilidad("Utilidades", "ImpresionVencimientos", "tImpresionVencimientos", 1, "ImpresionVencimientos");
            AnadirUtilidad("Utilidades", "DesgloseIVA", "tDesgloseIVA", 1, "DesgloseIVA");
            AnadirUtilidad("Utilidades", "Documento347", "tDocumento347", 1, "Documento347");
            AnadirUtilidad("Utilidades", "EnvioMasivo", "tEnvioMasivo", 1, "EnvioMasivo");
            // The SEPA Core utility is gated by the billing dashboard module rather than by a
            // module of its own.
            if (a.TieneAcceso(Capa_Negocio.Modulos.MODULO.DASHBOARD_FACTURACION, Globals.ID_COMPANY)) {
                AnadirUtilidad("Utilidades", "GenerarSepaCore", "tSepaCore", 1, "GenerarSepaCore");
            }
            if (a.TieneAcceso(Capa_Negocio.Modulos.MODULO.EXPORTACION_DESGLOSE_FACTURAS, Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "ExportacionFacturasDesglosadas", "tExportacionFacturasDesglosadas", 1, "ExportacionFacturasDesglosadas");
            }
            if (a.TieneAcceso(Capa_Negocio.Modulos.MODULO.OFICINAVIRTUAL, Globals.ID_COMPANY)) {
                AnadirUtilidad("Utilidades", "PublicarEnOficinaVirtual", "tPublicarEnOficinaVirtual", 0, "PublicarEnOficinaVirtual");
            }
            // TicketBAI needs both module access and the active company's B2B_EMPRESA_TICKETBAI
            // flag. The TicketBAI grid column in Base_Inicializar_gvConsulta checks only the
            // module.
            if (a.TieneAcceso(Capa_Negocio.Modulos.MODULO.TICKETBAI, Globals.ID_COMPANY) && new Capa_Negocio.ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).B2B_EMPRESA_TICKETBAI)
            {
                AnadirUtilidad("Utilidades", "PresentarATicketbai", "Obtener Ticketbai", 0, "PresentarATicketbai");
            }

            // Fills the unbound image columns row by row from hidden data fields; see
            // gvConsulta_CustomUnboundColumnData.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

            panelEstadisticas.Tipo = "FACTURA";
            panelEstadisticas.Visible = true;
            // Places the statistics panel at the top of the second panel of the split container,
            // next to the grid.
            panelEstadisticas.Parent = splitContainerControl1.Panel2;
            panelEstadisticas.Dock = DockStyle.Top;
            // Custom drawing forces solid fills and fixed colours. The series are rebuilt on every
            // CargarDatos, so the colours are applied at draw time rather than stored on the
            // series.
            panelEstadisticas.GraficoC.CustomDrawSeriesPoint += GraficoC_CustomDrawSeriesPoint;
            panelEstadisticas.GraficoA.CustomDrawSeriesPoint += GraficoA_CustomDrawSeriesPoint;

            // t_Tick runs only while t is started, and it stops t itself once the last step is
            // drawn.
            t.Tick += t_Tick;

            FormClosing += Frm_Factura_Grid_FormClosing;
            Shown += Frm_Factura_Grid_Shown;

            FormClosed += Frm_Factura_Grid_FormClosed;
        }

        private void Frm_Factura_Grid_FormClosed(object sender, FormClosedEventArgs e)
        {
            panelEstadisticas.GraficoA.Dispose();
            panelEstadisticas.GraficoB.Dispose();
            panelEstadisticas.GraficoC.Dispose();
        }

        private void Frm_Factura_Grid_Shown(object sender, EventArgs e)
        {
            // A user setting decides whether the statistics start visible. BtGrafica_Click toggles
            // them afterwards without changing the setting.
            bool visible = Inicio.LogIn.Default.MOSTRAR_GRAFICA_FACTURAS;
            if (visible)
            {
                panelEstadisticas.MostrarGrafica();
            }
            else
            {
                panelEstadisticas.OcultarGrafica();
            }
        }

        private void Frm_Factura_Grid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here, before FormClosed disposes the charts, keeps t_Tick from
            // writing to chart points after they are disposed.
            t.Stop();
        }
        private void GraficoA_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Pie chart A. The cast expects pie draw options, and every point gets a solid fill
            // instead of the default style.
            PieDrawOptions options = e.SeriesDrawOptions as PieDrawOptions;
            options.FillStyle.FillMode = FillMode.Solid;

            // Points are matched by the argument text given in CargarDatos. COBRADO is drawn
            // orange-red and TOTAL green; any other point keeps its palette colour.
            if (e.SeriesPoint.Argument == "COBRADO")
            {
                Color fillColor = Color.FromArgb(253, 89, 34);
                options.Color = fillColor;
            }
            else if (e.SeriesPoint.Argument == "TOTAL")
            {
                Color fillColor = Color.FromArgb(75, 176, 81);
                options.Color = fillColor;
            }
        }

        private void GraficoC_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Bar chart C. Series are matched by their translated names, so CargarDatos and this
            // handler must use the same keys, tCobrado and tFacturado.
            BarDrawOptions options = e.SeriesDrawOptions as BarDrawOptions;
            BarDrawOptions optionsLegend = e.LegendDrawOptions as BarDrawOptions;
            options.FillStyle.FillMode = FillMode.Solid;

            if (e.Series.Name == Utilidades.Traducir("tCobrado"))
            {
                Color fillColor = Color.FromArgb(75, 176, 81); // Cobrado (color verde)
                options.Color = fillColor;
                // The legend marker gets the same colour so that it matches the bars.
                optionsLegend.Color = fillColor;
            }
            else if (e.Series.Name == Utilidades.Traducir("tFacturado"))
            {
                Color fillColor = Color.FromArgb(253, 89, 34); // Facturado (color rojo)
                options.Color = fillColor;
                optionsLegend.Color = fillColor;
            }
        }

        protected override void Base_Nuevo()
        {
            // Runs the billing access check from Utilidades and then reloads the list. No invoice
            // form is opened from here.
            Utilidades.ControlAccesoFacturacion();
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // i is the running column position. Every helper call uses i++, so the optional
            // TicketBAI columns push all later columns one place further.
            int i = 0;
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            // Hidden helper fields, added first with no caption and not visible. They carry the
            // raw values that the icon handler turns into images.
            Utilidades.AnadirColumna(gvConsulta, "IMPORTE_PAGADO", "", i++, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA_RELACIONADA", "", i++, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA_ABONO", "", i++, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "FECHA_ENVIO", "", i++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "FACTURAE_EXPORTADO", "", i++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "FACTURA_EN_OV", "", i++, 20, false);

            // Unbound image columns. Their cell values are produced per row by
            // gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "PAGADO_IMG", Utilidades.Traducir("tPagado"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "CONTABILIZADO_IMG", Utilidades.Traducir("tContabilizado"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "ABONO_IMG", Utilidades.Traducir("tAbono"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "FACTURA_EN_OV_IMG", Utilidades.Traducir("tFacturaEnOV"), i++, 20);

            // The TicketBAI icon and its hidden URL column exist only when the module is enabled.
            // The icon appears when TICKETBAI_URL is not empty.
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TICKETBAI, Globals.ID_COMPANY))
            {
                Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_TICKETBAI", "Ticketbai", i++, 20);
                Utilidades.AnadirColumna(gvConsulta, "TICKETBAI_URL", "", i++, 0, false);
            }

            // COD_FACTURA is the value read back when opening, paying for, mailing and relocating
            // an invoice.
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("Factura"), i++, 150, true, true);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), i++, 90);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ENVIADO", Utilidades.Traducir("tEnviado"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "FACTURAE_EXPORTADO_IMG", Utilidades.Traducir("tFacturaElectronicaExportada"), i++, 20);
            Utilidades.AnadirColumnaImagen(gvConsulta, "DOCUMENTACION_IMG", Utilidades.Traducir("tTieneDocumentacion"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), i++, 300);
            // CONTABILIZADO stays hidden. Its value decides whether CONTABILIZADO_IMG shows an
            // icon.
            Utilidades.AnadirColumna(gvConsulta, "CONTABILIZADO", "", i++, 1, false);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), i++, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), i++, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), i++, 100);
            Utilidades.AnadirColumna(gvConsulta, "ANOTACIONES", Utilidades.Traducir("tNotas"), i++, 100);

            // BUTTONS
            Utilidades.AnadirColumnaBoton(gridControl, gvConsulta, "GENERAR_COBRO", Utilidades.Traducir("tGenerarCobro"), i++, 20, ImgEstados.Images[16]);
            // Two button columns, using images 16 and 17 of ImgEstados: one generates a payment
            // and one sends the invoice by mail, both for the selected row.
            Utilidades.AnadirColumnaBoton(gridControl, gvConsulta, "ENVIAR_CORREO", Utilidades.Traducir("tCorreo"), i++, 20, ImgEstados.Images[17]);

            // Button columns are listed by their col-prefixed column names before
            // AsignarColumnasEditables applies the list.
            ColumnasEditables.Add("colGENERAR_COBRO");
            ColumnasEditables.Add("colENVIAR_CORREO");
            AsignarColumnasEditables();

            // Repository items are fetched by the plain field name given to AnadirColumnaBoton.
            // One Click handler serves the button in every row, and that handler then reads the
            // selected row.
            RepositoryItem _GENERAR_COBRO = gridControlConsulta.RepositoryItems["GENERAR_COBRO"];
            RepositoryItem _ENVIAR_CORREO = gridControlConsulta.RepositoryItems["ENVIAR_CORREO"];


            _GENERAR_COBRO.Click += GenerarCobro_Click;
            _ENVIAR_CORREO.Click += EnviarCorreo_Click;

            // Header sorting is disabled; row order comes only from campoOrden and dirOrden in the
            // database query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        private void GenerarCobro_Click(object sender, EventArgs e)
        {
            // The invoice is taken from the first selected row. Its header supplies the company
            // and series used by the lookups that follow.
            Utilidades.MostrarWaitingForm();
            // Capturamos el COD_FACTURA del la fila seleccionada
            string COD_FACTURA = Convert.ToString(gvConsulta.GetRowCellValue(gvConsulta.GetSelectedRows()[0], "COD_FACTURA"));
            // Capturamos el código de la empresa y serie de la búsqueda incial
            FacturaCabecera facturaCabecera = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA);
            // Capturamos los cobros de esa factura
            ConsultaFacturaCabeceraCobro cobro = new ConsultaFacturaCabeceraCobro();
            // The collected amount and the total are each rounded to 2 decimals before
            // subtracting. Example: total 121.004 rounds to 121.00, collected 120.996 rounds to
            // 121.00, the difference is 0, and the fully-paid message is shown.
            decimal importeCobrado = cobro.ImporteCobrado(facturaCabecera.COD_FACTURA, facturaCabecera.COD_EMPRESA, facturaCabecera.SERIE);
            importeCobrado = Math.Round(importeCobrado, 2);
            // Obtenemos el total de la factura por empresa y serie
            FacturaCabeceraTotales facturaTotales = new ConsultaFacturaCabeceraTotales().CargarFicha(facturaCabecera.COD_FACTURA, facturaCabecera.COD_EMPRESA, facturaCabecera.SERIE);
            decimal facturaTotal = facturaTotales.TOTAL;
            facturaTotal = Math.Round(facturaTotal, 2);

            decimal resultado = facturaTotal - importeCobrado;
            resultado = Math.Round(resultado, 2);

            // The waiting form is closed before either dialog so that it does not cover the
            // message or the payment form.
            Utilidades.CerrarWaitingForm();
            // Only an exact zero counts as fully paid. A negative difference, where more was
            // collected than the total, still opens the payment form.
            if (resultado == 0.0m)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MLaFacturaEstaPagadaEnSuTotalidad", UserControls.Uc_MessageBox.Tipo.Info);
            }
            else
            {
                // Frm_Cobro receives the company and series from the invoice header, not the
                // active globals used by Base_AbrirFicha.
                Modulos.Facturacion.Frm_Cobro cobroFicha = new Modulos.Facturacion.Frm_Cobro(facturaCabecera.COD_FACTURA, facturaCabecera.COD_EMPRESA, facturaCabecera.SERIE);
                cobroFicha.ShowDialog();
                _RegistroActual = gvConsulta.GetSelectedRows()[0];
                Refrescar();
            }
        }

        private void EnviarCorreo_Click(object sender, EventArgs e)
        {
            // The invoice is rendered to HTML and then converted to PDF. The PDF path is the HTML
            // path with every ".html" replaced by ".pdf", so F1.html becomes F1.pdf.
            Utilidades.MostrarWaitingForm();
            string COD_FACTURA = Convert.ToString(gvConsulta.GetRowCellValue(gvConsulta.GetSelectedRows()[0], "COD_FACTURA"));
            FacturaCabecera facturaCabecera = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA);
            Capa_Presentacion.Reports.Impresion ReportFactura = new Capa_Presentacion.Reports.Impresion();
            string NombreFichero = ReportFactura.Factura(new string[] { COD_FACTURA }, facturaCabecera.COD_EMPRESA, facturaCabecera.SERIE, "FACTURA", "FACTURA", true, false, false, true);
            string NombreFicheroPDF = NombreFichero.Replace(".html", ".pdf");
            ReportFactura.HTML2PDF(NombreFichero, NombreFicheroPDF);
            Utilidades.CerrarWaitingForm();
            // If the conversion produced no file, the handler ends without opening the mail dialog
            // and without any message.
            if (System.IO.File.Exists(NombreFicheroPDF))
            {
                Cliente clienteFicha = new ConsultaCliente().CargarFicha(facturaCabecera.COD_CLIENTE);
                // The mail dialog is prefilled with the customer's E_MAIL and the PDF file; the
                // second argument is empty.
                Frm_EnvioMail_MailBee enviarFactura = new Frm_EnvioMail_MailBee(clienteFicha.E_MAIL, string.Empty, NombreFicheroPDF);
                // Only for company id 101 is the invoice code also handed over through
                // CodFacturaPelnorix.
                if (Globals.ID_COMPANY == 101)
                {
                    enviarFactura.CodFacturaPelnorix = COD_FACTURA;
                }
                enviarFactura.ShowDialog();
                // The invoice is marked as sent only after a confirmed send. The reload and
                // refocus then show the IMG_ENVIADO icon on that same invoice.
                if (enviarFactura.MailEnviado)
                {
                    facturaCabecera.MarcarFacturaComoEnviada();
                    CargarDatos();
                    PosicionaRegistroFactura(facturaCabecera.COD_FACTURA);
                }
            }
        }

        /// <summary>
        /// Runs for each cell of an unbound column. Each branch reads hidden fields by list-source
        /// index, so it reads the underlying data row whatever order the grid displays.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "PAGADO_IMG")
            {
                // Red is the default. A true DUDOSO_COBRO overrides PAGADO completely. Example:
                // DUDOSO_COBRO null and PAGADO "P" give the key "10_amarillo.png"; a PAGADO value
                // other than "S" or "P" keeps "11_rojo.png".
                string nombreImg = "11_rojo";
                object dudosoCobro = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "DUDOSO_COBRO");
                // DBNull is treated as not doubtful, since Convert.ToBoolean throws on DBNull.
                bool dudoso = dudosoCobro != DBNull.Value && Convert.ToBoolean(dudosoCobro);
                if (dudoso) nombreImg = "violeta";
                else
                {
                    string valor = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO"));
                    switch (valor)
                    {
                        case "S":
                            nombreImg = "9_verde";
                            break;
                        case "P":
                            nombreImg = "10_amarillo";
                            break;
                    }
                }
                // This branch looks up the image by key (the name plus ".png"); the other branches
                // use numeric indexes into ImgEstados.
                e.Value = ImgEstados.Images[nombreImg + ".png"];
            }
            else if (e.Column.FieldName == "CONTABILIZADO_IMG")
            {
                object isImg = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTABILIZADO");
                // The icon appears only when the value is exactly "S"; any other value leaves the
                // cell empty.
                if (Convert.ToString(isImg) == "S") e.Value = ImgEstados.Images[11];
            }
            else if (e.Column.FieldName == "ABONO_IMG")
            {
                string abono = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_ABONO"));
                string relacionada = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA_RELACIONADA"));
                // Both checks run in this order. A row that has both codes ends up with image 13,
                // the one for COD_FACTURA_RELACIONADA.
                if (abono != string.Empty) e.Value = ImgEstados.Images[12];
                if (relacionada != string.Empty) e.Value = ImgEstados.Images[13];
            }
            else if (e.Column.FieldName == "IMG_ENVIADO")
            {
                object Enviado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_ENVIO");
                // Any non-empty FECHA_ENVIO counts as sent. DBNull converts to an empty string, so
                // it shows nothing.
                if (Convert.ToString(Enviado) != string.Empty)
                {
                    e.Value = ImgEstados.Images[19];
                }
            }
            else if (e.Column.FieldName == "FACTURAE_EXPORTADO_IMG")
            {
                object FacturaEExportada = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FACTURAE_EXPORTADO");
                // A null flag returns early and leaves the cell empty, because Convert.ToBoolean
                // cannot take DBNull.
                if (FacturaEExportada == DBNull.Value) return;
                if (Convert.ToBoolean(FacturaEExportada)) e.Value = ImgEstados.Images[18];
            }
            else if (e.Column.FieldName == "DOCUMENTACION_IMG")
            {
                object tieneDoc = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DOCUMENTOS");
                if (tieneDoc == DBNull.Value) return;
                // A NUM_DOCUMENTOS above zero shows the documentation icon; null or zero shows
                // none.
                if (Convert.ToInt32(tieneDoc) > 0) e.Value = ImgEstados.Images[24];
            }
            else if (e.Column.FieldName == "FACTURA_EN_OV_IMG")
            {
                object factOV = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FACTURA_EN_OV");
                if (factOV == DBNull.Value) return;
                if (Convert.ToBoolean(factOV)) e.Value = ImgEstados.Images[3];
            }
            else if (e.Column.FieldName == "IMG_TICKETBAI")
            {
                string url = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TICKETBAI_URL"));
                // An empty URL clears the cell explicitly with null; any other URL shows the "qr"
                // image.
                e.Value = string.IsNullOrEmpty(url) ? null : ImgEstados.Images["qr"];
            }
        }

        private void Frm_Factura_Grid_Load(object sender, EventArgs e)
        {
            // Shows the panel buttons this module uses and wires the clear-filter button. These
            // controls come from the base form.
            panel.BtGrafica.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // formFiltro is created here, after construction. A CargarDatos call before Load would
            // find it null.
            formFiltro = new Frm_Factura_Filtro();

            panel.CboEjercicios.Visible = true;
            // The default period comes from the user's INDICE_CARGA_POR_DEFECTO_FACTURA setting,
            // or "12_MESES" when that is empty. In the fallback case the filter dialog copies
            // whatever the panel combo ended up selecting.
            if (Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA != string.Empty)
            {
                Utilidades.CargarComboFiltroFechasFacturas(panel.CboEjercicios, Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA);
                Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA);
            }
            else
            {
                Utilidades.CargarComboFiltroFechasFacturas(panel.CboEjercicios, "12_MESES");
                Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, Convert.ToString(panel.CboEjercicios.EditValue));
            }

            panel.BtGrafica.Click += BtGrafica_Click;
            // With a LOCAL database, the start date is set to 1 January of the company's fiscal
            // year from ObtenerEjercicioEmpresa before records are counted.
            if (Globals.UbicacionBD == "LOCAL")
            {
                int ejercicioEmpresa = new ConsultaEmpresa().ObtenerEjercicioEmpresa(Globals.Empresa_Activa);
                DateTime fecha = new DateTime(ejercicioEmpresa, 1, 1);
                formFiltro.TxtFechaIni.DateTime = fecha;
                formFiltro.ContarRegistros();
            }
            // The filter row is synced and the first page loaded before the combo handler is
            // attached, so the programmatic selections above trigger no extra loads.
            Base_RecuperarFiltros();
            CargarDatos();
            panel.CboEjercicios.SelectedIndexChanged += CboEjercicios_SelectedIndexChanged;
            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Goes back to the first page, resets the dialog's filters and recounts. It then
            // reloads and finally copies the now-empty filters into the filter row.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        private void BtGrafica_Click(object sender, EventArgs e)
        {
            // Toggles based on the panel's current Visible state.
            if (panelEstadisticas.Visible) panelEstadisticas.OcultarGrafica();
            else panelEstadisticas.MostrarGrafica();
        }

        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the period chosen in the panel combo into the filter dialog, whose Filtros
            // drive the query, and then syncs and reloads.
            Utilidades.SeleccionarItemCombo(formFiltro.CboEjercicios, Convert.ToString(panel.CboEjercicios.EditValue));
            Base_RecuperarFiltros();
            CargarDatos();
        }

        protected override void CargarDatos()
        {
            // BugfixEstadoCobroFacturas runs on a fresh header object before every count and page
            // query.
            FacturaCabecera factura = new FacturaCabecera();
            factura.BugfixEstadoCobroFacturas();

            ConsultaFacturaCabecera consulta = new ConsultaFacturaCabecera();
            // The total for paging uses the same Filtros as the page query. The grid receives at
            // most iBloqueRegistros rows, starting at iOffset.
            iNumTotalRegistros = consulta.ContarFacturas(formFiltro.Filtros);
            gridControlConsulta.DataSource = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
            DataTable grid_Estadisticas_Pendientes_Impagados = consulta.ConsultaEstadisticasGrid_Pendientes_Impagados(formFiltro.Filtros);
            // Only the first row of the statistics table is read. Its two pending amounts feed pie
            // chart A and the pending-amount label.
            decimal pendienteTotal = Convert.ToDecimal(grid_Estadisticas_Pendientes_Impagados.Rows[0]["PENDIENTES_TOTAL"]);
            decimal pendienteCobrado = Convert.ToDecimal(grid_Estadisticas_Pendientes_Impagados.Rows[0]["PENDIENTES_COBRADO"]);
            // Grafica A_Tartas
            Series seriesA = new Series("PENDIENTE", ViewType.Pie);
            seriesA.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            // The old series is cleared before the new one is added, since this method runs on
            // every refresh.
            panelEstadisticas.GraficoA.Series.Clear();

            // Agregamos los puntos a la serie
            if (pendienteCobrado == 0)
            {
                seriesA.Points.Add(new SeriesPoint("TOTAL", 0));
            }
            else
            {
                seriesA.Points.Add(new SeriesPoint("TOTAL", pendienteCobrado));
            }
            // TOTAL holds the collected part of pending invoices, and COBRADO holds the rest.
            // Example: pending total 1000 with 300 collected gives TOTAL 300 and COBRADO 700, and
            // the label below shows 700 as currency.
            seriesA.Points.Add(new SeriesPoint("COBRADO", pendienteTotal - pendienteCobrado));

            // Añadimos la serie al gráfico
            panelEstadisticas.GraficoA.Series.Add(seriesA);
            panelEstadisticas.LblImportePendientes.Text = Utilidades.ImporteToCurrency((pendienteTotal - pendienteCobrado));
            // Grafica C_Barras
            List<DataTable> ListaDatatable_Grafica = consulta.ConsultaEstadisticasGrid_Total_VS_Cobrado_12UltimosMeses(formFiltro.Filtros);
            // Series names are translated texts, and GraficoC_CustomDrawSeriesPoint colours the
            // series by those same names.
            Series seriesC_Facturado = new Series(Utilidades.Traducir("tFacturado"), ViewType.Bar);
            Series seriesC_Cobrado = new Series(Utilidades.Traducir("tCobrado"), ViewType.Bar);

            // A qualitative scale keeps the month labels as categories, in row order.
            seriesC_Facturado.ArgumentScaleType = ScaleType.Qualitative;
            seriesC_Cobrado.ArgumentScaleType = ScaleType.Qualitative;

            // Row i of the first table (invoiced, with MES) is paired with row i of the second
            // table (collected) by position, not by matching the month.
            for (int i = 0; i < ListaDatatable_Grafica[0].Rows.Count; i++)
            {
                decimal importeFacturado = 0;
                // A null invoiced total counts as 0.
                if (ListaDatatable_Grafica[0].Rows[i]["TOTAL_FACTURA"] != DBNull.Value) importeFacturado = Convert.ToDecimal(ListaDatatable_Grafica[0].Rows[i]["TOTAL_FACTURA"]);
                decimal importeCobrado = 0;
                try
                {
                    // If the second table has no row i, or its value cannot be converted, the
                    // exception is swallowed and the collected amount stays 0 for that month.
                    importeCobrado = Convert.ToDecimal(ListaDatatable_Grafica[1].Rows[i]["TOTAL_COBRADO"]);
                }
                catch (Exception) { }

                // The invoiced bar shows the uncollected remainder rounded to 2 decimals. Example:
                // 1000 invoiced and 750 collected give a bar of 250 beside a collected bar of 750.
                seriesC_Facturado.Points.Add(new SeriesPoint(Convert.ToString(ListaDatatable_Grafica[0].Rows[i]["MES"]), Math.Round(importeFacturado - importeCobrado, 2)));
                seriesC_Cobrado.Points.Add(new SeriesPoint(Convert.ToString(ListaDatatable_Grafica[0].Rows[i]["MES"]), importeCobrado));

            }

            panelEstadisticas.GraficoC.Series.Clear();
            // Collected is added first, so it becomes Series[0] and invoiced becomes Series[1],
            // which is the order t_Tick writes to.
            panelEstadisticas.GraficoC.Series.AddRange(new Series[] { seriesC_Cobrado, seriesC_Facturado });

            // Obtén el diagrama XY para configurar el gráfico
            XYDiagram diagram = panelEstadisticas.GraficoC.Diagram as XYDiagram;

            // Desactiva el ajuste automático de rango en el eje Y
            diagram.AxisY.Range.Auto = false;
        }

        private void t_Tick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            // The step count uses integer division: 500 ms with a 50 ms interval gives 10 steps.
            // An interval above 500 ms gives 0 steps, so the first tick goes straight to Stop.
            int cantidadIteraciones = MilisegundosAnimacion / timer.Interval;
            // Tag must be a dictionary with keys GRAFICO_C_SERIE_COBRADO_0 to _12 and
            // GRAFICO_C_SERIE_FACTURADO_0 to _12.
            var tableDatos = timer.Tag as Dictionary<string, object>;

            if (Anim_IteracionActual <= cantidadIteraciones)
            {
                // Each step sets a bar to target / steps * step, so it grows linearly to the full
                // value on the last step; a target of 750 over 10 steps gives 75, 150, and so on
                // up to 750. Points 0 to 12 are written, so each series needs at least 13 points.
                panelEstadisticas.GraficoC.Series[0].Points[0].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_0"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[1].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_1"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[2].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_2"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[3].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_3"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[4].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_4"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[5].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_5"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[6].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_6"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[7].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_7"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[8].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_8"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[9].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_9"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[10].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_10"]) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[11].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_11"]) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[0].Points[12].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_COBRADO_12"]) / cantidadIteraciones * Anim_IteracionActual;

                panelEstadisticas.GraficoC.Series[1].Points[0].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_0"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[1].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_1"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[2].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_2"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[3].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_3"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[4].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_4"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[5].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_5"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[6].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_6"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[7].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_7"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[8].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_8"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[9].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_9"] ) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[10].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_10"]) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[11].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_11"]) / cantidadIteraciones * Anim_IteracionActual;
                panelEstadisticas.GraficoC.Series[1].Points[12].Values[0] = Convert.ToDouble(tableDatos["GRAFICO_C_SERIE_FACTURADO_12"]) / cantidadIteraciones * Anim_IteracionActual;

                // The chart is redrawn once after all 26 values have changed, and then the step
                // advances.
                panelEstadisticas.GraficoC.RefreshData();
                Anim_IteracionActual++;
            }
            else
            {
                // The tick after the last step stops the timer and resets the counter for the next
                // run.
                timer.Stop();
                Anim_IteracionActual = 1;
            }
        }

        protected override void Base_AbrirFicha()
        {
            // Acts only when exactly one row is selected and its handle is not negative.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                var selectedIndex = gridConsulta.GetSelectedRows();
                if (selectedIndex[0] > -1)
                {
                    // The waiting form is closed before the modal summary opens.
                    Utilidades.CerrarWaitingForm();

                    string COD_FACTURA = Convert.ToString(gridConsulta.GetRowCellValue(
                                        selectedIndex[0], "COD_FACTURA"));
                    // The summary form uses the active company and invoice-series globals, not
                    // values taken from the row.
                    Frm_Factura_Resumen ficha = new Frm_Factura_Resumen(COD_FACTURA, Globals.Empresa_Activa, Globals.SerieFact_Activa);
                    ficha.ShowDialog();
                    // After the dialog, the grid refreshes and refocuses the same invoice if it is
                    // among the loaded rows.
                    Refrescar();
                    PosicionaRegistroFactura(COD_FACTURA);

                }
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                var selectedIndex = gridConsulta.GetSelectedRows();
                if (selectedIndex[0] > -1)
                {
                    // No deletion happens here. After confirmation the full invoice form opens for
                    // that code, and the list reloads once it closes.
                    if (UserControls.Uc_MessageBox.Confirm("tAlerta", "MAlertaEliminarFacturaAbrirDetalleFactura"))
                    {
                        string COD_FACTURA = Convert.ToString(gridConsulta.GetRowCellValue(
                                        selectedIndex[0], "COD_FACTURA"));
                        Frm_Factura ficha = new Frm_Factura(COD_FACTURA, Globals.Empresa_Activa, Globals.SerieFact_Activa);
                        ficha.ShowDialog();

                        CargarDatos();
                        PosicionaRegistroFactura(COD_FACTURA);
                    }

                }
            }
        }

        private void PosicionaRegistroFactura(string COD_FACTURA)
        {
            // LocateByValue searches only the rows loaded in the grid. An invoice on another page,
            // or outside the filter, leaves the focus unchanged.
            int rowHandle = gridConsulta.LocateByValue("COD_FACTURA", COD_FACTURA);
            if (rowHandle != GridControl.InvalidRowHandle)
            {
                gridConsulta.FocusedRowHandle = rowHandle;
                gridConsulta.Focus();
            }
        }

        public void ImprimirAgrupadoPorCliente()
        {
            // Asks for annotation text first. Cancelling returns before the waiting form is shown.
            Frm_AnotacionesImpDatatables Anotaciones = new Frm_AnotacionesImpDatatables();
            Anotaciones.ShowDialog();
            if (Anotaciones.cancelado) return;
            string texto = Anotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion Report = new Capa_Presentacion.Reports.Impresion();
            var consulta = new ConsultaFacturaCabecera();
            // Fetches every filtered row (offset 0, up to int.MaxValue) in the grid's current
            // order, with the same extra true argument used by the other listings and the export.
            var table = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

            // This local camposExportacion hides the field of the same name and supplies a shorter
            // column set for this listing.
            string camposExportacion = "COD_FACTURA:tCodigo,FECHA:tFecha,CLI_NOMBRE:tCliente,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL:tTotal";
            // Rows are ordered by customer, date and code, and CLI_NOMBRE is passed as the fifth
            // argument, where Imprimir passes an empty string.
            string NombreFichero = Report.ImpresionDataTable(table, Utilidades.Traducir("tListadoDeFacturas"), camposExportacion, "CLI_NOMBRE ASC, FECHA ASC, COD_FACTURA ASC", "CLI_NOMBRE", "(C)FECHA,TOTAL_BASE,TOTAL_IVA,TOTAL", texto);
            Utilidades.CerrarWaitingForm();
            // The generated report file is shown modally in Frm_Report.
            Capa_Presentacion.Reports.Frm_Report Ficha = new Capa_Presentacion.Reports.Frm_Report(NombreFichero);
            Ficha.ShowDialog();
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables Anotaciones = new Frm_AnotacionesImpDatatables();
            Anotaciones.ShowDialog();
            if (Anotaciones.cancelado) return;
            string texto = Anotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion Report = new Capa_Presentacion.Reports.Impresion();
            var consulta = new ConsultaFacturaCabecera();
            var tabla = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

            string camposExportacion = "COD_FACTURA:tCodigo,FECHA:tFecha,MES:tMes,CLI_NIF:tCIF,COD_CLIENTE:tCliente,CLI_NOMBRE:tCliente,CLI_DOMICILIO_FISCAL:tDireccion,CLI_COD_POSTAL_FISCAL:tCodPostal,CLI_POBLACION_FISCAL:tPoblacion,TOTAL_IMPORTE:tSumaImportes,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL_EXENTO:tTotalExento,TOTAL:tTotal";
            // Same flow as ImprimirAgrupadoPorCliente, with the full column list, ordering by date
            // then code, and an empty fifth argument.
            string NombreFichero = Report.ImpresionDataTable(tabla, Utilidades.Traducir("tListadoDeFacturas"), camposExportacion, "FECHA ASC, COD_FACTURA ASC", string.Empty, "(C)CLI_POBLACION_FISCAL,TOTAL_IMPORTE,TOTAL_BASE,TOTAL_IVA,TOTAL_EXENTO,TOTAL", texto);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report Ficha = new Capa_Presentacion.Reports.Frm_Report(NombreFichero);
            Ficha.ShowDialog();
        }
        public void ImpresionVencimientos()
        {
            Frm_AnotacionesImpDatatables Anotaciones = new Frm_AnotacionesImpDatatables();
            Anotaciones.ShowDialog();
            if (Anotaciones.cancelado) return;
            string texto = Anotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion Report = new Capa_Presentacion.Reports.Impresion();
            var consulta = new ConsultaFacturaCabecera();
            var table = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

            string camposExportacion = "COD_FACTURA:tCodigo,FECHA:tFecha,MES:tMes,CLI_NIF:tCIF,COD_CLIENTE:tCliente,CLI_NOMBRE:tCliente,TOTAL_IMPORTE:tSumaImportes,TOTAL_BASE:tTotalBase,TOTAL_IVA:tTotalIVA,TOTAL_EXENTO:tTotalExento,TOTAL:tTotal,FECHA_VCTO:tVencimiento";
            // Due-date listing: ordered by customer and then FECHA_VCTO, with CLI_NOMBRE as the
            // fifth argument.
            string NombreFichero = Report.ImpresionDataTable(table, Utilidades.Traducir("tVencimientosDeFacturas"), camposExportacion, "CLI_NOMBRE ASC, FECHA_VCTO ASC", "CLI_NOMBRE", "TOTAL_IMPORTE,TOTAL_BASE,TOTAL_IVA,TOTAL_EXENTO,TOTAL", texto);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report Ficha = new Capa_Presentacion.Reports.Frm_Report(NombreFichero);
            Ficha.ShowDialog();
        }
        public void DesgloseIVA()
        {
            Frm_Estadistica_IndicarPeriodo indicarPeriodo = new Frm_Estadistica_IndicarPeriodo();
            indicarPeriodo.ShowDialog();
            // The breakdown runs only when both date boxes hold text, so closing the period dialog
            // with either box empty does nothing.
            if (indicarPeriodo.TxtFechaIni.Text.Length > 0 && indicarPeriodo.TxtFechaFin.Text.Length > 0)
            {
                var consulta = new ConsultaFacturaCabecera();
                var tabla = consulta.DesgloseIVA(indicarPeriodo.TxtFechaIni.DateTime, indicarPeriodo.TxtFechaFin.DateTime);
                // If the period has no invoices, the method returns before the waiting form is
                // shown.
                if (tabla.Rows.Count == 0) return;
                Utilidades.MostrarWaitingForm();
                // Maps each VAT code to its percentage to label the per-rate columns. A repeated
                // COD_IVA would make Dictionary.Add throw.
                Dictionary<int, decimal> dictIVA = new Dictionary<int, decimal>();

                var consultaIVA = new ConsultaIVA();
                var tablaIVA = consultaIVA.ConsultaGrid();
                foreach (DataRow row in tablaIVA.Rows)
                    dictIVA.Add(Convert.ToInt32(row["COD_IVA"]), Convert.ToDecimal(row["POR_IVA"]));
                // The export grid's columns are rebuilt on each call, with the fixed invoice and
                // customer columns first.
                gridViewExport.Columns.Clear();
                int i = 0;
                Utilidades.AnadirColumna(gridViewExport, "COD_FACTURA", Utilidades.Traducir("tFactura"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), i++, 10);
                Utilidades.AnadirColumnaFecha(gridViewExport, "FECHA", Utilidades.Traducir("tFecha"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_NIF", Utilidades.Traducir("tCIF"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "COD_CLIENTE", Utilidades.Traducir("tCliente"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_NOMBRE", Utilidades.Traducir("tNombre"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_DOMICILIO", Utilidades.Traducir("tDireccion"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_COD_POSTAL", Utilidades.Traducir("tCodPostal"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_POBLACION", Utilidades.Traducir("tPoblacion"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_PROVINCIA", Utilidades.Traducir("tProvincia"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_PAIS", Utilidades.Traducir("tPais"), i++, 10);
                Utilidades.AnadirColumna(gridViewExport, "CLI_CUENTA_CONTABLE", Utilidades.Traducir("tCuenta"), i++, 10);
                // Per-rate columns are taken from the query's column names, prefixed COD_IVA_ or
                // IMPORTE_COD_IVA_. Substring(8) and Substring(16) cut off those prefixes.
                // Example: IMPORTE_COD_IVA_3 gives code 3 and the header tImporte + " 21.00%" when
                // code 3's POR_IVA is 21.00. A code missing from dictIVA throws
                // KeyNotFoundException.
                for (int col = 0; col < tabla.Columns.Count; col++)
                {
                    DataColumn column = tabla.Columns[col];
                    if (column.ColumnName.StartsWith("COD_IVA_"))
                    {
                        int codIVA = Convert.ToInt32(column.ColumnName.Substring(8));
                        Utilidades.AnadirColumnaImporte(gridViewExport, column.ColumnName, Utilidades.Traducir("tTotalBase") + " " + dictIVA[codIVA].ToString(), i++, 10);
                    }
                    else if (column.ColumnName.StartsWith("IMPORTE_COD_IVA_"))
                    {
                        int codIVA = Convert.ToInt32(column.ColumnName.Substring(16));
                        Utilidades.AnadirColumnaImporte(gridViewExport, column.ColumnName, Utilidades.Traducir("tImporte") + " " + dictIVA[codIVA].ToString() + "%", i++, 10);
                    }
                }
                Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), i++, 10);
                Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), i++, 10);
                Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), i++, 10);
                Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL", Utilidades.Traducir("tTotal"), i++, 10);
                Utilidades.AnadirColumnaImporte(gridViewExport, "ANOTACIONES", Utilidades.Traducir("tNotas"), i++, 10);
                // The grid is bound only after its columns exist. Frm_Exportar receives the grid
                // and this form's caption.
                gridControlExport.DataSource = tabla;
                Utilidades.CerrarWaitingForm();
                Frm_Exportar exportar = new Frm_Exportar(gridControlExport, this.Text);
                exportar.ShowDialog();
            }
        }

        public void Documento347()
        {
            Frm_FacturacionDocumento347 f = new Frm_FacturacionDocumento347();
            f.ShowDialog();
        }

        public void EnvioMasivo()
        {
            // Mass sending receives the whole filter dialog, not only its Filtros.
            Frm_Factura_EnvioMasivo envioMasivo = new Frm_Factura_EnvioMasivo(formFiltro);
            envioMasivo.ShowDialog();
        }
        public void PublicarEnOficinaVirtual()
        {
            // Publishing works on the current filter and order. The list reloads afterwards so the
            // grid shows the state left by the dialog.
            Frm_Factura_PublicarEnOficinaVirtual publicarEnOV = new Frm_Factura_PublicarEnOficinaVirtual(formFiltro.Filtros, campoOrden, dirOrden);
            publicarEnOV.ShowDialog();
            CargarDatos();
        }

        public void PresentarATicketbai()
        {
            // Opens the bulk TicketBAI dialog with IniciarProcesoAlAbrir turned off. This utility
            // is registered only when both the module and the company flag allow it.
            Frm_B2BRouter_ObtenerTicketbaiMasivo frm = new Frm_B2BRouter_ObtenerTicketbaiMasivo();
            frm.IniciarProcesoAlAbrir = false;
            frm.ShowDialog();
        }

        protected override void Base_Exportar()
        {
            // The export uses a wider column set than the grid, including E_MAIL, the creation
            // audit fields and DUDOSO_COBRO.
            gridViewExport.Columns.Clear();
            int i = 0;
            Utilidades.AnadirColumna(gridViewExport, "COD_FACTURA", Utilidades.Traducir("tCodigo"), i++, 10);
            Utilidades.AnadirColumnaFecha(gridViewExport, "FECHA", Utilidades.Traducir("tFecha"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "MES", Utilidades.Traducir("tMes"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_NIF", Utilidades.Traducir("tCIF"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "COD_CLIENTE", Utilidades.Traducir("tCliente"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_DOMICILIO_FISCAL", Utilidades.Traducir("tDireccion"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_COD_POSTAL_FISCAL", Utilidades.Traducir("tCodPostal"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_POBLACION_FISCAL", Utilidades.Traducir("tPoblacion"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_PROVINCIA_FISCAL", Utilidades.Traducir("tProvincia"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "CLI_PAIS", Utilidades.Traducir("tPais"), i++, 10);
            Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), i++, 10);
            Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_BASE", Utilidades.Traducir("tTotalBase"), i++, 10);
            Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), i++, 10);
            Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL_EXENTO", Utilidades.Traducir("tTotalExento"), i++, 10);
            Utilidades.AnadirColumnaImporte(gridViewExport, "TOTAL", Utilidades.Traducir("tTotal"), i++, 10);
            Utilidades.AnadirColumnaFecha(gridViewExport, "FECHA_VCTO", Utilidades.Traducir("tFechaDeVencimiento"), i++, 10);
            Utilidades.AnadirColumna(gridViewExport, "E_MAIL", "Mail", i++, 200);
            Utilidades.AnadirColumna(gridViewExport, "COD_USUARIO_CREACION", Utilidades.Traducir("tCodigoUsuarioCreacion"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "USUARIO_CREACION", Utilidades.Traducir("tUsuarioCreacion"), i++, 100);
            Utilidades.AnadirColumnaFechaYHora(gridViewExport, "FECHA_HORA_CREACION", Utilidades.Traducir("tFechaHoraCreacion"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "MAC_EQUIPO_CREACION", Utilidades.Traducir("tMacEquipoCreacion"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "NOMBRE_EQUIPO_CREACION", Utilidades.Traducir("tNombreEquipoCreacion"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "COD_CLIENTE_GRUPO", Utilidades.Traducir("tGrupo"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "ANOTACIONES", Utilidades.Traducir("tNotas"), i++, 100);
            Utilidades.AnadirColumna(gridViewExport, "DUDOSO_COBRO", Utilidades.Traducir("tDudosoCobro"), i++, 100);
            try
            {
                // Loads every filtered row. On failure the error is stored in sErrorAlCargar as
                // the origin plus the message instead of being thrown.
                gridControlExport.DataSource = new ConsultaFacturaCabecera().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            }
            catch (Exception e) { sErrorAlCargar = sOrigenError + e.Message; }
        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Only estadoCierre == 1 applies the dialog: first page, reload, then copy into the
            // filter row. Any other way of closing keeps the current list.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        private void Frm_Factura_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the filter dialog.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        /// <summary>
        /// Copies a value typed in the auto-filter row into the matching filter-dialog control and
        /// then recounts. Values for other columns are not copied.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // AutoFilterRowHandle addresses the filter row itself, which is the row cleared when
            // the date is rejected.
            int RowHandle_FilterRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            string valor = Convert.ToString(Valor);
            if (Columna == "COD_FACTURA") formFiltro.TxtCodFactura.Text = valor;
            if (Columna == "FECHA")
            {
                // An empty value or a parseable date, read in the current culture, sets both start
                // and end, so a single date filters a single day.
                if (valor.Length == 0 || DateTime.TryParse(valor, out DateTime fecha))
                {
                    // empty or correct
                    formFiltro.TxtFechaIni.Text = valor;
                    formFiltro.TxtFechaFin.Text = valor;
                }
                else if (valor.Length > 0)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(RowHandle_FilterRow, "FECHA", string.Empty);
                }
                formFiltro.TxtFechaIni.Text = Convert.ToString(Valor);
                formFiltro.TxtFechaFin.Text = Convert.ToString(Valor);
            }
            if (Columna == "CLI_NOMBRE") formFiltro.TxtClienteNombre.Text = valor;
            // Setting a customer code also moves the focus to the annotations box of the filter
            // dialog.
            if (Columna == "COD_CLIENTE") { formFiltro.TxtCodCliente.Text = valor; formFiltro.TxtAnotaciones.Focus(); }
            if (Columna == "ANOTACIONES") formFiltro.TxtAnotaciones.Text = valor;

            // ContarRegistros runs after every call, including calls for columns not handled
            // above.
            formFiltro.ContarRegistros();
        }
        protected override void Base_RecuperarFiltros()
        {
            // Works in the opposite direction to Base_AsignarFiltros: it writes the dialog's
            // values into the filter-row cells.
            int RowHandle_FilterRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(RowHandle_FilterRow, "COD_FACTURA", formFiltro.TxtCodFactura.Text);
            // A date is shown only when start equals end. For a real range the FECHA cell is left
            // blank.
            if (formFiltro.TxtFechaIni.DateTime == formFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(RowHandle_FilterRow, "FECHA", formFiltro.TxtFechaIni.Text);
            }
            else gvConsulta.SetRowCellValue(RowHandle_FilterRow, "FECHA", string.Empty);
            gvConsulta.SetRowCellValue(RowHandle_FilterRow, "CLI_NOMBRE", formFiltro.TxtClienteNombre.Text);
            gvConsulta.SetRowCellValue(RowHandle_FilterRow, "COD_CLIENTE", formFiltro.TxtCodCliente.Text);
            gvConsulta.SetRowCellValue(RowHandle_FilterRow, "ANOTACIONES", formFiltro.TxtAnotaciones.Text);
            // The panel's period combo follows the dialog's combo, and an unselected dialog combo
            // clears the panel's selection as well.
            Utilidades.SeleccionarItemCombo(panel.CboEjercicios, Convert.ToString(formFiltro.CboEjercicios.EditValue));
            if (formFiltro.CboEjercicios.SelectedIndex == -1) panel.CboEjercicios.SelectedIndex = -1;
        }

        public void IngresosVSGastos()
        {
            // Opens the income versus expenses view for the active company.
            Frm_IngresosVSGastos fichaVolcado = new Frm_IngresosVSGastos(Globals.Empresa_Activa);
            fichaVolcado.ShowDialog();
        }
        public void GenerarSepaCore()
        {
            // Opens SEPA Core generation. The constructor registers it as a utility only with
            // billing dashboard access.
            Frm_Facturacion_GenerarSepaCore fichaVolcado = new Frm_Facturacion_GenerarSepaCore();
            fichaVolcado.ShowDialog();
        }

        public void ExportacionFacturasDesglosadas()
        {
            Frm_ExportacionFacturasDesglosadas fichaVolcado = new Frm_ExportacionFacturasDesglosadas();
            fichaVolcado.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the image collections, and then lets
            // the base dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the three image collections from resources and sets the grid's look: alternating
        /// row colour, visible auto-filter row, and no grouping or group panel. It also wires the
        /// Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Grid));
            this.ImgPagado = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgContabilizado = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAbono = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgContabilizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAbono)).BeginInit();
            this.SuspendLayout();
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1295, 485);
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.InsertGalleryImage("addfile_16x16.png", "images/actions/addfile_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/addfile_16x16.png"), 0);
            this.ImgColumnas.Images.SetKeyName(0, "addfile_16x16.png");
            this.ImgColumnas.InsertGalleryImage("deletelist_16x16.png", "images/actions/deletelist_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"), 1);
            this.ImgColumnas.Images.SetKeyName(1, "deletelist_16x16.png");
            this.ImgColumnas.InsertGalleryImage("today_16x16.png", "images/scheduling/today_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/today_16x16.png"), 2);
            this.ImgColumnas.Images.SetKeyName(2, "today_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 3);
            this.ImgColumnas.Images.SetKeyName(3, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 4);
            this.ImgColumnas.Images.SetKeyName(4, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 5);
            this.ImgColumnas.Images.SetKeyName(5, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 6);
            this.ImgColumnas.Images.SetKeyName(6, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 7);
            this.ImgColumnas.Images.SetKeyName(7, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 8);
            this.ImgColumnas.Images.SetKeyName(8, "add_16x16.png");
            // 
            // ImgPagado
            // 
            this.ImgPagado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPagado.ImageStream")));
            this.ImgPagado.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.ImgPagado.Images.SetKeyName(0, "apply_16x16.png");
            this.ImgPagado.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.ImgPagado.Images.SetKeyName(1, "cancel_16x16.png");
            this.ImgPagado.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 2);
            this.ImgPagado.Images.SetKeyName(2, "add_16x16.png");
            // 
            // ImgContabilizado
            // 
            this.ImgContabilizado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgContabilizado.ImageStream")));
            this.ImgContabilizado.InsertGalleryImage("insertheader_16x16.png", "images/reports/insertheader_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/reports/insertheader_16x16.png"), 0);
            this.ImgContabilizado.Images.SetKeyName(0, "insertheader_16x16.png");
            // 
            // ImgAbono
            // 
            this.ImgAbono.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAbono.ImageStream")));
            this.ImgAbono.InsertGalleryImage("deletelist2_16x16.png", "images/actions/deletelist2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist2_16x16.png"), 0);
            this.ImgAbono.Images.SetKeyName(0, "deletelist2_16x16.png");
            this.ImgAbono.InsertGalleryImage("additem_16x16.png", "images/actions/additem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/additem_16x16.png"), 1);
            this.ImgAbono.Images.SetKeyName(1, "additem_16x16.png");
            // 
            // Frm_Factura_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1295, 485);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_Factura_Grid";
            this.Tag = "tFacturas";
            this.Text = "tFacturas";
            this.Load += new System.EventHandler(this.Frm_Factura_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Factura_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgContabilizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAbono)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
