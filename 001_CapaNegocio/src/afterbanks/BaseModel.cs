/*
 * Builds RestSharp requests for the PSD2 API from the request model itself. Each subclass declares
 * its request fields as properties marked with a JSON name and a ParameterLocation. GetRequest
 * reflects over those properties and puts each non-empty value in a header or a form parameter.
 * Every instance creates its own RestClient at the fixed base address, and subclasses use it to
 * execute the request they build.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;
using System.Reflection;

namespace Capa_Negocio.afterbanks
{
    /// <summary>
    /// Atributo personalizado para ubicar dónde se colocan los parámetros en la solicitud.
    /// </summary>
    public class ParameterLocationAttribute : Attribute
    {
        /// <summary>
        /// Read by GetRequest to decide whether a property goes out as a header or as a GetOrPost
        /// parameter.
        /// </summary>
        public ParameterLocation Location { get; }

        public ParameterLocationAttribute(ParameterLocation location)
        {
            Location = location;
        }
    }

    public class BaseModel
    {
        protected readonly RestClient _restClient;

        protected readonly string _baseUrl = "https://apipsd2.arcopay.io/";
        /// <summary>
        /// Because it carries both attributes, GetRequest picks up this inherited property like any
        /// other request field and sends it as the servicekey form parameter.
        /// </summary>
        [JsonProperty("servicekey"), ParameterLocation(ParameterLocation.Parameter)]
        protected string ServiceKey { get; } = "YOUR_SERVICE_KEY";

        /// <summary>
        /// Inicializa un nuevo cliente de la API de AfterBanks.
        /// </summary>
        public BaseModel()
        {
            _restClient = new RestClient(_baseUrl);
        }
        /// <summary>
        /// This overload always includes the service key.
        /// </summary>
        public RestRequest GetRequest<T>(string endpoint, Method method, T objeto)
        {
            return GetRequest(endpoint, method, objeto, true);
        }
        public RestRequest GetRequest<T>(string endpoint, Method method, T objeto, bool sendServiceKey)
        {
            RestRequest request = new RestRequest(endpoint, method);
            request.AddHeader("accept", "application/json");
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            if (objeto != null)
            {
                Type type = typeof(T);
                // NonPublic is needed so the protected ServiceKey inherited from BaseModel is
                // found. Reflection uses the static type T, not the runtime type of objeto.
                PropertyInfo[] props = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                foreach (PropertyInfo prop in props)
                {
                    // The lookup is made with inherit set to false, so only attributes written
                    // directly on the property declaration count.
                    JsonPropertyAttribute jsonProp = prop.GetCustomAttributes(typeof(JsonPropertyAttribute), false).FirstOrDefault() as JsonPropertyAttribute;
                    if (!sendServiceKey && jsonProp != null && jsonProp.PropertyName == "servicekey")
                    {
                        continue;
                    }
                    var attribute = prop.GetCustomAttributes(typeof(ParameterLocationAttribute), false).FirstOrDefault() as ParameterLocationAttribute;

                    // Properties lacking either attribute are never sent, so plain model
                    // properties can sit beside request fields.
                    if (jsonProp == null || attribute == null)
                    {
                        continue;
                    }
                    object value = prop.GetValue(objeto);
                    // Null values and values whose string form is empty are skipped. For example,
                    // PSD2Consent's Token defaults to string.Empty, so no token parameter is added
                    // until it is set.
                    if (value == null || String.IsNullOrEmpty(Convert.ToString(value)))
                    {
                        continue;
                    }
                    if (attribute.Location == ParameterLocation.Header)
                    {
                        request.AddHeader(jsonProp.PropertyName, value != null ? value.ToString() : null);
                    }
                    if (attribute.Location == ParameterLocation.Parameter)
                    {
                        // GetOrPost puts the value in the form body for POST and in the query
                        // string for GET.
                        request.AddParameter(jsonProp.PropertyName, value, ParameterType.GetOrPost);
                    }
                }
            }
            return request;
        }

    }
}
