namespace Capa_Presentacion.Base
{
    /// <summary>
    /// Panel de estadísticas de la rejilla de presupuestos (el de facturas, con su preferencia).
    /// </summary>
    public class Pnl_Estadisticas_Presupuestos : Pnl_Estadisticas_Factura
    {
        public Pnl_Estadisticas_Presupuestos()
        {
            Tipo = "PRESUPUESTO";
        }
    }
}
