/*
 * Lists the banks supported by the PSD2 API through a GET to listOfSupportedBanks/, returning them
 * as SupportedBank items inside an ApiResponse.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;


namespace Capa_Negocio.afterbanks
{
    public class PSD2Services : BaseModel
    {
        [JsonProperty("Accept-version"), ParameterLocation(ParameterLocation.Header)]
        public string AcceptVersion { get; set; } = "v.1";
        [JsonProperty("countryCode"), ParameterLocation(ParameterLocation.Parameter)]
        public string CountryCode { get; set; } = string.Empty;
        [JsonProperty("showSandbox"), ParameterLocation(ParameterLocation.Parameter)]
        public int ShowSandbox { get; set; } = 1;//0/1 No/Yes
        [JsonProperty("showExtendedInformation"), ParameterLocation(ParameterLocation.Parameter)]
        public int ShowExtendedInformation { get; set; } = 0;

        /// <summary>
        /// Lista de Bancos Soportados
        /// </summary>
        /// <returns></returns>
        public ApiResponse<List<SupportedBank>> ListOfSupportedBanks()
        {
            // The request is built by hand instead of through GetRequest. Only the accept header
            // and a fixed Accept-version header are sent. CountryCode, ShowSandbox,
            // ShowExtendedInformation, the AcceptVersion property and the service key are never
            // added to this call.
            RestRequest request = new RestRequest("listOfSupportedBanks/", Method.Get);
            request.AddHeader("accept", "application/json");
            request.AddHeader("Accept-version", "v.1");

            var response = _restClient.Execute(request);
            ApiResponse<List<SupportedBank>> apiResponse = new ApiResponse<List<SupportedBank>>
            {
                IsSuccessful = response.IsSuccessful
            };
            if (apiResponse.IsSuccessful)
            {
                apiResponse.Data = JsonConvert.DeserializeObject<List<SupportedBank>>(response.Content);
            }
            else
            {
                // On failure the body is read as PSD2Error; a non-JSON body makes the deserializer
                // throw.
                apiResponse.Error = JsonConvert.DeserializeObject<PSD2Error>(response.Content);
            }
            return apiResponse;
        }

    }
}
