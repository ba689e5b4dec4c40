/*
 * Holds one imported service as a plain mutable record: an import flag, billing series, customer
 * contact data, the trip's times, places and passenger count, its amount, and vehicle and driver
 * codes. It has no logic; every property is a public auto-property, so unset values keep their C#
 * defaults (false, 0, null, DateTime.MinValue).
 */
using System;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class ServicioXML
    {
        public bool IMPORTAR { get; set; }
        public int COD_SERV_DISCRE { get; set; }
        public string SERIE_FACT { get; set; }
        public int COD_CLIENTE { get; set; }
        public string NIF { get; set; }
        public string NOMBRE { get; set; }
        public string DIRECCION { get; set; }
        public string COD_POSTAL { get; set; }
        public string CIUDAD { get; set; }
        public string TELEFONO { get; set; }
        public string MOVIL { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public string DESCRIPCION { get; set; }
        public string REFERENCIA { get; set; }
        /// <summary>
        /// The three DateTime values are independent; nothing here checks that they are set or
        /// ordered.
        /// </summary>
        public DateTime PRESENTACION { get; set; }
        public DateTime SALIDA { get; set; }
        public DateTime LLEGADA { get; set; }
        public int PAX { get; set; }
        public string TIPO_SERVICIO { get; set; }
        public string ITINERARIO { get; set; }
        public string LUGAR_SALIDA { get; set; }
        public string POBLACION_SALIDA { get; set; }
        public string LUGAR_LLEGADA { get; set; }
        public string POBLACION_LLEGADA { get; set; }
        public string GRUPO { get; set; }
        public string RESPONSABLE { get; set; }
        public string VUELO { get; set; }
        public string ANOTACIONES { get; set; }
        /// <summary>
        /// Being decimal, the amount is kept exactly in base ten, without binary floating-point
        /// rounding.
        /// </summary>
        public decimal IMPORTE { get; set; }
        public string NOTAS_INTERNAS { get; set; }
        public int COD_VEHICULO { get; set; }
        public int COD_CONDUCTOR { get; set; }
    }
}
