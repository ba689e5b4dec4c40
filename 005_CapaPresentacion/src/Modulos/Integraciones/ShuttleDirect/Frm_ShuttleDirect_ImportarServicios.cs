/*
 * Downloads transfer bookings from a ShuttleDirect web endpoint as JSON, copies each booking into
 * a DataTable bound to the grid, and creates one discretionary service record per selected booking
 * inside a single SQL transaction. On load, the client, service type and minute margins saved
 * after the last successful import fill the fields. When a client is set,
 * MarcarServiciosYaExistentes asks ConsultaServicioDiscrecional which barcodes already exist as
 * REFERENCIA for that client and sets EXISTE. EXISTE drives the checkbox image and decides which
 * rows ChkTodos selects. The grid's DataTable is the shared state: selection, marking, detail and
 * import code all read or write its SELECCIONADO, EXISTE and barcode columns. After a commit, the
 * values used are saved back to LogIn.Default and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Inicio;

using Newtonsoft.Json.Linq;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Integraciones.ShuttleDirect
{
    public partial class Frm_ShuttleDirect_ImportarServicios : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        #endregion

        #region Constructor
        /// <summary>
        /// Sets up controls, masks and grid columns only; data arrives later, in the Load handler,
        /// which binds a DataTable whose column names match the field names given to the grid
        /// columns here.
        /// </summary>
        public Frm_ShuttleDirect_ImportarServicios()
        {
            InitializeComponent();
            // Runs right after InitializeComponent, so it works on the controls that call has just
            // created.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Aplicar máscara
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            // Both description boxes are written only by code in this form, from lookups and from
            // the stored configuration.
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtDescTipoServicio);
            // The minute fields get a numeric mask because BtImportar reads them with
            // Convert.ToInt32.
            Utilidades.AplicarMascaraNumerico(TxtPresentacion, 20);
            Utilidades.AplicarMascaraNumerico(TxtLlegada, 20);

            AnadirColumnas();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The counter indice is post-incremented for each visible column, giving SELECCIONADO 0,
        /// IMG_EXISTE 1, status 2, barcode 3 and so on up to BTN_DETALLE at 11. EXISTE is added
        /// without a counter value.
        /// </summary>
        private void AnadirColumnas()
        {
            int indice = 0;
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, indice++, 20);
            // EXISTE must exist as a grid column because CambiarSeleccionados reads it through the
            // view by field name.
            Utilidades.AnadirColumna(gvServicios, "EXISTE", string.Empty, 0, 0, false);
            // The Load DataTable has no IMG_EXISTE column; its image is supplied row by row by
            // GvServicios_CustomUnboundColumnData from EXISTE.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_EXISTE", Utilidades.Traducir("tYaEstaImportado"), indice++, 20);
            Utilidades.AnadirColumna(gvServicios, "status", Utilidades.Traducir("tEstado"), indice++, 70, true, true);
            Utilidades.AnadirColumna(gvServicios, "barcode", Utilidades.Traducir("tCodigo"), indice++, 80);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indice++, 120);
            Utilidades.AnadirColumna(gvServicios, "origin", Utilidades.Traducir("tOrigen"), indice++, 150);
            Utilidades.AnadirColumna(gvServicios, "destination", Utilidades.Traducir("tDestino"), indice++, 150);
            Utilidades.AnadirColumna(gvServicios, "pax", Utilidades.Traducir("tNumPlazas"), indice++, 20);
            Utilidades.AnadirColumna(gvServicios, "passengername", Utilidades.Traducir("tNombre"), indice++, 100);
            Utilidades.AnadirColumnaFecha(gvServicios, "datetransfer", Utilidades.Traducir("tFecha"), indice++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "timetransfer", Utilidades.Traducir("tHora"), indice++, 80);
            // The image key must match a name set on Imagenes in the designer, or no image is
            // found.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_DETALLE", Utilidades.Traducir("tDetalle"), indice++, 20, Imagenes.Images["pencil_drawing_16px.png"]);

            // COLUMNAS EDITABLES
            List<string> columnasEditables = new List<string>();
            // The view is set non-editable in the designer, so only the columns listed here take
            // input: the selection checkbox and the detail button.
            columnasEditables.Add("SELECCIONADO");
            columnasEditables.Add("BTN_DETALLE");
            Utilidades.ColumnasEditables(gvServicios, columnasEditables);

            // Eventos
            GridServicios.RepositoryItems["BTN_DETALLE"].Click += new EventHandler(BtnDetalle_Click);
            // These handlers are attached in the constructor, before Load binds data, so the first
            // rendering already gets images and row colours.
            gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(GvServicios_CustomUnboundColumnData);
            gvServicios.RowStyle += new RowStyleEventHandler(GvServicios_RowStyle);
        }

        /// <summary>
        /// Colours whole rows by booking status, compared in lower case: "modification" gives
        /// orange, "cancellation" gives red, and "new" or any other value keeps the default look.
        /// HighPriority lets these colours override the focused and selected row styles.
        /// </summary>
        private void GvServicios_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto-filter row, which have no
            // status to read.
            if (e.RowHandle >= 0)
            {
                // Status
                object value = gvServicios.GetRowCellValue(e.RowHandle, "status");
                // Convert.ToString turns a null value into an empty string, so a missing status
                // falls through to the default case.
                string status = Convert.ToString(value).ToLower();

                switch (status)
                {
                    case "new":
                        break;
                    case "modification":
                        e.Appearance.BackColor = Color.DarkOrange;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                        break;
                    case "cancellation":
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads EXISTE through the list source index rather than a view handle, so the image stays
        /// right after sorting or filtering. For example, EXISTE 1 gives
        /// "checked_checkbox_blue_16px.png", while 0 or DBNull gives the unchecked image.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_EXISTE")
            {
                object value = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "EXISTE");
                string nombreImagen = "unchecked_checkbox_16px";
                // The DBNull test comes first because Convert.ToInt32 cannot convert DBNull.
                if (value != DBNull.Value && Convert.ToInt32(value) == 1)
                    nombreImagen = "checked_checkbox_blue_16px";

                e.Value = Imagenes.Images[nombreImagen + ".png"];
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            AbrirDetalleServicioBooking();
        }

        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDetalleServicioBooking();
        }

        /// <summary>
        /// Shared by the detail button and a double-click on the grid. It acts only when exactly
        /// one real data row is selected. It then looks that row's barcode up in the bound
        /// DataTable and passes the full DataRow, including columns the grid does not show such as
        /// phone or flight. If several rows share the barcode, the first match is used.
        /// </summary>
        private void AbrirDetalleServicioBooking()
        {
            int[] selectedRows = gvServicios.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;

            // Skips the auto-filter row, which can be selected but has no booking behind it.
            if (selectedRows[0] == GridControl.AutoFilterRowHandle)
                return;

            string barcode = Convert.ToString(gvServicios.GetRowCellValue(selectedRows[0], "barcode"));
            // Quotes are doubled to keep the filter literal valid; a barcode O'X becomes 'O''X' in
            // the expression.
            DataRow[] dr = (GridServicios.DataSource as DataTable).Select("barcode = '" + barcode.Replace("'", "''") + "'");
            if (dr.Length == 0)
                return;

            // The detail form opens modally, so this form waits until it is closed.
            Frm_ShuttleDirect_DetalleServicio frm = new Frm_ShuttleDirect_DetalleServicio(dr[0]);
            frm.ShowDialog();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Fills the fields from stored settings, downloads and parses the bookings, binds them,
        /// marks existing ones for the stored client, and then checks ChkTodos. The wait form is
        /// closed on both the success and the error path. Any failure, whether in a lookup, the
        /// download, JSON parsing or date parsing, ends in one error alert, and the grid is not
        /// bound.
        /// </summary>
        private void Frm_ShuttleDirect_ImportarServicios_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            string barcode = string.Empty;
            try
            {
                // Pongo valores de configuracion
                if (LogIn.Default.SHUTTLE_DIRECT_TIPO_SERVICIO != string.Empty)
                {
                    // The type lookup is skipped when no service type was stored by an earlier
                    // import.
                    ServicioTipo fichaTipoServicio = new ConsultaServicioTipo().CargarFicha(LogIn.Default.SHUTTLE_DIRECT_TIPO_SERVICIO);
                    TxtCodTipoServicio.EditValue = fichaTipoServicio.COD_SERVICIO_TIPO;
                    TxtDescTipoServicio.EditValue = fichaTipoServicio.DESCRIPCION;
                }
                // The minute margins are shown as text so the numeric-masked text boxes can
                // display them.
                TxtPresentacion.EditValue = Convert.ToString(LogIn.Default.SHUTTLE_DIRECT_MINUTOS_PRESENTACION);
                TxtLlegada.EditValue = Convert.ToString(LogIn.Default.SHUTTLE_DIRECT_MINUTOS_LLEGADA);

                // Pongo las credenciales de ShuttleDirect para la importacion
                CompanyConfig fichaCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                // The company's ShuttleDirect code and password are placed into the request URL
                // below.
                string shuttleDirectCode = fichaCompanyConfig.SHUTTLEDIRECT_CODE;
                string shuttleDirectPass = fichaCompanyConfig.SHUTTLEDIRECT_PASS;


                // The URL template comes from a configuration variable, and each placeholder is
                // replaced by plain text substitution. A placeholder missing from the template
                // leaves the URL unchanged.
                string url = Utilidades.GetDynVar("url_importacion_shuttledirect");
                url = url.Replace("{NOMBRE_COMPANY}", Globals.Empresa_Alias.ToUpper());
                url = url.Replace("{SHUTTLEDIRECT_CODE}", shuttleDirectCode);
                url = url.Replace("{SHUTTLEDIRECT_PASS}", shuttleDirectPass);

                // Creamos el esquema del JSON
                DataTable dtJSON = new DataTable();
                // SELECCIONADO and EXISTE are integers because the Select filters and
                // CambiarSeleccionados compare them with 0 and 1. DESCRIPCION is built here
                // instead of read from the JSON.
                dtJSON.Columns.Add("SELECCIONADO", typeof(int));
                dtJSON.Columns.Add("EXISTE", typeof(int));
                dtJSON.Columns.Add("DESCRIPCION", typeof(string));

                // From this point the column names match the JSON property names of each service,
                // so each value is copied under the same key.
                dtJSON.Columns.Add("barcode", typeof(string));
                dtJSON.Columns.Add("type", typeof(string));
                dtJSON.Columns.Add("vehicleType", typeof(string));
                dtJSON.Columns.Add("status", typeof(string));
                // The date and time columns are typed DateTime so the grid's date and hour columns
                // and the import's date arithmetic receive DateTime values.
                dtJSON.Columns.Add("datetransfer", typeof(DateTime));
                dtJSON.Columns.Add("timetransfer", typeof(DateTime));
                dtJSON.Columns.Add("meridian", typeof(string));
                dtJSON.Columns.Add("origin", typeof(string));
                dtJSON.Columns.Add("destination", typeof(string));
                dtJSON.Columns.Add("addressproperty", typeof(string));
                dtJSON.Columns.Add("passengername", typeof(string));
                dtJSON.Columns.Add("phone", typeof(string));
                dtJSON.Columns.Add("flight", typeof(string));
                dtJSON.Columns.Add("airline", typeof(string));
                dtJSON.Columns.Add("originairport", typeof(string));
                dtJSON.Columns.Add("destinationairport", typeof(string));
                // The passenger counts are kept as text; pax becomes an int only at import,
                // through Convert.ToInt32.
                dtJSON.Columns.Add("pax", typeof(string));
                dtJSON.Columns.Add("adults", typeof(string));
                dtJSON.Columns.Add("children", typeof(string));
                dtJSON.Columns.Add("babies", typeof(string));
                dtJSON.Columns.Add("extras", typeof(string));
                dtJSON.Columns.Add("observations", typeof(string));
                dtJSON.Columns.Add("confirmationcode", typeof(string));
                dtJSON.Columns.Add("confirmedby", typeof(string));
                dtJSON.Columns.Add("departuredateflight", typeof(DateTime));
                dtJSON.Columns.Add("departuretimeflight", typeof(DateTime));
                dtJSON.Columns.Add("arrivaldateflight", typeof(DateTime));
                dtJSON.Columns.Add("arrivaltimeflight", typeof(DateTime));
                dtJSON.Columns.Add("agent", typeof(string));
                dtJSON.Columns.Add("agentreference", typeof(string));
                dtJSON.Columns.Add("poiId", typeof(string));
                dtJSON.Columns.Add("id", typeof(string));
                dtJSON.Columns.Add("bookingdate", typeof(DateTime));
                dtJSON.Columns.Add("datemodified", typeof(DateTime));

                // Cargamos los datos
                using (WebClient wc = new WebClient())
                {
                    // Descargar el contenido en una cadena JSON
                    String json = wc.DownloadString(url);

                    // Convertir la cadena JSON a un JObject
                    JObject data = JObject.Parse(json);
                    // Expects a top-level "services" array. If it is absent or not an array,
                    // services is null, Count throws, and the catch shows the error alert.
                    JArray services = data["services"] as JArray;
                    for(int i = 0; i < services.Count; i++)
                    {
                        JObject jSORow = services[i] as JObject;

                        DataRow drJSON = dtJSON.NewRow();
                        barcode = Convert.ToString(jSORow["barcode"]);

                        // Every booking starts unselected and not yet imported;
                        // MarcarServiciosYaExistentes and CambiarSeleccionados set the real values
                        // afterwards.
                        drJSON["SELECCIONADO"] = 0;
                        drJSON["EXISTE"] = 0;

                        // Fecha
                        string strDateTransfer = Convert.ToString(jSORow["datetransfer"]);
                        // Convert.ToString gives an empty string for a missing property, so an
                        // absent date becomes DateTime.MinValue instead of DBNull. DateTime.Parse
                        // uses the current culture, and text it cannot parse throws and aborts the
                        // whole load.
                        if (strDateTransfer != string.Empty)
                            drJSON["datetransfer"] = DateTime.Parse(strDateTransfer);
                        else
                            drJSON["datetransfer"] = DateTime.MinValue;

                        // Hora
                        string strTimeTransfer = Convert.ToString(jSORow["timetransfer"]);
                        // Only the time of day of this value matters at import. The MinValue
                        // fallback has a time of 00:00, which the import treats as "no time
                        // given".
                        if (strTimeTransfer != string.Empty)
                            drJSON["timetransfer"] = DateTime.Parse(strTimeTransfer);
                        else
                            drJSON["timetransfer"] = DateTime.MinValue;

                        // Fecha Vuelo (llegada o salida)
                        string strDateFlight = Convert.ToString(jSORow["departuredateflight"]);
                        if (strDateFlight != string.Empty)
                            drJSON["departuredateflight"] = DateTime.Parse(strDateFlight);
                        else
                            drJSON["departuredateflight"] = DateTime.MinValue;

                        string strDepartureTimeFlight = Convert.ToString(jSORow["departuretimeflight"]);
                        if (strDepartureTimeFlight != string.Empty)
                            drJSON["departuretimeflight"] = DateTime.Parse(strDepartureTimeFlight);
                        else
                            drJSON["departuretimeflight"] = DateTime.MinValue;

                        string strArrivalDateFlight = Convert.ToString(jSORow["arrivaldateflight"]);
                        if (strArrivalDateFlight != string.Empty)
                            drJSON["arrivaldateflight"] = DateTime.Parse(strArrivalDateFlight);
                        else
                            drJSON["arrivaldateflight"] = DateTime.MinValue;

                        string strArrivalTimeFlight = Convert.ToString(jSORow["arrivaltimeflight"]);
                        if (strArrivalTimeFlight != string.Empty)
                            drJSON["arrivaltimeflight"] = DateTime.Parse(strArrivalTimeFlight);
                        else
                            drJSON["arrivaltimeflight"] = DateTime.MinValue;


                        // Fecha creacion y modficacion
                        string strBookingDate = Convert.ToString(jSORow["bookingdate"]);
                        if (strBookingDate != string.Empty)
                            drJSON["bookingdate"] = DateTime.Parse(strBookingDate);
                        else
                            drJSON["bookingdate"] = DateTime.MinValue;

                        string strDateModified = Convert.ToString(jSORow["datemodified"]);
                        if (strDateModified != string.Empty)
                            drJSON["datemodified"] = DateTime.Parse(strDateModified);
                        else
                            drJSON["datemodified"] = DateTime.MinValue;

                        // The remaining fields are copied token by token into the matching string
                        // columns with no reformatting.
                        drJSON["barcode"] = jSORow["barcode"];
                        drJSON["type"] = jSORow["type"];
                        drJSON["vehicleType"] = jSORow["vehicleType"];
                        drJSON["status"] = jSORow["status"];
                        drJSON["meridian"] = jSORow["meridian"];
                        drJSON["origin"] = jSORow["origin"];
                        drJSON["destination"] = jSORow["destination"];
                        drJSON["addressproperty"] = jSORow["addressproperty"];
                        drJSON["passengername"] = jSORow["passengername"];
                        drJSON["phone"] = jSORow["phone"];
                        drJSON["flight"] = jSORow["flight"];
                        drJSON["airline"] = jSORow["airline"];
                        drJSON["originairport"] = jSORow["originairport"];
                        drJSON["destinationairport"] = jSORow["destinationairport"];
                        drJSON["pax"] = jSORow["pax"];
                        drJSON["adults"] = jSORow["adults"];
                        drJSON["children"] = jSORow["children"];
                        drJSON["babies"] = jSORow["babies"];
                        drJSON["extras"] = jSORow["extras"];
                        drJSON["observations"] = jSORow["observations"];
                        drJSON["confirmationcode"] = jSORow["confirmationcode"];
                        drJSON["confirmedby"] = jSORow["confirmedby"];
                        drJSON["agent"] = jSORow["agent"];
                        drJSON["agentreference"] = jSORow["agentreference"];
                        drJSON["poiId"] = jSORow["poiId"];
                        drJSON["id"] = jSORow["id"];

                        // Builds the row label shown in the grid, e.g. origin "Airport" and
                        // destination "Hotel" give "Airport --> Hotel". On import this becomes the
                        // service description, cut to 255 characters.
                        drJSON["DESCRIPCION"] = string.Format("{0} --> {1}", jSORow["origin"], jSORow["destination"]);


                        dtJSON.Rows.Add(drJSON);
                    }

                }
                // The table is bound only after every row is added, so the grid loads the complete
                // set in one pass.
                GridServicios.DataSource = dtJSON;

                // The client saved by the last successful import; zero or less means none was
                // stored.
                int codCliente = LogIn.Default.SHUTTLE_DIRECT_CLIENTE;
                if (codCliente > 0)
                {
                    ConsultaCliente fichaConsultaCliente = new ConsultaCliente();
                    // The Existe check leaves the client fields blank if the stored client can no
                    // longer be found.
                    if (fichaConsultaCliente.Existe(codCliente))
                    {
                        Cliente fichaCliente = fichaConsultaCliente.CargarFicha(codCliente);
                        TxtCodCliente.EditValue = Convert.ToString(fichaCliente.COD_CLIENTE);
                        TxtDescCliente.EditValue = fichaCliente.NOMBRE;

                        // Passes false so the selection pass does not run twice. ChkTodos starts
                        // unchecked, so setting it to true next raises CheckedChanged, which runs
                        // CambiarSeleccionados.
                        this.MarcarServiciosYaExistentes(false);
                    }
                }
                this.ChkTodos.Checked = true;

                Utilidades.CerrarWaitingForm();
            }
            catch (Exception)
            {
                // The wait form is closed on this path as well before the alert is shown.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "Error al consultar los servicios desde ShuttleDirect", Uc_MessageBox.Tipo.Error);
            }

        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            this.CambiarSeleccionados();
        }

        /// <summary>
        /// Walks the view's rows by handle from 0 to RowCount - 1 and sets SELECCIONADO from
        /// ChkTodos and EXISTE. With the box checked, an EXISTE 0 row becomes 1 and an EXISTE 1 row
        /// becomes 0. With the box unchecked, every visited row becomes 0. Only rows counted in
        /// RowCount, which are those the current filter shows, are visited.
        /// </summary>
        private void CambiarSeleccionados()
        { 
            // Marco los que estan disponibles para ser seleccionados
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // EXISTE is always set to 0 or 1 when rows are built in Load, so this conversion
                // always has a number to work with.
                int existe = Convert.ToInt32(gvServicios.GetRowCellValue(i, "EXISTE"));
                if (ChkTodos.Checked && existe == 0)
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 1);
                else
                    gvServicios.SetRowCellValue(i, "SELECCIONADO", 0);
            }
        }
        /// <summary>
        /// Sends every barcode in the table, with the client code, in one query, then sets EXISTE
        /// to 1 where a returned row's REFERENCIA equals the barcode. That is the same field
        /// BtImportar fills with the barcode. When controlCheck is true, the selection pass runs
        /// again so rows that are already imported are unchecked.
        /// </summary>
        private void MarcarServiciosYaExistentes(bool controlCheck = true)
        {
            // Returns without changes when no client code is entered; EXISTE values from an
            // earlier client stay as they are.
            if (TxtCodCliente.Text == string.Empty)
                return;

            int codCliente = Convert.ToInt32(TxtCodCliente.EditValue);
            if (codCliente == 0)
                return;


            // DataSource is null when Load failed before binding; in that case nothing is marked.
            DataTable dataSource = GridServicios.DataSource as DataTable;
            try
            {
                if (dataSource != null)
                {
                    Utilidades.MostrarWaitingForm();
                    List<string> ListaBarCode = new List<string>();
                    for (int i = 0; i < dataSource.Rows.Count; i++)
                    {
                        string barcode = Convert.ToString(dataSource.Rows[i]["barcode"]);
                        ListaBarCode.Add(barcode);
                    }

                    Dictionary<string, object> args = new Dictionary<string, object>();
                    args["ListaBarCode"] = ListaBarCode;
                    args["CodCliente"] = codCliente;

                    DataTable dtServiciosExistentes = new ConsultaServicioDiscrecional().CargarGrid(args);

                    for (int i = 0; i < dataSource.Rows.Count; i++)
                    {
                        string barcode = Convert.ToString(dataSource.Rows[i]["barcode"]);

                        // Uses the same quote doubling as the detail lookup so barcodes containing
                        // apostrophes still match.
                        DataRow[] dtRow = dtServiciosExistentes.Select("REFERENCIA = '" + barcode.Replace("'", "''") + "'");
                        dataSource.Rows[i]["EXISTE"] = dtRow.Length == 0 ? 0 : 1;
                    }

                    Utilidades.CerrarWaitingForm();

                    // Refreshing makes the grid ask again for IMG_EXISTE, so the checkbox images
                    // follow the new EXISTE values.
                    gvServicios.RefreshData();
                    // Marco los que estan disponibles para ser seleccionados
                    if(controlCheck)
                        this.CambiarSeleccionados();
                }
            }
            catch (Exception ex)
            {
                // Only the original message is carried to the caller; none of the handlers in this
                // form that call this method catch it.
                throw new Exception(ex.Message);

            }

        }

        /// <summary>
        /// F3 opens the client search. A non-empty description afterwards is taken to mean a client
        /// was chosen, and existing services are then marked for it.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
                if (TxtDescCliente.Text.Length > 0)
                    this.MarcarServiciosYaExistentes(true);
            }
        }

        /// <summary>
        /// Checks a typed client code when focus leaves the box. A known code fills the name and
        /// re-marks existing services. An unknown code shows an alert, clears both boxes and
        /// returns focus. An empty box clears only the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit campoTexto = TxtCodCliente;
            if (campoTexto.Text != string.Empty)
            {
                // The numeric mask set in the constructor is what keeps this conversion on
                // digit-only text.
                int codigo = Convert.ToInt32(campoTexto.Text);
                ConsultaCliente consultaCliente = new ConsultaCliente();
                if (consultaCliente.Existe(codigo))
                {
                    Cliente ficha = consultaCliente.CargarFicha(codigo);
                    TxtDescCliente.Text = ficha.NOMBRE;

                    this.MarcarServiciosYaExistentes(true);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    campoTexto.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    campoTexto.Focus();
                }
            }
            else
                TxtDescCliente.Text = string.Empty;
        }

        /// <summary>
        /// Same flow as F3 on the code box: search, then mark existing services if a client was
        /// chosen.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            if (TxtDescCliente.Text.Length > 0)
                this.MarcarServiciosYaExistentes(true);
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                this.BuscarServicioTipo();
            }
        }

        /// <summary>
        /// Service type codes are handled as strings, unlike client codes, so there is no numeric
        /// conversion here.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit campoTexto = (TextEdit)sender;
            if (campoTexto.Text != string.Empty)
            {
                string codigo = campoTexto.Text;
                ConsultaServicioTipo consultaTipoServicio = new ConsultaServicioTipo();
                if (consultaTipoServicio.Existe(codigo))
                {
                    ServicioTipo ficha = consultaTipoServicio.CargarFicha(codigo);
                    TxtDescTipoServicio.Text = ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    campoTexto.Text = string.Empty;
                    TxtDescTipoServicio.Text = string.Empty;
                    campoTexto.Focus();
                }
            }
            else
                TxtDescTipoServicio.Text = string.Empty;
        }

        /// <summary>
        /// Opens the generic search modally for "SERVICIO_TIPO". An empty sCodigo on return means
        /// nothing was chosen, and the current values are kept.
        /// </summary>
        private void BuscarServicioTipo()
        {
            Frm_Buscar frmB = new Frm_Buscar("SERVICIO_TIPO");
            frmB.ShowDialog();
            if (frmB.sCodigo != String.Empty)
            {
                TxtCodTipoServicio.EditValue = Convert.ToString(frmB.sCodigo);
                TxtDescTipoServicio.EditValue = Convert.ToString(frmB.sDescripcion);
            }
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            this.BuscarServicioTipo();
        }

        /// <summary>
        /// Validates the four header fields, warns if any selected booking is already imported,
        /// requires at least one selection, and asks for confirmation. It then inserts one record
        /// per selected row in a single transaction. A failed insert or an exception rolls
        /// everything back, and only after the commit are the settings saved and the form closed.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            SqlTransaction trans = null;

            // ValidarForm receives control names, so these must match the Name values set in the
            // designer.
            List<string> contrCabecera = new List<string>();
            contrCabecera.Add(Convert.ToString(TxtCodCliente.Name));
            contrCabecera.Add(Convert.ToString(TxtCodTipoServicio.Name));
            contrCabecera.Add(Convert.ToString(TxtPresentacion.Name));
            contrCabecera.Add(Convert.ToString(TxtLlegada.Name));

            if (!ValidarFormularios.ValidarForm(this, contrCabecera.ToArray()))
                return;

            int codCliente = Convert.ToInt32(TxtCodCliente.EditValue);
            string codServicioTipo = Convert.ToString(TxtCodTipoServicio.EditValue);
            int minutosPresentacion = Convert.ToInt32(TxtPresentacion.EditValue);
            int minutosLlegada = Convert.ToInt32(TxtLlegada.EditValue);

            try
            {
                DataTable dataSource = GridServicios.DataSource as DataTable;
                dataSource.AcceptChanges();

                // Selected rows that already exist only trigger a confirmation. If the user
                // accepts, they stay in the import set below and are inserted again.
                DataRow[] dtNoImportar = dataSource.Select("SELECCIONADO = 1 AND EXISTE = 1");
                if (dtNoImportar.Length > 0)
                {
                    if (!Uc_MessageBox.Confirm("tAtencion", "tHaSeleccionadoServiciosQueYaSeHanImportado"))
                        return;
                }

                DataRow[] drImportar = dataSource.Select("SELECCIONADO = 1");
                if(drImportar.Length == 0)
                {
                    Uc_MessageBox.Alert("tAlert", "MNoHayServiciosSeleccionados", Uc_MessageBox.Tipo.Warning);
                    return;
                }

                // A final confirmation is asked only after both checks have passed, so cancelling
                // here changes nothing.
                if (!Uc_MessageBox.Confirm("tAtencion", "tQuieresCrearLosServiciosSeleccionados"))
                    return;

                Utilidades.MostrarWaitingForm();

                // The query object and every new record share this transaction, so one commit or
                // rollback covers the whole batch.
                trans = InterfaceSQL.AbrirTransaccion();
                string serieFactura = "A";

                ConsultaServicioDiscrecional conServicioDiscrecional = new ConsultaServicioDiscrecional();
                conServicioDiscrecional.TRANS = trans;
                foreach (DataRow drServicio in drImportar)
                {
                    string barcode = Convert.ToString(drServicio["barcode"]);
                    // A row is inserted only if its barcode occurs exactly once in the table; rows
                    // with a duplicated barcode are passed over without a message.
                    DataRow[] drRow = dataSource.Select("barcode = '" + barcode.Replace("'", "''") + "'");
                    if(drRow.Length == 1)
                    {

                        // Example: timetransfer 10:30 with 15 presentation minutes and 60 arrival
                        // minutes gives departure 10:30, presentation 10:15 and arrival 11:30.
                        DateTime fechaHoraSalida = Utilidades.JuntarDateAndTime(Convert.ToDateTime(drServicio["datetransfer"]), Convert.ToDateTime(drServicio["timetransfer"]));
                        DateTime fechaHoraPresentacion = fechaHoraSalida;
                        DateTime fechaHoraLlegada = fechaHoraSalida.AddMinutes(minutosLlegada);

                        // A time of exactly 00:00, including the MinValue used for a missing time,
                        // leaves presentation equal to departure.
                        if (Convert.ToDateTime(drServicio["timetransfer"]).TimeOfDay.TotalSeconds != 0)
                            fechaHoraPresentacion = fechaHoraSalida.AddMinutes(-minutosPresentacion);

                        ServicioDiscrecional fichaServicioDiscrecional = new ServicioDiscrecional();
                        fichaServicioDiscrecional.TRANS = trans;
                        // The new id is the current value from RecuperaId plus one. It is read
                        // inside the same transaction before each insert, so each insert is
                        // visible to the next read.
                        fichaServicioDiscrecional.COD_SERV_DISCRE = conServicioDiscrecional.RecuperaId() + 1;
                        fichaServicioDiscrecional.SERIE_FACT = serieFactura;
                        fichaServicioDiscrecional.DESCRIPCION = Utilidades.Subcadena(Convert.ToString(drServicio["DESCRIPCION"]), 255);
                        fichaServicioDiscrecional.COD_CLIENTE = codCliente;
                        fichaServicioDiscrecional.COD_SERVICIO_TIPO = codServicioTipo;
                        fichaServicioDiscrecional.FECHA_SALIDA = fechaHoraSalida;
                        fichaServicioDiscrecional.FECHA_LLEGADA = fechaHoraLlegada;
                        fichaServicioDiscrecional.HORA_PRESENTACION = fechaHoraPresentacion;
                        fichaServicioDiscrecional.HORA_SALIDA = fechaHoraSalida;
                        fichaServicioDiscrecional.HORA_LLEGADA = fechaHoraLlegada;
                        // Airline and flight number are joined with a space, e.g. "XX 123".
                        fichaServicioDiscrecional.NUM_VUELO = string.Format("{0} {1}", drServicio["airline"], drServicio["flight"]);
                        fichaServicioDiscrecional.REFERENCIA = barcode;
                        // A pax value that is not a whole number throws here, and the outer catch
                        // rolls back the whole batch.
                        fichaServicioDiscrecional.NUM_PLAZAS = Convert.ToInt32(drServicio["pax"]);
                        fichaServicioDiscrecional.ANOTACIONES = Convert.ToString(drServicio["observations"]);
                        fichaServicioDiscrecional.LUGAR_SALIDA = Convert.ToString(drServicio["origin"]);
                        fichaServicioDiscrecional.LUGAR_LLEGADA = Convert.ToString(drServicio["destination"]);
                        fichaServicioDiscrecional.GRUPO_RESPONSABLE = Convert.ToString(drServicio["passengername"]);
                        fichaServicioDiscrecional.NOMBRE_GRUPO = Convert.ToString(drServicio["passengername"]);
                        // Builds a multi-line itinerary note with translated labels: vehicle and
                        // agent, then address, then passenger contact, then passenger counts, then
                        // extras. The blocks are separated by dashed lines.
                        fichaServicioDiscrecional.DESC_ITINERARIO = Utilidades.Traducir("tTipoVehiculo") + ": " + Convert.ToString(drServicio["vehicleType"]) + "\r\n" + "------------------" + "\r\n"
                                                                        + Utilidades.Traducir("tAgente") + ": " + Convert.ToString(drServicio["agent"]) + "\r\n" + "------------------" + "\r\n"
                                                                        + Convert.ToString(drServicio["addressproperty"]) + "\r\n" + "------------------" + "\r\n"
                                                                        + Utilidades.Traducir("tNombre") + ": " + Convert.ToString(drServicio["passengername"]) + "\r\n"
                                                                        + Utilidades.Traducir("tTelefono") + ": " + Convert.ToString(drServicio["phone"]) + "\r\n" + "------------------" + "\r\n"
                                                                        + Utilidades.Traducir("tNumPlazas") + ": " + Convert.ToString(drServicio["pax"]) + "\r\n"
                                                                        + Utilidades.Traducir("tAdultos") + ": " + Convert.ToString(drServicio["adults"]) + "\r\n"
                                                                        + Utilidades.Traducir("tNinos") + ": " + Convert.ToString(drServicio["children"]) + "\r\n"
                                                                        + Utilidades.Traducir("tBebes") + ": " + Convert.ToString(drServicio["babies"]) + "\r\n" + "------------------" + "\r\n"
                                                                        + Utilidades.Traducir("tExtras") + ": " + Convert.ToString(drServicio["extras"]);

                        // A return value of -1 is treated as failure. Nothing is committed, no
                        // settings are saved, and the form stays open.
                        int resInsertServicioDiscrecional = fichaServicioDiscrecional.Insert();
                        if (resInsertServicioDiscrecional == -1)
                        {
                            if (trans != null)
                                InterfaceSQL.RollbackTransaccion(trans);

                            Utilidades.CerrarWaitingForm();
                            Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistros", Uc_MessageBox.Tipo.Error);
                            return;
                        }
                    }
                }

                InterfaceSQL.CommitTransaccion(trans);

                // The settings are saved only after a successful commit, so the next Load prefills
                // exactly the values that produced this import.
                LogIn.Default.SHUTTLE_DIRECT_CLIENTE = codCliente;
                LogIn.Default.SHUTTLE_DIRECT_TIPO_SERVICIO = codServicioTipo;
                LogIn.Default.SHUTTLE_DIRECT_MINUTOS_PRESENTACION = minutosPresentacion;
                LogIn.Default.SHUTTLE_DIRECT_MINUTOS_LLEGADA = minutosLlegada;
                LogIn.Default.Save();

                Utilidades.CerrarWaitingForm();
                this.Close();
            }
            catch
            {
                // trans is still null if the exception came before the transaction was opened, so
                // rollback is skipped in that case.
                if (trans != null)
                    InterfaceSQL.RollbackTransaccion(trans);

                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistros", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Closes without importing or saving any settings.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
