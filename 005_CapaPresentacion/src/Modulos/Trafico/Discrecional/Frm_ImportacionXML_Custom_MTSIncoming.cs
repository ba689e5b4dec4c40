/*
 * Imports transfer services for one client from an XML file into the database, as one transaction.
 * Clicking the import button checks the required fields, asks for a file, and then calls LeerXML,
 * which turns each Grouping element into a ServicioMTS_XML held in Servicios_XML. If reading
 * succeeds, ImportarServicios opens the transaction in the shared trans field and starts a
 * BackgroundWorker. bw_DoWork inserts each service with its MTS row, accommodations and bookings,
 * reporting progress as it goes. bw_RunWorkerCompleted then commits, or rolls back on an error or
 * cancellation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Custom_MTSIncoming : XtraForm
    {
        /// <summary>
        /// Shared by three methods: ImportarServicios opens it, bw_DoWork hands it to every insert,
        /// and bw_RunWorkerCompleted commits it or rolls it back.
        /// </summary>
        SqlTransaction trans;
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork; it is cleared at the start of every read, so
        /// only the last chosen file is ever imported.
        /// </summary>
        private List<ServicioMTS_XML> Servicios_XML = new List<ServicioMTS_XML>();

        /// <summary>
        /// Sets up the form and locks the description and path boxes, so the path can only come
        /// from the file dialog.
        /// </summary>
        public Frm_ImportacionXML_Custom_MTSIncoming()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        /// <summary>
        /// The client code is always required. The service type combo is required only when the
        /// company lacks access to the module checked here, which matches the Load handler hiding
        /// that combo when access exists.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtCodCliente.Name.ToString());
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MANTENIMIENTO_TABLAS_ROTT, Globals.ID_COMPANY))
                lista.Add(CboTipoServicioParte.Name);
            // The names in the list are passed to ValidarForm, and a failed check stops the click
            // before any file dialog opens.
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            OpenFileDialog ofd = new OpenFileDialog();
            // Two filter entries use the same translated caption, one for the lowercase and one
            // for the uppercase extension; FilterIndex 1 selects the lowercase one.
            ofd.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + @" (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + @" (.XML)|*.XML";
            ofd.FilterIndex = 1;
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = ofd.FileName;
                // LeerXML clears the path box if reading fails, so the check on the next line
                // skips the import in that case.
                LeerXML();
                if (TxtRutaArchivoXML.Text != string.Empty)
                    ImportarServicios();
            }
            else
            {
                // A cancelled dialog clears the path and hides the progress controls left over
                // from an earlier run.
                TxtRutaArchivoXML.Text = string.Empty;

                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Shows the progress controls, wires the worker events and opens the transaction before
        /// the worker starts. The import button stays disabled until the completion handler runs,
        /// so a second import cannot start on the same transaction.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            // Opened on the UI thread before RunWorkerAsync; every insert in bw_DoWork uses this
            // one transaction.
            trans = InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Any exception thrown here reaches bw_RunWorkerCompleted as
        /// e.Error, which rolls back the whole file.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // With an empty list the loop body never runs, so the division below is never reached
            // with a zero total.
            int NumTotalServicios = Servicios_XML.Count;
            int NumServicio = 0;
            foreach (ServicioMTS_XML s in Servicios_XML)
            {
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    NumServicio++;
                    // The product is divided as integers before it becomes a decimal, so item 1 of
                    // 3 gives 100 / 3 = 33 and item 3 of 3 gives 100.
                    decimal temp = (NumServicio * 100) / NumTotalServicios;
                    // The user state text, such as "2 / 5", becomes the progress label's text.
                    worker.ReportProgress(Convert.ToInt32(temp), NumServicio.ToString() + " / " + NumTotalServicios.ToString());

                    Capa_Negocio.ServicioDiscrecional servicio = s.Discre;
                    servicio.TRANS = trans;
                    // The client code comes from the text box already required by the click
                    // validation; a non-numeric value throws and ends in a rollback.
                    servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                    // Any row count other than 1 sets Cancel, so the completion handler rolls back
                    // every service inserted so far and shows the cancellation warning.
                    int Filas = servicio.Insert();
                    if (Filas != 1)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The MTS row is linked to the service by the key and invoice series read from
                    // the service after its Insert.
                    s.Discre_MTS.TRANS = trans;
                    s.Discre_MTS.COD_SERV_DISCRE = servicio.COD_SERV_DISCRE;
                    s.Discre_MTS.SERIE_FACT = servicio.SERIE_FACT;
                    s.Discre_MTS.Insert();

                    // Distinct on an anonymous type compares all five fields by value. Bookings
                    // that share these values produce one accommodation row, while the same code
                    // with a different pickup time produces two.
                    var distinct = s.Accommodations.Select(a => new {a.Discre_Accommodation.CODE, a.Discre_Accommodation.NAME, a.Discre_Accommodation.PICKUP_TIME, a.Discre_Accommodation.RESORT_CODE, a.Discre_Accommodation.RESORT_NAME}).Distinct();
                    foreach (var accommodation in distinct)
                    {
                        _ServDiscre_MTS_Accommodation servdiscre_accommodation = new _ServDiscre_MTS_Accommodation();
                        servdiscre_accommodation.TRANS = trans;
                        servdiscre_accommodation.COD_SERV_DISCRE = servicio.COD_SERV_DISCRE;
                        servdiscre_accommodation.SERIE_FACT = servicio.SERIE_FACT;
                        servdiscre_accommodation.CODE = accommodation.CODE;
                        servdiscre_accommodation.NAME = accommodation.NAME;
                        servdiscre_accommodation.PICKUP_TIME = accommodation.PICKUP_TIME;
                        servdiscre_accommodation.RESORT_CODE = accommodation.RESORT_CODE;
                        servdiscre_accommodation.RESORT_NAME = accommodation.RESORT_NAME;
                        servdiscre_accommodation.Insert();

                        // Bookings are matched to this accommodation by code only, so every
                        // booking with that accommodation code is inserted under it.
                        var bookings = s.Accommodations.Where(b => b.Booking.ACCOMMODATION_CODE == servdiscre_accommodation.CODE);
                        foreach (var booking in bookings)
                        {
                            _ServDiscre_MTS_Booking servdiscre_booking = new _ServDiscre_MTS_Booking();
                            servdiscre_booking.TRANS = trans;
                            servdiscre_booking.COD_SERV_DISCRE = servdiscre_accommodation.COD_SERV_DISCRE;
                            servdiscre_booking.SERIE_FACT = servdiscre_accommodation.SERIE_FACT;
                            // Read from the accommodation object after its Insert has run on it,
                            // which is why bookings are built inside this loop.
                            servdiscre_booking.ID_ACCOMMODATION = servdiscre_accommodation.ID_ACCOMMODATION;
                            servdiscre_booking.ID_BOOKING = booking.Booking.ID_BOOKING;
                            servdiscre_booking.BOOKING_REFERENCE = booking.Booking.BOOKING_REFERENCE;
                            servdiscre_booking.ITEM_VOUCHER = booking.Booking.ITEM_VOUCHER;
                            servdiscre_booking.PAX_LEAD_NAME = booking.Booking.PAX_LEAD_NAME;
                            servdiscre_booking.PAX_ADT = booking.Booking.PAX_ADT;
                            servdiscre_booking.PAX_CHD = booking.Booking.PAX_CHD;
                            servdiscre_booking.PAX_INF = booking.Booking.PAX_INF;
                            servdiscre_booking.Insert();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. It restores the controls and picks one
        /// outcome: an error or a cancellation rolls back, and success commits and closes the form.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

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
                Close();
            }
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage from bw_DoWork falls in 0 to 100, within the ProgressBar's default
            // range.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Builds one ServicioMTS_XML per Grouping. Each one carries the route, times, passenger
        /// count and an itinerary text, plus one accommodation and booking pair for each
        /// bookingItem. Any exception clears the path box.
        /// </summary>
        private void LeerXML()
        {
            try
            {
                Servicios_XML.Clear();

                XmlDocument xmlRoot = new XmlDocument();
                xmlRoot.Load(TxtRutaArchivoXML.Text);
                // An absolute path from the document root, so the Groupings must sit directly
                // under a transferGroupings root element.
                XmlNodeList xmlGroupings = xmlRoot.DocumentElement.SelectNodes("/transferGroupings/Groupings/Grouping");

                foreach (XmlNode xmlGrouping in xmlGroupings)
                {
                    // These values are reset for each grouping. Several are filled from the first
                    // matching booking and then kept, because their placeholders disappear once
                    // they are replaced.
                    bool tieneVuelo = false;

                    DateTime Fecha_Salida = DateTime.MinValue;
                    DateTime Fecha_Presentacion = DateTime.MinValue;
                    DateTime Fecha_Llegada = DateTime.MinValue;
                    DateTime hora_llegada = DateTime.MinValue;
                    DateTime hora_salida = DateTime.MinValue;
                    string descripcionRuta = string.Empty;
                    string lugarSalida = string.Empty;
                    string lugarLlegada = string.Empty;
                    int Suma_PAX = 0;
                    string itinerario = string.Empty;
                    // Item(0) returns null when a node is missing, so any absent required element
                    // throws here. The outer catch then stops the whole file, and none of the
                    // groupings already read is imported.
                    string serviceId = xmlGrouping.SelectNodes("serviceId").Item(0).InnerText;
                    string vehicleName = xmlGrouping.SelectNodes("serviceUnitVehicleName").Item(0).InnerText;
                    string distributorCode = xmlGrouping.SelectNodes("bookings/bookingItem/distributorCode").Item(0).InnerText;
                    string distributorName = xmlGrouping.SelectNodes("bookings/bookingItem/distributorName").Item(0).InnerText;
                    string serviceDate = xmlGrouping.SelectNodes("serviceDate").Item(0).InnerText;
                    string fligthTime = string.Empty;
                    string serviceStartPoint = xmlGrouping.SelectNodes("serviceStartPoint").Item(0).InnerText;
                    string serviceTargetTime = xmlGrouping.SelectNodes("serviceTargetTime").Item(0).InnerText;
                    string serviceTargetPoint = xmlGrouping.SelectNodes("serviceTargetPoint").Item(0).InnerText;
                    string serviceLegCode = xmlGrouping.SelectNodes("serviceLegCode").Item(0).InnerText;
                    string serviceRemark = string.Empty;

                    // The remark is optional; a missing node leaves the empty string.
                    try
                    {
                        serviceRemark = xmlGrouping.SelectNodes("serviceRemarks/remark").Item(0).InnerText;
                    }
                    catch (Exception) { }

                    int PAX_INF_Node = 0;
                    string flightCompanyCode_Node = string.Empty;
                    string flightNumber_Node = string.Empty;
                    string bookingReference_Node = string.Empty;
                    string paxLeadName_Node = string.Empty;
                    string paxCHD_Node = string.Empty;
                    string paxINF_Node = string.Empty;
                    string paxADT_Node = string.Empty;
                    string accommodationtCode_Node = string.Empty;
                    string accommodationtName_Node = string.Empty;
                    string accommodationResortCode_Node = string.Empty;
                    string accommodationResortName_Node = string.Empty;
                    string pickupTime_Node = string.Empty;

                    // Case-insensitive test: a start point beginning with "airport" marks an
                    // airport-to-hotel service with a flight. Otherwise the service runs from a
                    // hotel to the target point.
                    if (serviceStartPoint.ToLower().StartsWith("airport"))
                    {
                        tieneVuelo = true;
                        // Takes the last three characters of the point (a value shorter than three
                        // throws), and then replaces TFS and TFN with fixed names.
                        lugarSalida = serviceStartPoint.Substring(serviceStartPoint.Length - 3) ?? "";
                        lugarSalida = lugarSalida.ToUpper().Replace("TFS", "REINA SOFIA");
                        lugarSalida = lugarSalida.ToUpper().Replace("TFN", "LOS RODEOS");
                        // {ZONA} is a placeholder that is later replaced with the resort name of
                        // the first matched booking.
                        descripcionRuta = lugarSalida + " -> {ZONA}";
                        lugarLlegada = "{ZONA}";
                    }
                    else
                    {
                        lugarLlegada = serviceTargetPoint.Substring(serviceTargetPoint.Length - 3) ?? "";
                        lugarLlegada = lugarLlegada.ToUpper().Replace("TFS", "REINA SOFIA");
                        lugarLlegada = lugarLlegada.ToUpper().Replace("TFN", "LOS RODEOS");
                        descripcionRuta = "{ZONA} -> " + lugarLlegada;
                        lugarSalida = "{ZONA}";
                    }

                    List<ServicioMTS_XML_Accomodation> accommodations = new List<ServicioMTS_XML_Accomodation>();
                    XmlNodeList xmlBookings = xmlGrouping.SelectNodes("bookings/bookingItem");

                    //Se utiliza el diccionario para no repetir el mismo voucher cuando llega más de una vez.
                    Dictionary<string, string> itemVouchers = new Dictionary<string, string>();

                    //Se recorre cada bookingItem para sacar el bookingItemVoucher y el pickupTime y guardar valores en el tipado
                    foreach (XmlNode xmlBooking in xmlBookings)
                    {
                        // A repeated voucher keeps the pickup time of its first occurrence,
                        // because Add throws for a duplicate key and the catch ignores it.
                        string item_temp = xmlBooking.SelectNodes("bookingItemVoucher").Item(0).InnerText;
                        string pickup_temp = xmlBooking.SelectNodes("pickup/pickupTime").Item(0).InnerText;

                        try
                        {
                            //Puede provocar un error si el item ya se ha agregado al diccionario; en ese caso se ignora
                            itemVouchers.Add(item_temp, pickup_temp);
                        }
                        catch (Exception) { }
                    }

                    //Se hace el orden correcto primeramente de los pickup
                    var ordenVouchers = itemVouchers.OrderBy(pair => pair.Value);

                    // Vouchers are visited in pickup order as strings, so "09:30" comes before
                    // "10:00" only when times are zero-padded HH:mm. Every bookingItem with that
                    // voucher is then processed, including repeats.
                    foreach (var itemVoucher in ordenVouchers)
                    {
                        //Se vuelve a recorrer el objeto xml para sacar el itinerario correcto según el pickup
                        foreach (XmlNode xmlBooking in xmlBookings)
                        {
                            // A new object is made for every booking scanned, but it is kept only
                            // when the voucher matches.
                            ServicioMTS_XML_Accomodation accomodation = new ServicioMTS_XML_Accomodation();
                            string item = xmlBooking.SelectNodes("bookingItemVoucher").Item(0).InnerText;
                            if (item == itemVoucher.Key)
                            {
                                bookingReference_Node = xmlBooking.SelectNodes("bookingReference").Item(0).InnerText;
                                paxLeadName_Node = xmlBooking.SelectNodes("paxLeadName").Item(0).InnerText;
                                paxADT_Node = xmlBooking.SelectNodes("paxADT").Item(0).InnerText;
                                paxCHD_Node = xmlBooking.SelectNodes("paxCHD").Item(0).InnerText;
                                paxINF_Node = xmlBooking.SelectNodes("paxINF").Item(0).InnerText;
                                // Adds the paxCHD value, not paxINF, into this total; the total
                                // later fills the "Niños" line of the extended description.
                                PAX_INF_Node += PaxAEntero(paxCHD_Node);

                                // Cleared per booking so a value from an earlier booking cannot
                                // carry into this one.
                                accommodationtCode_Node = string.Empty;
                                accommodationtName_Node = string.Empty;
                                accommodationResortCode_Node = string.Empty;
                                accommodationResortName_Node = string.Empty;
                                flightCompanyCode_Node = string.Empty;
                                flightNumber_Node = string.Empty;

                                //La hora debe cogerse del pickup siempre que no sea un vuelo
                                var pickup = xmlBooking.SelectNodes("pickup/pickupTime").Item(0).InnerText;

                                // For IN, the hotel comes from dropoff and the flight from pickup;
                                // for any other code the two sides swap. fligthTime is set only
                                // once per grouping: from the flight arrival time for IN, or from
                                // the pickup time otherwise.
                                if (serviceLegCode == "IN") //Entrada
                                {
                                    accommodationtCode_Node = xmlBooking.SelectNodes("dropoff/accommodationtCode").Item(0).InnerText;
                                    accommodationtName_Node = xmlBooking.SelectNodes("dropoff/accommodationtName").Item(0).InnerText;
                                    accommodationResortCode_Node = xmlBooking.SelectNodes("dropoff/accommodationResortCode").Item(0).InnerText;
                                    accommodationResortName_Node = xmlBooking.SelectNodes("dropoff/accommodationResortName").Item(0).InnerText;
                                    flightCompanyCode_Node = xmlBooking.SelectNodes("pickup/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    flightNumber_Node = xmlBooking.SelectNodes("pickup/pickupPoint/flightNumber").Item(0).InnerText;

                                    //Si es un vuelo no se utiliza el pickupTime
                                    if (fligthTime.Length == 0)
                                        fligthTime = xmlBooking.SelectNodes("pickup/pickupPoint/flightArrivalTime").Item(0).InnerText;
                                }
                                else //Salida (OUT)
                                {
                                    accommodationtCode_Node = xmlBooking.SelectNodes("pickup/accommodationtCode").Item(0).InnerText;
                                    accommodationtName_Node = xmlBooking.SelectNodes("pickup/accommodationtName").Item(0).InnerText;
                                    accommodationResortCode_Node = xmlBooking.SelectNodes("pickup/accommodationResortCode").Item(0).InnerText;
                                    accommodationResortName_Node = xmlBooking.SelectNodes("pickup/accommodationResortName").Item(0).InnerText;
                                    flightCompanyCode_Node = xmlBooking.SelectNodes("dropoff/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    flightNumber_Node = xmlBooking.SelectNodes("dropoff/pickupPoint/flightNumber").Item(0).InnerText;

                                    if (fligthTime.Length == 0)
                                        fligthTime = pickup;
                                }

                                // Parsed with the current culture; an unparsable date throws to
                                // the outer catch.
                                Fecha_Salida = Convert.ToDateTime(serviceDate);

                                try
                                {
                                    // Expects HH:mm, for example "14:35" gives hour 14 (characters
                                    // 0–1) and minute 35 (characters 3–4). Any other shape falls
                                    // back to midnight of the service date.
                                    Fecha_Presentacion = new DateTime(Fecha_Salida.Year, Fecha_Salida.Month, Fecha_Salida.Day, Convert.ToInt32(fligthTime.Substring(0, 2)), Convert.ToInt32(fligthTime.Substring(3, 2)), 0);
                                }
                                catch (Exception)
                                {
                                    Fecha_Presentacion = new DateTime(Fecha_Salida.Year, Fecha_Salida.Month, Fecha_Salida.Day, 0, 0, 0);
                                }

                                hora_salida = Fecha_Presentacion;

                                // Arrival is always presentation plus two hours, for example 14:35
                                // gives 16:35.
                                Fecha_Llegada = Fecha_Presentacion.AddHours(2);
                                hora_llegada = Fecha_Llegada;

                                // Each step uppercases before replacing, so the result is
                                // uppercase even when no name matches. For example "Playa de las
                                // Americas" becomes "AMERICAS".
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("SAN MIGUEL / GOLF DEL SUR", "GOLF DEL SUR");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("PUERTO DE LA CRUZ / OROTAVA", "PTO. CRUZ");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("PLAYA DE LAS AMERICAS", "AMERICAS");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("COSTA ADEJE", "ADEJE");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("PUERTO SANTIAGO", "LOS GIGANTES");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("PLAYA ARENA", "LOS GIGANTES");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("NORTE.PTO.BAJAMAR.CALETILLAS", "PTO. CRUZ");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("TEMBEL COSTA DEL SILENCIO", "COSTA DEL SILENCIO");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("LOS CRISTIANOS", "SUR");
                                accommodationResortName_Node = accommodationResortName_Node.ToUpper().Replace("GTES. PLAYA PARAISO", "GIGANTES");

                                // Only the first matched booking changes these strings; after that
                                // no {ZONA} remains to replace.
                                descripcionRuta = descripcionRuta.Replace("{ZONA}", accommodationResortName_Node.ToUpper());

                                if (tieneVuelo) lugarSalida = lugarSalida.Replace("{ZONA}", accommodationResortName_Node);

                                lugarLlegada = lugarLlegada.Replace("{ZONA}", accommodationResortName_Node);

                                // Appends one line as name|||total pax|||lead name|||pickup, for
                                // example "Hotel A|||3|||Smith|||10:15", using the pickup before
                                // the empty-to-00:00 default below.
                                itinerario += accommodationtName_Node + "|||" + (PaxAEntero(paxADT_Node) + PaxAEntero(paxCHD_Node) + PaxAEntero(paxINF_Node)).ToString() + "|||" + paxLeadName_Node + "|||" + pickup + Environment.NewLine;
                                // An empty pax field counts as zero here, as in the conversions
                                // further down.
                                Suma_PAX += PaxAEntero(paxADT_Node) + PaxAEntero(paxCHD_Node) + PaxAEntero(paxINF_Node);

                                accomodation.Discre_Accommodation = new _ServDiscre_MTS_Accommodation();
                                accomodation.Discre_Accommodation.CODE = accommodationtCode_Node;
                                accomodation.Discre_Accommodation.NAME = accommodationtName_Node;

                                //Si la accomodation llega vacía se toma la hora 00:00 por defecto
                                if (string.IsNullOrEmpty(pickup))
                                    pickup = "00:00";

                                // The pickup is split on ':' into hour and minute. A time earlier
                                // than the presentation time moves to the next day, so
                                // presentation 23:10 with pickup 00:30 gives 00:30 of the
                                // following day.
                                DateTime Fecha_Presentacion_Temp = new DateTime(Fecha_Presentacion.Year, Fecha_Presentacion.Month, Fecha_Presentacion.Day, Convert.ToInt32(pickup.Split(':')[0]), Convert.ToInt32(pickup.Split(':')[1]), 0);
                                accomodation.Discre_Accommodation.PICKUP_TIME = Fecha_Presentacion_Temp < Fecha_Presentacion ? Fecha_Presentacion_Temp.AddDays(1) : Fecha_Presentacion_Temp;

                                accomodation.Discre_Accommodation.RESORT_CODE = accommodationResortCode_Node;
                                accomodation.Discre_Accommodation.RESORT_NAME = accommodationResortName_Node;
                                // The object is added before its Booking is assigned; the list
                                // holds the same object, so the Booking set below is still seen in
                                // bw_DoWork.
                                accommodations.Add(accomodation);

                                accomodation.Booking = new _ServDiscre_MTS_Booking();
                                accomodation.Booking.ACCOMMODATION_CODE = accommodationtCode_Node;
                                accomodation.Booking.BOOKING_REFERENCE = bookingReference_Node;
                                accomodation.Booking.ITEM_VOUCHER = item;
                                accomodation.Booking.PAX_LEAD_NAME = paxLeadName_Node;
                                // An empty pax field stores 0; a non-numeric one throws to the
                                // outer catch.
                                accomodation.Booking.PAX_ADT = string.IsNullOrEmpty(paxADT_Node) ? 0 : Convert.ToInt32(paxADT_Node);
                                accomodation.Booking.PAX_CHD = string.IsNullOrEmpty(paxCHD_Node) ? 0 : Convert.ToInt32(paxCHD_Node);
                                accomodation.Booking.PAX_INF = string.IsNullOrEmpty(paxINF_Node) ? 0 : Convert.ToInt32(paxINF_Node);
                            }
                        }
                    }

                    //Aquí se hace el recorrido y se sacan los números correctos del itinerario que puedan estar repes
                    Dictionary<string, int> Itinerario1 = new Dictionary<string, int>();
                    // Both maps use the key "pickup | name". The first sums the passengers for
                    // that pickup and hotel, and the second joins their lead names separated by
                    // "|".
                    Dictionary<string, string> Itinerario2 = new Dictionary<string, string>();

                    // The trailing empty piece after the last newline has one part and is skipped
                    // by the four-part check.
                    var itinerario_lines1 = itinerario.Split(new[] { Environment.NewLine }, StringSplitOptions.None).ToList();
                    foreach (string line in itinerario_lines1)
                    {
                        string[] parts = line.Split(new[] { "|||" }, StringSplitOptions.None);

                        if (parts.Count() == 4)
                        {
                            string ah_temp = parts[0];
                            string cogido = parts[3];

                            if (!Itinerario1.ContainsKey(cogido + " | " + ah_temp))
                            {
                                Itinerario1.Add(cogido + " | " + ah_temp, 0);
                                Itinerario2.Add(cogido + " | " + ah_temp, string.Empty);
                            }
                        }
                    }

                    foreach (string line in itinerario_lines1)
                    {
                        string[] parts = line.Split(new[] { "|||" }, StringSplitOptions.None);

                        if (parts.Count() == 4)
                        {
                            string ah_temp = parts[0];
                            string cogido = parts[3];
                            int pax_temp = Convert.ToInt32(parts[1]);

                            // For example, two lines for "10:15 | Hotel A" with 2 and 3 pax give
                            // 5, and names "Ann|Bob|".
                            Itinerario1[cogido + " | " + ah_temp] = Itinerario1[cogido + " | " + ah_temp] + pax_temp;
                            Itinerario2[cogido + " | " + ah_temp] = Itinerario2[cogido + " | " + ah_temp] + parts[2] + "|";
                        }
                    }

                    itinerario = string.Empty;
                    List<string> lines = Itinerario1.Keys.ToList();
                    // Keys begin with the pickup time, so sorting orders them by time and then by
                    // hotel name.
                    lines.Sort();
                    foreach (string line in lines)
                    {
                        if (tieneVuelo)
                        {
                            // Substring(8) drops the five-character time plus " | ", so "10:15 |
                            // Hotel A" shows as "Hotel A".
                            itinerario += line.Substring(8, line.Length - 8) + " -> " + Itinerario1[line].ToString() + " PAX" + Environment.NewLine;
                            string[] nombres = Itinerario2[line].Split('|');
                            foreach (string nombre in nombres)
                            {
                                if (nombre.Length > 0)
                                    itinerario += " - " + nombre + Environment.NewLine;
                            }
                            itinerario += "--------------------" + Environment.NewLine;
                            // Each pass overwrites the arrival place, so it ends as the hotel of
                            // the last key in sorted order.
                            lugarLlegada = line.Substring(8, line.Length - 8);
                        }
                        else
                        {
                            itinerario += line + " -> " + Itinerario1[line].ToString() + " PAX" + Environment.NewLine;
                            string[] nombres = Itinerario2[line].Split('|');
                            foreach (string nombre in nombres)
                            {
                                if (nombre.Length > 0)
                                    itinerario += " - " + nombre + Environment.NewLine;
                            }
                            itinerario += "--------------------" + Environment.NewLine;

                            if (lugarSalida == "{ZONA}")
                            {
                                // Set only while still {ZONA}, so the departure place becomes the
                                // hotel of the first key in sorted order.
                                lugarSalida = line.Substring(8, line.Length - 8);
                            }
                        }

                        if (!tieneVuelo)
                        {
                            //Se debe de comparar las horas, la primera vez siempre vendrá marcada la menor hora
                            string cogidoTemp = line.Substring(0, 5);
                            if (cogidoTemp.CompareTo(fligthTime) < 0) fligthTime = cogidoTemp;
                            if (cogidoTemp.CompareTo(serviceTargetTime) > 0) serviceTargetTime = cogidoTemp;
                        }
                    }

                    // The service type is the fixed "D". The description joins the route with the
                    // serviceId, for example "AMERICAS -> LOS RODEOS | " followed by the id.
                    Capa_Negocio.ServicioDiscrecional servicioDiscrecional = new Capa_Negocio.ServicioDiscrecional()
                    {
                        COD_SERVICIO_TIPO = "D",
                        FECHA_SALIDA = Fecha_Salida,
                        HORA_PRESENTACION = Fecha_Presentacion,
                        HORA_SALIDA = hora_salida,
                        FECHA_LLEGADA = Fecha_Llegada,
                        HORA_LLEGADA = hora_llegada,
                        DESCRIPCION = descripcionRuta + " | " + serviceId
                    };
                    // Appended with +=, so these lines follow whatever the new object's
                    // DESCRIPCION_AMPLIACION already holds.
                    servicioDiscrecional.DESCRIPCION_AMPLIACION += "Niños: " + PAX_INF_Node.ToString() + " PAX" + Environment.NewLine;
                    servicioDiscrecional.DESCRIPCION_AMPLIACION += "[" + serviceId + "]" + Environment.NewLine;
                    servicioDiscrecional.LUGAR_LLEGADA = lugarLlegada;
                    servicioDiscrecional.LUGAR_SALIDA = lugarSalida;
                    servicioDiscrecional.NUM_PLAZAS = Suma_PAX;
                    servicioDiscrecional.DESC_ITINERARIO = itinerario;
                    // Uses the flight values left by the last matched booking; they are cleared
                    // below when the service has no flight.
                    servicioDiscrecional.NUM_VUELO = flightCompanyCode_Node + " " + flightNumber_Node;
                    servicioDiscrecional.ANOTACIONES = serviceRemark;
                    // Convert.ToString turns a null EditValue into an empty string.
                    servicioDiscrecional.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                    // A vehicle name containing "private" in any case adds " privados" to the
                    // distributor reference.
                    if (vehicleName.ToLower().Contains("private"))
                        servicioDiscrecional.REFERENCIA = distributorName + " privados";
                    else
                        servicioDiscrecional.REFERENCIA = distributorName;

                    if (!tieneVuelo)
                        servicioDiscrecional.NUM_VUELO = string.Empty;

                    ServicioMTS_XML servicio = new ServicioMTS_XML();
                    servicio.Discre = servicioDiscrecional;

                    _ServDiscre_MTS servdiscre_MTS = new _ServDiscre_MTS();
                    // The type follows the same airport test that set tieneVuelo above.
                    servdiscre_MTS.TIPO = tieneVuelo ? "AirportToHotel" : "HotelToAirport";
                    servicio.Discre_MTS = servdiscre_MTS;

                    servicio.Accommodations = accommodations;

                    Servicios_XML.Add(servicio);
                }
            }
            catch (Exception ex)
            {
                // A read error is shown and the path cleared, so the caller imports none of the
                // groupings parsed before the failure.
                MessageBox.Show("Error al importar servicios (MTS) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoXML.Text = string.Empty;
            }
        }

        /// <summary>
        /// Null or empty counts as 0; other text goes through Convert.ToInt32, which throws on
        /// non-numeric input.
        /// </summary>
        private static int PaxAEntero(string valor)
        {
            return string.IsNullOrEmpty(valor) ? 0 : Convert.ToInt32(valor);
        }

        /// <summary>
        /// F3 opens the same client search as the search button, filling both code and name.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// On leaving the code box, a known code loads the client name. An unknown one shows an
        /// error, clears both boxes and returns focus; an empty box just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodigoCliente = TxtCodCliente;
            if (TxtCodigoCliente.Text != "")
            {
                int codcliente = Convert.ToInt32(TxtCodigoCliente.Text);
                ConsultaCliente cons = new ConsultaCliente();
                if (cons.Existe(codcliente))
                {
                    Cliente cliente = cons.CargarFicha(codcliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodigoCliente.Text = "";
                    TxtDesCliente.Text = "";
                    TxtCodigoCliente.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Fills the service type combo with the company's default value, and hides it when the
        /// module access check passes, which matches the validation list built in BtImportar_Click.
        /// </summary>
        private void Frm_ImportacionXML_Custom_MTSIncoming_Load(object sender, EventArgs e)
        {
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, config.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MANTENIMIENTO_TABLAS_ROTT, Globals.ID_COMPANY))
            {
                LbTipoServicioROTT.Visible = false;
                CboTipoServicioParte.Visible = false;
            }
        }
    }
}
