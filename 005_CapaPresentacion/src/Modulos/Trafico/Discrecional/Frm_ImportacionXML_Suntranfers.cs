/*
 * Imports transfer bookings from an XML file as discretionary services for one chosen client. The
 * user first sets a client code, typed or picked through the search form. The import button checks
 * the required fields, asks for a file, and LeerXML turns each transfer node into a
 * ServicioDiscrecional held in the shared Servicios list. ImportarServicios then opens the shared
 * SQL transaction and starts a background worker that inserts every service under it. When the
 * worker finishes, all inserts are committed together or all are rolled back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using System.Xml.Serialization;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Properties;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    #region Clase principal

    public partial class Frm_ImportacionXML_Suntranfers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened by ImportarServicios before the worker starts and handed to each service, so
        /// every insert of one import commits or rolls back as a single unit.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Filled by LeerXML and read by bw_DoWork; it must be complete before the worker runs.
        /// </summary>
        private List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();

        #region Constuctores
        public Frm_ImportacionXML_Suntranfers()
        {
            // Constructor
            InitializeComponent();

            //Inicializar el form con el idioma activo
            Utilidades.AplicarIdiomaFormulario(this);
            // The description and file path boxes are locked; they are filled only by code (client
            // lookup and the file dialog).
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }
        #endregion

        #region Validacion campos de entrada

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code is not an error; it only clears the description.
            if (TxtCodCliente.Text != "")
            {
                ConsultaCliente ConsCliente = new ConsultaCliente();
                // Text that is not numeric is treated as a code that was not found.
                int iCodCliente;
                bool bNumerico = int.TryParse(TxtCodCliente.Text, out iCodCliente);


                // A non-numeric code skips the lookup and takes the same error path as an unknown
                // code.
                if (bNumerico && ConsCliente.Existe(iCodCliente))
                {
                    Cliente cli = ConsCliente.CargarFicha(iCodCliente);
                    TxtDesCliente.Text = cli.NOMBRE;
                }
                else
                {
                   
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    // Both boxes are cleared and focus returns to the code, so the form never
                    // keeps a code without its matching name.
                    TxtCodCliente.Text = "";
                    TxtDesCliente.Text = "";
                    TxtCodCliente.Focus();
                }
            }
            else
            {
                TxtDesCliente.Text = "";
            }
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as the search button.
            if (e.KeyCode == Keys.F3)
            {
                Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        #endregion

        #region Botones

        //Buscar cliente
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        //Importar
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> ControlesObligatorios = new List<string>();
            ControlesObligatorios.Add(TxtCodCliente.Name.ToString());
            // The service type combo is required only when the company lacks the TrafVwasTransfers
            // module, which is also when the Load handler leaves the combo visible.
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TrafVwasTransfers, Globals.ID_COMPANY))
                ControlesObligatorios.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, ControlesObligatorios.ToArray())) return;

            OpenFileDialog open = new OpenFileDialog();
            // Two filter entries cover lower and upper case extensions; FilterIndex 1 selects the
            // lowercase one.
            open.Filter = Capa_Presentacion.Utiles.Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|"
                             + Capa_Presentacion.Utiles.Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            open.FilterIndex = 1;
            DialogResult rdo = open.ShowDialog();
            if (rdo == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = open.FileName;
                // LeerXML clears the path box on any parse failure, so checking it afterwards
                // skips the insert step when the file could not be read.
                LeerXML();
                if (TxtRutaArchivoXML.Text != string.Empty)
                    ImportarServicios();
            }
            else
            {
                // Cancelling the dialog resets the path and hides progress left from an earlier
                // run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }
        #endregion

        #region Importación

        private void LeerXML()
        {
            // Cleared first so services from a previous file are not inserted again.
            Servicios.Clear();

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(TxtRutaArchivoXML.Text);

                // The first booking reference is copied to every transfer of the file.
                string Reference = xmldoc.DocumentElement.SelectNodes("/booking/reference").Item(0).InnerText;

                var NodoTraslados = xmldoc.DocumentElement.SelectNodes("/booking/transfers/transfer");

                foreach (XmlNode Traslado in NodoTraslados)
                {
                    //ENCABEZADO DEL SERVICIO
                    //-----------------------
                    ServicioDiscrecional Servicio = new ServicioDiscrecional();

                    // The service type code depends on the company id; for any other company it is
                    // left unset.
                    if (Globals.ID_COMPANY == 999)
                        Servicio.COD_SERVICIO_TIPO = "D";
                    else if (Globals.ID_COMPANY == 265)
                        Servicio.COD_SERVICIO_TIPO = "TR";

                    Servicio.REFERENCIA = Reference;

                    string SubServiceType = Traslado.SelectNodes("origin").Item(0).Attributes["type"].Value.ToUpper();
                    // The comparison is case-insensitive because of ToUpper; any origin type other
                    // than AIRPORT is treated as a departure.
                    string TipoTraslado = SubServiceType == "AIRPORT" ? "LLEGADA" : "SALIDA";

                    Servicio.NUM_PLAZAS = Convert.ToInt32(Traslado.SelectNodes("passengers/total_passengers").Item(0).InnerText);

                    //Fechas entrada
                    var FechaIn = Traslado.SelectNodes("origin/pickup_time").Item(0).InnerText;
                    // The pickup time must match this exact format, or ParseExact throws and the
                    // whole file is rejected by the catch below.
                    Servicio.FECHA_SALIDA = DateTime.ParseExact(FechaIn, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    Servicio.HORA_PRESENTACION = Servicio.FECHA_SALIDA;
                    Servicio.HORA_SALIDA = Servicio.FECHA_SALIDA;

                    XmlNodeList NodosInfoPickup;

                    //Vuelo
                    if (TipoTraslado == "LLEGADA")
                    {
                        Servicio.NUM_VUELO = Traslado.SelectNodes("origin/flight/flight_number").Item(0).InnerText;

                        string Destino = Traslado.SelectNodes("destination/name").Item(0).InnerText; //nombre del hotel
                        Servicio.DESCRIPCION = "Aeropuerto -> " + Destino;
                        // Arrivals carry no end time in the file, so the drop-off is estimated as
                        // pickup plus two hours, e.g. pickup 10:30 gives 12:30.
                        Servicio.FECHA_LLEGADA = Servicio.FECHA_SALIDA.AddMinutes(120);
                        Servicio.HORA_LLEGADA = Servicio.FECHA_LLEGADA;
                        // For an arrival the pickup details come from the destination
                        // accommodation; for a departure, below, they come from the origin.
                        NodosInfoPickup = Traslado.SelectNodes("destination/accommodation");
                    }
                    else
                    {
                        Servicio.NUM_VUELO = Traslado.SelectNodes("destination/flight/flight_number").Item(0).InnerText;

                        string Origen = Traslado.SelectNodes("origin/name").Item(0).InnerText; //nombre del hotel
                        Servicio.DESCRIPCION = Origen + " -> Aeropuerto"; 
                        
                        //Fechas llegada
                        var FechaOut = Traslado.SelectNodes("destination/flight/date").Item(0).InnerText;
                        // A departure ends at the flight time taken from the destination node,
                        // using the same format rule as the pickup time.
                        Servicio.FECHA_LLEGADA = DateTime.ParseExact(FechaOut, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        Servicio.HORA_LLEGADA = Servicio.FECHA_LLEGADA;
                        NodosInfoPickup = Traslado.SelectNodes("origin/accommodation");
                    }

                    //ITINERARIO
                    //-----------------------
                    string Itinerario = string.Empty;

                    foreach (XmlNode InfoHotel in NodosInfoPickup)
                    {
                        string Descripcion = InfoHotel.SelectNodes("pickup_name").Item(0).InnerText;
                        string Direccion = InfoHotel.SelectNodes("pickup_address").Item(0).InnerText;

                        // Each accommodation adds its name, its address and a dashed separator
                        // line, so two pickups give six lines.
                        Itinerario += Descripcion + Environment.NewLine + Direccion + Environment.NewLine + "---------------" + Environment.NewLine;
                    }

                    Servicio.DESC_ITINERARIO = Itinerario;

                    // The combo value is used even when the combo is hidden, where it still holds
                    // the company default set on load; a null value becomes an empty string.
                    Servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                    Servicios.Add(Servicio);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error al importar servicios (Ultramar) -> " + e.Message + Environment.NewLine + e.StackTrace);
                // Clearing the path tells BtImportar_Click not to import whatever was parsed
                // before the error.
                TxtRutaArchivoXML.Text = string.Empty;
            }
        }

        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;

            worker.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(this.bw_DoWork);

            // The transaction is opened here on the UI thread and is ended only in
            // bw_RunWorkerCompleted.
            trans = InterfaceSQL.AbrirTransaccion();

            // The button stays disabled until the worker completes, which prevents a second import
            // from running at the same time.
            BtImportar.Enabled = false;
            worker.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            int NumReg = Servicios.Count;
            int iContReg = 0;

            foreach (ServicioDiscrecional s in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    iContReg++;

                    // The product is divided as integers before it becomes decimal, so 1 of 3
                    // reports 33. With no services the loop never runs, so this division is never
                    // reached.
                    decimal dvalue = iContReg * 100 / NumReg;
                    worker.ReportProgress(Convert.ToInt32(dvalue), iContReg.ToString() + " / " + NumReg.ToString());

                    s.TRANS = trans;
                    // The client code was already validated as numeric by the form check and the
                    // Leave handler.
                    s.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                    Int32 iResult = s.Insert();
                    // Any insert result other than 1 stops the loop and marks the run cancelled,
                    // so no later service is inserted and the completion handler rolls everything
                    // back.
                    if (iResult != 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

            // An exception thrown inside bw_DoWork arrives here as e.Error and rolls back every
            // insert made so far.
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
                // The form closes only after a successful commit; after a rollback it stays open
                // so the import can be retried.
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            // UserState carries the "done / total" text passed to ReportProgress.
            LblProgressBar.Text = e.UserState.ToString();
        }

        #endregion

        private void Frm_ImportacionXML_Suntranfers_Load(object sender, EventArgs e)
        {
            CompanyConfig cfg = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // The combo is filled with the fixed service type values and preselects the company's
            // configured default.
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, cfg.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

            // Companies with the TrafVwasTransfers module do not choose a service type, so the
            // label and combo are hidden.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TrafVwasTransfers, Globals.ID_COMPANY))
            {
                LbTipoServicioROTT.Visible = false;
                CboTipoServicioParte.Visible = false;
            }
                


        }
    }
    #endregion
}
