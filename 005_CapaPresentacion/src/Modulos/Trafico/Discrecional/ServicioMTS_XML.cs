/*
 * Plain data holders that group a discretionary service with its _ServDiscre_MTS record and a list
 * of entries, each pairing an accommodation with its booking.
 */
using Capa_Negocio;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using System.Windows.Forms;
using Newtonsoft.Json.Linq;


namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class ServicioMTS_XML
    {
        public ServicioDiscrecional Discre { get; set; }
        public _ServDiscre_MTS Discre_MTS { get; set; }
        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<ServicioMTS_XML_Accomodation> Accommodations { get; set; }
    }

    public class ServicioMTS_XML_Accomodation
    {
        public _ServDiscre_MTS_Accommodation Discre_Accommodation { get; set; }
        public _ServDiscre_MTS_Booking Booking { get; set; }
    }
}
