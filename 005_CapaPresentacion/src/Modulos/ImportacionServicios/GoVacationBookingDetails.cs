/*
 * Holds one booking and its passengers as public fields; every text field starts as an empty
 * string and the list starts empty, so an unfilled record reads as blanks rather than null.
 */
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class GoVacationBookingDetails
    {
        public string EntradaOSalida = string.Empty;
        public string PartyName = string.Empty;
        /// <summary>
        /// Holds zero passengers until entries are added.
        /// </summary>
        public List<GoVacationPassenger> Passengers = new List<GoVacationPassenger>();
        public string Airline = string.Empty;
        public string FlightNumber = string.Empty;
        public string Airport = string.Empty;
        public string PickUpCode = string.Empty;
        /// <summary>
        /// Dates and times are stored as text, and nothing here checks their format.
        /// </summary>
        public string PickUpDate = string.Empty;
        public string PickUpTime = string.Empty;
        public string DepartureDate = string.Empty;
        public string DepartureTime = string.Empty;
        public string JobNumber = string.Empty;
        /// <summary>
        /// Starts false on each new instance.
        /// </summary>
        public bool Procesado = false;
        public string AgencyName = string.Empty;
        public string VehicleType = string.Empty;
        public string ServiceDate = string.Empty;
    }

    public class GoVacationPassenger
    {
        public string Title = string.Empty;
        public string Age = string.Empty;
    }
}
