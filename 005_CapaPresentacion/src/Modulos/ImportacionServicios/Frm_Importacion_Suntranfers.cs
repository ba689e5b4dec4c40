/*
 * Imports transfer bookings from an XML file as discretionary services for the chosen client. The
 * import click validates the client and service-part type and loads the default service type, then
 * lets the user pick a file. LeerXML reads the file either as a collection of bookings or as one
 * booking, and AddServicio turns each transfer into a ServicioDiscrecional in the shared Servicios
 * list. ImportarServicios then starts a BackgroundWorker whose bw_DoWork inserts the services and
 * their prices inside the transaction kept in trans. bw_RunWorkerCompleted commits or rolls back
 * that transaction, and the error flag set while reading decides whether insertion starts at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Capa_Negocio;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Suntranfers : XtraForm
    {
        /// <summary>
        /// Filled by AddServicio during LeerXML and consumed by bw_DoWork; it is cleared at the
        /// start of each read.
        /// </summary>
        List<ServicioDiscrecional> Servicios;
        /// <summary>
        /// Opened in bw_DoWork and finished, by commit or rollback, in bw_RunWorkerCompleted, so it
        /// must outlive the worker thread.
        /// </summary>
        SqlTransaction trans;
        /// <summary>
        /// Set to true by LeerXML when parsing or mapping fails; BtImportar_Click resets it before
        /// each read and skips ImportarServicios while it is true.
        /// </summary>
        bool error = false;
        /// <summary>
        /// Reloaded on every import click; AddServicio copies its code into each service, so it has
        /// to be loaded before LeerXML runs.
        /// </summary>
        ServicioTipo servicioTipoPorDefecto;
        /// <summary>
        /// MDI parent in which the service type grid is opened or activated when no default service
        /// type exists.
        /// </summary>
        private readonly System.Windows.Forms.Form formularioMdi;
        /// <summary>
        /// Direction labels: a transfer whose origin type is an airport is an ENTRADA (arrival),
        /// and any other origin is a SALIDA (departure).
        /// </summary>
        private const string ENTRADA = "entrada";
        private const string SALIDA = "salida";

        public Frm_Importacion_Suntranfers(System.Windows.Forms.Form formularioMdi)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Both boxes are filled by code, the name by the client lookup and the path by the
            // file dialog.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);


            this.Servicios = new List<ServicioDiscrecional>();
            this.formularioMdi = formularioMdi;
        }

        #region Eventos
        /// <summary>
        /// An empty code clears the name. Otherwise the client is looked up by number; if it is not
        /// found, an alert is shown, both boxes are cleared and focus returns to the code so the
        /// user must correct it.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            if (txt.Text != "")
            {
                int cod = Convert.ToInt32(txt.Text);
                ConsultaCliente con = new ConsultaCliente();
                if (con.Existe(cod))
                {
                    Cliente cliente = con.CargarFicha(cod);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        /// <summary>
        /// F3 opens the same client search as the search button and fills code and name.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            // The client code and the service-part combo are named for ValidarForm; a false result
            // stops the import before anything else runs.
            List<string> names = new List<string>();
            names.Add(TxtCodCliente.Name.ToString());
            names.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, names.ToArray())) { return; }

            // Without a default service type, no service could get a COD_SERVICIO_TIPO, so the
            // import is refused here.
            servicioTipoPorDefecto = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
            if (servicioTipoPorDefecto == null || string.IsNullOrEmpty(servicioTipoPorDefecto.COD_SERVICIO_TIPO))
            {
                // If the user accepts, this form closes and the service type grid is opened, or
                // brought to the front if it is already open in the MDI parent; if not, nothing
                // else happens.
                if (Uc_MessageBox.Confirm("tAtencion", "MNoExisteUnTipoDeServicioPorDefectoQuiereDefinirloAhora"))
                {
                    this.Close();
                    if (!Utilidades.FormAbierto("Frm_ServicioTipo_Grid", this.formularioMdi))
                    {
                        Modulos.MantGenerales.Frm_ServicioTipo_Grid f = new MantGenerales.Frm_ServicioTipo_Grid();
                        f.Owner = this.formularioMdi;
                        f.MdiParent = this.formularioMdi;
                        f.Show();
                    }
                    else
                        Capa_Presentacion.Utiles.Utilidades.ActivaFormularioAbierto("Frm_ServicioTipo_Grid", this.formularioMdi);
                }
            }
            else
            {
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                // Two filter entries cover the lower-case and upper-case extension; the first is
                // selected by default.
                dialog.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
                dialog.FilterIndex = 1;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    TxtRutaArchivoXML.Text = dialog.FileName;
                    // Cleared before reading so a failure from an earlier attempt does not block
                    // this one.
                    error = false;
                    LeerXML();
                    if (!error)
                        ImportarServicios();
                }
                else
                {
                    // Cancelling the dialog clears the path and hides any progress left from a
                    // previous run.
                    TxtRutaArchivoXML.Text = string.Empty;
                    ProgressBar.Visible = false;
                    LblProgressBar.Visible = false;
                }
            }
        }
        #endregion
        #region Import
        private void LeerXML()
        {
            // The checkbox choice is saved before reading so the form's Load handler restores it
            // next time.
            LogIn.Default.IMPORTACION_SUNTRANSFERS_IMPORTAR_PRECIO = ChkImportarPrecio.Checked;
            LogIn.Default.Save();

            // Without this, a second import from the same form would insert the previous file's
            // services again.
            Servicios.Clear();

            bookings bookings = null;
            try
            {
                // First attempt: the root is read as a bookings collection. Any exception here is
                // swallowed and leaves bookings null, which selects the single-booking path below.
                // FileShare.ReadWrite lets the file be read while another program has it open.
                XmlSerializer s0 = new XmlSerializer(typeof(bookings));
                using (FileStream fileStream = new FileStream(TxtRutaArchivoXML.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (var reader = XmlReader.Create(fileStream))
                    {
                        bookings = (bookings)s0.Deserialize(reader);
                    }
                }
            }
            catch (Exception)
            {
            }
            if (bookings != null)
            {
                // Array
                try
                {
                    // A failure on any booking sets error and shows the message; services already
                    // added stay in the list, but the error flag keeps them from being inserted.
                    foreach (var booking in bookings.booking)
                    {
                        AddServicio(booking);
                    }
                }
                catch (Exception ex)
                {
                    error = true;
                    System.Windows.Forms.MessageBox.Show("Error al importar servicios (Suntransfer) -> " + ex.Message + System.Environment.NewLine + ex.StackTrace);
                }
            }
            else
            {
                try
                {
                    // Second attempt: the root is read as one booking. A failure in parsing or
                    // mapping sets error so nothing is imported.
                    bookingsBooking booking = null;
                    XmlSerializer s1 = new XmlSerializer(typeof(bookingsBooking));

                    using (FileStream fileStream = new FileStream(TxtRutaArchivoXML.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var reader1 = XmlReader.Create(fileStream))
                        {
                            booking = (bookingsBooking)s1.Deserialize(reader1);
                        }
                    }
                    //Single
                    AddServicio(booking);
                }
                catch (Exception ex)
                {
                    error = true;
                    System.Windows.Forms.MessageBox.Show("Error al importar servicios (Suntransfer) -> " + ex.Message + System.Environment.NewLine + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Creates one service per transfer of the booking, so a booking with outbound and return
        /// transfers yields two services sharing the same reference and passenger data.
        /// </summary>
        private void AddServicio(bookingsBooking booking)
        {
            foreach (bookingsBookingTransfer transfer in booking.transfers)
            {
                ServicioDiscrecional servicio = new ServicioDiscrecional();
                servicio.COD_SERVICIO_TIPO = servicioTipoPorDefecto.COD_SERVICIO_TIPO;
                servicio.REFERENCIA = booking.reference;
                // The lead passenger's name and surname are used both as the responsible person
                // and as the group name.
                servicio.GRUPO_RESPONSABLE = booking.lead_passenger.name + " " + booking.lead_passenger.surname;
                servicio.NOMBRE_GRUPO = booking.lead_passenger.name + " " + booking.lead_passenger.surname;
                servicio.NUM_PLAZAS = (Int32)transfer.passengers.total_passengers;
                // The pickup time sets the departure date and also the presentation and departure
                // hours.
                servicio.FECHA_SALIDA = SuntransferConverter.DatetimeConverter(transfer.origin.pickup_time);
                servicio.HORA_PRESENTACION = servicio.FECHA_SALIDA;
                servicio.HORA_SALIDA = servicio.FECHA_SALIDA;
                // When unchecked, IMPORTE_COMISIONISTA keeps its default and bw_DoWork inserts no
                // price row for the service.
                if (ChkImportarPrecio.Checked)
                    servicio.IMPORTE_COMISIONISTA = transfer.transfer_rate;



                // The comparison ignores case, so "Airport" and "AIRPORT" also count as arrivals.
                string tipoOrigen = transfer.origin.type.ToLower() == "airport" ? ENTRADA : SALIDA; //origen es un aeropuerto?
                string detalle = string.Empty;
                if (tipoOrigen == ENTRADA)
                {
                    servicio.LUGAR_SALIDA = transfer.origin.name;
                    servicio.LUGAR_LLEGADA = transfer.destination.name;
                    // For arrivals the flight is taken from the origin; for departures, below, it
                    // is taken from the destination.
                    servicio.NUM_VUELO = transfer.origin.flight.airline + " " + transfer.origin.flight.flight_number;
                    servicio.DESCRIPCION = "Aeropuerto -> " + transfer.destination.name;
                    // Arrival is fixed at 120 minutes after pickup: a pickup at 10:30 gives an
                    // arrival at 12:30.
                    servicio.FECHA_LLEGADA = servicio.FECHA_SALIDA.AddMinutes(120);
                    servicio.HORA_LLEGADA = servicio.FECHA_LLEGADA;

                    // Each accommodation adds three lines to the itinerary: name, address and a
                    // dashed separator.
                    if (transfer.destination.accommodation != null)
                    {
                        foreach (var accommodation in transfer.destination.accommodation)
                        {
                            string name = accommodation.pickup_name;
                            string address = accommodation.pickup_address;
                            detalle += name + System.Environment.NewLine;
                            detalle += address + System.Environment.NewLine;
                            detalle += "---------------" + System.Environment.NewLine;
                        }
                    }
                }
                else
                {
                    servicio.LUGAR_SALIDA = transfer.origin.name;
                    servicio.LUGAR_LLEGADA = transfer.destination.name;
                    servicio.NUM_VUELO = transfer.destination.flight.airline + " " + transfer.destination.flight.flight_number;
                    servicio.DESCRIPCION = transfer.origin.name + " -> Aeropuerto";

                    // For departures the arrival time comes from the flight date instead of a
                    // fixed offset.
                    servicio.FECHA_LLEGADA = SuntransferConverter.DatetimeConverter(transfer.destination.flight.date);
                    servicio.HORA_LLEGADA = servicio.FECHA_LLEGADA;

                    if (transfer.origin.accommodation != null)
                    {
                        foreach (var accommodation in transfer.origin.accommodation)
                        {
                            string name = accommodation.pickup_name;
                            string address = accommodation.pickup_address;
                            detalle += name + System.Environment.NewLine;
                            detalle += address + System.Environment.NewLine;
                            detalle += "---------------" + System.Environment.NewLine;
                        }
                    }
                }
                servicio.DESC_ITINERARIO = detalle;

                // Convert.ToString turns a null EditValue into an empty string.
                servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                // Annotations are built in order: the extra with its quantity plus a blank line,
                // the vehicle title, then the phone with no trailing line break.
                if (transfer.extras != null)
                {
                    servicio.ANOTACIONES += string.Format("Extra: {0} ({1}){2}", transfer.extras.extra.name, transfer.extras.extra.quantity, System.Environment.NewLine);
                    servicio.ANOTACIONES += System.Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(transfer.vehicle.title))
                {
                    servicio.ANOTACIONES += "Tipo vehículo: " + transfer.vehicle.title + System.Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(booking.lead_passenger.mobile))
                {
                    servicio.ANOTACIONES += "Telf.: " + booking.lead_passenger.mobile;
                }
                Servicios.Add(servicio);
            }
        }

        private void ImportarServicios()
        {
            // The import button stays disabled until bw_RunWorkerCompleted enables it again, which
            // prevents two workers from sharing trans.
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // VAT and company configuration are loaded once before the loop and reused for every
            // price row.
            IVA iva = new ConsultaIVA().CargarFicha((new ConsultaEmpresa()).CargarFicha(Globals.Empresa_Activa).COD_IVA);
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // The transaction is left open here; bw_RunWorkerCompleted decides whether it is
            // committed.
            trans = InterfaceSQL.AbrirTransaccion();

            int total = Servicios.Count;
            int indice = 0;

            foreach (var servicio in Servicios)
            {
                // Setting e.Cancel makes the completion handler roll back everything inserted so
                // far.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                indice++;
                // Integer percentage: service 3 of 8 gives 300 / 8 = 37. When the list is empty,
                // the loop never runs, so there is no division.
                Decimal progreso = (Decimal)((indice * 100) / total);
                worker.ReportProgress(Convert.ToInt32(progreso), indice.ToString() + " / " + total.ToString());

                //Insertamos servicio
                decimal tarifa = servicio.IMPORTE_COMISIONISTA;
                // The price is held in tarifa and zeroed on the service so it is stored only as a
                // separate amount row.
                servicio.IMPORTE_COMISIONISTA = 0;
                servicio.TRANS = trans;
                servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                // Any result other than 1 is reported as a cancellation, which rolls back the
                // whole file.
                int result = servicio.Insert();
                if (result != 1)
                {
                    e.Cancel = true;
                    return;
                }
                //Insertamos precio servicio
                if (tarifa > 0)
                {
                    // The amount row is linked through COD_SERV_DISCRE and SERIE_FACT, read from
                    // the service after its Insert. Its concept falls back to "Importe" when the
                    // company has no default concept.
                    ServicioDiscrecionalImporte importe = new ServicioDiscrecionalImporte();
                    importe.TRANS = trans;
                    importe.COD_SERV_DISCRE = servicio.COD_SERV_DISCRE;
                    importe.SERIE_FACT = servicio.SERIE_FACT;
                    importe.COD_IVA = iva.COD_IVA;
                    importe.CONCEPTO = string.IsNullOrEmpty(config.CONCEPTO_DEFECTO) ? "Importe" : config.CONCEPTO_DEFECTO;
                    importe.IMPORTE = tarifa;
                    importe.Insert();
                }
            }
        }

        /// <summary>
        /// Runs after bw_DoWork: an exception there arrives as e.Error and a failed insert arrives
        /// as Cancelled, and both roll back. Only a full run commits and closes the form.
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
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the "n / total" text passed to ReportProgress in bw_DoWork.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }
        #endregion
        private void Frm_Importacion_Suntranfers_Load(object sender, EventArgs e)
        {
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // Fills the service-part combo from the fixed TIPO_SERVICIO_PARTE values, preselecting
            // the company's default, and restores the price checkbox saved by LeerXML.
            Capa_Presentacion.Utiles.Utilidades.CargarComboValoresFijos(CboTipoServicioParte, this.ImgListTotal, 0, config.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
            ChkImportarPrecio.Checked = LogIn.Default.IMPORTACION_SUNTRANSFERS_IMPORTAR_PRECIO;
        }
    }
}
