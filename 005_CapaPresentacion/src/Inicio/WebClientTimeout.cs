/*
 * A WebClient whose every request gives up after 10000 milliseconds, or ten seconds.
 */
using System;
using System.Net;

namespace Capa_Presentacion.Inicio
{
    internal class WebClientTimeout : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            request.Timeout = 10000;
            return request;
        }
    }
}
