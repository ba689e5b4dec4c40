/*
 * Holds one service record as plain public fields, each preset so that no field starts null:
 * strings to empty, counts to zero, flags to false and dates to DateTime.MinValue.
 */
using System;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class ServicioSelreZa
    {
        public bool ES_ENTRADA = false;
        /// <summary>
        /// A date field that is never assigned keeps DateTime.MinValue, not a real date.
        /// </summary>
        public DateTime FECHA_SERVICIO = DateTime.MinValue;
        public string HOTEL = string.Empty;
        public string ZONA = string.Empty;
        public int ID_SERVICIO = 0;
        public DateTime HORA_RECOGIDA = DateTime.MinValue;
        /// <summary>
        /// The three passenger counts are separate fields and all start at zero.
        /// </summary>
        public int PAX_ADT = 0;
        public int PAX_CHD = 0;
        public int PAX_INF = 0;
        public string NOMBRE_PASAJEROS = string.Empty;
        public string VOUCHER = string.Empty;
        public string CIA = string.Empty;
        public string VUELO = string.Empty;
        public DateTime FECHA_VUELO = DateTime.MinValue;
        public string DISTRIBUIDOR = string.Empty;
        public string NUM_RESERVA = string.Empty;
        public DateTime FECHA_PETICION = DateTime.MinValue;
        public string AEROPUERTO = string.Empty;
        public DateTime FECHA_SALIDA = DateTime.MinValue;
        public DateTime FECHA_LLEGADA = DateTime.MinValue;
        /// <summary>
        /// Starts false on every new instance.
        /// </summary>
        public bool PROCESADO = false;
    }
}
