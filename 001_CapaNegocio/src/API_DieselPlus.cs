/*
 * Client for an import endpoint whose URL is a dynamic variable. The constructor reads a user and
 * password from CompanyConfig and the company code from Auth. The private call adds these,
 * together with the caller identity and the operation code, to every POST and parses the JSON
 * reply. ObtenerDepositos and ObtenerRepostajes are the two operations exposed, the second
 * filtered by organisation, depot and a day range.
 */
using Capa_Negocio.Administracion;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace Capa_Negocio
{
    public class API_DieselPlus
    {
        private string urlAPI;
        private string codEmp;
        private string user;
        private string pass;

        /// <summary>
        /// Two records are loaded, both keyed by the Globals.ID_COMPANY current at construction
        /// time: CompanyConfig for the credentials and Auth for the company code.
        /// </summary>
        public API_DieselPlus()
        {
            urlAPI = Utiles.GetDynVar("url_importacion_dieselplus");

            ConsultaCompanyConfig consultacc = new ConsultaCompanyConfig();
            CompanyConfig cc = consultacc.CargarFicha(Globals.ID_COMPANY);
            this.user = cc.DIESELPLUS_USER;
            this.pass = cc.DIESELPLUS_PASS;

            ConsultaAuth consultaa = new ConsultaAuth();
            Auth a = consultaa.CargarFicha(Globals.ID_COMPANY);
            this.codEmp = a.COD_EMP;
        }

        /// <summary>
        /// The flow is the same as in the other API class, except that the credentials go as USER
        /// and PASS instead of an API key; the indexer overwrites any caller value with those
        /// names.
        /// </summary>
        private JObject call(string op, NameValueCollection parametros)
        {
            // Incluímos siempre en el POST el nombre del PC para saber quién ha llamado a la API
            parametros["APPNAME"] = Globals.LoggedUserName + "," + Globals.MaquinaMac;
            // Cuenta a la que acceder en las tablas
            parametros["COMPANY"] = this.codEmp;
            // Parámetro de seguridad para evitar el acceso a la API a externos
            parametros["USER"] = this.user;
            parametros["PASS"] = this.pass;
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
                throw e;
            }
        }

        public JObject ObtenerDepositos()
        {
            // An empty collection is enough here because call adds every common field.
            return call("DEPOSITOS", new NameValueCollection());
        }

        public JObject ObtenerRepostajes(string organizacion, string deposito, DateTime fechaDesde, DateTime fechaHasta)
        {
            NameValueCollection parametros = new NameValueCollection();

            parametros["ORGANIZACION"] = organizacion;
            parametros["DEPOSITO"] = deposito;
            // Each bound covers whole days: the start gets midnight and the end 23:59:59, both
            // with a Z suffix that marks them as UTC, and any time of day in the arguments is
            // ignored.
            parametros["FECHA_DESDE"] = fechaDesde.ToString("yyyy-MM-dd") + "T00:00:00Z";
            parametros["FECHA_HASTA"] = fechaHasta.ToString("yyyy-MM-dd") + "T23:59:59Z";
            return call("REPOSTAJES", parametros);
        }
    }
}
