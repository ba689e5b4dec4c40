/*
 * Holds a track point's latitude and longitude as text, with a timestamp that starts at
 * DateTime.MinValue.
 */
using System;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public class Trayecto
    {
        public string LAT = string.Empty;
        public string LON = string.Empty;
        public DateTime FECHA_HORA = DateTime.MinValue;
    }
}
