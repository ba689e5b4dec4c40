/*
 * Shows the fleet's latest vehicle positions on a web map in an embedded browser, next to a grid
 * of the same vehicles, and opens tracking-code assignment dialogs for each provider. When the
 * form is first shown, CargarUltimasPosiciones queries positions and active services, binds the
 * grid, packs each vehicle into a delimited text and posts it to the map page. A one-minute timer
 * repeats this. Each finished page load runs LoadCompleted, which unlocks map interaction and, if
 * the caller set CodVehiculoAVisualizar, centres the map on that vehicle. The dropdown button
 * rebuilds its menu from module permissions on every click and routes the chosen item, by its Tag,
 * to the dialog for that provider.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using static Capa_Negocio.Modulos;
using Capa_Presentacion.Modulos.Sistema;
using Capa_Presentacion.Utiles;
using System.Collections.Generic;
using Capa_Presentacion.Modulos.Integraciones;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Menu;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_GeoLocalizacion : XtraForm
    {
        #region Propiedades

        Dictionary<int, byte[]> Fotos = new Dictionary<int, byte[]>();
        Timer timer;
        Capa_Negocio.Geolocalizacion geo;
        /// <summary>
        /// Vehicle code to focus and centre after a map load; -1 means none. It is never reset
        /// here, so every timer refresh centres on that vehicle again.
        /// </summary>
        public int CodVehiculoAVisualizar = -1;
        /// <summary>
        /// Map page that receives the posted points, built from Globals.UrlBaseVirtualOffice when
        /// the form instance is created.
        /// </summary>
        string url = $"{Globals.UrlBaseVirtualOffice}/app/maps/geolocalizacion_flota_osm.php";
        /// <summary>
        /// Set to false at each Navigate and back to true at its DocumentCompleted.
        /// PosicionarVehiculoEnMapa returns early while it is false, so script calls are never made
        /// against a page that is still loading.
        /// </summary>
        private bool permitirInteraccionConMapa = false;
        #endregion Propiedades

        #region Inicialización
        public Frm_GeoLocalizacion()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            geo = new Geolocalizacion();

            // LATITUD, LONGITUD and ACTIVO get an empty caption and a minimum width of 0.
            // PosicionarVehiculoEnMapa still reads latitude and longitude through GetRowCellValue
            // on these field names.
            Utilidades.AnadirColumna(gvVehiculos, "LATITUD", "", pAnchoMinimo: 0, pMostrarEnGvB: false);
            Utilidades.AnadirColumna(gvVehiculos, "LONGITUD", "", pAnchoMinimo: 0, pMostrarEnGvB: false);
            Utilidades.AnadirColumna(gvVehiculos, "ACTIVO", "", pAnchoMinimo: 0, pMostrarEnGvB: false);
            // VEHICULO_TIPO is also the field that CargarUltimasPosiciones groups by, so a rename
            // must change both places.
            Utilidades.AnadirColumna(gvVehiculos, "VEHICULO_TIPO", Utilidades.Traducir("tTipo"), 5, 20);
            // The picture for each row is set by gvVehiculo_CustomUnboundColumnData from that
            // row's ACTIVO value.
            Utilidades.AnadirColumnaImagen(gvVehiculos, "IMG_ACTIVO", Utilidades.Traducir("tActivo"), 5, 20);
            // LoadCompleted matches CodVehiculoAVisualizar against this field.
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 50, true, pMostrarEnGvB: true);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 60);
            Utilidades.AnadirColumnaFechaYHora(gvVehiculos, "FECHA_HORA", Utilidades.Traducir("tHoraUltimaPosicion"), 20, 50);
            // Double-clicking a row and drawing the status image are wired here, once per form
            // instance.
            gvVehiculos.DoubleClick += new EventHandler(gvVehiculo_DoubleClick);
            gvVehiculos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvVehiculo_CustomUnboundColumnData);
        }

        /// <summary>
        ///     Inicialización visualización de los vehiculos dentro del mapa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_GeoLocalizacion_Shown(object sender, EventArgs e)
        {
            // The first load runs at once; the timer below only repeats it, starting one interval
            // later.
            CargarUltimasPosiciones();

            timer = new Timer();
            // 60 * 1000 ms gives one refresh per minute. Each Tick runs new queries and reloads
            // the whole map page.
            timer.Interval = 60 * 1000;
            // This is a System.Windows.Forms timer, so Tick runs on the UI thread and the handler
            // can touch the grid and browser directly.
            timer.Tick += new EventHandler(timerGoogleMaps_Tick);

            timer.Start();
        }

        private void Frm_GeoLocalizacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here keeps a Tick from calling CargarUltimasPosiciones after
            // FormClosed has disposed WebBrowserMapa.
            timer.Stop();
        }

        /// <summary>
        ///     Carga de posición  de vehiculos
        /// </summary>
        private void CargarUltimasPosiciones()
        {
            // Any exception from the queries, the string building or Navigate is swallowed. The
            // grid, title and map stay as they were at that point, and the next Tick tries again.
            try
            {
                // Active services are queried once per refresh and filtered per vehicle below,
                // rather than queried once per vehicle.
                DataTable lServicios = new ConsultaVServUnificada().ServiciosActivosAhora();
                // The title shows the time of this refresh, so the user can tell when data was
                // last loaded.
                this.Text = Utilidades.Traducir("tVerUbicacion") + ": " + Utilidades.HoraToString(DateTime.Now);
                DataTable lPosiciones = new ConsultaVehiculoLocalizacion().ObtenerUltimaLocalizacion("COD_VEHICULO");
                // The grid and the map are both built from this one table, so their vehicles
                // match.
                GridVehiculos.DataSource = lPosiciones;

                // Stays empty when there are no positions; in that case the post body is empty and
                // carries no puntos field.
                string cadenaPuntos = string.Empty;
                if (lPosiciones.Rows.Count > 0)
                {
                    // Rows are grouped by vehicle type and every group is expanded, so all
                    // vehicles are visible without clicking.
                    gvVehiculos.Columns["VEHICULO_TIPO"].GroupIndex = 1;
                    gvVehiculos.ExpandAllGroups();

                    foreach (DataRow v in lPosiciones.Rows)
                    {
                        // A null COD_VEHICULO or ACTIVO makes these conversions throw, which ends
                        // the whole refresh in the catch.
                        int codigoVehiculo = Convert.ToInt32(v["COD_VEHICULO"]);
                        int activo = Convert.ToInt32(v["ACTIVO"]);
                        string txtServicio = string.Empty;

                        // Si el vehiculo esta en un servicio activo
                        if (activo == 1)
                        {
                            // Descripción del servicio activo del vehiculo
                            DataRow[] lServiciosActivos = lServicios.Select("COD_VEHICULO = " + codigoVehiculo.ToString());
                            // When several services match, only the first description is used;
                            // when none match, txtServicio stays empty.
                            if (lServiciosActivos.Length > 0)
                            {
                                txtServicio = Convert.ToString(lServiciosActivos[0]["DESCRIPCION"]);
                            }
                        }

                        // Actualizo cadena de puntos
                        cadenaPuntos += Convert.ToString(v["LATITUD"]) + "," + Convert.ToString(v["LONGITUD"]) + ",";


                        #region Tooltip
                        // The tooltip is one field holding tagged parts: the <m> plate, an
                        // optional <c> driver, an optional <s> service, then the date and time.
                        // Commas are stripped from these texts because the comma separates fields
                        // in the posted record.
                        string tooltip = string.Empty;
                        tooltip += "<m>" + Convert.ToString(v["MATRICULA"]).Replace(",", "") + "</m>";
                        if (Convert.ToString(v["NOMBRE_CONDUCTOR"]) != string.Empty)
                            tooltip += "<c>" + Convert.ToString(v["NOMBRE_CONDUCTOR"]).Replace(",", "") + "</c>";
                        // The service text also has '|' replaced by '/', because '|' ends each
                        // vehicle record.
                        if (txtServicio != string.Empty)
                            tooltip += "<s>" + txtServicio.Replace(",", "").Replace("|", "/") + "</s>";
                        // Closes the tooltip field with the date and time of the last position,
                        // followed by the comma before the code.
                        tooltip += Utilidades.FechaToString(Convert.ToDateTime(v["FECHA_HORA"])) + " " + Utilidades.HoraToString(Convert.ToDateTime(v["FECHA_HORA"])) + ",";

                        cadenaPuntos += tooltip;
                        #endregion Tooltip

                        // Record fields in order are latitude, longitude, tooltip, vehicle code
                        // and ACTIVO. For example, an active vehicle with code 7 at 40.4,-3.7
                        // gives '40.4,-3.7,<m>M1</m><fecha> <hora>,7,1|'.
                        cadenaPuntos += Convert.ToString(codigoVehiculo) + ",";

                        #region Estado del vehiculo
                        cadenaPuntos += Convert.ToString(activo);
                        #endregion Estado del vehiculo
                        
                        // '|' separates one vehicle record from the next.
                        cadenaPuntos += "|";
                    }

                    // Drops the trailing '|' of the last record. This branch only runs with at
                    // least one row, so the string is never empty here.
                    cadenaPuntos = cadenaPuntos.Substring(0, cadenaPuntos.Length - 1);

                    // URL-encoding keeps the separators and tags intact inside a form-urlencoded
                    // body, sent under the single field 'puntos'.
                    cadenaPuntos = "puntos=" + WebUtility.UrlEncode(cadenaPuntos);
                }

                // The POST body is the UTF-8 bytes of the form string; its content type is
                // declared in the header on the next line.
                byte[] postData = Encoding.UTF8.GetBytes(cadenaPuntos);
                string additionalHeaders = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine;
                // Map actions stay locked until the new page finishes loading, since the previous
                // page is being replaced.
                permitirInteraccionConMapa = false;
                // Passing post data makes this a POST to url. The empty target frame name loads
                // the page in the browser itself.
                WebBrowserMapa.Navigate(url, String.Empty, postData, additionalHeaders);
                // Removing and then adding keeps exactly one DocumentCompleted subscription even
                // though this method runs on every refresh; without the removal, LoadCompleted
                // would run one extra time per refresh. Subscribing after Navigate still catches
                // the event, because it is raised later through the message loop.
                WebBrowserMapa.DocumentCompleted -= WebBrowserMapa_DocumentCompleted;
                WebBrowserMapa.DocumentCompleted += WebBrowserMapa_DocumentCompleted;
            }
            catch (Exception)
            {
            }
            finally
            {

            }
        }

        /// <summary>
        ///     Finalización de la carga del mapa
        /// </summary>
        private void LoadCompleted()
        {
            // Runs after every page load, first-time or refresh, and reopens map interaction.
            permitirInteraccionConMapa = true;

            if (CodVehiculoAVisualizar != -1)
            {
                // Walks row handles 0 to RowCount-1 looking for the requested code; the first
                // match wins and the loop stops.
                for (int i = 0; i < gvVehiculos.RowCount; i++)
                {
                    object eeee = gvVehiculos.GetRowCellValue(i, "COD_VEHICULO");

                    if (Convert.ToInt32(eeee) == CodVehiculoAVisualizar)
                    {
                        // The row is focused first because PosicionarVehiculoEnMapa takes its
                        // position from the selected row, not from a parameter.
                        gvVehiculos.FocusedRowHandle = i;
                        gvVehiculos.Focus();
                        PosicionarVehiculoEnMapa();
                        break;
                    }
                }
            }
        }

        /// <summary>
        ///     Imagen de estado del vehiculo en la columna IMG_ACTIVO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gvVehiculo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACTIVO")
            {
                // The default is the inactive image at index 1; it stays when ACTIVO is empty or
                // is not 1.
                e.Value = ImgColumnas.Images[1];

                // Reading by list source index ties the value to the right record whatever the
                // view's sorting or grouping.
                object columnValue = gvVehiculos.GetListSourceRowCellValue(
                    e.ListSourceRowIndex, "ACTIVO");

                // A database null converts to an empty string and skips the conversion below,
                // which would otherwise throw.
                if (columnValue.ToString().Length > 0)
                {
                    int OCUPADO = Convert.ToInt32(columnValue);
                    // Only an ACTIVO value of 1 gives the active image at index 0.
                    if (OCUPADO == 1)
                        e.Value = ImgColumnas.Images[0];
                }
            }
        }

        /// <summary>
        ///     Pulsar sobre una fila del grid de vehiculos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gvVehiculo_DoubleClick(object sender, EventArgs e)
        {
            // Centres the map on the grid's single selected row; the method does nothing while the
            // page is loading.
            PosicionarVehiculoEnMapa();
        }
        #endregion Inicialización

        #region Eventos
        private void WebBrowserMapa_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Every finished navigation, including each timer reload, goes through LoadCompleted.
            LoadCompleted();
        }

        /// <summary>
        ///     Timer de refresco: carga los puntos de localización de la flota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerGoogleMaps_Tick(object sender, EventArgs e)
        {
            // Each tick repeats the full load: new queries, a rebound grid and a freshly posted
            // map page.
            CargarUltimasPosiciones();
        }
        #endregion Eventos

        #region Funciones

        #region Compass: posicionar vehiculo en mapa y cerrar la ventana del mapa
        /// <summary>
        ///     Visualizar la posición del vehiculo seleccionado en el mapa
        /// </summary>
        public void PosicionarVehiculoEnMapa()
        {
            // Nothing happens until the current page has loaded, since the calls below run script
            // inside that page.
            if (!permitirInteraccionConMapa) return;

            int[] filaSeleccionada = gvVehiculos.GetSelectedRows();
            // Exactly one selected row is required; with none or several, the map is left
            // unchanged.
            if (filaSeleccionada.Length != 1) return;

            int s = filaSeleccionada[0];
            // Returns when the selection points at no row.
            if (s == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string txtLatitud = Convert.ToString(gvVehiculos.GetRowCellValue(filaSeleccionada[0], "LATITUD"));
            string txtLongitud = Convert.ToString(gvVehiculos.GetRowCellValue(filaSeleccionada[0], "LONGITUD"));

            // A vehicle with no stored coordinates gives empty strings here and is skipped.
            if (txtLatitud == string.Empty || txtLongitud == string.Empty) return;

            object[] parametro = new object[1];
            // Builds script text and runs it through eval. For example, latitude 40.4 and
            // longitude -3.7 give 'setCenter(40.4,-3.7);', with the coordinates inserted as
            // Convert.ToString returns them.
            parametro[0] = "setCenter(" + txtLatitud + "," + txtLongitud + ");";

            WebBrowserMapa.Document.InvokeScript("eval", parametro);


            parametro = new object[1];
            // After the centre is set, the page's setZoom function is called by name with 12 as
            // its only argument.
            parametro[0] = 12;
            WebBrowserMapa.Document.InvokeScript("setZoom", parametro);
        }

        private void Frm_GeoLocalizacion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the browser control once the form has closed; FormClosing has already
            // stopped the timer.
            WebBrowserMapa.Dispose();
        }
        #endregion Compass: posicionar vehiculo en mapa y cerrar la ventana del mapa        

        #region Integraciones con la boton desplegable
        private void DropDownButtonIntegraciones_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so module access is checked again each time.
            DesplegarIntegraciones();
            DXPopupMenu lPopUp = DropDownButtonIntegraciones.DropDownControl as DXPopupMenu;

            // With exactly one allowed provider, its dialog opens at once with no menu;
            // ItemMenuClick does not use the null EventArgs. With zero or several items, the
            // dropdown is shown instead.
            if (lPopUp.Items.Count == 1)
            {
                ItemMenuClick(lPopUp.Items[0], null);
            }
            else
            {
                DropDownButtonIntegraciones.ShowDropDown();
            }
        }

        private void DesplegarIntegraciones()
        {
            DXPopupMenu lPopUp = new DXPopupMenu();
            // Frm_Configuraciones is created here only to take item images from its
            // ImgPopUpVisualizacion collection by key.
            ConsultaModulosAcceso lModulo = new ConsultaModulosAcceso();
            Frm_Configuraciones formulario = new Frm_Configuraciones();
            // Each block follows one pattern: check the module for Globals.ID_COMPANY, create an
            // item with a display name, an image key and a Tag, and add it. The order of the
            // checks is the order of the menu.
            if (lModulo.TieneAcceso(MODULO.TOMTOM_TRACKING, Globals.ID_COMPANY))
            {
                // The Tag must equal the string that ItemMenuClick compares; the image key is
                // separate and can differ.
                DevExpress.Utils.Menu.DXMenuItem itemTomtom = new DevExpress.Utils.Menu.DXMenuItem("Tomtom", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["webfleet"]);
                itemTomtom.Tag = "TOMTOM_WEBFLEET";
                lPopUp.Items.Add(itemTomtom);
            }

            if (lModulo.TieneAcceso(MODULO.PEPLINK, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemPeplink = new DevExpress.Utils.Menu.DXMenuItem("Peplink", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["peplink"]);
                itemPeplink.Tag = "PEPLINK";
                lPopUp.Items.Add(itemPeplink);
            }

            if (lModulo.TieneAcceso(MODULO.MOVILDATA, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemMovildata = new DevExpress.Utils.Menu.DXMenuItem("Movildata", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["movildata"]);
                itemMovildata.Tag = "MOVILDATA";
                lPopUp.Items.Add(itemMovildata);
            }

            if (lModulo.TieneAcceso(MODULO.LOCATEL, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemLocatel = new DevExpress.Utils.Menu.DXMenuItem("Locatel", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["locatel"]);
                itemLocatel.Tag = "LOCATEL";
                lPopUp.Items.Add(itemLocatel);
            }

            if (lModulo.TieneAcceso(MODULO.ANLOC, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemAnloc = new DevExpress.Utils.Menu.DXMenuItem("Anloc", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["anloc"]);
                itemAnloc.Tag = "ANLOC";
                lPopUp.Items.Add(itemAnloc);
            }

            if (lModulo.TieneAcceso(MODULO.LOCALIZAINFO, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemLocalizainfo = new DevExpress.Utils.Menu.DXMenuItem("LocalizaInfo", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["localizainfo"]);
                itemLocalizainfo.Tag = "LOCALIZAINFO";
                lPopUp.Items.Add(itemLocalizainfo);
            }

            if (lModulo.TieneAcceso(MODULO.MOVERTIS, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemMovertis = new DevExpress.Utils.Menu.DXMenuItem("Movertis", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["movertis"]);
                itemMovertis.Tag = "MOVERTIS";
                lPopUp.Items.Add(itemMovertis);
            }

            if (lModulo.TieneAcceso(MODULO.VEOSAT, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemVeosat = new DevExpress.Utils.Menu.DXMenuItem("Veosat", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["veosat"]);
                itemVeosat.Tag = "VEOSAT";
                lPopUp.Items.Add(itemVeosat);
            }

            if (lModulo.TieneAcceso(MODULO.AZIMUT, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemAzimut = new DevExpress.Utils.Menu.DXMenuItem("Azimut", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["azimut"]);
                itemAzimut.Tag = "AZIMUT";
                lPopUp.Items.Add(itemAzimut);
            }

            if (lModulo.TieneAcceso(MODULO.GLOBSPOT, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemGlobspot = new DevExpress.Utils.Menu.DXMenuItem("Globspot", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["globspot"]);
                itemGlobspot.Tag = "GLOBSPOT";
                lPopUp.Items.Add(itemGlobspot);
            }

            if (lModulo.TieneAcceso(MODULO.GEOTAB, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemGeotab = new DevExpress.Utils.Menu.DXMenuItem("Geotab", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["geotab"]);
                itemGeotab.Tag = "GEOTAB";
                lPopUp.Items.Add(itemGeotab);
            }

            if (lModulo.TieneAcceso(MODULO.AIKO, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemAiko = new DevExpress.Utils.Menu.DXMenuItem("Aiko", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["aiko"]);
                itemAiko.Tag = "AIKO";
                lPopUp.Items.Add(itemAiko);
            }

            if (lModulo.TieneAcceso(MODULO.FAGOR, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemFagor = new DevExpress.Utils.Menu.DXMenuItem("Fagor", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["fagor"]);
                itemFagor.Tag = "FAGOR";
                lPopUp.Items.Add(itemFagor);
            }

            // Here the module is TF_BIT, the image key is tf_bit and the Tag is TFBIT;
            // ItemMenuClick matches on TFBIT.
            if (lModulo.TieneAcceso(MODULO.TF_BIT, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemTfBit = new DevExpress.Utils.Menu.DXMenuItem("TfBit", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["tf_bit"]);
                itemTfBit.Tag = "TFBIT";
                lPopUp.Items.Add(itemTfBit);
            }

            if (lModulo.TieneAcceso(MODULO.GFLOTA4, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemGFlota4 = new DevExpress.Utils.Menu.DXMenuItem("Gflota4", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["gflota4"]);
                itemGFlota4.Tag = "GFLOTA4";
                lPopUp.Items.Add(itemGFlota4);
            }

            if (lModulo.TieneAcceso(MODULO.TARGA, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemTarga = new DevExpress.Utils.Menu.DXMenuItem("Targa", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["targa"]);
                itemTarga.Tag = "TARGA";
                lPopUp.Items.Add(itemTarga);
            }

            if (lModulo.TieneAcceso(MODULO.CARTRACK, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itCartrack = new DevExpress.Utils.Menu.DXMenuItem("Cartrack", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["cartrack"]);
                itCartrack.Tag = "CARTRACK";
                lPopUp.Items.Add(itCartrack);
            }

            if (lModulo.TieneAcceso(MODULO.ALFANORDIC, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemAlfanordic = new DevExpress.Utils.Menu.DXMenuItem("Alfanordic", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["alfanordic"]);
                itemAlfanordic.Tag = "ALFANORDIC";
                lPopUp.Items.Add(itemAlfanordic);
            }

            if (lModulo.TieneAcceso(MODULO.SHERLOG, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemSherlog = new DevExpress.Utils.Menu.DXMenuItem("Sherlog", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["sherlog"]);
                itemSherlog.Tag = "SHERLOG";
                lPopUp.Items.Add(itemSherlog);
            }

            if (lModulo.TieneAcceso(MODULO.WIALON, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemWialon = new DevExpress.Utils.Menu.DXMenuItem("Wialon", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["wialon"]);
                itemWialon.Tag = "WIALON";
                lPopUp.Items.Add(itemWialon);
            }

            if (lModulo.TieneAcceso(MODULO.GEOLOCALIZA, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemGeolocaliza = new DevExpress.Utils.Menu.DXMenuItem("Geolocaliza", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["geolocaliza"]);
                itemGeolocaliza.Tag = "GEOLOCALIZA";
                lPopUp.Items.Add(itemGeolocaliza);
            }

            if (lModulo.TieneAcceso(MODULO.WEMOB, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemWemob = new DevExpress.Utils.Menu.DXMenuItem("Wemob", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["wemob"]);
                itemWemob.Tag = "WEMOB";
                lPopUp.Items.Add(itemWemob);
            }

            if (lModulo.TieneAcceso(MODULO.JALTEST, Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem itemJaltest = new DevExpress.Utils.Menu.DXMenuItem("Jaltest", new EventHandler(ItemMenuClick), formulario.ImgPopUpVisualizacion.Images["jaltest"]);
                itemJaltest.Tag = "JALTEST";
                lPopUp.Items.Add(itemJaltest);
            }

            // Replaces any earlier menu on the button with the one just built.
            this.DropDownButtonIntegraciones.DropDownControl = lPopUp;
        }

        private void ItemMenuClick(object sender, EventArgs e)
        {
            // Routes the item's Tag to the dialog for that provider; a Tag that matches none of
            // these strings does nothing.
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item.Tag == "TOMTOM_WEBFLEET")
            {
                AsignacionMasivaCodigoTomtom();
            }
            else if (item.Tag == "PEPLINK")
            {
                AsignacionMasivaCodigoPeplink();
            }
            else if (item.Tag == "MOVILDATA")
            {
                AsignacionMasivaCodigoMovildata();
            }
            else if (item.Tag == "LOCATEL")
            {
                AsignacionMasivaCodigoLocatel();
            }
            else if (item.Tag == "ANLOC")
            {
                AsignacionMasivaCodigoAnloc();
            }
            else if (item.Tag == "LOCALIZAINFO")
            {
                AsignacionMasivaCodigoLocalizainfo();
            }
            else if (item.Tag == "MOVERTIS")
            {
                AsignacionMasivaCodigoMovertis();
            }
            else if (item.Tag == "VEOSAT")
            {
                AsignacionMasivaCodigoVeosat();
            }
            else if (item.Tag == "AZIMUT")
            {
                AsignacionMasivaCodigoAzimut();
            }
            else if (item.Tag == "GLOBSPOT")
            {
                AsignacionMasivaCodigoGlobspot();
            }
            else if (item.Tag == "GEOTAB")
            {
                AsignacionMasivaCodigoGeotab();
            }
            else if (item.Tag == "AIKO")
            {
                AsignacionMasivaCodigoAiko();
            }
            else if (item.Tag == "FAGOR")
            {
                AsignacionMasivaCodigoFagor();
            }
            else if (item.Tag == "TFBIT")
            {
                AsignacionMasivaCodigoTfBit();
            }
            else if (item.Tag == "GFLOTA4")
            {
                AsignacionMasivaCodigoGFlota4();
            }
            else if (item.Tag == "TARGA")
            {
                AsignacionMasivaCodigoTarga();
            }
            else if (item.Tag == "CARTRACK")
            {
                AsignacionMasivaCodigoCartrack();
            }
            else if (item.Tag == "ALFANORDIC")
            {
                AsignacionMasivaCodigoAlfanordic();
            }
            else if (item.Tag == "SHERLOG")
            {
                AsignacionMasivaCodigoSherlog();
            }
            else if (item.Tag == "WIALON")
            {
                AsignacionMasivaCodigoWialon();
            }
            else if (item.Tag == "GEOLOCALIZA")
            {
                AsignacionMasivaCodigoGeolocaliza();
            }
            else if (item.Tag == "WEMOB")
            {
                AsignacionMasivaCodigoWemob();
            }
            else if (item.Tag == "JALTEST")
            {
                AsignacionMasivaCodigoJaltest();
            }
        }

        public void AsignacionMasivaCodigoTomtom()
        {
            // Each provider method opens the same assignment form with its own TipoProveedor
            // value, modally, so this form waits until it closes. The refresh timer keeps ticking
            // meanwhile, because the modal loop still processes messages.
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.tomtom);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoPeplink()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.peplink);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoMovildata()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.movildata);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoLocatel()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.locatel);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAnloc()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.anloc);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoLocalizainfo()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.localizainfo);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoMovertis()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.movertis);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoVeosat()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.veosat);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAzimut()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.azimut);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoGlobspot()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.globspot);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoGeotab()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.geotab);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAiko()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.aiko);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoFagor()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.fagor);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoTfBit()
        {
            // The TipoProveedor value, not the method name, decides which provider the dialog
            // works with.
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.tfbit);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoGFlota4()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.gflota4);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoTarga()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.targa);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoCartrack()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.cartrack);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAlfanordic()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.alfanordic);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoSherlog()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.sherlog);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoWialon()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.wialon);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoGeolocaliza()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.geolocaliza);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoWemob()
        {
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.wemob);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoJaltest()
        {
            // This is the last of the provider methods. Adding a provider needs a module check in
            // DesplegarIntegraciones, a Tag branch in ItemMenuClick and a method like this one.
            Frm_AsignacionMasivaCodigosLocalizacion frm = new Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor.jaltest);
            frm.ShowDialog();
        }
        #endregion Integraciones con la boton desplegable

        #endregion Funciones
    }
}
