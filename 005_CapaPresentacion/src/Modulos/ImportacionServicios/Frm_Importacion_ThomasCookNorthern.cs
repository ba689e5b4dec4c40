/*
 * Reads a flight transfer report from an XML file into a list of discretionary services, then
 * inserts them in one database transaction on a background worker. The chosen client code and the
 * selected part service type are checked before the file dialog opens. LeerXML walks nested report
 * groups and builds one service per flight group, either airport to hotels (arrivals) or hotels to
 * airport (departures). ImportarServicios opens the transaction and starts the worker. bw_DoWork
 * inserts each service in turn, and bw_RunWorkerCompleted commits or rolls back depending on how
 * the worker ended.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_ThomasCookNorthern : XtraForm
    {
        #region Attributes
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork; cleared at the start of every read, so each
        /// import holds only the last file's services.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        Dictionary<string, string> Zonas = new Dictionary<string, string>();
        /// <summary>
        /// True from the moment ImportarServicios starts the worker until bw_RunWorkerCompleted
        /// runs, so a second click on BtImportar in between does nothing.
        /// </summary>
        bool importando = false;
        /// <summary>
        /// Set by LeerXML when parsing throws; BtImportar_Click checks it to skip the database
        /// step.
        /// </summary>
        bool errorLectura = false;
        #endregion

        #region Constructor
        public Frm_Importacion_ThomasCookNorthern()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);

            // Maps the zone code read from each hotel row to the zone name used in descriptions
            // and itineraries; a code not listed here becomes "Zona sin definir".
            Zonas.Add("PLA", "Adeje");
            Zonas.Add("STC", "Santa Cruz");
            Zonas.Add("BEL", "Tembel");
            Zonas.Add("CRI", "Cristianos");
            Zonas.Add("PPA", "Playa Paraíso");
            Zonas.Add("GOM", "Gomera");
            Zonas.Add("PUE", "Puerto de la Cruz");
            Zonas.Add("TFF", "Sin Hotel");
            Zonas.Add("SMG", "Golf del Sur");
            Zonas.Add("GIS", "Los Gigantes");
        }
        #endregion

        #region Eventos

        private void Frm_Importacion_ThomasCookNorthern_Load(object sender, EventArgs e)
        {
            // The company's default part service type becomes the preselected entry of
            // CboTipoServicioParte.
            CompanyConfig CompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, CompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search, which fills both the code and the name boxes.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            var bx = TxtCodCliente;
            // An empty code clears the name; otherwise the code is looked up, and an unknown code
            // clears both boxes and returns focus to the code.
            if (bx.Text != "")
            {
                int codCliente = Convert.ToInt32(bx.Text);
                var consulta = new ConsultaCliente();

                if (consulta.Existe(codCliente))
                {
                    var cliente = consulta.CargarFicha(codCliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    bx.Text = "";
                    TxtDesCliente.Text = "";
                    bx.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";

        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Blocks re-entry while a background import is still running.
            if (importando)
                return;

            List<string> Controles = new List<string>();
            Controles.Add(TxtCodCliente.Name.ToString());
            Controles.Add(CboTipoServicioParte.Name);

            // Only the client code and the service type combo are validated; the import stops here
            // if either fails.
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            OpenDialog.FilterIndex = 1;
            DialogResult result = OpenDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = OpenDialog.FileName;
                // LeerXML must run first so Servicios and errorLectura are current; a read error
                // shows its own message and nothing is inserted.
                LeerXML();
                if (!errorLectura)
                    ImportarServicios();
            }
            else
            {
                // A cancelled dialog clears the path and hides any progress left from an earlier
                // run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        private void LeerXML()
        {
            Servicios.Clear();
            errorLectura = false;

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities named in the
                // file.
                doc.XmlResolver = null;
                doc.Load(TxtRutaArchivoXML.Text);

                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                // The report elements sit in the root element's namespace, so the XPath queries
                // need a prefix bound to it; unprefixed names would match nothing.
                ns.AddNamespace("report", doc.DocumentElement.NamespaceURI);

                // The report nests FormattedAreaPair groups by Level; each Level 2 group is one
                // flight and becomes one service, and its Level 4 groups are the hotel rows.
                XmlNodeList xmlSalto1 = doc.DocumentElement.SelectNodes("/report:FormattedReport/report:FormattedAreaPair[@Level='0']", ns);
                foreach (XmlNode node_0 in xmlSalto1)
                {
                    XmlNodeList xmlSalto2 = node_0.SelectNodes("report:FormattedAreaPair[@Level='1']", ns);
                    foreach (XmlNode node_1 in xmlSalto2)
                    {
                        XmlNodeList xmlSalto3 = node_1.SelectNodes("report:FormattedAreaPair[@Level='2']", ns);
                        foreach (XmlNode node_2 in xmlSalto3)
                        {
                            // If a field is missing, Item(0) yields null and the InnerText access
                            // throws, which the catch below turns into a read error.
                            string numVuelo = node_2.SelectNodes("report:FormattedArea[@Type='Header']/report:FormattedSections/report:FormattedSection[@SectionNumber='0']/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{@FLIGHT HEADER}']/report:FormattedValue", ns).Item(0).InnerText;

                            // A header containing "arrival" in any case is an arrival (airport to
                            // hotels); any other header is a departure.
                            string entradaSalida = numVuelo.ToLower().Contains("arrival") ? "ENTRADA" : "SALIDA";

                            // Starts at the largest date so the first parsed date always replaces
                            // it.
                            DateTime fechaEntrada = DateTime.MaxValue;
                            // Collects every bracketed part of the header, e.g. "X (AB1) Y (CD2)"
                            // gives "AB1,CD2" for the flight number field.
                            List<string> fechasVuelos = ExtractFromString(numVuelo, "(", ")");
                            string numVuelosInforme = string.Join(",", fechasVuelos);
                            foreach (var dtFecha in numVuelo.Split(','))
                            {
                                // The flight date and time are read from the last 17 characters of
                                // the header.
                                var fechaStr = numVuelo.Substring(numVuelo.Length - 17);
                                // These month abbreviations are rewritten to their English
                                // spellings before Convert.ToDateTime parses the text.
                                fechaStr = fechaStr.ToLower().Replace("maj", "may");
                                fechaStr = fechaStr.ToLower().Replace("avg", "aug");
                                fechaStr = fechaStr.ToLower().Replace("okt", "oct");
                                var dtFechaEntrada = Convert.ToDateTime(fechaStr);

                                if (dtFechaEntrada < fechaEntrada)
                                    fechaEntrada = dtFechaEntrada;
                            }

                            var aeroplaneNumber = node_2.SelectNodes("report:FormattedArea/report:FormattedSections/report:FormattedSection[@SectionNumber='0']/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{@BUS NO}']/report:FormattedValue", ns).Item(0).InnerText;

                            // The footer sum is read as a double and rounded to an int for the
                            // seat count of the service.
                            double aeroplaneCapacity = Convert.ToDouble(node_2.SelectNodes("report:FormattedArea[@Type='Footer']/report:FormattedSections/report:FormattedSection[@SectionNumber='0']/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='Sum ({TAIRPORTLIST.intPAX_D}, {TAIRPORTLIST.intTRANSPORTNR_D})']/report:FormattedValue", ns).Item(0).InnerText);

                            int numPax = Convert.ToInt32(aeroplaneCapacity);

                            List<Tuple<string, string, int, DateTime>> resList = new List<Tuple<string, string, int, DateTime>>();
                            // Each hotel row becomes a tuple of zone name, hotel name, passenger
                            // count and pickup time, kept in report order.
                            XmlNodeList xmlSalto4 = node_2.SelectNodes("report:FormattedAreaPair[@Level='3']", ns);
                            foreach (XmlNode node_3 in xmlSalto4)
                            {
                                XmlNodeList xmlSalto5 = node_3.SelectNodes("report:FormattedAreaPair[@Level='4']", ns);
                                foreach (XmlNode node_4 in xmlSalto5)
                                {
                                    // Número de Pax
                                    int numPaxRes = Convert.ToInt32(node_4.SelectNodes("report:FormattedArea/report:FormattedSections/report:FormattedSection/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{TAIRPORTLIST.intPAX_D}']/report:FormattedValue", ns).Item(0).InnerText);

                                    // Nombre Hotel
                                    string hotelName = node_4.SelectNodes("report:FormattedArea/report:FormattedSections/report:FormattedSection/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{@HOTEL_DEP}']/report:FormattedValue", ns).Item(0).InnerText;

                                    // Zona Hotel
                                    string hotelLocation = node_4.SelectNodes("report:FormattedArea/report:FormattedSections/report:FormattedSection/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{TAIRPORTLIST.strRESCD_D}']/report:FormattedValue", ns).Item(0).InnerText;

                                    hotelLocation = Zonas.ContainsKey(hotelLocation) ? Zonas[hotelLocation] : "Zona sin definir";

                                    // Arrivals keep MinValue because no pickup time is read for
                                    // them.
                                    DateTime fecha = DateTime.MinValue;
                                    if (entradaSalida == "SALIDA")
                                    {
                                        // Hora recogida
                                        string hora = node_4.SelectNodes("report:FormattedArea/report:FormattedSections/report:FormattedSection/report:FormattedReportObjects/report:FormattedReportObject[@FieldName='{@PICKUP_TIME}']/report:FormattedValue", ns).Item(0).InnerText;

                                        // The pickup "HH:mm" is placed on the flight's date, e.g.
                                        // "09:45" with a flight on the 12th gives 09:45 on the
                                        // 12th.
                                        fecha = new DateTime(fechaEntrada.Year, fechaEntrada.Month, fechaEntrada.Day, Convert.ToInt32(hora.Split(':')[0]), Convert.ToInt32(hora.Split(':')[1]), 0);
                                    }
                                    Tuple<string, string, int, DateTime> res = new Tuple<string, string, int, DateTime>(hotelLocation, hotelName, numPaxRes, fecha);
                                    resList.Add(res);
                                }
                            }

                            // Client and service type code "D" are fixed per service; the client
                            // code is set again from the box during insertion.
                            ServicioDiscrecional srv = new ServicioDiscrecional();
                            srv.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                            srv.NUM_VUELO = numVuelosInforme;
                            srv.NUM_PLAZAS = numPax;
                            srv.COD_SERVICIO_TIPO = "D";

                            if (entradaSalida == "ENTRADA")
                            {
                                srv.FECHA_SALIDA = fechaEntrada;
                                srv.HORA_PRESENTACION = fechaEntrada;
                                srv.HORA_SALIDA = fechaEntrada;
                                // Arrival services are given a fixed two-hour duration, e.g. a
                                // 14:10 landing gives an arrival at 16:10.
                                srv.FECHA_LLEGADA = fechaEntrada.AddMinutes(120);
                                srv.HORA_LLEGADA = srv.FECHA_LLEGADA;
                                // The destination is the last hotel row; a flight group with no
                                // hotel rows throws here and is reported as a read error.
                                srv.DESCRIPCION = "REINA SOFÍA -> " + resList[resList.Count - 1].Item1 + " | " + aeroplaneNumber;
                                srv.LUGAR_SALIDA = "REINA SOFÍA";
                                srv.LUGAR_LLEGADA = resList[resList.Count - 1].Item2;
                            }
                            else if (entradaSalida == "SALIDA")
                            {
                                // Departures start at the first row's pickup time and end at the
                                // flight time.
                                srv.FECHA_SALIDA = resList[0].Item4;
                                srv.HORA_PRESENTACION = resList[0].Item4;
                                srv.HORA_SALIDA = resList[0].Item4;
                                srv.FECHA_LLEGADA = fechaEntrada;
                                srv.HORA_LLEGADA = fechaEntrada;
                                srv.DESCRIPCION = resList[0].Item1 + " -> REINA SOFÍA | " + aeroplaneNumber;
                                srv.LUGAR_SALIDA = resList[0].Item2;
                                srv.LUGAR_LLEGADA = "REINA SOFÍA";
                            }

                            // Arrivals list the airport line first and then each hotel; departures
                            // prefix each hotel with its pickup time and end with the airport
                            // line.
                            string Desc_Itinerario = string.Empty;
                            if (entradaSalida == "ENTRADA")
                            {
                                Desc_Itinerario += "REINA SOFÍA (" + numVuelosInforme + " " + srv.HORA_SALIDA.ToString("HH:mm") + ")" + Environment.NewLine;
                            }
                            foreach (var res in resList)
                            {
                                if (entradaSalida == "SALIDA")
                                    Desc_Itinerario += res.Item4.ToString("HH:mm") + " ";
                                Desc_Itinerario += res.Item1 + " - " + res.Item2 + " - PAX: " + res.Item3.ToString() + Environment.NewLine;
                            }
                            if (entradaSalida == "SALIDA")
                            {
                                Desc_Itinerario += "REINA SOFÍA (" + numVuelosInforme + " " + srv.HORA_LLEGADA.ToString("HH:mm") + ")" + Environment.NewLine;
                            }

                            srv.DESC_ITINERARIO = Desc_Itinerario;

                            srv.REFERENCIA = "TRASLADOS";
                            // Only the description is uppercased; the itinerary and places keep
                            // the report's casing.
                            srv.DESCRIPCION = srv.DESCRIPCION.ToUpper();
                            // Every service from this file gets the type chosen in the combo at
                            // read time.
                            srv.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                            Servicios.Add(srv);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A message is shown and BtImportar_Click does not call ImportarServicios, so
                // nothing from this file is imported.
                errorLectura = true;
                MessageBox.Show("Error al importar servicios (Thomas Cook Northern Europe) -> " + e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// Shows the progress controls, opens the transaction on the UI thread and starts the
        /// worker; the transaction stays open until bw_RunWorkerCompleted commits or rolls it back.
        /// </summary>
        private void ImportarServicios()
        {
            // Configuración del hilo en segundo plano
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            // Se suscribe a los eventos de BackgroundWorker
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            importando = true;
            trans = InterfaceSQL.AbrirTransaccion();
            bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Ejecutar transacciones en segundo plano
            BackgroundWorker worker = sender as BackgroundWorker;
            // The loop only runs when the list has entries, so the division below never sees a
            // zero count.
            int numeroDocs = Servicios.Count;
            int con = 0;

            foreach (var serv in Servicios)
            {
                // Si el hilo es cancelado
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Cálculo y notificación del porcentaje de proceso completado
                con = con + 1;
                // Integer arithmetic truncates, e.g. 1 of 3 gives 33 and 3 of 3 gives 100.
                decimal porcentaje = (con * 100) / numeroDocs;
                worker.ReportProgress(Convert.ToInt32(porcentaje), con.ToString() + " / " + numeroDocs.ToString());

                // Código de la transacción
                serv.TRANS = trans;
                // Every insert uses the shared transaction, so none of them is kept unless the
                // whole run commits.
                serv.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                // Se cancela si el registro no se inserta correctamente
                var res = serv.Insert();
                // Any result other than one affected row stops the loop and marks the run
                // cancelled, so the completed handler rolls back every earlier insert.
                if (res != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            importando = false;
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;

            // An exception thrown inside bw_DoWork arrives here as e.Error; both error and
            // cancellation roll back the shared transaction.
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
                // The form closes only after a successful commit; on failure it stays open for
                // another attempt.
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; UserState carries the "done / total" text from bw_DoWork.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Returns the text between each start marker and the next end marker, left to right: "A
        /// (X1) (Y2)" gives X1, then the rest " (Y2)" gives Y2, then the loop ends when no markers
        /// remain.
        /// </summary>
        private List<string> ExtractFromString(string text, string startString, string endString)
        {
            List<string> matched = new List<string>();

            int indexStart = 0,
                indexEnd = 0;
            bool exit = false;
            while (!exit)
            {
                indexStart = text.IndexOf(startString);
                indexEnd = text.IndexOf(endString);

                if (indexStart != -1 && indexEnd != -1)
                {
                    matched.Add(text.Substring(indexStart + startString.Length,
                        indexEnd - indexStart - startString.Length));

                    // Continues after the end marker just used, so each bracketed part is taken
                    // once.
                    text = text.Substring(indexEnd + endString.Length);
                }
                else
                    exit = true;
            }

            return matched;
        }
        #endregion
    }
}
