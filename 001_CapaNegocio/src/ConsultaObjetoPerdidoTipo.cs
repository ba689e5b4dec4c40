/*
 * Queries the OBJETO_PERDIDO_TIPO table, always filtered by the company in Globals.ID_COMPANY: a
 * sorted list, one row by code, an existence check and the highest code in use. Unlike the
 * document class, this class has no base type and calls InterfaceSQL.EjecutarConsultaSQL without a
 * transaction argument. The sort column and direction are the only pieces formatted into the SQL
 * text, after ColumnaOrden and DireccionOrden filter them.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public class ConsultaObjetoPerdidoTipo
    {
        public ConsultaObjetoPerdidoTipo()
        {

        }

        /// <summary>
        /// Throws ArgumentException for null or for any text outside letters, digits, underscores,
        /// dots, square brackets and commas. "COD_OBJETO_PERDIDO_TIPO" passes, while "DESCRIPCION;
        /// X" does not.
        /// </summary>
        private static string ColumnaOrden(string OrderColumn)
        {
            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, @"^[\w\.\[\],]+$"))
                throw new ArgumentException("Columna de orden no válida");
            return OrderColumn;
        }

        /// <summary>
        /// Case and surrounding spaces are ignored. Anything other than DESC or ASC becomes empty,
        /// so the ORDER BY falls back to ascending.
        /// </summary>
        private static string DireccionOrden(string OrderDir)
        {
            string dir = (OrderDir ?? String.Empty).Trim().ToUpperInvariant();
            return dir == "DESC" ? "DESC" : (dir == "ASC" ? "ASC" : String.Empty);
        }

        public DataTable ConsultaGrid(string OrderColumn, string OrderDir)
        {
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            // ColumnaOrden is evaluated while the string is built, outside the try, so its
            // ArgumentException is not converted by the catch below.
            string SQLString = string.Format("SELECT * FROM OBJETO_PERDIDO_TIPO WHERE ID_COMPANY = @ID_COMPANY ORDER BY {0} {1}", ColumnaOrden(OrderColumn), DireccionOrden(OrderDir));
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return selectResult;
        }

        public DataTable ConsultaFicha(int COD_OBJETO_PERDIDO_TIPO)
        {
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                string SQLString = string.Format("SELECT * FROM OBJETO_PERDIDO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO");
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return selectResult;
        }

        /// <summary>
        /// Rows from ConsultaFicha are passed to LlenaDatos one by one. An unknown code leaves the
        /// new ObjetoPerdidoTipo unfilled rather than returning null.
        /// </summary>
        public ObjetoPerdidoTipo CargarFicha(int COD_OBJETO_PERDIDO_TIPO)
        {
            ObjetoPerdidoTipo objeto = new ObjetoPerdidoTipo();
            foreach (DataRow dr in ConsultaFicha(COD_OBJETO_PERDIDO_TIPO).Rows)
            {
                objeto.LlenaDatos(dr);
            }
            return objeto;
        }

        public Boolean Existe(int COD_OBJETO_PERDIDO_TIPO)
        {
            string SQLString;
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            SQLString = "SELECT COD_OBJETO_PERDIDO_TIPO FROM OBJETO_PERDIDO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // True when at least one row matches the code for the current company.
            if (selectResult.Rows.Count == 0) return false;
            else return true;
        }

        public int RecuperaId()
        {
            string SQLString;
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            SQLString = "SELECT MAX(COD_OBJETO_PERDIDO_TIPO) AS MAX_REG FROM OBJETO_PERDIDO_TIPO WHERE ID_COMPANY = @ID_COMPANY";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            foreach (DataRow drow in selectResult.Rows)
            {
                string idReg = drow["MAX_REG"].ToString();
                // MAX over an empty table comes back as one NULL row with empty text, so an empty
                // catalogue reports 0. The final return 0 covers a result with no rows at all.
                if (idReg == String.Empty) return 0;
                return Convert.ToInt32(idReg);
            }
            return 0;
        }
    }
}
