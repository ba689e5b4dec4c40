/*
 * Error body returned by the PSD2 API: a code and a message.
 */
using System;

namespace Capa_Negocio.afterbanks
{
    public class PSD2Error
    {
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }

        public override string ToString()
        {
            // Without a code the result is empty, even when a message is present.
            return String.IsNullOrEmpty(Code) ? string.Empty : $"Code: {Code} - Message: {Message}";
        }
    }

}
