/*
 * Plain data holders for one imported service record: a service carries lists of flights and of
 * points, a flight can again carry its own flights and points, and a point holds per-stop counts
 * and notes as text.
 */
using System.Collections.Generic;


namespace Capa_Presentacion.Modulos.ImportacionServicios
{ 
    public class ServicioBelrinex
    {
        public string NoParte { get; set; }
        public string Garaje { get; set; }
        public string Cliente { get; set; }
        public string TTOO { get; set; }
        public string CodigoServicio { get; set; }
        public string Fecha { get; set; }
        public string ZonaTrabajo { get; set; }
        public string HoraInicio { get; set; }
        public string LugarPresentacion { get; set; }
        public string DiaSiguiente { get; set; }
        /// <summary>
        /// The empty constructor leaves both lists null, so callers must assign them before adding
        /// items.
        /// </summary>
        public List<ServicioBelrinexVuelo> Vuelos { get; set; }
        public List<ServicioBelrinexPunto> Lineas { get; set; }

        public ServicioBelrinex()
        {

        }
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
        /// These lists have the same types as the service's lists, so flights can nest to any
        /// depth.
        /// </summary>
        public List<ServicioBelrinexVuelo> Vuelos { get; set; }
        public List<ServicioBelrinexPunto> Lineas { get; set; }

        public ServicioBelrinexVuelo()
        {

        }
    }

    public class ServicioBelrinexPunto
    {
        public string PuntoRecogida { get; set; }
        public string NombrePunto { get; set; }
        public string Hora { get; set; }
        public string TTOO { get; set; }
        public string ZonaFisica { get; set; }
        /// <summary>
        /// Passenger counts are kept as strings and are not parsed here.
        /// </summary>
        public string Adultos { get; set; }
        public string Ninos { get; set; }
        /// <summary>
        /// Vuelos here is a single string, not a list as on the other two types.
        /// </summary>
        public string Vuelos { get; set; }
        public string Observaciones { get; set; }

        public ServicioBelrinexPunto()
        {

        }
    }
}
