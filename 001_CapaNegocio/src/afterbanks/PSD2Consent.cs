/*
 * Cancels the consent identified by Token with a POST to consent/cancel/, sending the
 * Accept-version header. It reports only whether the HTTP call succeeded and does not read the
 * response body.
 */
using Newtonsoft.Json;
using RestSharp;

namespace Capa_Negocio.afterbanks
{
    public class PSD2Consent : BaseModel
    {
        [JsonProperty("Accept-version"), ParameterLocation(ParameterLocation.Header)]
        public string AcceptVersion { get; set; } = "v.1";
        [JsonProperty("token"), ParameterLocation(ParameterLocation.Parameter)]
        public string Token { get; set; } = string.Empty;

        public bool ConsentCancel()
        {
            RestRequest request = GetRequest("consent/cancel/", Method.Post, this);
            var response = _restClient.Execute(request);
            return response.IsSuccessful;
        }
    }
}
