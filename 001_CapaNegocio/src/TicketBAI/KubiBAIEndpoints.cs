/*
 * Relative endpoint paths that the API helper appends to the configured production or test base
 * URL.
 */
namespace Capa_Negocio.TicketBAI
{
    public static class KubiBAIEndpoints { 
        public static string Territorios 
        { 
            get 
            {
                return "ticketbai/territories";
            }
        }

        public static string EnvioDeFacturas
        {
            get
            {
                return "invoicing/invoices";
            }
        }
    }
}
