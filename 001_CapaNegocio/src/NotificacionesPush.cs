/*
 * Sends push notifications through API and records the success and failure counts from the JObject
 * each call returns in two shared static counters. Each send resets and then overwrites both
 * counters, so callers read them right after the call.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
    public static class NotificacionesPush
    {
        public static int LastResponseNumOK = 0;
        public static int LastResponseNumKO = 0;


        public static bool EnviarNotificacion(string Title, string Body, List<int> CodConductores)
        {
            string CodConductoresAString = string.Empty;
            // Joins the codes with commas, e.g. [3, 7] gives "3,7," and then "3,7" after the trim;
            // an empty list gives an empty string.
            foreach (int i in CodConductores) CodConductoresAString += i.ToString() + ",";
            CodConductoresAString = CodConductoresAString.TrimEnd(',');

            API apiPush = new API();
            JObject resultado = apiPush.EnviarNotificacion(CodConductoresAString, Title, Body);

            // Resetting first means a result that cannot be read leaves both counters at 0.
            LastResponseNumKO = 0;
            LastResponseNumOK = 0;
            try
            {
                LastResponseNumOK = Convert.ToInt32(resultado["success"]);
                LastResponseNumKO = Convert.ToInt32(resultado["failure"]);
            }
            catch (Exception) { return false; }

            return true;
        }


        public static bool EnviarNotificacionAToken(string title, string body, string token) 
        {
            API apiPush = new API();
            JObject resultado = apiPush.EnviarNotificacionAToken(token, title, body);

            LastResponseNumKO = 0;
            LastResponseNumOK = 0;
            try
            {
                LastResponseNumOK = Convert.ToInt32(resultado["success"]);
                LastResponseNumKO = Convert.ToInt32(resultado["failure"]);
            }
            catch (Exception) { return false; }

            // A single token counts as sent only when exactly one success and no failure come
            // back.
            if (LastResponseNumKO == 0 && LastResponseNumOK == 1) return true;
            else return false;
        }



    }
}
