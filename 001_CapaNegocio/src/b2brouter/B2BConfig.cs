
/*
 * Static lookups of B2B settings; the private constructor blocks instances. GetCompanyConfig loads
 * the config for Globals.ID_COMPANY. GetProjectIdYTicketbai loads the invoice, then its buyer
 * company, and returns that company's project id and TicketBAI flag.
 */
namespace Capa_Negocio.b2brouter
{
    public sealed class B2BConfig
    {
        private B2BConfig()
        {
            
        }
        public static CompanyConfig GetCompanyConfig()
        {
            ConsultaCompanyConfig consulta = new ConsultaCompanyConfig();
            CompanyConfig conf = consulta.CargarFicha(Globals.ID_COMPANY);
            return conf;
        }
        public static (string, bool) GetProjectIdYTicketbai(string codFactura)
        {
            FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(codFactura);
            Empresa comprador = new ConsultaEmpresa().CargarFicha(factura.COD_EMPRESA);
            return (comprador.B2B_PROJECT_ID, comprador.B2B_EMPRESA_TICKETBAI);

        }

    }
}
