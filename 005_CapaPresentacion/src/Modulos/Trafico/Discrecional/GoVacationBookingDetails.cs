/*
 * Holds one booking's details as public fields with no behaviour; every string starts empty and
 * the passenger list starts as an empty list, so readers never meet null unless a caller assigns
 * it.
 */
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class GoVacationBookingDetails
    {
        public string EntradaOSalida = string.Empty;
        public string PartyName = string.Empty;
        public List<GoVacationPassenger> Passengers = new List<GoVacationPassenger>();
        public string Airline = string.Empty;
        public string FlightNumber = string.Empty;
        public string Airport = string.Empty;
        public string PickUpCode = string.Empty;
        /// <summary>
        /// Dates and times are kept as raw text, and nothing here parses or checks their format.
        /// </summary>
        public string PickUpDate = string.Empty;
        public string PickUpTime = string.Empty;
        public string DepartureDate = string.Empty;
        public string DepartureTime = string.Empty;
        public string JobNumber = string.Empty;
        public bool Procesado = false;
        public string AgencyName = string.Empty;
        public string VehicleType = string.Empty;
        public string ServiceDate = string.Empty;
    }
}
