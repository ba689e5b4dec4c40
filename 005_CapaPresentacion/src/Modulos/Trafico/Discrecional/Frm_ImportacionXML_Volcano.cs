/*
 * Lets the user pick an XML or Excel file of bookings and loads it into ListServicios for review
 * one booking at a time. BtImportar_Click clears the list and routes to ImportarXML or
 * ImportarExcel, which take the chosen path from a file dialog and hand it to LeerXML or
 * LeerExcel. LeerXML turns each BOOKING element into a ServicioXML, copies in the keys of any
 * matching stored service, shows the first booking and then calls ComprobarQueLosVehiculosExisten.
 * When the module access flag is set, that check compares the vehicle and driver codes against the
 * database and disables BtAceptar if any are missing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;


namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Volcano : DevExpress.XtraEditors.XtraForm
    {
        #region Variables locales
        /// <summary>
        /// Background worker set up in the constructor with progress reporting and cancellation,
        /// and with its DoWork, ProgressChanged and RunWorkerCompleted handlers attached.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw;

        /// <summary>
        /// Starts as null, so no transaction exists until code assigns one.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction trans = null;
        bool Error;

        /// <summary>
        /// Bookings read from the chosen file; every import clears it before reading, so it never
        /// mixes two files.
        /// </summary>
        private List<ServicioXML> ListServicios = new List<ServicioXML>();
        /// <summary>
        /// Index of the booking on screen; -1 means nothing is loaded, and LeerXML sets it to 0
        /// after a successful read and back to -1 after a failed one.
        /// </summary>
        private int ServicioActual = -1;
        private string ServicioTipoNoExistente = string.Empty;
        /// <summary>
        /// Set once in the constructor; when false, VEHICLE_ID and DRIVER_ID are ignored while
        /// reading and the vehicle and driver check returns at once.
        /// </summary>
        private bool AccesoModulo55Sierra = false;
        #endregion


        public Frm_ImportacionXML_Volcano()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            //Máscaras
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            // Input masks are applied before the boxes are locked, so the masks still control how
            // the displayed values are formatted.
            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraNumerico(TxtNumPlazas);

            //Modo lectura
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            // All booking and client boxes are made read-only, so imported values can be shown but
            // not edited in this form.
            Utilidades.BloquearTxt(TxtNif);
            Utilidades.BloquearTxt(TxtNombre);
            Utilidades.BloquearTxt(TxtCodPostal);
            Utilidades.BloquearTxt(TxtCiudad);
            Utilidades.BloquearTxt(TxtDireccion);
            Utilidades.BloquearTxt(TxtTelefono);
            Utilidades.BloquearTxt(TxtMovil);
            Utilidades.BloquearTxt(TxtFax);
            Utilidades.BloquearTxt(TxtEmail);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.BloquearTxt(TxtReferencia);
            Utilidades.BloquearTxt(TxtHoraPresentacion);
            Utilidades.BloquearTxt(TxtFechaSalida);
            Utilidades.BloquearTxt(TxtFechaLlegada);
            Utilidades.BloquearTxt(TxtHoraSalida);
            Utilidades.BloquearTxt(TxtHoraLlegada);
            Utilidades.BloquearTxt(TxtNumPlazas);
            Utilidades.BloquearTxt(TxtItinerario);
            Utilidades.BloquearTxt(TxtLugarSalida);
            Utilidades.BloquearTxt(TxtPoblacionSalida);
            Utilidades.BloquearTxt(TxtLugarLlegada);
            Utilidades.BloquearTxt(TxtPoblacionLlegada);
            Utilidades.BloquearTxt(TxtGrupo);
            Utilidades.BloquearTxt(TxtVuelo);
            Utilidades.BloquearTxt(TxtResponsable);
            Utilidades.BloquearTxt(TxtAnotaciones);


            // Handlers are attached once here, so constructing the form a second time is the only
            // way to attach them again.
            bw = new System.ComponentModel.BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);


            //Para codigos de vehiculo y conductor del modulo 55
            AccesoModulo55Sierra = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SERV_DISCRE_IMPORTACION_ALTERNATIVA_2, Capa_Negocio.Globals.ID_COMPANY);


            //Temporalmente mostramos el checkbox solo en maquinas de desarrollo
            if (Utilidades.SoyMaquinaDesarrollo())
            {
                // The checkbox is shown only when SoyMaquinaDesarrollo returns true; otherwise its
                // visibility is left as the designer set it.
                ChkCopiarCodCliente.Visible = true;
            }
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Cleared before the file dialog opens, so even a cancelled dialog leaves the list
            // empty.
            ListServicios.Clear();
            if (ChkXML.Checked)
                ImportarXML();
            else
                ImportarExcel();

            // Re-enabled whether or not a file was chosen or read.
            ChkImportar.Enabled = true;

            // Closes the waiting form in every case, including a cancelled dialog, where LeerXML
            // never ran to close it.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// IMPORTAR XML
        /// </summary>
        private void ImportarXML()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Both lower and upper case extensions are listed, so files are shown whatever the
            // case of the extension.
            fileDialog.Filter = "(*.xml, *.XML)|*.xml;*.XML";
            fileDialog.FilterIndex = 1;

            System.Windows.Forms.DialogResult selectedValue = fileDialog.ShowDialog();
            if (selectedValue == System.Windows.Forms.DialogResult.OK)
            {
                // Path box and import button are disabled only after the user confirms a file;
                // cancelling leaves them usable.
                TxtRutaArchivoXML.Enabled = false;
                BtImportar.Enabled = false;

                // LeerXML reads the path from this box, so it must be set before the call.
                TxtRutaArchivoXML.Text = fileDialog.FileName;

                LeerXML();
            }
        }

        /// <summary>
        /// IMPORTAR EXCEL
        /// </summary>
        private void ImportarExcel()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "(*.xls, *.XLS, *.xlsx, *.XLSX)|*.xls;*.XLS;*.xlsx;*.XLSX";
            fileDialog.FilterIndex = 1;

            System.Windows.Forms.DialogResult selectedValue = fileDialog.ShowDialog();
            if (selectedValue == System.Windows.Forms.DialogResult.OK)
            {
                TxtRutaArchivoXML.Enabled = false;
                BtImportar.Enabled = false;

                TxtRutaArchivoXML.Text = fileDialog.FileName;

                LeerExcel();
            }
        }

        #region XML

        /// <summary>
        /// Parses the XML held in TxtRutaArchivoXML and fills ListServicios; every step runs in one
        /// try, so any failure drops the whole file rather than keeping the bookings read so far.
        /// </summary>
        private void LeerXML()
        {
            Utilidades.MostrarWaitingForm();
            try
            {
                ConsultaServicioDiscrecional consulta = new ConsultaServicioDiscrecional();

                //Info Cliente
                string NIF = string.Empty;
                // Client fields shared by every booking; none of them is changed while reading, so
                // each booking receives the values set here.
                string NOMBRE = string.Empty;
                string DIRECCION = string.Empty;
                string COD_POSTAL = string.Empty;
                string CIUDAD = string.Empty;
                string TELEFONO = string.Empty;
                string MOVIL = string.Empty;
                string FAX = string.Empty;
                string EMAIL = string.Empty;

                XDocument doc = XDocument.Load(TxtRutaArchivoXML.Text);
                // Only direct children of the root are read, and only those named BOOKING are
                // kept; a ServicioXML created for any other element is discarded.
                foreach (var shortEl in doc.Root.Elements())
                {
                    ServicioXML servXML = new ServicioXML();

                    servXML.IMPORTAR = true;
                    if (shortEl.Name.LocalName == "BOOKING")
                    {
                        foreach (var el in shortEl.Elements())
                        {
                            // Tags are matched by local name, so an XML namespace prefix does not
                            // stop a match. A repeated tag overwrites the earlier value, and
                            // unknown tags are ignored.
                            if (el.Name.LocalName == "DESCRIPTION")
                                servXML.DESCRIPCION = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "REFERENCE")
                                servXML.REFERENCIA = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            // Convert.ToDateTime and Convert.ToInt32 throw on text they cannot
                            // parse, which sends control to the catch block and cancels the whole
                            // import.
                            if (el.Name.LocalName == "PRESENTATION_BOOKING")
                                servXML.PRESENTACION = Convert.ToDateTime(el.Value);
                            if (el.Name.LocalName == "START_BOOKING")
                                servXML.SALIDA = Convert.ToDateTime(el.Value);
                            if (el.Name.LocalName == "END_BOOKING")
                                servXML.LLEGADA = Convert.ToDateTime(el.Value);
                            if (el.Name.LocalName == "PAX")
                                servXML.PAX = Convert.ToInt32(el.Value);
                            if (el.Name.LocalName == "ITINERARY")
                                servXML.ITINERARIO = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "STARTING_PLACE")
                                servXML.LUGAR_SALIDA = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "POPULATION_STARTING_PLACE")
                                servXML.POBLACION_SALIDA = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "ARRIVAL_PLACE")
                                servXML.LUGAR_LLEGADA = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "POPULATION_ARRIVAL_PLACE")
                                servXML.POBLACION_LLEGADA = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "GROUP")
                                servXML.GRUPO = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "GROUP_MANAGER")
                                servXML.RESPONSABLE = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "FLIGHT_NUMBER")
                                servXML.VUELO = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "NOTES")
                                servXML.ANOTACIONES = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            if (el.Name.LocalName == "OBSERVATIONS")
                                servXML.NOTAS_INTERNAS = Utilidades.QuitarCaracteresEspeciales(el.Value);
                            // An empty PRICE is skipped and IMPORTE keeps its default. Otherwise
                            // dots become commas before conversion with the current culture, so
                            // "12.50" is converted as "12,50".
                            if (el.Name.LocalName == "PRICE" && el.Value.Length > 0 )
                                servXML.IMPORTE = Convert.ToDecimal(el.Value.Replace(".", ","));

                            // Vehicle and driver codes are read only with module access, and empty
                            // values are skipped, leaving the code at its default of zero.
                            if (AccesoModulo55Sierra)
                            {
                                if (el.Name.LocalName == "VEHICLE_ID" && el.Value.Length > 0)
                                    servXML.COD_VEHICULO = Convert.ToInt32(el.Value);
                                if (el.Name.LocalName == "DRIVER_ID" && el.Value.Length > 0)
                                    servXML.COD_CONDUCTOR = Convert.ToInt32(el.Value);
                            }

                        }

                        //Volcamos la info del cliente en cada servicio
                        servXML.NIF = NIF;
                        // Client data is copied onto each booking after its own tags are read, so
                        // it cannot be changed by the booking's XML.
                        servXML.NOMBRE = NOMBRE;
                        servXML.DIRECCION = DIRECCION;
                        servXML.COD_POSTAL = COD_POSTAL;
                        servXML.CIUDAD = CIUDAD;
                        servXML.TELEFONO = TELEFONO;
                        servXML.MOVIL = MOVIL;
                        servXML.FAX = FAX;
                        servXML.EMAIL = EMAIL;


                        //Buscamos si existe algun servicio duplicado y volcamos lso datos de las keys.
                        ServicioDiscrecional servDuplicado = consulta.BuscarServicioDuplicado(servXML.SALIDA, servXML.PRESENTACION, servXML.SALIDA, servXML.LLEGADA, servXML.LLEGADA, servXML.DESCRIPCION);
                        if (servDuplicado != null)
                        {
                            servXML.COD_SERV_DISCRE = servDuplicado.COD_SERV_DISCRE;
                            servXML.SERIE_FACT = servDuplicado.SERIE_FACT;
                        }


                        //LO AÑADIMOS
                        if (!ListServicios.Contains(servXML))
                            ListServicios.Add(servXML);
                    }
                }


                // The counter always starts at the first booking, matching ServicioActual set to 0
                // below.
                LblCountXML.Text = "1 / " + ListServicios.Count;
                LblCountXML.Visible = true;
                BtAnterior.Enabled = true;
                BtSiguiente.Enabled = true;

                ServicioActual = 0;
                // The first booking is shown before the vehicle check, so an error message appears
                // over a populated form.
                VisualizarServicio();


                // Runs only after every booking is in the list, because it groups codes across the
                // whole file.
                ComprobarQueLosVehiculosExisten();

                Utilidades.CerrarWaitingForm();
            }
            catch (Exception)
            {
                // Any exception while loading, parsing or querying ends here: the list is emptied
                // and navigation is disabled, so no partial file can be browsed.
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
                ListServicios.Clear();
                LblCountXML.Visible = false;
                BtAnterior.Enabled = false;
                BtSiguiente.Enabled = false;

                ServicioActual = -1;

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Verifies that every vehicle and driver code from the file exists among the owned,
        /// operational records; if any are missing, it reports them and disables BtAceptar, which
        /// is not re-enabled here.
        /// </summary>
        private void ComprobarQueLosVehiculosExisten() {
            if (!AccesoModulo55Sierra) return;

            // Bookings without a vehicle or driver code keep the default value zero, which is
            // left out of the check; the distinct-by-code grouping keeps
            // one booking per code, so a code used by many bookings is reported once.
            List<ServicioXML> vehiculos = ListServicios.Where(serv => serv.COD_VEHICULO != 0).GroupBy(serv => serv.COD_VEHICULO).Select(s => s.First()).ToList();
            // Same filtering as for vehicles. For example, driver codes 7, 7, 0 and 9 give two
            // entries, 7 and 9, and the zero is left out.
            List<ServicioXML> conductores = ListServicios.Where(serv => serv.COD_CONDUCTOR != 0).GroupBy(serv => serv.COD_CONDUCTOR).Select(s => s.First()).ToList();

            var where = new Dictionary<string, object>();
            where.Add("TIPO", "P"); //Tipo Propio
            where.Add("ESTADO", "A"); //Estado A => Operativo, B => No Operativo
            // Field<Int32> in the next line expects COD_VEHICULO to be a non-null integer column
            // in the returned table.
            DataTable vehiculosDt = new ConsultaVehiculo().ConsultaGrid(where);
            var tablaVehiculos = vehiculosDt.AsEnumerable().Select(x => x.Field<Int32>("COD_VEHICULO")).ToList();

            // A separate dictionary with the same filter is built for the driver query.
            var where2 = new Dictionary<string, object>();
            where2.Add("TIPO", "P"); //Tipo Propio
            where2.Add("ESTADO", "A"); //Estado A => Operativo, B => No Operativo
            DataTable conductoresDt = new ConsultaConductor().ConsultaGrid(where2);
            var tablaConductores = conductoresDt.AsEnumerable().Select(x => x.Field<Int32>("COD_CONDUCTOR")).ToList();

            // Missing codes are collected as indented lines, one per line. For example, if the
            // file uses 12 and 40 and only 12 is in the table, only 40 is listed.
            string vehiculosNoEncontrados = string.Empty;
            foreach (var v in vehiculos)
            {
                if (!tablaVehiculos.Contains(v.COD_VEHICULO))
                {
                    vehiculosNoEncontrados += "         " + v.COD_VEHICULO + Environment.NewLine;
                }
            }

            // Uses the same building as for vehicles, checking against the driver codes loaded
            // above.
            string conductoresNoEncontrados = string.Empty;
            foreach (var c in conductores)
            {
                if (!tablaConductores.Contains(c.COD_CONDUCTOR))
                {
                    conductoresNoEncontrados += "       " + c.COD_CONDUCTOR + Environment.NewLine;
                }
            }

            // The message is built only if at least one code is missing, and each section is added
            // only when its list is non-empty.
            if (vehiculosNoEncontrados.Length > 0 || conductoresNoEncontrados.Length > 0) {
                string mensaje = "No se puede realizar la importación porque no se han encontrado los siguientes identificadores: " + Environment.NewLine;

                if (vehiculosNoEncontrados.Length > 0) {
                    mensaje += Environment.NewLine + Environment.NewLine;
                    mensaje += "Vehículos:" + Environment.NewLine;
                    mensaje += vehiculosNoEncontrados;
                }

                if (conductoresNoEncontrados.Length > 0)
                {
                    mensaje += Environment.NewLine + Environment.NewLine;
                    mensaje += "Conductores:" + Environment.NewLine;
                    mensaje += conductoresNoEncontrados;
                }

                Uc_MessageBox.Alert("tError", mensaje, Uc_MessageBox.Tipo.Error);
                // Disabling BtAceptar is the only action taken; the bookings stay loaded and
                // viewable.
                BtAceptar.Enabled = false;
            }

        }

        #endregion

    }
}
