/*
 * Reads the payment rows stored in FACTURA_CABECERA_PRO_PAGO for one invoice, identified by
 * COD_FACTURA, COD_EMPRESA and SERIE, and always restricted to Globals.ID_COMPANY. Each method
 * builds its own ListaParamsProc, runs one parameterised SELECT through
 * InterfaceSQL.EjecutarConsultaSQL and turns the DataTable into a grid, a single record, a sum, a
 * flag or a maximum id. CargarFicha is the only method that builds on another one, ConsultaFicha.
 * Query failures are rethrown as a new Exception whose message is prefixed with the class name.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraProPago
    {
        #region Atributos
        /// <summary>
        /// Holds the runtime type name, such as "Capa_Negocio.ConsultaFacturaCabeceraProPago", and
        /// is set once in Init. Each catch block places it in front of the original message so the
        /// failing class can be seen.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaFacturaCabeceraProPago()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns one row per payment of the invoice with columns ID_PAGO, FECHA, IMPORTE and
        /// FORMA_PAGO, oldest payment first.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, CodFactura);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parametros.Add("SERIE", SqlDbType.VarChar, Serie);
            try
            {
                // The LEFT JOIN keeps a payment whose COD_FORMA_PAGO has no match in FORMA_PAGO
                // for the same company, and its FORMA_PAGO column comes back as NULL. An inner
                // join would drop that payment from the grid.
                string sSQL = "SELECT FCP.ID_PAGO, FCP.FECHA, FCP.IMPORTE, FP.DESCRIPCION FORMA_PAGO " + 
                                "FROM FACTURA_CABECERA_PRO_PAGO FCP " + 
                                "LEFT JOIN FORMA_PAGO FP ON(FCP.ID_COMPANY=FP.ID_COMPANY AND FCP.COD_FORMA_PAGO=FP.COD_FORMA_PAGO) " + 
                                "WHERE FCP.ID_COMPANY=@ID_COMPANY " + 
                                "AND FCP.COD_FACTURA=@COD_FACTURA " + 
                                "AND FCP.COD_EMPRESA=@COD_EMPRESA " +
                                "AND FCP.SERIE=@SERIE " +
                                "ORDER BY FCP.FECHA ASC";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception Ex)
            {
                // Only the message text is carried into the new exception. The original exception
                // type is not kept.
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Sums IMPORTE over every payment of the invoice. For example, payments of 100.00 and
        /// 50.50 return 150.50.
        /// </summary>
        public decimal ImporteCobrado(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            sSQL = "SELECT SUM(IMPORTE) AS IMPORTE FROM FACTURA_CABECERA_PRO_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            // SUM returns one row even when no payment matches, and IMPORTE is then NULL. DBNull
            // converts to an empty string, so that case returns zero instead of failing in
            // Convert.ToDecimal. The final return covers an empty table.
            foreach (DataRow dr in dt.Rows)
            {
                string sTotalBase = dr["IMPORTE"].ToString();
                if (sTotalBase == string.Empty)
                    return decimal.Zero;
                return Convert.ToDecimal(sTotalBase);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Selects every column of the one payment fixed by the four key values plus ID_PAGO. The
        /// parameters are added inside the try, so errors while building them are wrapped as well.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_PAGO)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
                parametros.Add("ID_PAGO", SqlDbType.Int, ID_PAGO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_PRO_PAGO " +
                                "WHERE ID_COMPANY=@ID_COMPANY " +
                                "AND COD_FACTURA=@COD_FACTURA " +
                                "AND COD_EMPRESA=@COD_EMPRESA " +
                                "AND SERIE=@SERIE " +
                                "AND ID_PAGO=@ID_PAGO;", parametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns a new object filled from the matching row. With no match, the constructor
        /// defaults are returned unchanged. If several rows came back, each LlenaDatos call would
        /// overwrite the previous one and the last row would win.
        /// </summary>
        public FacturaCabeceraProPago CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_PAGO)
        {
            FacturaCabeceraProPago FacturaCabeceraProPago = new FacturaCabeceraProPago();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_PAGO).Rows)
            {
                FacturaCabeceraProPago.LlenaDatos(dr);
            }
            return FacturaCabeceraProPago;
        }

        /// <summary>
        /// Returns true when at least one row matches the full key, including ID_PAGO. Only
        /// ID_COMPANY is selected because the row count is all that is checked.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_PAGO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_PRO_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_PAGO=@ID_PAGO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            parametros.Add("ID_PAGO", SqlDbType.Int, ID_PAGO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest ID_PAGO of the invoice. For example, existing ids 1, 2 and 5 give 5.
        /// </summary>
        public int RecuperaId(string CodFactura, int CodEmpresa, string Serie)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, CodFactura);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parametros.Add("SERIE", SqlDbType.VarChar, Serie);
            sSQL = "SELECT MAX(ID_PAGO) AS MAX_REG FROM FACTURA_CABECERA_PRO_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string sMaxReg = dr["MAX_REG"].ToString();
                // MAX over no rows yields NULL, whose string form is empty, so an invoice without
                // payments gives 0.
                if (sMaxReg == string.Empty)
                    return 0;
                return Convert.ToInt32(sMaxReg);
            }
            return 0;
        }
        #endregion
    }
}
