/*
 * Builds an HTML audit report for a discretionary service from a JSON record and returns the path
 * of the file it writes. Fields are copied from the JSON into a key/value dictionary. Some codes
 * are resolved through lookup classes into descriptions, names or plates. That dictionary then
 * fills the HTML template in the default language. The result is saved under the temporary print
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region Auditoria_SERVICIOS_DISCRECIONALES

        /// <summary>
        /// Json must parse as a JSON object; any parse or conversion failure throws before a file
        /// is written, and the return value is the full path of the created file.
        /// </summary>
        public string AuditorServDiscre(string Json, DateTime FechaHora, string NombreUsuario, string Maquina)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();
            datos["FECHA_HORA"] = Capa_Presentacion.Utiles.Utilidades.FechaHoraToString(FechaHora);
            datos["NOMBRE_USUARIO"] = NombreUsuario;
            datos["MAQUINA"] = Maquina;

            // Parsed as dynamic so each field is read by name; the dictionary keys must match the
            // placeholders used in Auditoria_ServDiscre.html.
            dynamic respuesta = JObject.Parse(Json);
            datos["COD_SERV_DISCRE"] = Convert.ToString(respuesta.COD_SERV_DISCRE);
            datos["DESCRIPCION"] = Convert.ToString(respuesta.DESCRIPCION);
            datos["DESCRIPCION_AMPLIACION"] = Convert.ToString(respuesta.DESCRIPCION_AMPLIACION);


            // The service type code is passed as a string here, while the vehicle type, driver and
            // vehicle lookups below convert their codes with Convert.ToInt32, so a non-numeric
            // code there throws.
            datos["DESC_TIPO_SERVICIO"] = new ConsultaServicioTipo().CargarFicha(Convert.ToString(respuesta.COD_SERVICIO_TIPO)).DESCRIPCION;


            datos["COD_PRESUPUESTO"] = Convert.ToString(respuesta.COD_PRESUPUESTO);
            datos["REFERENCIA"] = Convert.ToString(respuesta.REFERENCIA);
            // Note the JSON field is FECHA_LLEGA for the arrival date; every date and time is
            // converted to DateTime before formatting, so unparsable values throw.
            datos["FECHA_SALIDA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(respuesta.FECHA_SALIDA));
            datos["HORA_PRESENTACION"] = Utilidades.HoraToString(Convert.ToDateTime(respuesta.HORA_PRESENTACION));
            datos["HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(respuesta.HORA_SALIDA));
            datos["FECHA_LLEGADA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(respuesta.FECHA_LLEGA));
            datos["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(respuesta.HORA_LLEGADA));
            datos["NUM_PLAZAS"] = Convert.ToString(respuesta.NUM_PLAZAS);


            // Combined fields take the form "code - text", e.g. code 12 and name X give "12 - X".
            datos["CLIENTE"] = Convert.ToString(respuesta.COD_CLIENTE) + " - " + Convert.ToString(respuesta.CLIENTE_NOMBRE);

            datos["VEHICULO_TIPO"] = (Convert.ToString(respuesta.COD_VEHICULO_TIPO) + " - " + new ConsultaVehiculoTipo().CargarFicha(Convert.ToInt32(respuesta.COD_VEHICULO_TIPO)).DESCRIPCION);

            datos["CONDUCTOR"] = Convert.ToString(respuesta.COD_CONDUCTOR) + " - " + new ConsultaConductor().CargarFicha(Convert.ToInt32(respuesta.COD_CONDUCTOR)).NOMBRE;
            datos["VEHICULO"] = Convert.ToString(respuesta.COD_VEHICULO) + " - " + new ConsultaVehiculo().CargarFicha(Convert.ToInt32(respuesta.COD_VEHICULO)).MATRICULA;

            datos["LUGAR_SALIDA"] = Convert.ToString(respuesta.LUGAR_SALIDA);
            datos["POBLACION_SALIDA"] = Convert.ToString(respuesta.POBLACION_SALIDA);

            datos["LUGAR_LLEGADA"] = Convert.ToString(respuesta.LUGAR_LLEGADA);
            datos["POBLACION_LLEGADA"] = Convert.ToString(respuesta.POBLACION_LLEGADA);

            datos["DESC_ITINERARIO"] = Convert.ToString(respuesta.DESC_ITINERARIO);
            datos["ANOTACIONES"] = Convert.ToString(respuesta.ANOTACIONES);
            datos["NOTAS_INTERNAS"] = Convert.ToString(respuesta.NOTAS_INTERNAS);

            datos["NUM_VUELO"] = Convert.ToString(respuesta.NUM_VUELO);
            datos["NOMBRE_GRUPO"] = Convert.ToString(respuesta.NOMBRE_GRUPO);
            datos["GRUPO_RESPONSABLE"] = Convert.ToString(respuesta.GRUPO_RESPONSABLE);

            datos["PLACA"] = Convert.ToString(respuesta.PLACA);

            datos["ANULADO"] = Convert.ToString(respuesta.ANULADO);



            string plantilla = CargarFicheroPlantilla("Auditoria_ServDiscre.html");
            HtmlTemplates volcadorHTML = new HtmlTemplates();
            string html = volcadorHTML.volcar_template(plantilla, Globals.AppIdiomaDefecto, datos);
            string nombreFichero = Globals.TEMP_PATH_IMPRESIONES;
            // Strips ':', '/' and spaces from the current local time text to make a file-name
            // suffix; the exact text depends on culture, and any other separators remain.
            string horaTemp = DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");
            nombreFichero = (nombreFichero + "auditoria_discrecional" + horaTemp + ".html");

            // Creates or overwrites the file; Close flushes the buffered HTML to disk.
            StreamWriter sw = new StreamWriter(nombreFichero);
            sw.WriteLine(html);
            sw.Close();


            // Reached only when every step above succeeded.
            Utilidades.CerrarWaitingForm();
            return nombreFichero;
        }

        #endregion
    }
    
}
