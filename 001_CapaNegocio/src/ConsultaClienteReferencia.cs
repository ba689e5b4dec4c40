/*
 * Reads a client's reference rows from CLIENTE_REFERENCIA for the company in Globals.ID_COMPANY.
 * ConsultaGrid and ConsultaFicha run parameterized queries through
 * InterfaceSQL.EjecutarConsultaSQL and return DataTables, and CargarGrid and CargarFicha turn
 * those rows into ClienteReferencia objects through their LlenaDatos method. Query errors are
 * rethrown as a new Exception whose message is the class name followed directly by the original
 * message, with no separator.
 */
namespace Capa_Negocio
{
    public class ConsultaClienteReferencia
    {
        #region Campos
        string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaClienteReferencia()
        {
            Init();
        }
        #endregion

        #region Metodos
        private void Init()
        {
            // The full type name becomes the prefix of every rethrown error message in this class.
            _sOrigenError = this.GetType().ToString();
        }

        public System.Data.DataTable ConsultaGrid(int pCliente)
        {
            string sSQL;
            System.Data.DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                pa.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                pa.Add("COD_CLIENTE", System.Data.SqlDbType.Int, pCliente);

                // Rows come back sorted by DESCRIPCION, and CargarGrid keeps that order in its
                // list.
                sSQL = "SELECT * " +
                      "FROM CLIENTE_REFERENCIA " +
                      "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE " +
                      "ORDER BY DESCRIPCION";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (System.Exception errSQL)
            {
                throw new System.Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }

        public System.Data.DataTable ConsultaFicha(int pCliente, int pReferencia)
        {
            string sSQL;
            System.Data.DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                pa.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                pa.Add("COD_CLIENTE", System.Data.SqlDbType.Int, pCliente);
                pa.Add("COD_REFERENCIA", System.Data.SqlDbType.Int, pReferencia);

                sSQL = "SELECT * " +
                    "FROM CLIENTE_REFERENCIA " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_REFERENCIA=@COD_REFERENCIA;";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (System.Exception errSQL)
            {
                throw new System.Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }

        public System.Collections.Generic.List<ClienteReferencia> CargarGrid(int pCliente)
        {
            ClienteReferencia ins;
            System.Collections.Generic.List<ClienteReferencia> ins_list = new System.Collections.Generic.List<ClienteReferencia>();

            foreach (System.Data.DataRow dr in ConsultaGrid(pCliente).Rows)
            {
                ins = new ClienteReferencia();
                ins.LlenaDatos(dr);

                ins_list.Add(ins);
            }

            return ins_list;
        }

        /// <summary>
        /// Every matching row is applied to the same instance, so with several rows the last one
        /// wins; with none, the caller gets a fresh ClienteReferencia rather than null and has to
        /// recognize a missing reference from its default values.
        /// </summary>
        public ClienteReferencia CargarFicha(int pCliente, int pReferencia)
        {
            ClienteReferencia ins = new ClienteReferencia();

            foreach (System.Data.DataRow dr in ConsultaFicha(pCliente, pReferencia).Rows)
            {
                ins.LlenaDatos(dr);
            }

            return ins;
        }

        /// <summary>
        /// Returns the highest COD_REFERENCIA across all clients of the company, not per client and
        /// not the next free code. MAX over no rows yields one row holding NULL, whose text is
        /// empty and maps to 0; with codes 3 and 7 the result is 7.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            System.Data.DataTable dt_maxReg;
            ListaParamsProc pa = new ListaParamsProc();
            pa.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            //Buscar el código máximo que haya en la tabla de Referencias
            sSQL = "SELECT MAX(COD_REFERENCIA) AS MAX_REG FROM CLIENTE_REFERENCIA WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dt_maxReg = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (System.Exception errSql)
            {
                throw new System.Exception(_sOrigenError + errSql.Message);
            }

            foreach (System.Data.DataRow dr in dt_maxReg.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();

                if (maxReg == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(maxReg);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }
        #endregion
    }
}
