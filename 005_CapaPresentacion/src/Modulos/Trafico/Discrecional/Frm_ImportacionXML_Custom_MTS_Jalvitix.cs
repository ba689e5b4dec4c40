/*
 * Reads a transfer XML file into a list of discretionary services, one per Grouping node, and
 * inserts them for the selected client inside a single SQL transaction. The import button checks
 * the client and part-type fields and asks for the file. It then calls LeerXML to fill Servicios,
 * and calls ImportarServicios only if the path text survives the read. ImportarServicios opens the
 * transaction in trans and starts a BackgroundWorker whose DoWork inserts each service with that
 * transaction, while the completed handler commits or rolls back on the UI thread. Servicios and
 * trans are the state shared between these steps, so LeerXML must finish before the worker starts.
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
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Custom_MTS_Jalvitix : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened in ImportarServicios, handed to every inserted service in bw_DoWork, and
        /// committed or rolled back in bw_RunWorkerCompleted; each import run replaces it.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Filled by LeerXML, cleared at the start of each read, and read by bw_DoWork on the
        /// worker thread.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        public Frm_ImportacionXML_Custom_MTS_Jalvitix()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        /// <summary>
        /// F3 opens the client search, which receives both the code and name boxes.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// Resolves the typed client code to its name when focus leaves the box. A known code puts
        /// NOMBRE in the description box. An unknown code shows an error, clears both boxes and
        /// returns focus, so the user has to correct it before moving on. An empty box only clears
        /// the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit textbox = TxtCodCliente;
            if (textbox.Text != "")
            {
                int id = Convert.ToInt32(textbox.Text);
                var cliente = new ConsultaCliente();
                if (cliente.Existe(id))
                {
                    var ficha = cliente.CargarFicha(id);
                    TxtDesCliente.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textbox.Text = "";
                    TxtDesCliente.Text = "";
                    textbox.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Names of the controls that must be filled before importing: the client code and the
            // service part type.
            List<string> controles = new List<string>();
            controles.Add(TxtCodCliente.Name.ToString());
            controles.Add(CboTipoServicioParte.Name);
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Both filter entries use the same translated label and differ only in the case of the
            // extension; FilterIndex 1 selects the lowercase one.
            openFileDialog1.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            openFileDialog1.FilterIndex = 1;
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK) 
            {
                TxtRutaArchivoXML.Text = openFileDialog1.FileName;
                // LeerXML clears the path text on any read error, so this check is what stops a
                // failed read from being imported.
                LeerXML();
                if (TxtRutaArchivoXML.Text != string.Empty)
                    ImportarServicios();
            }
            else 
            {
                // A cancelled dialog leaves no file selected and hides the progress display from
                // an earlier run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }


        private void LeerXML() 
        {
            try
            {
                // Starts empty so services from a previously read file are not inserted again.
                Servicios.Clear();
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources referenced by the document are not fetched
                // while loading.
                doc.XmlResolver = null;
                doc.Load(TxtRutaArchivoXML.Text);

                // Each Grouping becomes one service; the absolute path means the root element has
                // to be transferGroupings.
                XmlNodeList rootNodeList = doc.DocumentElement.SelectNodes("/transferGroupings/Groupings/Grouping");
                foreach (XmlNode itemNode in rootNodeList)
                {
                    bool webServicio = false;
                    DateTime FechaSalida = DateTime.MinValue, HoraPresentacion = DateTime.MinValue, HoraSalida = DateTime.MinValue, FechaLlegada = DateTime.MinValue, HoraLlegada = DateTime.MinValue;
                    string LugarSalida = string.Empty, LugarLlegada = string.Empty, DescripcionServicio = string.Empty, DescripcionItinerario = string.Empty;
                    int NumPlazas = 0;

                    // These nodes are read through Item(0), so a grouping lacking any of them
                    // throws and the catch at the end stops the read. Only the first booking's
                    // distributor is used for the agency code and name.
                    string nombreCarpeta = itemNode.SelectNodes("serviceId").Item(0).InnerText;
                    string nombreServicio = itemNode.SelectNodes("serviceUnitVehicleName").Item(0).InnerText;
                    string codAgencia = itemNode.SelectNodes("bookings/bookingItem/distributorCode").Item(0).InnerText;
                    string nomAgencia = itemNode.SelectNodes("bookings/bookingItem/distributorName").Item(0).InnerText;
                    string fechaSalida = itemNode.SelectNodes("serviceDate").Item(0).InnerText;
                    
                    // Set from the first booking processed below and later used as the
                    // presentation time; its first five characters are parsed as hours and
                    // minutes.
                    string fechaLlegada = string.Empty;
                    string puntoSalida = itemNode.SelectNodes("serviceStartPoint").Item(0).InnerText;
                    string tiempoLlegada = itemNode.SelectNodes("serviceTargetTime").Item(0).InnerText;
                    string puntoLlegada = itemNode.SelectNodes("serviceTargetPoint").Item(0).InnerText;
                    string codPuntoLlegada = itemNode.SelectNodes("serviceLegCode").Item(0).InnerText;


                    string tipoVuelo_Numero = string.Empty;
                    // The remark is optional: when it is missing, the annotations stay empty.
                    try
                    {
                        tipoVuelo_Numero = itemNode.SelectNodes("serviceRemarks/remark").Item(0).InnerText;
                    }
                    catch (Exception ex)
                    {

                    }

                    int ChildsTotal = 0;
                    string BookingReference = string.Empty, LeadName = string.Empty, ADT = string.Empty, CHD = string.Empty, INF = string.Empty;
                    string AccommodationName = string.Empty, ResortName = string.Empty, CodigoCompagia = string.Empty, NumeroVuelo = string.Empty;
                    // The start point decides direction. From an airport, the service leaves the
                    // airport code toward the zone; otherwise it leaves the zone toward the
                    // arrival airport. {ZONA} is a placeholder filled from a booking's resort name
                    // below.
                    if (puntoSalida.ToLower().StartsWith("airport"))
                    {
                        webServicio = true;
                        // The airport code is the last three characters of the point text.
                        string CodAeropuerto = puntoSalida.Substring(puntoSalida.Length - 3) ?? "";
                        LugarSalida = CodAeropuerto + " -> {ZONA}";
                        LugarLlegada = CodAeropuerto;
                        DescripcionServicio = "{ZONA}";
                        
                    }
                    else
                    {
                        string CodAeropuerto = puntoLlegada.Substring(puntoLlegada.Length - 3) ?? "";
                        LugarSalida = "{ZONA} -> " + CodAeropuerto;
                        LugarLlegada = "{ZONA}";
                        DescripcionServicio = CodAeropuerto;
                    }
                    XmlNodeList bookingNodeList = itemNode.SelectNodes("bookings/bookingItem");

                    // Maps each voucher to its pickup time so bookings can be handled in pickup
                    // order. A repeated voucher makes Add throw; the catch keeps the first entry,
                    // so the repeated booking is left out.
                    Dictionary<string, string> bookingNodePickupTime = new Dictionary<string, string>();
                    foreach (XmlNode bookingNode in bookingNodeList)
                    {
                        string BookingItemVoucher = bookingNode.SelectNodes("bookingItemVoucher").Item(0).InnerText;
                        string PickupTime_Voucher = bookingNode.SelectNodes("pickup/pickupTime").Item(0).InnerText;
                        try
                        {
                            bookingNodePickupTime.Add(BookingItemVoucher, PickupTime_Voucher);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    // Plain string order on the pickup time, so 06:10 comes before 07:45 as long
                    // as the times share one fixed HH:mm layout.
                    var sortBookings = bookingNodePickupTime.OrderBy(pair => pair.Value);
                    foreach (var sortBooking in sortBookings)
                    {
                        // Finds the booking for each sorted voucher by rescanning all bookings,
                        // which keeps the pickup order for everything appended below.
                        foreach (XmlNode bookingNode in bookingNodeList)
                        {
                            string BookingItemVoucher = bookingNode.SelectNodes("bookingItemVoucher").Item(0).InnerText;
                            if (BookingItemVoucher == sortBooking.Key)
                            {
                                BookingReference = bookingNode.SelectNodes("bookingReference").Item(0).InnerText;
                                LeadName = bookingNode.SelectNodes("paxLeadName").Item(0).InnerText;
                                ADT = bookingNode.SelectNodes("paxADT").Item(0).InnerText;
                                CHD = bookingNode.SelectNodes("paxCHD").Item(0).InnerText;
                                INF = bookingNode.SelectNodes("paxINF").Item(0).InnerText;
                                // Children are summed over all bookings for the extended
                                // description.
                                ChildsTotal += Convert.ToInt32(CHD);

                                AccommodationName = ResortName = CodigoCompagia = NumeroVuelo = string.Empty;
                                string PickupTime = bookingNode.SelectNodes("pickup/pickupTime").Item(0).InnerText;
                                // With leg code IN, the accommodation comes from the dropoff and
                                // the flight from the pickup point, and the first booking's flight
                                // arrival time seeds fechaLlegada. Otherwise the sides swap and
                                // the first booking's pickup time seeds it.
                                if (codPuntoLlegada == "IN")
                                {
                                    AccommodationName = bookingNode.SelectNodes("dropoff/accommodationtName").Item(0).InnerText;
                                    ResortName = bookingNode.SelectNodes("dropoff/accommodationResortName").Item(0).InnerText;
                                    CodigoCompagia = bookingNode.SelectNodes("pickup/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    NumeroVuelo = bookingNode.SelectNodes("pickup/pickupPoint/flightNumber").Item(0).InnerText;
                                    if (fechaLlegada.Length == 0) fechaLlegada = bookingNode.SelectNodes("pickup/pickupPoint/flightArrivalTime").Item(0).InnerText;
                                }
                                else
                                {
                                    AccommodationName = bookingNode.SelectNodes("pickup/accommodationtName").Item(0).InnerText;
                                    ResortName = bookingNode.SelectNodes("pickup/accommodationResortName").Item(0).InnerText;
                                    CodigoCompagia = bookingNode.SelectNodes("dropoff/pickupPoint/flightCompanyCode").Item(0).InnerText;
                                    NumeroVuelo = bookingNode.SelectNodes("dropoff/pickupPoint/flightNumber").Item(0).InnerText;
                                    if (fechaLlegada.Length == 0) fechaLlegada = PickupTime;
                                }

                                // Replace only acts while {ZONA} is still present, so the first
                                // booking in pickup order fixes the zone in these texts; later
                                // bookings find nothing to replace.
                                LugarSalida = LugarSalida.Replace("{ZONA}", ResortName.ToUpper());
                                if (webServicio)
                                    LugarLlegada = LugarLlegada.Replace("{ZONA}", ResortName);
                                DescripcionServicio = DescripcionServicio.Replace("{ZONA}", ResortName);
                                // Appends one line per booking as accommodation|||pax|||lead
                                // name|||pickup time, where pax is ADT+CHD+INF; for example 2, 1
                                // and 0 give 3. These lines are regrouped below.
                                DescripcionItinerario += AccommodationName + "|||" + (Convert.ToInt32(ADT) + Convert.ToInt32(CHD) + Convert.ToInt32(INF)).ToString() + "|||" + LeadName + "|||" + PickupTime + Environment.NewLine;
                                NumPlazas += (Convert.ToInt32(ADT) + Convert.ToInt32(CHD) + Convert.ToInt32(INF));
                            }
                        }
                    }

                    // Both dictionaries are keyed by pickup time, " | " and accommodation, so
                    // bookings at the same hotel and time merge. Ruta_NumPax sums their passengers
                    // and Ruta_Agencias collects their lead names separated by '|'.
                    Dictionary<string, int> Ruta_NumPax = new Dictionary<string, int>();
                    Dictionary<string, string> Ruta_Agencias = new Dictionary<string, string>();
                    List<string> DescItinerarioRuta = DescripcionItinerario.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
                    foreach (string item in DescItinerarioRuta)
                    {
                        string[] sArray = item.Split(new string[] { "|||" }, StringSplitOptions.None);
                        // Lines that do not split into exactly four parts are skipped, including
                        // the empty piece after the final newline.
                        if (sArray.Length == 4)
                        {
                            string Ruta = sArray[0];
                            string Hora = sArray[3];
                            if (!Ruta_NumPax.ContainsKey(Hora + " | " + Ruta))
                            {
                                Ruta_NumPax.Add(Hora + " | " + Ruta, 0);
                                Ruta_Agencias.Add(Hora + " | " + Ruta, string.Empty);
                            }
                        }
                    }
                    
                    // Second pass: every key now exists, so totals and names are added without
                    // further checks.
                    foreach (string item in DescItinerarioRuta)
                    {
                        string[] sArray = item.Split(new string[] { "|||" }, StringSplitOptions.None);
                        if (sArray.Length == 4)
                        {
                            string Ruta = sArray[0];
                            string Hora = sArray[3];
                            int Paxes = Convert.ToInt32(sArray[1]);
                            Ruta_NumPax[Hora + " | " + Ruta] += Paxes;
                            Ruta_Agencias[Hora + " | " + Ruta] = Ruta_Agencias[Hora + " | " + Ruta] + sArray[2] + "|";
                        }
                    }

                    // The itinerary is rebuilt from the grouped totals; sorting the keys orders it
                    // by pickup time, then accommodation.
                    DescripcionItinerario = string.Empty;
                    List<string> Rutas = Ruta_NumPax.Keys.ToList();
                    Rutas.Sort();
                    foreach (string Ruta in Rutas)
                    {
                        if (webServicio)
                        {
                            // Offset 8 skips a five-character time plus " | ", so for the key
                            // 07:30 | Hotel A the text is Hotel A. Each group is followed by its
                            // lead names and a dashed separator.
                            DescripcionItinerario += Ruta.Substring(8, Ruta.Length - 8) + " -> " + Ruta_NumPax[Ruta].ToString() + " PAX" + Environment.NewLine;

                            string[] usarray = Ruta_Agencias[Ruta].Split('|');
                            foreach (var item in usarray)
                            {
                                if (item.Length > 0)
                                    DescripcionItinerario += " - " + item + Environment.NewLine;
                            }
                            DescripcionItinerario += "--------------------" + Environment.NewLine;

                            // Overwritten on every group, so the service description ends up with
                            // the last group in sorted order.
                            DescripcionServicio = Ruta.Substring(8, Ruta.Length - 8);
                        }
                        else
                        {
                            DescripcionItinerario += Ruta + " -> " + Ruta_NumPax[Ruta].ToString() + " PAX" + Environment.NewLine;
                            string[] usarray = Ruta_Agencias[Ruta].Split('|');
                            foreach (var item in usarray)
                            {
                                if (item.Length > 0)
                                    DescripcionItinerario += " - " + item + Environment.NewLine;
                            }
                            DescripcionItinerario += "--------------------" + Environment.NewLine;

                            // For services not starting at an airport, the arrival placeholder is
                            // never replaced above, so the first sorted group's accommodation
                            // fills it here.
                            if (LugarLlegada == "{ZONA}")
                            {
                                LugarLlegada = Ruta.Substring(8, Ruta.Length - 8);
                            }
                        }

                        if (!webServicio)
                        {
                            // Widens the window over all pickups: fechaLlegada drops to the
                            // earliest pickup and tiempoLlegada rises to the latest. With pickups
                            // 06:10 and 07:45 and a target time of 07:00, they become 06:10 and
                            // 07:45.
                            string HoraPickup = Ruta.Substring(0, 5);
                            if (HoraPickup.CompareTo(fechaLlegada) < 0) fechaLlegada = HoraPickup;
                            if (HoraPickup.CompareTo(tiempoLlegada) > 0) tiempoLlegada = HoraPickup;
                        }
                    }
                    // The service date is parsed with the current culture's date rules.
                    FechaSalida = Convert.ToDateTime(fechaSalida);
                    try
                    {
                        // The presentation time is the service date at fechaLlegada's hours and
                        // minutes; if that text cannot be parsed, it stays DateTime.MinValue.
                        HoraPresentacion = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, Convert.ToInt32(fechaLlegada.Substring(0, 2)), Convert.ToInt32(fechaLlegada.Substring(3, 2)), 0);
                    }
                    catch (Exception ex)
                    {
                    }
                    HoraSalida = HoraPresentacion;

                    FechaLlegada = FechaSalida;
                    // tiempoLlegada is parsed the same way but outside any inner try, so a bad
                    // value ends the read.
                    HoraLlegada = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, Convert.ToInt32(tiempoLlegada.Substring(0, 2)), Convert.ToInt32(tiempoLlegada.Substring(3, 2)), 0);
                    // An arrival before departure is treated as crossing midnight. From an airport
                    // it is capped at 23:59:29 on the service date. Otherwise it moves to the next
                    // day, so a 23:30 departure with a 00:40 arrival becomes 00:40 on the
                    // following day.
                    if (HoraLlegada < HoraSalida)
                    {
                        if (webServicio)
                        {
                            FechaLlegada = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, 23, 59, 29);
                            HoraLlegada = FechaLlegada;
                        }
                        else
                        {
                            FechaLlegada = FechaLlegada.AddDays(1);
                            HoraLlegada = HoraLlegada.AddDays(1);
                        }
                    }
                    // COD_SERVICIO_TIPO D and the part type chosen in the combo are the same for
                    // every service from the file; REFERENCIA takes the agency name.
                    ServicioDiscrecional servicio = new ServicioDiscrecional
                    {
                        COD_SERVICIO_TIPO = "D",
                        FECHA_SALIDA = FechaSalida,
                        HORA_PRESENTACION = HoraPresentacion,
                        HORA_SALIDA = HoraSalida,
                        FECHA_LLEGADA = FechaLlegada,
                        HORA_LLEGADA = HoraLlegada,
                        DESCRIPCION = LugarSalida + " | " + nombreCarpeta,
                        LUGAR_LLEGADA = DescripcionServicio,
                        LUGAR_SALIDA = LugarLlegada,
                        NUM_PLAZAS = NumPlazas,
                        DESC_ITINERARIO = DescripcionItinerario,
                        NUM_VUELO = CodigoCompagia + " " + NumeroVuelo,
                        ANOTACIONES = tipoVuelo_Numero,
                        COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue),
                        REFERENCIA = nomAgencia
                    };
                    // The extended description receives the children total and the grouping id in
                    // brackets.
                    servicio.DESCRIPCION_AMPLIACION += "Niños: " + ChildsTotal.ToString() + " PAX" + Environment.NewLine;
                    servicio.DESCRIPCION_AMPLIACION += "[" + nombreCarpeta + "]" + Environment.NewLine;

                    // The flight number is kept only for services starting at an airport.
                    if (!webServicio) servicio.NUM_VUELO = string.Empty;
                    Servicios.Add(servicio);
                }
            }
            catch (Exception ex)
            {
                // Any failing grouping ends the whole read. Services built before it stay in the
                // list, but the path is cleared, so the caller imports none of them.
                MessageBox.Show("Error al importar servicios (MTS) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoXML.Text = string.Empty;
            }
        }

        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            var bw = new BackgroundWorker
            {
                WorkerReportsProgress = true
            };
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.DoWork += bw_DoWork;

            // The transaction is opened before the worker starts, and the button stays disabled
            // until RunWorkerCompleted enables it again.
            trans = InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            int ContadorTotal = Servicios.Count;
            int Contador = 0;
            foreach (ServicioDiscrecional servicio in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                Contador++;
                // Integer division happens before the cast: 1 of 3 gives 33 and 3 of 3 gives 100.
                // An empty list skips the loop, so the division never runs with a zero total.
                decimal percentComplete = ((decimal)((Contador * 100) / ContadorTotal));
                worker.ReportProgress(Convert.ToInt32(percentComplete), Contador.ToString() + " / " + ContadorTotal.ToString());

                // Every insert shares the one transaction, so a rollback undoes all rows written
                // in this run.
                servicio.TRANS = trans;
                servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                // Any result other than 1 stops the loop through Cancel, which the completed
                // handler reports as a cancellation and rolls back.
                int resul = servicio.Insert();
                if (resul != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. An exception thrown in DoWork arrives in
        /// e.Error and a stop through Cancel arrives in e.Cancelled, and both roll back. Only a
        /// full pass commits, shows the confirmation and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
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

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the "n / total" text built in DoWork.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        private void Frm_ImportacionXML_Custom_MTS_Jalvitix_Load(object sender, EventArgs e)
        {
            // Fills the part-type combo from the fixed values for TIPO_SERVICIO_PARTE and
            // preselects the company's configured default.
            CompanyConfig configuracion = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, configuracion.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

    }
}
