/*
 * Cancels a remittance in one SQL transaction: reads the current company's invoice headers for the
 * given remittance code, writes a DELETE_FACTURA audit record for each on that transaction, then
 * runs a stored procedure that reports success through an output bit. The transaction is committed
 * only when that bit is true; otherwise, or if the call throws, it is rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Remesa
    {
        public Remesa()
        {
        }
        public bool Anular(string COD_REMESA)
        {

            // Primero guarda datos de la factura en logs...

            string strSQL = "SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY AND COD_REMESA = @COD_REMESA ;";

            ListaParamsProc sps = new ListaParamsProc();
            sps.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sps.Add("COD_REMESA", SqlDbType.NVarChar, COD_REMESA);
            // Opened before the read so that the audit inserts and the stored procedure share it
            // and are undone together on rollback.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            DataTable dtFacturasCabecera = new DataTable();
            try
            {
                // A failed query is swallowed and leaves the empty table, so no audit rows are
                // written but the delete still runs.
                dtFacturasCabecera = InterfaceSQL.EjecutarConsultaSQL(strSQL, sps, trans);
            }
            catch (Exception)
            {
            }

            foreach (DataRow row in dtFacturasCabecera.Rows)
            {
                FacturaCabecera factura = new FacturaCabecera();
                factura.LlenaDatos(row);
                Auditoria auditoria = new Auditoria("DELETE_FACTURA", factura);
                auditoria.TRANS = trans;
                auditoria.Insert();
            }






            // Luego borra...
            List<SqlParameter> list = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(list, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(list, "@COD_REMESA", SqlDbType.VarChar, null, COD_REMESA);
            SqlParameter parameter = new SqlParameter("@IntRetorno", SqlDbType.Bit, 1);
            parameter.Direction = ParameterDirection.Output;
            list.Add(parameter);
            try
            {
                List<SqlParameter> sqlParameterList = InterfaceSQL.LlamarStoredProcedure("STORED_ANULAR_REMESA", list, Globals.sqlConn, trans);
                // The output parameter was added last, so it is read from the end of the returned
                // list.
                bool? nullable = Convert.ToBoolean(sqlParameterList[sqlParameterList.Count - 1].Value);
                if (!nullable.Value)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    return false;
                }
                InterfaceSQL.CommitTransaccion(trans);
                return true;
            }
            catch (Exception)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }
        }
      
    }
}
