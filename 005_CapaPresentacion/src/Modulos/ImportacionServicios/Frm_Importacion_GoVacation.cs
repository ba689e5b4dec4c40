/*
 * Turns a transfer-booking XML export into discretionary service records for one client and
 * inserts them inside a single SQL transaction. An Excel workbook supplies two lookups keyed by
 * pick-up code. It is read on Load from the saved path, or when the user picks a workbook. LeerXML
 * first parses every BookingDetails node and then merges them into one ServicioDiscrecional per
 * JobNumber, running each pick-up code through the lookups. ImportarServicios stops if any code
 * was missing; otherwise a BackgroundWorker inserts each service, and the completion handler
 * commits or rolls back. The workbook must therefore be loaded before the XML is read.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_GoVacation : DevExpress.XtraEditors.XtraForm
    {
        //VARIABLES
        private XmlNode UltimoNodo;
        /// <summary>
        /// Opened in ImportarServicios on the UI thread, handed to every service in bw_DoWork, and
        /// committed or rolled back in bw_RunWorkerCompleted, so each run inserts all its services
        /// or none.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Rebuilt on every LeerXML call with one entry per distinct JobNumber; bw_DoWork inserts
        /// them in this order.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();

        //EXCEL
        Dictionary<string, string> PIDCodesTenerife = new Dictionary<string, string>();
        /// <summary>
        /// Both dictionaries are keyed by column 1 of the first sheet and are filled in the same
        /// step, so they always share the same keys; PIDCodesTenerife holds column 2 and this one
        /// holds column 3.
        /// </summary>
        Dictionary<string, string> PIDZonasTenerife = new Dictionary<string, string>();
        /// <summary>
        /// Pick-up codes that a lookup failed to find during the last LeerXML; any entry here
        /// blocks ImportarServicios.
        /// </summary>
        List<string> CodigosNoEncontradosEnExcel = new List<string>();

        /// <summary>
        /// Language and focus styling are applied after InitializeComponent because they work on
        /// controls that must already exist.
        /// </summary>
        public Frm_Importacion_GoVacation()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        #region FORM
        /// <summary>
        /// F3 opens the client search, which fills both the code box and the name box.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// On leaving the code box, a non-empty code must match an existing client, whose name is
        /// then shown; an empty code just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Txt_codigo = this.TxtCodCliente;

            if (Txt_codigo.Text != "")
            {
                int Codigo = Convert.ToInt32(Txt_codigo.Text);
                ConsultaCliente SqlConsulta = new ConsultaCliente();

                Boolean ExisteRegistro = SqlConsulta.Existe(Codigo);

                if (ExisteRegistro == true)
                {
                    Cliente oCliente = SqlConsulta.CargarFicha(Codigo);
                    this.TxtDesCliente.Text = oCliente.NOMBRE;
                }
                else
                {
                    // For an unknown code, both boxes are cleared and focus goes back, so the user
                    // cannot leave a code without a matching name.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Txt_codigo.Text = "";
                    this.TxtDesCliente.Text = "";
                    Txt_codigo.Focus();
                }
            }
            else
                this.TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Client, Excel path and service type are validated before the XML dialog opens, so a
        /// workbook must already have been chosen.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> ctrsLeave = new List<string>();
            ctrsLeave.Add(this.TxtCodCliente.Name.ToString());
            ctrsLeave.Add(this.TxtRutaArchivoExcel.Name.ToString());
            ctrsLeave.Add(this.CboTipoServicioParte.Name);
            if (!Utiles.ValidarFormularios.ValidarForm(this, ctrsLeave.ToArray())) return;

            OpenFileDialog archivo = new OpenFileDialog();
            // The same translated label is used twice, once for the lowercase and once for the
            // uppercase extension.
            archivo.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            archivo.FilterIndex = 1;

            DialogResult dr = archivo.ShowDialog();
            if (dr == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = archivo.FileName;
                // Importing only starts when reading and grouping succeed completely.
                if (LeerXML()) ImportarServicios();
            }
            else
            {
                // Cancelling the dialog clears the path and hides any progress left from an
                // earlier run.
                TxtRutaArchivoXML.Text = string.Empty;
                this.ProgressBar.Visible = false;
                this.LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Runs in two phases: each BookingDetails node is parsed into a GoVacationBookingDetails,
        /// and the parsed bookings are then merged per JobNumber into ServicioDiscrecional entries.
        /// Returns false, with nothing added to Servicios by a failed parse, when reading fails or
        /// a booking has no usable date.
        /// </summary>
        private bool LeerXML()
        {
            List<GoVacationBookingDetails> ServiciosXML = new List<GoVacationBookingDetails>();
            // Both lists are emptied so that choosing a file again replaces, rather than adds to,
            // the previous result.
            Servicios.Clear();
            CodigosNoEncontradosEnExcel.Clear();

            try
            {
                XmlDocument xXMLDoc = new XmlDocument();
                xXMLDoc.Load(TxtRutaArchivoXML.Text);
                // The absolute path selects the BookingDetails children of a root element named
                // Services.
                XmlNodeList xServices = xXMLDoc.DocumentElement.SelectNodes("/Services/BookingDetails");

                foreach (XmlNode Service in xServices)
                {
                    GoVacationBookingDetails Servicio = new GoVacationBookingDetails();

                    // PickUpType "A" marks an arrival (ENTRADA); any other value is treated as a
                    // departure (SALIDA). A required node that is missing makes Item(0) return
                    // null, so reading InnerText throws and the outer catch ends the read.
                    Servicio.EntradaOSalida = Service.SelectNodes("Transfer/TransferOrigin/PickUpType").Item(0).InnerText == "A" ? "ENTRADA" : "SALIDA";
                    Servicio.PartyName = Service.SelectNodes("PartyName").Item(0).InnerText.Trim();

                    XmlNodeList xPassengers = Service.SelectNodes("PassengerDetails/Passenger");
                    foreach (XmlNode Passenger in xPassengers)
                    {
                        GoVacationPassenger P = new GoVacationPassenger();
                        P.Age = Passenger.SelectNodes("Age").Item(0).InnerText.Trim();
                        P.Title = Passenger.SelectNodes("Title").Item(0).InnerText.Trim();

                        Servicio.Passengers.Add(P);
                    }

                    Servicio.AgencyName = Service.SelectNodes("AgencyName").Item(0).InnerText.Trim();
                    // ServiceDate is optional, so its absence is ignored here rather than ending
                    // the read.
                    try
                    {
                        Servicio.ServiceDate = Service.SelectNodes("Transfer/ServiceDetails/ServiceDate").Item(0).InnerText.Trim();
                    }
                    catch (Exception)
                    {
                    }

                    //FlightDetails
                    if (Servicio.EntradaOSalida == "ENTRADA")
                    {
                        // Arrivals take their flight data from ArrivalFlight; departures leave
                        // airline and flight number empty and read DepartureFlight.
                        Servicio.Airline = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/Airline").Item(0).InnerText.Trim();
                        Servicio.FlightNumber = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/FlightNumber").Item(0).InnerText.Trim();
                        Servicio.Airport = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/ArrivalAirport").Item(0).InnerText.Trim();
                        Servicio.DepartureDate = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/DepartureDate").Item(0).InnerText.Trim();
                        Servicio.DepartureTime = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/DepartureTime").Item(0).InnerText.Trim();
                    }
                    else
                    {
                        Servicio.Airline = string.Empty;
                        Servicio.FlightNumber = string.Empty;
                        Servicio.Airport = Service.SelectNodes("FlightDetails/Flight/DepartureFlight/DepartureAirport").Item(0).InnerText.Trim();
                        Servicio.DepartureDate = Service.SelectNodes("FlightDetails/Flight/DepartureFlight/DepartureDate").Item(0).InnerText.Trim();
                        Servicio.DepartureTime = Service.SelectNodes("FlightDetails/Flight/DepartureFlight/DepartureTime").Item(0).InnerText.Trim();
                    }

                    //TransferOrigin
                    if (Servicio.EntradaOSalida == "ENTRADA")
                    {
                        // Arrivals take the code from the destination and departures from the
                        // origin, so PickUpCode always holds the end that is looked up in the
                        // Excel tables.
                        Servicio.PickUpCode = Service.SelectNodes("Transfer/TransferDestination/PickUpCode").Item(0).InnerText.Trim();
                    }
                    else
                    {
                        Servicio.PickUpCode = Service.SelectNodes("Transfer/TransferOrigin/PickUpCode").Item(0).InnerText.Trim();
                    }

                    //ServiceDetails
                    Servicio.PickUpDate = Service.SelectNodes("Transfer/ServiceDetails/PickUpDate").Item(0).InnerText.Trim();
                    // For arrivals, the two lines below overwrite this date and time with the
                    // flight's arrival date and time.
                    Servicio.PickUpTime = Service.SelectNodes("Transfer/ServiceDetails/PickUpTime").Item(0).InnerText.Trim();

                    if (Servicio.EntradaOSalida == "ENTRADA")
                    {
                        Servicio.PickUpDate = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/ArrivalDate").Item(0).InnerText.Trim();
                        Servicio.PickUpTime = Service.SelectNodes("FlightDetails/Flight/ArrivalFlight/ArrivalTime").Item(0).InnerText.Trim();
                    }

                    //JobDetails
                    Servicio.JobNumber = Service.SelectNodes("Transfer/JobDetails/JobNumber").Item(0).InnerText.Trim();
                    // VehicleType is used later only to choose the service reference.
                    Servicio.VehicleType = Service.SelectNodes("Transfer/JobDetails/ResourceDetails/Vehicle/VehicleType").Item(0).InnerText.Trim();

                    ServiciosXML.Add(Servicio);
                }
            }
            catch (Exception ex)
            {
                // A read error stops here with false, so nothing read so far is grouped or
                // imported.
                MessageBox.Show("Error al importar servicios (GoVacation) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }

            // PickUpTime is an HHMM string, so four-digit values sort chronologically as text, for
            // example "0930" before "1415". This order decides which booking in a job sets the
            // description and the places below.
            ServiciosXML = ServiciosXML.OrderBy(o => o.PickUpTime).ToList();

            // Each distinct JobNumber becomes exactly one service, whatever the number of bookings
            // it contains.
            List<string> JobNumbers = ServiciosXML.Select(o => o.JobNumber).Distinct().ToList();
            foreach (var JobNumber in JobNumbers)
            {
                // Counts passengers whose title contains "chd", across every booking merged into
                // this job.
                int Niños = 0;
                ServicioDiscrecional oServ = new ServicioDiscrecional();
                oServ.COD_SERVICIO_TIPO = "D";
                oServ.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                // Departure starts at MaxValue and arrival at MinValue, so the first real date
                // always replaces them; later bookings can only move the departure earlier.
                oServ.FECHA_SALIDA = DateTime.MaxValue;
                oServ.HORA_SALIDA = oServ.FECHA_SALIDA;
                oServ.FECHA_LLEGADA = DateTime.MinValue;
                oServ.HORA_LLEGADA = oServ.FECHA_LLEGADA;

                // ListJobNumbers keeps the sorted order, so bookings are processed from the
                // earliest pick-up time onward.
                List<GoVacationBookingDetails> ListJobNumbers = ServiciosXML.FindAll(o => o.JobNumber == JobNumber);
                foreach (GoVacationBookingDetails serv in ListJobNumbers)
                {
                    // Procesado is set on bookings already merged into an earlier booking's
                    // itinerary block, so their passengers are not counted twice.
                    if (!serv.Procesado)
                    {
                        // A vehicle type of SIC gives a fixed reference; otherwise the agency name
                        // is used. The last booking processed in the job decides the value.
                        if (serv.VehicleType.ToUpper() == "SIC") oServ.REFERENCIA = "VALMENO Traslados";
                        else oServ.REFERENCIA = serv.AgencyName;

                        // When a booking has neither date, the whole read stops with false, so no
                        // service from the file is imported.
                        if (String.IsNullOrEmpty(serv.DepartureDate) && string.IsNullOrEmpty(serv.ServiceDate))
                        {
                            string Mensaje = "Los campos 'DepartureDate' y 'ServiceDate' están vacíos:" + Environment.NewLine + Environment.NewLine +
                                            "'JobNumber': " + serv.JobNumber + Environment.NewLine +
                                            "'FlightNumber': " + serv.FlightNumber + Environment.NewLine + Environment.NewLine +
                                            "Rellene el campo 'DepartureDate' con el formato 'YYYYDDMM' y 'ServiceDate' con el formato 'YYYYMMDD'.";
                            UserControls.Uc_MessageBox.Alert("Error", Mensaje, UserControls.Uc_MessageBox.Tipo.Error);
                            return false;
                        }
                        else
                        {
                            // The service keeps the earliest departure date seen in the job.
                            DateTime FechaSalida = CalcularFechaSalida(serv.DepartureDate, serv.ServiceDate);
                            if (FechaSalida < oServ.FECHA_SALIDA) oServ.FECHA_SALIDA = FechaSalida;

                            // PickUpTime "0930" gives 09:30 on FechaSalida's date; the earliest
                            // such time becomes the service's departure time.
                            DateTime HoraSalida = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, Convert.ToInt32(serv.PickUpTime.Substring(0, 2)), Convert.ToInt32(serv.PickUpTime.Substring(2, 2)), 0);
                            if (HoraSalida < oServ.HORA_SALIDA) oServ.HORA_SALIDA = HoraSalida;

                            // Presentation time follows whatever the earliest departure time is so
                            // far.
                            oServ.HORA_PRESENTACION = oServ.HORA_SALIDA;

                            if (serv.EntradaOSalida == "ENTRADA")
                            {
                                // An arrival is given a fixed two-hour length: pick-up at 09:30
                                // gives arrival at 11:30.
                                oServ.HORA_LLEGADA = oServ.HORA_SALIDA.AddMinutes(120);
                                oServ.FECHA_LLEGADA = oServ.HORA_LLEGADA;
                            }
                            else
                            {
                                // For departures, a DepartureDate that is not eight characters
                                // falls back to the departure date. Otherwise it is first read as
                                // YYYYDDMM; if its last two digits are not a valid month, the
                                // DateTime constructor throws and the value is read as YYYYMMDD
                                // instead.
                                if (string.IsNullOrEmpty(serv.DepartureDate) || serv.DepartureDate.Length != 8) oServ.FECHA_LLEGADA = FechaSalida;
                                else try
                                {
                                    oServ.FECHA_LLEGADA = new DateTime(Convert.ToInt32(serv.DepartureDate.Substring(0, 4)), Convert.ToInt32(serv.DepartureDate.Substring(6, 2)), Convert.ToInt32(serv.DepartureDate.Substring(4, 2)));
                                }
                                catch (Exception)
                                {
                                    oServ.FECHA_LLEGADA = new DateTime(Convert.ToInt32(serv.DepartureDate.Substring(0, 4)), Convert.ToInt32(serv.DepartureDate.Substring(4, 2)), Convert.ToInt32(serv.DepartureDate.Substring(6, 2)));
                                }

                                // DepartureTime is HHMM as well; each departure booking processed
                                // overwrites the arrival time, so the last one in the job wins.
                                oServ.HORA_LLEGADA = new DateTime(oServ.FECHA_LLEGADA.Year, oServ.FECHA_LLEGADA.Month, oServ.FECHA_LLEGADA.Day, Convert.ToInt32(serv.DepartureTime.Substring(0, 2)), Convert.ToInt32(serv.DepartureTime.Substring(2, 2)), 0);
                            }

                            // Departures have empty airline and flight number, so for them this is
                            // a single space.
                            oServ.NUM_VUELO = serv.Airline + " " + serv.FlightNumber;

                            //OPERADOR TAXI TENERIFE
                            serv.Airport = serv.Airport.ToUpper().Replace("TFS", "REINA SOFIA");
                            // Both replacements uppercase the airport first, so the codes TFS and
                            // TFN are replaced with names whatever their original case.
                            serv.Airport = serv.Airport.ToUpper().Replace("TFN", "LOS RODEOS");

                            if (serv.EntradaOSalida == "ENTRADA")
                            {
                                // For arrivals, description and places are set only while
                                // DESCRIPCION is still empty, so the earliest booking in the job
                                // fixes them.
                                if (oServ.DESCRIPCION.Length == 0)
                                {
                                    oServ.DESCRIPCION = serv.Airport + " -> " + ObtenerZona(serv.PickUpCode) + " | " + JobNumber;
                                    oServ.LUGAR_SALIDA = serv.Airport;
                                    oServ.LUGAR_LLEGADA = ObtenerDescripcion(serv.PickUpCode);
                                }
                            }
                            else
                            {
                                // For departures, the description is rewritten by every booking,
                                // so the last pick-up decides it, while the departure place is
                                // kept from the first.
                                oServ.DESCRIPCION = ObtenerZona(serv.PickUpCode) + " -> " + serv.Airport + " | " + JobNumber;
                                if (oServ.LUGAR_SALIDA.Length == 0) oServ.LUGAR_SALIDA = ObtenerDescripcion(serv.PickUpCode);
                                oServ.LUGAR_LLEGADA = serv.Airport;
                            }

                            // Bookings in the same job that share this pick-up code are merged
                            // into one itinerary block under the current booking.
                            List<GoVacationBookingDetails> BookingDetailsFiltrado = ListJobNumbers.FindAll(o => o.PickUpCode == serv.PickUpCode);
                            int TOTAL_PAX = 0;
                            TOTAL_PAX += serv.Passengers.Count;
                            string Temp = string.Empty;
                            // The {TOTAL_PAX} placeholder is filled in only after merging, because
                            // the passenger total is not known until then.
                            Temp += serv.PickUpTime.Substring(0, 2) + ":" + serv.PickUpTime.Substring(2, 2) + " | " + ObtenerDescripcion(serv.PickUpCode) + " -> {TOTAL_PAX} PAX" + Environment.NewLine;
                            Temp += " - " + serv.PartyName + Environment.NewLine;
                            foreach (GoVacationPassenger Pass in serv.Passengers)
                            {
                                if (Pass.Title.ToLower().Contains("chd")) Niños++;
                            }
                            // The filtered list always includes the current booking; it is skipped
                            // by comparing party names, so another booking with the same party
                            // name is not merged here and later forms its own block.
                            if (BookingDetailsFiltrado.Count > 1)
                            {
                                foreach (GoVacationBookingDetails BD in BookingDetailsFiltrado)
                                {
                                    if (BD.PartyName != serv.PartyName && !BD.Procesado)
                                    {
                                        TOTAL_PAX += BD.Passengers.Count;
                                        Temp += " - " + BD.PartyName + Environment.NewLine;
                                        // Marking the merged booking stops the outer loop from
                                        // building a second block for it.
                                        BD.Procesado = true;

                                        foreach (GoVacationPassenger Pass in BD.Passengers)
                                        {
                                            if (Pass.Title.ToLower().Contains("chd")) Niños++;
                                        }
                                    }
                                }
                            }
                            Temp += "--------------------" + Environment.NewLine;
                            Temp = Temp.Replace("{TOTAL_PAX}", TOTAL_PAX.ToString());

                            //NUM PLAZAS
                            oServ.NUM_PLAZAS += TOTAL_PAX;

                            // Arrival blocks drop their first eight characters, the "HH:MM | "
                            // prefix such as "09:30 | ", so they start with the place name.
                            if (serv.EntradaOSalida == "ENTRADA") Temp = Temp.Substring(8, Temp.Length - 8);
                            oServ.DESC_ITINERARIO += Temp;
                        }
                    }
                }

                // The child count is written only when there is at least one child.
                if (Niños > 0) oServ.DESCRIPCION_AMPLIACION += "Niños: " + Niños.ToString() + " PAX" + Environment.NewLine;
                Servicios.Add(oServ);
            }

            return true;
        }

        /// <summary>
        /// DepartureDate (YYYYDDMM) takes priority; ServiceDate (YYYYMMDD) is used when
        /// DepartureDate is empty or not eight characters long. DateTime.MinValue comes back only
        /// when neither value gives a date.
        /// </summary>
        private DateTime CalcularFechaSalida(string departure_date, string service_date)
        {
            //Hay ocasiones donde el VUELO puede venir incompleto y venir por otro camino la fecha de realización del servicio
            DateTime FechaSalida = DateTime.MinValue;

            //PRIORIDAD 'DepartureDate'
            //El formato al que viene el campo "DepartureDate" es => YYYYDDMM ==> 20150720
            if (string.IsNullOrEmpty(departure_date)) FechaSalida = CambiarFormatoFecha_Servicio(service_date);
            else FechaSalida = CambiarFormatoFecha_Vuelo(departure_date);

            //PRIORIDAD 'ServiceDate'
            //El formato al que viene el campo "ServiceDate" es => YYYYMMDD ==> 20150720
            //Pero a veces puede venir el campo "DepartureDate" vacío y "ServiceDate" está rellenado correctamente
            if (FechaSalida == DateTime.MinValue && service_date.Length > 0) FechaSalida = CambiarFormatoFecha_Servicio(service_date);

            return FechaSalida;
        }

        /// <summary>
        /// Digits 7-8 are taken as the month and digits 5-6 as the day; any length other than 8
        /// gives MinValue.
        /// </summary>
        private DateTime CambiarFormatoFecha_Vuelo(string value) //YYYYDDMM
        {
            if (value.Length != 8) return DateTime.MinValue;
            return Convert.ToDateTime(value.Substring(0,4) + "-" + value.Substring(6,2) + "-" + value.Substring(4,2));
        }

        /// <summary>
        /// Same rebuild as above, but with the month in digits 5-6 and the day in digits 7-8.
        /// </summary>
        private DateTime CambiarFormatoFecha_Servicio(string value) //YYYYMMDD
        {
            if (value.Length != 8) return DateTime.MinValue;
            return Convert.ToDateTime(value.Substring(0,4) + "-" + value.Substring(4,2) + "-" + value.Substring(6,2));
        }
        #endregion

        #region EXCEL
        /// <summary>
        /// Opens the workbook through Excel interop and reads the used range of the first sheet
        /// from row 2, skipping a header row. Columns 1, 2 and 3 fill the two pick-up code lookups.
        /// </summary>
        private void LeerExcel()
        {
            Utilidades.MostrarWaitingForm();

            string excelFile = TxtRutaArchivoExcel.Text;
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            Microsoft.Office.Interop.Excel.Worksheet ws = null;
            Microsoft.Office.Interop.Excel.Range excelRange = null;

            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                wb = excelApp.Workbooks.Open(excelFile);
                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                excelRange = ws.UsedRange;

                // Clearing first lets a newly chosen workbook replace the previous lookups
                // completely.
                PIDCodesTenerife.Clear();
                PIDZonasTenerife.Clear();

                for (var i = 2; i <= excelRange.Rows.Count; i++)
                {
                    string PID = Convert.ToString((excelRange.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    string zone = Convert.ToString((excelRange.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                    string zone_name = Convert.ToString((excelRange.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);

                    // Rows without a code are skipped; for a duplicate code, the first row's
                    // values are kept.
                    if (PID != null && PID != string.Empty && PID.Length > 0 && !PIDCodesTenerife.ContainsKey(PID))
                    {
                        PIDCodesTenerife.Add(PID, zone);
                        PIDZonasTenerife.Add(PID, zone_name);
                    }
                }
            }
            catch (Exception ex)
            {
                // The saved path and the box are cleared so that the next Load does not reopen a
                // workbook that failed, and the path saved by the Excel button becomes empty.
                MessageBox.Show("Error al leer Excel (GoVacation) -> " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);

                Capa_Presentacion.Inicio.LogIn.Default.PATH_XLS_GO_VACATION = string.Empty;
                Capa_Presentacion.Inicio.LogIn.Default.Save();
                TxtRutaArchivoExcel.Text = string.Empty; ;
            }
            finally
            {
                if (wb != null) wb.Close(true);
                if (excelApp != null) excelApp.Quit();

                // COM references are released so the Excel process started above can exit.
                releaseObject(ws);
                releaseObject(wb);
                releaseObject(excelApp);

                Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Releases one COM reference and then forces a garbage collection; a failed release is
        /// ignored.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion

        /// <summary>
        /// Any code missing from the Excel lookups stops the import and lists those codes.
        /// Otherwise the transaction is opened and the inserts run on a BackgroundWorker.
        /// </summary>
        private void ImportarServicios()
        {
            if (CodigosNoEncontradosEnExcel.Count > 0)
            {
                string CadenaMensaje = string.Empty;
                foreach (string pid in CodigosNoEncontradosEnExcel)  CadenaMensaje += pid + Environment.NewLine;
                UserControls.Uc_MessageBox.AlertMensajeNoTag("tAtencion", "[EXCEL] Imposible obtener descripción de los siguientes códigos:" + Environment.NewLine + CadenaMensaje, UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                this.ProgressBar.Visible = true;
                this.LblProgressBar.Text = string.Empty;
                this.LblProgressBar.Visible = true;
                BackgroundWorker AsyncWork = new BackgroundWorker();
                AsyncWork.WorkerReportsProgress = true;
                AsyncWork.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                AsyncWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                AsyncWork.DoWork += new DoWorkEventHandler(bw_DoWork);
                // The transaction is opened before the worker starts, so the worker always finds
                // it in the shared field.
                trans = InterfaceSQL.AbrirTransaccion();
                // The button stays disabled until the completion handler runs, so a second import
                // cannot start on the same transaction.
                BtImportar.Enabled = false;
                AsyncWork.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and inserts every service in the shared transaction; the first
        /// insert that does not return 1 stops the loop.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int numImport = Servicios.Count;
            int i = 0;

            foreach (ServicioDiscrecional item in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                i++;
                // The integer division happens before the cast: item 1 of 3 reports 33 and item 3
                // of 3 reports 100.
                decimal percent = (decimal)(i * 100 / numImport);
                worker.ReportProgress(Convert.ToInt32(percent), (i.ToString() + " / " + numImport.ToString()));

                item.TRANS = trans;
                item.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                item.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                int resultado = item.Insert();
                if (resultado != 1)
                {
                    // Marking the run cancelled makes the completion handler roll back every
                    // insert already made.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after DoWork ends. An exception from DoWork arrives in e.Error, and both that and a
        /// cancelled run roll back; only a full run commits.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ProgressBar.Visible = false;
            this.LblProgressBar.Visible = false;
            BtImportar.Enabled = true;

            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
                // The form closes only after a successful commit.
                this.Close();
            }
        }

        /// <summary>
        /// UserState carries the "i / total" text built in bw_DoWork.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressBar.Value = e.ProgressPercentage;
            this.LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Only the client is required here. The path is saved after reading, so if LeerExcel fails
        /// and clears the box, an empty path is what gets saved.
        /// </summary>
        private void BtSeleccionarExcelUbicaciones_Click(object sender, EventArgs e)
        {
            List<string> ctrsLeave = new List<string>();
            ctrsLeave.Add(this.TxtCodCliente.Name.ToString());
            if (!Utiles.ValidarFormularios.ValidarForm(this, ctrsLeave.ToArray())) return;

            OpenFileDialog archivo = new OpenFileDialog();
            archivo.Filter = "Archivos Excel (.xlsx)|*.xlsx|Archivos Excel (.XLSX)|*.XLSX|Archivos Excel (.xls)|*.xls|Archivos Excel (.xls)|*.XLS";
            archivo.FilterIndex = 1;

            DialogResult dr = archivo.ShowDialog();
            if (dr == DialogResult.OK)
            {
                TxtRutaArchivoExcel.Text = archivo.FileName;
                LeerExcel();
                Capa_Presentacion.Inicio.LogIn.Default.PATH_XLS_GO_VACATION = TxtRutaArchivoExcel.Text;
                Capa_Presentacion.Inicio.LogIn.Default.Save();
            }
            else
            {
                TxtRutaArchivoExcel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns the column 2 value for a pick-up code. An unknown code is recorded once in
        /// CodigosNoEncontradosEnExcel and gives an empty string, so the read goes on and
        /// ImportarServicios later blocks the import.
        /// </summary>
        private string ObtenerDescripcion(string key)
        {
            try
            {
                return PIDCodesTenerife[key];
            }
            catch (Exception ex)
            {
                if (!CodigosNoEncontradosEnExcel.Contains(key))
                {
                    CodigosNoEncontradosEnExcel.Add(key);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Same as ObtenerDescripcion, but returns the column 3 value.
        /// </summary>
        private string ObtenerZona(string key)
        {
            try
            {
                return PIDZonasTenerife[key];
            }
            catch (Exception ex)
            {
                if (!CodigosNoEncontradosEnExcel.Contains(key))
                {
                    CodigosNoEncontradosEnExcel.Add(key);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Reloads the last saved workbook, if any, so the lookups are ready before an XML is
        /// chosen, then fills the service type combo with the company's default selected.
        /// </summary>
        private void Frm_Importacion_GoVacation_Load(object sender, EventArgs e)
        {
            string excel = Capa_Presentacion.Inicio.LogIn.Default.PATH_XLS_GO_VACATION;
            if (excel.Trim().Length > 0)
            {
                this.TxtRutaArchivoExcel.Text = excel;
                LeerExcel();
            }

            CompanyConfig oCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, oCompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        private void TxtCodCliente_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
