/*
 * Builds and sends query-string requests to the Webfleet CSV interface, then returns the text
 * replies as strings or turns them into a DataTable. TomTom_Webfleet fills the account, user and
 * password into a base URL once, in its constructor. Each subclass appends its own action to that
 * URL, and later methods switch to other actions by text replacement, so the appended action text
 * must stay exactly as it is. The caller fills the fields of TomTom_Webfleet_Orden, including its
 * TomTom_Webfleet_Waypoint list, before calling EnvioOrden. TomTom_Utilidades formats coordinates,
 * dates and times for these parameters.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;

namespace Capa_Negocio.TomTom
{
    public static class TomTom_Utilidades
    {
        /// <summary>
        /// Función para convertir coordenadas de GS78 a Webfleet.
        /// Webfleet necesita las coordenadas en longitud decimal entera.
        /// </summary>
        public static string ConvertirCoordenada_GoogleMaps_Webfleet(double Coord)
        {
            // Degrees are scaled to millionths and rounded to a whole number, e.g. 40.416775 gives
            // "40416775" and -3.7037902 gives "-3703790". Math.Round uses round-half-to-even by
            // default.
            double Coordenada = Coord * 1000000;
            return Convert.ToInt64(Math.Round(Coordenada)).ToString();
        }

        public static string ConvertirFecha_Webfleet(DateTime Fecha)
        {
            // The second argument is passed only to satisfy the two-argument overload.
            DateTime HoraActual = DateTime.Today;
            return ConvertirFecha_Webfleet(Fecha, HoraActual);
        }

        /// <summary>
        /// Webfleet necesita la Fecha y la Hora en los parámetros
        /// orderdate y ordertime
        /// </summary>
        /// <param name="Fecha"></param>
        /// <param name="Hora"></param>
        /// <returns></returns>
        public static string ConvertirFecha_Webfleet(DateTime Fecha, DateTime Hora)
        {
            // Only Fecha is read. Parts are not zero-padded, so a month of 3 is written as "3",
            // not "03".
            return Fecha.Year.ToString() + "-" +
                   Fecha.Month.ToString() + "-" +
                   Fecha.Day.ToString();
        }

        /// <summary>
        /// Webfleet has started using ISO8601 as default from/to time format since February 17th 2013 (2013-02-17).
        /// For full ISO 8601 support please use Webfleet.connect.
        /// </summary>
        public static string ConvertirFechaHora_Webfleet(DateTime FechaHora)
        {
            // The date is day-first and the time uses a 24-hour clock. ShowTracks uses this format
            // for both rangefrom_string and rangeto_string.
            return FechaHora.ToString("dd.MM.yyyy HH:mm:ss");
        }

        public static string ConvertirHora_Webfleet(DateTime Hora)
        {
            string HoraStr = Hora.Hour.ToString();
            // Single digits are padded, so 9:05 gives "09:05:00". Seconds are always written as
            // 00.
            if (HoraStr.Length == 1) HoraStr = "0" + HoraStr;

            string MinutoStr = Hora.Minute.ToString();
            if (MinutoStr.Length == 1) MinutoStr = "0" + MinutoStr;

            return HoraStr + ":" + MinutoStr + ":00";
        }
    }

    /// <summary>
    /// TomTom WebFleet:
    /// http://www.business.tomtom.com
    /// http://csv.business.tomtom.com
    /// Configuración de la Cuenta
    /// </summary>
    public class TomTom_Webfleet
    {
        private string ACCOUNT;
        private string USERNAME;
        private string PASSWORD;
        /// <summary>
        /// The three ## placeholders are replaced in the constructor, and subclasses then append
        /// "&amp;action=..." to the result. The field is protected so that subclasses can extend
        /// it.
        /// </summary>
        protected string URL_BASE_WEBFLEET = "https://csv.business.tomtom.com/extern?apikey=YOUR_WEBFLEET_API_KEY&account=##ACCOUNT##&username=##USERNAME##&password=##PASSWORD##&lang=de";

        public TomTom_Webfleet(string Cuenta, string Usuario, string Password)
        {
            this.ACCOUNT = Cuenta;
            this.USERNAME = Usuario;
            this.PASSWORD = Password;

            // Each Replace substitutes every occurrence of its placeholder with the value exactly
            // as given.
            this.URL_BASE_WEBFLEET = this.URL_BASE_WEBFLEET.Replace("##ACCOUNT##", this.ACCOUNT);
            this.URL_BASE_WEBFLEET = this.URL_BASE_WEBFLEET.Replace("##USERNAME##", this.USERNAME);
            this.URL_BASE_WEBFLEET = this.URL_BASE_WEBFLEET.Replace("##PASSWORD##", this.PASSWORD);
        }
    }

    /// <summary>
    /// Dependencia CsvHelper
    /// </summary>
    public class TomTom_Webfleet_Orden : TomTom_Webfleet
    {
        /// <summary>
        /// The caller sets these before calling EnvioOrden. ObjectNo, OrderId, OrderText, Longitude
        /// and Latitude are required, and the others are sent only when they are not an empty
        /// string.
        /// </summary>
        public string ObjectNo;
        public string OrderId;
        public string OrderText;
        public string Longitude;
        public string Latitude;
        public string City;
        public string Street;
        public string OrderDate;
        public string OrderTime;
        public string Contact;
        public List<TomTom_Webfleet_Waypoint> Waypoints;

        public TomTom_Webfleet_Orden(string Cuenta, string Usuario, string Password)
              : base(Cuenta, Usuario, Password)
        {
            // ConsultaOrden, EliminarOrden and the 2515 branch of EnvioOrden all search for this
            // exact action text to swap in another action, so changing it changes all of them.
            this.URL_BASE_WEBFLEET = this.URL_BASE_WEBFLEET + "&action=sendDestinationOrderExtern";
        }

        /// <summary>
        /// Función que realiza el envío.
        /// </summary>
        /// <returns></returns>
        public string EnvioOrden()
        {
            // Only an empty string counts as missing. A null field passes this check and is later
            // sent as an empty value through the ?? fallback.
            if (this.ObjectNo == string.Empty || this.OrderId == string.Empty ||
               this.OrderText == string.Empty || this.Longitude == string.Empty || this.Latitude == string.Empty)
            {
                return "FALTAN_DATOS";
            }
            else
            {
                string url = this.URL_BASE_WEBFLEET;

                // Values are URL encoded before being concatenated into the request.
                url += "&objectno=" + Uri.EscapeDataString(ObjectNo ?? string.Empty);
                url += "&orderid=" + Uri.EscapeDataString(OrderId ?? string.Empty);
                url += "&ordertext=" + Uri.EscapeDataString(OrderText ?? string.Empty);
                url += "&longitude=" + Uri.EscapeDataString(Longitude ?? string.Empty);
                url += "&latitude=" + Uri.EscapeDataString(Latitude ?? string.Empty);

                // Optional fields follow the same rule: an empty string leaves the parameter out,
                // while null still adds it with an empty value.
                if (City != string.Empty)
                    url += "&city=" + Uri.EscapeDataString(City ?? string.Empty);

                if (Street != string.Empty)
                    url += "&street=" + Uri.EscapeDataString(Street ?? string.Empty);

                // Sending an order date also adds useISO8601=true to the request.
                if (OrderDate != string.Empty)
                    url += "&useISO8601=true&orderdate=" + Uri.EscapeDataString(OrderDate ?? string.Empty);

                if (OrderTime != string.Empty)
                    url += "&ordertime=" + Uri.EscapeDataString(OrderTime ?? string.Empty);

                if (Contact != string.Empty)
                    url += "&contact=" + Uri.EscapeDataString(Contact ?? string.Empty);

                if (this.Waypoints != null && this.Waypoints.Count > 0)
                {
                    for (int wp = 0; wp < this.Waypoints.Count; wp++)
                    {
                        // Each waypoint adds its own &wp= parameter with five values joined by
                        // commas, in the order latitude, longitude, description, notify, visible,
                        // e.g. "&wp=52.1,13.4,Depot,1,1".
                        string wpString = "&wp=";
                        wpString += this.Waypoints[wp].Latitude + ",";
                        wpString += this.Waypoints[wp].Longitude + ",";
                        wpString += this.Waypoints[wp].Description + ",";
                        wpString += this.Waypoints[wp].Notify + ",";
                        wpString += this.Waypoints[wp].Visible;
                        url += wpString;
                    }
                }

                // The GET request is synchronous. An HTTP error makes GetResponse throw a
                // WebException, which is not caught here and reaches the caller.
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                string responseFromServer;
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    responseFromServer = reader.ReadToEnd();

                // When the reply starts with 2515, the order is looked up, reassigned if its
                // stored objectno differs, and then resent as an update. The method returns the
                // reply of the last request made.
                if (responseFromServer.StartsWith("2515"))
                {
                    string resOrdenCS = ConsultaOrden(OrderId);
                    TextReader tr = new StringReader(resOrdenCS);
                    // The report reply is parsed as CSV separated by semicolons, and objectno is
                    // read from its first record.
                    CsvReader csv = new CsvReader(tr);
                    csv.Configuration.Delimiter = ";";
                    csv.Read();
                    string isObject = csv.GetField<string>("objectno");

                    if (isObject != ObjectNo)
                    {
                        // The reassign request sends the object as objectid, not objectno,
                        // together with the order id.
                        string url2 = URL_BASE_WEBFLEET.Replace("sendDestinationOrderExtern", "reassignOrderExtern");
                        url2 = url2 + "&orderid=" + Uri.EscapeDataString(OrderId ?? string.Empty);
                        url2 = url2 + "&objectid=" + Uri.EscapeDataString(ObjectNo ?? string.Empty);
                        HttpWebRequest httpWebRequest2 = (HttpWebRequest)WebRequest.Create(url2);
                        using (HttpWebResponse response2 = (HttpWebResponse)httpWebRequest2.GetResponse())
                        using (StreamReader reader2 = new StreamReader(response2.GetResponseStream()))
                            responseFromServer = reader2.ReadToEnd();
                    }

                    // The update resends the full order URL, with every order parameter and
                    // waypoint, and changes only the action.
                    url = url.Replace("sendDestinationOrderExtern", "updateDestinationOrderExtern");
                    HttpWebRequest httpWebRequest3 = (HttpWebRequest)WebRequest.Create(url);
                    using (HttpWebResponse response3 = (HttpWebResponse)httpWebRequest3.GetResponse())
                    using (StreamReader reader3 = new StreamReader(response3.GetResponseStream()))
                        responseFromServer = reader3.ReadToEnd();
                }

                return responseFromServer;
            }
        }

        /// <summary>
        /// Función que comprueba el estado de la orden.
        /// </summary>
        public string ConsultaOrden(string OrderId)
        {
            // This Replace only matches a URL built by the TomTom_Webfleet_Orden constructor.
            // OrderId is appended as passed.
            string url = URL_BASE_WEBFLEET.Replace("&action=sendDestinationOrderExtern", "&action=showOrderReportExtern");
            url = url + "&orderid=" + OrderId;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            string responseFromServer;
            using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                responseFromServer = reader.ReadToEnd();

            return responseFromServer;
        }

        /// <summary>
        /// Función que elimina la orden.
        /// </summary>
        public string EliminarOrden(string OrderId)
        {
            // Two requests run in sequence: first cancel, then delete with mark_deleted=1. The
            // cancel reply is discarded and only the delete reply is returned. If the cancel
            // request throws, the delete is never sent.
            string url = URL_BASE_WEBFLEET.Replace("&action=sendDestinationOrderExtern", "&action=cancelOrderExtern");
            url = url + "&orderid=" + OrderId;
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            string responseFromServer;
            using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                responseFromServer = reader.ReadToEnd();

            url = url.Replace("&action=cancelOrderExtern", "&action=deleteOrderExtern");
            url = url + "&orderid=" + OrderId;
            url += "&mark_deleted=1";
            httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                responseFromServer = reader.ReadToEnd();

            return responseFromServer;
        }
    }

    /// <summary>
    /// Holds plain strings that EnvioOrden writes, comma-joined, into one &amp;wp= parameter.
    /// </summary>
    public class TomTom_Webfleet_Waypoint
    {
        public string Latitude;
        public string Longitude;
        public string Description;
        public string Notify;
        public string Visible;

        public TomTom_Webfleet_Waypoint()
        { }
    }

    public class TomTom_Webfleet_ShowTracks : TomTom_Webfleet
    {
        private DateTime Inicio;
        private DateTime Fin;
        private int CodVehiculo;

        public TomTom_Webfleet_ShowTracks(string Cuenta, string Usuario, string Password,
                                   DateTime Inicio, DateTime Fin, int CodVehiculo)
              : base(Cuenta, Usuario, Password)
        {
            this.Inicio = Inicio;
            this.Fin = Fin;
            this.CodVehiculo = CodVehiculo;

            // Every request from this instance uses the showTracks action, with the range and
            // vehicle added per call.
            this.URL_BASE_WEBFLEET = this.URL_BASE_WEBFLEET + "&action=showTracks";
        }

        /// <summary>
        /// Función que obtiene los recorridos del vehículo en el intervalo indicado.
        /// </summary>
        public DataTable ShowTracks()
        {
            string url = this.URL_BASE_WEBFLEET;
            url = url + "&rangefrom_string=" + TomTom_Utilidades.ConvertirFechaHora_Webfleet(Inicio);
            url = url + "&rangeto_string=" + TomTom_Utilidades.ConvertirFechaHora_Webfleet(Fin);
            // The vehicle code is mapped to its object number by a lookup outside the try block,
            // so a failing lookup propagates instead of producing the error table.
            url = url + "&objectno=" + new ConsultaVehiculoCodTomtom().CargarFicha(CodVehiculo).COD_TOMTOM;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
                string responseFromServer = new StreamReader(response.GetResponseStream()).ReadToEnd();

                #region ConvertirRespuestaEnDataTable
                DataTable dt = new DataTable();
                // Splitting on both \r and \n with RemoveEmptyEntries handles CRLF and LF line
                // endings and drops blank lines. The first remaining line supplies the column
                // names.
                string[] arrayLineas = responseFromServer.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                var filas = arrayLineas[0].Split(";".ToCharArray()).Select(cl => new DataColumn(cl));

                dt.Columns.AddRange(filas.ToArray());

                // ToList forces the lazy Select to run; without it, no row would be added. A line
                // with more fields than there are columns throws and ends in the catch.
                arrayLineas.Skip(1).Select(st => dt.Rows.Add(st.Split(";".ToCharArray()))).ToList();
                #endregion ConvertirRespuestaEnDataTable

                return dt;
            }
            catch (Exception ex)
            {
                // Any failure here, including an empty reply with no arrayLineas[0], yields a
                // table with a single ERROR_SHOW_TRACKS column and no rows. Callers can detect
                // failure by that column name.
                DataTable dt = new DataTable();
                dt.Columns.Add("ERROR_SHOW_TRACKS", typeof(string));
                return dt;
            }
        }
    }
}
