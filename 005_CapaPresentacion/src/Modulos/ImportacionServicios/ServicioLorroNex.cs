/*
 * Holds one imported service record as a plain bag of auto-properties with no logic or validation,
 * grouping reservation, flight, client, origin or destination, passenger counts, pickup and
 * supplier data.
 */
namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class ServicioLorroNex
    {
        public string idreserva { get; set; }
        public string modalidad { get; set; }
        public string cliente { get; set; }
        public string ttoo { get; set; }
        public string codigoservicio { get; set; }
        public string vuelonumero { get; set; }
        /// <summary>
        /// Flight date and time stay as strings, so any parsing or format check happens wherever
        /// the values are read.
        /// </summary>
        public string vuelofecha { get; set; }
        public string vuelohora { get; set; }
        public string clientereferencia { get; set; }
        public string clientenombre { get; set; }
        public string origendestinocodigo { get; set; }
        public string origendestinozona { get; set; }
        public string origendestinopoblacion { get; set; }
        public string origendestinonombre { get; set; }
        public string origendestinoservicio { get; set; }
        /// <summary>
        /// Passenger counts are ints and default to zero when unset, while every string property
        /// defaults to null.
        /// </summary>
        public int paxadultos { get; set; }
        public int paxninos { get; set; }
        public int paxbebes { get; set; }
        public string guia { get; set; }
        public string horarecogida { get; set; }
        public string puntorecogida { get; set; }
        public string observaciones { get; set; }
        public string proveedor { get; set; }
    }
}
