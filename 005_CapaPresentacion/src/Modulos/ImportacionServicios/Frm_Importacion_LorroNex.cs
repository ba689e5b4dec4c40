/*
 * Turns an XML file of airport transfer bookings into discretionary services and inserts them for
 * the client picked on the form. The user sets a client code and a service type in the combo, then
 * presses import, which validates both and asks for a file. LeerXML parses each booking into a
 * ServicioDiscrecional in the Servicios list and sets lecturaCorrecta. Only when the read succeeds
 * does ImportarServicios open a SQL transaction and start a BackgroundWorker that inserts every
 * service under that one transaction. The completion handler then commits or rolls back, so
 * Servicios and trans are state shared between the UI thread and the worker.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;


namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_LorroNex : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Opened in ImportarServicios, handed to every service insert in bw_DoWork, and ended only
        /// in bw_RunWorkerCompleted.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork, so it must not change while the worker runs.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        /// <summary>
        /// Set by LeerXML: false when the file could not be read completely.
        /// </summary>
        private bool lecturaCorrecta;

        #region Controles y Eventos

        public Frm_Importacion_LorroNex()
        {
            // Must run first, because the Utilidades calls below work on controls that only exist
            // after it.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Makes the client code box accept numbers, so the Convert.ToInt32 calls on its text
            // expect digits.
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // This local hides the field of the same name; it is the control that raised Leave,
            // and the lookup and reset below act on it.
            TextEdit TxtCodCliente = (TextEdit)sender; ;

            // An empty code clears the name, and a code not found alerts the user, clears both
            // boxes and returns focus to the code.
            if (TxtCodCliente.Text != "")
            {
                int COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                ConsultaCliente oConsulta = new ConsultaCliente();

                if (oConsulta.Existe(COD_CLIENTE))
                {
                    Cliente oCliente = oConsulta.CargarFicha(COD_CLIENTE);

                    TxtDesCliente.Text = oCliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = "";
                    TxtDesCliente.Text = "";
                    TxtCodCliente.Focus();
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
            List<string> ListaControles = new List<string>();
            // Names of the controls passed to the form validator; a false result stops the import
            // before any file is chosen.
            ListaControles.Add(TxtCodCliente.Name.ToString());
            ListaControles.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, ListaControles.ToArray()))
                return;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The filter has two entries with the same translated label, one for each letter case
            // of the extension.
            openFileDialog.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|"
                                   + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            openFileDialog.FilterIndex = 1;

            DialogResult resultado = openFileDialog.ShowDialog();

            if (resultado == DialogResult.OK)
            {
                // LeerXML reads the path from this text box, so it has to be set before the call.
                TxtRutaArchivoXML.Text = openFileDialog.FileName;
                LeerXML();
                // A failed read leaves ImportarServicios uncalled, so no transaction is opened and
                // nothing is inserted.
                if (lecturaCorrecta)
                    ImportarServicios();
            }
            else
            {
                // Cancelling the dialog clears the path and hides the progress controls, even if
                // they were left visible before.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        private void LeerXML()
        {
            // Cleared on every read so the list holds only the bookings of the current file.
            Servicios.Clear();
            lecturaCorrecta = true;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // file.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(TxtRutaArchivoXML.Text);

                // Selects each reserva element directly under a root element named reservas; any
                // other layout gives an empty list and imports nothing.
                XmlNodeList Reservas = xmlDocument.SelectNodes("reservas/reserva");

                ConsultaServicioTipo oConSTipo = new ConsultaServicioTipo();
                ServicioTipo oServicioTipoPorDefecto = oConSTipo.ObtenerServicioTipoPorDefecto();

                foreach (XmlNode reserva in Reservas)
                {
                    ServicioLorroNex servicioJI = new ServicioLorroNex();

                    // Each field is the first child element with that name; a missing element
                    // makes Item(0) null, and the exception lands in the catch below as a failed
                    // read.
                    servicioJI.idreserva = Convert.ToString(reserva.SelectNodes("idreserva").Item(0).InnerText);
                    // Lowercased and trimmed so the Contains("shuttle") tests further down match
                    // regardless of case or surrounding spaces.
                    servicioJI.modalidad = Convert.ToString(reserva.SelectNodes("modalidad").Item(0).InnerText).ToLower().Trim();
                    servicioJI.cliente = Convert.ToString(reserva.SelectNodes("cliente").Item(0).InnerText);
                    servicioJI.ttoo = Convert.ToString(reserva.SelectNodes("ttoo").Item(0).InnerText);
                    servicioJI.codigoservicio = Convert.ToString(reserva.SelectNodes("codigoservicio").Item(0).InnerText);
                    servicioJI.vuelonumero = Convert.ToString(reserva.SelectNodes("vuelonumero").Item(0).InnerText);
                    servicioJI.vuelofecha = Convert.ToString(reserva.SelectNodes("vuelofecha").Item(0).InnerText);
                    servicioJI.vuelohora = Convert.ToString(reserva.SelectNodes("vuelohora").Item(0).InnerText);
                    servicioJI.clientereferencia = Convert.ToString(reserva.SelectNodes("clientereferencia").Item(0).InnerText);
                    servicioJI.clientenombre = Convert.ToString(reserva.SelectNodes("clientenombre").Item(0).InnerText);
                    servicioJI.origendestinocodigo = Convert.ToString(reserva.SelectNodes("origendestinocodigo").Item(0).InnerText);
                    // Zone and place name lose their airport prefixes before they go into the
                    // descriptions and places.
                    servicioJI.origendestinozona = QuitarAbreviaturasDeLasZonas(Convert.ToString(reserva.SelectNodes("origendestinozona").Item(0).InnerText));
                    servicioJI.origendestinopoblacion = Convert.ToString(reserva.SelectNodes("origendestinopoblacion").Item(0).InnerText);
                    servicioJI.origendestinonombre = QuitarAbreviaturasDeLasZonas(Convert.ToString(reserva.SelectNodes("origendestinonombre").Item(0).InnerText));
                    servicioJI.origendestinoservicio = Convert.ToString(reserva.SelectNodes("origendestinoservicio").Item(0).InnerText);
                    // Passenger counts must be integers; text such as an empty string throws and
                    // fails the whole read.
                    servicioJI.paxadultos = Convert.ToInt32(reserva.SelectNodes("paxadultos").Item(0).InnerText);
                    servicioJI.paxninos = Convert.ToInt32(reserva.SelectNodes("paxninos").Item(0).InnerText);
                    servicioJI.paxbebes = Convert.ToInt32(reserva.SelectNodes("paxbebes").Item(0).InnerText);
                    servicioJI.guia = Convert.ToString(reserva.SelectNodes("guia").Item(0).InnerText);
                    servicioJI.horarecogida = Convert.ToString(reserva.SelectNodes("horarecogida").Item(0).InnerText);
                    servicioJI.puntorecogida = Convert.ToString(reserva.SelectNodes("puntorecogida").Item(0).InnerText);
                    servicioJI.observaciones = Convert.ToString(reserva.SelectNodes("observaciones").Item(0).InnerText);
                    servicioJI.proveedor = Convert.ToString(reserva.SelectNodes("proveedor").Item(0).InnerText);

                    string aeropuerto = string.Empty;
                    string poblacion = string.Empty;

                    // A service text that contains "sur", "sofia" or "tfs" in any case picks TFS
                    // and its town; any other text, including an empty one, picks TFN. For
                    // example, "Aeropuerto Sur" gives TFS.
                    if (servicioJI.origendestinoservicio.ToLower().Contains("sur") ||
                       (servicioJI.origendestinoservicio.ToLower().Contains("sofia")) ||
                       (servicioJI.origendestinoservicio.ToLower().Contains("tfs")))
                    {
                        aeropuerto = "TFS";
                        poblacion = "Granadilla de Abona";
                    }
                    else
                    {
                        aeropuerto = "TFN";
                        poblacion = "San Cristóbal de La Laguna";
                    }

                    // The label depends on the total passengers: 2 adults, 1 child and 1 infant
                    // make 4 and give "MICRO 1-4", while 5 or more give "MICRO 5-8".
                    string microbus = (servicioJI.paxadultos + servicioJI.paxbebes + servicioJI.paxninos) <= 4 ? "MICRO 1-4" : "MICRO 5-8";

                    ServicioDiscrecional oServicio = new ServicioDiscrecional();

                    DateTime HorarioServicio = DateTime.MinValue;
                    DateTime HorarioVuelo = DateTime.MinValue;

                    // Llegada
                    if (servicioJI.codigoservicio.ToLower().Trim().Contains("entrada"))
                    {
                        // An arrival is a code containing "entrada". Its start is the flight date
                        // and time, and its end is 45 minutes later: a flight at 10:30 gives a
                        // service from 10:30 to 11:15. The text must match "dd/MM/yyyy HH:mm"
                        // exactly or parsing throws.
                        HorarioServicio = DateTime.ParseExact(servicioJI.vuelofecha + " " + servicioJI.vuelohora, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                        HorarioVuelo = HorarioServicio.AddMinutes(45);

                        if (servicioJI.modalidad.Contains("shuttle"))
                        {
                            // An arrival gets LLS when the modality mentions shuttle and ENT
                            // otherwise; for departures the codes are SAS and SAL.
                            oServicio.COD_SERVICIO_TIPO = "LLS";
                            oServicio.DESCRIPCION = "LLEGADA SHUTTLE - "
                                                  + aeropuerto + " - "
                                                  + servicioJI.origendestinonombre + ", "
                                                  + servicioJI.origendestinozona + "; "
                                                  + servicioJI.idreserva + " "
                                                  + microbus;
                        }
                        else
                        {
                            oServicio.COD_SERVICIO_TIPO = "ENT";
                            oServicio.DESCRIPCION = "LLEGADA - "
                                                  + aeropuerto + " - "
                                                  + servicioJI.origendestinonombre + ", "
                                                  + servicioJI.origendestinozona + "; "
                                                  + servicioJI.idreserva + " "
                                                  + microbus;
                        }

                        oServicio.LUGAR_SALIDA = aeropuerto;
                        oServicio.POBLACION_SALIDA = poblacion;
                        // The destination is the place name and zone on two lines, while the
                        // origin is the chosen airport.
                        oServicio.LUGAR_LLEGADA = servicioJI.origendestinonombre + Environment.NewLine +
                                                  servicioJI.origendestinozona;
                        oServicio.POBLACION_LLEGADA = servicioJI.origendestinopoblacion;

                        // For arrivals the itinerary repeats the description; departures add the
                        // flight time after a blank line.
                        oServicio.DESC_ITINERARIO = oServicio.DESCRIPCION;
                    }
                    else
                    {
                        // Salida
                        HorarioServicio = DateTime.ParseExact(servicioJI.vuelofecha + " " + servicioJI.horarecogida, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                        // A departure starts at the pickup time and ends at the flight time, with
                        // both using the flight date.
                        HorarioVuelo = DateTime.ParseExact(servicioJI.vuelofecha + " " + servicioJI.vuelohora, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

                        // A pickup later than the flight on the same date is taken as the evening
                        // before: a pickup at 23:30 for a 01:15 flight moves back one day.
                        if (HorarioServicio > HorarioVuelo)
                            HorarioServicio = HorarioServicio.AddDays(-1);

                        if (servicioJI.modalidad.Contains("shuttle"))
                        {
                            oServicio.COD_SERVICIO_TIPO = "SAS";
                            oServicio.DESCRIPCION = "SALIDA SHUTTLE - "
                                                  + servicioJI.origendestinonombre + ", "
                                                  + servicioJI.origendestinozona + " - "
                                                  + aeropuerto + "; "
                                                  + servicioJI.idreserva + " "
                                                  + microbus;
                        }
                        else
                        {
                            oServicio.COD_SERVICIO_TIPO = "SAL";
                            oServicio.DESCRIPCION = "SALIDA - "
                                                  + servicioJI.origendestinonombre + ", "
                                                  + servicioJI.origendestinozona + " - "
                                                  + aeropuerto + "; "
                                                  + servicioJI.idreserva + " "
                                                  + microbus;
                        }

                        // The departure pickup place is three lines: place name, zone and pickup
                        // point.
                        oServicio.LUGAR_SALIDA = servicioJI.origendestinonombre + Environment.NewLine +
                                                 servicioJI.origendestinozona + Environment.NewLine +
                                                 servicioJI.puntorecogida;
                        oServicio.POBLACION_SALIDA = servicioJI.origendestinopoblacion;
                        oServicio.LUGAR_LLEGADA = aeropuerto;
                        oServicio.POBLACION_LLEGADA = poblacion;

                        oServicio.DESC_ITINERARIO = oServicio.DESCRIPCION + Environment.NewLine + Environment.NewLine +
                                                    "HORA SALIDA VUELO: " + servicioJI.vuelohora;
                    }

                    // Every imported service gets the same vehicle type code.
                    oServicio.COD_VEHICULO_TIPO = 2;

                    // The date and time fields take the same DateTime value: start fields come
                    // from HorarioServicio and end fields from HorarioVuelo.
                    oServicio.FECHA_SALIDA = HorarioServicio;
                    oServicio.HORA_PRESENTACION = HorarioServicio;
                    oServicio.HORA_SALIDA = HorarioServicio;

                    oServicio.FECHA_LLEGADA = HorarioVuelo;
                    oServicio.HORA_LLEGADA = HorarioVuelo;

                    oServicio.ANOTACIONES = servicioJI.observaciones;
                    // Seats count every passenger, infants included, which is the same sum used
                    // for the minibus label.
                    oServicio.NUM_PLAZAS = servicioJI.paxadultos + servicioJI.paxninos + servicioJI.paxbebes;

                    oServicio.REFERENCIA = servicioJI.clientereferencia;
                    oServicio.NUM_VUELO = servicioJI.vuelonumero;
                    oServicio.GRUPO_RESPONSABLE = servicioJI.cliente;
                    oServicio.NOMBRE_GRUPO = servicioJI.clientenombre;

                    // Every service in the file gets the service type selected in the combo when
                    // the read runs.
                    oServicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                    Servicios.Add(oServicio);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop, whether a missing element, bad number or bad date,
                // stops the read; services added before it stay in the list, but the false flag
                // keeps them from being imported.
                lecturaCorrecta = false;
                MessageBox.Show("Error al importar servicios (LorroNex) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Removes every occurrence of the three prefixes, wherever it appears: "TFS - Adeje"
        /// becomes "Adeje", and text without them is returned unchanged.
        /// </summary>
        private string QuitarAbreviaturasDeLasZonas(string Texto)
        {
            return Texto.Replace("TFS - ", string.Empty)
                                      .Replace("TFN - ", string.Empty)
                                      .Replace("TF - ", string.Empty);
        }

        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();

            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(bw_DoWork);

            // The client code is read here on the UI thread and passed as the worker argument, so
            // DoWork never reads the text box.
            int codCliente = Convert.ToInt32(TxtCodCliente.Text);
            // Re-enabled in bw_RunWorkerCompleted whatever the outcome, which blocks a second
            // import while one is running.
            BtImportar.Enabled = false;
            // The transaction is opened before the worker starts, so it already exists when the
            // first insert runs.
            trans = InterfaceSQL.AbrirTransaccion();

            worker.RunWorkerAsync(codCliente);
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            int CantidadServiciados = Servicios.Count;
            int i = 0;

            foreach (ServicioDiscrecional oServicio in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                i += 1;
                // The division is done on integers before the result becomes decimal: with 3
                // services, the steps report 33, 66 and 100.
                decimal nPorcentaje = ((i * 100) / CantidadServiciados);

                // Progress is reported before the insert, so the bar shows a service as done while
                // it is still being written.
                worker.ReportProgress(Convert.ToInt32(nPorcentaje), i.ToString() + " / " + CantidadServiciados.ToString());

                // All inserts share one transaction, so none of them is kept unless the completion
                // handler commits.
                oServicio.TRANS = trans;

                oServicio.COD_CLIENTE = (int)e.Argument;

                int res = oServicio.Insert();

                // Any insert result other than 1 stops the loop and marks the run as cancelled, so
                // the completion handler rolls back every row already inserted and shows the
                // cancellation message.
                if (res != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            BtImportar.Enabled = true;

            // An exception thrown in DoWork, for example by Insert, arrives here as e.Error. It is
            // checked before Cancelled, and both cases roll back.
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
                // Only a loop that ran to its end commits, and the form then closes after the
                // message.
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread because of ReportProgress; UserState is the "current / total"
            // text built in bw_DoWork.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        #endregion

        private void Frm_Importacion_LorroNex_Load(object sender, EventArgs e)
        {
            ConsultaCompanyConfig oConsultaCompanyConfig = new ConsultaCompanyConfig();
            CompanyConfig oCompanyConfig = oConsultaCompanyConfig.CargarFicha(Globals.ID_COMPANY);

            // Fills the service type combo with the fixed values listed under TIPO_SERVICIO_PARTE,
            // using images from ImgListTotal, and preselects the company's default type.
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, oCompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }
    }
}
