/*
 * Imports a booking XML export as discretionary services for the customer chosen on the form. The
 * user picks a customer and clicks import. The click handler loads the default service type, asks
 * for a file, and calls LeerXML, which repairs the file's root element if needed, deserializes it
 * through the nested classes at the end, and fills the servicios list. ImportarServicios then
 * starts a BackgroundWorker. Its DoWork inserts every service inside a single SQL transaction kept
 * in the trans field, and RunWorkerCompleted commits that transaction or rolls it back depending
 * on how the work ended.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_MyTransfers : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// MDI parent passed in by the caller; it is used only to open or activate the service-type
        /// grid when no default service type exists.
        /// </summary>
        private readonly Form formularioMdi;
        /// <summary>
        /// Services built by LeerXML and consumed by bw_DoWork; LeerXML clears it at its start and
        /// again after any error, so a failed read leaves it empty.
        /// </summary>
        private List<ServicioDiscrecional> servicios;
        /// <summary>
        /// Set in BtImportar_Click before LeerXML runs, because LeerXML copies its
        /// COD_SERVICIO_TIPO into every service; calling LeerXML first would dereference whatever
        /// value was left from before.
        /// </summary>
        private ServicioTipo servicioTipoPorDefecto;
        /// <summary>
        /// Shared between the worker and its completion handler: bw_DoWork opens it and passes it
        /// to every insert, and bw_RunWorkerCompleted commits it or rolls it back.
        /// </summary>
        SqlTransaction trans;
        #endregion

        #region Inicializacion
        /// <summary>
        /// Applies the form's language and focus style, then locks the customer-name and file-path
        /// boxes so that only code fills them (the lookup and the file dialog).
        /// </summary>
        public Frm_Importacion_MyTransfers(Form formularioMdi)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
            this.formularioMdi = formularioMdi;

            // Created here so the Count check after LeerXML works even before any file has been
            // read.
            servicios = new List<ServicioDiscrecional>();
        }       
        #endregion

        #region Eventos

        #region Textbox leave
        /// <summary>
        /// When focus leaves the code box, a non-empty code is converted to an int and looked up;
        /// the name box shows the customer's NOMBRE, or both boxes are cleared and focus returns
        /// when no such customer exists.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (TxtCodCliente.Text != "")
            {
                int cod = Convert.ToInt32(TxtCodCliente.Text);
                ConsultaCliente fc = new ConsultaCliente();
                if (fc.Existe(cod))
                {
                    Cliente c = fc.CargarFicha(cod);
                    TxtDesCliente.Text = c.NOMBRE;
                }
                else
                {
                    // Clearing the code here makes the required-field check in BtImportar_Click
                    // block the import until a valid customer is chosen.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = "";
                    TxtDesCliente.Text = "";
                    TxtCodCliente.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }
        #endregion

        #region Textbox keydown
        /// <summary>
        /// F3 opens the same customer search as the magnifier button, which fills both code and
        /// name boxes.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }
        #endregion

        #region Botones
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        #endregion

        /// <summary>
        /// Loads the company configuration to fill the service-part combo with its fixed values,
        /// preselecting the company's default, and restores the price checkbox from the saved user
        /// setting.
        /// </summary>
        private void Frm_Importacion_MyTransfers_Load(object sender, EventArgs e)
        {
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, cc.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

            // LeerXML writes this setting back on every import, so the checkbox keeps its last
            // state between sessions.
            ChkImportarPrecio.Checked = Inicio.LogIn.Default.IMPORTACION_MYTRANSFERS_IMPORTAR_PRECIO;
        }

        /// <summary>
        /// The import needs two things before a file is read: the customer code and combo must pass
        /// validation, and a default service type with a non-empty code must exist.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> datos = new List<string>();
            datos.Add(TxtCodCliente.Name.ToString());
            datos.Add(CboTipoServicioParte.Name);
            // Only the controls whose names are listed here are checked as required.
            if (!ValidarFormularios.ValidarForm(this, datos.ToArray()))
                return;

            servicioTipoPorDefecto = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();

            // A null result and an empty code are handled the same way; in both cases no file
            // dialog opens and nothing is imported.
            if (servicioTipoPorDefecto == null || String.IsNullOrEmpty(servicioTipoPorDefecto.COD_SERVICIO_TIPO))
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MNoExisteUnTipoDeServicioPorDefectoQuiereDefinirloAhora"))
                {
                    // The form closes before the grid opens, so the user comes back to a fresh
                    // import form after defining the default type; declining the prompt just
                    // leaves this form open.
                    Close();
                    // The grid is looked up by name among the MDI parent's children, so at most
                    // one copy is opened; an existing one is brought to the front.
                    if (!Utilidades.FormAbierto("Frm_ServicioTipo_Grid", formularioMdi))
                    {
                        Modulos.MantGenerales.Frm_ServicioTipo_Grid f = new Modulos.MantGenerales.Frm_ServicioTipo_Grid();
                        f.Owner = formularioMdi;
                        f.MdiParent = formularioMdi;
                        f.Show();
                    }
                    else
                        Utilidades.ActivaFormularioAbierto("Frm_ServicioTipo_Grid", formularioMdi);
                }

            }
            else
            {
                OpenFileDialog OD = new OpenFileDialog();
                // Two entries with the same translated caption, one for lowercase and one for
                // uppercase extensions; FilterIndex 1 selects the lowercase one.
                OD.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
                OD.FilterIndex = 1;

                DialogResult result = OD.ShowDialog();

                if (result == DialogResult.OK)
                {
                    TxtRutaArchivoXML.Text = OD.FileName;
                    // The path is stored in the text box before LeerXML because LeerXML reads and
                    // rewrites the file through TxtRutaArchivoXML.Text.
                    LeerXML();
                    // An empty list means no bookings were found or LeerXML hit an error and
                    // cleared the list, so no worker is started.
                    if (servicios.Count > 0)
                        ImportarServicios();
                }
                else
                {
                    // A cancelled dialog only hides the progress bar; the path box keeps any
                    // earlier value.
                    ProgressBar.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds the servicios list from the chosen file, one ServicioDiscrecional per booking
        /// element. Any exception from the XML, the date parse or the mapping is shown in a message
        /// and empties the list, so the caller imports nothing.
        /// </summary>
        private void LeerXML()
        {
            // The checkbox state is saved before the file is parsed, so it persists even when
            // parsing fails.
            Inicio.LogIn.Default.IMPORTACION_MYTRANSFERS_IMPORTAR_PRECIO = ChkImportarPrecio.Checked;
            Inicio.LogIn.Default.Save();

            servicios.Clear();

            string xmlContent = System.IO.File.ReadAllText(TxtRutaArchivoXML.Text);
            // The deserializer expects a root element named root around the bookings. When that
            // tag is missing, the text from the first opening booking tag to the end of the last
            // closing one is wrapped. For example, two bare booking elements become root
            // containing both.
            if (!xmlContent.Contains("<root>"))
            {
                // Corregir el XML
                int inicio = xmlContent.IndexOf("<booking>");
                int fin = xmlContent.LastIndexOf("</booking>");
                if (inicio >= 0 && fin >= inicio)
                    xmlContent = xmlContent.Insert(fin + "</booking>".Length, "</root>").Insert(inicio, "<root>");
                // The corrected text is written back to the chosen file itself, because the
                // deserializer below opens the path again rather than using xmlContent. The file
                // is rewritten even when no booking tags were found and the text is unchanged.
                System.IO.File.WriteAllText(TxtRutaArchivoXML.Text, xmlContent);
            }

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(root));
                List<rootBooking> Servicios;
                using (System.IO.FileStream fs = new System.IO.FileStream(TxtRutaArchivoXML.Text, System.IO.FileMode.Open))
                {
                    using (XmlReader reader = XmlReader.Create(fs))
                    {
                        root resultingMessage = (root)serializer.Deserialize(reader);
                        // A file with no booking elements leaves booking null, so ToList throws
                        // and the catch below reports it.
                        Servicios = resultingMessage.booking.ToList();
                    }
                }

                // Read once outside the loop; every service gets the same customer, and bw_DoWork
                // sets it again before each insert.
                int cod_cliente = Convert.ToInt32(TxtCodCliente.Text);

                foreach (rootBooking item in Servicios)
                {
                    ServicioDiscrecional o = new ServicioDiscrecional();

                    o.COD_CLIENTE = cod_cliente;
                    o.COD_SERVICIO_TIPO = servicioTipoPorDefecto.COD_SERVICIO_TIPO;

                    // Only the first 16 characters of pickupDate are parsed, which drops anything
                    // after the minutes such as seconds or an offset. Parsing uses the current
                    // culture, and a string shorter than 16 characters throws, which lands in the
                    // catch.
                    o.FECHA_SALIDA = DateTime.Parse(item.pickupDate.Substring(0, 16));
                    o.HORA_PRESENTACION = o.FECHA_SALIDA;
                    o.HORA_SALIDA = o.FECHA_SALIDA;
                    // Arrival is a fixed hour after departure, so a 14:30 pickup gives 15:30 for
                    // both arrival fields.
                    o.FECHA_LLEGADA = o.FECHA_SALIDA.AddMinutes(60);
                    o.HORA_LLEGADA = o.FECHA_LLEGADA;
                    // The byte counts are promoted to int before they are added, so 2 adults, 1
                    // child and 0 infants give 3 seats without byte overflow.
                    o.NUM_PLAZAS = item.transportDetails.adults + item.transportDetails.childs + item.transportDetails.infants;
                    o.DESCRIPCION = item.originDetails.internalName + " - " + item.destinationDetails.internalName;
                    // The origin's transport number is preferred; if it is null or empty, the
                    // destination's is used, even when that one is empty too.
                    o.NUM_VUELO = !String.IsNullOrEmpty(item.originDetails.transportNumber) ? item.originDetails.transportNumber : item.destinationDetails.transportNumber;

                    o.LUGAR_SALIDA = item.originDetails.name;
                    o.POBLACION_SALIDA = item.originDetails.internalName;
                    o.LUGAR_LLEGADA = item.destinationDetails.name;
                    o.POBLACION_LLEGADA = item.destinationDetails.internalName;
                    // The booking number becomes the service reference, so re-importing the same
                    // file creates services carrying the same references.
                    o.REFERENCIA = item.bookingNumber.ToString();
                    // With the box unchecked the price is not copied here, so bw_DoWork writes no
                    // price line for that service.
                    if (ChkImportarPrecio.Checked) o.IMPORTE_COMISIONISTA = item.price;
                    o.GRUPO_RESPONSABLE = item.passengerInformation.name + " " + item.passengerInformation.phone;

                    // extraInformation is null when the wrapper element is absent, so this check
                    // guards the loop. Each extra adds one line, such as a name with "| Cantidad:
                    // 1", and a dashed separator follows the last one.
                    if (item.extraInformation != null && item.extraInformation.Length > 0)
                    {
                        foreach (rootBookingExtraDetails extra in item.extraInformation)
                        {
                            o.ANOTACIONES += String.Format("Extra: {0} | Cantidad: {1}{2}", extra.name, extra.amount, Environment.NewLine);
                        }
                        o.ANOTACIONES += "-----" + Environment.NewLine;
                    }
                    // Appending to ANOTACIONES while it is still null works because string
                    // concatenation treats null as empty. Every service ends with the vehicle type
                    // and the adult, child and infant counts.
                    o.ANOTACIONES += "Tipo de vehículo: " + item.transportDetails.vehicleType + Environment.NewLine +
                        String.Format("Adults: {0}, Childs: {1}, Infants: {2}", item.transportDetails.adults, item.transportDetails.childs, item.transportDetails.infants);

                    servicios.Add(o);
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are shown untranslated via the NoTag variant, and
                // the list is cleared afterwards so a partly built batch is never imported.
                Uc_MessageBox.AlertMensajeNoTag("Error", "Error al importar servicios (mytransfers) -> " + ex.Message + Environment.NewLine + ex.StackTrace, Uc_MessageBox.Tipo.Error);
                servicios.Clear();
            }
        }

        /// <summary>
        /// Sets up the progress bar for the batch and runs the inserts on a BackgroundWorker so the
        /// form stays responsive; the import button stays disabled until bw_RunWorkerCompleted
        /// re-enables it.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.MinValue = 0;
            // The maximum is the service count and the worker reports the zero-based index of the
            // service it is about to insert, so for 3 services the bar shows 0, 1 and 2 before it
            // is hidden.
            ProgressBar.MaxValue = servicios.Count;
            ProgressBar.Value = 0;
            ProgressBar.MostrarProgresoComoProcentaje = true;
            ProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            // Disabled before starting the worker so a second click cannot start another run that
            // would overwrite the shared trans field.
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Every service and its optional price line is inserted in one
        /// transaction. Any insert that does not return 1 stops the loop with Cancel set, and an
        /// exception surfaces as e.Error, so either way the completion handler rolls the whole
        /// batch back.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // The active company's VAT record and the company configuration are loaded once,
            // before the loop, for use by every price line.
            IVA iVA = new ConsultaIVA().CargarFicha(new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA);
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // Opened after the lookups above, so those reads do not run inside the import
            // transaction.
            trans = InterfaceSQL.AbrirTransaccion();

            int cont = 0;
            foreach (ServicioDiscrecional o in servicios)
            {
                // Nothing shown ever calls CancelAsync, so this branch only acts if a cancellation
                // is requested from elsewhere.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The percentage argument is unused; bw_ProgressChanged reads the counter from
                // UserState instead.
                worker.ReportProgress(0, cont++);

                // The price is moved out of the service before it is inserted, so the service row
                // is stored with zero and the amount is kept only for the separate price line
                // below.
                decimal importe_comisionista = o.IMPORTE_COMISIONISTA;
                o.IMPORTE_COMISIONISTA = 0;

                o.TRANS = trans;
                o.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                int res = o.Insert();

                //Sale del bucle y devuelve error
                if (res != 1)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // A zero price, which is the value when prices were not imported, creates no
                    // price line.
                    if (importe_comisionista > 0 && res > 0)
                    {
                        ServicioDiscrecionalImporte imp = new ServicioDiscrecionalImporte();
                        imp.TRANS = trans;
                        // The key and invoice series are read from the service after its Insert
                        // and link the price line to that service; the line shares the same
                        // transaction.
                        imp.COD_SERV_DISCRE = o.COD_SERV_DISCRE;
                        imp.SERIE_FACT = o.SERIE_FACT;
                        imp.COD_IVA = iVA.COD_IVA;
                        // An empty company default concept falls back to the literal "Importe".
                        imp.CONCEPTO = String.IsNullOrEmpty(cc.CONCEPTO_DEFECTO) ? "Importe" : cc.CONCEPTO_DEFECTO;
                        // The booking price is passed with the VAT percentage, and the helper's
                        // result is stored as the line amount, while COD_IVA records which rate
                        // applies.
                        imp.IMPORTE = Capa_Negocio.Utiles.CalcularBaseImponible(importe_comisionista, iVA.POR_IVA);
                        imp.Insert();
                    }
                }
            }
        }

        /// <summary>
        /// Runs back on the UI thread. It restores the controls, then ends the transaction: an
        /// exception or a stopped loop rolls it back, and a complete run commits it and closes the
        /// form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;

            // Error is checked before Cancelled, so an exception is always reported as an import
            // error even if Cancel had been set.
            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                // This path also covers an insert that did not return 1, and it shows the same
                // warning as a cancellation.
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Commit happens only after every service and price line was inserted; the form
                // closes only on this path.
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                Close();
            }
        }

        /// <summary>
        /// UserState carries the boxed counter from bw_DoWork and is converted back to the bar's
        /// value.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = Convert.ToInt32(e.UserState);
        }
        #endregion

        #region Codigo generado
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        public class root
        {

            /// <summary>
            /// Filled from every booking element directly under root, since XmlElement maps the
            /// repeated elements without any wrapper element.
            /// </summary>
            private rootBooking[] bookingField;

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("booking")]
            public rootBooking[] booking
            {
                get
                {
                    return this.bookingField;
                }
                set
                {
                    this.bookingField = value;
                }
            }
        }
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        public class rootBooking
        {

            /// <summary>
            /// Declared uint, so a non-numeric or negative bookingNumber makes deserialization
            /// throw, which LeerXML catches.
            /// </summary>
            private uint bookingNumberField;

            private uint orderIdField;

            private string statusField;

            /// <summary>
            /// Kept as a string so the serializer accepts any text; LeerXML parses only its first
            /// 16 characters.
            /// </summary>
            private string pickupDateField;

            /// <summary>
            /// When the price is imported, this value ends up as the price line, not on the service
            /// row.
            /// </summary>
            private decimal priceField;

            private rootBookingPassengerInformation passengerInformationField;

            private rootBookingTransportDetails transportDetailsField;

            /// <summary>
            /// Read from an extraInformation element that wraps extraDetails children; when the
            /// wrapper is missing, the property stays null.
            /// </summary>
            private rootBookingExtraDetails[] extraInformationField;

            private rootBookingOriginDetails originDetailsField;

            private rootBookingDestinationDetails destinationDetailsField;

            /// <remarks/>
            public uint bookingNumber
            {
                get
                {
                    return this.bookingNumberField;
                }
                set
                {
                    this.bookingNumberField = value;
                }
            }

            /// <remarks/>
            public uint orderId
            {
                get
                {
                    return this.orderIdField;
                }
                set
                {
                    this.orderIdField = value;
                }
            }

            /// <remarks/>
            public string status
            {
                get
                {
                    return this.statusField;
                }
                set
                {
                    this.statusField = value;
                }
            }

            /// <remarks/>
            public string pickupDate
            {
                get
                {
                    return this.pickupDateField;
                }
                set
                {
                    this.pickupDateField = value;
                }
            }

            /// <remarks/>
            public decimal price
            {
                get
                {
                    return this.priceField;
                }
                set
                {
                    this.priceField = value;
                }
            }

            /// <remarks/>
            public rootBookingPassengerInformation passengerInformation
            {
                get
                {
                    return this.passengerInformationField;
                }
                set
                {
                    this.passengerInformationField = value;
                }
            }

            /// <remarks/>
            public rootBookingTransportDetails transportDetails
            {
                get
                {
                    return this.transportDetailsField;
                }
                set
                {
                    this.transportDetailsField = value;
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlArrayItemAttribute("extraDetails", IsNullable = false)]
            public rootBookingExtraDetails[] extraInformation
            {
                get
                {
                    return this.extraInformationField;
                }
                set
                {
                    this.extraInformationField = value;
                }
            }

            /// <remarks/>
            public rootBookingOriginDetails originDetails
            {
                get
                {
                    return this.originDetailsField;
                }
                set
                {
                    this.originDetailsField = value;
                }
            }

            /// <remarks/>
            public rootBookingDestinationDetails destinationDetails
            {
                get
                {
                    return this.destinationDetailsField;
                }
                set
                {
                    this.destinationDetailsField = value;
                }
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class rootBookingPassengerInformation
        {

            private string nameField;

            private string phoneField;

            /// <remarks/>
            public string name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }

            /// <remarks/>
            public string phone
            {
                get
                {
                    return this.phoneField;
                }
                set
                {
                    this.phoneField = value;
                }
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class rootBookingTransportDetails
        {

            /// <summary>
            /// The passenger counts are bytes, so a value above 255 or a negative one fails
            /// deserialization and the whole file is rejected.
            /// </summary>
            private byte adultsField;

            private byte childsField;

            private byte infantsField;

            private byte includedLuggageField;

            private string vehicleTypeField;

            /// <remarks/>
            public byte adults
            {
                get
                {
                    return this.adultsField;
                }
                set
                {
                    this.adultsField = value;
                }
            }

            /// <remarks/>
            public byte childs
            {
                get
                {
                    return this.childsField;
                }
                set
                {
                    this.childsField = value;
                }
            }

            /// <remarks/>
            public byte infants
            {
                get
                {
                    return this.infantsField;
                }
                set
                {
                    this.infantsField = value;
                }
            }

            /// <remarks/>
            public byte includedLuggage
            {
                get
                {
                    return this.includedLuggageField;
                }
                set
                {
                    this.includedLuggageField = value;
                }
            }

            /// <remarks/>
            public string vehicleType
            {
                get
                {
                    return this.vehicleTypeField;
                }
                set
                {
                    this.vehicleTypeField = value;
                }
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class rootBookingExtraDetails
        {

            private string nameField;

            /// <summary>
            /// Byte like the passenger counts; LeerXML writes it into the Cantidad part of each
            /// extra line.
            /// </summary>
            private byte amountField;

            /// <remarks/>
            public string name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }

            /// <remarks/>
            public byte amount
            {
                get
                {
                    return this.amountField;
                }
                set
                {
                    this.amountField = value;
                }
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class rootBookingOriginDetails
        {

            /// <summary>
            /// internalName feeds both the description and the departure town, and name feeds the
            /// departure place.
            /// </summary>
            private string internalNameField;

            private string nameField;

            private string transportDateField;

            private string transportLineField;

            private string transportNumberField;

            /// <remarks/>
            public string internalName
            {
                get
                {
                    return this.internalNameField;
                }
                set
                {
                    this.internalNameField = value;
                }
            }

            /// <remarks/>
            public string name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }

            /// <remarks/>
            public string transportDate
            {
                get
                {
                    return this.transportDateField;
                }
                set
                {
                    this.transportDateField = value;
                }
            }

            /// <remarks/>
            public string transportLine
            {
                get
                {
                    return this.transportLineField;
                }
                set
                {
                    this.transportLineField = value;
                }
            }

            /// <remarks/>
            public string transportNumber
            {
                get
                {
                    return this.transportNumberField;
                }
                set
                {
                    this.transportNumberField = value;
                }
            }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class rootBookingDestinationDetails
        {

            /// <summary>
            /// Same shape as the origin details; internalName and name fill the arrival town and
            /// place, and the description ends with internalName.
            /// </summary>
            private string internalNameField;

            private string nameField;

            private string transportDateField;

            private string transportLineField;

            private string transportNumberField;

            /// <remarks/>
            public string internalName
            {
                get
                {
                    return this.internalNameField;
                }
                set
                {
                    this.internalNameField = value;
                }
            }

            /// <remarks/>
            public string name
            {
                get
                {
                    return this.nameField;
                }
                set
                {
                    this.nameField = value;
                }
            }

            /// <remarks/>
            public string transportDate
            {
                get
                {
                    return this.transportDateField;
                }
                set
                {
                    this.transportDateField = value;
                }
            }

            /// <remarks/>
            public string transportLine
            {
                get
                {
                    return this.transportLineField;
                }
                set
                {
                    this.transportLineField = value;
                }
            }

            /// <remarks/>
            public string transportNumber
            {
                // Used for the flight number only when the origin's transportNumber is null or
                // empty.
                get
                {
                    return this.transportNumberField;
                }
                set
                {
                    this.transportNumberField = value;
                }
            }
        }
        #endregion
    }
}
