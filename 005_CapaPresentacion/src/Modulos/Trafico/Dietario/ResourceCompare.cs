/*
 * Compares scheduler resources for sorting. The chosen mode picks a custom field, compared as text
 * under the current culture. When the values are equal, the comparison falls back to the resource
 * Ids compared as integers.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Orders the planner's resources: vehicles by their type description (DESC_VEHICULO_TIPO),
    /// drivers by numeric code or by NOMBRE_ORDER. Ties keep code order.
    /// </summary>
    class ResourceCompare : IComparer<Resource>
    {
        public enum TipoOrdenacion { VehiculoTipo, ConductorCodigo, ConductorNombre }

        private readonly TipoOrdenacion Ordenacion;

        public ResourceCompare(TipoOrdenacion Ordenacion)
        {
            this.Ordenacion = Ordenacion;
        }

        public int Compare(Resource x, Resource y)
        {
            int resultado = 0;
            // ConductorCodigo matches neither branch, so resultado stays 0 and the order comes
            // from the Id alone.
            if (Ordenacion == TipoOrdenacion.VehiculoTipo)
                resultado = string.Compare(Convert.ToString(x.CustomFields["DESC_VEHICULO_TIPO"]), Convert.ToString(y.CustomFields["DESC_VEHICULO_TIPO"]), StringComparison.CurrentCulture);
            else if (Ordenacion == TipoOrdenacion.ConductorNombre)
                resultado = string.Compare(Convert.ToString(x.CustomFields["NOMBRE_ORDER"]), Convert.ToString(y.CustomFields["NOMBRE_ORDER"]), StringComparison.CurrentCulture);
            if (resultado != 0) return resultado;
            // Ids must convert to int. For example, two vehicles with the same type description
            // and Ids 4 and 10 sort with 4 first.
            return Convert.ToInt32(x.Id).CompareTo(Convert.ToInt32(y.Id));
        }
    }
}
