/*
 * Wraps the result of one API call: Data on success, Error otherwise, with IsSuccessful saying
 * which of the two to read.
 */
using System;

namespace Capa_Negocio.afterbanks
{
    public class ApiResponse<T>
    {
        public T Data { get; set; }
        public PSD2Error Error { get; set; }
        public bool IsSuccessful { get; set; }
        public ApiResponse()
        {
            // Activator.CreateInstance<T> needs T to have a public parameterless constructor, or
            // it throws at run time. For List<SupportedBank> it gives an empty list, so Data is
            // never null before a call fills it.
            Data = Activator.CreateInstance<T>();
            Error = new PSD2Error();
        }
        public override string ToString()
        {
            return IsSuccessful ? $"Data: {Data}" : $"Error: {Error}";
        }
    }
}
