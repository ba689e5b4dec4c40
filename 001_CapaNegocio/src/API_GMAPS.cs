using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using Capa_Negocio.Administracion;

namespace Capa_Negocio
{
    /// <summary>
    /// Same request scheme as API, but with its own endpoint (url_APIGmaps) and using the company
    /// APIKEY.
    /// </summary>
    public class API_GMAPS
    {
        private string urlAPI;
        private string apikey;
        private string codEmp;

        public API_GMAPS()
        {
            urlAPI = Utiles.GetDynVar("url_APIGmaps");

            // Obtenemos los datos de autenticación del usuario
            ConsultaAuth consultaa = new ConsultaAuth();
            Auth a = consultaa.CargarFicha(Globals.ID_COMPANY);
            this.apikey = a.APIKEY;
            this.codEmp = a.COD_EMP;
        }

        private JObject call(string op, NameValueCollection parametros)
        {
            // Incluímos siempre en el POST el nombre del PC para saber quién ha llamado a la API
            parametros["APPNAME"] = Globals.LoggedUserName + "," + Globals.MaquinaMac;
            // Cuenta a la que acceder en las tablas
            parametros["COMPANY"] = this.codEmp;
            // Parámetro de seguridad para evitar el acceso a la API a externos
            parametros["APIKEY"] = this.apikey;
            // Parámetro que indica la operación que se va a realizar
            parametros["OP"] = op;

            try
            {
                using (WebClient client = new WebClient())
                {
                    byte[] response = client.UploadValues(this.urlAPI, parametros);

                    string resultado = Encoding.Default.GetString(response);
                    JObject jsonResultado = JObject.Parse(resultado);

                    return jsonResultado;
                }
            }
            catch (Exception e)
            {
                // "throw e" resets the stack trace, as in API.call.
                throw e;
            }
        }

        /// <summary>
        /// The coordinates are strings passed through unchanged, so their decimal separator and
        /// order are fixed by the caller.
        /// </summary>
        public JObject ObtenerInfoDirecciones(string coordXSalida, string coordYSalida, string coordXLlegada, string coordYLlegada)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COOR_X_LUGAR_SALIDA", coordXSalida);
            parametros.Add("COOR_Y_LUGAR_SALIDA", coordYSalida);
            parametros.Add("COOR_X_LUGAR_LLEGADA", coordXLlegada);
            parametros.Add("COOR_Y_LUGAR_LLEGADA", coordYLlegada);
            return call("DIRECTIONS", parametros);
        }
    }
}
