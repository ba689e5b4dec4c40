/*
 * Imports bookings from an XML file as discretionary services, creating or updating each booking's
 * customer and replacing its price line, all inside one SQL transaction. The import button
 * validates the service type fields, then LeerXML parses every BOOKING node into two parallel
 * lists (services and customers at the same index) and preloads the stored services and customers
 * that match the file's references and NIFs. ImportarServicios opens the transaction on the UI
 * thread and starts a BackgroundWorker. bw_DoWork writes each row through that transaction, and
 * bw_RunWorkerCompleted commits or rolls back depending on how the worker ended. The existence and
 * change checks work only against the preloaded lists, so LeerXML must complete before the worker
 * starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Orobus : DevExpress.XtraEditors.XtraForm
    {
        #region ATTRIBUTES

        /// <summary>
        /// Filled by LeerXML in file order; Servicios[i] and Clientes[i] come from the same BOOKING
        /// node, and bw_DoWork relies on that pairing by index.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        List<Cliente> Clientes = new List<Cliente>();
        List<string> ListReferenciasXML = new List<string>();
        /// <summary>
        /// Stored services whose reference appears in the file, loaded once per import;
        /// ExisteServicioDiscrecional and GetDiscreFromReferencia search only this list, never the
        /// database.
        /// </summary>
        List<ServicioDiscrecional> ServiciosExistentes = new List<ServicioDiscrecional>();
        List<string> ListNifXML = new List<string>();
        /// <summary>
        /// Stored customers matching the file's NIFs; bw_DoWork appends each customer it inserts,
        /// so a later booking with the same NIF in the same file is treated as existing instead of
        /// being inserted again.
        /// </summary>
        List<Cliente> ClientesExistentes = new List<Cliente>();
        DataTable dtTotalesServiciosExistentes = new DataTable();

        /// <summary>
        /// Opened in ImportarServicios, shared by every insert and update in bw_DoWork, and ended
        /// by commit or rollback in bw_RunWorkerCompleted.
        /// </summary>
        SqlTransaction trans;
        /// <summary>
        /// Tax record of the active company, loaded on form load; bw_DoWork uses its rate to turn
        /// each gross amount into a net base.
        /// </summary>
        IVA IVADefecto;

        #endregion
        #region INITIAL

        public Frm_Importacion_Orobus()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_Importacion_Orobus_Load(object sender, EventArgs e)
        {
            Utilidades.BloquearTxt(TxtDesTipoServicio);

            // The company's default tax code is read first and then its full tax record, so
            // IVADefecto is set before any import can run.
            IVADefecto = new ConsultaIVA().CargarFicha(new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA);

            CompanyConfig Conf = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, Conf.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

            ServicioTipo STipoDefecto = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
            // The default service type is shown only when one is defined, meaning its code is
            // non-empty; otherwise the user has to pick one.
            if (STipoDefecto.COD_SERVICIO_TIPO != string.Empty)
            {
                TxtCodTipoServicio.Text = STipoDefecto.COD_SERVICIO_TIPO;
                TxtDesTipoServicio.Text = STipoDefecto.DESCRIPCION;
            }
        }
        #endregion
        #region METHODS

        /// <summary>
        /// Asks for the file first and only then validates the required service type fields; if
        /// validation fails nothing is read. Parsing and import happen only when the dialog is
        /// confirmed and LeerXML returns true.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Two filter entries cover the lower- and upper-case extensions; FilterIndex 1 selects
            // the first entry.
            ofd.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" +
                         Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            ofd.FilterIndex = 1;
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                List<String> campos = new List<string>();
                campos.Add(TxtCodTipoServicio.Name.ToString());
                campos.Add(CboTipoServicioParte.Name);

                if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

                TxtRutaArchivoXML.Text = ofd.FileName;

                if (LeerXML())
                {
                    ImportarServicios();
                }
            }
            else
            {
                // Cancelling the dialog resets the path and hides any progress left over from a
                // previous run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Parses the chosen file into Servicios and Clientes and preloads the matching stored
        /// data. Returns false silently when a service type field is empty, and false with a
        /// message on any parse or query exception.
        /// </summary>
        private bool LeerXML()
        {
            Servicios.Clear();
            Clientes.Clear();

            string CodTipoServicio = Convert.ToString(TxtCodTipoServicio.EditValue);
            string CodTipoServicioParte = Convert.ToString(CboTipoServicioParte.EditValue);

            if (CodTipoServicio == string.Empty || CodTipoServicioParte == string.Empty) return false;

            try
            {
                //Declare an instance of the XmlDocument class.
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;

                xmldoc.Load(TxtRutaArchivoXML.Text);

                //Select the booking node list.
                System.Xml.XmlNodeList xmllist;
                // Each /VOLCANO/BOOKING element becomes one service and one customer. Every child
                // is read by its first match, so a missing element makes Item(0) null and the
                // InnerText access throws; the catch below reports it and aborts the whole read.
                xmllist = xmldoc.DocumentElement.SelectNodes("/VOLCANO/BOOKING");
                foreach (System.Xml.XmlNode node in xmllist)
                {
                    ServicioDiscrecional Servicio = new ServicioDiscrecional();

                    Servicio.SERIE_FACT = Globals.SerieFact_Activa;
                    Servicio.DESCRIPCION = Utilidades.TrimYMaxLength(node.SelectNodes("DESCRIPTION").Item(0).InnerText, 255);
                    Servicio.REFERENCIA = Utilidades.TrimYMaxLength(node.SelectNodes("REFERENCE").Item(0).InnerText, 200);

                    string HoraPresentacion = node.SelectNodes("PRESENTATION_BOOKING").Item(0).InnerText.Trim();
                    string HoraSalida = node.SelectNodes("START_BOOKING").Item(0).InnerText.Trim();
                    // A 10-character value in yyyy-MM-dd form has no time part, so midnight is
                    // appended to fit the fixed yyyy-MM-dd HH:mm format; ParseExact throws on any
                    // other shape.
                    if (HoraPresentacion.Length == 10) HoraPresentacion += " 00:00";
                    if (HoraSalida.Length == 10) HoraSalida += " 00:00";
                    DateTime StartDatePresentacion = DateTime.ParseExact(HoraPresentacion, "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                    DateTime StartDateHora = DateTime.ParseExact(HoraSalida, "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                    // No arrival time is read from the file; arrival date and time are both set to
                    // one hour after departure.
                    DateTime StartDateHoraPositioning = StartDateHora.AddHours(1);

                    Servicio.FECHA_SALIDA = StartDateHora;
                    Servicio.HORA_PRESENTACION = StartDatePresentacion;
                    Servicio.HORA_SALIDA = StartDateHora;
                    Servicio.FECHA_LLEGADA = StartDateHoraPositioning;
                    Servicio.HORA_LLEGADA = StartDateHoraPositioning;
                    
                    Servicio.COD_SERVICIO_TIPO = CodTipoServicio;
                    Servicio.NUM_PLAZAS = Convert.ToInt32(node.SelectNodes("PAX").Item(0).InnerText);
                    Servicio.DESC_ITINERARIO = node.SelectNodes("ITINERARY").Item(0).InnerText;
                    Servicio.LUGAR_SALIDA = node.SelectNodes("STARTING_PLACE").Item(0).InnerText;
                    Servicio.POBLACION_SALIDA = Utilidades.TrimYMaxLength(node.SelectNodes("POPULATION_STARTING_PLACE").Item(0).InnerText, 150);
                    Servicio.LUGAR_LLEGADA = node.SelectNodes("ARRIVAL_PLACE").Item(0).InnerText;
                    Servicio.POBLACION_LLEGADA = Utilidades.TrimYMaxLength(node.SelectNodes("POPULATION_ARRIVAL_PLACE").Item(0).InnerText, 150);
                    Servicio.NOMBRE_GRUPO = Utilidades.TrimYMaxLength(node.SelectNodes("GROUP").Item(0).InnerText, 150);
                    Servicio.GRUPO_RESPONSABLE = Utilidades.TrimYMaxLength(node.SelectNodes("GROUP_MANAGER").Item(0).InnerText, 150);
                    Servicio.NUM_VUELO = Utilidades.TrimYMaxLength(node.SelectNodes("FLIGHT_NUMBER").Item(0).InnerText, 50);
                    string Observaciones = node.SelectNodes("NOTES").Item(0).InnerText;
                    Servicio.ANOTACIONES = Observaciones;
                    Servicio.COD_TIPO_SERVICIO_PARTE = CodTipoServicioParte;
                    // Dots and commas are both stripped and the digits divided by 100, so the
                    // amount is read as having two decimals: "1.234,50" becomes 123450 and then
                    // 1234.50.
                    Servicio.IMPORTE_COMISIONISTA = Convert.ToDecimal(node.SelectNodes("AMOUNT").Item(0).InnerText.Replace(".", "").Replace(",","")) / 100;

                    Cliente Cliente = new Cliente();

                    // This code is provisional: bw_DoWork always replaces it, either with the
                    // stored code of an existing customer or with a newly generated one.
                    Cliente.COD_CLIENTE = Convert.ToInt32(node.SelectNodes("CUSTOMER_CODE").Item(0).InnerText);
                    Cliente.NIF = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_NIF").Item(0).InnerText, 50);
                    Cliente.NOMBRE = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_NAME").Item(0).InnerText, 200);
                    Cliente.DOMICILIO = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_ADDRESS").Item(0).InnerText, 250);
                    Cliente.COD_POSTAL = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_ZIPCODE").Item(0).InnerText, 50);
                    Cliente.POBLACION = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_CITY").Item(0).InnerText, 100);
                    Cliente.TELEFONO_1 = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_PHONE").Item(0).InnerText, 100);
                    Cliente.TELEFONO_2 = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_MOBILE_PHONE").Item(0).InnerText, 100);
                    Cliente.FAX = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_FAX").Item(0).InnerText, 100);
                    Cliente.E_MAIL = Utilidades.TrimYMaxLength(node.SelectNodes("CUSTOMER_EMAIL").Item(0).InnerText, 255);

                    Clientes.Add(Cliente);
                    Servicios.Add(Servicio);
                }

                // References and NIFs are collected in file order and sent in one query each to
                // fetch the stored matches.
                ListReferenciasXML.Clear();
                ListReferenciasXML = Servicios.Select(s => s.REFERENCIA).ToList();
                ServiciosExistentes.Clear();
                ServiciosExistentes = new ConsultaServicioDiscrecional().ConsultaImportacionOrobus_ServiciosExistentes(ListReferenciasXML);

                dtTotalesServiciosExistentes = new ConsultaServicioDiscrecionalTotales().ConsultaImportacionOrobus_ServiciosExistentes(ListReferenciasXML);

                ListNifXML.Clear();
                ListNifXML = Clientes.Select(c => c.NIF).ToList();
                ClientesExistentes.Clear();
                ClientesExistentes = new ConsultaCliente().ConsultaImportacionOrobus_ClientesExistentes(ListNifXML);

                return true;
            }
            catch (Exception ex)
            {
                // The exception text and stack trace are shown, and returning false keeps
                // ImportarServicios from running.
                MessageBox.Show("Error al importar servicios (Orobus) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Shows the progress UI, opens the transaction and starts the worker; the import button
        /// stays disabled until bw_RunWorkerCompleted re-enables it, so no second import can be
        /// launched over the open transaction.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.DoWork += bw_DoWork;

            // Opened here on the UI thread before RunWorkerAsync, so bw_DoWork finds trans already
            // set.
            trans = InterfaceSQL.AbrirTransaccion();

            BtImportar.Enabled = false;
            //RECORREMOS LOS SERVICIOS ENCONTRADOS EN EL ARCHIVO XML Y REALIZAMOS LAS TAREAS
            bw.RunWorkerAsync();

        }
        #endregion
        #region DOWORK
        /// <summary>
        /// Processes the services in order on a worker thread. The first row whose customer,
        /// service or price write does not return 1 stops the loop with e.Cancel, which makes
        /// bw_RunWorkerCompleted roll back everything written so far; exceptions reach that handler
        /// through e.Error and also roll back.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ConsultaCliente CCliente = new ConsultaCliente();
            CCliente.TRANS = trans;

            BackgroundWorker worker = sender as BackgroundWorker;

            int Total = Servicios.Count;
            int Contador = 0;

            // cogemos clientes del Array, pero solo de los servicios que no hayan tenido fallos (comparamos con el contador)
            int ContAux = 0;
            // ContAux is incremented only after a fully successful row and every failure returns,
            // so it always equals the current service's index and selects the customer parsed from
            // the same BOOKING node.
            foreach (ServicioDiscrecional Servicio in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                //Actualizamos Progress Bar
                Contador++;
                // The integer division happens before the cast: with 3 services, row 1 reports 33
                // and row 3 reports 100.
                decimal PorCentaje = (decimal)((Contador * 100) / Total);
                worker.ReportProgress(Convert.ToInt32(PorCentaje), Contador + " / " + Total);

                // ==========================================================
                // ================= GESTION CLIENTES =======================
                // ==========================================================
                Cliente ClienteServicio = Clientes[ContAux];

                // Stays -1 unless one of the branches below runs; only 1 counts as success in the
                // final check.
                int ResultadoCliente = -1;

                // Existing customer: the stored code is copied onto the parsed customer so the
                // service links to it, and the stored record is updated only when a compared field
                // differs; an unchanged customer counts as success with no write.
                if (ExisteCliente(ClienteServicio))
                {
                    // Loaded through CCliente, whose TRANS is the open transaction.
                    Cliente ClienteBD = CCliente.CargarFichaPorNif(ClienteServicio.NIF);
                    ClienteServicio.COD_CLIENTE = ClienteBD.COD_CLIENTE;
                    if (HanCambiadoLosDatosDelCliente(ClienteServicio))
                    {
                        ClienteBD.NOMBRE = ClienteServicio.NOMBRE;
                        ClienteBD.DOMICILIO = ClienteServicio.DOMICILIO;
                        ClienteBD.COD_POSTAL = ClienteServicio.COD_POSTAL;
                        ClienteBD.POBLACION = ClienteServicio.POBLACION;
                        ClienteBD.TELEFONO_1 = ClienteServicio.TELEFONO_1;
                        ClienteBD.TELEFONO_2 = ClienteServicio.TELEFONO_2;
                        ClienteBD.FAX = ClienteServicio.FAX;
                        ClienteBD.E_MAIL = ClienteServicio.E_MAIL;
                        ClienteBD.TRANS = trans;
                        ResultadoCliente = ClienteBD.Update();
                    }
                    else
                    {
                        ResultadoCliente = 1;
                    }
                }
                else
                {
                    // New customer: the code is RecuperaId()'s value plus one, and fixed defaults
                    // fill the status, dates, payment and group fields the file does not carry.
                    ClienteServicio.TRANS = trans;
                    ClienteServicio.COD_CLIENTE = CCliente.RecuperaId() + 1;
                    ClienteServicio.COD_PAIS = string.Empty;
                    ClienteServicio.COD_IDIOMA_COMUNICACION = string.Empty;
                    ClienteServicio.FECHA_ALTA = DateTime.Today;
                    ClienteServicio.ESTADO = "A";
                    ClienteServicio.COD_FORMA_PAGO = 2;
                    ClienteServicio.COD_CLIENTE_GRUPO = 3;
                    
                    ResultadoCliente = ClienteServicio.Insert();
                    ClientesExistentes.Add(ClienteServicio);
                }
                // ==========================================================
                // ================= GESTION DISCRECIONAL ===================
                // ==========================================================
                Servicio.COD_CLIENTE = ClienteServicio.COD_CLIENTE;
                Servicio.TRANS = trans;

                int ResultadoServicio = -1;
                ServicioDiscrecionalImporte SDImporte;
                decimal Base;
                int ResultadoImporte;

                // An existing reference is updated in place. The stored key and billing series are
                // copied onto Servicio so the price lines below target the stored service, and
                // only the fields assigned below are overwritten on the stored row.
                if (ExisteServicioDiscrecional(Servicio))
                {
                    // Hacemos Update del servicio
                    ServicioDiscrecional ServicioExiste = GetDiscreFromReferencia(Servicio.REFERENCIA);
                    ServicioExiste.TRANS = trans;
                    Servicio.COD_SERV_DISCRE = ServicioExiste.COD_SERV_DISCRE;
                    Servicio.SERIE_FACT = ServicioExiste.SERIE_FACT;

                    ServicioExiste.DESCRIPCION = Servicio.DESCRIPCION;
                    ServicioExiste.REFERENCIA = Servicio.REFERENCIA;
                    ServicioExiste.FECHA_SALIDA = Servicio.FECHA_SALIDA;
                    ServicioExiste.HORA_PRESENTACION = Servicio.HORA_PRESENTACION;
                    ServicioExiste.HORA_SALIDA = Servicio.HORA_SALIDA;
                    ServicioExiste.NUM_PLAZAS = Servicio.NUM_PLAZAS;
                    ServicioExiste.DESC_ITINERARIO = Servicio.DESC_ITINERARIO;
                    ServicioExiste.LUGAR_SALIDA = Servicio.LUGAR_SALIDA;
                    ServicioExiste.POBLACION_SALIDA = Servicio.POBLACION_SALIDA;
                    ServicioExiste.LUGAR_LLEGADA = Servicio.LUGAR_LLEGADA;
                    ServicioExiste.POBLACION_LLEGADA = Servicio.POBLACION_LLEGADA;
                    ServicioExiste.NOMBRE_GRUPO = Servicio.NOMBRE_GRUPO;
                    ServicioExiste.GRUPO_RESPONSABLE = Servicio.GRUPO_RESPONSABLE;
                    ServicioExiste.NUM_VUELO = Servicio.NUM_VUELO;
                    ServicioExiste.ANOTACIONES = Servicio.ANOTACIONES;

                    ResultadoServicio = ServicioExiste.Update();
                }
                else
                {
                    // Insertamos el servicio
                    ResultadoServicio = Servicio.Insert();
                }
                

                // ==========================================================
                // ================= GESTION DISCRE.IMPORTE =================
                // ==========================================================
                SDImporte = new ServicioDiscrecionalImporte();
                SDImporte.TRANS = trans;
                // All price lines of the service are deleted before one new line is inserted, so
                // re-importing the same reference replaces its amount instead of adding another
                // line.
                SDImporte.DeleteImportesDiscre(Servicio.COD_SERV_DISCRE, Servicio.SERIE_FACT);

                SDImporte.COD_SERV_DISCRE = Servicio.COD_SERV_DISCRE;
                SDImporte.SERIE_FACT = Servicio.SERIE_FACT;
                // The file amount is treated as tax-inclusive: with 121.00 and a 21% rate, Base =
                // 12100 / 121 = 100.00.
                Base = (Servicio.IMPORTE_COMISIONISTA * 100) / (100 + IVADefecto.POR_IVA);

                SDImporte.IMPORTE = Base;
                SDImporte.CONCEPTO = "Importe";
                SDImporte.COD_IVA = IVADefecto.COD_IVA;
                ResultadoImporte = SDImporte.Insert();

                // A row succeeds only when all three results are 1; otherwise the loop stops and
                // the remaining services are not processed.
                if (!(ResultadoCliente == 1 && ResultadoImporte == 1) || !(ResultadoServicio == 1))
                {
                    e.Cancel = true;
                    return;
                }
                ContAux++;
            }
        }
        #endregion
        #region BW
        /// <summary>
        /// Runs on the UI thread after the worker ends and decides the transaction's fate. An error
        /// or a cancel rolls back and leaves the form open; a normal finish commits, reports the
        /// outcome and closes the form whether or not the commit succeeded.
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
                // This branch also covers a row that failed its result check in bw_DoWork, because
                // that path sets e.Cancel.
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                bool result = InterfaceSQL.CommitTransaccion(trans);
                if (!result) 
                    Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
                else
                    Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);

                this.Close();
            }
        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call; UserState carries the "current /
        /// total" text built in bw_DoWork.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }
        #endregion
        #region DISCRE EXISTE
        private bool ExisteServicioDiscrecional(ServicioDiscrecional Discre)
        {
            // Matches on trimmed reference against ServiciosExistentes as loaded by LeerXML.
            List<ServicioDiscrecional> Lista = ServiciosExistentes.Where(s => s.REFERENCIA.Trim() == Discre.REFERENCIA.Trim()).ToList();
            return Lista.Count > 0;
        }

        private ServicioDiscrecional GetDiscreFromReferencia(string Referencia)
        {
            List<ServicioDiscrecional> Lista = ServiciosExistentes.Where(s => s.REFERENCIA.Trim() == Referencia.Trim()).ToList();
            // No match yields a new empty service instead of null; bw_DoWork calls this only after
            // ExisteServicioDiscrecional has returned true.
            return Lista.Count > 0 ? Lista[0] : new ServicioDiscrecional();
        }
        #endregion
        #region CLIENTE EXISTE

        private bool ExisteCliente(Cliente Cliente)
        {
            // A blank NIF never matches, so each booking without a NIF inserts a new customer.
            if (Cliente.NIF.Trim().Length == 0) return false;

            List<Cliente> Lista = ClientesExistentes.Where(c => c.NIF.Trim() == Cliente.NIF.Trim()).ToList();
            return Lista.Count > 0;
        }

        private bool HanCambiadoLosDatosDelCliente(Cliente ClienteXML)
        {
            // Compares against the first stored customer with the same trimmed NIF; with no match
            // it reports no change.
            List<Cliente> Clientes = ClientesExistentes.Where(c => c.NIF.Trim() == ClienteXML.NIF.Trim()).ToList();
            if (Clientes.Count == 0) return false;

            Cliente Cliente = Clientes[0];

            // TELEFONO_3 is compared only when the parsed customer has one, and a null stored
            // value is treated as empty.
            if (Cliente.NOMBRE.Trim() != ClienteXML.NOMBRE.Trim() ||
                Cliente.DOMICILIO.Trim() != ClienteXML.DOMICILIO.Trim() ||
                Cliente.POBLACION.Trim() != ClienteXML.POBLACION.Trim() ||
                Cliente.TELEFONO_1.Trim() != ClienteXML.TELEFONO_1.Trim() ||
                Cliente.TELEFONO_2.Trim() != ClienteXML.TELEFONO_2.Trim() ||
                (!string.IsNullOrEmpty(ClienteXML.TELEFONO_3) && (Cliente.TELEFONO_3 ?? string.Empty).Trim() != ClienteXML.TELEFONO_3.Trim()) ||
                Cliente.E_MAIL.Trim() != ClienteXML.E_MAIL.Trim())
            { 
                return true;
            }

            return false;
        }
        #endregion
        #region  ACTIVIDAD TTE
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO"); 
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same service type lookup as the search button.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        /// <summary>
        /// Validates a typed service type code when focus leaves the box: a known code fills the
        /// description, and an unknown one shows an error, clears both boxes and puts focus back;
        /// an empty box only clears the description.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit Txt = (TextEdit)sender;
            if (Txt.Text != string.Empty)
            {
                string CodCampo = Txt.Text;
                ConsultaServicioTipo ST = new ConsultaServicioTipo();
                if (ST.Existe(CodCampo))
                {
                    ServicioTipo STipo = ST.CargarFicha(CodCampo);
                    TxtDesTipoServicio.Text = STipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = string.Empty;
                    TxtDesTipoServicio.Text = string.Empty;
                    Txt.Focus();
                }
            }
            else { TxtDesTipoServicio.Text = string.Empty; }
        }

        #endregion
    }
}
