/*
 * Imports Transunion job sheets from an XML file and saves them as discretionary services for one
 * chosen client. The user picks a client and a service-part type, then chooses a file. LeerXML
 * parses each sheet and its pickup points into ListPartes and turns each sheet into one
 * ServicioDiscrecional in Servicios. A BackgroundWorker inserts those services inside a single
 * transaction stored in the trans field. The completion handler commits it, or rolls it back on an
 * error or cancellation.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    /// <summary>
    /// Form driving the import, with client lookup on F3, the search button or leaving the code
    /// box.
    /// </summary>
    public class Frm_Importacion_Transunion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened on the UI thread in ImportarServicios, given to every service in bw_DoWork, and
        /// committed or rolled back only in bw_RunWorkerCompleted.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Set by LeerXML; true blocks BtImportar_Click from starting the insert phase.
        /// </summary>
        private bool errorLectura;

        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;

        /// <summary>
        /// Rebuilt from the XML on every import; the intermediate form of each job sheet before
        /// conversion.
        /// </summary>
        private List<Partes> ListPartes = new List<Partes>();
        /// <summary>
        /// One service per entry of ListPartes, in the same order; this is what bw_DoWork inserts.
        /// </summary>
        private List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();

        private IContainer components = null;

        public Frm_Importacion_Transunion()
        {
            InitializeComponent();

            // Translates the captions, which are stored as keys such as "tCliente" in Text and
            // Tag.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
        }

        #region Eventos Control

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the same client search as the button, filling both code and name boxes.
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;

            // An empty code clears the name; non-empty text is parsed as an int before the lookup.
            if (txt.Text != "")
            {
                int cod_cliente = System.Convert.ToInt32(txt.Text);
                ConsultaCliente consulta = new ConsultaCliente();

                // The client must exist before its card is loaded to show NOMBRE.
                if (consulta.Existe(cod_cliente))
                {
                    Cliente cliente = consulta.CargarFicha(cod_cliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    // On an unknown code both boxes are cleared and focus returns, so the user
                    // cannot leave a dangling code.
                    txt.Text = ""; TxtDesCliente.Text = "";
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

        #region Importacion

        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> camposOb = new List<string>();
            camposOb.Add(TxtCodCliente.Name.ToString());
            camposOb.Add(CboTipoServicioParte.Name);
            // The client code and the service-part type are required; validation failure stops
            // before any file dialog.
            if (!ValidarFormularios.ValidarForm(this, camposOb.ToArray()))
                return;

            //Abrimos la ventana de seleccionar archivos
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Two filter entries, one per extension case, both using the same translated caption.
            openFileDialog.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml|" + Utilidades.Traducir("tArchivosConExtensionXML") + " (.XML)|*.XML";
            openFileDialog.FilterIndex = 1;

            DialogResult r = openFileDialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = openFileDialog.FileName;

                // Parsing must finish before importing; LeerXML reports failure only through
                // errorLectura.
                LeerXML();
                if (!errorLectura)
                    ImportarServicios();
            }
            else
            {
                // Cancelling the dialog clears the path and hides any progress display from an
                // earlier run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Parses the file named in TxtRutaArchivoXML and fills ListPartes and Servicios; any
        /// exception stops the whole read.
        /// </summary>
        private void LeerXML()
        {
            // Both lists are cleared first so a second import does not append to the previous
            // file's data.
            ListPartes.Clear();
            Servicios.Clear();
            // Reset here so a failed earlier read does not block this one.
            errorLectura = false;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(TxtRutaArchivoXML.Text);

                //Movemos todos los partes del XML al List Partes
                XmlNodeList _partes = doc.SelectNodes("Partes")[0].ChildNodes;
                // Each child of the root "Partes" element is one sheet; a missing attribute makes
                // the indexer return null and the .Value access throws, landing in the catch.
                foreach (XmlNode _parte in _partes)
                {
                    Partes parte = new Partes();
                    parte.NoParte = _parte.Attributes["NoParte"].Value;
                    parte.Garaje = _parte.Attributes["Garaje"].Value;
                    parte.Cliente = _parte.Attributes["Cliente"].Value;
                    parte.TTOO = _parte.Attributes["TTOO"].Value;
                    parte.CodigoServicio = _parte.Attributes["CodigoServicio"].Value;
                    parte.Fecha = _parte.Attributes["Fecha"].Value;
                    parte.Guia = _parte.Attributes["Guia"].Value;
                    parte.ZonaTrabajo = _parte.Attributes["ZonaTrabajo"].Value;
                    parte.HoraInicio = _parte.Attributes["HoraInicio"].Value;
                    parte.DiaSiguiente = _parte.Attributes["DiaSiguiente"].Value;
                    parte.LugarPresentacion = _parte.Attributes["LugarPresentacion"].Value;
                    parte.Observaciones = _parte.Attributes["Observaciones"].Value;
                    parte.Referencia = _parte.Attributes["Referencia"].Value;
                    parte.Letreros = _parte.Attributes["Letreros"].Value;
                    parte.Origen_Destino = _parte.Attributes["Origen-Destino"].Value;
                    parte.Conductor = _parte.Attributes["Conductor"].Value;
                    parte.Vehiculo = _parte.Attributes["Vehiculo"].Value;
                    parte.HoraFin = _parte.Attributes["HoraFin"].Value;
                    parte.LugarFinalizacion = _parte.Attributes["LugarFinalizacion"].Value;

                    //Se importan los puntos (lineas del parte) que son los puntos de recogida
                    XmlNodeList _puntos = _parte.SelectNodes("Lineas")[0].ChildNodes;

                    // Children of the sheet's "Lineas" element are the pickup points, kept in file
                    // order.
                    foreach (XmlNode _punto in _puntos)
                    {
                        Puntos p = new Puntos();
                        p.PuntoRecogida = _punto.Attributes["PuntoRecogida"].Value;
                        p.NombrePunto = _punto.Attributes["NombrePunto"].Value;
                        p.Hora = _punto.Attributes["Hora"].Value;
                        p.TTOO = _punto.Attributes["TTOO"].Value;
                        p.ZonaFisica = _punto.Attributes["ZonaFisica"].Value;
                        p.Adultos = _punto.Attributes["Adultos"].Value;
                        // Attribute names with ñ must match the file exactly.
                        p.Ninos = _punto.Attributes["Niños"].Value;
                        p.AdultosInvitados = _punto.Attributes["AdultosInvitados"].Value;
                        p.NinosInvitados = _punto.Attributes["NiñosInvitados"].Value;
                        p.NombrePax = _punto.Attributes["NombrePax"].Value;
                        p.localizador = _punto.Attributes["localizador"].Value;
                        p.Vuelos = _punto.Attributes["Vuelos"].Value;
                        p.HoraVuelo = _punto.Attributes["HoraVuelo"].Value;
                        p.Observaciones = _punto.Attributes["Observaciones"].Value;
                        parte.Puntos.Add(p);
                    }

                    ListPartes.Add(parte);
                }

                //Movemos los Partes al list de Servicios
                foreach (Partes parte in ListPartes)
                {
                    string tipoServicio = string.Empty;

                    // Classification is a case-insensitive "aerop" prefix test, checked on
                    // LugarPresentacion first; when both it and Origen_Destino start with it the
                    // sheet counts as ENTRADA.
                    if (parte.LugarPresentacion.ToLower().StartsWith("aerop")) //entrada aeropuerto
                        tipoServicio = "ENTRADA";
                    else if (parte.Origen_Destino.ToLower().StartsWith("aerop")) //salida aeropuerto
                        tipoServicio = "SALIDA";
                    else //otro tipo de servicio
                        tipoServicio = "OTRO";

                    //Creamos el servicio con las caracteristicas que ha marcado el cliente
                    ServicioDiscrecional s = new ServicioDiscrecional();
                    s.REFERENCIA = parte.NoParte; //Para guardarlo temporalmente aqui el código del parte
                    // HoraInicio needs two-digit minutes for "H:mm": "7:05" parses, "7:5" throws
                    // and the read fails.
                    s.FECHA_SALIDA = DateTime.ParseExact(parte.Fecha + " " + parte.HoraInicio, "ddMMyyyy H:mm", CultureInfo.InvariantCulture);
                    // Presentation and departure times both equal the start time; only arrival
                    // differs by type.
                    s.HORA_PRESENTACION = s.FECHA_SALIDA;
                    s.HORA_SALIDA = s.FECHA_SALIDA;

                    // Every imported service gets the service-type code "D".
                    s.COD_SERVICIO_TIPO = "D";

                    if (tipoServicio == "ENTRADA")
                    {
                        // Uses the first pickup point as the destination, so an ENTRADA sheet
                        // needs at least one point.
                        s.DESCRIPCION = "ENTRADA AEROPUERTO -> " + parte.Puntos[0].NombrePunto;
                        // Arrival is a fixed hour after start: a start of 7:05 gives 8:05.
                        s.FECHA_LLEGADA = s.FECHA_SALIDA.AddMinutes(60);
                        s.HORA_LLEGADA = s.FECHA_LLEGADA;
                        // Departure town is fixed for airport arrivals rather than taken from the
                        // file.
                        s.POBLACION_SALIDA = "Puerto del Rosario";
                    }
                    else if (tipoServicio == "SALIDA")
                    {
                        s.DESCRIPCION = "SALIDA " + parte.LugarPresentacion + " -> AEROPUERTO";
                        // The points are ordered by HoraVuelo as times of day and the last one is
                        // taken, so the arrival time is the latest flight time. Every point must
                        // have a HoraVuelo in "H:m" form for the parse
                        // below.
                        string horaVuelo = parte.Puntos.OrderBy(o => DateTime.ParseExact(o.HoraVuelo, "H:m", CultureInfo.InvariantCulture)).ToList()[parte.Puntos.Count - 1].HoraVuelo;
                        // Uses "H:m", which accepts single-digit minutes; with flight times "9:30"
                        // and "11:05" the arrival becomes the sheet date at 11:05.
                        s.FECHA_LLEGADA = DateTime.ParseExact(parte.Fecha + " " + horaVuelo, "ddMMyyyy H:m", CultureInfo.InvariantCulture);

                        // A DiaSiguiente reading "si" after lowercasing and
                        // Utilidades.QuitarCaracteresEspeciales moves arrival to the following
                        // day.
                        if (Utilidades.QuitarCaracteresEspeciales(parte.DiaSiguiente.ToLower()) == "si")
                            s.FECHA_LLEGADA = s.FECHA_LLEGADA.AddDays(1);

                        s.HORA_LLEGADA = s.FECHA_LLEGADA;
                        // Departure town is the first pickup point's name, or empty when there are
                        // no points.
                        s.POBLACION_SALIDA = parte.Puntos.Count > 0 ? parte.Puntos[0].NombrePunto : string.Empty;
                    }
                    else if (tipoServicio == "OTRO")
                    {
                        // Other services are described by start and end places and also get the
                        // one-hour arrival.
                        s.DESCRIPCION = parte.LugarPresentacion + " -> " + parte.LugarFinalizacion;
                        s.FECHA_LLEGADA = s.FECHA_SALIDA.AddMinutes(60);
                        s.HORA_LLEGADA = s.FECHA_LLEGADA;
                    }

                    //Movemos los pasajeros al objeto servicio
                    foreach (Puntos punto in parte.Puntos)
                    {
                        // Each point adds a line such as "hora - nombre Pax: total" to the
                        // itinerary text.
                        s.DESC_ITINERARIO += punto.Hora + " - " + punto.NombrePunto + " Pax: " + punto.GetPaxTotal().ToString();

                        // Notes of one character or fewer after trimming are left out of the
                        // itinerary.
                        if (punto.Observaciones.Trim().Length > 1)
                        {
                            s.DESC_ITINERARIO += " (" + punto.Observaciones + ")";
                        }

                        s.DESC_ITINERARIO += Environment.NewLine;
                        // Seats are the sum of every point's passenger total.
                        s.NUM_PLAZAS += punto.GetPaxTotal();
                        // Only the first point with a non-empty Vuelos sets the flight number
                        // while it is still empty; later flights are ignored.
                        if (s.NUM_VUELO == string.Empty && punto.Vuelos != string.Empty) s.NUM_VUELO = punto.Vuelos;
                    }

                    //Se añade el numero de referencia de operacion del parte (en caso de que el parte si lo tenga) a la descripción del traslado
                    s.DESCRIPCION = parte.GetNumReferencia() + s.DESCRIPCION;

                    //Tipo de servicio parte para todos los servicios
                    s.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                    // Reached only when the whole sheet converted; an exception part-way leaves
                    // earlier sheets in the list.
                    Servicios.Add(s);
                }
            }
            catch (Exception ex)
            {
                // The message includes the stack trace; the flag stops the insert phase.
                errorLectura = true;
                MessageBox.Show("Error al importar servicios (Transunion) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the progress UI, opens the transaction and runs the inserts off the UI thread.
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

            // Opened before the worker starts so every Insert shares it and the outcome is decided
            // once in the completion handler.
            trans = InterfaceSQL.AbrirTransaccion();

            // Disabled so no second import starts while this transaction is open; re-enabled on
            // completion.
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Inserts each service in Servicios order, reporting progress and stopping at the first
        /// failed insert.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;

            int registros_totales = this.Servicios.Count;
            int registros_procesados = 0;

            foreach (ServicioDiscrecional serv in this.Servicios)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                registros_procesados++;
                // Integer arithmetic truncates: record 2 of 3 gives 200 / 3 = 66 percent.
                decimal porcentaje = (registros_procesados * 100) / registros_totales;

                // The user state, for example "2 / 3", becomes the label text in
                // bw_ProgressChanged.
                bw.ReportProgress(Convert.ToInt32(porcentaje), registros_procesados.ToString() + " / " + registros_totales.ToString());

                serv.TRANS = trans;
                // The client code is read from the form's text box for every service.
                serv.COD_CLIENTE = Convert.ToInt32(this.TxtCodCliente.Text);
                int result = serv.Insert();

                // Any result other than 1 ends the loop with Cancel set, so the completion handler
                // rolls back all earlier inserts too.
                if (result != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after the worker ends; restores the UI and settles the transaction exactly once.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtImportar.Enabled = true;
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;

            // An exception thrown inside bw_DoWork arrives here as e.Error and is checked before
            // Cancelled.
            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                // A failed insert also reaches this branch, since bw_DoWork sets Cancel for it.
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Commit happens only when every insert returned 1; the form then closes.
                InterfaceSQL.CommitTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be updated directly.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        #endregion

        private void Frm_Importacion_Transunion_Load(object sender, EventArgs e)
        {
            CompanyConfig oCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // Fills the service-part type combo with the fixed values of "TIPO_SERVICIO_PARTE",
            // preselecting the company's default.
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, oCompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        /// <summary>
        /// Disposes the designer container, which owns ImgListTotal, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the KeyDown, Leave, Click and Load handlers that drive the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Importacion_Transunion));
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(188, 15);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 16;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(683, 14);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 11;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(400, 12);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDesCliente.TabIndex = 17;
            this.TxtDesCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(318, 12);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 10;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblProgressBar.Location = new System.Drawing.Point(491, 92);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LblProgressBar.TabIndex = 13;
            this.LblProgressBar.Text = "XXX";
            this.LblProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(188, 110);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(622, 23);
            this.ProgressBar.TabIndex = 14;
            this.ProgressBar.Visible = false;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(683, 36);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 12;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(318, 38);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivoXML.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoXML.TabIndex = 18;
            this.TxtRutaArchivoXML.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(188, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(2, 1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit3.Properties.ZoomPercent = 55D;
            this.pictureEdit3.Size = new System.Drawing.Size(180, 115);
            this.pictureEdit3.TabIndex = 15;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(188, 67);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 788;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(318, 64);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 787;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // Frm_Importacion_Transunion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 146);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit3);
            this.Name = "Frm_Importacion_Transunion";
            this.Text = "Importación Transunion";
            this.Load += new System.EventHandler(this.Frm_Importacion_Transunion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
