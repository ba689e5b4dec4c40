/*
 * Downloads bookings from a remote JSON API, shows them in a grid, and inserts the ones the user
 * ticks as discretionary service records, each with one amount line, inside a single SQL
 * transaction. On load the form restores the last-used client, service type, VAT code and minute
 * offsets from LogIn.Default, downloads the JSON and maps each booking into a DataTable whose
 * column names are the grid's field names, then binds it. MarcarSoloRowsConServiciosNoExistentes
 * fills the per-row EXISTE flag for the chosen client, and that flag drives the status image, the
 * select-all checkbox and the warning shown on import. Accept validates the fields, saves them as
 * the next defaults and inserts every selected row, rolling everything back at the first failed
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Integraciones.BookingGo
{
    public partial class Frm_BookingGo_ImportarServicios : XtraForm
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_BookingGo_ImportarServicios()
        {
            // Must run first, because every call below configures controls that it creates.
            InitializeComponent();

            // --------------------------
            // TRADUCCIONES
            // --------------------------
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The client code and both minute fields get a numeric mask, since later handlers turn
            // their text into integers with Convert.ToInt32.
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtPresentacion, 20);
            Utilidades.AplicarMascaraNumerico(TxtLlegada, 20);

            // The description boxes are locked because they are only filled from lookups: the
            // search dialogs, the Leave handlers and the Load defaults.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesTipoServicio);

            // --------------------------
            // COLUMNAS DEL GRID
            // --------------------------
            int col = 1;
            // Field names given here must match the DataTable columns built in Load. EXISTE is
            // added without a caption and does not take a col position, because it only feeds the
            // IMG_EXISTE image column.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, col++, 20);
            Utilidades.AnadirColumna(gvServicios, "EXISTE", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_EXISTE", Utilidades.Traducir("tYaEstaImportado"), col++, 110);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 100, true);
            Utilidades.AnadirColumna(gvServicios, "reference", Utilidades.Traducir("tReferencia"), col++, 100, true, true);
            Utilidades.AnadirColumna(gvServicios, "legId", Utilidades.Traducir("ID"), col++, 100, true, true);
            Utilidades.AnadirColumnaFecha(gvServicios, "pickup_date", Utilidades.Traducir("tFechaSalida"), col++, 50, false);
            Utilidades.AnadirColumnaHora(gvServicios, "pickup_time", Utilidades.Traducir("tHora"), col++, 50, false);
            Utilidades.AnadirColumna(gvServicios, "status", Utilidades.Traducir("tEstado"), col++, 120, true, true);

            // The detail button uses the first image in Imagenes, and its repository item is
            // looked up again below by the key BTN_DETALLE.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_DETALLE", Utilidades.Traducir("tDetalle"), col++, 20, Imagenes.Images[0]);

            List<string> columnas = new List<string>();
            columnas.Add("SELECCIONADO");
            columnas.Add("BTN_DETALLE");

            // Only the checkbox and the button column are listed as editable; the designer sets
            // the view itself to non-editable.
            Utilidades.ColumnasEditables(gvServicios, columnas);

            // Relies on AnadirColumnaBoton having registered a repository item under the name
            // BTN_DETALLE.
            GridServicios.RepositoryItems["BTN_DETALLE"].Click += BtnDetalle_Click;

            #region EVENTOS

            // IMG_EXISTE has no column in the data table, so its cell values are produced by this
            // handler.
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;

            #endregion
        }

        #endregion

        #region Eventos

        #region Eventos Colores

        /// <summary>
        /// The grid calls this for unbound column data. For status it paints the whole column's
        /// background; for IMG_EXISTE it picks an image from the hidden EXISTE value.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "status")
            {
                e.Column.AppearanceCell.BackColor = Color.LemonChiffon;
            }
            else if (e.Column.FieldName == "IMG_EXISTE")
            {
                // Reads by list source index rather than by visible row handle, so the right row
                // is found even while the auto filter row or sorting reorders the view.
                Object valor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "EXISTE");

                // Example: EXISTE = 1 shows ImgColumnas.Images[1]. A value of 0, null or DBNull
                // (before any client check has run) shows Images[2].
                if(valor != null && valor != DBNull.Value && Convert.ToInt32(valor) == 1)
                    e.Value = ImgColumnas.Images[1];
                else
                    e.Value = ImgColumnas.Images[2];
            }
        }

        #endregion

        /// <summary>
        /// Evento Form_Load
        /// </summary>
        private void Frm_BookingGo_ImportarServicios_Load(object sender, EventArgs e)
        {
            // The waiting form is closed on both the success path and the catch path.
            Utilidades.MostrarWaitingForm();

            try
            {
                // Cargar el combobox de tipo iva
                if (LogIn.Default.BOOKINGGO_COD_IVA > -1)
                {
                    // A stored value of -1 or less means no saved VAT code, and -1 is passed
                    // instead.
                    Utilidades.CargarComboIVA(CmbIVA, ImgListCombos, 0, LogIn.Default.BOOKINGGO_COD_IVA);
                }
                else
                    Utilidades.CargarComboIVA(CmbIVA, ImgListCombos, 0, -1);

                // Cargar el cliente por defecto
                if (LogIn.Default.BOOKINGGO_CLIENTE > 0)
                {
                    // Only a positive saved client code is loaded.
                    ConsultaCliente consultaCliente = new ConsultaCliente();
                    Cliente cliente = consultaCliente.CargarFicha(LogIn.Default.BOOKINGGO_CLIENTE);

                    // Setting Text raises EditValueChanged and so
                    // MarcarSoloRowsConServiciosNoExistentes. The grid has no data source yet, so
                    // that call returns at its null check, and the explicit call after binding
                    // does the real marking.
                    TxtCodCliente.Text = Convert.ToString(cliente.COD_CLIENTE);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }

                // Cargar el tipo de servicio por defecto
                if (LogIn.Default.BOOKINGGO_TIPO_SERVICIO != string.Empty)
                {
                    // Loaded only when the saved service type code is not empty.
                    ConsultaServicioTipo consultaServiciTipo = new ConsultaServicioTipo();
                    ServicioTipo servicioTipo = consultaServiciTipo.CargarFicha(LogIn.Default.BOOKINGGO_TIPO_SERVICIO);

                    // Assigning EditValue directly skips the existence check done in
                    // TxtCodTipoServicio_Leave.
                    TxtCodTipoServicio.EditValue = servicioTipo.COD_SERVICIO_TIPO;
                    TxtDesTipoServicio.EditValue = servicioTipo.DESCRIPCION;
                }

                // Cargar minutos presentacion y llegada
                TxtPresentacion.EditValue = LogIn.Default.BOOKINGGO_MINUTOS_PRESENTACION;
                // The two minute offsets are used in BtAceptar_Click to derive the presentation
                // and arrival times.
                TxtLlegada.EditValue = LogIn.Default.BOOKINGGO_MINUTOS_LLEGADA;

                // -----------------------------
                //          API BOOKINGGO
                // -----------------------------
                CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                string client_id = config.BOOKINGGO_CLIENTID;
                string client_secret = config.BOOKINGGO_CLIENTSECRET;

                // The URL template comes from a dynamic variable. Its placeholders are replaced by
                // the upper-cased company alias and the company's client id and secret.
                string url = Utilidades.GetDynVar("url_servicios_boogkinggo");
                url = url.Replace("{NOMBRE_COMPANY}", Capa_Negocio.Globals.Empresa_Alias.ToUpper());
                url = url.Replace("{CLIENT_ID}", config.BOOKINGGO_CLIENTID);
                url = url.Replace("{CLIENT_SECRET}", config.BOOKINGGO_CLIENTSECRET);

                // Crear un data table maqueta mapeada con los datos de la API
                DataTable dtMapeado = new DataTable();
                // These column names are a contract shared with the grid field names, with the
                // detail form (which receives a row of this table) and with BtAceptar_Click, which
                // reads them by name.
                dtMapeado.Columns.Add("SELECCIONADO", typeof(int));
                dtMapeado.Columns.Add("EXISTE", typeof(int));
                dtMapeado.Columns.Add("DESCRIPCION", typeof(string));
                dtMapeado.Columns.Add("reference", typeof(string));
                dtMapeado.Columns.Add("legId", typeof(string));
                dtMapeado.Columns.Add("status", typeof(string));
                dtMapeado.Columns.Add("price_amount", typeof(decimal));
                // pickup_date and pickup_time hold the same full DateTime; the grid shows one as a
                // date column and the other as a time column.
                dtMapeado.Columns.Add("pickup_date", typeof(DateTime));
                dtMapeado.Columns.Add("pickup_time", typeof(DateTime));
                dtMapeado.Columns.Add("vehicle_type", typeof(string));
                dtMapeado.Columns.Add("flight_number", typeof(string));
                dtMapeado.Columns.Add("passenger_count", typeof(int));
                dtMapeado.Columns.Add("additional_comments", typeof(string));
                dtMapeado.Columns.Add("meet_and_greet", typeof(bool));
                dtMapeado.Columns.Add("passenger_title", typeof(string));
                dtMapeado.Columns.Add("passenger_name", typeof(string));
                dtMapeado.Columns.Add("passenger_telephone_number", typeof(string));
                dtMapeado.Columns.Add("pickup_latitude", typeof(string));
                dtMapeado.Columns.Add("pickup_longitude", typeof(string));
                dtMapeado.Columns.Add("pickup_address", typeof(string));
                dtMapeado.Columns.Add("pickup_postcode", typeof(string));
                dtMapeado.Columns.Add("pickup_type", typeof(string));
                dtMapeado.Columns.Add("dropoff_latitude", typeof(string));
                dtMapeado.Columns.Add("dropoff_longitude", typeof(string));
                dtMapeado.Columns.Add("dropoff_address", typeof(string));
                dtMapeado.Columns.Add("dropoff_postcode", typeof(string));
                dtMapeado.Columns.Add("dropoff_type", typeof(string));


                // Ahora un datatable con todos los datos de la API
                using (WebClient client = new WebClient())
                {
                    // Enviar solicitud GET
                    string json = client.DownloadString(url);

                    // Analizar el JSON
                    JObject jsonObject = JObject.Parse(json);

                    // Acceder a los datos del array "bookings"
                    JArray bookings = jsonObject["bookings"] as JArray;

                    // Recorrer los elementos de la lista "bookings"
                    for (int i = 0; i < bookings.Count; i++)
                    {
                        // Each element is read as a JObject, and its nested objects price,
                        // passenger, pickup and dropoff are indexed directly by key.
                        JObject booking = bookings[i] as JObject;

                        // Acceder a los campos específicos dentro de cada "booking"

                        DataRow row = dtMapeado.NewRow();

                        // pickup_date_time is parsed with DateTime.Parse, which uses the current
                        // culture.
                        DateTime myFechaSalida = DateTime.Parse(Convert.ToString(booking["pickup_date_time"]));

                        // Campo SELECCIONADO
                        row["SELECCIONADO"] = 0;

                        row["reference"] = booking["reference"];
                        row["legId"] = booking["legId"];
                        row["status"] = booking["status"];
                        // The amount becomes the IMPORTE of the amount line created on import.
                        row["price_amount"] = Convert.ToDecimal(booking["price"]["amount"]);
                        row["pickup_date"] = myFechaSalida;
                        row["pickup_time"] = row["pickup_date"];
                        row["vehicle_type"] = booking["vehicle_type"];
                        // The flight number is copied later to NUM_VUELO.
                        row["flight_number"] = booking.ContainsKey("flight_number") ? booking["flight_number"] : string.Empty;    // Validarlo porque si no viene 'N', peta
                        row["passenger_count"] = Convert.ToInt32(booking["passenger_count"]);
                        row["additional_comments"] = booking["additional_comments"];
                        row["meet_and_greet"] = Convert.ToBoolean(booking["meet_and_greet"]);
                        row["passenger_title"] = booking["passenger"]["title"];
                        row["passenger_name"] = booking["passenger"]["name"];
                        row["passenger_telephone_number"] = booking["passenger"]["telephone_number"];
                        row["pickup_latitude"] = booking["pickup"]["latitude"];
                        row["pickup_longitude"] = booking["pickup"]["longitude"];
                        row["pickup_address"] = booking["pickup"]["address"];
                        row["pickup_postcode"] = booking["pickup"]["postcode"];
                        row["pickup_type"] = booking["pickup"]["type"];
                        row["dropoff_latitude"] = booking["dropoff"]["latitude"];
                        row["dropoff_longitude"] = booking["dropoff"]["longitude"];
                        row["dropoff_address"] = booking["dropoff"]["address"];
                        row["dropoff_postcode"] = booking["dropoff"]["postcode"];
                        row["dropoff_type"] = booking["dropoff"]["type"];
                        // Example: title "Mr", name "Smith", pickup type "airport", dropoff type
                        // "address" and pickup address "Main St" give "Mr Smith - airport -
                        // address | Main St". The text is cut to 255 characters on insert.
                        row["DESCRIPCION"] = row["passenger_title"]?.ToString() + " " + row["passenger_name"]?.ToString() + " - " + row["pickup_type"]?.ToString() + " - " + row["dropoff_type"]?.ToString() + " | " + booking["pickup"]["address"]?.ToString();

                        dtMapeado.Rows.Add(row);
                    }
                }

                // Grid Servicios
                GridServicios.DataSource = dtMapeado;

                // Marcar las filas que ya existen con el check
                MarcarSoloRowsConServiciosNoExistentes();

                // Exceptions inside MarcarSoloRowsConServiciosNoExistentes are caught there, so
                // they never reach the catch below.
                Utilidades.CerrarWaitingForm();
            }
            catch (Exception)
            {
                Utilidades.CerrarWaitingForm();

                // Any failure while downloading, parsing or mapping lands here before DataSource
                // is set, so the grid stays unbound.
                Uc_MessageBox.Alert("tAtencion", "Error al consultar los servicios desde BookingGo", Uc_MessageBox.Tipo.Error);
            }
        }

        #region CLiente

        /// <summary>
        /// Evento Click en botón buscar cliente
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            // The search helper fills both the code and the description boxes.
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Evento KeyDown + F3 en código del cliente
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// Evento Leave en código del cliente
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // Uses the field directly rather than sender.
            TextEdit txt = TxtCodCliente;

            if (txt.Text != string.Empty)
            {
                // Text is converted with Convert.ToInt32, relying on the numeric mask applied in
                // the constructor.
                int codCliente = Convert.ToInt32(txt.Text);

                ConsultaCliente consulta = new ConsultaCliente();

                // An unknown code clears both boxes and puts focus back on the code box.
                if (consulta.Existe(codCliente))
                {
                    Cliente fichaCliente = consulta.CargarFicha(codCliente);

                    TxtDesCliente.Text = fichaCliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    // Clearing Text raises EditValueChanged, but the marking method returns at its
                    // empty-text check, so the EXISTE flags stay as they were.
                    txt.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = string.Empty;
        }

        /// <summary>
        /// Evento EditValueChanged del código de cliente
        /// </summary>
        private void TxtCodCliente_EditValueChanged(object sender, EventArgs e)
        {
            // EXISTE depends on the client, so every change of the client code runs the lookup of
            // existing imports again.
            MarcarSoloRowsConServiciosNoExistentes();
        }

        #endregion

        #region Servicio Tipo

        /// <summary>
        /// Evento click en  el botón buscar tipo de servicio
        /// </summary>
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            // The button and F3 both open the same search dialog.
            BuscarServicioTipo();
        }

        /// <summary>
        /// Evento KeyDown + F3 en código del tipo de servicio
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarServicioTipo();
            }
        }

        /// <summary>
        /// Método para abrir el formulario de busqueda de tipo de servicio
        /// </summary>
        private void BuscarServicioTipo()
        {
            // The search dialog is keyed by "SERVICIO_TIPO"; an empty sCodigo after it closes
            // means nothing was chosen.
            Frm_Buscar f = new Frm_Buscar("SERVICIO_TIPO");
            f.ShowDialog();

            if (f.sCodigo != string.Empty)
            {
                // Setting Text here does not raise Leave, so the existence check is skipped for
                // values taken from the search.
                TxtCodTipoServicio.Text = f.sCodigo.ToString();
                TxtDesTipoServicio.Text = f.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// Evento Leave en código del tipo de servicio
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            // Unlike the client handler, this one takes the control from sender.
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                string codServicio = txt.Text;

                ConsultaServicioTipo consulta = new ConsultaServicioTipo();
                // The service type code stays a string, unlike the numeric client code.
                if (consulta.Existe(codServicio))
                {
                    ServicioTipo fichaCliente = consulta.CargarFicha(codServicio);

                    TxtDesTipoServicio.Text = fichaCliente.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesTipoServicio.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesTipoServicio.Text = string.Empty;
        }

        #endregion

        #region Botones formularios

        /// <summary>
        /// Evento Cancelar
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {           
            // Closes without importing anything.
            Close();
        }

        /// <summary>
        /// Evento Aceptar
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region Validar campos obligatorios

            // The required fields are passed by control Name for ValidarForm to check.
            List<string> ListaObligatorios = new List<string>();

            ListaObligatorios.Add(TxtCodCliente.Name.ToString());
            ListaObligatorios.Add(TxtCodTipoServicio.Name.ToString());
            ListaObligatorios.Add(CmbIVA.Name.ToString());
            ListaObligatorios.Add(TxtPresentacion.Name.ToString());
            ListaObligatorios.Add(TxtLlegada.Name.ToString());

            // Si no se cumplen los campos obligatorios, me salgo
            if (!ValidarFormularios.ValidarForm(this, ListaObligatorios.ToArray()))
                return;

            #endregion

            // Recordar para la próxima vez
            int codCliente = Convert.ToInt32(TxtCodCliente.EditValue);
            // The values are stored as defaults before any confirmation or insert, so they persist
            // even if the user then cancels or an insert fails.
            string codServicioTipo = Convert.ToString(TxtCodTipoServicio.EditValue);
            int CodIva = Convert.ToInt32(CmbIVA.EditValue);
            int minutosAntesPres = Convert.ToInt32(TxtPresentacion.EditValue);
            int minutosDespuesLleg = Convert.ToInt32(TxtLlegada.EditValue);
            LogIn.Default.BOOKINGGO_CLIENTE = codCliente;
            LogIn.Default.BOOKINGGO_TIPO_SERVICIO = codServicioTipo;
            LogIn.Default.BOOKINGGO_COD_IVA = CodIva;
            LogIn.Default.BOOKINGGO_MINUTOS_PRESENTACION = minutosAntesPres;
            LogIn.Default.BOOKINGGO_MINUTOS_LLEGADA = minutosDespuesLleg;
            LogIn.Default.Save();

            // Concepto defecto
            CompanyConfig objCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // "Importe" is used as the concept of each amount line when the company has none
            // configured.
            string conceptoDefecto = objCompanyConfig.CONCEPTO_DEFECTO == string.Empty ? "Importe" : objCompanyConfig.CONCEPTO_DEFECTO;

            DataTable dtfuente = GridServicios.DataSource as DataTable;
            // Marks every row unchanged; the Select calls below read the current values, including
            // ticks made in the grid.
            dtfuente.AcceptChanges();

            // Comprobamos los marcados ya existentes
            DataRow[] resultado1 = dtfuente.Select("SELECCIONADO = 1 AND EXISTE = 1");

            if (resultado1.Length > 0)
            {
                if (!Uc_MessageBox.Confirm("tAtencion", "tHaSeleccionadoServiciosQueYaSeHanImportado"))
                    return;
            }

            // Example: three ticked rows give three elements, and each becomes one service and one
            // amount line.
            DataRow[] resultado = dtfuente.Select("SELECCIONADO = 1");

            // Comprobamos que haya minimo 1 marcado
            if (resultado.Length == 0)
                return;

            // Nothing is written until the user confirms.
            bool contestacion = Uc_MessageBox.Confirm("tAtencion", "tQuieresCrearLosServiciosSeleccionados");

            if (!contestacion)
                return;

            Utilidades.MostrarWaitingForm();

            // -------------------------------
            //  Añadir en BD
            // -------------------------------
            SqlTransaction myTRANS = InterfaceSQL.AbrirTransaccion();

            // Every record from this import uses series "A", in both the service and the amount
            // table.
            string serieFact = "A";

            ConsultaServicioDiscrecional discSQL = new ConsultaServicioDiscrecional();
            // The query object shares the transaction, so RecuperaId sees rows inserted earlier in
            // this same loop.
            discSQL.TRANS = myTRANS;

            foreach (DataRow Fila in resultado)
            {
                string reference = Convert.ToString(Fila["reference"]);
                string legId = Convert.ToString(Fila["legId"]);
                // Quotes are doubled for the filter expression. A row is inserted only when
                // exactly one grid row has its reference and legId pair, so a pair that appears
                // twice in the response is skipped.
                DataRow[] resultado2 = dtfuente.Select("reference = '" + reference.Replace("'", "''") + "' AND legId = '" + legId.Replace("'", "''") + "'");

                if (resultado2.Length == 1)
                {
                    DateTime fechaOriginalSalida = Convert.ToDateTime(Fila["pickup_date"]);
                    // Example: pickup at 10:00 with 15 presentation minutes and 90 arrival minutes
                    // gives HORA_PRESENTACION 09:45 and FECHA_LLEGADA and HORA_LLEGADA 11:30.
                    DateTime fecha_hora_salida = fechaOriginalSalida.AddMinutes(-minutosAntesPres);
                    DateTime fecha_hora_llegada = fechaOriginalSalida.AddMinutes(minutosDespuesLleg);

                    DataRow row = resultado2[0];

                    ServicioDiscrecional discre = new ServicioDiscrecional();
                    discre.TRANS = myTRANS;

                    // The new id is one more than the value RecuperaId returns, and it is fetched
                    // again for each row.
                    int cod_serv_discre = discSQL.RecuperaId() + 1;
                    discre.COD_SERV_DISCRE = cod_serv_discre;
                    discre.SERIE_FACT = serieFact;
                    discre.DESCRIPCION = Convert.ToString(Fila["DESCRIPCION"]);
                    // Subcadena limits the description to 255 characters.
                    discre.DESCRIPCION = Utilidades.Subcadena(discre.DESCRIPCION, 255);
                    discre.COD_CLIENTE = codCliente;
                    discre.NUM_VUELO = Convert.ToString(Fila["flight_number"]);
                    discre.COD_SERVICIO_TIPO = codServicioTipo;

                    discre.FECHA_SALIDA = fechaOriginalSalida;
                    discre.HORA_SALIDA = fechaOriginalSalida;
                    
                    discre.HORA_PRESENTACION = fecha_hora_salida;
                    discre.FECHA_LLEGADA = fecha_hora_llegada;
                    discre.HORA_LLEGADA = fecha_hora_llegada;

                    // The "reference/legId" format must match the one built in
                    // MarcarSoloRowsConServiciosNoExistentes, or already imported rows will not be
                    // detected.
                    discre.REFERENCIA = Convert.ToString(Fila["reference"]) + "/" + Convert.ToString(Fila["legId"]);
                    discre.LUGAR_SALIDA = Convert.ToString(Fila["pickup_address"]);
                    discre.LUGAR_LLEGADA = Convert.ToString(Fila["dropoff_address"]);

                    discre.NUM_PLAZAS = Convert.ToInt32(Fila["passenger_count"]);
                    discre.ANOTACIONES = Convert.ToString(Fila["additional_comments"]);
                    discre.NOMBRE_GRUPO = Convert.ToString(Fila["passenger_title"]) + " " + Convert.ToString(Fila["passenger_name"]);
                    // The itinerary text lists pickup address and postcode, dropoff address and
                    // postcode, then the passenger's title, name and phone, in blocks separated by
                    // blank lines.
                    discre.DESC_ITINERARIO = string.Format("Salida: \r\n {0}, {1}\r\n\r\nLlegada:\r\n{2}, {3}\r\n\r\nContacto:\r\n{4} {5}\r\n{6}",
                        Convert.ToString(Fila["pickup_address"]), Convert.ToString(Fila["pickup_postcode"]),
                        Convert.ToString(Fila["dropoff_address"]), Convert.ToString(Fila["dropoff_postcode"]),
                        Convert.ToString(Fila["passenger_title"]), Convert.ToString(Fila["passenger_name"]),
                        Convert.ToString(Fila["passenger_telephone_number"])
                    );

                    // A return value of -1 is treated as a failed insert.
                    int resultadoDisc = discre.Insert();

                    // Tratar excepciones
                    if (resultadoDisc == -1)
                    {
                        // The rollback also undoes the rows inserted in earlier iterations, so an
                        // import is saved in full or not at all.
                        myTRANS.Rollback();
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tError", "Error al insertar registros", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    ServicioDiscrecionalImporte importe = new ServicioDiscrecionalImporte();
                    importe.TRANS = myTRANS;

                    // The amount line is linked to its service by the same id and series.
                    importe.COD_SERV_DISCRE = cod_serv_discre;
                    importe.SERIE_FACT = serieFact;
                    importe.CONCEPTO = conceptoDefecto;
                    importe.IMPORTE = Convert.ToDecimal(Fila["price_amount"]);
                    importe.COD_IVA = CodIva;

                    int resultadoImporte = importe.Insert();

                    // Tratar excepciones
                    if (resultadoImporte == -1)
                    {
                        myTRANS.Rollback();
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tError", "Error al insertar registros", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
            }

            // Commit runs only after every selected row and its amount line are inserted.
            myTRANS.Commit();

            Utilidades.CerrarWaitingForm();

            // The form closes after a successful import.
            Close();
        }

        #endregion

        /// <summary>
        /// Sets EXISTE for each row to 1 when a service with REFERENCIA "reference/legId" already
        /// exists for the current client, using one query for the whole list. It returns without
        /// changes when the client code is empty or 0 or the grid is unbound, and any exception is
        /// caught and ignored.
        /// </summary>
        private void MarcarSoloRowsConServiciosNoExistentes()
        {
            try
            {
                if (TxtCodCliente.Text == string.Empty)
                    return;

                int cod_cliente = Convert.ToInt32(TxtCodCliente.EditValue);

                if (cod_cliente == 0)
                    return;

                DataTable dt = GridServicios.DataSource as DataTable;

                if (dt != null)
                {
                    Utilidades.MostrarWaitingForm();

                    List<string> listaIdentificadores = new List<string>();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Identificador único
                        string referencia = Convert.ToString(dt.Rows[i]["reference"]) + "/" + Convert.ToString(dt.Rows[i]["legId"]);

                        // The identifier of each booking is collected so that a single query can
                        // cover all rows.
                        listaIdentificadores.Add(referencia);
                    }

                    // Optimización a full

                    ConsultaServicioDiscrecional consultasServicioDiscrecional = new ConsultaServicioDiscrecional();

                    Dictionary<string, object> Listafiltros = new Dictionary<string, object>();
                    // The filters are passed to CargarGrid under the keys ListaReferencias and
                    // CodCliente.
                    Listafiltros.Add("ListaReferencias", listaIdentificadores);
                    Listafiltros.Add("CodCliente", cod_cliente);

                    DataTable dtResultado = consultasServicioDiscrecional.CargarGrid(Listafiltros);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string referencia = Convert.ToString(dt.Rows[i]["reference"]) + "/" + Convert.ToString(dt.Rows[i]["legId"]);

                        // Each grid row is matched against the returned REFERENCIA values, with
                        // quotes doubled for the filter expression.
                        DataRow[] result = dtResultado.Select("REFERENCIA = '" + referencia.Replace("'", "''") + "'");

                        // Example: "ABC/1" found in the result gives EXISTE 1; not found gives 0.
                        dt.Rows[i]["EXISTE"] = (result.Length == 0) ? 0 : 1;
                    }

                    Utilidades.CerrarWaitingForm();
                }

            }
            catch (Exception)
            {
            }

            
        }

        /// <summary>
        /// The button and a double click both open the same detail.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            AbrirDetalleServicioBooking();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDetalleServicioBooking();
        }

        private void AbrirDetalleServicioBooking()
        {
            // Opens the detail only when exactly one row is selected.
            if (gvServicios.SelectedRowsCount != 1)
                return;

            int[] Fila = gvServicios.GetSelectedRows();

            // The auto filter row has no data behind it, so it is ignored.
            if (Fila[0] == GridControl.AutoFilterRowHandle)
                return;

            string referencia = Convert.ToString(gvServicios.GetRowCellValue(Fila[0], "reference"));
            string folio = Convert.ToString(gvServicios.GetRowCellValue(Fila[0], "legId"));

            DataTable fuente = GridServicios.DataSource as DataTable;

            // Comprobamos registros existentes
            DataRow[] resultado = fuente.Select("reference = '" + referencia.Replace("'", "''") + "' AND legId = '" + folio.Replace("'", "''") +"'");

            // Returns without opening anything if the selected pair is not found in the data
            // table.
            if (resultado.Length == 0)
                return;

            DataRow myRow = resultado[0];

            // The detail form receives the DataRow of the data table itself.
            Frm_BookingGo_DetalleServicio f = new Frm_BookingGo_DetalleServicio(myRow);
            f.ShowDialog();
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // RowCount covers the rows the view currently shows. Only rows with EXISTE 0 or DBNull
            // are set, so already imported rows keep their tick when the box is checked or
            // unchecked; for example, checking it ticks two of three visible rows when one already
            // exists.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                object existe = gvServicios.GetRowCellValue(i, "EXISTE");
                if(existe == DBNull.Value || Convert.ToInt32(existe) == 0)
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            }
        }

        #endregion
    }
}
