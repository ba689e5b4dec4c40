/*
 * Reads the per-VAT-rate breakdown of an expense from GASTO_TOTALES_IVA for the current company.
 * ConsultaGrid lists every rate line of one expense with its percentage. ConsultaFicha,
 * CargarFicha and Existe work on a single line keyed by COD_GASTO, COD_EMPRESA and COD_IVA. All
 * queries go through InterfaceSQL.EjecutarConsultaSQL, and errors are rethrown with the class name
 * in front of the message.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaGastoTotalesIVA
    {

        private string _sOrigenError;

        public ConsultaGastoTotalesIVA()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Public Methods
        /// <summary>
        /// Returns one row per VAT code of the expense, with the base, the rate and the tax amount.
        /// </summary>
        public DataTable ConsultaGrid(int CodGasto, int CodEmpresa)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();


            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parameters.Add("COD_GASTO", SqlDbType.Int, CodGasto);

            try
            {
                // POR_IVA comes from the IVA table joined on company and COD_IVA. A line whose
                // COD_IVA has no IVA row is left out of the grid.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT G.IMPORTE_BASE, I.POR_IVA, G.IMPORTE_IVA FROM GASTO_TOTALES_IVA G "
                                                        + "JOIN IVA I ON (G.ID_COMPANY=I.ID_COMPANY AND G.COD_IVA=I.COD_IVA) "
                                                        + "WHERE G.ID_COMPANY=@ID_COMPANY AND G.COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// The third key part, COD_IVA, narrows the result to a single rate line of the expense.
        /// </summary>
        public DataTable ConsultaFicha(int COD_GASTO, int CodEmpresa, int COD_IVA)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                parameters.Add("COD_IVA", SqlDbType.Int, COD_IVA);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND "
                                              + "COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_IVA=@COD_IVA;", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public GastoTotalesIVA CargarFicha(int COD_GASTO, int CodEmpresa, int COD_IVA)
        {

            GastoTotalesIVA cArt = new GastoTotalesIVA();

            // Rows are applied one after another through GastoTotalesIVA.LlenaDatos. An empty
            // result returns the all-zero object from Init.
            foreach (DataRow dr in ConsultaFicha(COD_GASTO, CodEmpresa, COD_IVA).Rows)
            {
                cArt.LlenaDatos(dr);
            }

            return cArt;
        }

        public bool Existe(int COD_GASTO, int CodEmpresa, int COD_IVA)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM GASTO_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND "
                + "COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_IVA=@COD_IVA;";

            // Parameters are bound by name, so their order here does not matter to the query.
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_IVA", SqlDbType.Int, COD_IVA);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any matching row means the rate line is already stored.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;

        }

        #endregion

    }
}
