/*
 * Reads the BASE table for the company held in Globals.ID_COMPANY and turns the results into
 * DataTables, Base objects, yes/no answers or the highest code. Each method builds a parameter
 * list, runs one query through InterfaceSQL.EjecutarConsultaSQL and works only on the rows it gets
 * back. If the query throws, the empty DataTable created beforehand is kept, so callers see the
 * same result as when no rows match.
 */
namespace Capa_Negocio
{
    public class ConsultaBase
    {
        #region CRUD

        public ConsultaBase()
        {
        }

        /// <summary>
        /// Returns every BASE row for the current company, sorted by COD_BASE.
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM BASE WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_BASE", lp);
            }
            catch (System.Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Filters on both company and code, so a code belonging to another company gives an empty
        /// table.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int iKey)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_BASE", System.Data.SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_BASE=@COD_BASE", lp);
            }
            catch (System.Exception)
            {

            }

            return dt;
        }

        public Base CargarFicha(int iKey)
        {
            Base newRegistro = new Base();

            // LlenaDatos is called once for each returned row, in order. With zero rows the Base
            // is returned exactly as its constructor built it.
            foreach (System.Data.DataRow registro in this.ConsultaFicha(iKey).Rows)
            {
                newRegistro.LlenaDatos(registro);
            }

            return newRegistro;
        }

        /// <summary>
        /// Looks for rows flagged BASE_POR_DEFECTO = 1 and loads every match into one Base, in the
        /// same way as CargarFicha.
        /// </summary>
        public Base CargarFichaBasePrincipal()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM BASE WHERE ID_COMPANY = @ID_COMPANY AND BASE_POR_DEFECTO = 1", lp);
            }
            catch (System.Exception)
            {

            }

            Base newRegistro = new Base();
            foreach (System.Data.DataRow registro in dt.Rows)
                    newRegistro.LlenaDatos(registro);

            return newRegistro;
        }

        public bool Existe(int CodBase)
        {
            string sSQL;
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            sSQL = "SELECT COD_BASE FROM BASE WHERE ID_COMPANY=@ID_COMPANY AND COD_BASE=@COD_BASE;";
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_BASE", System.Data.SqlDbType.Int, CodBase);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lp);
            }
            catch (System.Exception)
            {
            }
            // Any returned row means the code exists. A failed query leaves dt empty and gives
            // false.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// The COD_BASE != filter leaves out the given code. If base 3 is the only default, passing
        /// 3 returns false and passing 5 returns true.
        /// </summary>
        public bool ExisteBasePrincipalDistintaA(int CodBase)
        {
            string sSQL;
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            sSQL = "SELECT COD_BASE FROM BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_BASE!=@COD_BASE AND BASE_POR_DEFECTO = 1;";
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_BASE", System.Data.SqlDbType.Int, CodBase);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lp);
            }
            catch (System.Exception)
            {
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sSQL;
            System.Data.DataTable dt = new System.Data.DataTable();
            ListaParamsProc lp = new ListaParamsProc();

            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // MAX always yields one row, even when the company has no bases; in that case the
            // value is NULL.
            sSQL = "SELECT MAX(COD_BASE) AS MAX_REG FROM BASE WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lp);
            }
            catch (System.Exception)
            {
            }

            foreach (System.Data.DataRow reg in dt.Rows)
            {
                string valor = reg["MAX_REG"].ToString();
                // A NULL MAX reads as DBNull, whose ToString is an empty string, so an empty table
                // of bases gives 0. If the codes are 1, 2 and 7, the method returns 7.
                if (valor == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(valor);
            }

            // Reached only when dt has no rows at all, as happens after a failed query.
            return 0;
        }

        #endregion
    }
}
