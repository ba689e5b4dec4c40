using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    // The Suntransfers bookings file: a <bookings> list of <booking>, or one single <booking>.
    // Only the elements the import reads are mapped; the rest are ignored.

    [XmlRoot("bookings")]
    public class bookings
    {
        [XmlElement("booking")]
        public bookingsBooking[] booking;
    }

    [XmlRoot("booking")]
    public class bookingsBooking
    {
        public string reference;
        public bookingsBookingLead_passenger lead_passenger;
        [XmlArrayItem("transfer")]
        public bookingsBookingTransfer[] transfers;
    }

    public class bookingsBookingLead_passenger
    {
        public string name;
        public string surname;
        public string mobile;
    }

    public class bookingsBookingTransfer
    {
        public bookingsBookingTransferPassengers passengers;
        public bookingsBookingTransferPoint origin;
        public bookingsBookingTransferPoint destination;
        public decimal transfer_rate;
        public bookingsBookingTransferExtras extras;
        public bookingsBookingTransferVehicle vehicle;
    }

    public class bookingsBookingTransferPassengers
    {
        public int total_passengers;
    }

    /// <summary>Origin or destination of a transfer: an airport (with its flight) or a place.</summary>
    public class bookingsBookingTransferPoint
    {
        public string type;
        public string name;
        public string pickup_time;
        public bookingsBookingTransferFlight flight;
        [XmlElement("accommodation")]
        public bookingsBookingTransferAccommodation[] accommodation;
    }

    public class bookingsBookingTransferFlight
    {
        public string airline;
        public string flight_number;
        public string date;
    }

    public class bookingsBookingTransferAccommodation
    {
        public string pickup_name;
        public string pickup_address;
    }

    public class bookingsBookingTransferExtras
    {
        public bookingsBookingTransferExtrasExtra extra;
    }

    public class bookingsBookingTransferExtrasExtra
    {
        public string name;
        public int quantity;
    }

    public class bookingsBookingTransferVehicle
    {
        public string title;
    }

    public static class SuntransferConverter
    {
        /// <summary>The file's dates and times, written in invariant form (e.g. 2024-06-01 10:30:00).</summary>
        public static DateTime DatetimeConverter(string valor)
        {
            return DateTime.Parse(valor, CultureInfo.InvariantCulture);
        }
    }
}
