/*
 * Imports transfer bookings from an XML file as discretionary services for one chosen client, all
 * inside a single database transaction. The import button validates the client and part-type
 * fields and asks for a file. LeerXML then turns each Vehicle element into a ServicioDiscrecional
 * in the shared Servicios list, and ImportarServicios opens the transaction held in trans and
 * starts a BackgroundWorker. The worker inserts the services one by one and reports progress. The
 * completion handler commits the transaction or rolls it back, depending on how the worker ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using System.Xml.Linq;
using System.ComponentModel;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;


namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    /// <summary>
    /// Form that picks the client and part type, reads the XML file into memory, and then writes it
    /// to the database on a background thread.
    /// </summary>
    public class Frm_Importacion_Iberoservice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened on the UI thread by ImportarServicios, attached to every service in bw_DoWork,
        /// and ended by bw_RunWorkerCompleted, so one import runs as one commit or one rollback.
        /// </summary>
        System.Data.SqlClient.SqlTransaction trans;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private UserControls.Uc_TextBox TxtDesCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork; LeerXML clears it first, so each import holds
        /// only the last file read.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();

        /// <summary>
        /// Applies translations and focus styling, makes the path and client-name boxes read-only
        /// for typing, and limits the client code to a numeric mask.
        /// </summary>
        public Frm_Importacion_Iberoservice()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Checks the typed client code when focus leaves the box: a known code fills in the client
        /// name, an unknown one alerts and clears both boxes, and an empty code clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            if (txt.Text != "")
            {
                // The numeric mask set in the constructor is what keeps this conversion on digits
                // only.
                Int32 IdCliente = Convert.ToInt32(txt.Text);
                ConsultaCliente Consulta = new ConsultaCliente();
                if (Consulta.Existe(IdCliente))
                {
                    Cliente cliente = Consulta.CargarFicha(IdCliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    // Focus goes back to the code box so the user cannot move on with an unknown
                    // client.
                    txt.Focus();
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
        /// Starts the whole import; nothing is read or written unless the required fields pass and
        /// a file is chosen.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> v = new List<string>();
            // Control names handed to ValidarForm as the fields to check before importing.
            v.Add(TxtCodCliente.Name);
            v.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, v.ToArray()))
                return;
                   
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Two filter entries share one translated label; they differ only in the extension's
            // case.
            openFileDialog1.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml" + "|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";

            openFileDialog1.FilterIndex = 1;
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = openFileDialog1.FileName;
                // LeerXML must finish before ImportarServicios starts, because the worker reads
                // the Servicios list that LeerXML builds.
                LeerXML();
                ImportarServicios();
            }
            else
            {
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Builds one ServicioDiscrecional per Vehicle element under each ProvidersOperative
        /// element of the root. Provider data is read once per ProvidersOperative and applies to
        /// all of its vehicles.
        /// </summary>
        private void LeerXML()
        {
            Servicios.Clear();

            XDocument xDocument = XDocument.Load(TxtRutaArchivoXML.Text);

            //Elementos que cuelgan del Elemento Fichero
            foreach (XElement elementFichero in xDocument.Root.Elements())
            {
                // Root children with any other name are skipped.
                if (elementFichero.Name.LocalName == "ProvidersOperative")
                {
                    string CompanyEmisor = string.Empty;
                    string NombreProveedor = string.Empty;

                    var itemsCodigoProveedor = from element in elementFichero.Elements()
                                               where element.Name.LocalName == "CustomerCode"
                                               select element;
                    // Only the first CustomerCode child is used; it later selects the REFERENCIA
                    // label.
                    CompanyEmisor = itemsCodigoProveedor.FirstOrDefault().Value;

                    var itemsNombreProveedor = from element in elementFichero.Elements()
                                               where element.Name.LocalName == "ProviderName"
                                               select element;
                    NombreProveedor = itemsNombreProveedor.FirstOrDefault().Value;
                    //------------------------------------------

                    //Datos del vehiculo
                    foreach (XElement elementVehicle in elementFichero.Elements())
                    {
                        // Every value below is reset for each vehicle, so no stop, time or route
                        // name carries over to the next service.
                        if (elementVehicle.Name.LocalName == "Vehicle")
                        {
                            bool esLlegadaAeropuerto = false;
                            ServicioDiscrecional servicio = new ServicioDiscrecional();
                            string NumVehiculo = string.Empty;
                            string NombreRuta = string.Empty;
                            string Localizacion = string.Empty;
                            string itinerario = string.Empty;
                            string PAX = string.Empty;
                            string ObservacionesTaxi = string.Empty;
                            string NombreCliente = string.Empty;
                            string codigoExpediente = string.Empty;
                            // Sentinels: after the loops, HoraMayor holds the earliest time seen
                            // and HoraMenor the latest, since each comparison replaces HoraMayor
                            // with a smaller value and HoraMenor with a larger one.
                            DateTime HoraMenor = DateTime.MinValue;
                            DateTime HoraMayor = DateTime.MaxValue;
                            string CodigoOrigenDestino = string.Empty;
                            string TipoVehiculo = string.Empty;
                            string OBSERVACIONES = string.Empty;
                            List<string> RouteNames = new List<string>();

                            //Elementos que cuelgan del elemento Vehicullo
                            foreach (XElement elementHija in elementVehicle.Elements())
                            {
                                // Runs once per child element but always writes the same value
                                // from the client code box.
                                servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                                //Datos del Vehicle
                                if (elementHija.Name.LocalName == "PaxVeh")
                                    servicio.NUM_PLAZAS = Convert.ToInt32(elementHija.Value);
                                else if (elementHija.Name.LocalName == "CheckingTime")
                                    PAX = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "CustomerName")
                                    NombreCliente = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "TransferId")
                                    codigoExpediente = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "VehicleNumber")
                                    NumVehiculo = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "VehicleType")
                                    TipoVehiculo = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "Observation")
                                    ObservacionesTaxi = Convert.ToString(elementHija.Value);
                                else if (elementHija.Name.LocalName == "TransferDate")
                                {
                                    // Takes only the first ten characters (the date part) and uses
                                    // that day for both departure and arrival.
                                    servicio.FECHA_SALIDA = Convert.ToDateTime(elementHija.Value.Substring(0, 10));
                                    servicio.FECHA_LLEGADA = servicio.FECHA_SALIDA;
                                }
                                else if (elementHija.Name.LocalName == "RouteType")
                                {
                                    NombreRuta += Convert.ToString(elementHija.Value);
                                    // The arrival flag is set only when the collected route type
                                    // equals "Entrada" exactly. Flight and stop elements read the
                                    // flag as they come, so RouteType must come before them in the
                                    // vehicle.
                                    if (NombreRuta == "Entrada") esLlegadaAeropuerto = true;
                                }
                                else if (elementHija.Name.LocalName == "Flight")
                                {
                                    string itinerarioProvisional = string.Empty;
                                    foreach (XElement item in elementHija.Elements())
                                    {
                                        if (item.Name.LocalName == "CompleteCode") itinerarioProvisional += Convert.ToString(item.Value);
                                        else if (item.Name.LocalName == "FlightTime")
                                        {
                                            // Characters 11 to 15 of an ISO timestamp are the hour
                                            // and minute, so code "AB123" with time "...T14:35:00"
                                            // gives "AB123 - 14:35".
                                            itinerarioProvisional += " - " + Convert.ToString(item.Value).Substring(11, 5);
                                            // The first 19 characters, with "T" turned into a
                                            // space, form the parseable date-time that widens the
                                            // earliest/latest range.
                                            DateTime aux2 = Convert.ToDateTime(Convert.ToString(item.Value).Substring(0, 19).Replace("T", " "));
                                            if (aux2 < HoraMayor) HoraMayor = aux2;
                                            if (aux2 > HoraMenor) HoraMenor = aux2;
                                        }
                                        else if (item.Name.LocalName == "CodeOriginDestiny")
                                        {
                                            CodigoOrigenDestino = Convert.ToString(item.Value);
                                        }
                                    }
                                    // The flight text is kept as the flight number only on
                                    // arrivals; other routes store an empty string.
                                    if (esLlegadaAeropuerto)
                                    {
                                        servicio.NUM_VUELO = itinerarioProvisional;
                                    }
                                    else
                                    {
                                        servicio.NUM_VUELO = string.Empty;
                                    }
                                }
                                else if (elementHija.Name.LocalName == "TransferVehicleStop")//PARADAS
                                {
                                    foreach (XElement item in elementHija.Elements())
                                    {
                                        if (item.Name.LocalName == "TimePickup") //Hora
                                        {
                                            DateTime aux2 = Convert.ToDateTime(Convert.ToString(item.Value).Substring(0, 19).Replace("T", " "));
                                            if (aux2 < HoraMayor) HoraMayor = aux2;
                                            if (aux2 > HoraMenor) HoraMenor = aux2;
                                            // Pickup times are written into the itinerary only for
                                            // routes not flagged as arrivals.
                                            if (!esLlegadaAeropuerto)
                                                itinerario += item.Value.Substring(11, 5) + " - ";
                                        }
                                        else if (item.Name.LocalName == "LocalizationName") //Localizacion
                                        {
                                            // Every location name goes into the itinerary, even a
                                            // blank one, but only non-blank names go into
                                            // Localizacion, whose first entry becomes the
                                            // hotel-side place.
                                            itinerario += item.Value + " - ";
                                            if (item.Value.Trim().Length > 0) Localizacion += item.Value + " - ";
                                        }
                                        else if (item.Name.LocalName == "PAX")  //PAX
                                        {
                                            // The PAX entry ends each stop's line. A taxi
                                            // provider's observation (longer than one character)
                                            // is added after every stop, followed by a dashed
                                            // separator.
                                            itinerario += "PAX: " + item.Value + Environment.NewLine;

                                            if (ObservacionesTaxi.Length > 1 && NombreProveedor.ToUpper().Contains("TAXI"))
                                            {
                                                itinerario += " - " + ObservacionesTaxi + Environment.NewLine;
                                                itinerario += "--------------------" + Environment.NewLine;
                                            }
                                        }
                                        else if (item.Name.LocalName == "RouteName")
                                        {
                                            // Keeps distinct route names in first-seen order; the
                                            // last one names the booking.
                                            if (!RouteNames.Contains(item.Value)) RouteNames.Add(item.Value);
                                        }
                                    }
                                }
                            }//END FOREACH de la Variable Local

                            //Obtenemos el Nombre de la Ruta.
                            
                            string[] localizaciones = Localizacion.Split(new char[] { '-' });
                            string nombreReserva = string.Empty;
                            // The last distinct route name becomes the booking name, with a
                            // trailing " / " removed.
                            nombreReserva = RouteNames[RouteNames.Count - 1].Trim();
                            if (nombreReserva.EndsWith(" / ")) nombreReserva = nombreReserva.Substring(0, nombreReserva.Length - 3);

                            if (localizaciones.Length > 0)
                            {
                                // Departures run from the first location to the airport code in
                                // the first three characters of CodigoOrigenDestino; for "ABC-XYZ"
                                // that is "ABC". Two codes are replaced by fixed names.
                                if (NombreRuta.Contains("Salida"))
                                {
                                    string destino = CodigoOrigenDestino.Substring(0, 3);
                                    destino = destino.ToUpper().Replace("TFS", "REINA SOFIA");
                                    destino = destino.ToUpper().Replace("TFN", "LOS RODEOS");
                                    NombreRuta = nombreReserva.Trim() + " -> " + destino;
                                    servicio.LUGAR_SALIDA = localizaciones[0].Trim();
                                    servicio.LUGAR_LLEGADA = destino;

                                    // On departures the check-in time replaces the latest stop or
                                    // flight time, so it becomes HORA_LLEGADA.
                                    DateTime aux = Convert.ToDateTime(PAX.Substring(0, 19).Replace("T", " "));
                                    HoraMenor = aux;
                                }
                                else if (NombreRuta.Contains("Entrada"))
                                {
                                    // Arrivals take the three characters from position 4 ("XYZ" in
                                    // "ABC-XYZ"). "Entrada" is then removed from the text, so the
                                    // name reads " XYZ -> booking" with a leading space.
                                    string destino = CodigoOrigenDestino.Substring(4, 3);
                                    destino = destino.ToUpper().Replace("TFS", "REINA SOFIA");
                                    destino = destino.ToUpper().Replace("TFN", "LOS RODEOS");
                                    NombreRuta = NombreRuta + " " + destino + " -> " + nombreReserva.Trim();
                                    NombreRuta = NombreRuta.Replace("Entrada", string.Empty);

                                    servicio.LUGAR_SALIDA = destino;
                                    servicio.LUGAR_LLEGADA = localizaciones[0].Trim();
                                }
                            }
                            // Cleared once the split array has been taken from it.
                            Localizacion = string.Empty;

                            // Cambiamos los nombres de las rutas
                            NombreRuta = NombreRuta.Replace("NORTE.PTO.BAJAMAR.CALETILLAS", "PUERTO LA CRUZ");


                            // Presentation and departure both get the earliest time found, and
                            // arrival gets the latest (or the check-in time on departures).
                            servicio.HORA_PRESENTACION = HoraMayor;
                            servicio.HORA_SALIDA = HoraMayor;
                            servicio.HORA_LLEGADA = HoraMenor;
                            // The vehicle number is appended to the route name, and a taxi-type
                            // vehicle is also tagged " [TAXI]".
                            servicio.DESCRIPCION = NombreRuta + " - " + NumVehiculo;
                            if (TipoVehiculo.ToLower().Contains("taxi"))
                                servicio.DESCRIPCION += " [TAXI]";
                            servicio.DESC_ITINERARIO = itinerario;

                            // Maps the uppercased emitter code to a fixed reference label. Two
                            // codes split further on whether the provider name contains TAXI, and
                            // any other code leaves REFERENCIA unset.
                            if (CompanyEmisor.ToUpper() == "FRAM")
                                servicio.REFERENCIA = "Fram Excursiones";
                            else if (CompanyEmisor.ToUpper() == "TCAG" && NombreProveedor.ToUpper().Contains("TAXI"))
                                servicio.REFERENCIA = "Neckerman Privado";
                            else if (CompanyEmisor.ToUpper() == "TCAG" && !NombreProveedor.ToUpper().Contains("TAXI"))
                                servicio.REFERENCIA = "Neckerman Traslado";
                            else if (CompanyEmisor.ToUpper() == "TCUK" && NombreProveedor.ToUpper().Contains("TAXI"))
                                servicio.REFERENCIA = "Thomas C. Privado";
                            else if (CompanyEmisor.ToUpper() == "TCUK" && !NombreProveedor.ToUpper().Contains("TAXI"))
                                servicio.REFERENCIA = "Thomas C. Traslado";
                            else if (CompanyEmisor.ToUpper() == "ICELA")
                                servicio.REFERENCIA = "Vita Ferdir";

                            // Every imported service gets type "D" and the part type chosen in the
                            // combo.
                            servicio.COD_SERVICIO_TIPO = "D";
                            servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                            Servicios.Add(servicio);
                            NumVehiculo = string.Empty;
                        }
                    } //Elementos que cuelgan del Elemento Fichero
                }
            }
        }

        /// <summary>
        /// Shows the progress controls and wires the worker's events. The transaction is opened
        /// before RunWorkerAsync so it exists before the first insert. The button stays disabled
        /// until the completion handler runs.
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
            //Abrimos la transaccion para todos los Insert, Update
            trans = InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and inserts each service in list order under the shared
        /// transaction. An exception thrown here reaches bw_RunWorkerCompleted as e.Error. An empty
        /// list inserts nothing and ends as a success, which commits.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int totalLineas = Servicios.Count;
            int Contador = 0;
            foreach (ServicioDiscrecional servicio in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                Contador++;
                // Integer arithmetic before the decimal is stored: the 3rd of 8 services gives 300
                // / 8 = 37.
                decimal porcentaje = (Contador * 100) / totalLineas;
                // The "n / total" string is passed as UserState for the label.
                worker.ReportProgress(Convert.ToInt32(porcentaje), Contador.ToString() + " / " + totalLineas.ToString());

                servicio.TRANS = trans;
                int resultado = servicio.Insert();

                // Any result other than 1 stops the loop. Later services are never inserted, and
                // the run ends cancelled, which rolls back the earlier inserts.
                if (resultado != 1) //Si hubo un problema salimos
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, hides the progress controls and re-enables the button. It then
        /// chooses among three outcomes: an error or a cancellation (including a failed insert)
        /// rolls back, and a clean run commits and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            BtImportar.Enabled = true;

            if (e.Error != null)
            {
                // Se ha producido un error, mostraremos el mensaje y restauraremos la transaccion
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                // La operación se canceló. Hacemos un Rollback de todas 
                // las operaciones realizadas
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Si ha ido todo bien, realizamos el Commit para confirmar los cambios y mostramos
                // un mensaje informativo
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Moves the bar to the reported percentage and shows the "n / total" text from DoWork.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Fills the part-type combo with the fixed values under "TIPO_SERVICIO_PARTE",
        /// preselecting the company's configured default.
        /// </summary>
        private void Frm_Importacion_Iberoservice_Load(object sender, EventArgs e)
        {
            CompanyConfig ficha = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, ficha.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");


        }

        /// <summary>
        /// Disposes the designer container, which also owns ImgListTotal, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Text and Tag hold keys such as "tImportar" rather than
        /// display text. The progress bar and its label start hidden, and the client code box's
        /// KeyDown and Leave handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Importacion_Iberoservice));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(203, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(333, 43);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoXML.TabIndex = 1;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(698, 42);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 2;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(203, 120);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(622, 23);
            this.ProgressBar.TabIndex = 3;
            this.ProgressBar.Visible = false;
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblProgressBar.Location = new System.Drawing.Point(490, 101);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LblProgressBar.TabIndex = 4;
            this.LblProgressBar.Text = "XXX";
            this.LblProgressBar.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(203, 20);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 503;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(698, 19);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 504;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(415, 17);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDesCliente.TabIndex = 502;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(333, 17);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 501;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(-1, 14);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(185, 115);
            this.pictureEdit3.TabIndex = 689;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(203, 72);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 778;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(333, 69);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 777;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // Frm_Importacion_Iberoservice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 147);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Importacion_Iberoservice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImportacionDeServicios";
            this.Text = "tImportacionDeServicios";
            this.Load += new System.EventHandler(this.Frm_Importacion_Iberoservice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
