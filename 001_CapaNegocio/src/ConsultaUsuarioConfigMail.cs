/*
 * Looks up the COD_EMPRESA and ID_REGISTRO stored in USUARIO_CONFIG_MAIL for a user in the current
 * company.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaUsuarioConfigMail 
    {
        public DataTable ObtenerCuentaPorDefectoDelUsuario(int CodUsuario)
        {
            DataTable TablaResultado = new DataTable();
            ListaParamsProc lstParam = new ListaParamsProc();

            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);

            // This runs outside any transaction. Any exception is swallowed and the empty table is
            // returned, so a failed query looks the same as a user with no row.
            try
            {
                TablaResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT COD_EMPRESA, ID_REGISTRO FROM USUARIO_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO", lstParam);

            }
            catch (Exception)
            {

            }
            return TablaResultado;
        }

    }//end class
}
