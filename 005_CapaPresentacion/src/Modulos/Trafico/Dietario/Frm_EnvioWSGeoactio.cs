/*
 * Builds a grid of one day's trips and sends each trip, one HTTP request per row, to a production
 * and a pre-production endpoint of the same web service, showing a live status icon per endpoint.
 * The Load handler queries the business layer, reshapes the rows into a fixed column set and sorts
 * them by start time. Clicking send marks every visible row as pending and passes those DataRows
 * to a BackgroundWorker. The worker calls both endpoints per row and reports each outcome back to
 * the UI thread, which writes it into the row. When the run ends, the grid is exported to CSV and
 * emailed, and, for companies with the workload module enabled, a workload CSV is uploaded to
 * Google Cloud Storage.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.UserControls;
using Google.Cloud.Storage.V1;
using System.IO;
using System.Net.Mail;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioWSGeoactio : XtraForm
    {
        /// <summary>
        /// Day whose trips are loaded; set once by the constructor and reused in the window title
        /// and in the log email subject.
        /// </summary>
        private DateTime fecha;
        /// <summary>
        /// Worker for the current send run; replaced on every click, and DoWork reads its
        /// CancellationPending and calls its ReportProgress.
        /// </summary>
        private BackgroundWorker bwEnvio;

        /// <summary>
        /// Columns are added here rather than in the designer, so their field names must match the
        /// columns Load puts into the bound DataTable.
        /// </summary>
        public Frm_EnvioWSGeoactio(DateTime fecha_)
        {
            fecha = fecha_;
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Each field name must exist in the DataTable built by Load or the cell stays blank;
            // TOMTOM is loaded but never given a column.
            Utilidades.AnadirColumna(gvServicios, "TRIP_ID", "Trip ID", 0, 80, true, true);
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_INICIO", "H. Inicio", 1, 100);
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_FINAL", "H. Final", 2, 100);
            Utilidades.AnadirColumna(gvServicios, "ROUTE_SHORT_NAME", "Route short name", 3, 60, true);
            Utilidades.AnadirColumna(gvServicios, "COD_ATM", "Cod. ATM", 4, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ID_CONDUCTOR", "Cod. Conductor", 5, 60, true);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", "Tipo", 6, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ID_VEHICLE", "Cod. Vehículo", 7, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_VEHICLE", "Matrícula", 8, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", "Conductor", 8, 60, true);
            Utilidades.AnadirColumna(gvServicios, "TELEFONO_CONDUCTOR", "Teléfono", 8, 60, true);
            Utilidades.AnadirColumna(gvServicios, "SAE", "Cod. SAE", 9, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS_SENTADAS", "Sentadas", 9, 50, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS_PIE", "Pie", 9, 50, true);
            Utilidades.AnadirColumna(gvServicios, "ADAPTADAS", "Adaptadas", 9, 50, true);
            Utilidades.AnadirColumna(gvServicios, "TAG", "Tag", 10, 20);
            Utilidades.AnadirColumna(gvServicios, "URL", "Url", 12, 60, true);
            Utilidades.AnadirColumna(gvServicios, "RESULTADO", "Resultado", 13, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ENVIADO", "Enviado", 14, 20, false);
            // Image columns are filled by gvServicios_CustomUnboundColumnData from the matching
            // ENVIADO or ENVIADO_PRE integer, not from the data source.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ENVIADO", Utilidades.Traducir("tLiteralVacio"), 15, 20);
            Utilidades.AnadirColumna(gvServicios, "URL_PRE", "Url PRE", 16, 60, true);
            Utilidades.AnadirColumna(gvServicios, "RESULTADO_PRE", "Resultado PRE", 17, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ENVIADO_PRE", "Enviado PRE", 18, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ENVIADO_PRE", Utilidades.Traducir("tLiteralVacio"), 19, 20);

            // Attached after the image columns exist, so every unbound cell goes through the
            // status-to-icon mapping.
            gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
            gvServicios.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
        }

        #region Eventos
        /// <summary>
        /// Turns a send status into an icon from ImgList: 0 shows loading.gif (request pending), 1
        /// shows check.png, -1 shows delete.png, and any other value, including the -2 set by Load,
        /// shows nothing. A DBNull status also shows nothing.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            string columna = e.Column.Name;
            if (columna == "colIMG_ENVIADO")
            {
                // Reads by list source index, so the icon follows the DataRow even when the auto
                // filter row hides or reorders rows.
                object enviado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if (enviado != DBNull.Value)
                {
                    int val = Convert.ToInt32(enviado);
                    if (val == 0)
                        e.Value = ImgList.Images[2];
                    else if (val == 1)
                        e.Value = ImgList.Images[1];
                    else if (val == -1)
                        e.Value = ImgList.Images[0];
                    else
                        e.Value = null;
                }
                else
                    e.Value = null;
            }
            // Same mapping as the production column, applied to the pre-production status.
            if (columna == "colIMG_ENVIADO_PRE")
            {
                object enviadoPre = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO_PRE");
                if (enviadoPre != DBNull.Value)
                {
                    int val = Convert.ToInt32(enviadoPre);
                    if (val == 0)
                        e.Value = ImgList.Images[2];
                    else if (val == 1)
                        e.Value = ImgList.Images[1];
                    else if (val == -1)
                        e.Value = ImgList.Images[0];
                    else
                        e.Value = null;
                }
                else
                    e.Value = null;
            }
        }

        /// <summary>
        /// Runs once when the form opens: appends the day to the title, queries the trips for that
        /// day and binds a reshaped, sorted copy to the grid.
        /// </summary>
        private void Frm_EnvioWSGeoactio_Load(object sender, EventArgs e)
        {
            Text += " - Envío día " + Utilidades.FechaToString(fecha);

            Dictionary<string, object> campos = new Dictionary<string, object>();
            ConsultaVServUnificada objConsultaVServ = new ConsultaVServUnificada();
            campos["FECHA_SALIDA"] = fecha;
            // The returned table must contain the source columns read in the loop below (TIPO,
            // CODIGO, FECHA_SALIDA, HORA_SALIDA and the rest); a missing one throws when it is
            // read.
            DataTable dt = objConsultaVServ.ConsultaGeoactio(campos);

            int numFilas = dt.Rows.Count;

            // Target shape of the grid; the send and status columns are added here so the worker
            // and the progress handler have somewhere to write.
            DataTable dtSource = new DataTable();
            dtSource.Columns.Add("TRIP_ID", typeof(string));
            dtSource.Columns.Add("HORA_INICIO", typeof(DateTime));
            dtSource.Columns.Add("HORA_FINAL", typeof(DateTime));
            dtSource.Columns.Add("ROUTE_SHORT_NAME", typeof(string));
            dtSource.Columns.Add("COD_ATM", typeof(string));
            dtSource.Columns.Add("ID_CONDUCTOR", typeof(string));
            dtSource.Columns.Add("TIPO_SERVICIO", typeof(string));
            dtSource.Columns.Add("ID_VEHICLE", typeof(string));
            dtSource.Columns.Add("NOMBRE_VEHICLE", typeof(string));
            dtSource.Columns.Add("NOMBRE_CONDUCTOR", typeof(string));
            dtSource.Columns.Add("TELEFONO_CONDUCTOR", typeof(string));
            dtSource.Columns.Add("SAE", typeof(string));
            dtSource.Columns.Add("NUM_PLAZAS_SENTADAS", typeof(int));
            dtSource.Columns.Add("NUM_PLAZAS_PIE", typeof(int));
            dtSource.Columns.Add("ADAPTADAS", typeof(int));
            dtSource.Columns.Add("TOMTOM", typeof(string));
            dtSource.Columns.Add("TAG", typeof(string));
            dtSource.Columns.Add("ENVIADO", typeof(int));
            dtSource.Columns.Add("URL", typeof(string));
            dtSource.Columns.Add("RESULTADO", typeof(string));
            dtSource.Columns.Add("ENVIADO_PRE", typeof(int));
            dtSource.Columns.Add("URL_PRE", typeof(string));
            dtSource.Columns.Add("RESULTADO_PRE", typeof(string));

            for (int i = 0; i < numFilas; i++)
            {
                // Any TIPO other than REITERACION, including an empty one, is treated as
                // Discrecional.
                string tipo = Convert.ToString(dt.Rows[i]["TIPO"]) == "REITERACION" ? "Regular" : "Discrecional";
                DataRow dr = dtSource.NewRow();
                dr["TRIP_ID"] = Convert.ToString(dt.Rows[i]["CODIGO"]);
                DateTime fechaSalida = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime fechaLlegada = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);
                DateTime horaSalida = Convert.ToDateTime(dt.Rows[i]["HORA_SALIDA"]);
                DateTime horaLlegada = Convert.ToDateTime(dt.Rows[i]["HORA_LLEGADA"]);
                // Combines the date part of FECHA_SALIDA with the hour and minute of HORA_SALIDA
                // and drops seconds; for example a date of day D and a time of 07:45:30 give D
                // 07:45:00.
                dr["HORA_INICIO"] = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalida.Hour , horaSalida.Minute, 0);
                dr["HORA_FINAL"] = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, horaLlegada.Hour, horaLlegada.Minute, 0);
                // Only regular trips get a route name, taken as the text before the first '-':
                // "L5-Centro" becomes "L5", and a name with no dash is kept whole. Discrecional
                // rows leave this cell and COD_ATM as DBNull, which later go into the URL as empty
                // strings.
                if (tipo == "Regular") dr["ROUTE_SHORT_NAME"] = Convert.ToString(dt.Rows[i]["LINEA_REGULAR"]).Split('-')[0];
                // Keeps at most the first four characters of the line code: "123456" becomes
                // "1234" and "12" stays "12".
                if (tipo == "Regular") dr["COD_ATM"] = Convert.ToString(dt.Rows[i]["COD_LINEA_REGULAR"]).Length > 4 ? Convert.ToString(dt.Rows[i]["COD_LINEA_REGULAR"]).Substring(0, 4) : Convert.ToString(dt.Rows[i]["COD_LINEA_REGULAR"]);
                dr["ID_CONDUCTOR"] = Convert.ToString(dt.Rows[i]["COD_CONDUCTOR"]);
                dr["TIPO_SERVICIO"] = tipo;
                dr["ID_VEHICLE"] = Convert.ToString(dt.Rows[i]["COD_VEHICULO"]);
                dr["NOMBRE_VEHICLE"] = Convert.ToString(dt.Rows[i]["MATRICULA"]);
                dr["NOMBRE_CONDUCTOR"] = Convert.ToString(dt.Rows[i]["NOMBRE_CONDUCTOR"]);
                dr["TELEFONO_CONDUCTOR"] = Convert.ToString(dt.Rows[i]["TELEFONO_CONDUCTOR"]);
                dr["SAE"] = Convert.ToString(dt.Rows[i]["COD_SAE"]);
                // The seat counts are written as strings into int columns, and the DataRow
                // converts them on assignment.
                dr["NUM_PLAZAS_SENTADAS"] = Convert.ToString(dt.Rows[i]["NUM_PLAZAS_SENTADAS"]);
                dr["NUM_PLAZAS_PIE"] = Convert.ToString(dt.Rows[i]["NUM_PLAZAS_PIE"]);
                dr["ADAPTADAS"] = Convert.ToString(dt.Rows[i]["ADAPTADAS"]);
                dr["TOMTOM"] = "";
                dr["TAG"] = Convert.ToString(dt.Rows[i]["TAG"]);
                // -2 means not yet sent; it maps to no icon, and the send button replaces it with
                // 0 before any request goes out.
                dr["ENVIADO"] = -2;
                dr["URL"] = string.Empty;
                dr["RESULTADO"] = string.Empty;
                dr["ENVIADO_PRE"] = -2;
                dr["URL_PRE"] = string.Empty;
                dr["RESULTADO_PRE"] = string.Empty;
                dtSource.Rows.Add(dr);
            }


            // Sorting through a DataView and copying with ToTable leaves the bound table in
            // start-time order, so the grid's default order and the row indexes used later both
            // follow HORA_INICIO.
            var dtSourceView = new DataView(dtSource);
            dtSourceView.Sort = "HORA_INICIO ASC";
            dtSource = dtSourceView.ToTable();
            GridServicios.DataSource = dtSource;
        }

        /// <summary>
        /// Starts a send run; the button stays disabled until RunWorkerCompleted, so only one
        /// worker runs at a time.
        /// </summary>
        private void BtEnviar_Click(object sender, EventArgs e)
        {
            BtEnviar.Enabled = false;
            // GridView.RowCount counts only visible rows, so rows hidden by the auto filter row
            // keep status -2 and are not sent.
            for (int row = 0; row < gvServicios.RowCount; row++)
            {
                gvServicios.SetRowCellValue(row, "ENVIADO", 0);
                gvServicios.SetRowCellValue(row, "ENVIADO_PRE", 0);
            }
            bwEnvio = new BackgroundWorker();
            bwEnvio.WorkerReportsProgress = true;
            bwEnvio.WorkerSupportsCancellation = true;
            bwEnvio.ProgressChanged += new ProgressChangedEventHandler(envioGeoactio_ProgressChanged);
            bwEnvio.RunWorkerCompleted += new RunWorkerCompletedEventHandler(envioGeoactio_RunWorkerCompleted);
            bwEnvio.DoWork += new DoWorkEventHandler(envioGeoactio_DoWork);
            List<DataRow> filasEnvio = new List<DataRow>();
            // The worker gets DataRow references instead of grid handles, because the grid must
            // not be touched from the worker thread; the rows are still those of the bound table,
            // so later writes show in the grid.
            for (int row = 0; row < gvServicios.RowCount; row++)
                filasEnvio.Add(gvServicios.GetDataRow(row));
            // The list is handed over as the worker argument and read back as e.Argument in
            // envioGeoactio_DoWork.
            bwEnvio.RunWorkerAsync(filasEnvio);
        }

        /// <summary>
        /// Runs on the worker thread and handles rows in list order. For each row it builds one
        /// URL, calls production, then pre-production, and reports both outcomes together. A
        /// failure in one row never stops the loop.
        /// </summary>
        private void envioGeoactio_DoWork(object sender, DoWorkEventArgs e)
        {
            List<DataRow> filasEnvio = (List<DataRow>)e.Argument;
            int filas = filasEnvio.Count;
            for (int row = 0; row < filas; row++)
            {
                // Cancellation is checked only between rows, so a row whose requests have started
                // always finishes both calls first.
                if (bwEnvio.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The doubled braces in the interpolated string give literal placeholders such as
                // {trip_id}, which the Replace calls below swap for escaped values.
                string url = $"http://api.fleetservice.example/index.php/api/tripvehicle?trip_id={{trip_id}}&hora_inicio={{hora_inicio}}&hora_final={{hora_final}}&route_short_name={{route_short_name}}&cod_atm={{cod_atm}}&id_conductor={{id_conductor}}&tipo_servicio={{tipo_servicio}}&id_vehicle={{id_vehicle}}&nombre_vehicle={{nombre_vehicle}}&sae={{sae}}&tiempo_posicionamiento={{tiempo_posicionamiento}}&nombre_conductor={{nombre_conductor}}&telefono_conductor={{telefono_conductor}}&plazas_sentados={{plazas_sentados}}&plazas_pie={{plazas_pie}}&plazas_adaptadas={{plazas_adaptadas}}";
                url = url.Replace("{trip_id}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["TRIP_ID"])));
                url = url.Replace("{hora_inicio}", Uri.EscapeDataString(Convert.ToDateTime(filasEnvio[row]["HORA_INICIO"]).ToString("yyyy-MM-dd HH:mm:ss")));
                url = url.Replace("{hora_final}", Uri.EscapeDataString(Convert.ToDateTime(filasEnvio[row]["HORA_FINAL"]).ToString("yyyy-MM-dd HH:mm:ss")));
                url = url.Replace("{route_short_name}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["ROUTE_SHORT_NAME"])));
                url = url.Replace("{cod_atm}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["COD_ATM"])));
                url = url.Replace("{id_conductor}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["ID_CONDUCTOR"])));
                url = url.Replace("{tipo_servicio}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["TIPO_SERVICIO"])));
                url = url.Replace("{id_vehicle}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["ID_VEHICLE"])));
                url = url.Replace("{nombre_vehicle}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["NOMBRE_VEHICLE"])));
                url = url.Replace("{sae}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["SAE"])));
                url = url.Replace("{plazas_sentados}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["NUM_PLAZAS_SENTADAS"])));
                url = url.Replace("{plazas_pie}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["NUM_PLAZAS_PIE"])));
                url = url.Replace("{plazas_adaptadas}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["ADAPTADAS"])));
                // The TAG column is sent as the tiempo_posicionamiento parameter.
                url = url.Replace("{tiempo_posicionamiento}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["TAG"])));
                url = url.Replace("{nombre_conductor}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["NOMBRE_CONDUCTOR"])));
                url = url.Replace("{telefono_conductor}", Uri.EscapeDataString(Convert.ToString(filasEnvio[row]["TELEFONO_CONDUCTOR"])));

                // Starts as success and is set to -1 when the service reports failure or any step
                // throws.
                int result = 1;
                string info = string.Empty;
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    string userName = "<WS_USER>";
                    string password = "<WS_PASSWORD>";
                    // Basic authentication: "user:password" is encoded as ISO-8859-1 bytes,
                    // converted to Base64 and sent in the Authorization header.
                    string usernamePassword = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(userName + ":" + password));
                    request.Headers.Add("Authorization", "Basic " + usernamePassword);
                    // GetResponse throws a WebException for HTTP error statuses and network
                    // failures, and the catch below records these as -1 with the exception
                    // message.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream receiveStream = response.GetResponseStream();
                    StreamReader readStream = new StreamReader(receiveStream);
                    string res = readStream.ReadToEnd();
                    readStream.Close();
                    response.Close();
                    // The body must be a JSON object with a success field; a missing or
                    // non-boolean field or a body that is not JSON throws and falls to the catch
                    // as -1. On success the full body is kept as the result text.
                    dynamic resObject = JObject.Parse(res);
                    if (Convert.ToBoolean(resObject.success))
                    {
                        result = 1;
                        info = res;
                    }
                    else
                    {
                        result = -1;
                        info = $"Error WS: {Convert.ToString(resObject.message)}";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception on the production call is recorded but does not skip the
                    // pre-production call that follows.
                    result = -1;
                    info = ex.Message;
                }

                int resultPre = 1;
                string infoPre = string.Empty;
                // The pre-production URL is the production URL with only the host swapped, so both
                // endpoints get identical parameters.
                string urlPre = url.Replace("api.fleetservice.example", "api-pre.fleetservice.example");
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlPre);
                    string userName = "<WS_USER>";
                    string password = "<WS_PASSWORD>";
                    string usernamePassword = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(userName + ":" + password));
                    request.Headers.Add("Authorization", "Basic " + usernamePassword);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream receiveStream = response.GetResponseStream();
                    StreamReader readStream = new StreamReader(receiveStream);
                    string res = readStream.ReadToEnd();
                    readStream.Close();
                    response.Close();
                    dynamic resObject = JObject.Parse(res);
                    if (Convert.ToBoolean(resObject.success))
                    {
                        resultPre = 1;
                        infoPre = res;
                    }
                    else
                    {
                        resultPre = -1;
                        infoPre = $"Error WS: {Convert.ToString(resObject.message)}";
                    }
                }
                catch (Exception ex)
                {
                    resultPre = -1;
                    infoPre = ex.Message;
                }

                // The seven items are read by position in envioGeoactio_ProgressChanged: row,
                // production status, text and URL, then pre-production status, text and URL. The
                // percentage is always 0 and is not used.
                bwEnvio.ReportProgress(0, new List<object>() { filasEnvio[row], result, info, url, resultPre, infoPre, urlPre });
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it can write the outcome straight into the DataRow; the grid
        /// then refreshes the cells and the unbound status icons.
        /// </summary>
        private void envioGeoactio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            List<object> lstValores = e.UserState as List<object>;
            DataRow fila = (DataRow)lstValores[0];
            fila["ENVIADO"] = Convert.ToInt32(lstValores[1]);
            fila["RESULTADO"] = Convert.ToString(lstValores[2]);
            fila["URL"] = Convert.ToString(lstValores[3]);
            fila["ENVIADO_PRE"] = Convert.ToInt32(lstValores[4]);
            fila["RESULTADO_PRE"] = Convert.ToString(lstValores[5]);
            fila["URL_PRE"] = Convert.ToString(lstValores[6]);
            // The row's index in its table is turned into a grid handle and focused; this fires
            // gvServicios_FocusedRowChanged, which shows the row's URL and result in the two memo
            // boxes as the run progresses.
            gvServicios.FocusedRowHandle = gvServicios.GetRowHandle(fila.Table.Rows.IndexOf(fila));
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends and re-enables the send button in every case. On
        /// a normal end it exports the grid as a log, emails it, and may start the workload upload.
        /// </summary>
        private void envioGeoactio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtEnviar.Enabled = true;
            if (e.Cancelled)
            {
                // A cancelled run skips the log export, the email and the upload.
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", "El proceso ha sido cancelado", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                string tempDir = Globals.TEMP_PATH_IMPRESIONES;
                Utilidades.MostrarWaitingForm();
                DateTime ahora = DateTime.Now;
                // The file name carries the current time to the second in yyyy-MM-dd-HH-mm-ss
                // form, so runs in different seconds never overwrite each other.
                string fDevPath = tempDir + $@"\Log_Geoactio__{ahora.ToString("yyyy-MM-dd-HH-mm-ss")}.csv";
                // The export takes the grid as displayed, including its status and result columns,
                // as the log of this run.
                GridServicios.ExportToCsv(fDevPath);
                //Enviar por correo electrónico
                string datosCorreo = Utilidades.GetDynVar("datos_cuenta_correo_log_geoactio");
                // The setting holds semicolon-separated fields in this order: host, account,
                // password, sender address, recipient, port, SSL flag; fewer than seven fields, or
                // a port or flag that does not parse, throws here, before the send's try block.
                string[] valoresCorreo = datosCorreo.Split(';');
                string host = valoresCorreo[0];
                string cuenta = valoresCorreo[1];
                string password = valoresCorreo[2];
                string emailRemitente = valoresCorreo[3];
                string nombreRemitente = "Logs Geoactio";
                string emailDestinatario = valoresCorreo[4];
                int puertoC = Convert.ToInt32(valoresCorreo[5]);
                bool ssl = Convert.ToBoolean(valoresCorreo[6]);
                string emailCC = string.Empty;
                string asunto = $"Logs envio Geoactio {ahora.ToString("yyyy-MM-dd-HH-mm-ss")} (Dietario {Utilidades.FechaToString(this.fecha)})";
                string cuerpo = $"<p>En este correo se adjunta el archivo de logs para el envío en la fecha {ahora.ToString("yyyy-MM-dd-HH-mm-ss")}</p>";
                NetworkCredential cred = new NetworkCredential(cuenta, password);
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Host = host;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = cred;
                smtpClient.Port = puertoC;
                smtpClient.EnableSsl = ssl;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                MailMessage objMensaje = new MailMessage();
                objMensaje.From = new MailAddress(emailRemitente, nombreRemitente);
                objMensaje.To.Add(emailDestinatario);
                if (emailCC != string.Empty) objMensaje.CC.Add(emailCC);
                objMensaje.Subject = asunto;
                objMensaje.IsBodyHtml = true;
                objMensaje.BodyEncoding = Encoding.UTF8;
                objMensaje.Body = cuerpo;
                // The CSV exported above is sent as the attachment.
                objMensaje.Attachments.Add(new Attachment(fDevPath));
                try
                {
                    smtpClient.Send(objMensaje);
                }
                catch (Exception)
                {
                    // On a send error the waiting form is closed before the alert and the method
                    // returns, so the workload upload is skipped as well.
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.AlertMensajeNoTag("tAtencion", "Ha ocurrido un error al enviar el archivo de logs", Uc_MessageBox.Tipo.Error);
                    return;
                }
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", "El proceso de envío a Geoactio ha finalizado", Uc_MessageBox.Tipo.Info);

                // The workload upload runs only after the email was sent and only if the current
                // company has access to that module.
                if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Cargo_Trabajo_Zalvelix, Globals.ID_COMPANY))
                {
                    SubirCargaTrabajo();
                }                
            }
        }

        /// <summary>
        /// Asks the worker to stop; envioGeoactio_DoWork honours this only before starting its next
        /// row.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            bwEnvio.CancelAsync();
        }

        /// <summary>
        /// Shows the focused row's request URL and service response for both endpoints in the two
        /// memo boxes.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string url = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "URL"));
            string resultado = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "RESULTADO"));
            // Text is replaced only when the row has a URL or result, so focusing an unsent row
            // leaves the previous row's details on screen. An invalid handle reads as null and
            // converts to an empty string, so nothing changes.
            if (url.Length > 0 || resultado.Length > 0)
                TxtInfoProduccion.Text = $"Envío: {Environment.NewLine}{url}{Environment.NewLine}{Environment.NewLine}Resultado: {Environment.NewLine}{resultado}";

            string urlPre = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "URL_PRE"));
            string resultadoPre = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "RESULTADO_PRE"));
            if (urlPre.Length > 0 || resultadoPre.Length > 0)
                TxtInfoDesarrollo.Text = $"Envío: {Environment.NewLine}{urlPre}{Environment.NewLine}{Environment.NewLine}Resultado: {Environment.NewLine}{resultadoPre}";
        }
        #endregion

        /// <summary>
        /// Asks the user for a period, exports the workload for that period to CSV and uploads it
        /// to Google Cloud Storage. It returns true on success and false if the dialog is left
        /// without dates or any step fails, and reports every failure itself.
        /// </summary>
        private bool SubirCargaTrabajo()
        {
            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo indicarPeriodo = new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();
            // The dialog opens with a default range from two years before today to twenty years
            // after today.
            indicarPeriodo.TxtFechaIni.DateTime = DateTime.Today.AddYears(-2);
            indicarPeriodo.TxtFechaFin.DateTime = DateTime.Today.AddYears(20);
            indicarPeriodo.ShowDialog();
            DateTime fechaInicio = indicarPeriodo.TxtFechaIni.DateTime;
            DateTime fechaFin = indicarPeriodo.TxtFechaFin.DateTime;
            // A date read back as DateTime.MinValue counts as the user abandoning the dialog, and
            // nothing is queried.
            if (fechaInicio == DateTime.MinValue || fechaFin == DateTime.MinValue)
                return false;

            Utilidades.MostrarWaitingForm();

            try
            {
                CargaTrabajo objCarga = new CargaTrabajo();
                DataTable dtCarga = objCarga.ConsultaCargaTrabajoZalvelix(fechaInicio, fechaFin);
                // A result with no columns is turned into an exception so it takes the same error
                // path as a failed query.
                if (dtCarga.Columns.Count == 0) throw new Exception();

                // Text copies of the dates in yyyy-MM-dd form are added so the CSV holds plain
                // dates without a time part.
                dtCarga.Columns.Add("FECHA_SALIDA_STR", typeof(string));
                dtCarga.Columns.Add("FECHA_LLEGADA_STR", typeof(string));
                dtCarga.Columns.Add("FECHA_ALTA_CLIENTE_STR", typeof(string));

                for (int i = 0; i < dtCarga.Rows.Count; i++)
                {
                    dtCarga.Rows[i]["FECHA_SALIDA_STR"] = Convert.ToDateTime(dtCarga.Rows[i]["FECHA_SALIDA"]).ToString("yyyy-MM-dd");
                    dtCarga.Rows[i]["FECHA_LLEGADA_STR"] = Convert.ToDateTime(dtCarga.Rows[i]["FECHA_LLEGADA"]).ToString("yyyy-MM-dd");
                    // A client without a registration date gets an empty string instead of failing
                    // on the DBNull conversion.
                    dtCarga.Rows[i]["FECHA_ALTA_CLIENTE_STR"] = dtCarga.Rows[i]["FECHA_ALTA_CLIENTE"] == DBNull.Value ? string.Empty : Convert.ToDateTime(dtCarga.Rows[i]["FECHA_ALTA_CLIENTE"]).ToString("yyyy-MM-dd");
                }

                // Each entry joins two names with ':::'; the left one is always a column of
                // dtCarga, so the three date entries point at the _STR text columns while the
                // right side keeps the original field name.
                List<string> columnas = new List<string>();
                columnas.Add("PRESUPUESTO_O_SERVICIO:::PRESUPUESTO_O_SERVICIO");
                columnas.Add("CODIGO:::CODIGO");
                columnas.Add("NUM_VEHICULOS:::NUM_VEHICULOS");
                columnas.Add("DESCRIPCION:::DESCRIPCION");
                columnas.Add("FECHA_SALIDA_STR:::FECHA_SALIDA");
                columnas.Add("HORA_PRESENTACION:::HORA_PRESENTACION");
                columnas.Add("HORA_SALIDA:::HORA_SALIDA");
                columnas.Add("FECHA_LLEGADA_STR:::FECHA_LLEGADA");
                columnas.Add("HORA_LLEGADA:::HORA_LLEGADA");
                columnas.Add("COD_CLIENTE:::COD_CLIENTE");
                columnas.Add("NOMBRE_CLIENTE:::NOMBRE_CLIENTE");
                columnas.Add("COD_SERVICIO_TIPO:::COD_SERVICIO_TIPO");
                columnas.Add("TIPO_SERVICIO:::TIPO_SERVICIO");
                columnas.Add("LUGAR_SALIDA:::LUGAR_SALIDA");
                columnas.Add("LUGAR_LLEGADA:::LUGAR_LLEGADA");
                columnas.Add("NUM_PLAZAS:::NUM_PLAZAS");
                columnas.Add("KMS:::KMS");
                columnas.Add("TOTAL_IMPORTE_SIN_IVA:::TOTAL_IMPORTE_SIN_IVA");
                columnas.Add("FECHA_ALTA_CLIENTE_STR:::FECHA_ALTA_CLIENTE");

                string nombreArchivoCSV = $"CARGA_TRABAJO_ZALVELIX";
                // The upload below expects the file at TEMP_PATH_IMPRESIONES plus this name plus
                // ".csv".
                Utilidades.DataTableToCSV(dtCarga, columnas, false, nombreArchivoCSV, ';', true, true);

                // The decrypted value is written to disk as the service account credentials file.
                string clavePrivada = Utilidades.GetDecryptedDynVar("zalvelix_cuenta_google");
                string jsonFilePath = Globals.TEMP_PATH_IMPRESIONES + "gsauth.json";
                try
                {
                    StreamWriter sw = new StreamWriter(jsonFilePath);
                    sw.WriteLine(clavePrivada);
                    sw.Close();

                    // StorageClient.Create uses Application Default Credentials, which read the
                    // file named by this environment variable, so the variable must be set before
                    // the client is created.
                    Environment.SetEnvironmentVariable("GOOGLE_APPLICATION_CREDENTIALS", jsonFilePath);
                    string fileLocation = Globals.TEMP_PATH_IMPRESIONES + nombreArchivoCSV + ".csv";
                    var uploadClient = StorageClient.Create();
                    using (var f = File.OpenRead(fileLocation))
                    {
                        string objectName = Path.GetFileName(fileLocation);
                        // The object name is the local file name, so each upload replaces the
                        // previous object of the same name in the bucket.
                        uploadClient.UploadObject("zalvelix_volcano_uploads", objectName, null, f);
                    }
                    // The local CSV is deleted only after a successful upload; on failure it stays
                    // in the temporary folder.
                    File.Delete(fileLocation);
                }
                finally
                {
                    // The credentials file is removed whether the upload succeeded or threw.
                    if (File.Exists(jsonFilePath)) File.Delete(jsonFilePath);
                }
                Utilidades.CerrarWaitingForm();

                Uc_MessageBox.AlertMensajeNoTag("Proceso correcto", $"El archivo CSV con la carga de trabajo se ha subido a Google Storage", UserControls.Uc_MessageBox.Tipo.Info);
                return true;
            }
            catch (Exception ex)
            {
                Utilidades.CerrarWaitingForm();

                string detalle = ex.Message;
                string informacion = $"Error al subir CSV a Google Storage";

                // The failure is both reported through EnviarChivato and shown to the user, with
                // the exception message as the detail.
                Utilidades.EnviarChivato("Subir CSV Cloud Storage", $"{informacion}", $"{detalle}", true);
                Uc_MessageBox.AlertMensajeNoTag("Error", $"{informacion}\n\n{detalle}", UserControls.Uc_MessageBox.Tipo.Error);
                return false;
            }
        }
    }
}
