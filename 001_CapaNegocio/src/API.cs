/*
 * Wraps a remote HTTP API that is driven by an operation code. Each public method fills a
 * NameValueCollection with its own fields and passes it to the private call. call adds the caller
 * identity, company code, API key and operation, POSTs the form with WebClient and parses the
 * reply as a JObject. The endpoint URL comes from a dynamic variable, and the key and company code
 * come from the Auth record read in the constructor. The e-mail methods first get a temporary blob
 * link through ObtenerURLTemporalBlob and embed it as a download anchor in the HTML body before
 * sending it with the ENVIAR_EMAIL operation.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using Capa_Negocio.Administracion;

namespace Capa_Negocio
{
    public class API
    {
        /// <summary>
        /// These three values are set once in the constructor and sent with every request by call,
        /// so they stay fixed for the life of an instance.
        /// </summary>
        private string urlAPI;
        private string apikey;
        private string codEmp;

        public API()
        {
            urlAPI  = Utiles.GetDynVar("url_API");

            // Obtenemos los datos de autenticación del usuario
            ConsultaAuth consultaa = new ConsultaAuth();
            // The Auth record is looked up by the Globals.ID_COMPANY current at construction time,
            // so switching company afterwards needs a new API instance.
            Auth       a           = consultaa.CargarFicha(Globals.ID_COMPANY);
            this.apikey  = a.APIKEY;
            this.codEmp  = a.COD_EMP;
        }

        /// <summary>
        /// The four common fields are set with the indexer, which replaces any value of the same
        /// name already put in by the caller, so no public method can override APPNAME, COMPANY,
        /// APIKEY or OP. The caller's collection is modified in place, and a new WebClient is
        /// created and disposed on each request.
        /// </summary>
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
                    // UploadValues URL-encodes the pairs as a POST body and throws WebException on
                    // network failure or an HTTP error status.
                    byte[] response = client.UploadValues(this.urlAPI, parametros);

                    string resultado = Encoding.Default.GetString(response);
                    // JObject.Parse throws if the reply is not a JSON object, so callers get
                    // either a parsed object or an exception, never null.
                    JObject jsonResultado = JObject.Parse(resultado);
                    
                    return jsonResultado;                    
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Both bounds are sent as 24-hour local clock values in yyyy-MM-dd HH:mm:ss form with no
        /// time zone, so the DateTime Kind is ignored.
        /// </summary>
        public JObject ObtenerKilometrosVehiculoProveedorLocalizacion(int CodVehiculo, DateTime FechaHoraIni, DateTime FechaHoraFin)
        { 
            NameValueCollection parametros = new NameValueCollection();
            parametros["COD_VEHICULO"] = Convert.ToString(CodVehiculo);
            parametros["FECHA_HORA_INI"] = FechaHoraIni.ToString("yyyy-MM-dd HH:mm:ss");
            parametros["FECHA_HORA_FIN"] = FechaHoraFin.ToString("yyyy-MM-dd HH:mm:ss");
            return call("VEHICULO_LOCALIZACION_GET_KMS_PROVEEDOR", parametros);
        }

        /// <summary>
        /// ID_COMPANY from Globals is sent alongside the COMPANY code that call adds, and Accion is
        /// passed through unchanged for the server to interpret.
        /// </summary>
        public JObject NotificarCambioServicio(int CodServDiscre, string SerieFact, string Accion)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COD_SERV_DISCRE", Convert.ToString(CodServDiscre));
            parametros.Add("SERIE_FACT", SerieFact);
            parametros.Add("ACCION", Accion);
            return call("SERV_DISCRE_AVISO_JEFE_TRAFICO", parametros);
        }

        public JObject NotificarCambioPresupuesto(int CodPresupuesto, int CodServicio, string Accion)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COD_PRESUPUESTO", Convert.ToString(CodPresupuesto));
            parametros.Add("COD_SERVICIO", Convert.ToString(CodServicio));
            parametros.Add("ACCION", Accion);
            return call("PRESUPUESTO_SERVICIO_AVISO_JEFE_TRAFICO", parametros);
        }

        /// <summary>
        /// This method and the two RVTC methods after it send the same ID_COMPANY, COD_SERV_DISCRE
        /// and SERIE_FACT fields and differ only in the operation code.
        /// </summary>
        public JObject RVTC_AltaServicio(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COD_SERV_DISCRE", Convert.ToString(COD_SERV_DISCRE));
            parametros.Add("SERIE_FACT", SERIE_FACT);
            return call("SERV_DISCRE_RVTC_ALTA", parametros);
        }


        public JObject RVTC_AnulaServicio(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COD_SERV_DISCRE", Convert.ToString(COD_SERV_DISCRE));
            parametros.Add("SERIE_FACT", SERIE_FACT);
            return call("SERV_DISCRE_RVTC_ANULA", parametros);
        }

        public JObject RVTC_IniciaServicio(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            NameValueCollection parametros = new NameValueCollection();
            parametros.Add("ID_COMPANY", Convert.ToString(Globals.ID_COMPANY));
            parametros.Add("COD_SERV_DISCRE", Convert.ToString(COD_SERV_DISCRE));
            parametros.Add("SERIE_FACT", SERIE_FACT);
            return call("SERV_DISCRE_RVTC_INICIO", parametros);
        }

        /// <summary>
        /// The driver codes travel as one string that the caller has already joined; it is not
        /// split or checked here, and no ID_COMPANY field is added.
        /// </summary>
        public JObject EnviarNotificacion(string sCodsConductores, string titulo, string body)
        {
            NameValueCollection parametros = new NameValueCollection();

            parametros.Add("TITLE", titulo);
            parametros.Add("BODY", body);

            parametros.Add("CODS_CONDUCTORES", sCodsConductores);

            return call("NOTIFICACIONES_ENVIAR", parametros);
        }

        /// <summary>
        /// Targets a single device token directly instead of a set of driver codes.
        /// </summary>
        public JObject EnviarNotificacionAToken(string token, string titulo, string body)
        {
            NameValueCollection parametros = new NameValueCollection();

            parametros.Add("TOKEN", token);
            parametros.Add("TITLE", titulo);
            parametros.Add("BODY", body);

            return call("NOTIFICACIONES_ENVIAR_A_TOKEN", parametros);
        }

        /// <summary>
        /// Builds an HTML body naming the user, the screen and the reason or a fixed text when none
        /// was given. It then asks for a seven-day link to the exported blob and appends it as a
        /// download anchor before mailing the address configured in CompanyConfig.
        /// </summary>
        public JObject EnviarCorreoNotificacionExportacion(ExportacionUsuario exportacionUsuario)
        {
            // Obtenemos la cuenta de correo que tengo que notificar de las exportaciones realizadas
            ConsultaCompanyConfig consultacc = new ConsultaCompanyConfig();
            CompanyConfig cc = consultacc.CargarFicha(Globals.ID_COMPANY);

            NameValueCollection parametros = new NameValueCollection();

            // En el cuerpo del mensaje le ponemos quién ha hecho la exportación y la pantalla activa
            string cuerpo = string.Format("El usuario {0} - {1} ha hecho una exportación de {2}.<br /> ",
                exportacionUsuario.COD_USUARIO, exportacionUsuario.NOMBRE_USUARIO, exportacionUsuario.PANTALLA_ACTIVA);

            // Si ha indicado un motivo lo ponemos también
            if (exportacionUsuario.MOTIVO == string.Empty) cuerpo += "Motivo no indicado";
            else cuerpo += "Motivo indicado: " + exportacionUsuario.MOTIVO;

            // Busco el Blob con la exportación
            DateTime fechaEx = DateTime.Now.AddDays(7);
            // Sacamos la extensión del fichero de la ruta
            string ex = System.IO.Path.GetExtension(exportacionUsuario.RUTA_EXPORTACION);

            // The blob name is rebuilt from the export GUID and the local file's extension, e.g.
            // ID_GUID abc with a path ending in .xlsx gives EXPORT_abc.xlsx, and the link points
            // to that name.
            string nombreExportacion = "EXPORT_" + exportacionUsuario.ID_GUID + ex;

            // The expiry is seven days from now, but ObtenerURLTemporalBlob sends only the date
            // part of it.
            JObject json = this.ObtenerURLTemporalBlob(nombreExportacion, fechaEx);

            string url = string.Empty;
            try
            {
                // If the reply has no resultados key, the indexer yields null and Convert.ToString
                // gives an empty string. Any exception is swallowed the same way, so the mail
                // still goes out with an empty href.
                url = Convert.ToString(json["resultados"]);
            }
            catch (Exception) { }


            string divDescargarFichero = "<div id='boxDescargarFichero'><a id='btnDescargarFichero' href='" + url + "'>Descargar fichero</a></div>";

            // Añado en el cuerpo del mensaje que puede consultar en su ruta la exportación
            cuerpo += divDescargarFichero;

            // The recipients are taken as stored in CompanyConfig, with no fallback when the value
            // is empty, unlike the backup mail below.
            parametros.Add("DESTINATARIOS", cc.EMAIL_AVISO_EXPORTACIONES); 
            parametros.Add("CONTENIDO", cuerpo); 
            // En el alias ponemos el nombre de la aplicación
            parametros.Add("ALIAS", "Gestora");
            parametros.Add("ASUNTO", "Exportación " + exportacionUsuario.PANTALLA_ACTIVA);

            return call("ENVIAR_EMAIL", parametros);
        }

        /// <summary>
        /// Reports a finished backup of work reports. The body shows the driver and service counts
        /// plus a seven-day download link for nombreArchivo, and it is mailed to
        /// EMAIL_BACKUP_SERVICIOS or to a fixed address when that setting is empty.
        /// </summary>
        public JObject EnviarCorreoNotificacionCompanyParteTrabajoBackup(Capa_Negocio.Administracion.CompanyParteTrabajoBackup companyParteTrabajoBackup, string nombreArchivo,
            int numConductores, int numServicios)
        {

            NameValueCollection parametros = new NameValueCollection();
            // Obtenemos los emails a los que se le va a enviar el correo
            ConsultaCompanyConfig consultacc = new ConsultaCompanyConfig();
            CompanyConfig cc = consultacc.CargarFicha(Globals.ID_COMPANY);

            string destinatarios = cc.EMAIL_BACKUP_SERVICIOS;
            // Only an exactly empty string triggers the fallback; a null setting is passed on
            // unchanged.
            if (destinatarios == string.Empty) destinatarios = "avisos@soporte.example;";

            string cuerpo = "<p>Se ha efectuado el backup de los partes de trabajo de los conductores.</p>";

            DateTime fechaLimite = DateTime.Now.AddDays(7);
            

            JObject json = this.ObtenerURLTemporalBlob(nombreArchivo, fechaLimite);

            string url = string.Empty;
            try
            {
                url = Convert.ToString(json["resultados"]);
            }
            catch (Exception) { }


            string divNumeroLineas = $"<div style='margin: 1.5rem 0 0 0;'>" +
                $"Número de conductores: <strong>{numConductores}</strong><br>";

            string mensajeServicios = $"Número de servicios: <strong>{numServicios}</strong>";
            // A numServicios of -1 marks a CSV that could not be produced. The count line is then
            // replaced by an error message, while the driver count and the download link still
            // appear.
            if (numServicios == -1) mensajeServicios = "Error al generarse el fichero CSV";
                   
            string divDescargarFichero = "<div id='boxDescargarFichero'><a id='btnDescargarFichero' href='" + url + "'>Descargar fichero</a></div>";
            // Closes the div opened in divNumeroLineas, e.g. 12 drivers and 40 services give two
            // lines, the second reading Número de servicios: <strong>40</strong>.
            divNumeroLineas += mensajeServicios + "</div>";

            // Le añado un botón para descargar el fichero
            cuerpo += divNumeroLineas + divDescargarFichero;

            parametros.Add("DESTINATARIOS", destinatarios);
            parametros.Add("CONTENIDO", cuerpo);
            // En el alias ponemos el nombre de la aplicación
            parametros.Add("ALIAS", "Gestora");
            // The subject combines the company alias with the backup's FECHA as formatted by
            // Utiles.FechaToString.
            parametros.Add("ASUNTO", $"Servicios {Globals.Empresa_Alias} - {Utiles.FechaToString(companyParteTrabajoBackup.FECHA)}");

            return call("ENVIAR_EMAIL", parametros);
        }

        /// <summary>
        /// Requests a temporary access URL for a blob through the AZURE_SAS_CREATE operation, and
        /// callers read the link from the resultados key. Only the day of fechaExpiracion is sent,
        /// so any time of day is dropped, and Globals.AzureAccessKey is sent in the form as KEY.
        /// </summary>
        public JObject ObtenerURLTemporalBlob(string nombreFichero, DateTime fechaExpiracion)
        {
            NameValueCollection parametros = new NameValueCollection();

            string fecha = fechaExpiracion.ToString("yyyy-MM-dd");

            parametros.Add("NOMBRE_FICHERO", nombreFichero);
            parametros.Add("FECHA", fecha);
            parametros.Add("KEY", Globals.AzureAccessKey);

            return call("AZURE_SAS_CREATE", parametros);
        }

        /// <summary>
        /// Stores the validation key on the user record and saves it. Only if that write succeeds
        /// does it mail a verification link carrying the company, user code and key as query
        /// parameters.
        /// </summary>
        public bool EnviarEmailValidarCorreoUsuario(int codUsuario, string clave)
        {
            // Obtenemos los datos del usuario 
            ConsultaUsuario consultau = new ConsultaUsuario();
            Usuario u = consultau.CargarFicha(codUsuario);

            u.CLAVE_MAIL_VALIDACION = clave;
            // Cuando se hace el write en la tabla de usuario si contra es diferente de vacío se
            // actualiza la contraseña. Por ahora la dejamos pero si un día pasa el robot (la enviamos siempre) le cambia la contraseña.
            u.CONTRA = string.Empty;
            // The key must be saved before the mail is sent so that the link can be checked
            // against it; a result of -1 counts as a failed write and stops here with false.
            int resultado = u.Update();

            if (resultado == -1) return false;


            // Enviamos el email con el aviso
            string url = string.Format("{0}?c={1}&u={2}&cl={3}",
                Utiles.GetDynVar("url_validacion_correo_usuario"), Globals.ID_COMPANY, codUsuario, clave);

            string div1 = $"<h5 style='margin-bottom: 2rem;'>Verifique su dirección de correo electrónico</h5>" +
                $"<p>Por favor, para la verificación del correo electrónico {u.MAIL} pulse en el botón que hay a continuación:</p>";

            string divDescargarFichero = "<div id='boxDescargarFichero'><a id='btnDescargarFichero' href='" + url + "'>Verificar correo</a></div>";
            div1 += divDescargarFichero;

            // Uses the same four mail fields as the other senders, built with a collection
            // initializer.
            NameValueCollection parametros = new NameValueCollection {
                        { "DESTINATARIOS", u.MAIL },
                        { "CONTENIDO", div1 },
                        { "ALIAS", "Gestora" },
                        { "ASUNTO", "Verifique su dirección de correo electrónico" }
                    };


            JObject resultadosCall =  call("ENVIAR_EMAIL", parametros);

            // Returns true only when estado equals ok; a missing estado or any other value gives
            // false, while network or parse errors from call surface as exceptions.
            return Convert.ToString(resultadosCall["estado"]) == "ok";


        }

    }
}
