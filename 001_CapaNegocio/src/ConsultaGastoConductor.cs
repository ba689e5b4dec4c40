/*
 * Reads expense rows from GASTO_CONDUCTOR for the company held in Globals.ID_COMPANY, as a grid
 * with driver details, as a single record, or as a yes/no existence check. Each query binds its
 * keys as int parameters and runs through InterfaceSQL.EjecutarConsultaSQL, passing the TRANS
 * member. CargarFicha turns ConsultaFicha's result into a GastoConductor object. Any failure is
 * rethrown as a plain Exception that carries only the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGastoConductor : ObjetoTransaccional
    {
        public ConsultaGastoConductor()
        {
        }

        /// <summary>
        /// The inner join matches on both company and driver code, so each row gains the driver's
        /// NOMBRE and ESTADO, and expense rows with no matching CONDUCTOR row are left out.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_GASTO, Int32 COD_EMPRESA)
        {
            DataTable dt = new DataTable();
            ListaParamsProc ListaParams = new ListaParamsProc();

            string sql = string.Format(@"SELECT GC.*, C.NOMBRE, C.ESTADO FROM GASTO_CONDUCTOR GC 
                JOIN CONDUCTOR C ON (GC.ID_COMPANY = C.ID_COMPANY AND GC.COD_CONDUCTOR = C.COD_CONDUCTOR)
                WHERE GC.ID_COMPANY = @ID_COMPANY AND GC.COD_GASTO = @COD_GASTO AND GC.COD_EMPRESA = @COD_EMPRESA");

            // The company key comes from Globals rather than from the arguments, so callers can
            // only read the current company's rows.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message survives here; the original exception type and stack trace do
                // not reach the caller.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(Int32 COD_GASTO, Int32 COD_EMPRESA, Int32 COD_CONDUCTOR)
        {
            DataTable dt = new DataTable();
            ListaParamsProc ListaParams = new ListaParamsProc();

            try
            {
                string sql = string.Format(@"SELECT * FROM GASTO_CONDUCTOR WHERE ID_COMPANY = @ID_COMPANY 
                    AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_CONDUCTOR = @COD_CONDUCTOR");

                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// LlenaDatos is called once per returned row, so when no record matches, the object comes
        /// back exactly as its default constructor left it.
        /// </summary>
        public GastoConductor CargarFicha(Int32 COD_GASTO, Int32 COD_EMPRESA, Int32 COD_CONDUCTOR)
        {
            GastoConductor GastoConductorFICHA = new GastoConductor();

            foreach (DataRow dr in ConsultaFicha(COD_GASTO, COD_EMPRESA, COD_CONDUCTOR).Rows)
            {
                GastoConductorFICHA.LlenaDatos(dr);
            }

            return GastoConductorFICHA;
        }

        public Boolean Existe(Int32 COD_GASTO, Int32 COD_EMPRESA, Int32 COD_CONDUCTOR)
        {
            DataTable dt = new DataTable();
            ListaParamsProc ListaParams = new ListaParamsProc();

            // Only one column is selected because the result is used just for its row count.
            string sql = string.Format(@"SELECT COD_CONDUCTOR FROM GASTO_CONDUCTOR WHERE ID_COMPANY = @ID_COMPANY 
                    AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_CONDUCTOR = @COD_CONDUCTOR");

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Any number of rows above zero counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            return true;
        }
    }
}
