using Capa_Negocio;
using System.Collections.Generic;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Presupuesto, proforma o reserva impreso desde el propio presupuesto, con el título de la
        /// plantilla y de la empresa del presupuesto.
        /// </summary>
        public string Presupuesto(int COD_PRESUPUESTO, string SERIE, string TIPO, List<int> LISTA_COD_SERVICIO, string TEXTO_ARRIBA, string TEXTO_ABAJO, bool IMPRIMIR_IMPORTES)
        {
            return Presupuesto(COD_PRESUPUESTO, SERIE, TIPO, LISTA_COD_SERVICIO, TEXTO_ARRIBA, TEXTO_ABAJO, IMPRIMIR_IMPORTES, "PRESUPUESTO", true, string.Empty);
        }

        /// <summary>
        /// Como el completo, de la empresa del presupuesto.
        /// </summary>
        public string Presupuesto(int COD_PRESUPUESTO, string SERIE, string TIPO, List<int> LISTA_COD_SERVICIO, string TEXTO_ARRIBA, string TEXTO_ABAJO, bool IMPRIMIR_IMPORTES, string ORIGEN_IMPRESION, bool IMPRIMIR_TOTALES, string TITULO)
        {
            int codEmpresa = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO).COD_EMPRESA;
            return Presupuesto(COD_PRESUPUESTO, SERIE, TIPO, LISTA_COD_SERVICIO, TEXTO_ARRIBA, TEXTO_ABAJO, IMPRIMIR_IMPORTES, ORIGEN_IMPRESION, IMPRIMIR_TOTALES, TITULO, codEmpresa);
        }

        /// <summary>
        /// Los servicios dados del presupuesto, sin textos y con importes.
        /// </summary>
        public string Presupuesto(int COD_PRESUPUESTO, string TIPO, List<int> LISTA_COD_SERVICIO)
        {
            return Presupuesto(COD_PRESUPUESTO, null, TIPO, LISTA_COD_SERVICIO, null, null, true);
        }
    }
}
