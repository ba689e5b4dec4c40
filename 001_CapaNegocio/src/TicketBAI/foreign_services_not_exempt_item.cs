using System.Collections.Generic;

namespace Capa_Negocio.TicketBAI
{
    public class foreign_services_not_exempt_item
    {
        /// <summary>
        /// The list starts empty so callers can add breakdown lines without a null check.
        /// </summary>
        public foreign_services_not_exempt_item()
        {
            vat_breakdown_items = new List<vat_breakdown_item>();
        }

        //Criterio IVA = [Criterio de devengo(apartado 2.1.7)]
        public string vat_not_exempt_type { get; set; }
        //Bloque tipo exenciones o impuesto cargado = 1 .. *
        public List<vat_breakdown_item> vat_breakdown_items { get; set; }
    }
}
