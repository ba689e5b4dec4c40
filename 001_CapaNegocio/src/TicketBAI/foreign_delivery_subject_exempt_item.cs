/*
 * Carries a VAT exemption cause code and a nullable integer taxable amount.
 */
using System;

namespace Capa_Negocio.TicketBAI
{
    public class foreign_delivery_subject_exempt_item
    {
        public string vat_exemption_cause_code { get; set; }
        public Nullable<Int32> taxable_amount { get; set; }
    }
}
