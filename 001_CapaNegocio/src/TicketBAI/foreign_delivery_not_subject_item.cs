/*
 * Carries a cause code string and a nullable integer amount.
 */
using System;

namespace Capa_Negocio.TicketBAI
{
    public class foreign_delivery_not_subject_item
    {
        public string cause_code { get; set; }
        public Nullable<Int32> amount { get; set; }
    }
}
