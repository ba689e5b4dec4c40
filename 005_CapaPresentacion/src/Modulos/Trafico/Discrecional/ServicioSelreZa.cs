/*
 * Holds one service record as mutable public fields with no logic, each starting at a neutral
 * default: false, zero, empty string or DateTime.MinValue.
 */
using System;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class ServicioSelreZa
    {

        public bool ES_ENTRADA = false;
        /// <summary>
        /// Every date field starts at DateTime.MinValue, so an unassigned date can only be told
        /// apart by comparing against that value.
        /// </summary>
        public DateTime FECHA_SERVICIO = DateTime.MinValue;
        public string HOTEL = string.Empty;
        public string ZONA = string.Empty;
        public int ID_SERVICIO = 0;
        public DateTime HORA_RECOGIDA = DateTime.MinValue;

        /// <summary>
        /// The three passenger counts start at zero, and nothing here keeps them non-negative.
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
        /// Starts false; this class never changes it, so only outside code can set it.
        /// </summary>
        public bool PROCESADO = false;

    }
}
