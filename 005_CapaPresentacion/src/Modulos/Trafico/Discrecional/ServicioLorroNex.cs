/*
 * Holds one service booking's fields as settable properties, with no logic, validation or links
 * between them.
 */
namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    #region Servicio de Just. Incoming
    public class ServicioLorroNex
    {
        public string idreserva { get; set; }
        public string modalidad { get; set; }
        public string cliente { get; set; }
        public string ttoo { get; set; }
        public string codigoservicio { get; set; }        
        public string vuelonumero { get; set; }
        /// <summary>
        /// vuelofecha and vuelohora are plain strings, so no date or time format is checked here
        /// and any parsing is left to code that reads them.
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
        /// The three pax counts are ints, so they start at 0 when unset and nothing here rejects
        /// negative values.
        /// </summary>
        public int paxadultos { get; set; }
        public int paxninos { get; set; }
        public int paxbebes { get; set; }
        public string guia { get; set; }
        public string horarecogida { get; set; }
        public string puntorecogida { get; set; }
        public string observaciones { get; set; }
        public string proveedor { get; set; }

        /// <summary>
        /// The constructor sets nothing, so each string property stays null until assigned.
        /// </summary>
        public ServicioLorroNex()
        {
            
        }
        
    }
    #endregion
}
