/*
 * Reads due-date rows of GASTO_VENCIMIENTO for the company in Globals.ID_COMPANY, always through
 * InterfaceSQL and the TRANS inherited from ObjetoTransaccional, so the reads can run inside a
 * caller's transaction. ConsultaGrid builds a joined, filtered listing. ConsultaFicha fetches one
 * row by its four-part key, and CargarFicha maps that row into a GastoVencimiento. Existe tests
 * whether a key is present. RecuperaId returns the highest ID_VENCIMIENTO of an expense, and
 * GastoVencimiento.Insert adds one to it to number a new row. Database errors are rethrown with
 * this class's type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGastoVencimiento : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, set once in Init and put in front of the message of each database error
        /// rethrown by this class.
        /// </summary>
        private string _sOrigenError;

        #region CONSTRUCTOR
        public ConsultaGastoVencimiento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region CONSULTA_GRID

        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros)
        {
            DataTable Dt;
            ListaParamsProc ListaProcedure = new ListaParamsProc();
            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The inner JOIN with GASTO drops any due row that has no matching expense. The LEFT
            // JOINs keep rows that have no payment method, supplier or account, and leave those
            // columns null. Results come back oldest first.
            String Comando = "SELECT G.*, FP.DESCRIPCION FORMA_PAGO, EC.BANCO, EC.COD_IBAN, EC.COD_SWIFT, GS.DESCRIPCION, GS.FACTURA_FECHA, P.NOMBRE PROVEEDOR_NOMBRE FROM GASTO_VENCIMIENTO G " +
                "JOIN GASTO GS ON(G.ID_COMPANY = GS.ID_COMPANY AND G.COD_GASTO = GS.COD_GASTO AND G.COD_EMPRESA = GS.COD_EMPRESA) " +
                "LEFT JOIN FORMA_PAGO FP ON(G.ID_COMPANY = FP.ID_COMPANY AND G.COD_FORMA_PAGO = FP.COD_FORMA_PAGO) " +
                "LEFT JOIN PROVEEDOR P ON(GS.ID_COMPANY = P.ID_COMPANY AND GS.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                "LEFT JOIN EMPRESA_CUENTA EC ON(G.ID_COMPANY = EC.ID_COMPANY AND G.COD_EMPRESA = EC.COD_EMPRESA AND G.COD_CUENTA = EC.COD_CUENTA) " +
                "WHERE G.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                " ORDER BY G.FECHA ASC;";

            String _strFiltros = "";

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                ListaProcedure.Add("FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                // Both date bounds are inclusive.
                _strFiltros += " AND G.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                ListaProcedure.Add("FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                _strFiltros += " AND G.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                _strFiltros += " AND G.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("COD_GASTO"))
            {
                ListaProcedure.Add("COD_GASTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_GASTO"]));
                _strFiltros += " AND G.COD_GASTO=@COD_GASTO ";
            }

            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                ListaProcedure.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                // This filters on the expense's supplier rather than on a column of the due row,
                // so it uses the GS alias.
                _strFiltros += " AND GS.COD_PROVEEDOR=@COD_PROVEEDOR ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                String sPAGADO = Convert.ToString(Filtros["PAGADO"]);
                ListaProcedure.Add("PAGADO", SqlDbType.VarChar, sPAGADO);
                // "N" also matches rows whose PAGADO is null. Any value other than "N" or "S" adds
                // no clause, so both paid and unpaid rows are returned.
                if (sPAGADO == "N")
                {
                    _strFiltros += " AND ( G.PAGADO='N' OR G.PAGADO IS NULL) ";
                }
                else if (sPAGADO == "S")
                {
                    _strFiltros += " AND G.PAGADO='S' ";
                }
            }

            // Only fixed clause text is spliced into the command. The filter values are passed as
            // parameters.
            Comando = Comando.Replace("{FILTROS}", _strFiltros);


            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(Comando, ListaProcedure, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return Dt;

        }
        #endregion

        #region FICHA
        /// <summary>
        /// Returns the matching rows for the key of company, expense, company code and due number.
        /// The table is empty when nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_GASTO, Int32 CodEmpresa, Int32 ID_VENCIMIENTO)
        {
            String Comando = String.Empty;
            DataTable Dt;

            ListaParamsProc ListaProcedure = new ListaParamsProc();
            try
            {
                Comando = "SELECT * FROM GASTO_VENCIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND ID_VENCIMIENTO = @ID_VENCIMIENTO;";

                ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaProcedure.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                ListaProcedure.Add("ID_VENCIMIENTO", SqlDbType.Int, ID_VENCIMIENTO);

                Dt = InterfaceSQL.EjecutarConsultaSQL(Comando, ListaProcedure, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return Dt;
        }

        /// <summary>
        /// Each returned row overwrites the fields through LlenaDatos. When no row matches, the
        /// result is a new object with the Init defaults, such as COD_GASTO 0, and never null.
        /// </summary>
        public GastoVencimiento CargarFicha(Int32 COD_GASTO, Int32 CodEmpresa, Int32 ID_VENCIMIENTO)
        {
            GastoVencimiento vencimiento = new GastoVencimiento();

            foreach (DataRow dr in this.ConsultaFicha(COD_GASTO, CodEmpresa, ID_VENCIMIENTO).Rows)
            {
                vencimiento.LlenaDatos(dr);
            }
            return vencimiento;
        }
        #endregion

        #region Existe

        /// <summary>
        /// Uses the same key as ConsultaFicha but selects one column only. Returns true as soon as
        /// at least one row exists.
        /// </summary>
        public Boolean Existe(Int32 COD_GASTO, Int32 CodEmpresa, Int32 ID_VENCIMIENTO)
        {
            String Comando;
            DataTable Dt;
            ListaParamsProc ListaProcedure = new ListaParamsProc();
            Comando = "SELECT ID_COMPANY FROM GASTO_VENCIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND ID_VENCIMIENTO = @ID_VENCIMIENTO;";

            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProcedure.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaProcedure.Add("ID_VENCIMIENTO", SqlDbType.Int, ID_VENCIMIENTO);
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(Comando, ListaProcedure, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (Dt.Rows.Count == 0) return false; else return true;

        }

        #endregion

        #region RECUPERA_ID

        /// <summary>
        /// The numbering is per company, company code and expense. For example, existing ids 1, 2
        /// and 5 give 5, and Insert then assigns 6.
        /// </summary>
        public int RecuperaId(int CodGasto, int CodEmpresa)
        {
            String Comando;
            DataTable Dt;
            ListaParamsProc ListaProcedure = new ListaParamsProc();

            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaProcedure.Add("COD_GASTO", SqlDbType.Int, CodGasto);

            Comando = "SELECT MAX(ID_VENCIMIENTO) AS MAX_REG FROM GASTO_VENCIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_GASTO = @COD_GASTO;";

            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(Comando, ListaProcedure, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in Dt.Rows)
            {
                String tmp = dr["MAX_REG"].ToString();
                // When the expense has no due rows, MAX returns NULL. DBNull converts to an empty
                // string, so the method returns 0 and the first Insert gets 1.
                if (tmp == String.Empty) return 0;
                return Convert.ToInt32(tmp);

            }
            return 0;

        }

        #endregion


    }
}
