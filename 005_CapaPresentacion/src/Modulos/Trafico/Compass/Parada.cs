/*
 * Holds a stop's coordinates, time and place as strings, each starting empty rather than null.
 */
namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public class Parada
    {
        public string COOR_X = string.Empty;
        public string COOR_Y = string.Empty;
        public string HORA_PARADA = string.Empty;
        public string LUGAR_PARADA = string.Empty;
    }
}
