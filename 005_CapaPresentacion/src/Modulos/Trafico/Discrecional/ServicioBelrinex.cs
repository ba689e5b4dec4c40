/*
 * Plain string-only data holders for a service record: a service holds lists of flight and point
 * entries, and each flight entry can hold its own nested flight and point lists, so the data forms
 * a tree. There is no logic or validation here, and dates, times and passenger counts stay as text
 * for callers to convert.
 */
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class ServicioBelrinex
    {
        public string NoParte { get; set; }
        public string Garaje { get; set; }
        public string Cliente { get; set; }
        public string TTOO { get; set; }
        public string CodigoServicio { get; set; }
        public string Fecha { get; set; }
        public string ZonaTrabajo{ get; set; }
        public string HoraInicio { get; set; }
        public string LugarPresentacion { get; set; }
        public string DiaSiguiente { get; set; }
        /// <summary>
        /// No constructor creates these lists, so they are null until assigned and readers must
        /// check for null.
        /// </summary>
        public List<ServicioBelrinexVuelo> Vuelos { get; set; }
        public List<ServicioBelrinexPunto> Lineas { get; set; }

    }
    public class ServicioBelrinexVuelo
    {

        public string RefVuelo { get; set; }
        public string Hora { get; set; }
        public string IATA { get; set; }
        public string TTOO { get; set; }
        public string EntSal { get; set; }
        public string Fecha { get; set; }
        public string AeropuertoLocal { get; set; }
        /// <summary>
        /// Allows flights inside flights, so walking the whole structure needs recursion.
        /// </summary>
        public List<ServicioBelrinexVuelo> Vuelos { get; set; }
        public List<ServicioBelrinexPunto> Lineas { get; set; }
    }
    public class ServicioBelrinexPunto
    {
        public string PuntoRecogida { get; set; }
        public string NombrePunto { get; set; }
        public string Hora { get; set; }
        public string TTOO { get; set; }
        public string ZonaFisica { get; set; }
        public string Adultos { get; set; }
        public string Ninos { get; set; }
        /// <summary>
        /// A single string, unlike the Vuelos lists on the other two classes.
        /// </summary>
        public string Vuelos { get; set; }
        public string Observaciones { get; set; }
    }
}
