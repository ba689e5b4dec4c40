/*
 * Lists the print fields recorded for one print in CAMPO_IMPRESION, together with the name and
 * description from GALLANEX_CAMPO_IMPRESION, for the company in Globals.ID_COMPANY. The SQL text
 * is fixed. Both values go in as typed parameters, and the result table comes straight from
 * InterfaceSQL.EjecutarConsultaSQL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCampoImpresion
    {
        public ConsultaCampoImpresion()
        {

        }

        #region Generales

        /// <summary>
        /// The left join keeps a field even when GALLANEX_CAMPO_IMPRESION has no entry for it; then
        /// NOMBRE_CAMPO and DESCRIPCION_CAMPO come back as DBNull.
        /// </summary>
        public DataTable ConsultaGrid(string impresion)
        {
            DataTable lo_Tabla;

            ListaParamsProc lista_parametros = new ListaParamsProc();

            String ssql = @"
SELECT 
    CI.ID_CAMPO_IMPRESION,
    CI.IMPRESION,
    ZCI.NOMBRE_CAMPO,
    ZCI.DESCRIPCION_CAMPO
FROM 
    CAMPO_IMPRESION CI 
    LEFT JOIN GALLANEX_CAMPO_IMPRESION ZCI ON 
    (CI.ID_CAMPO_IMPRESION = ZCI.ID_CAMPO_IMPRESION AND CI.IMPRESION = ZCI.IMPRESION)
WHERE 
    ID_COMPANY = @ID_COMPANY 
    AND CI.IMPRESION = @IMPRESION ";

            try
            {

                // The company comes from the shared Globals value rather than from a parameter, so
                // the result depends on what that value holds at call time.
                lista_parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lista_parametros.Add("IMPRESION", System.Data.SqlDbType.VarChar, impresion);

                lo_Tabla = InterfaceSQL.EjecutarConsultaSQL(ssql, lista_parametros);
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so callers see a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }

            return lo_Tabla;
        }

        #endregion Generales
    }
}
