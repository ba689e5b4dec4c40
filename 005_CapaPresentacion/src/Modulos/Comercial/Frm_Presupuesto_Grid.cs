/*
 * Shows budgets as a paged grid with a statistics panel of two charts, and adds duplicate, import
 * and detailed-export actions. The filter dialog in formFiltro is the shared state: CargarDatos,
 * both exports, the clear-filter button and the search dialog all read formFiltro.Filtros. Load
 * has to create formFiltro before anything that uses it runs. Values typed into the grid's auto
 * filter row go into formFiltro through Base_AsignarFiltros, and Base_RecuperarFiltros writes them
 * back after each reload. Each CargarDatos call counts the matches, fetches one page from iOffset
 * and rebuilds the doughnut and stacked-bar series.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_Presupuesto_Grid : Frm_Grid_MantGenerales
    {
        #region Propiedades

        /// <summary>
        /// Created in Frm_Presupuesto_Grid_Load, so it is null until Load has run; every query and
        /// filter-row handler below dereferences it.
        /// </summary>
        public Frm_Presupuesto_Filtro formFiltro;
        /// <summary>
        /// Built by InitializeComponent with a single gallery image and owned by components, so
        /// Dispose releases it.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgSeguimiento;
        /// <summary>
        /// Attached to the top of splitContainerControl1.Panel2 by the constructor; CargarDatos
        /// replaces its chart series and BtGrafica_Click toggles it.
        /// </summary>
        Pnl_Estadisticas_Presupuestos panelEstadisticas = new Pnl_Estadisticas_Presupuestos();
        /// <summary>
        /// Number of ticks t_Tick uses to grow the chart values; on step k each bar value is value
        /// / 25 * k, so a bar of 50.0 shows 10 on step 5 and 50 on step 25.
        /// </summary>
        int NumAnimaciones = 25;
        /// <summary>
        /// Current animation step, from 1 to NumAnimaciones; t_Tick puts it back to 1 when it stops
        /// the timer, so a later Start replays from the first step.
        /// </summary>
        int Anim_IteracionActual = 1;
        /// <summary>
        /// Its Tick runs t_Tick, which expects Tag to hold a Dictionary&lt;string, object&gt; with
        /// the GRAFICO_A_ and GRAFICO_C_ keys; FormClosing stops it.
        /// </summary>
        Timer t = new Timer();
        /// <summary>
        /// Designer container; Dispose releases it together with the components created on it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Contructor

        public Frm_Presupuesto_Grid()
        {
            // Must come first: the constructor body attaches panelEstadisticas to
            // splitContainerControl1 and adds grid settings, which need the designer-built
            // controls to exist.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            // Base_Exportar puts this type name in front of any error text it keeps in
            // sErrorAlCargar.
            sOrigenError = this.GetType().ToString();
            // Same key column that Base_AbrirFicha, Base_Eliminar and DuplicarPresupuesto read
            // from the selected row.
            this._columnaID = "COD_PRESUPUESTO";

            this.sCodAyuda = "presupuestos";

            // Default order is descending on the budget code, and CargarDatos and Base_Exportar
            // pass campoOrden and dirOrden to the query; camposOrden holds the seven column names
            // offered as sort choices.
            this.campoOrden = "COD_PRESUPUESTO";
            this.dirOrden = "DESC";
            this.camposOrden.Add("COD_PRESUPUESTO");
            this.camposOrden.Add("FECHA_ALTA");
            this.camposOrden.Add("CLI_NOMBRE");
            this.camposOrden.Add("CLI_TELEFONO_1");
            this.camposOrden.Add("CLI_E_MAIL");
            this.camposOrden.Add("ATENCION");
            this.camposOrden.Add("TOTAL");

            // The last argument of each utility matches a method name; DuplicarPresupuesto,
            // ImportarPresupuesto and ExportarDetallado are the public methods of this class
            // further down.
            this.AnadirGrupo("Utilidades", "tUtilidades", 0);
            this.AnadirUtilidad("Utilidades", "Duplicar", "tDuplicar", 2, "DuplicarPresupuesto");
            this.AnadirUtilidad("Utilidades", "Importar", "tImportar", 2, "ImportarPresupuesto");
            this.AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            this.AnadirUtilidad("Utilidades", "ExportarDetallado", "tExportarDetallado", 2, "ExportarDetallado");


            // Plain export list, with each entry in the form "DB_FIELD:translationKey".
            // ExportarDetallado uses its own list and then puts this one back.
            this.camposExportacion = "COD_PRESUPUESTO:tCodigo,ESTADO:tEstado,ATENDIDO_POR:tAtendidoPor,CONOCIDO:tConocido,FORMA_CONTACTO:tFormaContacto,FECHA_ALTA:tFechaAlta,CLI_NOMBRE:tCliente,CLI_TELEFONO_1:tTelefono,CLI_E_MAIL:tMail,ATENCION:tAtencion,REFERENCIA:tReferencia,TOTAL:tTotal,ANOTACIONES:tAnotaciones,FECHA_ENVIO:tFechaEnvio";

            // These four names are the same four columns that Base_AsignarFiltros copies into
            // formFiltro and Base_RecuperarFiltros writes back, so the three lists must be changed
            // together.
            this.ColumnasFiltrables = new List<String>() { "COD_PRESUPUESTO", "CLI_NOMBRE", "ATENCION", "REFERENCIA" };
            // The fixed widths in Base_Inicializar_gvConsulta can add up to more than the visible
            // grid, so the scrollbar appears only when it is needed.
            this.gvConsulta.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;

            // The draw handlers are hooked before any series exist, so every point CargarDatos or
            // t_Tick adds later gets its fixed color.
            panelEstadisticas.Visible = true;
            panelEstadisticas.Parent = splitContainerControl1.Panel2;
            panelEstadisticas.Dock = DockStyle.Top;
            panelEstadisticas.GraficoA.CustomDrawSeriesPoint += GraficoA_CustomDrawSeriesPoint;
            panelEstadisticas.GraficoC.CustomDrawSeriesPoint += GraficoC_CustomDrawSeriesPoint;

            // t_Tick reads its data from the sender's Tag, so whoever starts t must set Tag first.
            t.Tick += new EventHandler(t_Tick);

            // Stopping the timer on close keeps ticks from touching chart series of a closing
            // form; Shown runs after Load, so by then CargarDatos has already filled the charts.
            this.FormClosing += Frm_Presupuesto_Grid_FormClosing;
            this.Shown += Frm_Presupuesto_Grid_Shown;
        }

        private void Frm_Presupuesto_Grid_Shown(object sender, EventArgs e)
        {
            // The saved user setting decides whether the statistics panel starts open or hidden.
            bool estadoGrafica = LogIn.Default.MOSTRAR_GRAFICA_PRESUPUESTOS;
            if (estadoGrafica)
            {
                panelEstadisticas.MostrarGrafica();
            }
            else
            {
                panelEstadisticas.OcultarGrafica();
            }
        }

        #endregion

        #region Gráficas

        /// <summary>
        /// Colors the stacked bars by series name, "ACEPTADOS" and "TOTAL", the names CargarDatos
        /// gives the two bar series, and gives the legend entry the same color. They reuse the two
        /// colors the doughnut uses for accepted and rejected, so both charts agree. Both option
        /// objects are cast with as, so the chart view is taken to be a bar view; series with any
        /// other name keep the default color with a solid fill.
        /// </summary>
        private void GraficoC_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            var options = e.SeriesDrawOptions as BarDrawOptions;
            var legendoptions = e.LegendDrawOptions as BarDrawOptions;

            options.FillStyle.FillMode = FillMode.Solid;
            if (e.Series.Name == "ACEPTADOS")
            {
                Color c = Color.FromArgb(75, 176, 81);
                options.Color = c;
                legendoptions.Color = c;
            }
            else if (e.Series.Name == "TOTAL")
            {
                Color c = Color.FromArgb(253, 89, 34);
                options.Color = c;
                legendoptions.Color = c;
            }
        }

        /// <summary>
        /// Colors doughnut points by their argument, which CargarDatos and t_Tick set to
        /// "ACEPTADOS" or "RECHAZADOS"; the colors match the bar chart's pair, and any other
        /// argument keeps the default color.
        /// </summary>
        private void GraficoA_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            var options = e.SeriesDrawOptions as PieDrawOptions;
            options.FillStyle.FillMode = FillMode.Solid;
            if (e.SeriesPoint.Argument == "ACEPTADOS")
            {
                Color c = Color.FromArgb(75, 176, 81);
                options.Color = c;
            }
            else if (e.SeriesPoint.Argument == "RECHAZADOS")
            {
                Color c = Color.FromArgb(253, 89, 34);
                options.Color = c;
            }
        }

        #endregion

        #region ***IMPLEMENTACIÓN DE LOS MÉTODOS ABSTRACTOS DE LA BASE***

        /// <summary>
        /// Stops the animation so no Tick handler runs while or after the form closes.
        /// </summary>
        private void Frm_Presupuesto_Grid_FormClosing(object sender, FormClosingEventArgs e)
        {
            t.Stop();
        }

        /// <summary>
        /// Inicialización del grid: creamos e inicializamos las columnas necesarias para la consulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // ESTADO and SEGUIMIENTO carry the raw codes that gvConsulta_CustomUnboundColumnData
            // reads per row to pick icons for IMGESTADO and IMGSEGUIMIENTO.
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tVacio"), 2, 10, false);
            Utilidades.AnadirColumna(gvConsulta, "SEGUIMIENTO", Utilidades.Traducir("tVacio"), 2, 10, false);

            // Image columns get their cell values from the unbound-data handler hooked at the end
            // of this method, not from the data source.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGSEGUIMIENTO", Utilidades.Traducir("tVacio"), 0, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_PRESUPUESTO", Utilidades.Traducir("tCodigo"), 0, 45);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_ALTA", Utilidades.Traducir("tFechaAlta"), 0, 70);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGESTADO", Utilidades.Traducir("tVacio"), 0, 20);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 0, 320, true, true);
            Utilidades.AnadirColumna(gvConsulta, "CLI_TELEFONO_1", Utilidades.Traducir("tTelefono"), 0, 100, true, true);
            Utilidades.AnadirColumna(gvConsulta, "CLI_TELEFONO_2", Utilidades.Traducir("tMovil"), 0, 100,false);
            Utilidades.AnadirColumna(gvConsulta, "ATENCION", Utilidades.Traducir("tAtencion"), 0, 150, true, true);
            Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), 0, 150, true, true);
            Utilidades.AnadirColumna(gvConsulta, "ANOTACIONES", Utilidades.Traducir("tAnotaciones"), 0, 200);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_ENVIO", Utilidades.Traducir("tFechaEnvio"), 0, 70);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), 0, 250);
            // The send date column gets its own background so it stands out from the creation
            // date.
            gvConsulta.Columns["FECHA_ENVIO"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Hooked here, after the image columns exist, because the handler fills those columns
            // by name.
            this.gvConsulta.CustomUnboundColumnData += this.gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // ESTADO codes map to image indexes in ImgEstados: N 0, V 1, E 2, A 3, R 4, AP 5, AN
            // 6. The tests use whole-string equality, so "AP" gets index 5, not the "A" image. Any
            // other code leaves e.Value unset and the cell stays empty; for example a row with
            // ESTADO "R" gets Images[4].
            if (e.Column.Name == "colIMGESTADO")
            {
                object valorEstado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (valorEstado.ToString() == "N")
                {
                    e.Value = ImgEstados.Images[0];
                }
                else if (valorEstado.ToString() == "V")
                {
                    e.Value = ImgEstados.Images[1];
                }
                else if (valorEstado.ToString() == "E")
                {
                    e.Value = ImgEstados.Images[2];
                }
                else if (valorEstado.ToString() == "A")
                {
                    e.Value = ImgEstados.Images[3];
                }
                else if (valorEstado.ToString() == "R")
                {
                    e.Value = ImgEstados.Images[4];
                }
                else if (valorEstado.ToString() == "AP")
                {
                    e.Value = ImgEstados.Images[5];
                }
                else if (valorEstado.ToString() == "AN")
                {
                    e.Value = ImgEstados.Images[6];
                }
            }
            else if (e.Column.Name == "colIMGSEGUIMIENTO")
            {
                // Only the code "S" shows an icon, index 7 of ImgEstados; any other value leaves
                // the cell blank.
                object valorSeguimiento = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "SEGUIMIENTO");
                if (valorSeguimiento.ToString() == "S")
                {
                    e.Value = ImgEstados.Images[7];
                }
            }
        }

        /// <summary>
        /// Order matters: the buttons and handlers are set up first, then formFiltro is created,
        /// because CargarDatos at the end reads formFiltro.Filtros.
        /// </summary>
        private void Frm_Presupuesto_Grid_Load(object sender, EventArgs e)
        {
            #region BARRA DE TOGGLE BUTTONS DEL PANEL DE NAVEGACION
            this.panel.BtGrafica.Visible = true;
            this.panel.BtAnterior.Visible = true;
            this.panel.BtSiguiente.Visible = true;
            this.panel.BtFiltro.Visible = true;
            this.panel.BtLimpiarFiltro.Visible = true;
            this.panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            this.panel.LblNumRegistros.Visible = true;
            #endregion

            #region INICIALIZAR FILTROS ***************
            formFiltro = new Frm_Presupuesto_Filtro();
            #endregion

            panel.BtGrafica.Click += BtGrafica_Click;

            #region MODO LOCAL
            //PRECARGAR FILTROS
            if (Globals.UbicacionBD == "LOCAL")
            {
                // With a local database the grid opens limited to budgets created from one year
                // ago to today, for example from the same day of last year up to today, and the
                // count is refreshed after the dates change.
                formFiltro.TxtFechaAltaFin.DateTime = DateTime.Today;
                formFiltro.TxtFechaAltaIni.DateTime = DateTime.Today.AddYears(-1);
                formFiltro.ContarRegistros();
            }
            #endregion

            CargarDatos();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Goes back to the first page, empties the filter dialog, recounts and reloads;
            // Base_RecuperarFiltros comes last so the auto filter row shows the now-empty filters.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        private void BtGrafica_Click(object sender, EventArgs e)
        {
            // Decides by the panel's current Visible flag, so repeated clicks alternate between
            // showing and hiding it.
            if (panelEstadisticas.Visible)
                panelEstadisticas.OcultarGrafica();
            else panelEstadisticas.MostrarGrafica();
        }

        /// <summary>
        /// Llamada al clic sobre el botón de Ficha
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            // Runs only for exactly one selected row, and returns if that row is the auto filter
            // row, which has no budget code. The code goes into _RegistroActual, the record opens
            // as a modal dialog owned by this form, and Refrescar runs only after that dialog
            // closes.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows.Length != 1)
                    return;
                else if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                int id = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_PRESUPUESTO");
                this._RegistroActual = id;
                Frm_Presupuesto ficha = new Frm_Presupuesto(id);
                AddOwnedForm(ficha);
                ficha.ShowDialog();
                Refrescar();
            }
        }


        /// <summary>
        /// Llamada al clic sobre el botón de Nuevo
        /// </summary>
        protected override void Base_Nuevo()
        {
            // Modal, so iUltimoIdInsertado is read only after the new-budget form has closed; it
            // becomes _RegistroActual before Refrescar.
            Frm_Presupuesto ficha = new Frm_Presupuesto();
            ficha.ShowDialog();

            _RegistroActual = ficha.iUltimoIdInsertado;
            Refrescar();
        }

        /// <summary>
        /// Aquí se implementarán las acciones necesarias para eliminar un registro
        /// </summary>
        protected override void Base_Eliminar()
        {
            // Deletes the single selected budget by code. Delete returning -1 shows the
            // cannot-delete message, and 1 shows the deleted message and refreshes. Any other
            // result shows nothing and leaves the grid as it is.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();

                int id = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_PRESUPUESTO");
                _RegistroActual = id;

                Presupuesto presupuesto = new Presupuesto();
                presupuesto.COD_PRESUPUESTO = id;
                int resultado = presupuesto.Delete();

                if (resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_Exportar()
        {

            try
            {
                // Fills the export grid with every filtered row in the current order: offset 0 and
                // a count of int.MaxValue, so no paging applies.
                gridControlExport.DataSource = new ConsultaPresupuesto().ConsultaGrid
                (
                       formFiltro.Filtros
                       , campoOrden
                       , dirOrden
                       , 0
                       , int.MaxValue
                       , true
                );
            }
            catch (Exception ex)
            {
                // The failure is stored in sErrorAlCargar with the type name in front, not
                // rethrown, so the export data source is left as it was.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        #endregion
        #region ***IMPLEMENTACIÓN DE LOS MÉTODOS VIRTUALES DE LA BASE***
        protected override void Base_AsignarFiltros(String Columna, Object Valor)
        {
            // Copies one auto-filter-row value into the matching formFiltro text box and always
            // recounts at the end, even for a column not handled here.
            int RowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            int codigo;
            string referencia;

            string nombreCliente;
            string Atencion;
            if (Columna == "COD_PRESUPUESTO")
            {
                String cod = Convert.ToString(Valor);
                // An empty value clears the code filter and an integer string is kept as typed, so
                // "0042" stays "0042". Anything else, for example "12a", shows a format error and
                // empties the filter cell, and TxtCodigo keeps its previous text.
                if (cod.Length == 0)
                {
                    formFiltro.TxtCodigo.Text = cod;
                }
                else if (int.TryParse(cod, out codigo))
                {
                    formFiltro.TxtCodigo.Text = cod;
                }
                else if (cod.Length > 0)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(RowHandle, "COD_PRESUPUESTO", String.Empty);
                }
            }
            else if (Columna == "CLI_NOMBRE")
            {
                nombreCliente = Convert.ToString(Valor);
                formFiltro.TxtNombreCliente.Text = nombreCliente;
            }
            else if (Columna == "ATENCION")
            {
                Atencion = Convert.ToString(Valor);
                formFiltro.TxtAtencion.Text = Atencion;
            }
            // Columna can match only one name, so this separate if acts as one more branch of the
            // chain above.
            if (Columna == "REFERENCIA")
            {
                referencia = Convert.ToString(Valor);
                formFiltro.TxtReferencia.Text = referencia;
            }


            // Runs for every column so the record count always reflects the current text boxes.
            formFiltro.ContarRegistros();
        }

        protected override void Base_RecuperarFiltros()
        {
            // Does the reverse of Base_AsignarFiltros: writes the four formFiltro texts into the
            // auto filter row so it shows the filters that produced the current data.
            int RowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(RowHandle, "COD_PRESUPUESTO", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(RowHandle, "CLI_NOMBRE", formFiltro.TxtNombreCliente.Text);
            gvConsulta.SetRowCellValue(RowHandle, "ATENCION", formFiltro.TxtAtencion.Text);
            gvConsulta.SetRowCellValue(RowHandle, "REFERENCIA", formFiltro.TxtReferencia.Text);
        }

        #endregion

        public void DuplicarPresupuesto()
        {
            // Works on exactly one selected row that is not the auto filter row. After a
            // confirmation it asks whether to keep the client, then loads the full record and
            // duplicates it. The waiting form is closed before any message box opens.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "tQuieresDuplicarElPresupuesto"))
                {
                    bool conserva_cliente = Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereConservarElCliente");

                    Utilidades.MostrarWaitingForm("MDuplicandoPresupuesto");

                    int id = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_PRESUPUESTO");
                    Presupuesto cargar = new ConsultaPresupuesto().CargarFicha(id);
                    bool resul = cargar.Duplicar();

                    Utilidades.CerrarWaitingForm();

                    if (resul)
                    {
                        // Called right after Duplicar succeeds, and its result is used as the
                        // copy's code for everything below.
                        int _id = new ConsultaPresupuesto().RecuperaId();
                        if (!conserva_cliente)
                        {
                            // When the client is not kept, the copy is loaded again, its client
                            // code is set to 0 and every client field is blanked, then saved with
                            // Update.
                            Presupuesto _cargar = new ConsultaPresupuesto().CargarFicha(_id);
                            _cargar.COD_CLIENTE = 0;
                            _cargar.CLI_COD_POSTAL = string.Empty;

                            // Chained assignment: all nine client fields, from address to second
                            // phone, get string.Empty.
                            _cargar.CLI_DOMICILIO =
                            _cargar.CLI_E_MAIL =
                            _cargar.CLI_FAX =
                            _cargar.CLI_NIF =
                            _cargar.CLI_NOMBRE =
                            _cargar.CLI_POBLACION =
                            _cargar.CLI_PROVINCIA =
                            _cargar.CLI_TELEFONO_1 =
                            _cargar.CLI_TELEFONO_2 = string.Empty;
                            _cargar.Update();
                        }

                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "tPresupuestoDuplicadoCorrectamente", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);

                        #region Mostrar resultados busqueda

                        Utilidades.MostrarWaitingForm();

                        // Narrows the filter to the copy's code alone and goes to the first page.
                        // estadoCierre is set to 1, the same value MostrarFiltro treats as an
                        // accepted filter dialog. PosicionarRegistro runs after CargarDatos
                        // because the copy's row has to be loaded before it can be selected.
                        formFiltro.LimpiarFiltros();
                        formFiltro.TxtCodigo.Text = _id.ToString();
                        formFiltro.ContarRegistros();

                        formFiltro.estadoCierre = 1;
                        iOffset = 0;
                        CargarDatos();

                        _RegistroActual = _id;
                        PosicionarRegistro();

                        Utilidades.CerrarWaitingForm();


                        #endregion
                    }
                    else
                    {
                        // A false result from Duplicar only shows an error; the grid and filters
                        // are left unchanged.
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "tErrorDuplicarPresupuesto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    }

                }
            }
        }

        public void ImportarPresupuesto()
        {
            // The grid reloads after the import dialog closes, whatever happened in it, keeping
            // the current page offset and filters.
            Frm_Presupuesto_Importar importar = new Frm_Presupuesto_Importar();
            importar.ShowDialog();
            CargarDatos();
        }


        public void ExportarDetallado()
        {
            Utilidades.MostrarWaitingForm();
            // Export columns are rebuilt on each call so columns from an earlier export do not
            // remain.
            this.gridViewExport.Columns.Clear();
            // This uses its own field list in place of the plain one while building the columns.
            // Each entry is "DB_FIELD:translationKey", and an entry without ':' makes Campo[1] throw.
            string camposPrevios = this.camposExportacion;
            this.camposExportacion = "COD_PRESUPUESTO:tCodigo,ESTADO:tEstadoPresupuesto,COD_IDIOMA:tIdioma,PRESUPUESTO_FORMA_CONTACTO_DESCRIPCION:tFormaContacto,PRESUPUESTO_CONOCIDO_DESCRIPCION:tConocido,ESTADO_SERVICIO:tEstado,FECHA_ALTA:tFechaAlta,FECHA_SALIDA:tFechaSalida,HORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHoraLlegada,COD_SERVICIO_TIPO:tTipoServicio,DESCRIPCION:tDescripcion,LUGAR_SALIDA:tLugarSalida,LUGAR_LLEGADA:tLugarLlegada,KMS:tKms,NUM_PLAZAS:tPlazas,TOTAL_IMPORTE:tTotalImporte,COD_CLIENTE:tCodigo,CLI_NOMBRE:tCliente,CLI_TELEFONO_1:tTelefono,CLI_TELEFONO_2:tMovil,CLI_E_MAIL:tEmail,NOM_PAIS:tPais,FECHA_ALTA_CLIENTE:tFechaAltaCliente,ATENDIDO_POR:tAtendidoPor,FECHA_PRIMER_PRESUPUESTO:tFechaPrimerPresupuestoCliente,CLIENTE_GRUPO:tGrupoClientes,FECHA_ENVIO:tFechaEnvio";
            string[] aCampos = camposExportacion.Split(',');
            // The plain list is restored right after splitting and before the loop, so an
            // exception while building columns cannot leave the detailed list in
            // camposExportacion.
            this.camposExportacion = camposPrevios;
            int NumCampos = aCampos.Length;
            // Columns are added only when ExportacionTraducirColumnas is set. The 29 entries take
            // positions 0 to 28 in list order with width 0, and "KMS:tKms" for example gives field
            // KMS with its caption translated from tKms.
            if (this.ExportacionTraducirColumnas)
            {
                for (int i = 0; i < NumCampos; i++)
                {
                    string[] Campo = aCampos[i].Split(':');
                    string CampoBD = Campo[0];
                    string CampoVisible = Campo[1];
                    Utilidades.AnadirColumna(this.gridViewExport, CampoBD, Utilidades.Traducir(CampoVisible), i, 0);
                }
            }

            // The detailed query gets only the filters, with no sort fields or paging, so it
            // covers every matching budget.
            System.Data.DataTable consulta = new ConsultaPresupuesto().ExportarDetallado(formFiltro.Filtros);
            gridControlExport.DataSource = consulta;

            Frm_Exportar export = new Frm_Exportar(gridControlExport, this.Text);
            // The waiting form is closed before the export dialog opens modally.
            Utilidades.CerrarWaitingForm();
            export.ShowDialog();
        }

        /// <summary>
        /// Carga los presupuestos paginados y las estadísticas de las gráficas.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaPresupuesto Paginado = new ConsultaPresupuesto();
            // The count uses the same filters as the page query, so the record total and the pages
            // agree.
            iNumTotalRegistros = Paginado.ContarPresupuestos(formFiltro.Filtros);

            // Fetches only the current page: iBloqueRegistros rows starting at iOffset, in
            // campoOrden and dirOrden order.
            gridControlConsulta.DataSource = Paginado.ConsultaGrid(
                formFiltro.Filtros,
                campoOrden,
                dirOrden,
                iOffset,
                iBloqueRegistros
                );

            // The doughnut uses only the first row of the result. With TOTALES 40 and ACEPTADOS 10
            // it draws RECHAZADOS 30 and ACEPTADOS 10, and with TOTALES 0 it draws a single
            // RECHAZADOS point of 0.
            DataTable dt3 = Paginado.ConsultaEstadisticasGrid_Donut(formFiltro.Filtros);
            int total = Convert.ToInt32(dt3.Rows[0]["TOTALES"]);
            int aceptados = Convert.ToInt32(dt3.Rows[0]["ACEPTADOS"]);
            this.panelEstadisticas.GraficoA.Series.Clear();
            Series serie1;
            serie1 = new Series("SERIE", ViewType.Doughnut);
            serie1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            if (total == 0)
            {
                serie1.Points.Add(new SeriesPoint("RECHAZADOS", new double[] { 0 }));
            }
            else
            {
                serie1.Points.Add(new SeriesPoint("RECHAZADOS", new double[] { total - aceptados }));
                serie1.Points.Add(new SeriesPoint("ACEPTADOS", new double[] { aceptados }));
            }

            panelEstadisticas.GraficoA.Series.Add(serie1);
            // The label shows the accepted count as a plain integer.
            panelEstadisticas.LblImportePendientes.Text = aceptados.ToString();


            // dtBarras[0] gives one row per MES with TOTALES, and dtBarras[1] gives ACEPTADOS at
            // the same row index. A missing row or a value that cannot be converted counts as 0
            // through the catch.
            List<DataTable> dtBarras = Paginado.ConsultaEstadisticasGrid_Barras(formFiltro.Filtros);
            Series serie2 = new Series("TOTAL", ViewType.StackedBar);
            Series serie3 = new Series("ACEPTADOS", ViewType.StackedBar);
            serie2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            serie3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            serie2.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            serie3.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.panelEstadisticas.GraficoC.Legend.Visible = false;
            serie2.ArgumentScaleType = ScaleType.Qualitative;
            serie3.ArgumentScaleType = ScaleType.Qualitative;
            for (int i = 0; i < dtBarras[0].Rows.Count; i++)
            {
                decimal totales = Convert.ToDecimal(dtBarras[0].Rows[i]["TOTALES"]);
                decimal aceptados2;
                try
                {
                    aceptados2 = Convert.ToDecimal(dtBarras[1].Rows[i]["ACEPTADOS"]);
                }
                catch (Exception)
                {
                    aceptados2 = 0;
                }
                // Each month stacks TOTAL minus accepted on top of ACEPTADOS, so with TOTALES 12
                // and ACEPTADOS 5 the bars are 7 and 5 and the stack is 12 high.
                serie2.Points.Add(new SeriesPoint(Convert.ToString(dtBarras[0].Rows[i]["MES"]), new object[] { totales - aceptados2 }));
                serie3.Points.Add(new SeriesPoint(Convert.ToString(dtBarras[0].Rows[i]["MES"]), new object[] { aceptados2 }));
            }
            this.panelEstadisticas.GraficoC.Series.Clear();
            // Added as ACEPTADOS then TOTAL, so GraficoC.Series[0] is the accepted series and
            // Series[1] the rest, the order t_Tick relies on when it writes by index.
            this.panelEstadisticas.GraficoC.Series.AddRange(new Series[]
            {
                serie3,
                serie2
            });
            DevExpress.XtraCharts.XYDiagram diagram = (this.panelEstadisticas.GraficoC.Diagram as XYDiagram);
            diagram.AxisY.Range.Auto = false;
        }

        /// <summary>
        /// Each tick rebuilds the doughnut and rescales the bar values from the dictionary in the
        /// timer's Tag. On step k a stored bar value v becomes v / NumAnimaciones * k, done in
        /// double. It writes points 0 to 12 of both bar series, so each series must already hold at
        /// least 13 points. The RECHAZADOS slice gets the full total on every step.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            Timer TimeCounting = sender as Timer;
            Dictionary<string, object> valoresJson = TimeCounting.Tag as Dictionary<string, object>;

            if (Anim_IteracionActual <= NumAnimaciones)
            {
                //GRAFICO A
                this.panelEstadisticas.GraficoA.Series.Clear();
                int Totales = Convert.ToInt32(valoresJson["GRAFICO_A_SERIE_TOTALES"]);
                int Aceptados = Convert.ToInt32(valoresJson["GRAFICO_A_SERIE_ACEPTADOS"]);
                this.panelEstadisticas.GraficoA.Series.Clear();
                Series serie1;
                serie1 = new Series("SERIE", ViewType.Doughnut);
                serie1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                if (Totales == 0)
                {
                    serie1.Points.Add(new SeriesPoint("RECHAZADOS", new double[] { 0 }));
                }
                else
                {
                    serie1.Points.Add(new SeriesPoint("RECHAZADOS", new double[] { Totales }));
                    serie1.Points.Add(new SeriesPoint("ACEPTADOS", new double[] { Aceptados / NumAnimaciones * Anim_IteracionActual }));
                }
                this.panelEstadisticas.GraficoA.Series.Add(serie1);
                this.panelEstadisticas.GraficoA.RefreshData();
                //GRAFICO C
                this.panelEstadisticas.GraficoC.Series[0].Points[0].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_0"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[1].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_1"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[2].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_2"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[3].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_3"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[4].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_4"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[5].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_5"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[6].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_6"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[7].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_7"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[8].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_8"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[9].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_9"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[10].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_10"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[11].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_11"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[0].Points[12].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_ACEPTADOS_12"]) / NumAnimaciones * Anim_IteracionActual;
                // The GRAFICO_C_SERIE_TOTALES_ keys go to Series[1], the TOTAL series that
                // CargarDatos adds second.
                this.panelEstadisticas.GraficoC.Series[1].Points[0].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_0"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[1].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_1"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[2].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_2"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[3].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_3"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[4].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_4"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[5].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_5"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[6].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_6"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[7].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_7"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[8].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_8"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[9].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_9"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[10].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_10"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[11].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_11"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.Series[1].Points[12].Values[0] = Convert.ToDouble(valoresJson["GRAFICO_C_SERIE_TOTALES_12"]) / NumAnimaciones * Anim_IteracionActual;
                this.panelEstadisticas.GraficoC.RefreshData();

                // After the tick with step NumAnimaciones the counter passes it, so the next tick
                // stops the timer and resets to 1; a full run is 25 drawing ticks plus one
                // stopping tick.
                Anim_IteracionActual++;
            }
            else
            {
                TimeCounting.Stop();
                Anim_IteracionActual = 1;
            }
        }

        #region SUBMENUS PRESUPUESTOS

        public void Abrir_Frm_PresupuestoFormaContacto_Grid()
        {
            // Opens the child form under this form's MDI parent, or brings the open one forward,
            // so at most one copy exists; the name string must be the same in both Utilidades
            // calls.
            if (!Utilidades.FormAbierto("Frm_PresupuestoFormaContacto_Grid", this.MdiParent))
            {

                Frm_PresupuestoFormaContacto_Grid ventanahija = new Frm_PresupuestoFormaContacto_Grid();
                ventanahija.MdiParent = this.MdiParent;
                ventanahija.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_PresupuestoFormaContacto_Grid", this.MdiParent);
            }
        }



        public void Abrir_Frm_PresupuestoConocido_Grid()
        {
            // Same open-or-activate rule as above, for the known-by lookup grid.
            if (!Utilidades.FormAbierto("Frm_PresupuestoConocido_Grid", this.MdiParent))
            {

                Frm_PresupuestoConocido_Grid ventanahija = new Frm_PresupuestoConocido_Grid();
                ventanahija.MdiParent = this.MdiParent;
                ventanahija.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_PresupuestoConocido_Grid", this.MdiParent);
            }
        }


        public void Abrir_Frm_PresupuestoTextoDocumento_Grid()
        {
            // Same open-or-activate rule, for the document text grid.
            if (!Utilidades.FormAbierto("Frm_PresupuestoTextoDocumento_Grid", this.MdiParent))
            {

                Frm_PresupuestoTextoDocumento_Grid ventanahija = new Frm_PresupuestoTextoDocumento_Grid();
                ventanahija.MdiParent = this.MdiParent;
                ventanahija.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_PresupuestoTextoDocumento_Grid", this.MdiParent);
            }
        }

        #endregion

        #region ***IMPLEMENTACIÓN DEL EVENTO: búsqueda***
        //Mostrar los filtros
        protected override void MostrarFiltro()
        {
            // The filter dialog is modal. Only estadoCierre 1 reloads from the first page and
            // copies the filters back into the auto filter row. Any other value leaves the grid
            // and the offset unchanged.
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        #endregion

        #region ***IMPLEMENTACIÓN DE APARTADOS DE ACCESO RÁPIDO***

        private void Frm_Presupuesto_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the search action.
            if (e.KeyCode == Keys.F3)
                this.MostrarFiltro();
        }
        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, including ImgSeguimiento, which was created on
            // components, and then lets the base form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: each image collection is loaded from the form's resources with its key
        /// names, and the BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the
        /// property changes. It hooks Load and KeyDown. Text and Tag hold the key tPresupuestos,
        /// and the constructor calls Utilidades.AplicarIdiomaFormulario right after this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Presupuesto_Grid));
            this.ImgSeguimiento = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "house.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1050, 449);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // ImgSeguimiento
            // 
            this.ImgSeguimiento.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSeguimiento.ImageStream")));
            this.ImgSeguimiento.InsertGalleryImage("feature_16x16.png", "images/support/feature_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/feature_16x16.png"), 0);
            this.ImgSeguimiento.Images.SetKeyName(0, "feature_16x16.png");
            // 
            // Frm_Presupuesto_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 449);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_Presupuesto_Grid";
            this.Tag = "tPresupuestos";
            this.Text = "tPresupuestos";
            this.Load += new System.EventHandler(this.Frm_Presupuesto_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Presupuesto_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSeguimiento)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
