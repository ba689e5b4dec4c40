/*
 * Renews the consent for Token with a POST to consent/renew/, sending urlRedirect and
 * yourConsentCallback when they are non-empty. On success the answer is read into
 * ConsentRenewResponse; otherwise the body is read as a PSD2Error.
 */
using Newtonsoft.Json;
using RestSharp;

namespace Capa_Negocio.afterbanks
{
    public class PSD2ConsentRenew : BaseModel
    {
        [JsonProperty("Accept-version"), ParameterLocation(ParameterLocation.Header)]
        public string AcceptVersion { get; set; } = "v.1";
        [JsonProperty("token"), ParameterLocation(ParameterLocation.Parameter)]
        public string Token { get; set; }
        [JsonProperty("urlRedirect"), ParameterLocation(ParameterLocation.Parameter)]
        public string UrlRedirect { get; set; }
        [JsonProperty("yourConsentCallback"), ParameterLocation(ParameterLocation.Parameter)]
        public string YourConsentCallback { get; set; }


        public ApiResponse<ConsentRenewResponse> ConsentRenew()
        {
            RestRequest request = GetRequest("consent/renew/", Method.Post, this);
            var response = _restClient.Execute(request);
            ApiResponse<ConsentRenewResponse> apiResponse = new ApiResponse<ConsentRenewResponse>
            {
                IsSuccessful = response.IsSuccessful
            };
            if (apiResponse.IsSuccessful)
            {
                apiResponse.Data = JsonConvert.DeserializeObject<ConsentRenewResponse>(response.Content);
            }
            else
            {
                // Here the body is passed as is, with no fallback to an empty string. A null body
                // makes JsonConvert throw ArgumentNullException instead of leaving Error null.
                apiResponse.Error = JsonConvert.DeserializeObject<PSD2Error>(response.Content);
            }
            return apiResponse;
        }
    }
    /// <summary>
    /// Follow and ConsentId come straight from the JSON answer and are not checked here.
    /// </summary>
    public class ConsentRenewResponse
    {
        [JsonProperty("follow")]
        public string Follow { get; set; }
        [JsonProperty("consentId")]
        public string ConsentId { get; set; }
    }
}
