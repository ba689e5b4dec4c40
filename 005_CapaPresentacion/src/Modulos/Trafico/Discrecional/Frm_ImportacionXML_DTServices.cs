/*
 * Imports transfer bookings into discretionary services in two steps. An Excel sheet is first read
 * into dtPID, which maps each PID code to a hotel name and to two sort orders, one for departures
 * and one for arrivals. An XML services file is then parsed into BookingDetails objects and shown
 * in the grid. The bookings are grouped into ServicioDiscrecional objects: one per job number, one
 * per flight number for ungrouped shared bookings, and one per private booking. The import button
 * then inserts every service inside one SQL transaction on a BackgroundWorker, and the completion
 * handler commits or rolls it back.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Excel = Microsoft.Office.Interop.Excel;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class Frm_ImportacionXML_DTServices : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Services built by LeerXMLServicios and inserted by bw_DoWork. The list is cleared at the
        /// start of every XML read.
        /// </summary>
        List<ServicioDiscrecional> ListServicioDiscrecional = new List<ServicioDiscrecional>();
        /// <summary>
        /// PID sheet loaded by LeerXSLPID, with columns PID, code, hotel, salida and llegada.
        /// DescubrirNombreHotel and EstructurarItinerario read it, so it must be loaded before any
        /// XML is processed.
        /// </summary>
        DataTable dtPID = new DataTable();
        /// <summary>
        /// Per-service accumulators shared with RellenarContenidoServicioDiscrecional, which resets
        /// them through InicializarVariablesObjeto on each call. The airport field also keeps the
        /// last airport code so that LeerXMLServicios can name it in its error message.
        /// </summary>
        List<string> ListAgencyName = new List<string>();
        List<string> ListNumVuelo = new List<string>();
        int total_pax = 0;
        string airport = string.Empty;
        string nl = Environment.NewLine;

        public Frm_ImportacionXML_DTServices()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The numeric mask matters because TxtCodCliente.Text is later passed straight to
            // Convert.ToInt32 when each service is built and when the field is left.
            Utilidades.AplicarMascaraNumerico(TxtCodCliente);
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoPID);
            Utilidades.BloquearTxt(TxtRutaArchivoServicios);
            // The grid column field names added here must match the column names of the DataTable
            // that LeerXMLServicios binds to GridBookings.
            AnadirColumnas();
        }

        /// <summary>
        /// Opened in BtImportar_Click, used by the worker thread for every insert, and then
        /// committed or rolled back in bw_RunWorkerCompleted.
        /// </summary>
        SqlTransaction trans;

        private void AnadirColumnas()
        {
            int col = 0;
            Utilidades.AnadirColumna(gvBookings, "AgencyBookingRef", "AgencyBookingRef", col++, 50);
            Utilidades.AnadirColumna(gvBookings, "PickUpCode", "PickUpCode", col++, 20);
            Utilidades.AnadirColumna(gvBookings, "FlightNumber", "FlightNumber", col++, 50);
            Utilidades.AnadirColumna(gvBookings, "PickUpDate", "PickUpDate", col++, 80);
            Utilidades.AnadirColumna(gvBookings, "PickUpTime", "PickUpTime", col++, 80);
            Utilidades.AnadirColumna(gvBookings, "Airport", "Airport", col++, 100);
        }

        /// <summary>
        /// Pre-fills the client with the code stored after the last successful import. A stored
        /// value of 0 or less leaves both client fields empty.
        /// </summary>
        private void Frm_ImportacionXML_DTServices_Load(object sender, EventArgs e)
        {
            if (Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_CLIENTE > 0)
            {
                ConsultaCliente consultarCliente = new ConsultaCliente();
                Cliente oCliente = consultarCliente.CargarFicha(Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_CLIENTE);
                TxtCodCliente.EditValue = Convert.ToString(oCliente.COD_CLIENTE);
                TxtDescCliente.EditValue = Convert.ToString(oCliente.NOMBRE);

                
            }           
            else
            {
                TxtCodCliente.EditValue = string.Empty;
                TxtDescCliente.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Runs after Load. If a PID sheet path is remembered and the file still exists, it is
        /// reloaded automatically, which also enables the services file controls.
        /// </summary>
        private void Frm_ImportacionXML_DTServices_Shown(object sender, EventArgs e)
        {
            if (Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_RUTA_PID != string.Empty)
            {
                if (File.Exists(Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_RUTA_PID))
                {                  
                    TxtRutaArchivoPID.EditValue = Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_RUTA_PID;
                    LeerXSLPID();
                }
            }

        }
        /// <summary>
        /// Cancelling the dialog only clears the path text. Whatever dtPID held from an earlier
        /// load is kept.
        /// </summary>
        private void BtAbrirPID_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Utilidades.Traducir("tArchivosConExtensionXLS") + "|*.xls;*.xlsx;*.XLS;*.XSLX";
            dlg.FilterIndex = 1;
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtRutaArchivoPID.Text = dlg.FileName;
                LeerXSLPID();
            }
            else
                TxtRutaArchivoPID.Text = string.Empty;
        }

        /// <summary>
        /// Rebuilds dtPID from the first worksheet of the chosen workbook through Excel interop.
        /// The services file controls are enabled only when at least one row was read without
        /// error.
        /// </summary>
        private void LeerXSLPID()
        {
            Utilidades.MostrarWaitingForm();

            Excel.Application xlApp;
            Excel.Workbook xlWorkBook;
            Excel.Worksheet xlWorkSheet;

            xlApp = new Excel.Application();
            try
            {
                // The third argument opens the workbook read-only. If opening throws, the catch
                // below shuts Excel down itself and returns, because the finally block further
                // down would touch a workbook that was never assigned.
                xlWorkBook = xlApp.Workbooks.Open(Convert.ToString(TxtRutaArchivoPID.Text), 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            }
            catch (Exception ex)
            {
                xlApp.Quit();
                releaseObject(xlApp);
                Utilidades.CerrarWaitingForm();
                MessageBox.Show("Error al importar el fichero XSL --> " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoPID.Text = string.Empty;
                return;
            }
            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];

            Excel.Range range = xlWorkSheet.UsedRange;

            // Rows and columns are both cleared so that loading another sheet starts from an empty
            // table with a fresh schema.
            dtPID.Clear();
            dtPID.Columns.Clear();
            dtPID.Columns.Add("PID", typeof(int));
            dtPID.Columns.Add("code", typeof(string));
            dtPID.Columns.Add("hotel", typeof(string));
            dtPID.Columns.Add("salida", typeof(int));
            dtPID.Columns.Add("llegada", typeof(int));

            try
            {               
                // Row 1 is skipped as a header. Data is read from columns 1 to 5 of the used
                // range, in the order PID, code, hotel, salida, llegada.
                for (int rCnt = 2; rCnt <= range.Rows.Count; rCnt++)
                {
                    string pid = Convert.ToString((range.Cells[rCnt, 1] as Excel.Range).Value2);
                    string code = Convert.ToString((range.Cells[rCnt, 2] as Excel.Range).Value2);
                    string hotel = Convert.ToString((range.Cells[rCnt, 3] as Excel.Range).Value2);
                    string salida = Convert.ToString((range.Cells[rCnt, 4] as Excel.Range).Value2);
                    string llegada = Convert.ToString((range.Cells[rCnt, 5] as Excel.Range).Value2);

                    Utilidades.NullToStringEmpty(ref pid);
                    Utilidades.NullToStringEmpty(ref code);
                    Utilidades.NullToStringEmpty(ref hotel);
                    Utilidades.NullToStringEmpty(ref salida);
                    Utilidades.NullToStringEmpty(ref llegada);

                    pid = pid.Trim();
                    code = code.Trim();
                    hotel = hotel.Trim();
                    salida = salida.Trim();
                    llegada = llegada.Trim();

                    DataRow fila;
                    fila = dtPID.NewRow();
                    // An empty PID leaves the cell DBNull, so the row can never be found by
                    // DescubrirNombreHotel. A non-numeric PID or order throws, and the catch below
                    // reports it.
                    if(pid != string.Empty)
                        fila["PID"] = Convert.ToInt32(pid);
                    if (code != string.Empty)
                        fila["code"] = code;
                    if (hotel != string.Empty)
                        fila["hotel"] = hotel;
                    // Empty sort orders become 0, so such hotels sort ahead of every hotel with a
                    // positive order in EstructurarItinerario.
                    if (salida != string.Empty)
                        fila["salida"] = Convert.ToInt32(salida);
                    else
                        fila["salida"] = 0;
                    if (llegada != string.Empty)
                        fila["llegada"] = Convert.ToInt32(llegada);
                    else
                        fila["llegada"] = 0;
                    dtPID.Rows.Add(fila);
                }

                // A sheet that has only a header row ends up here. The return still passes through
                // the finally block, so Excel is closed.
                if (!(dtPID.Rows.Count > 0))
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlLeerElFichero", Uc_MessageBox.Tipo.Error);
                    TxtRutaArchivoPID.Text = string.Empty;
                    return;
                }

                TxtRutaArchivoServicios.Enabled = true;
                BtAbrirServicios.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al importar el fichero XSL --> " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                // The error text is also copied to the clipboard so the user can paste it.
                System.Windows.Forms.Clipboard.SetText(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoPID.Text = string.Empty;
            }
            finally
            {
                // This runs on every exit from the try, including the early return above, and
                // releases the sheet, workbook and application COM objects.
                xlWorkBook.Close(true);
                xlApp.Quit();

                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlApp);

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Releases a COM reference through Marshal.ReleaseComObject and swallows any exception.
        /// GC.Collect runs on every call.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// The client code is required before the XML is chosen, because building each service
        /// converts TxtCodCliente.Text to an int.
        /// </summary>
        private void BtAbrirServicios_Click(object sender, EventArgs e)
        {
            List<string> ListaCampos = new List<string>();
            ListaCampos.Add(TxtCodCliente.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ListaCampos.ToArray()))
                return;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)" + "|*.xml";
            dlg.FilterIndex = 1;
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtRutaArchivoServicios.Text = dlg.FileName;
                LeerXMLServicios();
            }
            else
                TxtRutaArchivoServicios.Text = string.Empty;
        }

        /// <summary>
        /// One BookingDetails node of the XML. Tipo is "llegada" or "salida". Agrupado is true when
        /// a JobNumber exists, and Private can only be true when it does not. PickUpDate is
        /// expected as yyyyMMdd and PickUpTime as HHmm. TotalPassengerTransfer counts Passenger
        /// nodes under the Transfer elements, while ListPassenger comes from PassengerDetails.
        /// </summary>
        public class BookingDetails
        {
            public string Tipo = string.Empty;
            public bool Agrupado = false;
            public bool Private = false;
            public string JobNumber = string.Empty;
            public string AgencyBookingRef = string.Empty;
            public string AgencyName = string.Empty;
            public string Airline = string.Empty;
            public string FlightNumber = string.Empty;
            public int PickUpCode = 0;
            public string PickUpDate = string.Empty;
            public string PickUpTime = string.Empty;
            public string Airport = string.Empty;
            public string AirportVuelo = string.Empty;
            public string OpsNote = string.Empty;
            public List<Passenger> ListPassenger = new List<Passenger>();
            public int TotalPassengerTransfer = 0;
        }

        public class Passenger
        {
            public string FirstName = string.Empty;
            public string LastName = string.Empty;
            public string PassengerType = string.Empty;
        }

        /// <summary>
        /// Parses the services XML, fills the grid, and then builds ListServicioDiscrecional in
        /// three passes: job groups, flight groups and private bookings. Any unknown airport stops
        /// the read and leaves BtImportar disabled.
        /// </summary>
        private void LeerXMLServicios()
        {
            Utilidades.MostrarWaitingForm();

            List<BookingDetails> ListBookings = new List<BookingDetails>();
            ListServicioDiscrecional.Clear();
            // Enabled again only once this file has been read in full.
            BtImportar.Enabled = false;

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With a null resolver, XmlDocument fetches no external DTDs or entities while
                // loading.
                xmldoc.XmlResolver = null;
                xmldoc.Load(TxtRutaArchivoServicios.Text);
                // The absolute path requires the root element to be Services.
                XmlNodeList nodeList = xmldoc.DocumentElement.SelectNodes("/Services/BookingDetails");
                foreach (XmlNode node in nodeList)
                {
                    BookingDetails objBooking = new BookingDetails();

                    // PickUpType "A" means an arrival. Any other value is treated as a departure.
                    // A missing node makes Item(0) return null, and the resulting exception sends
                    // the whole file to the catch below, so no booking is kept.
                    if (node.SelectNodes("Transfer/TransferOrigin/PickUpType").Item(0).InnerText.Trim().ToUpper() == "A")
                        objBooking.Tipo = "llegada";
                    else
                        objBooking.Tipo = "salida";

                    objBooking.Private = false;
                    if (node.SelectSingleNode("Transfer/JobDetails/JobNumber") != null)
                    {
                        objBooking.Agrupado = true;
                        objBooking.JobNumber = node.SelectNodes("Transfer/JobDetails/JobNumber").Item(0).InnerText.Trim();
                    }
                    else
                    {
                        objBooking.Agrupado = false;
                        // PrivateYN is read only for bookings without a job number, so grouped
                        // bookings are never private.
                        if (node.SelectNodes("Transfer/ServiceDetails/PrivateYN").Item(0).InnerText.Trim().ToUpper() == "Y")
                            objBooking.Private = true;
                    }

                    objBooking.AgencyBookingRef = node.SelectNodes("AgencyBookingRef").Item(0).InnerText.Trim();
                    objBooking.AgencyName = node.SelectNodes("AgencyName").Item(0).InnerText.Trim();
                                        
                    objBooking.OpsNote = string.Empty;
                    objBooking.TotalPassengerTransfer = 0;
                    List<string> ListOpsNote = new List<string>();
                    XmlNodeList nodeListTransfer = node.SelectNodes("Transfer");
                    // A booking can hold several Transfer nodes. Their OpsNotes are joined with ",
                    // " and their Passenger nodes are all counted into TotalPassengerTransfer.
                    foreach (XmlNode nodeTransfer in nodeListTransfer)
                    {
                        ListOpsNote.Add(nodeTransfer.SelectNodes("Notes/OpsNote").Item(0).InnerText.Trim());
                        XmlNodeList nodeListTransferPassengers = nodeTransfer.SelectNodes("Passengers/Passenger");
                        foreach(XmlNode nodeTransferPassenger in nodeListTransferPassengers)
                            objBooking.TotalPassengerTransfer++;
                    }

                    if (ListOpsNote.Count > 0)
                        objBooking.OpsNote = string.Join(", ", ListOpsNote);

                    XmlNodeList nodeListPassengerDetails = node.SelectNodes("PassengerDetails/Passenger");
                    foreach (XmlNode nodePassenger in nodeListPassengerDetails)
                    {
                        Passenger objPassenger = new Passenger();
                        objPassenger.FirstName = nodePassenger.SelectNodes("FirstName").Item(0).InnerText.Trim();
                        objPassenger.LastName = nodePassenger.SelectNodes("LastName").Item(0).InnerText.Trim();
                        objPassenger.PassengerType = nodePassenger.SelectNodes("PassengerType").Item(0).InnerText.Trim();

                        objBooking.ListPassenger.Add(objPassenger);
                    }

                    // For departures the pickup is at the transfer origin, and for arrivals at the
                    // destination. Both PickUpCodes are PIDs and must parse as int, otherwise the
                    // file is rejected.
                    if (objBooking.Tipo == "salida")
                    {
                        objBooking.Airport = node.SelectNodes("FlightDetails/Flight/DepartureFlight/DepartureAirport").Item(0).InnerText.Trim();
                        objBooking.AirportVuelo = node.SelectNodes("FlightDetails/Flight/DepartureFlight/ArrivalAirport").Item(0).InnerText.Trim();
                        objBooking.Airline = node.SelectNodes("FlightDetails/Flight/DepartureFlight/Airline").Item(0).InnerText.Trim();
                        objBooking.FlightNumber = node.SelectNodes("FlightDetails/Flight/DepartureFlight/FlightNumber").Item(0).InnerText.Trim();
                        objBooking.PickUpCode = Convert.ToInt32(node.SelectNodes("Transfer/TransferOrigin/PickUpCode").Item(0).InnerText.Trim());
                    }
                    else if (objBooking.Tipo == "llegada")
                    {
                        objBooking.Airport = node.SelectNodes("FlightDetails/Flight/ArrivalFlight/ArrivalAirport").Item(0).InnerText.Trim();
                        objBooking.AirportVuelo = node.SelectNodes("FlightDetails/Flight/ArrivalFlight/DepartureAirport").Item(0).InnerText.Trim();
                        objBooking.Airline = node.SelectNodes("FlightDetails/Flight/ArrivalFlight/Airline").Item(0).InnerText.Trim();
                        objBooking.FlightNumber = node.SelectNodes("FlightDetails/Flight/ArrivalFlight/FlightNumber").Item(0).InnerText.Trim();
                        objBooking.PickUpCode = Convert.ToInt32(node.SelectNodes("Transfer/TransferDestination/PickUpCode").Item(0).InnerText.Trim());
                    }

                    objBooking.PickUpDate = node.SelectNodes("Transfer/ServiceDetails/PickUpDate").Item(0).InnerText.Trim();
                    objBooking.PickUpTime = node.SelectNodes("Transfer/ServiceDetails/PickUpTime").Item(0).InnerText.Trim();

                    ListBookings.Add(objBooking);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al importar el fichero XML --> " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                System.Windows.Forms.Clipboard.SetText(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoServicios.Text = string.Empty; 
                Utilidades.CerrarWaitingForm();
                return;
            }			

			// This runs only when every booking node was read. PickUpTime is compared as text,
			// which matches time order only because
			// times are fixed four-digit HHmm, so "0930" sorts before "1015".
			ListBookings = ListBookings.OrderBy(x => x.PickUpTime).ToList();

			// The grid shows the hotel name in place of the PID, left empty when the sheet has no
			// such PID. It shows the airport display name, left empty for codes without one.
			DataTable dt = new DataTable();
            dt.Columns.Add("AgencyBookingRef");
            dt.Columns.Add("PickUpCode");
            dt.Columns.Add("FlightNumber");
            dt.Columns.Add("PickUpDate");
            dt.Columns.Add("PickUpTime");
            dt.Columns.Add("Airport");

            foreach (var item in ListBookings)
            {
                DataRow fila;
                fila = dt.NewRow();

                fila["AgencyBookingRef"] = Convert.ToString(item.AgencyBookingRef);
                fila["PickUpCode"] = Convert.ToString(DescubrirNombreHotel(item.PickUpCode));
                fila["FlightNumber"] = Convert.ToString(item.FlightNumber);
                fila["PickUpDate"] = Convert.ToString(item.PickUpDate);
                fila["PickUpTime"] = Convert.ToString(item.PickUpTime);
                fila["Airport"] = Convert.ToString(RemplazarTagAeropuerto(item.Airport));

                dt.Rows.Add(fila);
            }

            GridBookings.DataSource = dt;

            // Empty job numbers, meaning ungrouped bookings, are dropped. The remaining distinct
            // job numbers are processed in alphabetical order, and each becomes one service.
            List<string> ListJobs = ListBookings.Select(x => x.JobNumber).Distinct().ToList();

            ListJobs = ListJobs.FindAll(x => x != string.Empty).OrderBy(x => x).ToList();
            foreach (string job_number in ListJobs)
            {
                List<Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_ImportacionXML_DTServices.BookingDetails> fichas_servicio = ListBookings.FindAll(x => x.JobNumber == job_number && !x.Private);
                ServicioDiscrecional oServicioDiscrecional = RellenarContenidoServicioDiscrecional(fichas_servicio);
                // An empty service type means the first booking's airport code is not supported.
                // The read stops here, and services already added stay in the list, but BtImportar
                // remains disabled.
                if (oServicioDiscrecional.COD_SERVICIO_TIPO == string.Empty)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.AlertMensajeNoTag("tError", "El aeropuerto " + airport + " no es válido", Uc_MessageBox.Tipo.Error);
                    TxtRutaArchivoServicios.EditValue = string.Empty;
                    return;
                }

                ListServicioDiscrecional.Add(oServicioDiscrecional);
            }

            // Ungrouped, non-private bookings are grouped by flight number alone. FindAll keeps
            // the PickUpTime order, so date, type and airport come from the booking with the
            // earliest pickup time in the group.
            List<string> ListFligthNumber = ListBookings.Select(x => x.FlightNumber).Distinct().ToList().OrderBy(x => x).ToList();
            foreach (string fligth_number in ListFligthNumber)
            {
                List<Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_ImportacionXML_DTServices.BookingDetails> fichas_servicio = ListBookings.FindAll(x => x.JobNumber == string.Empty && x.FlightNumber == fligth_number && !x.Private);
                // Flight numbers that belong only to grouped or private bookings give an empty
                // list and are skipped.
                if(fichas_servicio.Count > 0)
                {
                    ServicioDiscrecional oServicioDiscrecional = RellenarContenidoServicioDiscrecional(fichas_servicio);
                    if (oServicioDiscrecional.COD_SERVICIO_TIPO == string.Empty)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.AlertMensajeNoTag("tError", "El aeropuerto " + airport + " no es válido", Uc_MessageBox.Tipo.Error);
                        TxtRutaArchivoServicios.EditValue = string.Empty;
                        return;
                    }

                    ListServicioDiscrecional.Add(oServicioDiscrecional);
                }
            }

            // Each private booking becomes a service on its own.
            List<Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_ImportacionXML_DTServices.BookingDetails> fichas_servicio_private = ListBookings.FindAll(x => x.JobNumber == string.Empty && x.Private);
            if(fichas_servicio_private.Count > 0)
            {
                foreach (BookingDetails objBooking in fichas_servicio_private)
                {
                    List<BookingDetails> bookings = new List<BookingDetails>();
                    bookings.Add(objBooking);
                    ServicioDiscrecional oServicioDiscrecional = RellenarContenidoServicioDiscrecional(bookings);
                    if (oServicioDiscrecional.COD_SERVICIO_TIPO == string.Empty)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.AlertMensajeNoTag("tError", "El aeropuerto " + airport + " no es válido", Uc_MessageBox.Tipo.Error);
                        TxtRutaArchivoServicios.EditValue = string.Empty;
                        return;
                    }
                    ListServicioDiscrecional.Add(oServicioDiscrecional);
                }
            }

            // When no service was built, both path fields are cleared, but dtPID keeps its rows.
            if (!(ListServicioDiscrecional.Count > 0))
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAlert", "MNoSeHanLeidoServiciosParaImportar", Uc_MessageBox.Tipo.Warning);
                TxtRutaArchivoPID.EditValue = string.Empty;
                TxtRutaArchivoServicios.EditValue = string.Empty;
            }
            else
            {
                BtImportar.Enabled = true;
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Must run at the start of every service build, because these fields are shared and would
        /// otherwise carry agencies, flights and passenger totals over from the previous group.
        /// </summary>
        private void InicializarVariablesObjeto()
        {
            ListAgencyName.Clear();
            ListNumVuelo.Clear();
            total_pax = 0;
            airport = string.Empty;
        }        

        /// <summary>
        /// Builds one service from a non-empty list of bookings. The first booking alone sets date,
        /// times, places, description, reference and service type. Every booking adds its agency,
        /// its flight text, its passenger count and one itinerary line keyed by its hotel.
        /// </summary>
        private ServicioDiscrecional RellenarContenidoServicioDiscrecional(List<BookingDetails> v_lista)
        {
            Dictionary<string, string> ListItinerario = new Dictionary<string, string>();
            string tipo = string.Empty;
            InicializarVariablesObjeto();

            ServicioDiscrecional oServicioDiscrecional = new ServicioDiscrecional();
            oServicioDiscrecional.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
            oServicioDiscrecional.COD_TIPO_SERVICIO_PARTE = "T";
            oServicioDiscrecional.FECHA_SALIDA = DateTime.MinValue;
            oServicioDiscrecional.FECHA_LLEGADA = DateTime.MinValue;
            oServicioDiscrecional.HORA_SALIDA = oServicioDiscrecional.FECHA_SALIDA;
            oServicioDiscrecional.HORA_LLEGADA = oServicioDiscrecional.FECHA_LLEGADA;
            // total_pax is 0 here just after the reset. The real total is assigned after the loop.
            oServicioDiscrecional.NUM_PLAZAS = total_pax;
            oServicioDiscrecional.DESCRIPCION = string.Empty;

            //Estamos en el caso de un jobNumber y todas las fichas tendran la misma fecha y hora, por lo que con la primera instancia, cogemos los datos generales
            foreach (BookingDetails objBooking in v_lista)
            {                

                // "0930" becomes "09:30". Convert.ToDateTime on a time-only string uses the
                // current date, so the HORA_* values carry today's date and not the pickup date.
                string hora = CambiarFormatoHora(objBooking.PickUpTime);

                // FECHA_SALIDA starts at DateTime.MinValue and is set inside this block, so the
                // block runs only for the first booking.
                if (oServicioDiscrecional.FECHA_SALIDA == DateTime.MinValue)
                {
                    DateTime fecha = Convert.ToDateTime(CambiarFormatoFecha(objBooking.PickUpDate));
                    DateTime horaFicha = Convert.ToDateTime(hora);

                    oServicioDiscrecional.FECHA_SALIDA = fecha;
                    oServicioDiscrecional.FECHA_LLEGADA = fecha;

                    string aeropuerto = Convert.ToString(RemplazarTagAeropuerto(objBooking.Airport));
                    string descripcion = "SHUTTLE";
                    if (objBooking.Agrupado)
                        descripcion = "TRANSFER";

                    if (objBooking.Tipo == "salida")
                    {
                        //La hora de presentacion sera la hora de recogida del vuelo menos diez minutos.
                        if (objBooking.Agrupado)
                        {
                            oServicioDiscrecional.HORA_PRESENTACION = horaFicha.AddMinutes(-10);
                            oServicioDiscrecional.HORA_SALIDA = horaFicha;
                            // Example: a pickup time of 09:30 gives a presentation time of 09:20,
                            // a departure of 09:30 and an arrival of 11:30.
                            oServicioDiscrecional.HORA_LLEGADA = horaFicha.AddMinutes(120);
                        }
                        else
                        {
                            // Ungrouped departures get midnight as both presentation and departure
                            // time. Only the arrival is derived from the pickup time.
                            oServicioDiscrecional.HORA_PRESENTACION = new DateTime(horaFicha.Year, horaFicha.Month, horaFicha.Day, 0, 0, 0);
                            oServicioDiscrecional.HORA_SALIDA = new DateTime(horaFicha.Year, horaFicha.Month, horaFicha.Day, 0, 0, 0);
                            oServicioDiscrecional.HORA_LLEGADA = horaFicha.AddMinutes(120);
                        }

                        descripcion += (" SALIDA: HOTELES - " + aeropuerto);
                        oServicioDiscrecional.LUGAR_SALIDA = "HOTELES";
                        oServicioDiscrecional.LUGAR_LLEGADA = aeropuerto;
                    }
                    else if (objBooking.Tipo == "llegada")
                    {
                        oServicioDiscrecional.HORA_PRESENTACION = horaFicha.AddMinutes(-10);
                        oServicioDiscrecional.HORA_SALIDA = horaFicha;
                        oServicioDiscrecional.HORA_LLEGADA = horaFicha.AddMinutes(120);

                        descripcion += (" LLEGADA: " + aeropuerto + " - HOTELES");
                        oServicioDiscrecional.LUGAR_SALIDA = aeropuerto;
                        oServicioDiscrecional.LUGAR_LLEGADA = "HOTELES";
                    }

                    tipo = objBooking.Tipo;
                    oServicioDiscrecional.DESCRIPCION = Utilidades.TrimYMaxLength(descripcion, 255);

					// Grouped bookings take the job number if REFERENCIA is still empty. Ungrouped
					// bookings get the "_SHUTTLE_" placeholder, which bw_DoWork replaces with a
					// numbered reference. For a private booking, "TNS " plus the agency reference
					// overrides either value.
					if (objBooking.Agrupado)
					{
						if (oServicioDiscrecional.REFERENCIA == string.Empty)
							oServicioDiscrecional.REFERENCIA = Convert.ToString(objBooking.JobNumber);
					}
					else
						oServicioDiscrecional.REFERENCIA = "_SHUTTLE_";
					if (objBooking.Private)
                        oServicioDiscrecional.REFERENCIA = "TNS " + objBooking.AgencyBookingRef;

                    airport = objBooking.Airport;
                    // Unsupported airports give an empty code, which every caller treats as an
                    // invalid file.
                    oServicioDiscrecional.COD_SERVICIO_TIPO = DescubrirTipoServicio(objBooking.Airport);
                }

                if (!ListAgencyName.Contains(objBooking.AgencyName))
                    ListAgencyName.Add(objBooking.AgencyName);

                // Example: airline "AB", flight "123" and origin airport "XYZ" at 09:30 give "AB
                // 123 XYZ (09:30) ". Identical entries are kept only once.
                string numVuelo = objBooking.Airline + " " + objBooking.FlightNumber + " " + objBooking.AirportVuelo + " (" + hora + ") ";
                if (!ListNumVuelo.Contains(numVuelo))
                    ListNumVuelo.Add(numVuelo);

                // This counts PassengerDetails passengers, not the Transfer passengers.
                total_pax = total_pax + objBooking.ListPassenger.Count;

                //Nombre de los pasajeros
                string v_passengers = string.Empty;
                int adulto = 0;
                int child = 0;
                int infant = 0;
                int total_passenger = 0;

                foreach (Passenger objPassenger in objBooking.ListPassenger)
                {
                    if (v_passengers != string.Empty)
                        v_passengers += "/";
                    v_passengers += objPassenger.FirstName;

                    switch (objPassenger.PassengerType)
                    {
                        case "A":
                            adulto += 1;
                            break;
                        case "C":
                            child += 1;
                            break;
                        case "I":
                            infant += 1;
                            break;
                    }

                    total_passenger++;
                }

                v_passengers = Utilidades.TrimYMaxLength(v_passengers, 20);
                // The full agency name is already in ListAgencyName. The shortened value is
                // written back into the booking and used only in the itinerary key below.
                objBooking.AgencyName = Utilidades.TrimYMaxLength(objBooking.AgencyName, 15);

                // Example: two adults and one child give "3 (2/1/0)". With 5 transfer passengers,
                // the line below extends it to "3 (2/1/0) (*5)".
                string pasajeros = total_passenger.ToString() + " (" + adulto.ToString() + "/" + child.ToString()  + "/" + infant.ToString()  + ")";

                if(objBooking.TotalPassengerTransfer > 0)                    
                    pasajeros = pasajeros + " (*" + objBooking.TotalPassengerTransfer.ToString() + ")";

                // Argument indices differ from the printed order. The line prints the booking
                // reference, then the first names padded to 13, then the passenger counts padded
                // to 20, then the agency padded to 15, then the notes, with tabs between the first
                // four.
                string key = String.Format("{0}\t{2,-13}\t{1,-20}\t{3,-15}{4}",
                    objBooking.AgencyBookingRef, pasajeros, v_passengers, objBooking.AgencyName, objBooking.OpsNote);

                //Nombre del hotel
                string value = DescubrirNombreHotel(objBooking.PickUpCode);
                value = Utilidades.TrimYMaxLength(value, 60);

                // A second booking that yields the exact same line is dropped rather than added
                // twice.
                if (!ListItinerario.ContainsKey(key))
                    ListItinerario.Add(key, value);
            }

            // PLACA holds the distinct agency names and NUM_VUELO the distinct flight texts, each
            // passed through TrimYMaxLength.
            oServicioDiscrecional.PLACA = Utilidades.TrimYMaxLength(string.Join(", ", ListAgencyName.ToArray()), 100);
            oServicioDiscrecional.NUM_VUELO = Utilidades.TrimYMaxLength(string.Join("/ ", ListNumVuelo.ToArray()), 255);
            oServicioDiscrecional.NUM_PLAZAS = total_pax;

            var res = EstructurarItinerario(oServicioDiscrecional.DESCRIPCION, ListItinerario, tipo);
            oServicioDiscrecional.DESC_ITINERARIO = res.ItinerarioEstructurado;
            // For a departure, the principal hotel replaces "HOTELES" as the departure place, and
            // for an arrival it replaces it as the arrival place.
            if (tipo == "salida")
                oServicioDiscrecional.LUGAR_SALIDA = res.ItinerarioPrincipal;
            else if (tipo == "llegada")
                oServicioDiscrecional.LUGAR_LLEGADA = res.ItinerarioPrincipal;
            
            return oServicioDiscrecional;
        }

        /// <summary>
        /// Returns the description followed by one block per hotel, each block being the hotel name
        /// and then the itinerary lines of its bookings. Hotels are ordered by the sheet column
        /// named by tipo. It also returns the principal hotel.
        /// </summary>
        private (string ItinerarioEstructurado, string ItinerarioPrincipal) EstructurarItinerario(string descripcion, Dictionary<string, string> ListItinerario, string tipo)
        {
            string it = string.Empty;
            List<string> ListHotelesBusqueda = new List<string>();

            //Ordenamos el listado de hoteles alfabeticamente
            ListHotelesBusqueda = ListItinerario.Select(x => x.Value).Distinct().ToList().OrderBy(x => x).ToList();

            DataTable dtCopy = new DataTable();
            dtCopy.Columns.Add("hotel", typeof(string));
            dtCopy.Columns.Add("salida", typeof(int));
            dtCopy.Columns.Add("llegada", typeof(int));
            foreach (string hotel in ListHotelesBusqueda)
            {
                // A hotel name with no sheet row, such as the empty name of an unknown PID, gets
                // order 0. With duplicate names, the first row's order is
                // used. Quotes are doubled for the filter expression.
                DataRow[] orderedRows = dtPID.Select("hotel = '" + hotel.Replace("'", "''") + "'");

                DataRow fila = dtCopy.NewRow();

                if (orderedRows.Length > 0)
                {
                    fila["hotel"] = Convert.ToString(orderedRows[0]["hotel"]);
                    fila["salida"] = Convert.ToInt32(orderedRows[0]["salida"]);
                    fila["llegada"] = Convert.ToInt32(orderedRows[0]["llegada"]);
                }
                else
                {
                    fila["hotel"] = hotel;
                    fila["salida"] = 0;
                    fila["llegada"] = 0;
                }

                dtCopy.Rows.Add(fila);
            }

            DataView view = new DataView(dtCopy);
            // tipo must be exactly "salida" or "llegada", because it names the dtPID order column
            // to sort on.
            view.Sort = tipo + " ASC";
            DataTable dtSorted = view.ToTable();

            foreach (DataRow row in dtSorted.Rows)
            {
                string hotel = Convert.ToString(row["hotel"]);

                // Each block starts with a newline, so consecutive hotels are separated by a blank
                // line.
                it = it + nl + hotel + nl;

                List<string> ListClientes = ListItinerario.Where(x => x.Value == hotel).Select(x => x.Key).ToList();
                foreach (string cliente in ListClientes)
                    it = it + cliente + nl;
            }

            string hotelPrincipal = string.Empty;

            // For departures, the first hotel after sorting (lowest salida order) is the
            // principal. For arrivals it is the last one (highest llegada order). Callers always
            // pass at least one booking, so dtSorted has at least one row.
            if (tipo == "salida")
                hotelPrincipal = Convert.ToString(dtSorted.Rows[0]["hotel"]);
            else if (tipo == "llegada")
                hotelPrincipal = Convert.ToString(dtSorted.Rows[dtSorted.Rows.Count - 1]["hotel"]);

            return (ItinerarioEstructurado: descripcion + nl + it, ItinerarioPrincipal: hotelPrincipal);
        }
        /// <summary>
        /// Turns yyyyMMdd into yyyy-MM-dd. Input shorter than 8 characters makes Substring throw.
        /// </summary>
        private string CambiarFormatoFecha(string value)
        {
            return value.Substring(0, 4) + "-" + value.Substring(4, 2) + "-" + value.Substring(6, 2);
        }

        /// <summary>
        /// Turns HHmm into HH:mm. Input shorter than 4 characters makes Substring throw.
        /// </summary>
        private string CambiarFormatoHora(string value)
        {
            return value.Substring(0, 2) + ":" + value.Substring(2, 2);
        }

        /// <summary>
        /// Maps four airport codes to display names. Any other code gives an empty string, which
        /// shows as an empty Airport cell and place name.
        /// </summary>
        private string RemplazarTagAeropuerto(string tag)
        {
            string res = string.Empty;

            if(tag == "XRY")
                res = "Aeropuerto de Jerez";
            else if (tag == "AGP")
                res = "Aeropueto de Málaga";
            else if (tag == "SVQ")
                res = "Aeropueto de Sevilla";
            else if (tag == "FAO")
                res = "Aeropueto de Faro";

            return res;
        }

        /// <summary>
        /// Maps the same four airport codes to service type codes. Empty is the signal the callers
        /// use to reject the file.
        /// </summary>
        private string DescubrirTipoServicio(string aeropuerto)
        {
            string res = string.Empty;

            if (aeropuerto == "XRY")
                res = "TAJ";
            else if (aeropuerto == "AGP")
                res = "TAM";
            else if (aeropuerto == "SVQ")
                res = "TAS";
            else if (aeropuerto == "FAO")
                res = "TAF";

            return res;
        }

        /// <summary>
        /// Returns the hotel of the first sheet row with this PID, or an empty string when there is
        /// no such row. Itinerary lines for unknown PIDs are therefore grouped under an empty hotel
        /// name.
        /// </summary>
        private string DescubrirNombreHotel(int pid)
        {
            string res = string.Empty;

            DataRow[] rowPID = dtPID.Select("Pid = " + pid.ToString());
            if (rowPID.Length > 0)
                res = Convert.ToString(rowPID[0]["hotel"]);

            return res;
        }

        /// <summary>
        /// The transaction is opened on the UI thread before the worker starts, and only
        /// bw_RunWorkerCompleted ends it. The button stays disabled until then, so a second import
        /// cannot start.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> ListaCampos = new List<string>();
            ListaCampos.Add(TxtCodCliente.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ListaCampos.ToArray()))
                return;

            ProgressBar.Visible = true;
            LbProgressBar.Text = string.Empty;
            LbProgressBar.Visible = true;
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true; //We have to include this line otherwise it'll fail
            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged); //Same here
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            BtImportar.Enabled = false;
            trans = InterfaceSQL.AbrirTransaccion();
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on a worker thread and inserts the services in list order within the shared
        /// transaction. Returning with e.Cancel set makes the completion handler roll back.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int intTotalRegistros = ListServicioDiscrecional.Count();
            int intContadorRegistros = 0;

            ConsultaServicioDiscrecional consultarRegistro = new ConsultaServicioDiscrecional();
            consultarRegistro.TRANS = trans;
            // Base number for shuttle references, read within the transaction.
            int lastNumFicharLoad = consultarRegistro.RecuperaId();

            foreach (ServicioDiscrecional objServicioDiscrecional in ListServicioDiscrecional)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                intContadorRegistros++;
                // Integer arithmetic: the first of 3 services gives 1*100/3 = 33. The loop body
                // never runs when the list is empty, so this never divides by zero.
                decimal numero = intContadorRegistros * 100 / intTotalRegistros;
                worker.ReportProgress(System.Convert.ToInt32(numero), intContadorRegistros.ToString() + " / " + intTotalRegistros.ToString());

                objServicioDiscrecional.TRANS = trans;
                // These changes are made to the objects in ListServicioDiscrecional themselves, so
                // they remain if the import is run again after a rollback.
                objServicioDiscrecional.DESCRIPCION = objServicioDiscrecional.DESCRIPCION.ToUpper();
                objServicioDiscrecional.LUGAR_SALIDA = objServicioDiscrecional.LUGAR_SALIDA.ToUpper();
                objServicioDiscrecional.LUGAR_LLEGADA = objServicioDiscrecional.LUGAR_LLEGADA.ToUpper();
                objServicioDiscrecional.NUM_VUELO = objServicioDiscrecional.NUM_VUELO.ToUpper();
                objServicioDiscrecional.PLACA = objServicioDiscrecional.PLACA.ToUpper();
                objServicioDiscrecional.DESC_ITINERARIO = objServicioDiscrecional.DESC_ITINERARIO.ToUpper();

                // The counter advances for every service, not only for shuttles. If RecuperaId
                // returns n and the list is job, shuttle, shuttle, the shuttles become "SHUTTLE
                // n+2" and "SHUTTLE n+3".
                lastNumFicharLoad++;
                if(objServicioDiscrecional.REFERENCIA == "_SHUTTLE_")
                    objServicioDiscrecional.REFERENCIA = "SHUTTLE " + Convert.ToString(lastNumFicharLoad);

                int resultado = objServicioDiscrecional.Insert();

                // Any result other than 1 stops the loop, and everything already inserted is
                // rolled back in the completion handler.
                if (resultado != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs back on the UI thread. An exception thrown in bw_DoWork arrives as e.Error and is
        /// rolled back. Only a clean run commits, stores the client code and PID path used by Load
        /// and Shown next time, and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            ProgressBar.Visible = false;
            LbProgressBar.Visible = false;
            BtImportar.Enabled = true;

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
                Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_CLIENTE = Convert.ToInt32(TxtCodCliente.EditValue);
                Inicio.LogIn.Default.IMPORTACION_DTSERVICES_XML_RUTA_PID = Convert.ToString(TxtRutaArchivoPID.EditValue);

                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Fed by ReportProgress in bw_DoWork with the percentage and an "i / total" label.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LbProgressBar.Text = Convert.ToString(e.UserState);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }

        /// <summary>
        /// Validates a typed client code against the database when the field is left. An unknown
        /// code is cleared and focus returns to the field.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int codigo = Convert.ToInt32(txt.Text);

                ConsultaCliente oConsultaCliente = new ConsultaCliente();
                bool existe = oConsultaCliente.Existe(codigo);
                if (existe)
                {
                    Cliente oCliente = oConsultaCliente.CargarFicha(codigo);
                    TxtDescCliente.Text = oCliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescCliente.Text = string.Empty;

        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }

        /// <summary>
        /// Holds ImgListTotal, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The services path, its open button and BtImportar start disabled, and
        /// the code above enables them only after a successful PID load and XML read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ImportacionXML_DTServices));
            this.LbProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtAbrirPID = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoPID = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtAbrirServicios = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoServicios = new DevExpress.XtraEditors.TextEdit();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.GridBookings = new DevExpress.XtraGrid.GridControl();
            this.gvBookings = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoPID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBookings)).BeginInit();
            this.SuspendLayout();
            // 
            // LbProgressBar
            // 
            this.LbProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LbProgressBar.Location = new System.Drawing.Point(288, 411);
            this.LbProgressBar.Name = "LbProgressBar";
            this.LbProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LbProgressBar.TabIndex = 11;
            this.LbProgressBar.Text = "XXX";
            this.LbProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(12, 430);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(554, 23);
            this.ProgressBar.TabIndex = 12;
            this.ProgressBar.Visible = false;
            // 
            // BtAbrirPID
            // 
            this.BtAbrirPID.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirPID.ImageOptions.Image")));
            this.BtAbrirPID.Location = new System.Drawing.Point(628, 51);
            this.BtAbrirPID.Name = "BtAbrirPID";
            this.BtAbrirPID.Size = new System.Drawing.Size(87, 23);
            this.BtAbrirPID.TabIndex = 7;
            this.BtAbrirPID.Tag = "tAbrir";
            this.BtAbrirPID.Text = "tAbrir";
            this.BtAbrirPID.Click += new System.EventHandler(this.BtAbrirPID_Click);
            // 
            // TxtRutaArchivoPID
            // 
            this.TxtRutaArchivoPID.Location = new System.Drawing.Point(201, 54);
            this.TxtRutaArchivoPID.Name = "TxtRutaArchivoPID";
            this.TxtRutaArchivoPID.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivoPID.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivoPID.Size = new System.Drawing.Size(421, 20);
            this.TxtRutaArchivoPID.TabIndex = 6;
            this.TxtRutaArchivoPID.TabStop = false;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit3.Properties.ZoomPercent = 55D;
            this.pictureEdit3.Size = new System.Drawing.Size(171, 52);
            this.pictureEdit3.TabIndex = 0;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(201, 12);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(629, 9);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 4;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(201, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(516, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tSeleccioneElArchivoQueContengaLosCodigosPIDDeLosHoteles";
            this.labelControl3.Text = "tSeleccioneElArchivoQueContengaLosCodigosPIDDeLosHoteles";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(201, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(516, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tSeleccioneElArchivoXMLConLaInformacionDeLosServicios";
            this.labelControl4.Text = "tSeleccioneElArchivoXMLConLaInformacionDeLosServicios";
            // 
            // BtAbrirServicios
            // 
            this.BtAbrirServicios.Enabled = false;
            this.BtAbrirServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirServicios.ImageOptions.Image")));
            this.BtAbrirServicios.Location = new System.Drawing.Point(629, 97);
            this.BtAbrirServicios.Name = "BtAbrirServicios";
            this.BtAbrirServicios.Size = new System.Drawing.Size(86, 23);
            this.BtAbrirServicios.TabIndex = 10;
            this.BtAbrirServicios.Tag = "tAbrir";
            this.BtAbrirServicios.Text = "tAbrir";
            this.BtAbrirServicios.Click += new System.EventHandler(this.BtAbrirServicios_Click);
            // 
            // TxtRutaArchivoServicios
            // 
            this.TxtRutaArchivoServicios.Enabled = false;
            this.TxtRutaArchivoServicios.Location = new System.Drawing.Point(201, 99);
            this.TxtRutaArchivoServicios.Name = "TxtRutaArchivoServicios";
            this.TxtRutaArchivoServicios.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivoServicios.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivoServicios.Size = new System.Drawing.Size(422, 20);
            this.TxtRutaArchivoServicios.TabIndex = 9;
            this.TxtRutaArchivoServicios.TabStop = false;
            // 
            // BtImportar
            // 
            this.BtImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.Enabled = false;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(572, 430);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(143, 24);
            this.BtImportar.TabIndex = 13;
            this.BtImportar.Tag = "tImportarServicios";
            this.BtImportar.Text = "tImportarServicios";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(352, 9);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(271, 20);
            this.TxtDescCliente.TabIndex = 3;
            this.TxtDescCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(270, 9);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 2;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // GridBookings
            // 
            this.GridBookings.Location = new System.Drawing.Point(12, 126);
            this.GridBookings.MainView = this.gvBookings;
            this.GridBookings.Name = "GridBookings";
            this.GridBookings.Size = new System.Drawing.Size(703, 279);
            this.GridBookings.TabIndex = 14;
            this.GridBookings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBookings});
            // 
            // gvBookings
            // 
            this.gvBookings.Appearance.EvenRow.Options.UseImage = true;
            this.gvBookings.Appearance.SelectedRow.Options.UseImage = true;
            this.gvBookings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBookings.GridControl = this.GridBookings;
            this.gvBookings.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvBookings.Name = "gvBookings";
            this.gvBookings.OptionsBehavior.Editable = false;
            this.gvBookings.OptionsCustomization.AllowGroup = false;
            this.gvBookings.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBookings.OptionsView.ShowAutoFilterRow = true;
            this.gvBookings.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_ImportacionXML_DTServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 465);
            this.Controls.Add(this.GridBookings);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtAbrirServicios);
            this.Controls.Add(this.TxtRutaArchivoServicios);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.BtAbrirPID);
            this.Controls.Add(this.TxtRutaArchivoPID);
            this.Controls.Add(this.LbProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Name = "Frm_ImportacionXML_DTServices";
            this.Tag = "Importación DT Services";
            this.Text = "Importación DT Services";
            this.Load += new System.EventHandler(this.Frm_ImportacionXML_DTServices_Load);
            this.Shown += new System.EventHandler(this.Frm_ImportacionXML_DTServices_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoPID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBookings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl LbProgressBar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtAbrirPID;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoPID;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtAbrirServicios;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoServicios;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        /// <summary>
        /// Bound to the DataTable built in LeerXMLServicios, and its view is configured as
        /// read-only.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridBookings;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBookings;
    }
}
