/*
 * Reads an XML file of parts chosen by the user and turns each one into a ServicioDiscrecional for
 * the selected client and part service type. All of them are then inserted in one SQL transaction
 * on a background worker. BtImportar_Click validates the form and shows the file dialog. LeerXML
 * fills the shared Servicios list and clears the path on any error. ImportarServicios opens the
 * transaction in trans and starts the worker. bw_DoWork inserts each service, and
 * bw_RunWorkerCompleted commits or rolls back depending on how the worker ended.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using System.Xml;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Belrinex : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork. It is cleared at the start of every read and
        /// again on any read error, so a failed file leaves nothing to import.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        /// <summary>
        /// Opened in ImportarServicios before the worker starts, attached to every service in
        /// bw_DoWork, and ended by commit or rollback in bw_RunWorkerCompleted.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction trans = null;

        public Frm_Importacion_Belrinex()
        {
            // Must run first, because the Utilidades calls below act on controls that it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Numeric mask on the client code, so that the Convert.ToInt32 calls in the Leave
            // handler and during import receive digits.
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            // The description and file path boxes are locked; only code writes to them (the client
            // lookup and the file dialog).
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        #region CLIENTE
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search, which fills both the code box and the description box.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            // An empty code skips the lookup and just clears the description.
            if (txt.Text != "")
            {
                int Cod = Convert.ToInt32(txt.Text);
                ConsultaCliente Consulta = new ConsultaCliente();
                // Only an existing client code fills the description with the client's name.
                if (Consulta.Existe(Cod))
                {
                    Cliente Ficha = Consulta.CargarFicha(Cod);
                    TxtDesCliente.Text = Ficha.NOMBRE;
                }
                else
                {//si no se ha encontrado se avisa
                    // On an unknown code, both boxes are cleared and focus returns to the code
                    // box, so no stale name stays next to a code that was not found.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        #endregion
        private void Frm_Importacion_Belrinex_Load(object sender, EventArgs e)
        {
            // The company configuration supplies the default part service type that is preselected
            // in the combo.
            CompanyConfig ficha = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0,
                            ficha.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            // Both the client code and the part service type are checked by ValidarForm; if either
            // check fails, the file dialog is never shown.
            lst.Add(TxtCodCliente.Name.ToString());
            lst.Add(CboTipoServicioParte.Name);
            if (!ValidarFormularios.ValidarForm(this, lst.ToArray())) return;

            System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            // Two filter entries with the same translated label, one for the lowercase extension
            // and one for the uppercase one.
            OpenFileDialog1.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|"
                                     + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            OpenFileDialog1.FilterIndex = 1;

            // Show the dialog and get result.
            DialogResult result = OpenFileDialog1.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                TxtRutaArchivoXML.Text = OpenFileDialog1.FileName;
                // LeerXML clears the path when reading fails, so the empty-path check below is
                // what stops the import after a bad file.
                LeerXML();
                if (TxtRutaArchivoXML.Text != String.Empty)
                    ImportarServicios();
            }
            else
            {
                // Cancelling the dialog resets the path and hides the progress controls.
                TxtRutaArchivoXML.Text = String.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }
        private void LeerXML()
        {
            Servicios.Clear();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, loading the document does not fetch external resources such as
                // DTDs.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(TxtRutaArchivoXML.Text);

                // The path is relative to the document root, so it expects a root element Partes
                // with Parte children.
                XmlNodeList nodesParte = xmlDoc.SelectNodes("Partes/Parte");

                //Posicionamiento
                ServicioTipo Posicionamiento = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
                //Recorremos los servicios
                foreach (XmlNode nodeP in nodesParte)
                {
                    ServicioBelrinex iServicio = new ServicioBelrinex();
                    // Attributes[...] returns null for a missing attribute, so .Value then throws
                    // and the catch below abandons the whole file.
                    iServicio.NoParte = Convert.ToString(nodeP.Attributes["NoParte"].Value);
                    iServicio.Garaje = Convert.ToString(nodeP.Attributes["Garaje"].Value);
                    iServicio.Cliente = Convert.ToString(nodeP.Attributes["Cliente"].Value);
                    iServicio.TTOO = Convert.ToString(nodeP.Attributes["TTOO"].Value);
                    iServicio.CodigoServicio = Convert.ToString(nodeP.Attributes["CodigoServicio"].Value);
                    iServicio.Fecha = Convert.ToString(nodeP.Attributes["Fecha"].Value);
                    iServicio.ZonaTrabajo = Convert.ToString(nodeP.Attributes["ZonaTrabajo"].Value);
                    iServicio.HoraInicio = Convert.ToString(nodeP.Attributes["HoraInicio"].Value);
                    // Times given with four characters get a leading zero to fit the HH:mm parse:
                    // "9:30" becomes "09:30". The same padding is applied to flight and pickup
                    // times.
                    if (iServicio.HoraInicio.Trim().Length == 4)
                        iServicio.HoraInicio = "0" + iServicio.HoraInicio.Trim();
                    iServicio.LugarPresentacion = Convert.ToString(nodeP.Attributes["LugarPresentacion"].Value);
                    iServicio.DiaSiguiente = Convert.ToString(nodeP.Attributes["DiaSiguiente"].Value);

                    //Procesamos los vuelos que tiene el servicio
                    List<ServicioBelrinexVuelo> Vuelos = new List<ServicioBelrinexVuelo>();
                    XmlNodeList nodesVuelo = nodeP.SelectNodes("Vuelos/Vuelo");
                    foreach (XmlNode nodeV in nodesVuelo)
                    {
                        ServicioBelrinexVuelo iVuelo = new ServicioBelrinexVuelo();
                        iVuelo.RefVuelo = Convert.ToString(nodeV.Attributes["RefVuelo"].Value);
                        iVuelo.Hora = Convert.ToString(nodeV.Attributes["Hora"].Value);
                        if (iVuelo.Hora.Trim().Length == 4)
                            iVuelo.Hora = "0" + iVuelo.Hora.Trim();
                        iVuelo.IATA = Convert.ToString(nodeV.Attributes["IATA"].Value);
                        iVuelo.TTOO = Convert.ToString(nodeV.Attributes["TTOO"].Value);
                        iVuelo.EntSal = Convert.ToString(nodeV.Attributes["EntSal"].Value);
                        iVuelo.Fecha = Convert.ToString(nodeV.Attributes["Fecha"].Value);
                        iVuelo.AeropuertoLocal = Convert.ToString(nodeV.Attributes["AeropuertoLocal"].Value);
                        Vuelos.Add(iVuelo);
                    }
                    iServicio.Vuelos = Vuelos;

                    //Procesamos las líneas de recogida que tiene el servicio
                    List<ServicioBelrinexPunto> Lineas = new List<ServicioBelrinexPunto>();
                    XmlNodeList nodesLinea = nodeP.SelectNodes("Lineas/Punto");
                    foreach (XmlNode nodeL in nodesLinea)
                    {
                        ServicioBelrinexPunto iLinea = new ServicioBelrinexPunto();
                        iLinea.PuntoRecogida = Convert.ToString(nodeL.Attributes["PuntoRecogida"].Value);
                        iLinea.NombrePunto = Convert.ToString(nodeL.Attributes["NombrePunto"].Value);
                        iLinea.Hora = Convert.ToString(nodeL.Attributes["Hora"].Value);
                        if (iLinea.Hora.Trim().Length == 4)
                            iLinea.Hora = "0" + iLinea.Hora.Trim();
                        iLinea.TTOO = Convert.ToString(nodeL.Attributes["TTOO"].Value);
                        iLinea.ZonaFisica = Convert.ToString(nodeL.Attributes["ZonaFisica"].Value);
                        iLinea.Adultos = Convert.ToString(nodeL.Attributes["Adultos"].Value);
                        // The child count is read from the attribute named with ñ.
                        iLinea.Ninos = Convert.ToString(nodeL.Attributes["Niños"].Value);
                        iLinea.Vuelos = Convert.ToString(nodeL.Attributes["Vuelos"].Value);
                        iLinea.Observaciones = Convert.ToString(nodeL.Attributes["Observaciones"].Value);
                        Lineas.Add(iLinea);
                    }
                    iServicio.Lineas = Lineas;

                    #region Montar el servicio en el formato del programa
                    ServicioDiscrecional Servicio = new ServicioDiscrecional();
                    // The client code comes from the form rather than from the file's Cliente
                    // attribute.
                    Servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                    Servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    // Uses the default service type code when one exists and is not empty;
                    // otherwise it falls back to "D".
                    Servicio.COD_SERVICIO_TIPO = Posicionamiento != null && !String.IsNullOrEmpty(Posicionamiento.COD_SERVICIO_TIPO)
                                                ? Posicionamiento.COD_SERVICIO_TIPO : "D";
                    Servicio.REFERENCIA = String.Empty;
                    // Fecha must be in dd/MM/yy format. Presentation and departure times both come
                    // from this date plus HoraInicio.
                    Servicio.FECHA_SALIDA = DateTime.ParseExact(iServicio.Fecha, "dd/MM/yy", null);
                    String Hora = String.Format("{0} {1}", iServicio.Fecha, iServicio.HoraInicio);
                    Servicio.HORA_PRESENTACION = DateTime.ParseExact(Hora, "dd/MM/yy HH:mm", null);
                    Servicio.HORA_SALIDA = DateTime.ParseExact(Hora, "dd/MM/yy HH:mm", null);

                    //Si es entrada, el aeropuerto de destino es el de la parte de vuelo entrada, y el origen es el ultimo de las líneas de recogida
                    if (iServicio.CodigoServicio.ToLower() == "entrada")
                    {
                        //y la IATA el primer vuelo introducido
                        Servicio.DESCRIPCION = String.Format("{0} - {1} - {2}", iServicio.Vuelos[0].AeropuertoLocal,
                                                    iServicio.Lineas[iServicio.Lineas.Count - 1].NombrePunto, iServicio.NoParte);
                        //la LLEGADA se calcula
                        Servicio.FECHA_LLEGADA = Servicio.HORA_PRESENTACION.AddHours(2);
                        // For an "entrada" part, arrival is taken as presentation time plus two
                        // hours: a 09:30 presentation gives 11:30. The description is built as
                        // first flight's airport, then last pickup point's name, then part number.
                        Servicio.HORA_LLEGADA = Servicio.FECHA_LLEGADA;
                        // The flight number is the first flight's reference, a space, and its
                        // padded time.
                        Servicio.NUM_VUELO = iServicio.Vuelos[0].RefVuelo + " " + iServicio.Vuelos[0].Hora;
                    }
                    else //Si es Salida
                    {
                        //y la IATA el primer vuelo introducido
                        Servicio.DESCRIPCION = String.Format("{0} - {1} - {2}", iServicio.Lineas[0].NombrePunto,
                                                    iServicio.Vuelos[0].AeropuertoLocal, iServicio.NoParte);
                        // Any code other than "entrada" (compared in lowercase) takes this branch.
                        // Arrival date and time come from the first flight, and NUM_VUELO is left
                        // as it is. Both branches index Vuelos[0] and Lineas, so a part with no
                        // flights or no points throws and is handled by the catch.
                        Servicio.FECHA_LLEGADA = DateTime.ParseExact(iServicio.Vuelos[0].Fecha, "dd/MM/yy", null);
                        String Hora2 = String.Format("{0} {1}", iServicio.Vuelos[0].Fecha, iServicio.Vuelos[0].Hora);
                        Servicio.HORA_LLEGADA = DateTime.ParseExact(Hora2, "dd/MM/yy HH:mm", null);
                    }

                    //Añadimos itinerario de Puntos
                    foreach (ServicioBelrinexPunto iPunto in iServicio.Lineas)
                    {
                        // Passengers per point are adults plus children, added to NUM_PLAZAS. For
                        // example, 2 adults and 1 child give 3, and the itinerary gets "09:30 -
                        // name (3 Pax)" followed by a dashed separator line.
                        int Pax = Convert.ToInt32(iPunto.Adultos) + Convert.ToInt32(iPunto.Ninos);
                        Servicio.NUM_PLAZAS += Pax;
                        Servicio.DESC_ITINERARIO += String.Format("{0} - {1} ({2} Pax){3}{4}{5}", iPunto.Hora, iPunto.NombrePunto,
                                                            Pax, Environment.NewLine, "----------", Environment.NewLine);
                    }

                    #endregion

                    Servicios.Add(Servicio);
                }
            }
            catch (Exception ex)
            {
                // Any error shows its message and stack trace, then empties the list and the path,
                // so nothing from a partly read file is imported.
                System.Windows.Forms.MessageBox.Show("Error al importar servicios (Belrinex) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                Servicios.Clear();
                TxtRutaArchivoXML.Text = String.Empty;
            }
        }
        private void ImportarServicios()
        {
            // The progress bar is shown before the worker starts; the label stays empty until the
            // first report arrives.
            ProgressBar.Visible = true;
            LblProgressBar.Text = String.Empty;
            LblProgressBar.Visible = true;

            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);

            // The transaction is opened on the UI thread before RunWorkerAsync, so trans is
            // already set when DoWork reads it.
            trans = InterfaceSQL.AbrirTransaccion();

            // The import button stays disabled until bw_RunWorkerCompleted turns it back on, so a
            // second import cannot start during the first.
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker bw = sender as System.ComponentModel.BackgroundWorker;

            int intTotal = Servicios.Count;
            int intCont = 0;

            foreach (ServicioDiscrecional Servicio in Servicios)
            {
                // A cancellation request stops the loop and marks the run as cancelled, which
                // leads to a rollback in bw_RunWorkerCompleted.
                if (bw.CancellationPending)
                {// esto se activa cuando en el form pincha el boton stop
                    e.Cancel = true;
                    return;
                }

                intCont++;
                // Integer division happens before the conversion: 1 of 3 gives 33 and 3 of 3 gives
                // 100. With an empty list the loop never runs, so there is no division by zero.
                decimal fPC = (intCont * 100 / intTotal);
                // The "count / total" text travels as UserState and is shown in the label by
                // bw_ProgressChanged.
                bw.ReportProgress(Convert.ToInt32(fPC), intCont.ToString() + " / " + intTotal.ToString());

                //Insertamos el servicio
                Servicio.TRANS = trans;
                // Each service joins the shared transaction, and its client code is set again from
                // the text box just before Insert.
                Servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                Int32 Inserta = Servicio.Insert();
                // Any result other than 1 stops the loop as cancelled, so the services already
                // inserted are rolled back along with the rest.
                if (Inserta != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends. The progress controls are hidden and the button is enabled
            // again in every outcome.
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

            // An exception thrown in DoWork rolls back everything and shows an error. A
            // cancellation rolls back with a warning. Only a full run commits and closes the form.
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
        void bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The percentage is the value passed to ReportProgress in bw_DoWork, between 0 and
            // 100.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }
    }
}
