/*
 * Reads POL_ASISTENTE rows for the company held in Globals.ID_COMPANY: a filtered, sorted page for
 * a grid, the count of matching rows, a single record by COD_ASISTENTE, an existence check and the
 * highest code in use. Every query goes through InterfaceSQL.EjecutarConsultaSQL, with values
 * bound as ListaParamsProc parameters. Only the ORDER BY column and direction are pasted into the
 * SQL text, and ColumnaOrden and DireccionOrden check them first. ConsultaGrid and ContarRegistros
 * build the same optional filters, so a grid can show one page and the total from the same
 * criteria. CargarFicha wraps ConsultaFicha to fill a PolAsistente object.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaPolAsistente
    {
        public ConsultaPolAsistente()
        {
        }

        /// <summary>
        /// Returns one page of matching rows. With offset 20 and bloqueRegistros 10 it skips the
        /// first 20 rows and returns the next 10, which are rows 21 to 30 in the chosen order.
        /// ID_COMPANY is always bound, so rows of other companies are never included.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> v_filtro, string OrderColumn, string OrderDir, int offset, int bloqueRegistros)
        {
            // Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            // {FILTROS}, {ORDER} and {ORDERDIR} are text placeholders that are replaced below. In
            // SQL Server, OFFSET ... FETCH needs an ORDER BY, which is why ColumnaOrden falls back
            // to "1" and not to an empty string.
            string strSql = @"SELECT * FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @BLOQUE_REGISTROS ROWS ONLY";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("OFFSET", SqlDbType.Int, offset);
            Parametros.Add("BLOQUE_REGISTROS", SqlDbType.Int, bloqueRegistros);
            // A filter is added only when its key is present in v_filtro, whatever its value. Each
            // fragment starts with AND and ends with a space, so the fragments chain after the
            // ID_COMPANY condition. Keep these blocks the same as in ContarRegistros, or the count
            // will not match the pages.
            string Filtros = string.Empty;

            if (v_filtro.ContainsKey("COD_ASISTENTE"))
            {
                Filtros += "AND COD_ASISTENTE = @COD_ASISTENTE ";
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, v_filtro["COD_ASISTENTE"]);
            }
            if (v_filtro.ContainsKey("NOMBRE"))
            {
                // This is a substring match: a NOMBRE filter of "ana" also matches "Mariana". The
                // value stays a bound parameter; only the % wildcards are added in SQL.
                Filtros += "AND NOMBRE LIKE '%'+@NOMBRE+'%'  ";
                Parametros.Add("NOMBRE", SqlDbType.NVarChar, v_filtro["NOMBRE"]);
            }
            if (v_filtro.ContainsKey("POBLACION"))
            {
                Filtros += "AND POBLACION LIKE '%'+@POBLACION+'%'  ";
                Parametros.Add("POBLACION", SqlDbType.NVarChar, v_filtro["POBLACION"]);
            }
            if (v_filtro.ContainsKey("ESTADO"))
            {
                Filtros += "AND ESTADO = @ESTADO ";
                Parametros.Add("ESTADO", SqlDbType.NVarChar, v_filtro["ESTADO"]);
            }

            // The replacement runs after all filters are known. With no filters, {FILTROS} simply
            // disappears and only the company condition remains.
            strSql = strSql.Replace("{FILTROS}", Filtros);
            strSql = strSql.Replace("{ORDER}", ColumnaOrden(OrderColumn));
            strSql = strSql.Replace("{ORDERDIR}", DireccionOrden(OrderDir));

            // Llama la función que ejecuta el comando SQL
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                // Only the message is kept: the caller gets a plain Exception, without the
                // original exception type or stack.
                throw new Exception(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Counts rows with the same filters as ConsultaGrid, but without paging or ordering. This
        /// gives the total that a grid needs to work out its number of pages.
        /// </summary>
        public int ContarRegistros(Dictionary<string, object> v_filtro)
        {
            // Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            string strSql = @"SELECT COUNT(*) AS COUNT FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY {FILTROS}";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string Filtros = string.Empty;

            if (v_filtro.ContainsKey("COD_ASISTENTE"))
            {
                Filtros += "AND COD_ASISTENTE = @COD_ASISTENTE ";
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, v_filtro["COD_ASISTENTE"]);
            }
            if (v_filtro.ContainsKey("NOMBRE"))
            {
                Filtros += "AND NOMBRE LIKE '%'+@NOMBRE+'%'  ";
                Parametros.Add("NOMBRE", SqlDbType.NVarChar, v_filtro["NOMBRE"]);
            }
            if (v_filtro.ContainsKey("POBLACION"))
            {
                Filtros += "AND POBLACION LIKE '%'+@POBLACION+'%'  ";
                Parametros.Add("POBLACION", SqlDbType.NVarChar, v_filtro["POBLACION"]);
            }
            if (v_filtro.ContainsKey("ESTADO"))
            {
                Filtros += "AND ESTADO = @ESTADO ";
                Parametros.Add("ESTADO", SqlDbType.NVarChar, v_filtro["ESTADO"]);
            }

            strSql = strSql.Replace("{FILTROS}", Filtros);

            // Llama la función que ejecuta el comando SQL
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // COUNT(*) returns one row even when nothing matches, so the 0 branch only covers an
            // empty result table.
            if (dt.Rows.Count == 0) return 0;
            return Convert.ToInt32(dt.Rows[0]["COUNT"]);
        }

        public DataTable ConsultaFicha(int COD_ASISTENTE)
        {
            // Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                string strSql = string.Format(@"SELECT * FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE");
                // Llama la función que ejecuta el comando SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Each returned row is loaded into the object in turn, so the last row's values are kept.
        /// When no row matches, the new PolAsistente is returned without LlenaDatos being called.
        /// Existe answers whether the code is present.
        /// </summary>
        public PolAsistente CargarFicha(int COD_ASISTENTE)
        {
            PolAsistente PolAsistente = new PolAsistente();
            foreach (DataRow dr in this.ConsultaFicha(COD_ASISTENTE).Rows)
            {
                PolAsistente.LlenaDatos(dr);
            }
            return PolAsistente;
        }

        /// <summary>
        /// True when at least one row has this code for the current company. Only the key column is
        /// selected, since the other values are not needed.
        /// </summary>
        public bool Existe(int COD_ASISTENTE)
        {
            string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "SELECT COD_ASISTENTE FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (dt.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Esta función recupera el siguiente código disponible para la tabla
        /// </summary>
        /// <returns></returns>
        public int RecuperaId()
        {
            // The value returned is the highest code in use, not the next one: with codes 1, 2 and
            // 5 it returns 5.
            string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            strSql = "SELECT MAX(COD_ASISTENTE) AS MAX_REG FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // MAX over no rows gives NULL, which arrives as DBNull and turns into an empty string.
            // A company without records therefore yields 0.
            foreach (DataRow dr in dt.Rows)
            {
                string id = dr["MAX_REG"].ToString();
                if (id == string.Empty) return 0;
                return Convert.ToInt32(id);
            }
            return 0;
        }

        /// <summary>
        /// Accepts only column names or numbers separated by commas, so a value like
        /// "NOMBRE, COD_ASISTENTE" passes but any other word, quote or dash is rejected. A rejected
        /// or empty value becomes "1", ordering by the first selected column.
        /// </summary>
        private static string ColumnaOrden(string OrderColumn)
        {
            // One name: a column number, or a plain or [bracketed] name, dotted after a table alias.
            string nombre = @"([0-9]+|(\[[A-Za-z0-9_]+\]|[A-Za-z_][A-Za-z0-9_]*)(\.(\[[A-Za-z0-9_]+\]|[A-Za-z_][A-Za-z0-9_]*))*)";
            // The pattern allows spaces around names and commas, and the value is returned as
            // given, without trimming.
            if (OrderColumn != null && Regex.IsMatch(OrderColumn, "^ *" + nombre + "( *, *" + nombre + ")* *$")) return OrderColumn;
            return "1";
        }

        private static string DireccionOrden(string OrderDir)
        {
            // A null or unknown direction, such as "descending", becomes empty, which leaves the
            // default ascending order. " desc " is trimmed and upper-cased to "DESC".
            if (OrderDir == null) return string.Empty;
            string dir = OrderDir.Trim().ToUpperInvariant();
            if (dir == "ASC" || dir == "DESC") return dir;
            return string.Empty;
        }

    }
}
