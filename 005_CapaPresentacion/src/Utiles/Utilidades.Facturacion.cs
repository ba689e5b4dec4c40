using Capa_Presentacion.Modulos.Facturacion;
using System;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Las utilidades que abren el proceso de facturación.
    /// </summary>
    public static partial class Utilidades
    {
        #region Facturación

        /// <summary>
        /// Abre la facturación de clientes, si el usuario tiene el permiso de facturación.
        /// </summary>
        public static void ControlAccesoFacturacion()
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = new Frm_Facturacion()) frm.ShowDialog();
        }

        /// <summary>
        /// Factura directamente un servicio discrecional u otro concepto.
        /// </summary>
        public static void ControlAccesoFacturacion(FacturacionTipo tipo, int codigo, string serie)
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = new Frm_Facturacion())
            {
                if (tipo == FacturacionTipo.Discre) frm.FacturaDesdeDiscre(codigo, serie);
                else frm.FacturaDesdeOtrosConceptos(codigo, serie);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Liquidación de un colaborador en el periodo, con los servicios discrecionales y de rutas
        /// elegidos (listas de códigos).
        /// </summary>
        public static void ControlAccesoFacturacion(bool colaborador, int codProveedor, DateTime fechaIni, DateTime fechaFin, string codigosDiscre, string codigosRuta)
        {
            if (!PermisoFacturacion()) return;
            using (Frm_Facturacion frm = colaborador ? new Frm_Facturacion(codProveedor, fechaIni, fechaFin) : new Frm_Facturacion())
            {
                frm.CodigosDiscre = codigosDiscre;
                frm.CodigosRuta = codigosRuta;
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
