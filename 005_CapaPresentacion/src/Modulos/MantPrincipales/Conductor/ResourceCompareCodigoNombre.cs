/*
 * Orders scheduler Resource objects by a key fixed at construction: "CODIGO" compares Id as an
 * integer, "MATRICULA" compares that custom field as text, and any other value compares the NOMBRE
 * custom field.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    class ResourceCompareCodigoNombre : IComparer<Resource>
    {
        private string Ordenacion;
        public ResourceCompareCodigoNombre(string Ordenacion)
        {
            this.Ordenacion = Ordenacion;
        }
        int IComparer<Resource>.Compare(Resource x, Resource y)
        {
            if (Ordenacion == "CODIGO")
            {
                // Integer comparison puts Id 9 before 10, where text would not; a non-numeric Id
                // makes Convert.ToInt32 throw.
                int codigoX = Convert.ToInt32(x.Id);
                int codigoY = Convert.ToInt32(y.Id);
                return codigoX.CompareTo(codigoY);
            }
            if (Ordenacion == "MATRICULA")
            {
                string matriculaX = Convert.ToString(x.CustomFields["MATRICULA"]);
                string matriculaY = Convert.ToString(y.CustomFields["MATRICULA"]);
                // A missing field value converts to an empty string and so sorts first.
                return matriculaX.CompareTo(matriculaY);
            }
            else
            {
                string nombreX = Convert.ToString(x.CustomFields["NOMBRE"]);
                string nombreY = Convert.ToString(y.CustomFields["NOMBRE"]);
                return nombreX.CompareTo(nombreY);
            }
        }
    }
}
