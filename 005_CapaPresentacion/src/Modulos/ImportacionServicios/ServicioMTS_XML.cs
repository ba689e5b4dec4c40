/*
 * Holds, as plain settable properties with no logic, one ServicioDiscrecional with its
 * _ServDiscre_MTS record and a list of accommodations, each pairing a
 * _ServDiscre_MTS_Accommodation with a _ServDiscre_MTS_Booking.
 */
using System.Collections.Generic;
using System.Web;

using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using DevExpress.Spreadsheet;
using Capa_Negocio;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class ServicioMTS_XML
    {
        public ServicioDiscrecional Discre { get; set; }
        public _ServDiscre_MTS Discre_MTS { get; set; }
        /// <summary>
        /// Null until assigned, since no constructor or initializer creates the list.
        /// </summary>
        public List<ServicioMTS_XML_Accomodation> Accommodations { get; set; }
    }

    public class ServicioMTS_XML_Accomodation
    {
        public _ServDiscre_MTS_Accommodation Discre_Accommodation { get; set; }
        public _ServDiscre_MTS_Booking Booking { get; set; }
    }
}
