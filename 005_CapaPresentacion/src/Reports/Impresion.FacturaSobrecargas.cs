/*
 * Joins at most the first eight integer codes with hyphens to build a file name. The Factura
 * overloads are chained: each shorter one fills in default arguments and calls the next longer
 * one, and the last adds a final false flag.
 */
using System.Collections.Generic;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        public string ReducirNombreFicheroAPartirDeCodigos(List<int> codigos)
        {
            string nombreFichero = string.Empty;
            int maximoCodigos = 8;
            // Only the first eight codes are kept, so codes 1 through 10 give "1-2-3-4-5-6-7-8",
            // and an empty list gives an empty string.
            if (codigos.Count > maximoCodigos)
            {
                List<int> codigosReducidos = codigos.GetRange(0, maximoCodigos);
                nombreFichero = string.Join("-", codigosReducidos);
            }
            else
            {
                nombreFichero = string.Join("-", codigos);
            }
            return nombreFichero;
        }

        public string Factura(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            // Wraps the single code in an array and uses "FACTURA" for both type arguments, with
            // DESGLOSAR true and every other flag false.
            return Factura(new string[] { COD_FACTURA }, COD_EMPRESA, SERIE, "FACTURA", "FACTURA", true, false, false, false);
        }

        public string Factura(string[] arrayCodsFactura, int COD_EMPRESA, string SERIE, string TIPO_FACTURA, string TIPO_IMPRESION, bool DESGLOSAR, bool RECIBO, bool RESUMEN, bool exportarPDF)
        {
            return Factura(arrayCodsFactura, COD_EMPRESA, SERIE, TIPO_FACTURA, TIPO_IMPRESION, DESGLOSAR, RECIBO, RESUMEN, exportarPDF, false);
        }

        public string Factura(string[] arrayCodsFactura, int COD_EMPRESA, string SERIE, string TIPO_FACTURA, string TIPO_IMPRESION, bool DESGLOSAR, bool RECIBO, bool RESUMEN, bool exportarPDF, bool ImprimirSoloTotal)
        {
            return Factura(arrayCodsFactura, COD_EMPRESA, SERIE, TIPO_FACTURA, TIPO_IMPRESION, DESGLOSAR, RECIBO, RESUMEN, exportarPDF, ImprimirSoloTotal, false);
        }
    }
}
