/*
 * Shows one day's services in a grid and draws the selected one on a web page hosted in the
 * embedded browser. CargarDatos fills the grid from ConsultaVServUnificada using the date and the
 * discretionary, route and line filters. When exactly one row is focused, CargarMapa reads the
 * vehicle's position track between the service's start and end times, plus the stops for RUTA or
 * LINEA services. It sends both as JSON to the page script CargarServicio, then sizes the track
 * bar so each tick is one minute and calls PosicionarVehiculo. FechaHoraIni, FechaHoraFin,
 * CodigoDisplay and dtTrayecto hold the last drawn service, and the track bar, the route save and
 * the map reload all read them. The map is only redrawn after the page's first DocumentCompleted
 * has hooked FocusedRowChanged and set formYaCargado.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_VisualizarServiciosMapa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Start of the drawn time window; track bar value 0 maps to this instant, and it is only
        /// set by CargarTrackBar when the page reports a track.
        /// </summary>
        private DateTime FechaHoraIni;
        /// <summary>
        /// End of the drawn time window; its minute distance from FechaHoraIni becomes the track
        /// bar maximum.
        /// </summary>
        private DateTime FechaHoraFin;
        /// <summary>
        /// Code of the last drawn service, used as the route key both for loading stops and for
        /// saving or replacing the recorded route.
        /// </summary>
        private int CodigoDisplay;
        /// <summary>
        /// Position rows of the last drawn service; GuardarRecorrido inserts exactly these rows, so
        /// it stays null until CargarMapa gets past its row checks.
        /// </summary>
        private DataTable dtTrayecto;

        public Frm_VisualizarServiciosMapa()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraEntero(TxtCodLinea);            
            Utilidades.BloquearTxt(TxtDescLinea);
            Utilidades.CentrarControlVerticalmente(LbCount);     

            // Without access to the line rental module the line filter is hidden entirely, so
            // ChkLineas stays unchecked and CargarDatos always passes code 0.
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.GESTION_ALQUILER_LINEAS, Globals.ID_COMPANY))
            {
                ChkLineas.Visible = false;
                TxtCodLinea.Visible = false;
                TxtDescLinea.Visible = false;
                BtBuscarLinea.Visible = false;
            }

            // Columns are added in code rather than in the designer, so the grid layout depends on
            // module access checked at run time.
            AnadirColumnas();
        }

        /// <summary>
        /// Builds the grid columns in call order; the counter increments after each call, so column
        /// positions follow the order of these lines. Columns with an empty caption hold raw values
        /// that the image columns and CargarMapa read.
        /// </summary>
        private void AnadirColumnas()
        {
            int ColumnVisiblePosition = 0;

            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", string.Empty, ColumnVisiblePosition++, 20,false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, ColumnVisiblePosition++, 20,false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO_SERVICIO", Utilidades.Traducir("tTipo"), ColumnVisiblePosition++, 20);
            Utilidades.AnadirColumna(gvServicios, "TIPO", string.Empty, ColumnVisiblePosition++, 80, false);
            Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), ColumnVisiblePosition++, 80, true, true);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ColumnVisiblePosition++, 200);

            // The ENRUTA pair is only added with module access, which shifts the positions of
            // every later column by two.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENRUTA, Globals.ID_COMPANY))
            {
                Utilidades.AnadirColumna(gvServicios, "VISIBLE_VOLCANO_ENRUTA", string.Empty, ColumnVisiblePosition++, 20,false);
                Utilidades.AnadirColumnaImagen(gvServicios, "IMG_VISIBLE_VOLCANO_ENRUTA", Utilidades.Traducir("tVisibleVolcanoEnRuta"), ColumnVisiblePosition++, 20);
            }

            Utilidades.AnadirColumna(gvServicios, "RECORRIDO_GUARDADO", string.Empty, ColumnVisiblePosition++, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_RECORRIDO", Utilidades.Traducir("tRecorrido"), ColumnVisiblePosition++, 20);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIERRE", Utilidades.Traducir("tServicioCerrado"), ColumnVisiblePosition++, 20);
            Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA_CONDUCTOR", string.Empty, ColumnVisiblePosition++, 80, false);

            Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA", string.Empty, ColumnVisiblePosition++, 80, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", string.Empty, ColumnVisiblePosition++, 80, false);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_CLIENTE", Utilidades.Traducir("tHoraSalida"), ColumnVisiblePosition++, 80);
            Utilidades.AnadirColumna(gvServicios, "HORA_LLEGADA_CLIENTE", string.Empty, ColumnVisiblePosition++, 80, false);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), ColumnVisiblePosition++, 150);

            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", string.Empty, ColumnVisiblePosition++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tVehiculo"), ColumnVisiblePosition++, 150);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR",Utilidades.Traducir("tConductor"), ColumnVisiblePosition++, 150);

            //para que no salga el color azul del vehiculo/horas, que nos da la sensación de que puedes cambiar la hora de salida
            gvServicios.Columns["HORA_SALIDA_CLIENTE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            gvServicios.Columns["MATRICULA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            // Subscribed after all columns exist, so the image columns can be filled from their
            // hidden source columns.
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Computes every image column per row. TIPO DISCRE gives yellow, RUTA gives green, and any
        /// other value, including LINEA or empty, gives blue. The flag and closing icons are set
        /// only when the source value is non-null and true or later than MinValue, and otherwise
        /// the cell stays empty.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO_SERVICIO")
            {
                // Unbound data is requested by data source index, so values are read with
                // GetListSourceRowCellValue rather than by row handle.
                string tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));

                if (tipo == "DISCRE") e.Value = ImgTipoServicio.Images["opened_folder_yellow_16px.png"];
                else if (tipo == "RUTA") e.Value = ImgTipoServicio.Images["opened_folder_green_16px.png"];
                else e.Value = ImgTipoServicio.Images["opened_folder_blue_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_VISIBLE_VOLCANO_ENRUTA")
            {
                object VISIBLE_VOLCANO_ENRUTA = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_VOLCANO_ENRUTA");

                if (VISIBLE_VOLCANO_ENRUTA != DBNull.Value && System.Convert.ToBoolean(VISIBLE_VOLCANO_ENRUTA))
                {
                    e.Value = ImgRutas.Images["push_notifications_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_RECORRIDO")
            {
                object RECORRIDO_GUARDADO = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECORRIDO_GUARDADO");

                if (RECORRIDO_GUARDADO != DBNull.Value && System.Convert.ToBoolean(RECORRIDO_GUARDADO))
                {
                    e.Value = ImgRutas.Images["map_marker_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_CIERRE")
            {
                object FECHA_SALIDA_CONDUCTOR = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA_CONDUCTOR");

                // A closing departure date marks the service as closed by the driver; a null or
                // MinValue date leaves the icon blank.
                if (FECHA_SALIDA_CONDUCTOR != DBNull.Value && Convert.ToDateTime(FECHA_SALIDA_CONDUCTOR) > DateTime.MinValue)
                    e.Value = ImgRutas.Images["messaging_16px.png"];
            }
        }

        /// <summary>
        /// Navigation is asynchronous, so the page finishes later in
        /// WebBrowserMapa_DocumentCompleted. Setting the date fires TxtFecha_EditValueChanged,
        /// which loads yesterday's services into the grid.
        /// </summary>
        private void Frm_VisualizarServiciosMapa_Shown(object sender, EventArgs e)
        {
            CalcularAncho();

            string url = Utilidades.GetDynVar("url_visualizar_servicios_mapa");

            WebBrowserMapa.Navigate(url);
            TxtFecha.DateTime = DateTime.Today.AddDays(-1);
        }

        private void Frm_VisualizarServiciosMapa_Resize(object sender, EventArgs e)
        {
            CalcularAncho();
        }

        /// <summary>
        /// Splits the form in half between grid and map, and places the export and save buttons at
        /// the right edge of the grid half. For example, at width 1381 the half is 690,
        /// BtExportar.Left is 690-23=667 and BtGuardarRecorrido.Left is 690-128-10-23=529.
        /// </summary>
        private void CalcularAncho()
        {
            int anchura = ClientSize.Width / 2;
            PnlLeft.Width = anchura;
            BtExportar.Left = anchura - BtExportar.Width;
            BtGuardarRecorrido.Left = anchura - BtGuardarRecorrido.Width - 10 - BtExportar.Width;

            System.Windows.Forms.Screen myScreen = System.Windows.Forms.Screen.FromPoint(this.Location);

            // On a screen whose working area is 1366 wide or less, the track bar panel gets a
            // quarter of the client width (345 in the example) instead of half.
            if (myScreen.WorkingArea.Width <= 1366)
                PnlTrackBar.Width = anchura / 2;
            else
                PnlTrackBar.Width = anchura;            
        }

        /// <summary>
        /// Queries a single day by passing the same date as both start and end of the range. An
        /// empty line code is sent as 0, and the count label shows, for example, "(12)" for twelve
        /// rows.
        /// </summary>
        private void CargarDatos()
        {
            DateTime Fecha = TxtFecha.DateTime;
            int CodLinea = 0;            
            if (Convert.ToString(TxtCodLinea.EditValue) != string.Empty) CodLinea = Convert.ToInt32(TxtCodLinea.EditValue);

            DataTable dt = new ConsultaVServUnificada().ConsultaCierreServiciosMasivo(Fecha, Fecha, ChkDiscrecionales.Checked,
                ChkRutas.Checked, ChkLineas.Checked, CodLinea);

            GridServicios.DataSource = dt;
            LbCount.Text = "(" + Convert.ToString(dt.Rows.Count) + ")";
        }

        #region FechaNĂˇvegacion

        /// <summary>
        /// Only changes the date; the reload happens in TxtFecha_EditValueChanged, which the change
        /// fires.
        /// </summary>
        private void BtAntes_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        /// <summary>
        /// Set once the page has loaded, so date changes made before that refill the grid without
        /// calling the page script.
        /// </summary>
        private bool formYaCargado = false;
        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
            //formYaCargado indica que ya se ha cargado el mapa, si no no hay nada por recargar
            if(formYaCargado) CargarMapa();
        }

        /// <summary>
        /// Same as BtAntes_Click, one day forward.
        /// </summary>
        private void BtDespues_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        #endregion

        #region Filtros

        /// <summary>
        /// Each filter change requeries the grid but leaves the map showing the previously drawn
        /// service.
        /// </summary>
        private void ChkDiscrecionales_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void ChkRutas_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Reloads with the new checkbox state, then clears the line code and description and shows
        /// the line controls only while lines are included.
        /// </summary>
        private void ChkLineas_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();

            TxtCodLinea.Text = string.Empty;
            TxtDescLinea.Text = string.Empty;
            TxtCodLinea.Visible = ChkLineas.Checked;
            TxtDescLinea.Visible = ChkLineas.Checked;
            BtBuscarLinea.Visible = ChkLineas.Checked;
        }

        private void BtBuscarLinea_Click(object sender, EventArgs e)
        {
            BuscarLinea();
        }

        private void TxtCodLinea_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) BuscarLinea();
        }

        /// <summary>
        /// Opens the search form for regular lines, which fills code and description, and then
        /// reloads so the chosen line filters the grid.
        /// </summary>
        private void BuscarLinea()
        {
            Utilidades.FormBuscar(TxtCodLinea, TxtDescLinea, "SERV_RUTA_LINEA_REGULAR");
            CargarDatos();
        }

        /// <summary>
        /// Checks a typed line code against the database and shows its description. An unknown code
        /// raises an alert, clears both boxes and returns focus to the code box. An empty box
        /// clears the description.
        /// </summary>
        private void TxtCodLinea_Leave(object sender, EventArgs e)
        {
            TextEdit Txt = (TextEdit)sender;

            if (Txt.Text != string.Empty)
            {
                int Codigo = Convert.ToInt32(Txt.Text);
                ConsultaServRutaLineaRegular ConsultaSLRN = new ConsultaServRutaLineaRegular();
                if (ConsultaSLRN.Existe(Codigo))
                {
                    ServRutaLineaRegular SLRN = ConsultaSLRN.CargarFicha(Codigo);
                    TxtDescLinea.Text = SLRN.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = string.Empty;
                    TxtDescLinea.Text = String.Empty;
                    Txt.Focus();
                }
            }
            else
                TxtDescLinea.Text = String.Empty;

            //se recarga incluso si no ha habido cambios en el texto (se ha usado el buscador)
            CargarDatos();
        }

        #endregion

        #region CargarMapa

        /// <summary>
        /// Each completed document redraws the focused service. Removing the handler before adding
        /// it keeps a single FocusedRowChanged subscription however many times the document
        /// completes.
        /// </summary>
        private void WebBrowserMapa_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            CargarMapa();

            gvServicios.FocusedRowChanged -= gvServicios_FocusedRowChanged;
            gvServicios.FocusedRowChanged += gvServicios_FocusedRowChanged;

            formYaCargado = true;
        }
       
        private void gvServicios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CargarMapa();
        }

        /// <summary>
        /// Draws the single selected service and ignores zero, several or invalid selections. The
        /// grid is disabled while the page works, and the track bar returns to 0 only when it is
        /// not already there, which avoids a needless PosicionarVehiculo call.
        /// </summary>
        private void CargarMapa()
        {
            int[] filas = gvServicios.GetSelectedRows();

            if (filas.Length != 1) return;
            if (filas[0] == GridControl.InvalidRowHandle) return;

            Utilidades.MostrarWaitingForm();
            GridServicios.Enabled = false;
            if (TrackBar.Value != 0) TrackBar.Value = 0;
            PnlTrackBar.Visible = true;
            LbTrazado.Visible = true;

            string TIPO = Convert.ToString(gvServicios.GetRowCellValue(filas[0], "TIPO"));
            CodigoDisplay = Convert.ToInt32(gvServicios.GetRowCellValue(filas[0], "CODIGO_DISPLAY"));
            DateTime FECHA_SALIDA = Convert.ToDateTime(gvServicios.GetRowCellValue(filas[0], "FECHA_SALIDA"));
            DateTime FECHA_LLEGADA = Convert.ToDateTime(gvServicios.GetRowCellValue(filas[0], "FECHA_LLEGADA"));
            DateTime HORA_SALIDA_CLIENTE = Convert.ToDateTime(gvServicios.GetRowCellValue(filas[0], "HORA_SALIDA_CLIENTE"));
            DateTime HORA_LLEGADA_CLIENTE = Convert.ToDateTime(gvServicios.GetRowCellValue(filas[0], "HORA_LLEGADA_CLIENTE"));

            // TryParse writes MinValue when a value is missing or unparsable, so MinValue means
            // the driver did not record that field.
            DateTime FECHA_SALIDA_CONDUCTOR = DateTime.MinValue;
            DateTime FECHA_LLEGADA_CONDUCTOR = DateTime.MinValue;
            DateTime HORA_SALIDA_CONDUCTOR = DateTime.MinValue;
            DateTime HORA_LLEGADA_CONDUCTOR = DateTime.MinValue;

            DateTime.TryParse(Convert.ToString(gvServicios.GetRowCellValue(filas[0], "FECHA_SALIDA_CONDUCTOR")), out FECHA_SALIDA_CONDUCTOR);
            DateTime.TryParse(Convert.ToString(gvServicios.GetRowCellValue(filas[0], "FECHA_LLEGADA_CONDUCTOR")), out FECHA_LLEGADA_CONDUCTOR);
            DateTime.TryParse(Convert.ToString(gvServicios.GetRowCellValue(filas[0], "HORA_SALIDA_CONDUCTOR")), out HORA_SALIDA_CONDUCTOR);
            DateTime.TryParse(Convert.ToString(gvServicios.GetRowCellValue(filas[0], "HORA_LLEGADA_CONDUCTOR")), out HORA_LLEGADA_CONDUCTOR);

            string txtTrayecto = "tTrazadoBasadoHorasPrevistas";

            // Each driver value replaces its planned value on its own. For example, planned 08:00
            // with a driver departure hour of 08:15 draws from 08:15. The label only switches to
            // closing hours when the driver departure date exists.
            if (FECHA_SALIDA_CONDUCTOR != DateTime.MinValue)
            {
                txtTrayecto = "tTrazadoBasadoHorasCierre";
                FECHA_SALIDA = FECHA_SALIDA_CONDUCTOR;
            }
            if (FECHA_LLEGADA_CONDUCTOR != DateTime.MinValue)
            {
                FECHA_LLEGADA = FECHA_LLEGADA_CONDUCTOR;
            }
            if (HORA_SALIDA_CONDUCTOR != DateTime.MinValue)
            {
                HORA_SALIDA_CLIENTE = HORA_SALIDA_CONDUCTOR;
            }
            if (HORA_LLEGADA_CONDUCTOR != DateTime.MinValue)
            {
                HORA_LLEGADA_CLIENTE = HORA_LLEGADA_CONDUCTOR;
            }

            LbTrazado.Text = Utilidades.Traducir(txtTrayecto);

            // Dates and hours come from separate columns and are combined into the exact instants
            // bounding the position query.
            DateTime FECHA_HORA_SALIDA = Utilidades.JuntarDateAndTime(FECHA_SALIDA, HORA_SALIDA_CLIENTE);
            DateTime FECHA_HORA_LLEGADA = Utilidades.JuntarDateAndTime(FECHA_LLEGADA, HORA_LLEGADA_CLIENTE);
            
            string sCodVehiculo = Convert.ToString(gvServicios.GetRowCellValue(filas[0], "COD_VEHICULO"));
            int CodVehiculo = 0;
            // A service with no vehicle queries vehicle code 0.
            if (sCodVehiculo != string.Empty) CodVehiculo = Convert.ToInt32(sCodVehiculo);
            
            string tipoServicio = string.Empty;
            // Maps the grid type to the service kind the page script expects; any other type sends
            // an empty string.
            if (TIPO == "DISCRE") tipoServicio = "discrecional";
            else if (TIPO == "RUTA" || TIPO == "LINEA") tipoServicio = "reiteracion";

            DataTable ParadasDT = new DataTable();

            // Only route and line services have stops; otherwise the empty table serializes to an
            // empty JSON array.
            if (TIPO == "RUTA" || TIPO == "LINEA")
                ParadasDT = new ConsultaServRutaParada().ConsultaGrid(CodigoDisplay);

            string paradas = CargarParadas(ParadasDT);
            dtTrayecto = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(CodVehiculo, FECHA_HORA_SALIDA, FECHA_HORA_LLEGADA);
            // Saving a route needs a route-type service and at least one position; for any other
            // service the button is hidden so a previous service's state does not remain.
            if (tipoServicio == "reiteracion") BtGuardarRecorrido.Visible = (dtTrayecto.Rows.Count > 0);
            else BtGuardarRecorrido.Visible = false; //por si se ha cambiado de servicio no cruzado a cruzado sin refrescar el formulario
            string trayecto = CargarTrayecto(dtTrayecto);

            // Passes the kind, the stops JSON and the track JSON as the three arguments of the
            // page function.
            WebBrowserMapa.Document.InvokeScript("CargarServicio", new object[] { tipoServicio, paradas, trayecto});
            
            // Lets the page process the call before CargarTrackBar reads TxtHayTrayecto from it.
            Application.DoEvents();
            CargarTrackBar(FECHA_HORA_SALIDA, FECHA_HORA_LLEGADA);

            //esto es para esperar un tiempo a que el mapa esté totalmente cargado (en caso de que esté totalmente cargado no se ejecutará ninguna vez)
            //tiempo máximo -> 5 segundos
            string loading = "S";
            DateTime inicio = DateTime.Now;
            // Polls the page's TxtLoading field every 500 ms while it reads "S", and gives up once
            // the elapsed seconds exceed 5.
            while (loading == "S" && !(DateTime.Now.Subtract(inicio).Seconds > 5))
            {
                HtmlElement TxtLoading = WebBrowserMapa.Document.GetElementById("TxtLoading");
                loading = Convert.ToString(TxtLoading.GetAttribute("value"));
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
            }

            // If the page is still loading after the wait, the user is told and the form closes.
            if(loading == "S")
            {
                Uc_MessageBox.Alert("tError", "MSeHaProducidoUnErrorPongaseEnContactoConVolcano", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();

                this.Close();
            }
            
            GridServicios.Enabled = true;
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Turns stop rows into Parada objects, with the stop time formatted by HoraToString, and
        /// serializes the list as an indented JSON array.
        /// </summary>
        private string CargarParadas(DataTable dtParadas)
        {
            List<Parada> listaParadas = new List<Parada>();
            foreach (DataRow row in dtParadas.Rows)
            {
                Parada parada = new Parada();
                parada.COOR_X = Convert.ToString(row["COOR_X"]);
                parada.COOR_Y = Convert.ToString(row["COOR_Y"]);
                parada.HORA_PARADA = Utilidades.HoraToString(Convert.ToDateTime(row["HORA_PARADA"]));
                parada.LUGAR_PARADA = Convert.ToString(row["LUGAR_PARADA"]);
                listaParadas.Add(parada);
            }

            string paradasJson = JsonConvert.SerializeObject(listaParadas, Formatting.Indented);
            return paradasJson;
        }

        /// <summary>
        /// Turns position rows into Trayecto objects. FECHA_HORA stays a DateTime, so
        /// Newtonsoft.Json writes it in its default ISO 8601 format.
        /// </summary>
        private string CargarTrayecto(DataTable dtTrayecto)
        {
            List<Trayecto> listaTrayecto = new List<Trayecto>();            
            foreach (DataRow row in dtTrayecto.Rows)
            {
                Trayecto trayecto = new Trayecto();
                trayecto.LAT = Convert.ToString(row["LATITUD"]);
                trayecto.LON = Convert.ToString(row["LONGITUD"]);
                trayecto.FECHA_HORA = Convert.ToDateTime(row["FECHA_HORA"]);
                listaTrayecto.Add(trayecto);
            }

            string trayectoJson = JsonConvert.SerializeObject(listaTrayecto, Formatting.Indented);
            return trayectoJson;
        }

        /// <summary>
        /// Prepares the time slider, but only when the page reports a track. If TxtHayTrayecto is
        /// missing, the failed read is caught and treated as "N", which hides the slider panel and
        /// the trace label.
        /// </summary>
        private void CargarTrackBar(DateTime FECHA_HORA_SALIDA, DateTime FECHA_HORA_LLEGADA)
        {
            int[] filas = gvServicios.GetSelectedRows();
            
            if (filas.Length != 1) return;
            if (filas[0] == GridControl.InvalidRowHandle) return;

            HtmlElement TxtHayTrayecto = WebBrowserMapa.Document.GetElementById("TxtHayTrayecto");
            string hayTrayecto = "N";
            try
            {
                hayTrayecto = Convert.ToString(TxtHayTrayecto.GetAttribute("value"));
            }
            catch
            {
                hayTrayecto = "N";
            }

            if (hayTrayecto == "N")
            {
                PnlTrackBar.Visible = false;
                LbTrazado.Visible = false;
                return;
            }

            LbHoraIni.Text = Utilidades.HoraToString(FECHA_HORA_SALIDA);
            LbHoraFin.Text = Utilidades.HoraToString(FECHA_HORA_LLEGADA);
            LbHoraIni.Visible = true;
            LbHoraFin.Visible = true;

            FechaHoraIni = FECHA_HORA_SALIDA;
            FechaHoraFin = FECHA_HORA_LLEGADA;

            // The maximum is the window length in whole minutes. For example, 08:00 to 09:30 gives
            // 90 ticks, one per minute.
            int firstTick = Convert.ToInt32((FechaHoraFin - FechaHoraIni).TotalMinutes);
            TrackBar.Properties.Minimum = 0;
            TrackBar.Properties.Maximum = firstTick;
        }

        /// <summary>
        /// Moves the vehicle marker to the slider time. For example, value 30 with FechaHoraIni at
        /// 08:00 sends 08:30, formatted by FechaHoraToString with ":00" seconds appended.
        /// </summary>
        private void TrackBar_EditValueChanged(object sender, EventArgs e)
        {
            TrackBarControl trackBarControl = sender as TrackBarControl;
            int value = trackBarControl.Value;
            DateTime newDate = FechaHoraIni.AddMinutes(value);
            WebBrowserMapa.Document.InvokeScript("PosicionarVehiculo", new object[] { Utilidades.FechaHoraToString(newDate) + ":00"});            
        }

        /// <summary>
        /// Steps the slider back one minute, which fires TrackBar_EditValueChanged.
        /// </summary>
        private void BtQuitarMin_Click(object sender, EventArgs e)
        {
            TrackBar.Value -= 1;
        }

        /// <summary>
        /// Steps the slider forward one minute, which fires TrackBar_EditValueChanged.
        /// </summary>
        private void BtAnadirMin_Click(object sender, EventArgs e)
        {
            TrackBar.Value += 1;
        }

        #endregion

        /// <summary>
        /// Exports every position of every vehicle for the chosen day, from 00:00:00 to 23:59:59,
        /// ordered by FECHA_HORA ascending with no row limit. The result goes to a
        /// semicolon-separated CSV named after the date.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> filters = new Dictionary<string, object>();
            filters["FECHA_INI"] = Utilidades.FechaToDB(Convert.ToDateTime(TxtFecha.EditValue)) + " 00:00:00";
            filters["FECHA_FIN"] = Utilidades.FechaToDB(Convert.ToDateTime(TxtFecha.EditValue)) + " 23:59:59";

            ConsultaVehiculoLocalizacion ConsultaVL = new ConsultaVehiculoLocalizacion();
            DataTable dt = ConsultaVL.ConsultaGrid(filters, "FECHA_HORA", "ASC", 0, int.MaxValue);

            // Adds a text copy of the timestamp in a fixed "yyyy-MM-dd HH:mm:ss" form, and the
            // column list maps this copy to the FECHA_HORA heading.
            dt.Columns.Add("FECHA_HORA_STRING", typeof(string));
            for(int i=0; i<dt.Rows.Count; ++i)
            {
                dt.Rows[i]["FECHA_HORA_STRING"] = Convert.ToDateTime(dt.Rows[i]["FECHA_HORA"]).ToString("yyyy-MM-dd HH:mm:ss");
            }

            List<string> columnNames = new List<string>();
            columnNames.Add("FECHA_HORA_STRING:::FECHA_HORA");
            columnNames.Add("COD_VEHICULO:::COD_VEHICULO");
            columnNames.Add("LATITUD:::LATITUD");
            columnNames.Add("LONGITUD:::LONGITUD");

            Utilidades.DataTableToCSV(dt, columnNames, true, "Coordenadas-" + Utilidades.FechaToDB(Convert.ToDateTime(TxtFecha.EditValue)) + ".csv", ';', true, true);
        }

        /// <summary>
        /// If a recorded route already exists for the drawn service, the user must confirm the
        /// replacement; declining saves nothing.
        /// </summary>
        private void BtGuardarRecorrido_Click(object sender, EventArgs e)
        {
            ConsultaServRutaRecorrido consulta = new ConsultaServRutaRecorrido();
            if (consulta.Existe(CodigoDisplay))
            {
                if (Uc_MessageBox.Confirm("MAtencion", "MYaExisteUnRecorridoParaLaRutaDeseaContinuar"))
                {
                    GuardarRecorrido(true);
                }
            }
            else
                GuardarRecorrido(false);
        }

        /// <summary>
        /// When replacing, every stored point for the route key is deleted first, and then each row
        /// of dtTrayecto is inserted under CodigoDisplay.
        /// </summary>
        private void GuardarRecorrido(bool eliminarAnterior)
        {
            int[] filas = gvServicios.GetSelectedRows();

            if (filas.Length != 1) return;
            if (filas[0] == GridControl.InvalidRowHandle) return;

            Utilidades.MostrarWaitingForm();

            if(eliminarAnterior)
            {
                ConsultaServRutaRecorrido consulta = new ConsultaServRutaRecorrido();
                DataTable dt = consulta.ConsultaGrid(CodigoDisplay);

                foreach(DataRow row in dt.Rows)
                {
                    ServRutaRecorrido recorrido = new ServRutaRecorrido();
                    recorrido.COD_SERV_RUTA = Convert.ToInt32(row["COD_SERV_RUTA"]);
                    recorrido.COD_SERV_RUTA_RECORRIDO = Convert.ToInt32(row["COD_SERV_RUTA_RECORRIDO"]);
                    recorrido.Delete();
                }
            }

            foreach (DataRow row in dtTrayecto.Rows)
            {
                ServRutaRecorrido coord = new ServRutaRecorrido();
                coord.COD_SERV_RUTA = CodigoDisplay;
                coord.LAT = Convert.ToString(row["LATITUD"]);
                coord.LONG = Convert.ToString(row["LONGITUD"]);
                coord.FECHA_HORA = Convert.ToDateTime(row["FECHA_HORA"]);
                coord.Insert();
            }

            // Marks the row in the grid so the map marker icon appears without requerying the
            // services.
            gvServicios.SetRowCellValue(filas[0], "RECORRIDO_GUARDADO", true);
            gvServicios.RefreshRow(filas[0]);

            Utilidades.CerrarWaitingForm();
            Uc_MessageBox.Alert("MInfo", "MSeHaGuardadoElRecorrido", Uc_MessageBox.Tipo.Info);
        }
    }
}
