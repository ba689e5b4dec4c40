/*
 * Reads the AUTH_TABLAS_STOREDS_READONLY rows of one company from Globals.sqlConnAuth, either as a
 * DataTable or as a list of their NOMBRE_TABLA values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaAuthTablasStoredsReadonly
    {
        string _sOrigenError;
        public ConsultaAuthTablasStoredsReadonly() { Init(); }

        private void Init()
        {
            _sOrigenError = GetType().ToString();

        }

        public DataTable ConsultaGrid(int IdCompany)
        {
            DataTable dtbCuantos;
            ListaParamsProc sqlCmd = new ListaParamsProc();
            sqlCmd.Add("ID_COMPANY", System.Data.SqlDbType.Int, IdCompany);

            try
            { 
                dtbCuantos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=@ID_COMPANY", sqlCmd, null, Globals.sqlConnAuth); 
            }
            catch (Exception e)
            {
                // The new message is the full type name followed directly by the original message,
                // with no separator, and the original exception is not attached.
                throw new Exception(_sOrigenError + e.Message);
            }
            return dtbCuantos;
        }

        /// <summary>
        /// Built on ConsultaGrid, so it shares its error wrapping; a company with no rows gives an
        /// empty list, and the query has no ORDER BY, so the list order is not fixed.
        /// </summary>
        public List<string> ListTablasStoredsReadOnly(int IdCompany)
        {
            DataTable dtbCuantos = ConsultaGrid(IdCompany);
            List<string> listRet = new List<string>();

            foreach (DataRow dr in dtbCuantos.Rows)
            {
                // Convert.ToString turns a NULL name into an empty string, so such a row adds ""
                // rather than failing.
                listRet.Add(Convert.ToString(dr["NOMBRE_TABLA"]));
            }
            return listRet;

        }
    }
}
