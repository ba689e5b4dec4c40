/*
 * Reads GASTO_TOTALES rows for the current company, keyed by COD_GASTO and COD_EMPRESA, through
 * InterfaceSQL.EjecutarConsultaSQL. ConsultaFicha fetches the rows for one key, and CargarFicha
 * loads them into a GastoTotales. Existe tests whether the key has any row.
 * ConsultaTotalesTallerOrdenTrabajo sums TOTAL_IMPORTE over every expense linked to one workshop
 * order. Query errors are rethrown with the class name prefixed to the message.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaGastoTotales
    {

        private string _sOrigenError;

        public ConsultaGastoTotales()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Public Methods
        /// <summary>
        /// CodEmpresa is bound as COD_EMPRESA; ID_COMPANY always comes from Globals, never from an
        /// argument.
        /// </summary>
        public DataTable ConsultaFicha(int COD_GASTO, int CodEmpresa)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND "
                                              + "COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA;", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public decimal ConsultaTotalesTallerOrdenTrabajo(int CodTallerOrdenTrabajo)
        {
            // The join to GASTO keeps only the totals whose expense carries the given
            // COD_TALLER_ORDEN_TRABAJO. The join repeats company and empresa so that totals from
            // another company or empresa with the same COD_GASTO are not summed.
            string sql = "SELECT SUM(GT.TOTAL_IMPORTE) AS TOTAL " +
                "FROM GASTO_TOTALES GT " +
                "JOIN GASTO G ON " +
                "	(GT.ID_COMPANY=G.ID_COMPANY AND GT.COD_GASTO=G.COD_GASTO AND G.COD_EMPRESA=GT.COD_EMPRESA) " +
                "WHERE GT.ID_COMPANY = @ID_COMPANY AND G.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO";
            ListaParamsProc parameters = new ListaParamsProc();

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // SUM over no matching rows still returns one row holding NULL. Convert.ToString turns
            // DBNull into "", so the method returns 0. For example, an order with totals 100.50
            // and 20.00 returns 120.50, and an order with no expenses returns 0.
            if (dt.Rows.Count < 1 || Convert.ToString(dt.Rows[0][0]).Length == 0)
                return 0M;
            else
            {
                return Convert.ToDecimal(dt.Rows[0][0]);
            }
        }

        public GastoTotales CargarFicha(int COD_GASTO, int CodEmpresa)
        {

            GastoTotales cArt = new GastoTotales();

            // Each row is applied in turn through GastoTotales.LlenaDatos. With no match, the
            // object keeps the zeros set by its Init.
            foreach (DataRow dr in ConsultaFicha(COD_GASTO, CodEmpresa).Rows)
            {
                cArt.LlenaDatos(dr);
            }

            return cArt;
        }

        public bool Existe(int COD_GASTO, int CodEmpresa)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            sql = "SELECT COD_GASTO FROM GASTO_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND "
                  + "COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as one row exists for the company, COD_GASTO and COD_EMPRESA.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;

        }



        #endregion

    }
}
