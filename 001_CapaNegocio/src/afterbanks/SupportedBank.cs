/*
 * One bank entry from listOfSupportedBanks/. Each property maps the JSON key named in its
 * attribute.
 */
using Capa_Negocio.afterbanks;

namespace Capa_Negocio.afterbanks
{
    public class SupportedBank
    { 
        [Newtonsoft.Json.JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [Newtonsoft.Json.JsonProperty("service")]
        public string Service { get; set; }
        [Newtonsoft.Json.JsonProperty("paymentsSupported")]
        public string PaymentsSupported { get; set; }
        [Newtonsoft.Json.JsonProperty("swift")]
        public string Swift { get; set; }
        [Newtonsoft.Json.JsonProperty("fullname")]
        public string FullName { get; set; }
        [Newtonsoft.Json.JsonProperty("image")]
        public string Image { get; set; } 
        [Newtonsoft.Json.JsonProperty("imageSVG")]
        public string ImageSvg { get; set; } 
        /// <summary>
        /// Only the service and full name appear, which is the text used when the object is shown
        /// as a string.
        /// </summary>
        public override string ToString()
        {
            return $"Service: {Service}, Full name: {FullName}";
        }

    }

}
