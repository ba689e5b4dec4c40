/*
 * Loads the trips of one day into a grid and sends each one as a query-string GET with Basic
 * authentication to up to two configured endpoints, production and PRE, then shows a status icon
 * and the reply for each row. The Enviar click takes the visible rows and starts a
 * BackgroundWorker. The worker reads cells through Invoke, makes the calls and hands each result
 * to ProgressChanged, which writes it back on the UI thread. When the run ends, the grid is
 * exported to CSV and mailed, and if the company has a given module, a workload CSV for a chosen
 * period is uploaded to Google Cloud Storage.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Estadisticas;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Google.Cloud.Storage.V1;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;


namespace Capa_Presentacion.Modulos.Integraciones.Geoactio
{
    public partial class Frm_EnvioWSGeoactio : DevExpress.XtraEditors.XtraForm
    {
        ConsultaCompanyConfigGeoactio consultaGeoactio = new ConsultaCompanyConfigGeoactio();
        /// <summary>
        /// Filled in Load from consultaGeoactio. The worker thread then reads the URLs and
        /// credentials from it, and the completion handler reads the SMTP settings, so sending
        /// relies on Load having finished.
        /// </summary>
        CompanyConfigGeoactio config_geoactio;
        /// <summary>
        /// The day whose trips are listed. The constructor sets it, and it is used as the query
        /// filter in Load and in the window title and mail subject.
        /// </summary>
        DateTime fecha;
        /// <summary>
        /// Created anew on each Enviar click. DoWork reads CancellationPending and calls
        /// ReportProgress through this field rather than through sender, and BtCancelar_Click
        /// cancels through it, so it always points to the latest run.
        /// </summary>
        private BackgroundWorker bwEnvio;

        public Frm_EnvioWSGeoactio(DateTime fecha_)
        {
            // Stored before InitializeComponent because the Load handler wired there reads it.
            fecha = fecha_;
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // col++ gives each column the next position, so the order of these calls is the
            // left-to-right order of the grid; inserting a call shifts every column after it.
            int col = 0;
            Utilidades.AnadirColumna(gvServicios, "TRIP_ID", "Trip ID", col++, 80, true, true);
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_INICIO", "H. Inicio", col++, 100);
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_FINAL", "H. Final", col++, 100);
            Utilidades.AnadirColumna(gvServicios, "ROUTE_SHORT_NAME", "Route short name", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ID_CONDUCTOR", "Cod. Conductor", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", "Tipo", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ID_VEHICLE", "Cod. Vehículo", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_VEHICLE", "Matrícula", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", "Conductor", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "TELEFONO_CONDUCTOR", "Teléfono", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS_SENTADAS", "Sentadas", col++, 50, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS_PIE", "Pie", col++, 50, true);
            Utilidades.AnadirColumna(gvServicios, "ADAPTADAS", "Adaptadas", col++, 50, true);
            Utilidades.AnadirColumna(gvServicios, "TAG", "Tag", col++, 20);
            Utilidades.AnadirColumna(gvServicios, "GEOACTIO_INSTANCIA", "Instancia", col++, 60, true);

            // Production send columns. ENVIADO holds the numeric status (-2 before any send, 0
            // while waiting, 1 success, -1 error), and IMG_ENVIADO shows it as an icon through
            // gvServicios_CustomUnboundColumnData.
            Utilidades.AnadirColumna(gvServicios, "URL", "Url", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "RESULTADO", "Resultado", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ENVIADO", "Enviado", col++, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ENVIADO", Utilidades.Traducir("tLiteralVacio"), col++, 20);

            // The same four columns for the PRE endpoint, driven by ENVIADO_PRE.
            Utilidades.AnadirColumna(gvServicios, "URL_PRE", "Url PRE", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "RESULTADO_PRE", "Resultado PRE", col++, 60, true);
            Utilidades.AnadirColumna(gvServicios, "ENVIADO_PRE", "Enviado PRE", col++, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ENVIADO_PRE", Utilidades.Traducir("tLiteralVacio"), col++, 20);

            // The image columns have no field in the data table, so the grid asks this handler for
            // the value of each of their cells.
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

            gvServicios.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
        }

        /// <summary>
        /// Maps a row's status integer to an ImgList image: 0 to index 2 (loading.gif), 1 to index
        /// 1 (check.png) and -1 to index 0 (delete.png). The initial -2, any other number and
        /// DBNull all give null, so the icon cell stays empty until Enviar is pressed. Only columns
        /// whose Name is colIMG_ENVIADO or colIMG_ENVIADO_PRE are handled; any other column is left
        /// untouched.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string colName = e.Column.Name;
            if (colName == "colIMG_ENVIADO")
            {
                // Reads by list source index rather than row handle, so the right status is found
                // whatever sorting or filtering the view has.
                object valorOriginal = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if (valorOriginal != DBNull.Value)
                {
                    int valor = Convert.ToInt32(valorOriginal);
                    switch (valor)
                    {
                        case 0:
                            e.Value = ImgList.Images[2];
                            break;
                        case 1:
                            e.Value = ImgList.Images[1];
                            break;
                        case -1:
                            e.Value = ImgList.Images[0];
                            break;
                        default:
                            e.Value = null; // Deja la celda vacía
                            break;
                    }
                }
                else
                {
                    e.Value = null; // Deja la celda vacía
                }
            }

            // Same mapping for the PRE status; a column can match at most one of the two branches.
            if (colName == "colIMG_ENVIADO_PRE")
            {
                object valorOriginal = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO_PRE");
                if (valorOriginal != DBNull.Value)
                {
                    int valor = Convert.ToInt32(valorOriginal);
                    switch (valor)
                    {
                        case 0:
                            e.Value = ImgList.Images[2];
                            break;
                        case 1:
                            e.Value = ImgList.Images[1];
                            break;
                        case -1:
                            e.Value = ImgList.Images[0];
                            break;
                        default:
                            e.Value = null; // Deja la celda vacía
                            break;
                    }
                }
                else
                {
                    e.Value = null; // Deja la celda vacía
                }
            }
        }

        private void Frm_EnvioWSGeoactio_Load(object sender, EventArgs e)
        {
            // Appends the day to the designer title, giving the base title, then " - Envío día ",
            // then the date.
            this.Text += " - Envío día " + Utilidades.FechaToString(fecha);

            Dictionary<string, object> dicParametros = new Dictionary<string, object>();

            ConsultaVServUnificada consulta = new ConsultaVServUnificada();

            dicParametros["FECHA_SALIDA"] = fecha;

            // The day's trips from the business layer. Each row is reshaped below into the table
            // that the grid and the sender read by column name.
            DataTable dtSource = consulta.ConsultaGeoactio(dicParametros);

            int numRegistros = dtSource.Rows.Count;

            DataTable dt = new DataTable();
            dt.Columns.Add("TRIP_ID", typeof(string));
            dt.Columns.Add("HORA_INICIO", typeof(DateTime));
            dt.Columns.Add("HORA_FINAL", typeof(DateTime));
            dt.Columns.Add("ROUTE_SHORT_NAME", typeof(string));
            dt.Columns.Add("COD_ATM", typeof(string));
            dt.Columns.Add("ID_CONDUCTOR", typeof(string));
            dt.Columns.Add("TIPO_SERVICIO", typeof(string));
            dt.Columns.Add("ID_VEHICLE", typeof(string));
            dt.Columns.Add("NOMBRE_VEHICLE", typeof(string));
            dt.Columns.Add("NOMBRE_CONDUCTOR", typeof(string));
            dt.Columns.Add("TELEFONO_CONDUCTOR", typeof(string));
            dt.Columns.Add("SAE", typeof(string));
            dt.Columns.Add("NUM_PLAZAS_SENTADAS", typeof(int));
            dt.Columns.Add("NUM_PLAZAS_PIE", typeof(int));
            dt.Columns.Add("ADAPTADAS", typeof(int));
            dt.Columns.Add("TOMTOM", typeof(string));
            dt.Columns.Add("TAG", typeof(string));


            dt.Columns.Add("ENVIADO", typeof(int));
            dt.Columns.Add("URL", typeof(string));
            dt.Columns.Add("RESULTADO", typeof(string));
            dt.Columns.Add("ENVIADO_PRE", typeof(int));
            dt.Columns.Add("URL_PRE", typeof(string));
            dt.Columns.Add("RESULTADO_PRE", typeof(string));
            dt.Columns.Add("GEOACTIO_INSTANCIA", typeof(string));

            for (int i = 0; i < numRegistros; i++)
            {
                // Only the source value "REITERACION" counts as Regular. Any other value,
                // including a null one (which Convert.ToString turns into an empty string),
                // becomes Discrecional.
                string TIPO_SERVICIO = Convert.ToString(dtSource.Rows[i]["TIPO"]) == "REITERACION" ? "Regular" : "Discrecional";

                DataRow dr = dt.NewRow();
                dr["TRIP_ID"] = Convert.ToString(dtSource.Rows[i]["CODIGO"]);
                DateTime FECHA_SALIDA = Convert.ToDateTime(dtSource.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dtSource.Rows[i]["FECHA_LLEGADA"]);
                DateTime HORA_SALIDA = Convert.ToDateTime(dtSource.Rows[i]["HORA_SALIDA"]);
                DateTime HORA_LLEGADA = Convert.ToDateTime(dtSource.Rows[i]["HORA_LLEGADA"]);
                // Takes the calendar date from the FECHA_ columns and only the hour and minute
                // from the HORA_ columns, dropping the seconds. For example, a departure date D
                // with a time of 07:45:30 gives D at 07:45:00. The arrival is built the same way,
                // so an overnight trip keeps its later arrival date.
                dr["HORA_INICIO"] = new DateTime(FECHA_SALIDA.Year, FECHA_SALIDA.Month, FECHA_SALIDA.Day, HORA_SALIDA.Hour, HORA_SALIDA.Minute, 0);
                dr["HORA_FINAL"] = new DateTime(FECHA_LLEGADA.Year, FECHA_LLEGADA.Month, FECHA_LLEGADA.Day, HORA_LLEGADA.Hour, HORA_LLEGADA.Minute, 0);
                // Route name and line code are filled only for Regular trips. For Discrecional
                // trips they stay DBNull, and the sender then puts an empty route_short_name into
                // the URL.
                if (TIPO_SERVICIO == "Regular")
                    dr["ROUTE_SHORT_NAME"] = Convert.ToString(dtSource.Rows[i]["LINEA_REGULAR"]);
                if (TIPO_SERVICIO == "Regular")
                    dr["COD_ATM"] = Convert.ToString(dtSource.Rows[i]["COD_LINEA_REGULAR"]);
                dr["ID_CONDUCTOR"] = Convert.ToString(dtSource.Rows[i]["COD_CONDUCTOR"]);
                dr["TIPO_SERVICIO"] = TIPO_SERVICIO;
                dr["ID_VEHICLE"] = Convert.ToString(dtSource.Rows[i]["COD_VEHICULO"]);
                dr["NOMBRE_VEHICLE"] = Convert.ToString(dtSource.Rows[i]["MATRICULA"]);
                dr["NOMBRE_CONDUCTOR"] = Convert.ToString(dtSource.Rows[i]["NOMBRE_CONDUCTOR"]);
                dr["TELEFONO_CONDUCTOR"] = Convert.ToString(dtSource.Rows[i]["TELEFONO_CONDUCTOR"]);
                dr["SAE"] = Convert.ToString(dtSource.Rows[i]["COD_SAE"]);
                // The seat counts are written as strings into int columns, and the DataTable
                // converts them on assignment.
                dr["NUM_PLAZAS_SENTADAS"] = Convert.ToString(dtSource.Rows[i]["NUM_PLAZAS_SENTADAS"]);
                dr["NUM_PLAZAS_PIE"] = Convert.ToString(dtSource.Rows[i]["NUM_PLAZAS_PIE"]);
                // A missing adapted-seat count is stored as 0 rather than left null.
                dr["ADAPTADAS"] = dtSource.Rows[i]["NUM_PLAZAS_ADAPTADAS"] == DBNull.Value ? "0" : Convert.ToString(dtSource.Rows[i]["NUM_PLAZAS_ADAPTADAS"]);
                dr["TOMTOM"] = "";
                dr["TAG"] = Convert.ToString(dtSource.Rows[i]["TAG"]);

                // -2 marks a row that has not been sent: it shows no icon and has an empty URL and
                // reply until Enviar sets it to 0.
                dr["ENVIADO"] = -2;
                dr["URL"] = string.Empty;
                dr["RESULTADO"] = string.Empty;
                dr["ENVIADO_PRE"] = -2;
                dr["URL_PRE"] = string.Empty;
                dr["RESULTADO_PRE"] = string.Empty;
                dr["GEOACTIO_INSTANCIA"] = Convert.ToString(dtSource.Rows[i]["GEOACTIO_INSTANCIA"]);

                dt.Rows.Add(dr);
            }
            // DataView.ToTable builds a new table in start-time order. The list source indices
            // used by the sender therefore follow that order, not the query order.
            DataView dataView = new DataView(dt);
            dataView.Sort = "HORA_INICIO ASC";
            dt = dataView.ToTable();
            GridServicios.DataSource = dt;


            /* Lee la configuración de Geoactio */
            config_geoactio = consultaGeoactio.CargarFicha();
        }

        /// <summary>
        /// Starts a send run. The button stays disabled until envioGeoactio_RunWorkerCompleted, so
        /// another click cannot start a second run over the same grid before then.
        /// </summary>
        private void BtEnviar_Click(object sender, EventArgs e)
        {
            BtEnviar.Enabled = false;

            // Row handles 0 to RowCount-1 are the rows the view shows, in display order. Each
            // handle is turned into its data source index, which stays valid if the user re-sorts
            // during the run, while a handle would not. Both statuses are set to 0 so every listed
            // row shows the loading icon at once.
            List<int> filasFuente = new List<int>();
            for(int i=0; i<gvServicios.RowCount; i++)
            {
                filasFuente.Add(gvServicios.GetDataSourceRowIndex(i));
                gvServicios.SetRowCellValue(i, "ENVIADO", 0);
                gvServicios.SetRowCellValue(i, "ENVIADO_PRE", 0);
            }

            // RunWorkerAsync is called from the UI thread, so ProgressChanged and
            // RunWorkerCompleted are raised back on it, while DoWork runs on a pool thread.
            bwEnvio = new BackgroundWorker();
            bwEnvio.WorkerReportsProgress = true;
            bwEnvio.WorkerSupportsCancellation = true;
            bwEnvio.ProgressChanged += (obj, evt) => envioGeoactio_ProgressChanged(obj, evt);
            bwEnvio.RunWorkerCompleted += (obj, evt) => envioGeoactio_RunWorkerCompleted(obj, evt);
            bwEnvio.DoWork += (obj, evt) => envioGeoactio_DoWork(obj, evt);
            // The list of data source indices is the only input passed to the worker; every cell
            // value is read later, one row at a time.
            bwEnvio.RunWorkerAsync(filasFuente);
        }

        private void envioGeoactio_DoWork(object sender, DoWorkEventArgs e)
        {
            // The rows sent are the ones the view showed when Enviar was pressed, in that sort,
            // identified by data source index. A filter typed in the auto-filter row therefore
            // limits which trips are sent.
            List<int> filasFuente = (List<int>)e.Argument;
            int numRows = filasFuente.Count;
            for (int fila = 0; fila < numRows; fila++)
            {
                // A list source index, used with GetListSourceRowCellValue and sent back in the
                // progress report so the UI thread can find the row again.
                int indice = filasFuente[fila];
                string url = string.Empty;
                string url_pre = string.Empty;
                string instancia = string.Empty;

                // Checked once per trip before any request. A cancel therefore takes effect after
                // the current trip's calls finish, and the remaining trips are not sent.
                if (bwEnvio.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Each braced placeholder is replaced by plain string substitution with the row
                // value as it is. tiempo_posicionamiento is filled from the TAG column.
                string urlParameters = "?trip_id={trip_id}&hora_inicio={hora_inicio}&hora_final={hora_final}&route_short_name={route_short_name}&id_conductor={id_conductor}&tipo_servicio={tipo_servicio}&id_vehicle={id_vehicle}&nombre_vehicle={nombre_vehicle}&tiempo_posicionamiento={tiempo_posicionamiento}&nombre_conductor={nombre_conductor}&telefono_conductor={telefono_conductor}&plazas_sentados={plazas_sentados}&plazas_pie={plazas_pie}&plazas_adaptadas={plazas_adaptadas}";
                // Controls belong to the UI thread, so all of the row's cells are read inside one
                // Invoke, which blocks the worker until the UI thread has run it. The lambda fills
                // the captured instancia and urlParameters.
                this.Invoke((Action)(() =>
                {
                    instancia = Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "GEOACTIO_INSTANCIA"));
                    urlParameters = urlParameters.Replace("{trip_id}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "TRIP_ID")));
                    urlParameters = urlParameters.Replace("{hora_inicio}", Convert.ToDateTime(gvServicios.GetListSourceRowCellValue(indice, "HORA_INICIO")).ToString("yyyy-MM-dd HH:mm:ss"));
                    urlParameters = urlParameters.Replace("{hora_final}", Convert.ToDateTime(gvServicios.GetListSourceRowCellValue(indice, "HORA_FINAL")).ToString("yyyy-MM-dd HH:mm:ss"));
                    urlParameters = urlParameters.Replace("{route_short_name}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "ROUTE_SHORT_NAME")));
                    urlParameters = urlParameters.Replace("{id_conductor}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "ID_CONDUCTOR")));
                    urlParameters = urlParameters.Replace("{tipo_servicio}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "TIPO_SERVICIO")));
                    urlParameters = urlParameters.Replace("{id_vehicle}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "ID_VEHICLE")));
                    urlParameters = urlParameters.Replace("{nombre_vehicle}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "NOMBRE_VEHICLE")));
                    urlParameters = urlParameters.Replace("{plazas_sentados}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "NUM_PLAZAS_SENTADAS")));
                    urlParameters = urlParameters.Replace("{plazas_pie}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "NUM_PLAZAS_PIE")));
                    urlParameters = urlParameters.Replace("{plazas_adaptadas}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "ADAPTADAS")));
                    urlParameters = urlParameters.Replace("{tiempo_posicionamiento}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "TAG")));
                    urlParameters = urlParameters.Replace("{nombre_conductor}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "NOMBRE_CONDUCTOR")));
                    urlParameters = urlParameters.Replace("{telefono_conductor}", Convert.ToString(gvServicios.GetListSourceRowCellValue(indice, "TELEFONO_CONDUCTOR")));
                }));

                // Each target starts at status 1 with an empty reply. When its base URL is empty,
                // no request is made and the row is still reported with status 1 and an empty URL
                // and reply.
                int enviado = 1;
                string respuesta = string.Empty;
                if (config_geoactio.PRO_URL.Length > 0)
                {
                    // %INSTANCIA% is replaced after the base URL and parameters are joined, so the
                    // marker can sit anywhere in the configured base URL and takes the row's
                    // GEOACTIO_INSTANCIA value.
                    url = config_geoactio.PRO_URL + urlParameters;
                    url = url.Replace("%INSTANCIA%", instancia);
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                        string username = config_geoactio.PRO_USER;
                        string password = config_geoactio.PRO_PASSWORD;
                        // Basic scheme: the user and password are joined by a colon, encoded as
                        // ISO-8859-1 bytes and then as Base64. For user "a" and password "b",
                        // "a:b" becomes "YTpi" and the header is "Basic YTpi".
                        string credentials = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
                        request.Headers.Add("Authorization", "Basic " + credentials);

                        // GetResponse throws a WebException for error HTTP statuses as well as for
                        // network failures. Both land in the catch below, which sets status -1 and
                        // uses the exception text as the reply.
                        HttpWebResponse myResp = (HttpWebResponse)request.GetResponse();
                        Stream stream = myResp.GetResponseStream();
                        StreamReader sr = new StreamReader(stream);
                        string strjason = sr.ReadToEnd();
                        sr.Close();
                        myResp.Close();
                        // A body that is not a JSON object makes Parse throw, and the catch
                        // reports it. When success is true, the whole body is kept as the reply;
                        // otherwise only message is kept, prefixed with "Error WS: ".
                        dynamic jsonResult = JObject.Parse(strjason);
                        if (Convert.ToBoolean(jsonResult.success))
                        {
                            enviado = 1;
                            respuesta = strjason;
                        }
                        else
                        {
                            enviado = -1;
                            respuesta = Convert.ToString(jsonResult.message);
                            respuesta = "Error WS: " + respuesta;
                        }
                    }
                    catch (Exception ex)
                    {
                        enviado = -1;
                        respuesta = ex.Message;
                    }
                }

                int enviado_pre = 1;
                string respuesta_pre = string.Empty;
                if (config_geoactio.PRE_URL.Length > 0)
                {
                    // The same call against the PRE endpoint, with its own user and password. Its
                    // result is computed separately, so a failure on one endpoint does not change
                    // the other's status.
                    url_pre = config_geoactio.PRE_URL + urlParameters;
                    url_pre = url_pre.Replace("%INSTANCIA%", instancia);
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url_pre);

                        string username = config_geoactio.PRE_USER;
                        string password = config_geoactio.PRE_PASSWORD;
                        string credentials = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
                        request.Headers.Add("Authorization", "Basic " + credentials);

                        HttpWebResponse myResp = (HttpWebResponse)request.GetResponse();
                        Stream stream = myResp.GetResponseStream();
                        StreamReader sr = new StreamReader(stream);
                        string strjason = sr.ReadToEnd();
                        sr.Close();
                        myResp.Close();
                        dynamic jsonResult = JObject.Parse(strjason);
                        if (Convert.ToBoolean(jsonResult.success))
                        {
                            enviado_pre = 1;
                            respuesta_pre = strjason;
                        }
                        else
                        {
                            enviado_pre = -1;
                            respuesta_pre = Convert.ToString(jsonResult.message);
                            respuesta_pre = "Error WS: " + respuesta_pre;
                        }
                    }
                    catch (Exception ex)
                    {
                        enviado_pre = -1;
                        respuesta_pre = ex.Message;
                    }
                }

                // The list order is a contract with envioGeoactio_ProgressChanged, which reads it
                // by index: 0 data source row index, 1 and 2 production status and reply, 3
                // production URL, 4 to 6 the same for PRE. Change both together. The percentage is
                // always 0 and is not read.
                bwEnvio.ReportProgress(0, new List<object>() { indice, enviado, respuesta, url, enviado_pre, respuesta_pre, url_pre });
            }
        }
        
        /// <summary>
        /// Runs on the UI thread. GetRowHandle turns the data source index back into the current
        /// row handle, so the result lands on the right trip even if the view was re-sorted during
        /// the run.
        /// </summary>
        private void envioGeoactio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            List<object> lstValores = e.UserState as List<object>;

            int fila = gvServicios.GetRowHandle(Convert.ToInt32(lstValores[0]));
            gvServicios.SetRowCellValue(fila, "ENVIADO", Convert.ToInt32(lstValores[1]));
            gvServicios.SetRowCellValue(fila, "RESULTADO", Convert.ToString(lstValores[2]));
            gvServicios.SetRowCellValue(fila, "URL", Convert.ToString(lstValores[3]));

            gvServicios.SetRowCellValue(fila, "ENVIADO_PRE", Convert.ToInt32(lstValores[4]));
            gvServicios.SetRowCellValue(fila, "RESULTADO_PRE", Convert.ToString(lstValores[5]));
            gvServicios.SetRowCellValue(fila, "URL_PRE", Convert.ToString(lstValores[6]));

            // When the focus moves, gvServicios_FocusedRowChanged runs and refreshes the two reply
            // boxes, so they follow the trip just processed.
            gvServicios.FocusedRowHandle = fila;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or is cancelled. Enviar is re-enabled first
        /// so the button comes back on every path below, including a failed mail.
        /// </summary>
        private void envioGeoactio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtEnviar.Enabled = true;

            if (e.Cancelled)
            {
                // On cancel, no log is written or mailed and no upload follows.
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", "El proceso ha sido cancelado", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                string tempDir = Globals.TEMP_PATH_IMPRESIONES;
                Utilidades.MostrarWaitingForm();

                //Generar el CSV
                DateTime now = DateTime.Now;
                // The timestamp down to the second keeps each run's log file separate. The export
                // takes the grid's view with its statuses, URLs and replies.
                string csvFile = tempDir + "\\Log_Geoactio__" + now.ToString("yyyy-MM-dd-HH-mm-ss") + ".csv";
                GridServicios.ExportToCsv(csvFile);

                //Enviar correo
                string servidor = config_geoactio.SMTP_SERVIDOR;
                string user = config_geoactio.SMTP_USER;
                string password = config_geoactio.SMTP_PASSWORD;
                string from = config_geoactio.SMTP_CORREO;
                string fromName = config_geoactio.SMTP_CORREO;
                string to = config_geoactio.CORREO_DESTINO;
                string port = config_geoactio.SMTP_PUERTO;
                bool enableSSL = config_geoactio.SMTP_ENABLE_SSL;
                string cc = string.Empty;
                // The subject and body repeat the run time in the same format as the file name, so
                // a mail can be matched to its CSV.
                string subject = "Logs " + Globals.Empresa_Alias + " envio Geoactio " + now.ToString("yyyy-MM-dd-HH-mm-ss") + " (Dietario " + Utilidades.FechaToString(fecha) + ")";
                string body = "<p>En este correo se adjunta el archivo de logs para el envío en la fecha " + now.ToString("yyyy-MM-dd-HH-mm-ss") + "</p>";
                NetworkCredential smtpMailAuth = new NetworkCredential(user, password);
                SmtpClient SmtpServer = new SmtpClient();
                SmtpServer.Host = servidor;
                SmtpServer.UseDefaultCredentials = false;
                SmtpServer.Credentials = smtpMailAuth;
                // The port is stored as text and parsed here. This parse and the building of the
                // addresses happen before the try, so only failures of Send itself reach the error
                // message below.
                SmtpServer.Port = Convert.ToInt32(port);
                SmtpServer.EnableSsl = enableSSL;
                SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;

                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(from, fromName);
                // A single destination comes from the configuration; cc stays empty, so the CC
                // branch is not taken.
                mail.To.Add(to);
                if (cc != string.Empty)
                    mail.CC.Add(cc);
                mail.Subject = subject;
                mail.IsBodyHtml = true;
                mail.BodyEncoding = Encoding.UTF8;
                mail.Body = body;
                mail.Attachments.Add(new Attachment(csvFile));

                try
                {
                    // Send is synchronous and blocks the UI thread while the waiting form is
                    // shown.
                    SmtpServer.Send(mail);
                }
                catch (Exception)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.AlertMensajeNoTag("tAtencion", "Ha ocurrido un error al enviar el archivo de logs", Uc_MessageBox.Tipo.Error);
                    // Returning here also skips the workload upload, which runs only after the
                    // mail has been sent.
                    return;
                }
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", "El proceso de envío a Geoactio ha finalizado", Uc_MessageBox.Tipo.Info);


                // Si tiene acceso al módulo se sube la carga de trabajo a Cloud Storage directamente desde esta aplicación
                if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SOLO_CARGA_LIGERA, Globals.ID_COMPANY))
                {
                    // Its boolean result is not used here; the method shows its own success or
                    // error message.
                    SubirCargaTrabajo();
                }
            }
        }

        /// <summary>
        /// Only requests cancellation; DoWork sees the flag before its next trip. Before the first
        /// send, bwEnvio is null and the click does nothing.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            if (bwEnvio != null)
                bwEnvio.CancelAsync();
        }

        /// <summary>
        /// Fills each reply box only when its URL or reply is non-empty. For a row that has not
        /// been sent both are empty, so the box keeps the text of the last sent row that was
        /// focused.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string url = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "URL"));
            string resultado = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "RESULTADO"));
            if (url.Length > 0 || resultado.Length > 0)
                TxtInfoProduccion.Text = "Envío: " + Environment.NewLine + url + Environment.NewLine + Environment.NewLine + "Resultado: " + Environment.NewLine + resultado;


            string url_pre = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "URL_PRE"));
            string resultado_pre = Convert.ToString(gvServicios.GetRowCellValue(e.FocusedRowHandle, "RESULTADO_PRE"));
            if (url_pre.Length > 0 || resultado_pre.Length > 0)
                TxtInfoDesarrollo.Text = "Envío: " + Environment.NewLine + url_pre + Environment.NewLine + Environment.NewLine + "Resultado: " + Environment.NewLine + resultado_pre;
        }

        #region Subir CSV Cloud Storage

        /// <summary>
        /// Genera el CSV con la carga de trabajo para ZALVELIX y lo sube directamente a Google Storage
        /// </summary>
        /// <returns></returns>
        private bool SubirCargaTrabajo()
        {
            // The period dialog opens prefilled from two years ago to twenty years ahead, and
            // whatever dates it holds after closing are used.
            Frm_Estadistica_IndicarPeriodo period = new Frm_Estadistica_IndicarPeriodo();
            period.TxtFechaIni.DateTime = DateTime.Today.AddYears(-2);
            period.TxtFechaFin.DateTime = DateTime.Today.AddYears(20);
            period.ShowDialog();
            DateTime fecha_ini = period.TxtFechaIni.DateTime;
            DateTime fecha_fin = period.TxtFechaFin.DateTime;

            // DateTime.MinValue in either box is taken as no period chosen: nothing is generated
            // or uploaded and false is returned.
            if(fecha_ini == DateTime.MinValue || fecha_fin == DateTime.MinValue)
            {
                return false;
            }

            Utilidades.MostrarWaitingForm();
            try
            {
                CargaTrabajo consulta = new CargaTrabajo();
                // An empty column set is treated as a failed query; the throw sends it to the
                // catch, which reports it like any other upload error.
                DataTable dt = consulta.ConsultaCargaTrabajoZalvelix(fecha_ini, fecha_fin);
                if (dt.Columns.Count == 0)
                    throw new Exception();

                // Adds yyyy-MM-dd text copies of the dates so the CSV carries no time part; a null
                // client sign-up date becomes an empty string.
                dt.Columns.Add("FECHA_SALIDA_STR", typeof(string));
                dt.Columns.Add("FECHA_LLEGADA_STR", typeof(string));
                dt.Columns.Add("FECHA_ALTA_CLIENTE_STR", typeof(string));
                for(int i=0; i<dt.Rows.Count; i++)
                {
                    dt.Rows[i]["FECHA_SALIDA_STR"] = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]).ToString("yyyy-MM-dd");
                    dt.Rows[i]["FECHA_LLEGADA_STR"] = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]).ToString("yyyy-MM-dd");
                    dt.Rows[i]["FECHA_ALTA_CLIENTE_STR"] = dt.Rows[i]["FECHA_ALTA_CLIENTE"] == DBNull.Value ? string.Empty : Convert.ToDateTime(dt.Rows[i]["FECHA_ALTA_CLIENTE"]).ToString("yyyy-MM-dd");
                }

                // Each entry joins two names with ":::". The three *_STR entries put the added
                // text column on the left and the original date column's name on the right, and
                // the other entries repeat one name on both sides.
                List<string> columnasMantener = new List<string>();
                columnasMantener.Add("PRESUPUESTO_O_SERVICIO:::PRESUPUESTO_O_SERVICIO");
                columnasMantener.Add("CODIGO:::CODIGO");
                columnasMantener.Add("NUM_VEHICULOS:::NUM_VEHICULOS");
                columnasMantener.Add("DESCRIPCION:::DESCRIPCION");
                columnasMantener.Add("FECHA_SALIDA_STR:::FECHA_SALIDA");
                columnasMantener.Add("HORA_PRESENTACION:::HORA_PRESENTACION");
                columnasMantener.Add("HORA_SALIDA:::HORA_SALIDA");
                columnasMantener.Add("FECHA_LLEGADA_STR:::FECHA_LLEGADA");
                columnasMantener.Add("HORA_LLEGADA:::HORA_LLEGADA");
                columnasMantener.Add("COD_CLIENTE:::COD_CLIENTE");
                columnasMantener.Add("NOMBRE_CLIENTE:::NOMBRE_CLIENTE");
                columnasMantener.Add("COD_SERVICIO_TIPO:::COD_SERVICIO_TIPO");
                columnasMantener.Add("TIPO_SERVICIO:::TIPO_SERVICIO");
                columnasMantener.Add("LUGAR_SALIDA:::LUGAR_SALIDA");
                columnasMantener.Add("LUGAR_LLEGADA:::LUGAR_LLEGADA");
                columnasMantener.Add("NUM_PLAZAS:::NUM_PLAZAS");
                columnasMantener.Add("KMS:::KMS");
                columnasMantener.Add("TOTAL_IMPORTE_SIN_IVA:::TOTAL_IMPORTE_SIN_IVA");
                columnasMantener.Add("FECHA_ALTA_CLIENTE_STR:::FECHA_ALTA_CLIENTE");

                // Generar el archivo
                string fileName_noExtension = "CARGA_TRABAJO_ZALVELIX";
                // The upload below reads the file from TEMP_PATH_IMPRESIONES plus this name and
                // ".csv", so this call must write it to that path.
                Utilidades.DataTableToCSV(dt, columnasMantener, false, fileName_noExtension, ';', true, true);

                // Obtener el documento JSON de autenticación de la cuenta de Google que le da permiso a subir el archivo
                string jsonContent = Utilidades.GetDecryptedDynVar("zalvelix_cuenta_google");
                string tempFileJson = Globals.TEMP_PATH_IMPRESIONES + "gsauth.json";
                StreamWriter writer = new StreamWriter(tempFileJson);
                writer.WriteLine(jsonContent);
                writer.Close();
                Environment.SetEnvironmentVariable("GOOGLE_APPLICATION_CREDENTIALS", tempFileJson);

                // Subir el CSV a Google Storage, al bucket zalvelix_volcano_uploads
                string filePath = Globals.TEMP_PATH_IMPRESIONES + fileName_noExtension + ".csv";
                // Create uses Application Default Credentials, which read the file named by the
                // variable set above.
                var storageClient = StorageClient.Create();
                using (var fileStream = File.OpenRead(filePath))
                {
                    var fileNameInBucket = Path.GetFileName(filePath);
                    // The object takes the local file name, so each upload replaces the same
                    // object in the fixed bucket.
                    storageClient.UploadObject("zalvelix_volcano_uploads", fileNameInBucket, null, fileStream);
                }

                // Both temporary files are removed only after a successful upload; on failure, the
                // catch removes only the credentials file.
                File.Delete(tempFileJson);
                File.Delete(filePath);

                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.AlertMensajeNoTag("Proceso correcto", "El archivo CSV con la carga de trabajo se ha subido a Google Storage", Uc_MessageBox.Tipo.Info);
                return true;
            }
            catch(Exception ex)
            {
                // Deleting the credentials file is attempted on every failure, and any error from
                // it is ignored so the original error is the one reported.
                try
                {
                    File.Delete(Globals.TEMP_PATH_IMPRESIONES + "gsauth.json");
                }
                catch (Exception)
                {
                }

                Utilidades.CerrarWaitingForm();
                string detalle = ex.Message;
                string titulo = "Error al subir CSV a Google Storage";

                // The title and detail are passed to EnviarChivato before the same text is shown
                // to the user.
                Utilidades.EnviarChivato("Subir CSV Cloud Storage", titulo, detalle, true);

                Uc_MessageBox.AlertMensajeNoTag("Error", titulo + "\n\n" + detalle, Uc_MessageBox.Tipo.Error);
                return false;
            }
        }

        #endregion
    }
}
