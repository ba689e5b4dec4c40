using System.ComponentModel;

namespace Capa_Negocio
{
    /// <summary>
    /// Programa de contabilidad de la empresa (EMPRESA.SOFT_CONTABILIDAD, leido con ToEnum, sin
    /// distinguir mayusculas: los nombres que solo cambian en ellas valen lo mismo).
    /// </summary>
    public enum SoftwareContable
    {
        Contaplus, ContaPlus = Contaplus, CONTAPLUS = Contaplus, CONTAPLUS_CP,
        Contasol, CONTASOL = Contasol,
        A3, A3Conta, A3ECO, VisualA3, AUTOSMEDITERRANEO, Anfix, Cegid, Holded, Murano, Navision,
        Sage50, SagePopular, SiigoLA, TicketBAI, TownSoft, Unedisoft, WebContaPropia, ZucchettiAlterPop,
        // los que el enlace historico (Frm_EnlaceContable) y la ficha del vehiculo leen
        CONTAPLUS_2012, EUROWIN, VOLCANO
    }

    /// <summary>Que se exporta en un enlace contable (EnlaceContableLog.TIPO).</summary>
    public enum EnlaceContableTipo
    {
        FACTURAS, Factura = FACTURAS, COBROS, Cobro = COBROS, GASTOS, Gasto = GASTOS, PAGOS, Anticipo, Enlace
    }
}
