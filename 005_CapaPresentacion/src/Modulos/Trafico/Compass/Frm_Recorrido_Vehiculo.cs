/*
 * Shows where one vehicle drove on a chosen day, drawn on a map page inside an embedded
 * WebBrowser, next to a list of that vehicle's services and a split of the day's kilometres into
 * driven with a service and driven empty. The constructor builds the grid columns, wires the
 * events and opens a waiting form. Load then navigates to the map page, and DocumentCompleted sets
 * the date to yesterday, which loads the vehicles for that day. Focusing a vehicle row clears the
 * map, computes the kilometres, loads the services and paints the track. The page is driven by
 * writing strings into its "recorrido" and "servicios" elements and then calling its script
 * functions through eval, so those values must be set before each call. The PrimeraCarga flag
 * makes the first paint request after Load do nothing.
 */
namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    using Capa_Negocio;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class Frm_Recorrido_Vehiculo : XtraForm
    {
        //globals
        private Geolocalizacion geo;
        /// <summary>
        /// Query object for the vehicle list of a day and for the GPS point tables between two
        /// times; geo supplies service closures, track distances and the services per vehicle and
        /// day.
        /// </summary>
        private ConsultaVehiculoLocalizacion objConsultaLocalizacion;

        //CLASS PROPERTIES
        private GridControl GridVehiculos;
        public GridView gvVehiculo;
        private GridView gridView1;
        private Panel PnlDerecha;
        private DateEdit TxtFecha;
        private Panel PnlOcupacion;
        private LabelControl LblVacio;
        private LabelControl LblLleno;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl LblVacioKms;
        private LabelControl LblLlenoKms;
        private GridControl GridServicios;
        public GridView gvServicios;
        private GridView gridView3;
        private Panel panel1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private SimpleButton BtVerOcupacion;
        private PanelControl panelControl1;
        private LabelControl labelControl3;
        private SimpleButton BtAyer;
        private SimpleButton BtMañana;
        /// <summary>
        /// Hosts the map page. LimpiarMapa and both paint methods use its Document, so that page
        /// has to be loaded before any of them runs.
        /// </summary>
        private WebBrowser WebBrowserMapa;
        /// <summary>
        /// Built from Globals.UrlBaseVirtualOffice plus a fixed path, and navigated to once from
        /// Load.
        /// </summary>
        private string url = Globals.UrlBaseVirtualOffice + "/app/maps/geolocalizacion_recorrido_vehiculo.php";
        /// <summary>
        /// Set to true in Load. The next call to PintarRecorrido or PintarRecorridoServicio resets
        /// it, unfocuses the service row and paints nothing.
        /// </summary>
        private bool PrimeraCarga = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_Recorrido_Vehiculo()
        {
            // Must run first, because the lines below use gvVehiculo, gvServicios, GridServicios
            // and ImgListTotal.
            this.InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.geo = new Geolocalizacion();
            this.objConsultaLocalizacion = new ConsultaVehiculoLocalizacion();
            // VEHICULO_TIPO has to exist here, because TxtFecha_EditValueChanged groups the
            // vehicle grid by this column.
            Utilidades.AnadirColumna(this.gvVehiculo, "VEHICULO_TIPO", Utilidades.Traducir("tTipo"), 5, 20);
            Utilidades.AnadirColumna(this.gvVehiculo, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 50, true, true);
            Utilidades.AnadirColumna(this.gvVehiculo, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 60);
            // These columns get no caption but are still read by the handlers. TABLA picks the
            // form to open and the icon to show, COD_SERV and SERIE_FACT are passed to those
            // forms, and FECHA_SALIDA and FECHA_LLEGADA give the dates of a service's time window.
            Utilidades.AnadirColumna(this.gvServicios, "TABLA", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "FECHA_SALIDA", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "FECHA_LLEGADA", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "COD_CLIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "COLOR_CLIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "COLOR_SERVICIO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "COD_SERV", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "COD_EXPEDIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvServicios, "RECIBIDO_CONDUCTOR", "", 0, 0, false);

            // gvServicios_CustomUnboundColumnData fills this column and matches it by the Name
            // "colIMG_TIPO", so the name this helper gives the column must keep that form.
            Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), 0, 5);
            // CIERRE_SALIDA and CIERRE_LLEGADA provide the hour and minute of the service window
            // in PintarRecorridoServicio. A DBNull in either one blocks painting that service.
            Utilidades.AnadirColumnaHora(this.gvServicios, "CIERRE_SALIDA", Utilidades.Traducir("tHSalida"), 1, 50);
            Utilidades.AnadirColumnaHora(this.gvServicios, "CIERRE_LLEGADA", Utilidades.Traducir("tHLlegada"), 2, 55);
            Utilidades.AnadirColumna(this.gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), 5, 40, true, true);
            Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 6, 360);
            Utilidades.AnadirColumna(this.gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), 6, 120);
            Utilidades.AnadirColumna(this.gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 6, 80, true, true);
            Utilidades.AnadirColumna(this.gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 10, 20, true, true);
            Utilidades.AnadirColumna(this.gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 16, 50, true, true);
            Utilidades.AnadirColumna(this.gvServicios, "CONDUCTOR", Utilidades.Traducir("tNombre"), 17, 200, true, true);
            // The image indexes are positions in ImgListTotal as it is filled in
            // InitializeComponent.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), 90, 20, ImgListTotal.Images[5]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_CERRAR_SERVICIO", Utilidades.Traducir("tCerrar"), 91, 20, ImgListTotal.Images[12]);
            // The repository items are looked up by the same names given to AnadirColumnaBoton, so
            // the two strings must stay identical.
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += AbrirServicio_Click;
            GridServicios.RepositoryItems["BTN_CERRAR_SERVICIO"].Click += CerrarServicio_Click;
            // Only the two button columns are listed as editable, so the buttons can be pressed
            // while the view stays read-only as set in InitializeComponent.
            Utilidades.ColumnasEditables(this.gvServicios, new List<string> { "BTN_ABRIR_SERVICIO", "BTN_CERRAR_SERVICIO" });
            
            // DocumentCompleted starts the loading sequence. FocusedRowChanged reloads everything
            // for a vehicle, and DataSourceChanged clears the map whenever the vehicle list is
            // replaced.
            this.WebBrowserMapa.DocumentCompleted += WebBrowserMapa_DocumentCompleted;
            this.gvVehiculo.FocusedRowChanged += gvVehiculo_FocusedRowChanged;
            this.GridVehiculos.DataSourceChanged += GridVehiculos_DataSourceChanged;
            this.gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            // Closed again in LoadCompleted, once the map page has finished loading.
            Utilidades.MostrarWaitingForm();
        }

        /// <summary>
        /// Load de la forma.
        /// </summary>
        private void Frm_Recorrido_Vehiculo_Load(object sender, EventArgs e)
        {
            // Set before navigating, so that the first paint request arriving after startup is
            // skipped.
            this.PrimeraCarga = true;
            this.WebBrowserMapa.Navigate(url);
        }

        /// <summary>
        /// Abrir el servicio en cuestión.
        /// </summary>
        private void AbrirServicio_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one valid service row is selected. After the modal form
            // closes, the service grid is reloaded for the first selected vehicle row so that
            // changes made in the form show up.
            int[] nFilasSeleccionadas = this.gvServicios.GetSelectedRows();
            if (nFilasSeleccionadas.Length != 1) return;
            if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            string Tipo = Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "TABLA"));
            int CodSev = Convert.ToInt32(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "COD_SERV"));
            string SerieFact = Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "SERIE_FACT"));
            // TABLA "DISCRE" opens the discretionary form with the code and invoice series. Any
            // other value opens the reiteration form with the code only.
            if (Tipo == "DISCRE")
            {
                var Frm_Discrecional = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(CodSev, SerieFact);
                Frm_Discrecional.ShowDialog();
            }
            else
            {
                var Frm_Reiteracion = new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(CodSev);
                Frm_Reiteracion.ShowDialog();
            }

            // Runs after ShowDialog returns, so the reload reflects whatever the dialog saved.
            int CodVehiculo = Convert.ToInt32(this.gvVehiculo.GetRowCellValue(this.gvVehiculo.GetSelectedRows()[0], "COD_VEHICULO"));
            this.CargarDatosServicios(CodVehiculo);
        }

        /// <summary>
        /// Cerrar el servicio en cuestión.
        /// </summary>
        private void CerrarServicio_Click(object sender, EventArgs e)
        {
            // Same checks and flow as AbrirServicio_Click, but it opens the matching closing form
            // for the service type.
            int[] nFilasSeleccionadas = this.gvServicios.GetSelectedRows();
            if (nFilasSeleccionadas.Length != 1) return;
            if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;


            string Tipo = Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "TABLA"));
            int CodServ = Convert.ToInt32(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "COD_SERV"));
            string SerieFact = Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "SERIE_FACT"));
            if (Tipo == "DISCRE")
            {
                var Frm_Cierre = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalCierre(CodServ, SerieFact);
                Frm_Cierre.ShowDialog();
            }
            else
            {
                var Frm_Cierre = new Capa_Presentacion.Modulos.Trafico.Regular.Frm_ReiteracionCierre(CodServ);
                Frm_Cierre.ShowDialog();
            }

            int CodVehiculo = Convert.ToInt32(this.gvVehiculo.GetRowCellValue(this.gvVehiculo.GetSelectedRows()[0], "COD_VEHICULO"));
            this.CargarDatosServicios(CodVehiculo);
        }

        /// <summary>
        /// Supplies the icon for the unbound type column. TABLA "DISCRE" gives image 1 and
        /// "REITERACION" gives image 0; any other value leaves e.Value unset. The event gives a
        /// data source index, so the value is read with GetListSourceRowCellValue rather than by
        /// row handle.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO")
            {
                var valor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                if (valor.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else if (valor.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[0];
                }
            }
        }

        /// <summary>
        /// Eventos y acomodo del webbrowser
        /// </summary>
        private void WebBrowserMapa_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Raised each time the browser completes a document, and each time it repeats the
            // startup step in LoadCompleted.
            this.LoadCompleted();
        }

        /// <summary>
        /// Se realizará cuando se termine de cargar lw WebBrowserMapa
        /// </summary>
        private void LoadCompleted()
        {
            // TxtFecha starts with a null EditValue, so this assignment changes it, fires
            // TxtFecha_EditValueChanged and loads the vehicles for yesterday.
            TxtFecha.DateTime = DateTime.Today.AddDays(-1);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Cuando cambia el vehículo seleccionado
        /// </summary>
        private void gvVehiculo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Any change of the focused vehicle, including a move onto a group row, reloads the
            // labels, the services and the map.
            this.CargarDatosCuandoSeleccionoVehiculo();
        }

        /// <summary>
        /// Cargará todos los datos respectivos al haber seleccionado un vehículo
        /// </summary>
        private void CargarDatosCuandoSeleccionoVehiculo()
        {
            // The labels, the grid and the map are cleared before the selection checks, so an
            // invalid selection leaves the panel empty instead of showing the previous vehicle.
            this.LblVacio.Text = string.Empty;
            this.LblLleno.Text = string.Empty;
            this.LblVacioKms.Text = string.Empty;
            this.LblLlenoKms.Text = string.Empty;

            this.GridServicios.DataSource = null;
            this.LimpiarMapa();

            int[] nFilasSeleccionadas = this.gvVehiculo.GetSelectedRows();
            if (nFilasSeleccionadas.Length != 1) return;
            if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
            // Group rows in a DevExpress grid have negative handles. The vehicle grid is grouped
            // by VEHICULO_TIPO, so focusing a group header ends the method here.
            if (nFilasSeleccionadas[0] < 0) return;

            int CodVehiculo = Convert.ToInt32(this.gvVehiculo.GetRowCellValue(nFilasSeleccionadas[0], "COD_VEHICULO"));
            // Each of these three calls queries the data layer for the date currently in TxtFecha.
            this.CalcularKmsOcupadosYVacios(CodVehiculo);
            this.CargarDatosServicios(CodVehiculo);
            this.PintarRecorrido(CodVehiculo);
        }

        /// <summary>
        /// Pintar recorrido.
        /// </summary>
        private void PintarRecorrido(int CodVehiculo)
        {
            // On the first call after Load this only resets the flag and unfocuses the service
            // row. Later calls build the day track and the service stretches and ask the page to
            // draw them.
            if (PrimeraCarga)
            {
                PrimeraCarga = false;
                this.gvServicios.FocusedRowHandle = GridControl.InvalidRowHandle;
            }
            else
            {
                int[] nFilasSeleccionadas = this.gvVehiculo.GetSelectedRows();
                if (nFilasSeleccionadas.Length != 1) return;
                if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
                // This branch is reachable only through a caller that has not already rejected
                // negative handles.
                if (nFilasSeleccionadas[0] < 0)
                {
                    this.LimpiarMapa();
                }
                else
                {
                    // The window covers the whole calendar day of TxtFecha, from 00:00:00 to
                    // 23:59:59.
                    DateTime HoraInicialDia = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, 0, 0, 0);
                    DateTime HoraFinalDia = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, 23, 59, 59);
                    DataTable RecorridoVehiculo = objConsultaLocalizacion.ObtenerRecorridoVehiculo(CodVehiculo, HoraInicialDia, HoraFinalDia);
                    string RutaRecorrido = string.Empty;
                    foreach (DataRow FilaRecrido in RecorridoVehiculo.Rows)
                    {
                        // Each point becomes "LATITUD#LONGITUD#yyyy-MM-dd HH:mm:ss|". Two points
                        // give "lat1#lon1#t1|lat2#lon2#t2|" before the trailing pipe is cut.
                        string Punto = Convert.ToString(FilaRecrido["LATITUD"]) + "#" + Convert.ToString(FilaRecrido["LONGITUD"])
                                        + "#" + Convert.ToDateTime(FilaRecrido["FECHA_HORA"]).ToString("yyyy-MM-dd HH:mm:ss") + "|";
                        RutaRecorrido += Punto;
                    }

                    // Removes only the final separator. An empty table leaves an empty string, and
                    // that empty string is still written to the page.
                    if (RutaRecorrido.EndsWith("|")) RutaRecorrido = RutaRecorrido.Substring(0, RutaRecorrido.Length - 1);
                    // The page script reads the track from the value attribute of the element with
                    // id "recorrido".
                    this.WebBrowserMapa.Document.GetElementById("recorrido").SetAttribute("value", RutaRecorrido);

                    //Segundo cargamos los tramos de servicios.
                    DataTable Servicios = geo.ObtenerCierresServicios(TxtFecha.DateTime, CodVehiculo);
                    // Each service closure becomes "INI#FIN#DESCRIPCION#NOMBRE_CLIENTE", and the
                    // closures are joined with pipes in the same way as the track points.
                    String Tramos = string.Empty;
                    foreach (DataRow FilaServicios in Servicios.Rows)
                    {
                        DateTime Salida = Convert.ToDateTime(FilaServicios["INI"]);
                        DateTime Llegada = Convert.ToDateTime(FilaServicios["FIN"]);
                        string Descripcion = Convert.ToString(FilaServicios["DESCRIPCION"]);
                        string NomCliente = Convert.ToString(FilaServicios["NOMBRE_CLIENTE"]);
                        string Tramo = Salida.ToString("yyyy-MM-dd HH:mm:ss") + "#" + Llegada.ToString("yyyy-MM-dd HH:mm:ss") + "#" + Descripcion + "#" + NomCliente + "|";
                        Tramos += Tramo;
                    }

                    if (Tramos.EndsWith("|")) Tramos = Tramos.Substring(0, Tramos.Length - 1);
                    this.WebBrowserMapa.Document.GetElementById("servicios").SetAttribute("value", Tramos);

                    // pintar() is called only after both element values are written, because it
                    // reads them.
                    object[] arguments = new object[] { "pintar();" };
                    WebBrowserMapa.Document.InvokeScript("eval", arguments);
                }
            }
        }

        /// <summary>
        /// Calcula los kms ocupados y los vacíos.
        /// </summary>
        private void CalcularKmsOcupadosYVacios(int CodVehiculo)
        {
            // Total km is the distance over the whole day track. Full km is the sum over each
            // service window of the distance of the points inside it, and empty km is total minus
            // full. For example, a total of 120 with services of 30 and 50 gives 80 full and 40
            // empty, or 66.67% and 33.33% before ImporteToString formats them.
            double KmsTotales = 0;
            double KmsVacios = 0;
            double KmsLlenos = 0;

            DateTime HoraInicialDia = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, 0, 0, 0);
            DateTime HoraFinalDia = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, 23, 59, 59);
            DataTable RecorridoVehiculo = objConsultaLocalizacion.ObtenerRecorridoVehiculo(CodVehiculo, HoraInicialDia, HoraFinalDia);

            KmsTotales = geo.ObtenerDistanciaRecorrido(RecorridoVehiculo);
            KmsVacios = KmsTotales;

            DataTable Servicios = geo.ObtenerCierresServicios(TxtFecha.DateTime, CodVehiculo);
            // Clone copies only the schema. The same table is cleared and refilled for each
            // service, so each distance uses only that service's points.
            DataTable RecorridoTramoServicio = RecorridoVehiculo.Clone();
            foreach (DataRow FilaServicios in Servicios.Rows)
            {
                RecorridoTramoServicio.Rows.Clear();

                DateTime Entrada = Convert.ToDateTime(FilaServicios["INI"]);
                String SEntrada = Entrada.ToString("yyyy-MM-dd HH:mm:ss");
                DateTime Salida = Convert.ToDateTime(FilaServicios["FIN"]);
                String SSalida = Salida.ToString("yyyy-MM-dd HH:mm:ss");
                // Both bounds are inclusive. A point that lies inside two overlapping service
                // windows is counted in each of them.
                String cad = String.Format("FECHA_HORA >= '{0}' AND FECHA_HORA <= '{1}'", SEntrada, SSalida);
                DataRow[] Filas = RecorridoVehiculo.Select(cad);
                foreach (DataRow FilaRecorrido in Filas)
                {
                    RecorridoTramoServicio.ImportRow(FilaRecorrido);
                }

                KmsLlenos += geo.ObtenerDistanciaRecorrido(RecorridoTramoServicio);
            }

            KmsVacios -= KmsLlenos;

            this.LblLlenoKms.Text = Utilidades.ImporteToString(Convert.ToDecimal(KmsLlenos));
            this.LblVacioKms.Text = Utilidades.ImporteToString(Convert.ToDecimal(KmsVacios));

            // With no distance the percentages would divide by zero, so they are left blank, while
            // the km labels still show the computed values.
            if (KmsTotales > 0)
            {
                this.LblLleno.Text = Utilidades.ImporteToString(Convert.ToDecimal(KmsLlenos * 100 / KmsTotales)) + "%";
                this.LblVacio.Text = Utilidades.ImporteToString(Convert.ToDecimal(KmsVacios * 100 / KmsTotales)) + "%";
            }
            else
            {
                this.LblLleno.Text = string.Empty;
                this.LblVacio.Text = string.Empty;
            }
        }

        /// <summary>
        /// Cuando cambia la fecha
        /// </summary>
        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Replaces the vehicle list for the new date, groups it by VEHICULO_TIPO and expands
            // every group. Setting DataSource also raises DataSourceChanged, which clears the map
            // as well.
            DataTable Vehiculos = objConsultaLocalizacion.ObtenerVehiculos(TxtFecha.DateTime);
            this.GridVehiculos.DataSource = Vehiculos;
            this.gvVehiculo.Columns["VEHICULO_TIPO"].GroupIndex = 1;
            this.gvVehiculo.ExpandAllGroups();
            this.LimpiarMapa();
        }

        /// <summary>
        /// Cuando cambia el grid de vehículos
        /// </summary>
        private void GridVehiculos_DataSourceChanged(object sender, EventArgs e)
        {
            this.LimpiarMapa();
        }

        /// <summary>
        /// Limpia el mapa.
        /// </summary>
        private void LimpiarMapa()
        {
            // Asks the page to wipe what it has drawn. It needs a loaded Document, just like the
            // paint methods.
            object[] arguments = new object[] { "limpiar();" };
            WebBrowserMapa.Document.InvokeScript("eval", arguments);
        }

        /// <summary>
        /// Pinta la ocupación del vehículo seleccionado
        /// </summary>
        private void PintarRecorridoServicio(int CodVehiculo)
        {
            // Paints one selected service. Its window begins on the FECHA_SALIDA date at the
            // CIERRE_SALIDA hour and minute with 00 seconds, and ends on the FECHA_LLEGADA date at
            // the CIERRE_LLEGADA hour and minute with 59 seconds. For example, a closure at 08:15
            // and 10:40 on the same date gives 08:15:00 to 10:40:59.
            object[] arguments = new object[] { "pintar_recorrido();" };
            if (PrimeraCarga)
            {
                PrimeraCarga = false;
                this.gvServicios.FocusedRowHandle = GridControl.InvalidRowHandle;
            }
            else
            {
                int[] nFilasSeleccionadas = this.gvServicios.GetSelectedRows();
                if (nFilasSeleccionadas.Length != 1) return;
                if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
                if (nFilasSeleccionadas[0] < 0)
                {
                    this.LimpiarMapa();
                }
                else
                {
                    // A service counts as closed only when both closure times are present.
                    // Otherwise an error message is shown and the map is left as it was.
                    if (this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "CIERRE_SALIDA") == DBNull.Value
                        || this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "CIERRE_LLEGADA") == DBNull.Value)
                    {
                        UserControls.Uc_MessageBox.AlertMensajeNoTag("Error", "No se puede mostrar el recorrido del servicio porque no está cerrado.", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        //La hora es real
                        DateTime CerradoSalida = Convert.ToDateTime(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "CIERRE_SALIDA"));
                        DateTime CerradoLlegada = Convert.ToDateTime(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "CIERRE_LLEGADA"));
                        //La fecha la cogemos del servicio
                        DateTime FechaSalida = Convert.ToDateTime(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "FECHA_SALIDA"));
                        DateTime FechaLlegada = Convert.ToDateTime(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "FECHA_LLEGADA"));
                        //Juntamos fecha 00:00 y hora real
                        DateTime HoraInicialDia = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, CerradoSalida.Hour, CerradoSalida.Minute, 0);
                        DateTime HoraFinalDia = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, CerradoLlegada.Hour, CerradoLlegada.Minute, 59);
                        //Obtenemos el recorrido a pintar
                        DataTable RecorridoVehiculo = objConsultaLocalizacion.ObtenerRecorridoVehiculo(CodVehiculo, HoraInicialDia, HoraFinalDia);
                        string RutaRecorrido = string.Empty;
                        foreach (DataRow FilaRecrido in RecorridoVehiculo.Rows)
                        {
                            string Punto = Convert.ToString(FilaRecrido["LATITUD"])
                                            + "#" + Convert.ToString(FilaRecrido["LONGITUD"])
                                            + "#" + Convert.ToDateTime(FilaRecrido["FECHA_HORA"]).ToString("yyyy-MM-dd HH:mm:ss") + "|";
                            RutaRecorrido += Punto;
                        }

                        if (RutaRecorrido.EndsWith("|")) RutaRecorrido = RutaRecorrido.Substring(0, RutaRecorrido.Length - 1);
                        this.WebBrowserMapa.Document.GetElementById("recorrido").SetAttribute("value", RutaRecorrido);

                        // When no points fall in the window, pintar_recorrido() is still called,
                        // and the "servicios" element keeps whatever value was written to it
                        // before.
                        if (RutaRecorrido.Length == 0)
                        {
                            WebBrowserMapa.Document.InvokeScript("eval", arguments);
                        }
                        else
                        {
                            //Segundo cargamos los tramos de servicios.
                            DataTable Servicios = geo.ObtenerCierresServicios(TxtFecha.DateTime, CodVehiculo);
                            // Only one stretch is sent, the selected service's own window, as
                            // "start#end#DESCRIPCION#NOMBRE_CLIENTE". Single quotes in the
                            // description and client part are replaced with spaces.
                            string TramoServicio = string.Empty;
                            DateTime Salida = HoraInicialDia;
                            DateTime Llegada = HoraFinalDia;
                            TramoServicio = Salida.ToString("yyyy-MM-dd HH:mm:ss")
                                                    + "#" + Llegada.ToString("yyyy-MM-dd HH:mm:ss")
                                                    + "#" + Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "DESCRIPCION")?.ToString()
                                                    + "#" + Convert.ToString(this.gvServicios.GetRowCellValue(nFilasSeleccionadas[0], "NOMBRE_CLIENTE"))).Replace('\'', ' ');

                            if (TramoServicio.EndsWith("|")) TramoServicio = TramoServicio.Substring(0, TramoServicio.Length - 1);
                            this.WebBrowserMapa.Document.GetElementById("servicios").SetAttribute("value", TramoServicio);
                            WebBrowserMapa.Document.InvokeScript("eval", arguments);
                            TramoServicio = TramoServicio.Replace('\'', ' ');
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cargar datos de los servicios que tiene un vehículo
        /// </summary>
        private void CargarDatosServicios(int CodVehiculo)
        {
            // Rebinds the service grid for the vehicle and the date in TxtFecha. It is called on
            // every vehicle change and after each open or close dialog.
            this.GridServicios.DataSource = geo.ObtenerServiciosPorVehiculoYDia(CodVehiculo, TxtFecha.DateTime);
        }

        /// <summary>
        /// Ver ocupación en mapa
        /// </summary>
        private void BtVerOcupacion_Click(object sender, EventArgs e)
        {
            this.VerOcupacion();
        }

        /// <summary>
        /// Ver ocupación eb el mapa
        /// </summary>
        private void VerOcupacion()
        {
            // Clears the map and unfocuses the service row, then redraws the whole day of the
            // selected vehicle instead of a single service. It returns early on group rows or when
            // no vehicle is selected.
            LimpiarMapa();
            int[] nFilasSeleccionadas = this.gvVehiculo.GetSelectedRows();
            if (nFilasSeleccionadas.Length != 1) return;
            if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
            if (nFilasSeleccionadas[0] < 0) return;

            int CodVehiculo = Convert.ToInt32(this.gvVehiculo.GetRowCellValue(nFilasSeleccionadas[0], "COD_VEHICULO"));
            this.gvServicios.FocusedRowHandle = GridControl.InvalidRowHandle;
            this.PintarRecorrido(CodVehiculo);
        }

        /// <summary>
        /// Ver el recorrido del servicio seleccionaod
        /// </summary>
        private void gvServicios_Click(object sender, EventArgs e)
        {
            // Paints the clicked service for the first selected vehicle row. It needs exactly one
            // valid service row to be selected.
            int[] nFilasSeleccionadas = this.gvServicios.GetSelectedRows();
            if (nFilasSeleccionadas.Length != 1) return;
            if (nFilasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            int[] nFilasVehiculoSeleccionadas = this.gvVehiculo.GetSelectedRows();
            int CodVehiculo = Convert.ToInt32(this.gvVehiculo.GetRowCellValue(nFilasVehiculoSeleccionadas[0], "COD_VEHICULO"));
            this.PintarRecorridoServicio(CodVehiculo);
        }

        /// <summary>
        /// Avanzar la fecha un día
        /// </summary>
        private void BtMañana_Click(object sender, EventArgs e)
        {
            // Changing EditValue fires TxtFecha_EditValueChanged, so stepping the date reloads the
            // vehicles and clears the map.
            this.TxtFecha.EditValue = this.TxtFecha.DateTime.AddDays(1);
        }

        /// <summary>
        /// Retroceder la fecha un día
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            this.TxtFecha.EditValue = this.TxtFecha.DateTime.AddDays(-1);
        }
        /// <summary>
        /// Frees the browser as soon as the form closes.
        /// </summary>
        private void Frm_Recorrido_Vehiculo_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.WebBrowserMapa.Dispose();
        }


        /// <summary>
        /// Liberamos cualquier recurso en uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns ImgListTotal, and then the
            // form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Diseño del formulario.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Recorrido_Vehiculo));
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlDerecha = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.PnlOcupacion = new System.Windows.Forms.Panel();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtVerOcupacion = new DevExpress.XtraEditors.SimpleButton();
            this.LblVacio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblVacioKms = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblLlenoKms = new DevExpress.XtraEditors.LabelControl();
            this.LblLleno = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.PnlDerecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            this.PnlOcupacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 30);
            this.GridVehiculos.MainView = this.gvVehiculo;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(218, 572);
            this.GridVehiculos.TabIndex = 21;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculo,
            this.gridView1});
            // 
            // gvVehiculo
            // 
            this.gvVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVehiculo.GridControl = this.GridVehiculos;
            this.gvVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculo.Name = "gvVehiculo";
            this.gvVehiculo.OptionsBehavior.Editable = false;
            this.gvVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridVehiculos;
            this.gridView1.Name = "gridView1";
            // 
            // PnlDerecha
            // 
            this.PnlDerecha.Controls.Add(this.GridVehiculos);
            this.PnlDerecha.Controls.Add(this.panelControl1);
            this.PnlDerecha.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlDerecha.Location = new System.Drawing.Point(869, 0);
            this.PnlDerecha.Name = "PnlDerecha";
            this.PnlDerecha.Size = new System.Drawing.Size(218, 602);
            this.PnlDerecha.TabIndex = 22;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtAyer);
            this.panelControl1.Controls.Add(this.BtMañana);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.TxtFecha);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(218, 30);
            this.panelControl1.TabIndex = 22;
            // 
            // BtAyer
            // 
            this.BtAyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(65, 5);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(25, 20);
            this.BtAyer.TabIndex = 4;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(187, 5);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(25, 20);
            this.BtMañana.TabIndex = 3;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tJornada";
            this.labelControl3.Text = "tJornada";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(93, 5);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(91, 20);
            this.TxtFecha.TabIndex = 0;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // PnlOcupacion
            // 
            this.PnlOcupacion.Controls.Add(this.GridServicios);
            this.PnlOcupacion.Controls.Add(this.panel1);
            this.PnlOcupacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlOcupacion.Location = new System.Drawing.Point(0, 460);
            this.PnlOcupacion.Name = "PnlOcupacion";
            this.PnlOcupacion.Size = new System.Drawing.Size(869, 142);
            this.PnlOcupacion.TabIndex = 22;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(763, 142);
            this.GridServicios.TabIndex = 22;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios,
            this.gridView3});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.Click += new System.EventHandler(this.gvServicios_Click);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridServicios;
            this.gridView3.Name = "gridView3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtVerOcupacion);
            this.panel1.Controls.Add(this.LblVacio);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.LblVacioKms);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.LblLlenoKms);
            this.panel1.Controls.Add(this.LblLleno);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(763, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(106, 142);
            this.panel1.TabIndex = 23;
            // 
            // BtVerOcupacion
            // 
            this.BtVerOcupacion.Appearance.Options.UseTextOptions = true;
            this.BtVerOcupacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtVerOcupacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerOcupacion.ImageOptions.Image")));
            this.BtVerOcupacion.Location = new System.Drawing.Point(3, 106);
            this.BtVerOcupacion.Name = "BtVerOcupacion";
            this.BtVerOcupacion.Size = new System.Drawing.Size(96, 32);
            this.BtVerOcupacion.TabIndex = 23;
            this.BtVerOcupacion.Tag = "tVerOcupacionEnMapa";
            this.BtVerOcupacion.Text = "Ver ocupación en mapa";
            this.BtVerOcupacion.Click += new System.EventHandler(this.BtVerOcupacion_Click);
            // 
            // LblVacio
            // 
            this.LblVacio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LblVacio.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblVacio.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.LblVacio.Appearance.Options.UseBackColor = true;
            this.LblVacio.Appearance.Options.UseFont = true;
            this.LblVacio.Appearance.Options.UseForeColor = true;
            this.LblVacio.Appearance.Options.UseTextOptions = true;
            this.LblVacio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblVacio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblVacio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.LblVacio.Location = new System.Drawing.Point(3, 83);
            this.LblVacio.Name = "LblVacio";
            this.LblVacio.Size = new System.Drawing.Size(96, 17);
            this.LblVacio.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tOcupacion";
            this.labelControl1.Text = "tOcupacion";
            // 
            // LblVacioKms
            // 
            this.LblVacioKms.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LblVacioKms.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.LblVacioKms.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.LblVacioKms.Appearance.Options.UseBackColor = true;
            this.LblVacioKms.Appearance.Options.UseFont = true;
            this.LblVacioKms.Appearance.Options.UseForeColor = true;
            this.LblVacioKms.Appearance.Options.UseTextOptions = true;
            this.LblVacioKms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblVacioKms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblVacioKms.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.LblVacioKms.Location = new System.Drawing.Point(3, 68);
            this.LblVacioKms.Name = "LblVacioKms";
            this.LblVacioKms.Size = new System.Drawing.Size(96, 15);
            this.LblVacioKms.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tEnVacio";
            this.labelControl2.Text = "tEnVacio";
            // 
            // LblLlenoKms
            // 
            this.LblLlenoKms.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LblLlenoKms.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.LblLlenoKms.Appearance.ForeColor = System.Drawing.Color.Green;
            this.LblLlenoKms.Appearance.Options.UseBackColor = true;
            this.LblLlenoKms.Appearance.Options.UseFont = true;
            this.LblLlenoKms.Appearance.Options.UseForeColor = true;
            this.LblLlenoKms.Appearance.Options.UseTextOptions = true;
            this.LblLlenoKms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblLlenoKms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblLlenoKms.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.LblLlenoKms.Location = new System.Drawing.Point(3, 17);
            this.LblLlenoKms.Name = "LblLlenoKms";
            this.LblLlenoKms.Size = new System.Drawing.Size(96, 15);
            this.LblLlenoKms.TabIndex = 4;
            // 
            // LblLleno
            // 
            this.LblLleno.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LblLleno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblLleno.Appearance.ForeColor = System.Drawing.Color.Green;
            this.LblLleno.Appearance.Options.UseBackColor = true;
            this.LblLleno.Appearance.Options.UseFont = true;
            this.LblLleno.Appearance.Options.UseForeColor = true;
            this.LblLleno.Appearance.Options.UseTextOptions = true;
            this.LblLleno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblLleno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblLleno.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.LblLleno.Location = new System.Drawing.Point(3, 32);
            this.LblLleno.Name = "LblLleno";
            this.LblLleno.Size = new System.Drawing.Size(96, 17);
            this.LblLleno.TabIndex = 2;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "delete.png");
            this.ImgListTotal.Images.SetKeyName(10, "eye.png");
            this.ImgListTotal.Images.SetKeyName(11, "map_location.png");
            this.ImgListTotal.Images.SetKeyName(12, "portfolio_folder.png");
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(869, 460);
            this.WebBrowserMapa.TabIndex = 23;
            // 
            // Frm_Recorrido_Vehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 602);
            this.Controls.Add(this.WebBrowserMapa);
            this.Controls.Add(this.PnlOcupacion);
            this.Controls.Add(this.PnlDerecha);
            this.Name = "Frm_Recorrido_Vehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tTrackingJornada";
            this.Text = "tTrackingJornada";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Recorrido_Vehiculo_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Recorrido_Vehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.PnlDerecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.PnlOcupacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
