/*
 * Wraps the REST calls the application makes to a remote invoicing API and stores the returned
 * identifiers on local invoice records. Every call builds a RestClient from the configured base
 * URL plus a relative endpoint and sends the company API key in an X-B2B-API-Key header.
 * RecuperarQrTicketbai ties the other methods into one resumable flow. It uploads the Facturae
 * XML, corrects the remote invoice, finds or generates a tax report, then fetches and polls for
 * the TicketBAI QR url and fingerprint. After each stage it saves the result on the local
 * FacturaCabecera, so a later call skips whatever is already stored. Most methods report failures
 * as a list of message strings instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Capa_Negocio.b2brouter
{
    /// <summary>
    /// Static helpers only, with no shared state; each method reads the company configuration again
    /// through B2BConfig on every call.
    /// </summary>
    public static class b2brouter
    {
        /// <summary>
        /// Obtiene el Cliente Rest.
        /// </summary>
        /// <param name="endpoint">Endpoint al que hacer la consulta</param>
        /// <returns>RestClient para la consulta Rest</returns>
        public static RestClient GetRestClient(string endpoint)
        {
            // The endpoint is appended to B2B_BASE_URL by plain string concatenation, so any query
            // string the caller puts in the endpoint becomes part of the client's base URL.
            CompanyConfig config = B2BConfig.GetCompanyConfig();
            RestClient client = new RestClient(config.B2B_BASE_URL + endpoint);
            return client;
        }

        /// <summary>
        /// Echo of what SubirXmlFactura sent and received, so callers can inspect or log both sides
        /// of the upload.
        /// </summary>
        public class SubirXmlFacturaResponse
        {
            /// <summary>
            /// Holds only the relative endpoint, not the base URL that GetRestClient prepends.
            /// </summary>
            public string RequestUrl { get; set; }
            /// <summary>
            /// The exact header dictionary that was sent, API key header included.
            /// </summary>
            public Dictionary<string, string> RequestHeaders { get; set; }
            public Dictionary<string, string> RequestParameters { get; set; }

            /// <summary>
            /// RecuperarQrTicketbai treats any code other than Created as a failed upload.
            /// </summary>
            public System.Net.HttpStatusCode ResponseStatusCode { get; set; }
            public string ResponseMessage { get; set; }
        }

        /// <summary>
        /// Name, value and RestSharp parameter kind of one request parameter, kept together so the
        /// same list can both feed the request and be echoed back.
        /// </summary>
        public class SubirXmlFacturaParameter
        {
            public string Name { get; set; }

            public string Value { get; set; }

            /// <summary>
            /// Only AddParameter uses the type; JsonIgnore drops it whenever these objects are
            /// serialized with Json.NET.
            /// </summary>
            [JsonIgnore] public ParameterType Type { get; set; }
        }

        /// <summary>
        /// Uploads a Facturae XML document to the given project as an octet-stream POST body and
        /// returns the raw status and body without parsing them; it does not catch exceptions.
        /// </summary>
        public static SubirXmlFacturaResponse SubirXmlFactura(string xml, string projectId)
        {
            string endpoint = "projects/" + projectId + "/invoices/import.json";
            RestClient restClient = GetRestClient(endpoint);

            RestRequest request = new RestRequest();

            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "content-type", "application/octet-stream" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };
            
            List<SubirXmlFacturaParameter> parameters = new List<SubirXmlFacturaParameter>()
            {
                new SubirXmlFacturaParameter()
                {
                    // The parameter name repeats the content-type value, and the XML string itself
                    // is the request body.
                    Name = "application/octet-stream",
                    Value = xml,
                    Type = ParameterType.RequestBody
                }
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }
            
            foreach (var pair in parameters)
            {
                request.AddParameter(pair.Name, pair.Value, pair.Type);
            }

            // Copies name and value pairs for the response echo; Dictionary.Add throws if two
            // parameters share a name.
            Dictionary<string, string> parametersSalida = new Dictionary<string, string>();
            foreach (var pair in parameters)
            {
                parametersSalida.Add(pair.Name, pair.Value);

            }

            // Whatever the status is, the response content is handed back unparsed in
            // ResponseMessage.
            RestResponse response = restClient.Execute(request, Method.Post);

            SubirXmlFacturaResponse res = new SubirXmlFacturaResponse()
            {
                RequestUrl = endpoint,
                RequestHeaders = headers,
                RequestParameters = parametersSalida,
                ResponseStatusCode = response.StatusCode,
                ResponseMessage = response.Content
            };

            return res;
        }

        /// <summary>
        /// Genera un tax report para una invoice dentro de un project.
        /// </summary>
        /// <param name="id">id de la factura.</param>
        /// <returns>Retorna el id del tax_report dentro del proyecto.</returns>
        public static (int, List<string>) GenerarTaxReport(int id)
        {
            // Collects every error text from the API; it can also be returned alongside a valid
            // id.
            List<string> excepciones = new List<string>();

            // Any exception in the call or in reading the dynamic JSON is caught below and becomes
            // a -1 result with a prefixed message.
            try
            {
                RestClient restClient = GetRestClient(String.Format("invoices/{0}/generate_tax_report.json", id));
                RestRequest request = new RestRequest();

                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "accept", "application/json" },
                    { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
                };

                foreach (var pair in headers)
                {
                    request.AddHeader(pair.Key, pair.Value);
                }

                RestResponse response = restClient.Execute(request, Method.Post);
                dynamic responseObject = JsonConvert.DeserializeObject(response.Content);

                // An errors array means no new report was created, but one error form names a
                // report that already holds the invoice, and that id is recovered here.
                if (responseObject.errors != null)
                {
                    foreach (string e in (JArray)responseObject.errors)
                    {
                        excepciones.Add(e);
                        //Example: "TU29: La factura ya esta incluida en la declaración de impuestos [5094125]"
                        if (e.Contains("declaración de impuestos"))
                        {
                            // Searches for the bracket after the last colon, so brackets earlier
                            // in the text are ignored. For "X1: ya en la declaración de impuestos
                            // [123]", start points at '[', end at ']', and the substring is "123",
                            // which is returned as 123.
                            int start = e.IndexOf('[', e.LastIndexOf(':'));
                            // With no '[' after the last colon, start is -1 and IndexOf throws, so
                            // the catch returns -1.
                            int end = e.IndexOf(']', start);
                            string matchString = e.Substring(start + 1, end - start - 1);

                            // A bracketed value that is not a whole number is skipped, and the
                            // loop goes on to the next error.
                            if (Utiles.StringEsUnNumeroEntero(matchString))
                            {
                                return (Convert.ToInt32(matchString), excepciones);
                            }
                        }
                    }

                    // No error named a usable existing report, so -1 signals failure and the
                    // collected errors explain why.
                    return (-1, excepciones);
                }

                return (Convert.ToInt32(responseObject.tax_report.id), excepciones);
            }
            catch (Exception e)
            {
                excepciones.Add("generate_tax_report: " + e.Message);
                return (-1, excepciones);
            }
        }

        /// <summary>
        /// A partir del tax_report id, se obtiene el estado del tax_report y, en caso de estar ok, la url y fingerprint para el QR del modelo TicketBAI.
        /// </summary>
        /// <param name="taxReportId">Id del tax_report.</param>
        /// <returns>(Url para QR, Fingerprint para el QR, Estado del tax_report, Errores)</returns>
        public static (string, string, string, List<string>) GetTicketbaiUrlFromTaxReport(int taxReportId)
        {
            // Returns (url, fingerprint, state, errors); every string is empty whenever errors
            // were reported or an exception occurred.
            List<string> excepciones = new List<string>();

            try
            {
                RestClient restClient = GetRestClient(String.Format("tax_reports/{0}.json", taxReportId));
                RestRequest request = new RestRequest();

                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "accept", "application/json" },
                    { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },

                };

                foreach (var pair in headers)
                {
                    request.AddHeader(pair.Key, pair.Value);
                }

                RestResponse response = restClient.Execute(request, Method.Get);
                dynamic responseObject = JsonConvert.DeserializeObject(response.Content);

                // An errors array short-circuits the result, and the error strings are copied as
                // they are.
                if (responseObject.errors != null)
                {
                    excepciones.AddRange(((JArray)responseObject.errors).Values<string>());
                    return (string.Empty, string.Empty, string.Empty, excepciones);
                }

                // The state is returned even when url or fingerprint are empty, so the caller can
                // tell a report that is still processing from a failed one.
                return (Convert.ToString(responseObject.tax_report.url), Convert.ToString(responseObject.tax_report.fingerprint), Convert.ToString(responseObject.tax_report.state), excepciones);
            }
            catch (Exception e)
            {
                excepciones.Add(string.Format("tax_reports/{0}: {1}", taxReportId, e.Message));
                return (string.Empty, string.Empty, string.Empty, excepciones);
            }
        }

        /// <summary>
        /// A partir del codigo de la factura, intenta recuperar la url y la huella (fingerprint) del QR de TicketBAI.
        /// </summary>
        /// <param name="codFactura">Codigo de la factura.</param>
        /// <returns>(Url para QR, Fingerprint para el QR, Errores)</returns>
        public static (string, string, List<string>) GetTicketbaiUrlFromFactura(string codFactura)
        {
            (string projectId, _) = B2BConfig.GetProjectIdYTicketbai(codFactura);
            // These lines run outside the try, so a missing invoice or a non-numeric
            // FACTURAE_INVOICECODE throws to the caller instead of being collected.
            var facturaCliente = new ConsultaFacturaCabecera().CargarFicha(codFactura);

            int invoiceCode = Convert.ToInt32(facturaCliente.FACTURAE_INVOICECODE);
            List<string> excepciones = new List<string>();

            // invoice_id is part of the endpoint string and therefore sits in the client's base
            // URL rather than being a request parameter.
            RestClient restClient = GetRestClient(String.Format("projects/{0}/tax_reports.json?invoice_id={1}", projectId, invoiceCode));
            RestRequest request = new RestRequest();

            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "accept", "application/json" },
                    { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
                };

                foreach (var pair in headers)
                {
                    request.AddHeader(pair.Key, pair.Value);
                }

                RestResponse response = restClient.Execute(request, Method.Get);

                dynamic responseObject = JsonConvert.DeserializeObject(response.Content);

                // Only the first tax report in the list is used; an empty or missing list falls
                // through to the empty result with no error messages.
                if (responseObject.tax_reports != null && ((JArray)responseObject.tax_reports).Count > 0)
                {
                    string urlQr = Convert.ToString(responseObject.tax_reports[0].url);
                    string fingerprintQr = Convert.ToString(responseObject.tax_reports[0].fingerprint);
                    return (urlQr, fingerprintQr, excepciones);
                }
            }
            catch (Exception e)
            {
                // The message is prefixed with the full built URI to show which query failed.
                excepciones.Add(String.Format("{0}: {1}", restClient.BuildUri(request), e.Message));

                return (string.Empty, string.Empty, excepciones);
            }

            return (string.Empty, string.Empty, excepciones);
        }

        /// <summary>
        /// Se recupera el qr del tipo TicketBAI para la factura indicada.
        /// </summary>
        /// <param name="codFactura">Código de la factura.</param>
        /// <param name="codEmpresa">Código de la empresa.</param>
        /// <param name="serieFact">Serie de la factura.</param>
        /// <returns>(true/false, Errores)</returns>
        public static (bool, List<string>) RecuperarQrTicketbai(string codFactura, int codEmpresa, string serieFact)
        {
            // Stays empty on success; on failure it holds one or more explanations, and the
            // boolean carries the outcome.
            List<string> resultado = new List<string>();

            var facturaCliente = new ConsultaFacturaCabecera().CargarFicha(codFactura, codEmpresa, serieFact);
            string projectId = new ConsultaEmpresa().CargarFicha(codEmpresa).B2B_PROJECT_ID;

            // First stage: with no remote invoice id stored yet, the invoice is generated as XML,
            // uploaded, and the returned id is saved before anything else.
            if (String.IsNullOrEmpty(facturaCliente.FACTURAE_INVOICECODE))
            {
                string xmlString = facturaCliente.GenerarXmlFacturae(true);
                SubirXmlFacturaResponse r = SubirXmlFactura(xmlString, projectId);

                dynamic response = JsonConvert.DeserializeObject(r.ResponseMessage);
                // Only 201 Created counts as a successful upload; any other status returns false
                // with the API's error strings, if it sent any.
                if (r.ResponseStatusCode != System.Net.HttpStatusCode.Created)
                {
                    if (response.errors != null)
                    {
                        resultado.AddRange(((JArray)response.errors).Values<string>());
                    }

                    return (false, resultado);
                }

                // Reads the new remote id from invoice.id in the upload response.
                int invoiceCode = Convert.ToInt32(response.invoice.id);
                facturaCliente.FACTURAE_INVOICECODE = invoiceCode.ToString();

                // Update returning less than 1 is treated as a failed save, because the later
                // stages read FACTURAE_INVOICECODE back from this record.
                if ((facturaCliente.Update()) < 1)
                {
                    resultado.Add("Error al guardar invoice.id (B2B) en Factura");
                    return (false, resultado);
                }
            }

            // Runs on every call, before any tax report is looked up or generated, so the remote
            // invoice has its operation date and administrative centres corrected by then.
            UpdateFixFacturaB2b(facturaCliente);

            // Second stage: an existing tax report for the invoice is reused, and only when none
            // is found is a new one generated.
            if (String.IsNullOrEmpty(facturaCliente.FACTURAE_TAXCODE))
            {
                string taxReportId = GetTaxReportFromInvoiceId(facturaCliente.FACTURAE_INVOICECODE, facturaCliente.COD_FACTURA);
                if (String.IsNullOrEmpty(taxReportId))
                {
                    var taxReportIdResultado = GenerarTaxReport(Convert.ToInt32(facturaCliente.FACTURAE_INVOICECODE));
                    // GenerarTaxReport reports failure as a negative id; its error list is passed
                    // straight back.
                    if (taxReportIdResultado.Item1 < 0)
                    {
                        resultado.AddRange(taxReportIdResultado.Item2);
                        return (false, resultado);
                    }
                    taxReportId = Convert.ToString(taxReportIdResultado.Item1);
                }

                facturaCliente.FACTURAE_TAXCODE = taxReportId;

                if (facturaCliente.Update() < 1)
                {
                    resultado.Add("Error al guardar invoice.tax_report_id (B2B) en Factura");
                    return (false, resultado);
                }
            }

            // Third stage, first attempt: the project's tax report listing may already carry the
            // url and fingerprint. That would save the polling below, and the outcome of this
            // Update is not checked.
            if (String.IsNullOrEmpty(facturaCliente.TICKETBAI_URL) && !String.IsNullOrEmpty(facturaCliente.FACTURAE_TAXCODE))
            {
                var urlTicketbaiIntento1 = GetTicketbaiUrlFromFactura(facturaCliente.COD_FACTURA);

                if (!String.IsNullOrEmpty(urlTicketbaiIntento1.Item1))
                {
                    facturaCliente.TICKETBAI_URL = urlTicketbaiIntento1.Item1;
                    facturaCliente.TICKETBAI_FINGERPRINT = urlTicketbaiIntento1.Item2;
                    facturaCliente.Update();
                }
            }

            // Second attempt: polls the tax report itself until it has an accepted state plus both
            // url and fingerprint.
            if (String.IsNullOrEmpty(facturaCliente.TICKETBAI_URL))
            {
                // Five attempts with a 2000 ms sleep after each failed one block the calling
                // thread for up to about ten seconds.
                int intentos = 5;
                (string, string, string, List<string>) urlTicketbaiIntento2 = (string.Empty, string.Empty, string.Empty, new List<string>());
                // The accepted states come from a dynamic variable holding a JSON array of state
                // strings.
                var validStates = JsonConvert.DeserializeObject<List<string>>(Utiles.GetDynVar("b2brouter_taxreport_estados_ok"));

                do
                {
                    urlTicketbaiIntento2 = GetTicketbaiUrlFromTaxReport(Convert.ToInt32(facturaCliente.FACTURAE_TAXCODE));
                    // Retry when the state is not accepted, the url is empty or the fingerprint is
                    // empty; the break happens only when all three are good.
                    if (!(validStates.Contains(urlTicketbaiIntento2.Item3) && !String.IsNullOrEmpty(urlTicketbaiIntento2.Item1)) || String.IsNullOrEmpty(urlTicketbaiIntento2.Item2))
                    {
                        Thread.Sleep(2000);
                        intentos--;
                    }
                    else
                    {
                        break;
                    }
                } while (intentos > 0);


                // The same test is repeated to tell a break from running out of attempts, and each
                // failing part adds its own message, so up to three are returned.
                if (!(validStates.Contains(urlTicketbaiIntento2.Item3) && !String.IsNullOrEmpty(urlTicketbaiIntento2.Item1)) || String.IsNullOrEmpty(urlTicketbaiIntento2.Item2))
                {
                    if (!validStates.Contains(urlTicketbaiIntento2.Item3)) resultado.Add("Estado del tax_report no válido -> '" + urlTicketbaiIntento2.Item3 + "'");
                    if (String.IsNullOrEmpty(urlTicketbaiIntento2.Item1)) resultado.Add("Error al obtener url TicketBAI");
                    if (String.IsNullOrEmpty(urlTicketbaiIntento2.Item2)) resultado.Add("Error al obtener fingerprint TicketBAI");
                    return (false, resultado);
                }

                facturaCliente.TICKETBAI_URL = urlTicketbaiIntento2.Item1;
                facturaCliente.TICKETBAI_FINGERPRINT = urlTicketbaiIntento2.Item2;
                if (facturaCliente.Update() < 1)
                {
                    resultado.Add("Error al guardar TicketBAI url y fingerprint (B2B) en Factura");
                    return (false, resultado);
                }
            }

            return (true, resultado);
        }

        /// <summary>
        /// Elimina una factura en b2brouter y comprueba que ya no existe.
        /// </summary>
        public static (bool, List<string>) EliminarFactura(int id)
        {
            // Starts as success and is cleared by an exception or by finding the invoice still
            // present.
            bool deletedOk = true;
            List<string> excepciones = new List<string>();

            try
            {
                RestClient restClient = GetRestClient(String.Format("invoices/{0}.json", id));

                RestRequest request = new RestRequest();

                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "accept", "application/json" },
                    { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
                };

                foreach (var pair in headers)
                {
                    request.AddHeader(pair.Key, pair.Value);
                }

                // The DELETE response is parsed but not checked; the outcome is decided by the
                // lookup that follows.
                RestResponse response = restClient.Execute(request, Method.Delete);
                var responseObject = JsonConvert.DeserializeObject(response.Content);


                // GetFactura succeeding means the invoice still exists. Any failed lookup,
                // including a non-OK status or an exception inside GetFactura, is taken as
                // deleted.
                var deleted = GetFactura(id);
                if (deleted.Item1)
                {
                    deletedOk = false;
                    excepciones.Add("La factura no se ha borrado de b2brouter");
                }
            }
            catch (Exception e)
            {
                deletedOk = false;
                excepciones.Add("Delete an invoice: " + e.Message);
            }

            return (deletedOk, excepciones);
        }

        /// <summary>
        /// Retorna el resultado de una petición rest de una factura determinada.
        /// </summary>
        /// <param name="id">Id de la factura</param>
        /// <returns>Resultado de la petición</returns>
        public static (bool, object, List<string>) GetFactura(int id)
        {
            // Returns (ok, parsed JSON or null, errors); the object is non-null only when the
            // status is 200 OK.
            List<string> excepciones = new List<string>();
            dynamic factura = null;
            bool resultado = true;
            
            try
            {
                RestClient restClient = GetRestClient(String.Format("invoices/{0}.json", id));

                RestRequest request = new RestRequest();

                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "accept", "application/json" },
                    { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
                };

                foreach (var pair in headers)
                {
                    request.AddHeader(pair.Key, pair.Value);
                }

                RestResponse response = restClient.Execute(request, Method.Get);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    factura = JsonConvert.DeserializeObject(response.Content);
                }
                else
                {
                    resultado = false;
                    // On a non-OK status the raw response body becomes the error text.
                    excepciones.Add(response.Content);
                }
            }
            catch (Exception e)
            {
                resultado = false;
                excepciones.Add("Get an invoice: " + e.Message);
            }

            return (resultado, factura, excepciones);
        }

        /// <summary>
        /// A partir de la invoice, se recupera el tax report si existe.
        /// </summary>
        /// <param name="invoiceId">Id de la factura generada en la plataforma de b2brouter.</param>
        /// <returns>El id del tax_report o string.Empty si no existe la invoice en ningun tax_report.</returns>
        public static string GetTaxReportFromInvoiceId(string invoiceId, string codFacturaVolcano)
        {
            (string projectId, _) = B2BConfig.GetProjectIdYTicketbai(codFacturaVolcano);

            // The project id is resolved from the local invoice code given as the second argument;
            // the invoice id is used only as a filter.
            RestClient restClient = GetRestClient("projects/" + projectId + "/tax_reports.json");
            RestRequest request = new RestRequest();

            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "accept", "application/json" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }

            // For a GET request RestSharp sends these values as query parameters, and only the
            // first page of up to 25 reports is asked for.
            request.AddParameter("offset", 0);
            request.AddParameter("limit", 25);
            request.AddParameter("invoice_id", invoiceId);

            RestResponse response = restClient.Execute(request, Method.Get);

            dynamic taxReports = null;
            // A non-OK status is treated the same as no match and gives string.Empty. There is no
            // try here, so exceptions reach the caller.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                taxReports = JsonConvert.DeserializeObject(response.Content);
            }

            if (taxReports != null && taxReports.tax_reports != null && taxReports.tax_reports.Count > 0)
            {
                return Convert.ToString(taxReports.tax_reports[0].id);
            }

            return string.Empty;
        }

        /// <summary>
        /// Corrige en b2brouter la fecha de operación y los centros administrativos de la factura indicada, si la factura los tiene informados.
        /// </summary>
        /// <param name="factura">Factura a corregir.</param>
        public static void UpdateFixFacturaB2b(FacturaCabecera factura)
        {
            // Loads the extra Facturae fields that hold the operation date and the three
            // administrative centre ids.
            var facturaFields = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(factura.COD_FACTURA, factura.COD_EMPRESA, factura.SERIE);

            // DateTime.MinValue marks an unset operation date.
            bool fechaOpEmisor = facturaFields.FECHA_OPERACION_EMISOR != DateTime.MinValue;

            // All three centre ids must be zero or greater. With ids 3, 7 and -1 this is false,
            // and only the date is sent if it is set.
            bool centrosAdministrativo = facturaFields.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE >= 0 && facturaFields.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR >= 0 && facturaFields.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA >= 0;

            // With neither correction needed, the remote invoice is not fetched or updated at all.
            if (fechaOpEmisor || centrosAdministrativo)
            {
                var result = GetFactura(Convert.ToInt32(factura.FACTURAE_INVOICECODE));

                // If the fetch fails, the method returns silently without an update.
                if (result.Item1)
                {
                    dynamic facturaObj = result.Item2;
                    if (fechaOpEmisor)
                    {
                        // Fields are changed under the nested invoice object of the fetched JSON,
                        // and the whole object is sent back.
                        facturaObj.invoice.tax_point_date = facturaFields.FECHA_OPERACION_EMISOR;
                    }

                    if (centrosAdministrativo)
                    {
                        var ccaSearch = new ConsultaClienteCentroAdministrativo();

                        // Each stored id is resolved to the client's administrative centre record,
                        // and its CODIGO is what the remote invoice receives.
                        var centroAdministradorOficinaContable = ccaSearch.CargarFicha(factura.COD_CLIENTE, facturaFields.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE);
                        var centroAdministradorOrganoGestor = ccaSearch.CargarFicha(factura.COD_CLIENTE, facturaFields.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR);
                        var centroAdministradorProcesando = ccaSearch.CargarFicha(factura.COD_CLIENTE, facturaFields.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA);

                        facturaObj.invoice.accounting_unit = centroAdministradorOficinaContable.CODIGO;
                        facturaObj.invoice.managing_unit = centroAdministradorOrganoGestor.CODIGO;
                        facturaObj.invoice.processing_unit = centroAdministradorProcesando.CODIGO;
                    }

                    // The full modified document is PUT back; the boolean result of
                    // UpdateAnInvoice is not used here.
                    string facturaJsonString = JsonConvert.SerializeObject(facturaObj);
                    b2brouter.UpdateAnInvoice(Convert.ToInt32(factura.FACTURAE_INVOICECODE), facturaJsonString);
                }
            }
        }

        /// <summary>
        /// Prueba de actualización de una factura en b2brouter: fija la fecha y la fecha de vencimiento y lanza la modificación.
        /// </summary>
        public static bool TestUpdateDir3(FacturaCabecera factura)
        {
            // Fetches the invoice, sets fixed top-level date and due_date values, and PUTs it
            // back.
            var result = GetFactura(Convert.ToInt32(factura.FACTURAE_INVOICECODE));

            if (result.Item1)
            {
                dynamic facturaObj = result.Item2;
                facturaObj.date = "2024-01-18";
                facturaObj.due_date = "2024-01-18";

                string facturaJsonString = JsonConvert.SerializeObject(facturaObj);
                b2brouter.UpdateAnInvoice(Convert.ToInt32(factura.FACTURAE_INVOICECODE), facturaJsonString);
            }

            // Returns true whatever the fetch or update outcome.
            return true;
        }

        /// <summary>
        /// Obtiene el registro de un cliente de b2brouter. Inspeccionar la respuesta para obtener o/u actualizar datos.
        /// </summary>
        /// <param name="idCliente">ID del cliente (proveedor) de b2brouter.</param>
        /// <returns>Cliente en forma de objeto Json, o null si la petición no ha ido bien.</returns>
        public static JObject GetClient(int idCliente)
        {
            RestClient restClient = GetRestClient(String.Format("clients/{0}.json", idCliente));

            RestRequest request = new RestRequest();

            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "accept", "application/json" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }

            RestResponse response = restClient.Execute(request, Method.Get);

            // Any status other than 200 OK gives null, and the body is not parsed.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return JsonConvert.DeserializeObject<JObject>(response.Content);
        }

        /// <summary>
        /// Actualiza el registro de un cliente de b2brouter. Para encontrar todos los valores a procesar, inspeccionar la respuesta de b2brouter.GetClient()
        /// </summary>
        /// <param name="idCliente">ID del cliente (proveedor) de b2brouter.</param>
        /// <param name="jsonCliente">Datos a actualizar en el cliente consultado previamente en b2brouter.</param>
        /// <returns>True si todo se ha actualizado correctamente, False en caso contrario.</returns>
        public static bool UpdateAClient(int idCliente, JObject jsonCliente)
        {
            // Serializes the JObject compactly into the string that becomes the PUT body.
            string clientJsonString = jsonCliente.ToString(Formatting.None);

            RestClient restClient = GetRestClient(String.Format("clients/{0}.json", idCliente));

            RestRequest request = new RestRequest();

            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "accept", "application/json" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }

            request.AddJsonBody(clientJsonString);

            RestResponse response = restClient.Execute(request, Method.Put);
            // Only 201 Created counts as success; every other status returns false.
            if (response.StatusCode != HttpStatusCode.Created)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Obtiene el registro de una factura en b2brouter. Para obtener todos los campos, inspeccionar la respuesta.
        /// </summary>
        /// <returns>Factura en forma de objeto Json.</returns>
        public static JObject GetAnInvoiceJson(int idFactura)
        {
            RestClient restClient = GetRestClient(String.Format("invoices/{0}.json", idFactura));
            RestRequest request = new RestRequest();
            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "accept", "application/json" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }

            // Same request as GetFactura, but it returns the typed JObject or null and drops the
            // error body.
            RestResponse response = restClient.Execute(request, Method.Get);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return JsonConvert.DeserializeObject<JObject>(response.Content);
        }

        /// <summary>
        /// Actualiza el registro de una factura de b2brouter.
        /// </summary>
        /// <param name="idFactura">ID de la factura.</param>
        /// <param name="facturaJsonString">Cambios en formato JSON a aplicar.</param>
        /// <returns>True si todo ha ido correctamente, False en otro caso.</returns>
        public static bool UpdateAnInvoice(int idFactura, string facturaJsonString)
        {
            RestClient restClient = GetRestClient(String.Format("invoices/{0}.json", idFactura));
            RestRequest request = new RestRequest();
            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "accept", "application/json" },
                { "X-B2B-API-Key", B2BConfig.GetCompanyConfig().B2B_APIKEY },
            };

            foreach (var pair in headers)
            {
                request.AddHeader(pair.Key, pair.Value);
            }

            request.AddJsonBody(facturaJsonString);

            RestResponse response = restClient.Execute(request, Method.Put);
            // Only 204 No Content counts as success; every other status returns false.
            if (response.StatusCode != HttpStatusCode.NoContent)
            {
                return false;
            }

            return true;
        }
    }
}
