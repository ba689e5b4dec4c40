/*
 * Wraps the HTTP calls to the remote TicketBAI invoicing API for one company. The constructor
 * loads that company's configuration once, and its PRODUCCION flag picks the production or test
 * base URL for every call. TerriotoriosGET fetches the territory list using the global user API
 * key. EnvioDeFacturaPOST builds the invoice JSON through KubiBaiFactura and posts it with the
 * company's client API key. It then records the masked request, the response and the returned
 * identifiers in a FacturaCabeceraLogTicketBAI row.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Capa_Negocio.TicketBAI
{
    /// <summary>
    /// Clase helper para todas las llamadas a la api de KubiBAI
    /// </summary>
    public class KubiBAIApiHelper
    {
        #region Campos
        private int CodEmpresa;
        /// <summary>
        /// Read by every API call for PRODUCCION and APIKEY, so changes to the configuration are
        /// only seen by a newly constructed helper.
        /// </summary>
        private EmpresaConfigTicketBAI Config;
        #endregion Campos

        #region Constructores
        /// <param name="CodEmpresa">De la empresa emisora</param>
        public KubiBAIApiHelper(int CodEmpresa)
        {
            this.CodEmpresa = CodEmpresa;
            // Must run before any API method, since they all dereference Config without a null
            // check.
            this.Config = this.GetConfig(CodEmpresa);
        }
        #endregion Constructores

        #region Lib
        /// <summary>
        /// Obtiene la configuración KubiBAI para la empresa de la factura en curso.
        /// </summary>
        public EmpresaConfigTicketBAI GetConfig(int CodEmpresa)
        {
            ConsultaEmpresaConfigTicketBAI consulta = new ConsultaEmpresaConfigTicketBAI();
            return consulta.CargarFicha(CodEmpresa);
        }

        /// <summary>
        /// Masks the certificate password before the request body is stored in the log. Only a
        /// top-level certificate_password property is replaced, so {"certificate_password":"x"}
        /// becomes {"certificate_password":"*****"}, reformatted as indented JSON.
        /// </summary>
        private string QuitarInfoSensibleJson(string json)
        {
            JObject jsonObj = JsonConvert.DeserializeObject<JObject>(json);

            if (jsonObj.Property("certificate_password") != null)
                jsonObj.Property("certificate_password").Value = "*****";

            return jsonObj.ToString();
        }
        #endregion Lib

        #region Api calls

        /// <summary>
        /// Envía una solicitud para obtener territorios.
        /// </summary>
        /// <returns>Retorna el array de json de territorios.</returns>
        public JArray TerriotoriosGET()
        {
            string str = string.Empty;

            String url = Config.PRODUCCION ? Globals.KubiBAIUrlProduccion : Globals.KubiBAIUrlTest;

            url = string.Format("{0}{1}", url, KubiBAIEndpoints.Territorios);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "application/json";
            request.Accept = "application/json";

            // This call authenticates with the global user key, not the per-company client key
            // used when sending invoices.
            request.Headers.Add("X-Qbikode-UserApiKey", Globals.KubiBAI_UserApiKey_Volcano);

            using (Stream stream = request.GetResponse().GetResponseStream())
            {
                WebResponse output = request.GetResponse();
                using (StreamReader reader = new StreamReader(stream))
                {
                    str = reader.ReadToEnd();
                }
            }

            JArray data = null;
            try
            {
                // Expects a body shaped like {"data":[...]}. If data is not an array, or the body
                // cannot be parsed, the method returns null.
                data = JsonConvert.DeserializeObject<JObject>(str)["data"] as JArray;
            }
            catch (System.Exception ex)
            {
            }
            return data;
        }

        /// <summary>
        /// Envía una solicitud para dar de alta una factura a KubiBAI
        /// </summary>
        public JObject EnvioDeFacturaPOST(string CodFactura, int CodEmpresa, string Serie)
        {
            string str = string.Empty;

            String url = Config.PRODUCCION ? Globals.KubiBAIUrlProduccion : Globals.KubiBAIUrlTest;

            url = string.Format("{0}{1}", url, KubiBAIEndpoints.EnvioDeFacturas);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Accept = "application/json";
            request.Headers.Add("X-Qbikode-ClientApiKey", Config.APIKEY);

            KubiBaiFactura kubiBaiFactura = new KubiBaiFactura();
            // Built before the try block, so a failure while assembling the invoice reaches the
            // caller and no log row is written.
            string JsonFactura = kubiBaiFactura.GetJsonFactura(CodFactura, CodEmpresa, Serie);

            // Creo el FacturaCabeceraLogTicketBAI
            FacturaCabeceraLogTicketBAI facturaCabeceraLog = new FacturaCabeceraLogTicketBAI();
            facturaCabeceraLog.COD_FACTURA = CodFactura;
            facturaCabeceraLog.COD_EMPRESA = CodEmpresa;
            facturaCabeceraLog.SERIE = Serie;

            facturaCabeceraLog.PRODUCCION = Config.PRODUCCION;
            facturaCabeceraLog.URL_REQUEST = url;
            // Only the log gets the masked copy; the unmasked JsonFactura is what is actually
            // sent.
            facturaCabeceraLog.DATOS_REQUEST = QuitarInfoSensibleJson(JsonFactura);

            JObject jsonObj = null;

            try
            {
                Stream dataStream = request.GetRequestStream();
                Byte[] dataBytes = Encoding.UTF8.GetBytes(JsonFactura);
                dataStream.Write(dataBytes, 0, dataBytes.Length);
                dataStream.Close();

                using (Stream stream = request.GetResponse().GetResponseStream())
                {
                    facturaCabeceraLog.HTTP_CODE_RESPONSE = Convert.ToInt32(((HttpWebResponse)(request.GetResponse())).StatusCode);
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        str = reader.ReadToEnd();
                    }
                }
                jsonObj = JsonConvert.DeserializeObject<JObject>(str);

                facturaCabeceraLog.DATOS_RESPONSE = str;
                // The stored id and signature are what GetJsonFactura later reads back, through
                // the chaining lookup, as previous_invoice_data for the next invoice.
                facturaCabeceraLog.KUBIBAI_ID = Convert.ToString(jsonObj["data"]["id"]);
                facturaCabeceraLog.SIGNATURE_VALUE = Convert.ToString(jsonObj["data"]["signature_value"]);
                facturaCabeceraLog.URL_BATUZ = Convert.ToString(jsonObj["data"]["batuz_qr_value"]);

            }
            catch (WebException ex)
            {
                // Non-success HTTP statuses arrive here as WebException, and the error body is
                // read from the exception's response.
                WebResponse exRepsonse = ex.Response;
                if (exRepsonse == null)
                    return jsonObj;
                string responseText = new StreamReader(exRepsonse.GetResponseStream()).ReadToEnd();

                dynamic jsonObj_ex = JsonConvert.DeserializeObject(responseText);

                // The logged status comes from data.error.http_code in the error body, not from
                // the HTTP status line.
                facturaCabeceraLog.HTTP_CODE_RESPONSE = Convert.ToInt32(jsonObj_ex.data.error.http_code);
                facturaCabeceraLog.DATOS_RESPONSE = responseText;

            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                // Guardo un registro del resultado en la base de datos
                facturaCabeceraLog.Insert();
            }

            // Holds the parsed response only on success; every failure path leaves it null.
            return jsonObj;
        }
        #endregion Api calls
    }
}
