/*
 * Builds combo data from SERVIDORES_API on a connection the caller passes in. Each server id comes
 * back as CLAVE, with its description followed by a count in parentheses of rows joined from AUTH.
 */
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServidoresApi
    {
        public ConsultaServidoresApi()
        {
        }

        public DataTable ConsultaComboServidores(SqlConnection conn)
        {
            string sSQL = "SELECT S.ID AS CLAVE, CONCAT(S.DESCRIPCION, ' - (', COUNT(COD_EMP), ')') AS DESCRIPCION FROM SERVIDORES_API S LEFT JOIN AUTH A ON(S.ID= A.ID_SERVIDOR_API) GROUP BY S.ID, S.DESCRIPCION";
            return InterfaceSQL.EjecutarConsultaSQL(sSQL, null, null, conn);
        }
    }
}
