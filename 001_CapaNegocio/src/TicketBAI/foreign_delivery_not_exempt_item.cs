using System.Collections.Generic;

namespace Capa_Negocio.TicketBAI
{
    public class foreign_delivery_not_exempt_item
    {
        /// <summary>
        /// Starts with an empty list, which also covers the zero-lines case allowed for deliveries.
        /// </summary>
        public foreign_delivery_not_exempt_item()
        {
            vat_breakdown_items = new List<vat_breakdown_item>();
        }
        //Criterio IVA = [Criterio de devengo(apartado 2.1.7)]
        public string var_not_exempt_type { get; set; }
        //Bloque tipo exenciones o impuesto cargado = 0 .. *
        public List<vat_breakdown_item> vat_breakdown_items { get; set; }
    }
}
