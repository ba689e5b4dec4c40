/*
 * Queries the consent/info/ endpoint for one token and, over all of a company's linked bank
 * products, collects those whose consent check fails. GetConsentInfo posts Token and the
 * Accept-version header and fills an ApiResponse from the JSON answer. GetProductosConProblemas
 * reads the linked connections from the local query and runs GetConsentInfo once per row on a
 * fresh instance.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio.afterbanks
{
    public class PSD2ConsentInfo : BaseModel
    {
        [JsonProperty("Accept-version"), ParameterLocation(ParameterLocation.Header)]
        public string AcceptVersion { get; set; } = "v.1";
        [JsonProperty("token"), ParameterLocation(ParameterLocation.Parameter)]
        public string Token { get; set; }


        /// <summary>
        /// On failure the body is parsed as PSD2Error (none when no answer came, e.g. the server
        /// could not be reached); a body that is not that JSON makes the deserializer throw.
        /// </summary>
        public ApiResponse<ConsentInfoResponse> GetConsentInfo()
        {
            RestRequest request = GetRequest("consent/info/", Method.Post, this);
            var response = _restClient.Execute(request);
            ApiResponse<ConsentInfoResponse> apiResponse = new ApiResponse<ConsentInfoResponse>
            {
                IsSuccessful = response.IsSuccessful
            };
            if (apiResponse.IsSuccessful)
            {
                apiResponse.Data = JsonConvert.DeserializeObject<ConsentInfoResponse>(response.Content);
            }
            else
            {
                // A null body is turned into an empty string before it is deserialized.
                apiResponse.Error = JsonConvert.DeserializeObject<PSD2Error>(response.Content ?? string.Empty);
            }
            return apiResponse;
        }
        /// <summary>
        /// Devuelve la lista de Productos-Token que tienen problemas 
        /// </summary>
        /// <param name="codEmpresa"></param>
        /// <returns></returns>
        public List<string> GetProductosConProblemas(int codEmpresa)
        {
            List<string> productosConProblemas = new List<string>();
            // Only connections with a linked product are requested, so unlinked connections are
            // never checked.
            Dictionary<ConsultaEmpresaConexionBancaria.Filtros, object> filtros = new Dictionary<ConsultaEmpresaConexionBancaria.Filtros, object>
            {
                { ConsultaEmpresaConexionBancaria.Filtros.SoloProductosEnlazados, true }
            };
            // An empty table yields an empty list with no API calls.
            DataTable conexiones = new ConsultaEmpresaConexionBancaria().ConsultaGrid(codEmpresa, filtros);
            foreach (DataRow conexion in conexiones.Rows)
            {
                string token = Convert.ToString(conexion["TOKEN"]);
                string producto = Convert.ToString(conexion["PRODUCTO"]);
                // A new instance is created for each row, so each check builds its own RestClient.
                // The calls run one after another.
                PSD2ConsentInfo psd2Consent = new PSD2ConsentInfo
                {
                    Token = token
                };
                var result = psd2Consent.GetConsentInfo();
                // Any unsuccessful status counts as a problem. The product is added once per
                // failing row, so two failing rows for the same product list it twice.
                if (!result.IsSuccessful)
                {
                    productosConProblemas.Add(producto);
                }
            }
            return productosConProblemas;
        }
    }

    public class ConsentInfoResponse
    {
        [JsonProperty("grantType")]
        public string GrantType { get; set; }
        [JsonProperty("creationDate")]
        public string CreationDate { get; set; }
        [JsonProperty("validUntil")]
        public string ValidUltil { get; set; }
        /// <summary>
        /// This property has no JsonProperty, so Newtonsoft binds it by its own name, matching
        /// case-insensitively.
        /// </summary>
        public List<ConsentInfoLog> Log { get; set; }
    }
    public class ConsentInfoLog
    {
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }
        [JsonProperty("currency")]
        public string Currency { get; set; }
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
        [JsonProperty("destinationIBAN")]
        public string DestinationIBAN { get; set; }
        [JsonProperty("numberOfTransactionsCollected")]
        public int NumberOfTransactionsCollected { get; set; }
        [JsonProperty("operationResult")]
        public bool OperationResult { get; set; }
    }
}
