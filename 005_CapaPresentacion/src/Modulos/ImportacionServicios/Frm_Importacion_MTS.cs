/*
 * Windows Forms screen that reads a transfer XML file into service records and then writes them,
 * with their hotel pickups, bookings and stops, to the database inside one SQL transaction.
 * LeerXML turns each Grouping node into a ServicioMTS_XML kept in Servicios_XML, and the grid
 * shows the Discre part of each. The reader takes the service type and part type from the form,
 * and the importer takes the client code. Importing saves a copy of the company configuration,
 * switches off ACTIVAR_AUDITORIA and every CHECK_* flag, opens the transaction and runs bw_DoWork
 * on a BackgroundWorker. bw_RunWorkerCompleted then commits or rolls back, depending on how the
 * worker ended, and writes the saved configuration back in all three outcomes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class Frm_Importacion_MTS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened by ImportarServicios on the UI thread, attached to every entity that bw_DoWork
        /// inserts, and ended once, by commit or rollback, in bw_RunWorkerCompleted.
        /// </summary>
        System.Data.SqlClient.SqlTransaction trans;
        /// <summary>
        /// Copy of the company configuration from before the checks were switched off.
        /// DesactivarAuditoriaYComprobacionesDietario fills it and
        /// RestaurarAuditoriaYComprobacionesDietario writes it back, so the disable call must come
        /// first.
        /// </summary>
        CompanyConfig companyConfigBackup;

        /// <summary>
        /// Controls built, placed and wired to their handlers in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtLeerXML;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.LabelControl LblNumServiciosLeidos;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;

        /// <summary>
        /// Filled by LeerXML, which clears it first, and read in order by bw_DoWork. Each entry
        /// carries the service header, its MTS row and one accommodation-plus-booking pair per
        /// matched booking node.
        /// </summary>
        List<ServicioMTS_XML> Servicios_XML = new List<ServicioMTS_XML>();

        private System.ComponentModel.IContainer components = null;

        public Frm_Importacion_MTS()
        {
            InitializeComponent();

            // The path box and the two description boxes are locked because code fills them: the
            // file dialog fills the path, and the code lookups and search dialogs fill the
            // descriptions.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
            Utilidades.BloquearTxt(TxtDesTipoServicio);

            // Rejilla

            int i = 0;

            // The grid is bound to the ServicioDiscrecional objects that LeerXML builds, so each
            // field name here must match one of the properties set there. The i counter gives each
            // column its visible index, 0 to 13, in this order.
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 90); // 0
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), i++, 40); // 1
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 40); // 2
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), i++, 90); // 3
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), i++, 40); // 4
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 300); // 5
            // No separate translation key is used here: the header is the description label with
            // "+" appended, which tells it apart from the column before it.
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_AMPLIACION", Utilidades.Traducir("tDescripcion") + "+", i++, 150); // 6
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), i++, 90); // 7
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), i++, 90); // 8
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPAX"), i++, 50); // 9
            Utilidades.AnadirColumna(gvServicios, "DESC_ITINERARIO", Utilidades.Traducir("tItinerario"), i++, 150); // 10
            Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Utilidades.Traducir("tNumVuelo"), i++, 90); // 11
            Utilidades.AnadirColumna(gvServicios, "ANOTACIONES", Utilidades.Traducir("tAnotaciones"), i++, 90); // 12
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 90); // 13
        }

        private void BtLeerXML_Click(object sender, EventArgs e)
        {
            // Names of the controls that ValidarFormularios.ValidarForm checks before a file can
            // be read. If it returns false, the method stops before the file dialog opens.
            List<string> controles = new List<string>();
            controles.Add(TxtCodCliente.Name);
            controles.Add(CboTipoServicioParte.Name);
            controles.Add(TxtCodTipoServicio.Name);
            controles.Add(TxtDesTipoServicio.Name);

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray()))
                return;

            OpenFileDialog fileDialog = new OpenFileDialog();
            // Two filter entries, one for lower-case and one for upper-case extensions.
            // FilterIndex 1 selects the first entry.
            fileDialog.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            fileDialog.FilterIndex = 1;

            DialogResult result = fileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // LeerXML reads the path from this text box, so the path must be set before the
                // call below.
                TxtRutaArchivoXML.Text = fileDialog.FileName;

                LeerXML();

                // Binds only the Discre objects, not the wrappers. Changing the data source raises
                // GridServicios_DataSourceChanged, which refreshes the service count label.
                GridServicios.DataSource = Servicios_XML.Select(x => x.Discre).ToList();
            }
            else
            {
                // On cancel the path is cleared, but the grid keeps any services read earlier, and
                // Servicios_XML still holds them.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Starts an import that runs in the background. The order is: lock the buttons, relax the
        /// company checks, show progress, open the transaction, then start the worker, because
        /// bw_DoWork uses trans from its first insert.
        /// </summary>
        private void ImportarServicios()
        {
            // Both buttons stay disabled until bw_RunWorkerCompleted turns them back on, so a
            // second import or re-read cannot start while one is running.
            BtImportar.Enabled = false;
            BtLeerXML.Enabled = false;

            // desactivar auditoría y comprobaciones masivas del dietario
            DesactivarAuditoriaYComprobacionesDietario();

            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            trans = InterfaceSQL.AbrirTransaccion();

            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the company configuration twice. The first copy is kept as the backup. The second
        /// has auditing and every listed CHECK_* flag set to false and is saved at once, before the
        /// transaction is opened.
        /// </summary>
        private void DesactivarAuditoriaYComprobacionesDietario()
        {
            companyConfigBackup = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // GLOBAL_PASS is blanked on both copies, so the value saved now and the value written
            // back on restore are both empty.
            companyConfigBackup.GLOBAL_PASS = string.Empty;

            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            companyConfig.GLOBAL_PASS = string.Empty;
            companyConfig.ACTIVAR_AUDITORIA = false;
            companyConfig.CHECK_ANOTACIONES_INTERNAS = false;
            companyConfig.CHECK_BASES = false;
            companyConfig.CHECK_CARACTERISTICAS_CONDUCTOR = false;
            companyConfig.CHECK_CARACTERISTICAS_VEHICULO = false;
            companyConfig.CHECK_CONDUCTORES_PROHIBIDOS = false;
            companyConfig.CHECK_CONDUCTOR_FESTIVO = false;
            companyConfig.CHECK_CONDUCTOR_INACTIVO = false;
            companyConfig.CHECK_DIAS_TRABAJADOS = false;
            companyConfig.CHECK_INCIDENCIAS_CONDUCTOR = false;
            companyConfig.CHECK_INCIDENCIAS_VEHICULO = false;
            companyConfig.CHECK_PLAZAS_VEHICULO = false;
            companyConfig.CHECK_RUTAS_REQUIEREN_ASISTENTE = false;
            companyConfig.CHECK_SOLAPAMIENTO_CONDUCTORES = false;
            companyConfig.CHECK_SOLAPAMIENTO_VEHICULOS = false;
            companyConfig.CHECK_TIPO_VEHICULO = false;
            companyConfig.CHECK_VEHICULO_BLOQUEO = false;
            companyConfig.CHECK_VEHICULO_INACTIVO = false;
            companyConfig.Update();
        }

        /// <summary>
        /// Writes back the copy saved by DesactivarAuditoriaYComprobacionesDietario. It is called
        /// from bw_RunWorkerCompleted after the commit or rollback, whatever the result.
        /// </summary>
        private void RestaurarAuditoriaYComprobacionesDietario()
        {
            companyConfigBackup.Update();
        }

        /// <summary>
        /// Runs on the worker thread. For each service it inserts the header, then its MTS row,
        /// then one accommodation row per distinct pickup point, followed by that point's booking
        /// rows and one stop row. Every insert uses the shared transaction.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            int total = Servicios_XML.Count;
            int contador = 0;

            foreach (ServicioMTS_XML item in Servicios_XML)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                contador++;

                // Integer division happens before the conversion to decimal. For example, with 3
                // services the percentages are 33, 66 and 100. total cannot be zero here, because
                // BtImportar_Click_1 refuses an empty grid.
                decimal progress = contador * 100 / total;
                bw.ReportProgress(Convert.ToInt32(progress), contador.ToString() + " / " + total.ToString());

                ServicioDiscrecional sd = item.Discre;
                sd.TRANS = trans;
                // The client code is read from the form for each record and applied to every
                // imported service.
                sd.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                // Any result other than 1 stops the loop with Cancelled set. bw_RunWorkerCompleted
                // then takes the same rollback branch and shows the same message as a
                // cancellation.
                int resultado = sd.Insert();
                if (resultado != 1)
                {
                    e.Cancel = true;
                    return;
                }

                // The MTS row is keyed by the COD_SERV_DISCRE and SERIE_FACT that the header holds
                // after its Insert, so it must come after that call.
                item.Discre_MTS.TRANS = trans;
                item.Discre_MTS.COD_SERV_DISCRE = sd.COD_SERV_DISCRE;
                item.Discre_MTS.SERIE_FACT = sd.SERIE_FACT;
                item.Discre_MTS.Insert();

                // Anonymous types compare by value, so Distinct merges booking entries whose seven
                // pickup fields are all equal. For example, three bookings at one hotel with the
                // same pickup time give a single accommodation row.
                var accomodations = item.Accommodations.Select(a => new
                {
                    a.Discre_Accommodation.CODE,
                    a.Discre_Accommodation.NAME,
                    a.Discre_Accommodation.PICKUP_TIME,
                    a.Discre_Accommodation.RESORT_CODE,
                    a.Discre_Accommodation.RESORT_NAME,
                    a.Discre_Accommodation.LATITUDE,
                    a.Discre_Accommodation.LONGITUDE
                }).Distinct(); // Agrupa por estos campos en concreto, ya que el XML no está estructurado

                foreach (var accomodation in accomodations)
                {
                    // ID_ACCOMMODATION is read from this object after its Insert has run, and the
                    // booking rows below copy it. That is why the accommodation row is inserted
                    // before its bookings.
                    _ServDiscre_MTS_Accommodation sdma = new _ServDiscre_MTS_Accommodation();
                    sdma.TRANS = trans;
                    sdma.COD_SERV_DISCRE = sd.COD_SERV_DISCRE;
                    sdma.SERIE_FACT = sd.SERIE_FACT;
                    sdma.CODE = accomodation.CODE;
                    sdma.NAME = accomodation.NAME;
                    sdma.PICKUP_TIME = accomodation.PICKUP_TIME;
                    sdma.RESORT_CODE = accomodation.RESORT_CODE;
                    sdma.RESORT_NAME = accomodation.RESORT_NAME;
                    sdma.Insert();

                    // Bookings are matched to this accommodation by code alone. The query is
                    // deferred, so it is enumerated again by the loop and by each sum below.
                    var accomodations_items = item.Accommodations.Where(b => b.Booking.ACCOMMODATION_CODE == sdma.CODE);

                    foreach (var accomodation_item in accomodations_items)
                    {
                        _ServDiscre_MTS_Booking sdmb = new _ServDiscre_MTS_Booking();
                        sdmb.TRANS = trans;
                        sdmb.COD_SERV_DISCRE = sdma.COD_SERV_DISCRE;
                        sdmb.SERIE_FACT = sdma.SERIE_FACT;
                        sdmb.ID_ACCOMMODATION = sdma.ID_ACCOMMODATION;
                        sdmb.ID_BOOKING = accomodation_item.Booking.ID_BOOKING;
                        sdmb.BOOKING_REFERENCE = accomodation_item.Booking.BOOKING_REFERENCE;
                        sdmb.ITEM_VOUCHER = accomodation_item.Booking.ITEM_VOUCHER;
                        sdmb.PAX_LEAD_NAME = accomodation_item.Booking.PAX_LEAD_NAME;
                        sdmb.PAX_ADT = accomodation_item.Booking.PAX_ADT;
                        sdmb.PAX_CHD = accomodation_item.Booking.PAX_CHD;
                        sdmb.PAX_INF = accomodation_item.Booking.PAX_INF;
                        sdmb.Insert();
                    }

                    // One stop per distinct accommodation. Its time, place and town come from the
                    // accommodation row, and its coordinates from the grouped fields.
                    ServDiscreParada sdp = new ServDiscreParada();
                    sdp.TRANS = trans;
                    sdp.COD_SERV_DISCRE = sd.COD_SERV_DISCRE;
                    sdp.SERIE_FACT = sd.SERIE_FACT;
                    sdp.HORA_PARADA = sdma.PICKUP_TIME;
                    sdp.LUGAR_PARADA = sdma.NAME;
                    sdp.POBLACION = sdma.RESORT_NAME;
                    sdp.COOR_X = accomodation.LATITUDE;
                    sdp.COOR_Y = accomodation.LONGITUDE;
                    // The stop's seat count is the sum of adults, children and infants over the
                    // matched bookings. For example, bookings of 2+1+0 and 3+0+1 give 7.
                    int num_adt = accomodations_items.Sum(p => p.Booking.PAX_ADT);
                    int num_chd = accomodations_items.Sum(p => p.Booking.PAX_CHD);
                    int num_inf = accomodations_items.Sum(p => p.Booking.PAX_INF);
                    sdp.NUM_PLAZAS = num_adt + num_chd + num_inf;
                    sdp.Insert();
                }
            }
        }

        /// <summary>
        /// Raised after the worker ends. An exception in DoWork arrives as e.Error, and an early
        /// return with e.Cancel arrives as Cancelled. Both roll back; only a full run commits.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            BtImportar.Enabled = true;
            BtLeerXML.Enabled = true;

            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);

            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);

                // The form is closed only after a successful commit. The configuration restore
                // below still runs after Close.
                this.Close();

            }

            // Runs after every branch, so the relaxed checks never outlast the import, whether it
            // succeeded, failed or stopped.
            RestaurarAuditoriaYComprobacionesDietario();
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the "n / total" text built in bw_DoWork, for example "3 / 10".
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Parses the file at TxtRutaArchivoXML into Servicios_XML, one entry per Grouping. Each
        /// entry gets a header whose text fields are built from its bookings in pickup-time order.
        /// Any exception stops the whole read with a message box; services added before the failure
        /// stay in the list.
        /// </summary>
        private void LeerXML()
        {
            Utilidades.MostrarWaitingForm();

            try
            {
                // Clearing first means that re-reading a file replaces the previous services
                // rather than adding to them.
                Servicios_XML.Clear();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(TxtRutaArchivoXML.Text);
                // An absolute XPath from the document root, so only Grouping elements under
                // transferGroupings/Groupings are read.
                XmlNodeList nodeList = xmlDoc.DocumentElement.SelectNodes("/transferGroupings/Groupings/Grouping");
                foreach (XmlNode node in nodeList)
                {
                    // True when the service starts at the airport. It decides the direction of the
                    // description, the place fields and the itinerary format.
                    bool esIn = false;

                    DateTime fecha = DateTime.MinValue;
                    DateTime horaPresentacion = DateTime.MinValue;
                    DateTime horaSalida = DateTime.MinValue;
                    DateTime fechaLlegada = DateTime.MinValue;
                    DateTime horaLlegada = DateTime.MinValue;
                    string descripcion = string.Empty;
                    string lugarLlegada = string.Empty;
                    string lugarSalida = string.Empty;
                    int numPlazas = 0;
                    string desc_itinerario = string.Empty;

                    // Datos fijos

                    string serviceId = node.SelectNodes("serviceId").Item(0).InnerText;
                    // Each of these paths must exist in every Grouping. Item(0) on an empty result
                    // is null, so a missing one fails this node and ends the whole read in the
                    // outer catch.
                    string serviceUnitVehicleName = node.SelectNodes("serviceUnitVehicleName").Item(0).InnerText;
                    string distributorCode = node.SelectNodes("bookings/bookingItem/distributorCode").Item(0).InnerText;
                    string distributorName = node.SelectNodes("bookings/bookingItem/distributorName").Item(0).InnerText;
                    string serviceDate = node.SelectNodes("serviceDate").Item(0).InnerText;
                    string horaReferencia = string.Empty;
                    string serviceStartPoint = node.SelectNodes("serviceStartPoint").Item(0).InnerText;
                    string serviceTargetTime = node.SelectNodes("serviceTargetTime").Item(0).InnerText;
                    string serviceTargetPoint = node.SelectNodes("serviceTargetPoint").Item(0).InnerText;
                    string serviceLegCode = node.SelectNodes("serviceLegCode").Item(0).InnerText;
                    string serviceRemarks = string.Empty;
                    // Remarks are optional: if they are absent, the exception is swallowed and the
                    // annotations stay empty.
                    try { serviceRemarks = node.SelectNodes("serviceRemarks/remark").Item(0).InnerText; } catch (Exception) { }
                    int numPaxChildren = 0;

                    // Campos recogidos en cada iteración del for

                    string bookingReference = string.Empty;
                    string paxLeadName = string.Empty;
                    string paxAdult = string.Empty;
                    string paxChildren = string.Empty;
                    string paxInfant = string.Empty;
                    string airCompanyCode = string.Empty;
                    string airFlightNumber = string.Empty;
                    string accommodationCode = string.Empty;
                    string accommodationName = string.Empty;
                    string resortCode = string.Empty;
                    string resortName = string.Empty;
                    string latitude = string.Empty;
                    string longitude = string.Empty;

                    List<ServicioMTS_XML_Accomodation> xmlAccomodations = new List<ServicioMTS_XML_Accomodation>();

                    // The direction is chosen from the start point's text, compared in lower case.
                    // The last three characters of the airport-side point become the airport name,
                    // and two specific codes are replaced with full names. {ZONA} is a placeholder
                    // that is filled in later with the first resort name.
                    if (serviceStartPoint.ToLower().StartsWith("airport"))
                    {
                        esIn = true;
                        string hotel = serviceStartPoint.Substring(serviceStartPoint.Length - 3) ?? "";
                        hotel = hotel.ToUpper().Replace("TFS", "REINA SOFIA");
                        hotel = hotel.ToUpper().Replace("TFN", "LOS RODEOS");
                        descripcion = hotel + " -> {ZONA}";
                        lugarSalida = hotel;
                        lugarLlegada = "{ZONA}";
                    }
                    else
                    {
                        string hotel = serviceTargetPoint.Substring(serviceTargetPoint.Length - 3) ?? "";
                        hotel = hotel.ToUpper().Replace("TFS", "REINA SOFIA");
                        hotel = hotel.ToUpper().Replace("TFN", "LOS RODEOS");
                        descripcion = "{ZONA} -> " + hotel;
                        lugarSalida = "{ZONA}";
                        lugarLlegada = hotel;
                    }

                    // Aquí se procesa el XML para obtener información necesaria para el Discre

                    XmlNodeList nodeList2 = node.SelectNodes("bookings/bookingItem");


                    // Maps each voucher to its pickup time. Add throws on a repeated voucher, and
                    // the exception is swallowed, so the first pickup time seen for a voucher is
                    // kept.
                    Dictionary<string, string> sortedBookingItems = new Dictionary<string, string>();
                    foreach (XmlNode item in nodeList2)
                    {
                        string itemVoucher = item.SelectNodes("bookingItemVoucher").Item(0).InnerText;
                        string pickUpTime = item.SelectNodes("pickup/pickupTime").Item(0).InnerText;

                        try
                        {
                            // Este catch es para evitar el caso en que el mismo voucher contenga datos distintos
                            sortedBookingItems.Add(itemVoucher, pickUpTime);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Sorts by the pickup time text. "07:40" sorts before "08:15", so vouchers are
                    // processed from the earliest pickup to the latest.
                    var sortedByValues = sortedBookingItems.OrderBy(pair => pair.Value); // Ordenamos el diccionario por el valor

                    foreach (var sortedBookingItem in sortedByValues)
                    {
                        // For each sorted voucher, every booking node is scanned and all nodes
                        // with that voucher are processed. The accommodations and itinerary lines
                        // therefore come out in pickup order, including repeated nodes for the
                        // same voucher.
                        foreach (XmlNode item in nodeList2)
                        {
                            ServicioMTS_XML_Accomodation acc = new ServicioMTS_XML_Accomodation();

                            string itemVoucher = item.SelectNodes("bookingItemVoucher").Item(0).InnerText;

                            if (itemVoucher == sortedBookingItem.Key)
                            {
                                bookingReference = item.SelectNodes("bookingReference").Item(0).InnerText;
                                paxLeadName = item.SelectNodes("paxLeadName").Item(0).InnerText;
                                paxAdult = item.SelectNodes("paxADT").Item(0).InnerText;
                                paxChildren = item.SelectNodes("paxCHD").Item(0).InnerText;
                                paxInfant = item.SelectNodes("paxINF").Item(0).InnerText;
                                // Children are counted across every matched booking, and this
                                // total goes into DESCRIPCION_AMPLIACION.
                                numPaxChildren += Convert.ToInt32(paxChildren);
                                accommodationCode = string.Empty;
                                accommodationName = string.Empty;
                                resortCode = string.Empty;
                                resortName = string.Empty;
                                airCompanyCode = string.Empty;
                                airFlightNumber = string.Empty;
                                latitude = string.Empty;
                                longitude = string.Empty;

                                string pickUpTime = item.SelectNodes("pickup/pickupTime").Item(0).InnerText;

                                // The leg code, not esIn, decides where the hotel data sits: in
                                // dropoff for "IN" and in pickup for anything else. Latitude and
                                // longitude are optional and stay empty when absent.
                                if (serviceLegCode == "IN")
                                {
                                    // Se guardan los datos de destino (Hotel)
                                    accommodationCode = item.SelectNodes("dropoff/accommodationtCode").Item(0).InnerText;
                                    accommodationName = item.SelectNodes("dropoff/accommodationtName").Item(0).InnerText;
                                    resortCode = item.SelectNodes("dropoff/accommodationResortCode").Item(0).InnerText;
                                    resortName = item.SelectNodes("dropoff/accommodationResortName").Item(0).InnerText;
                                    airCompanyCode = item.SelectNodes("pickup/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    airFlightNumber = item.SelectNodes("pickup/pickupPoint/flightNumber").Item(0).InnerText;

                                    latitude = item.SelectNodes("dropoff/latitude").Count > 0 ? item.SelectNodes("dropoff/latitude").Item(0).InnerText : string.Empty;
                                    longitude = item.SelectNodes("dropoff/longitude").Count > 0 ? item.SelectNodes("dropoff/longitude").Item(0).InnerText : string.Empty;

                                    // Only the first processed booking sets the reference time:
                                    // its flight arrival time for "IN", or its pickup time
                                    // otherwise.
                                    if (horaReferencia.Length == 0)
                                        horaReferencia = item.SelectNodes("pickup/pickupPoint/flightArrivalTime").Item(0).InnerText;
                                }
                                else // OUT
                                {
                                    // Se guardan los datos de origen (Hotel)
                                    accommodationCode = item.SelectNodes("pickup/accommodationtCode").Item(0).InnerText;
                                    accommodationName = item.SelectNodes("pickup/accommodationtName").Item(0).InnerText;
                                    resortCode = item.SelectNodes("pickup/accommodationResortCode").Item(0).InnerText;
                                    resortName = item.SelectNodes("pickup/accommodationResortName").Item(0).InnerText;
                                    airCompanyCode = item.SelectNodes("dropoff/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    airFlightNumber = item.SelectNodes("dropoff/pickupPoint/flightNumber").Item(0).InnerText;

                                    latitude = item.SelectNodes("pickup/latitude").Count > 0 ? item.SelectNodes("pickup/latitude").Item(0).InnerText : string.Empty;
                                    longitude = item.SelectNodes("pickup/longitude").Count > 0 ? item.SelectNodes("pickup/longitude").Item(0).InnerText : string.Empty;

                                    if (horaReferencia.Length == 0)
                                        horaReferencia = pickUpTime;
                                }

                                // serviceDate is parsed with Convert.ToDateTime, so its format
                                // must be readable under the current culture.
                                fecha = Convert.ToDateTime(serviceDate);
                                try
                                {
                                    // Hours and minutes are taken from "HH:mm" positions. For
                                    // example, "14:25" gives 14:25 on the service date. Text that
                                    // is too short or not numeric falls back to midnight.
                                    horaPresentacion = new DateTime(fecha.Year, fecha.Month, fecha.Day, Convert.ToInt32(horaReferencia.Substring(0, 2)), Convert.ToInt32(horaReferencia.Substring(3, 2)), 0);
                                }
                                catch (Exception)
                                {
                                    horaPresentacion = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                                }

                                horaSalida = horaPresentacion;
                                // Arrival is always presentation time plus two hours. For example,
                                // 14:25 becomes 16:25, and 23:30 becomes 01:30 on the next day.
                                fechaLlegada = horaPresentacion.AddHours(2);
                                horaLlegada = fechaLlegada;

                                // Se hacen cambios para zonar los distintos puntos en descripciones de servicios

                                resortName = resortName.ToUpper().Replace("SAN MIGUEL / GOLF DEL SUR", "GOLF DEL SUR");
                                // Continues the chain started above: the resort name is uppercased
                                // at each step and a fixed set of full names is shortened. Each
                                // replace works on the result of the one before.
                                resortName = resortName.ToUpper().Replace("PUERTO DE LA CRUZ / OROTAVA", "PTO. CRUZ");
                                resortName = resortName.ToUpper().Replace("PLAYA DE LAS AMERICAS", "AMERICAS");
                                resortName = resortName.ToUpper().Replace("COSTA ADEJE", "ADEJE");
                                resortName = resortName.ToUpper().Replace("PUERTO SANTIAGO", "LOS GIGANTES");
                                resortName = resortName.ToUpper().Replace("PLAYA ARENA", "LOS GIGANTES");
                                resortName = resortName.ToUpper().Replace("NORTE.PTO.BAJAMAR.CALETILLAS", "PTO. CRUZ");
                                resortName = resortName.ToUpper().Replace("TEMBEL COSTA DEL SILENCIO", "COSTA DEL SILENCIO");
                                resortName = resortName.ToUpper().Replace("LOS CRISTIANOS", "SUR");
                                resortName = resortName.ToUpper().Replace("GTES. PLAYA PARAISO", "GIGANTES");

                                // Only the first processed booking, the one with the earliest
                                // pickup, fills the zone in the description. Later calls find no
                                // placeholder.
                                descripcion = descripcion.Replace("{ZONA}", resortName.ToUpper());

                                if (esIn)
                                    lugarSalida = lugarSalida.Replace("{ZONA}", resortName);

                                // For an airport start this sets the arrival to the first resort.
                                // The place is set again after the grouping loop below.
                                lugarLlegada = lugarLlegada.Replace("{ZONA}", resortName);

                                // Adds one line per booking in the form
                                // "name|||pax|||lead|||pickup". The grouping below splits these
                                // lines back apart, so the separator and the field order must stay
                                // the same.
                                desc_itinerario += accommodationName + "|||" + (Convert.ToInt32(paxAdult) + Convert.ToInt32(paxChildren) + Convert.ToInt32(paxInfant)).ToString() + "|||" + paxLeadName + "|||" + pickUpTime + Environment.NewLine;
                                numPlazas += Convert.ToInt32(paxAdult) + Convert.ToInt32(paxChildren) + Convert.ToInt32(paxInfant);

                                acc.Discre_Accommodation = new _ServDiscre_MTS_Accommodation();
                                acc.Discre_Accommodation.CODE = accommodationCode;
                                acc.Discre_Accommodation.NAME = accommodationName;
                                // An empty pickup becomes "00:00", so the split below always finds
                                // an hour and a minute part.
                                if (string.IsNullOrEmpty(pickUpTime)) pickUpTime = "00:00";
                                var initTime = new DateTime(horaPresentacion.Year, horaPresentacion.Month, horaPresentacion.Day, Convert.ToInt32(pickUpTime.Split(':')[0]), Convert.ToInt32(pickUpTime.Split(':')[1]), 0);
                                // A pickup earlier than the presentation time is moved to the next
                                // day. For example, presentation 23:00 with pickup 01:15 gives
                                // 01:15 on the following day.
                                acc.Discre_Accommodation.PICKUP_TIME = initTime < horaPresentacion ? initTime.AddDays(1) : initTime;
                                acc.Discre_Accommodation.RESORT_CODE = resortCode;
                                acc.Discre_Accommodation.RESORT_NAME = resortName;
                                acc.Discre_Accommodation.LATITUDE = latitude;
                                acc.Discre_Accommodation.LONGITUDE = longitude;
                                xmlAccomodations.Add(acc);

                                acc.Booking = new _ServDiscre_MTS_Booking();
                                acc.Booking.ACCOMMODATION_CODE = accommodationCode;
                                acc.Booking.BOOKING_REFERENCE = bookingReference;
                                acc.Booking.ITEM_VOUCHER = itemVoucher;
                                acc.Booking.PAX_LEAD_NAME = paxLeadName;
                                // Empty passenger counts become 0 on the booking, while the
                                // itinerary and seat totals above convert the raw text.
                                acc.Booking.PAX_ADT = string.IsNullOrEmpty(paxAdult) ? 0 : Convert.ToInt32(paxAdult);
                                acc.Booking.PAX_CHD = string.IsNullOrEmpty(paxChildren) ? 0 : Convert.ToInt32(paxChildren);
                                acc.Booking.PAX_INF = string.IsNullOrEmpty(paxInfant) ? 0 : Convert.ToInt32(paxInfant);
                            }
                        }
                    }

                    // En la descripción del servicio se detallan las distintas zonas que atiende
                    Dictionary<string, int> cgPAX = new Dictionary<string, int>();
                    Dictionary<string, string> cgList = new Dictionary<string, string>();
                    // Each line ends with NewLine, so the last split segment is empty. The Length
                    // == 4 checks skip it.
                    List<string> dList = desc_itinerario.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
                    foreach (string line in dList)
                    {
                        string[] spl = line.Split(new string[] { "|||" }, StringSplitOptions.None);

                        if (spl.Length == 4)
                        {
                            string name = spl[0];
                            string zone = spl[3];

                            // The first pass creates the "pickup | name" keys, and the second pass
                            // fills them. For example, two bookings at hotel A at 07:30 with 2 and
                            // 3 passengers and leads X and Y give key "07:30 | A", 5 PAX and the
                            // list "X|Y|".
                            if (!cgPAX.ContainsKey(zone + " | " + name))
                            {
                                cgPAX.Add(zone + " | " + name, 0);
                                cgList.Add(zone + " | " + name, string.Empty);
                            }
                        }
                    }
                    foreach (string line in dList)
                    {
                        string[] spl = line.Split(new string[] { "|||" }, StringSplitOptions.None);

                        if (spl.Length == 4)
                        {
                            string name = spl[0];
                            string zone = spl[3];
                            int pax = Convert.ToInt32(spl[1]);

                            cgPAX[zone + " | " + name] += pax;
                            cgList[zone + " | " + name] += spl[2] + "|";
                        }
                    }
                    desc_itinerario = string.Empty;
                    List<string> cgPAX_Keys = cgPAX.Keys.ToList();
                    // Each key starts with its "HH:mm" pickup time, so sorting the keys orders the
                    // groups by pickup time, then by name.
                    cgPAX_Keys.Sort();
                    foreach (string key in cgPAX_Keys)
                    {
                        if (esIn)
                        {

                            // Substring(8) removes the "HH:mm | " prefix, so "07:30 | A" becomes
                            // "A". Airport-start itineraries list names only; the other direction
                            // keeps the time.
                            desc_itinerario += key.Substring(8, key.Length - 8) + " -> " + cgPAX[key].ToString() + " PAX" + Environment.NewLine;
                            string[] splitted = cgList[key].Split('|');
                            foreach (string s in splitted)
                            {
                                if (s.Length > 0) desc_itinerario += " - " + s + Environment.NewLine;
                            }
                            desc_itinerario += "--------------------" + Environment.NewLine;
                            // Overwritten on each key, so for an airport start the arrival place
                            // ends as the hotel of the last key, the one with the latest pickup.
                            lugarLlegada = key.Substring(8, key.Length - 8);
                        }
                        else
                        {
                            desc_itinerario += key + " -> " + cgPAX[key].ToString() + " PAX" + Environment.NewLine;
                            string[] splitted = cgList[key].Split('|');
                            foreach (string s in splitted)
                            {
                                if (s.Length > 0) desc_itinerario += " - " + s + Environment.NewLine;
                            }
                            desc_itinerario += "--------------------" + Environment.NewLine;
                            // Only the first key replaces the placeholder, so the departure place
                            // is the hotel with the earliest pickup.
                            if (lugarSalida == "{ZONA}") lugarSalida = key.Substring(8, key.Length - 8);
                        }

                        if (!esIn)
                        {
                            // The first five characters of the key are the pickup time. Both
                            // comparisons are made on the text of "HH:mm" values.
                            string horaCiudad = key.Substring(0, 5);
                            if (horaCiudad.CompareTo(horaReferencia) < 0)
                                horaReferencia = horaCiudad;
                            if (horaCiudad.CompareTo(serviceTargetTime) > 0)
                                serviceTargetTime = horaCiudad;
                        }
                    }

                    ServicioDiscrecional sd = new ServicioDiscrecional();
                    // The service type code comes from the form and is shared by every service in
                    // the file.
                    sd.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
                    sd.FECHA_SALIDA = fecha;
                    sd.HORA_PRESENTACION = horaPresentacion;
                    sd.HORA_SALIDA = horaSalida;
                    sd.FECHA_LLEGADA = fechaLlegada;
                    sd.HORA_LLEGADA = horaLlegada;
                    // serviceId is added to the description and, in brackets, to the extended
                    // description, so each imported service shows its XML identifier.
                    sd.DESCRIPCION = descripcion + " | " + serviceId;
                    sd.DESCRIPCION_AMPLIACION += "Niños: " + numPaxChildren.ToString() + " PAX" + Environment.NewLine;
                    sd.DESCRIPCION_AMPLIACION += "[" + serviceId + "]" + Environment.NewLine;
                    sd.LUGAR_LLEGADA = lugarLlegada;
                    sd.LUGAR_SALIDA = lugarSalida;
                    sd.NUM_PLAZAS = numPlazas;
                    sd.DESC_ITINERARIO = desc_itinerario;
                    // The flight code holds the values from the last booking processed. It is
                    // cleared below for services that do not start at the airport.
                    sd.NUM_VUELO = airCompanyCode + " " + airFlightNumber;
                    sd.ANOTACIONES = serviceRemarks;
                    // The part type is read from the combo when the file is read, not at import
                    // time.
                    sd.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    // Vehicle names that contain "private" in any letter case add " privados" to
                    // the distributor name in REFERENCIA.
                    if (serviceUnitVehicleName.ToLower().Contains("private"))
                        sd.REFERENCIA = distributorName + " privados";
                    else
                        sd.REFERENCIA = distributorName;

                    // En ServicioMTS_XML se guardan los campos del Discre standard además de los campos del Discre MTS y de una lista de alojamientos con recogidas
                    ServicioMTS_XML servicioXml = new ServicioMTS_XML();
                    servicioXml.Discre = sd;
                    _ServDiscre_MTS sdmts = new _ServDiscre_MTS();
                    // TIPO records the direction that esIn chose, as "AirportToHotel" or
                    // "HotelToAirport".
                    sdmts.TIPO = esIn ? "AirportToHotel" : "HotelToAirport";
                    servicioXml.Discre_MTS = sdmts;
                    servicioXml.Accommodations = xmlAccomodations;
                    if (!esIn) sd.NUM_VUELO = string.Empty;
                    Servicios_XML.Add(servicioXml);
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text and stack trace. Servicios_XML keeps the services built
                // before the failure, and the caller binds them to the grid.
                MessageBox.Show("Error al importar servicios (MTS) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                // The waiting form opened at the start is always closed, whether the read
                // succeeded or not.
                Utilidades.CerrarWaitingForm();
            }
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// When the code box loses focus, a non-empty code is converted to an integer and looked
        /// up. If it is found, the client's name is shown; if not, both boxes are cleared and focus
        /// returns to the code. An empty code clears the description.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit control = (TextEdit)TxtCodCliente;

            if (control.Text != "")
            {
                int sCodigo = Convert.ToInt32(control.Text);
                ConsultaCliente ol = new ConsultaCliente();
                if (ol.Existe(sCodigo))
                {
                    Cliente o = ol.CargarFicha(sCodigo);
                    TxtDesCliente.Text = o.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = "";
                    TxtDesCliente.Text = "";
                    control.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void Frm_Importacion_MTS_Load(object sender, EventArgs e)
        {
            // The part type combo is filled with the fixed values of "TIPO_SERVICIO_PARTE" and
            // preselects the company's TIPO_SERVICIO_PARTE_DEFECTO.
            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, companyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        private void BtImportar_Click_1(object sender, EventArgs e)
        {
            // The grid's row count is used as the test for whether a file has been read, so an
            // import never starts with an empty list.
            if (gvServicios.RowCount == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "Primero debe indicar el fichero XML", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                ImportarServicios();
            }
        }

        private void GridServicios_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after each rebind in BtLeerXML_Click. The label shows the row count and is
            // hidden when there are no rows.
            LblNumServiciosLeidos.Text = string.Format("Núm. Servicios: {0}", gvServicios.RowCount);
            LblNumServiciosLeidos.Visible = gvServicios.RowCount > 0;
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        /// <summary>
        /// Same flow as the client lookup, but the code stays a string and the ServicioTipo
        /// description fills the description box.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit control = (TextEdit)sender;

            if (control.Text != "")
            {
                string sCodigo = control.Text;
                ConsultaServicioTipo ol = new ConsultaServicioTipo();
                if (ol.Existe(sCodigo))
                {
                    ServicioTipo o = ol.CargarFicha(sCodigo);
                    TxtDesTipoServicio.Text = o.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = "";
                    TxtDesTipoServicio.Text = "";
                    control.Focus();

                }
            }
            else
                TxtDesTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar fh = new Comunes.Frm_Buscar("SERVICIO_TIPO");
            fh.ShowDialog();
            // The search dialog leaves sCodigo empty when nothing is chosen, and then both boxes
            // keep their previous values.
            if (fh.sCodigo != string.Empty)
            {
                TxtCodTipoServicio.Text = fh.sCodigo.ToString();
                TxtDesTipoServicio.Text = fh.sDescripcion.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when it exists, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtLeerXML.Click is wired to BtLeerXML_Click, and BtImportar.Click to
        /// BtImportar_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Importacion_MTS));
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtLeerXML = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.LblNumServiciosLeidos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(4, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.ZoomPercent = 55D;
            this.pictureEdit3.Size = new System.Drawing.Size(185, 115);
            this.pictureEdit3.TabIndex = 699;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(204, 17);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 697;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(699, 16);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 698;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblProgressBar.Location = new System.Drawing.Point(491, 478);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LblProgressBar.TabIndex = 694;
            this.LblProgressBar.Text = "XXX";
            this.LblProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(204, 494);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(622, 23);
            this.ProgressBar.TabIndex = 693;
            this.ProgressBar.Visible = false;
            // 
            // BtLeerXML
            // 
            this.BtLeerXML.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLeerXML.ImageOptions.Image")));
            this.BtLeerXML.Location = new System.Drawing.Point(699, 65);
            this.BtLeerXML.Name = "BtLeerXML";
            this.BtLeerXML.Size = new System.Drawing.Size(127, 23);
            this.BtLeerXML.TabIndex = 692;
            this.BtLeerXML.Tag = "";
            this.BtLeerXML.Text = "Leer fichero XML";
            this.BtLeerXML.Click += new System.EventHandler(this.BtLeerXML_Click);
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(334, 67);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoXML.TabIndex = 691;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(204, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 690;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(416, 14);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDesCliente.TabIndex = 696;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(334, 14);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 695;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(204, 96);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 784;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(334, 93);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 783;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(4, 121);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridServicios.Size = new System.Drawing.Size(822, 324);
            this.GridServicios.TabIndex = 785;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DataSourceChanged += new System.EventHandler(this.GridServicios_DataSourceChanged);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(699, 451);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 786;
            this.BtImportar.Tag = "";
            this.BtImportar.Text = "Importar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click_1);
            // 
            // LblNumServiciosLeidos
            // 
            this.LblNumServiciosLeidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblNumServiciosLeidos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumServiciosLeidos.Appearance.Options.UseFont = true;
            this.LblNumServiciosLeidos.Location = new System.Drawing.Point(4, 451);
            this.LblNumServiciosLeidos.Name = "LblNumServiciosLeidos";
            this.LblNumServiciosLeidos.Size = new System.Drawing.Size(102, 16);
            this.LblNumServiciosLeidos.TabIndex = 787;
            this.LblNumServiciosLeidos.Text = "Núm. Servicios: ";
            this.LblNumServiciosLeidos.Visible = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(204, 43);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 788;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(699, 40);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 790;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(416, 40);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(277, 20);
            this.TxtDesTipoServicio.TabIndex = 791;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(334, 40);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 789;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // Frm_Importacion_MTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 524);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.LblNumServiciosLeidos);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtLeerXML);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Importacion_MTS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importación MTS";
            this.Load += new System.EventHandler(this.Frm_Importacion_MTS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
