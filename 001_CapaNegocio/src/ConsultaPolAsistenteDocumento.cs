/*
 * Reads the POL_ASISTENTE_DOCUMENTO rows of one COD_ASISTENTE for the company in
 * Globals.ID_COMPANY: a sorted list joined to its category description, one document by its pair
 * of codes, an existence check and the highest document code in use. Every call passes the TRANS
 * member inherited from ObjetoTransaccional to InterfaceSQL.EjecutarConsultaSQL, so a caller sets
 * TRANS first to have these reads run under it. PolAsistenteDocumento.Insert does this before it
 * asks RecuperaId for a code. Only the checked ORDER BY column and direction are formatted into
 * the SQL text; all other values are bound parameters.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public class ConsultaPolAsistenteDocumento: ObjetoTransaccional
    {
        public ConsultaPolAsistenteDocumento()
        {
        }

        /// <summary>
        /// Each document comes back with DESC_DOCUMENTO, the DESCRIPCION of its DOCUMENTO_CATEGORIA
        /// row, matched on company and COD_CATEGORIA. The join is an inner join, so a document
        /// whose category row is missing is left out of the list.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ASISTENTE, string OrderColumn, string OrderDir)
        {
            //Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
			// Because of the PAD and DC aliases, a qualified sort column such as PAD.FECHA passes
			// ColumnaOrden, which allows dots.
			string strSql = string.Format(@"SELECT PAD.*, DC.DESCRIPCION as DESC_DOCUMENTO FROM POL_ASISTENTE_DOCUMENTO PAD JOIN DOCUMENTO_CATEGORIA DC ON (PAD.ID_COMPANY = DC.ID_COMPANY AND PAD.COD_CATEGORIA = DC.COD_CATEGORIA) WHERE PAD.ID_COMPANY = @ID_COMPANY AND PAD.COD_ASISTENTE = @COD_ASISTENTE ORDER BY {0} {1}", ColumnaOrden(OrderColumn), DireccionOrden(OrderDir));
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            //Llama la función que ejecuta el comando SQL
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_ASISTENTE, int COD_DOCUMENTO)
        {
            //Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
				string strSql = string.Format(@"SELECT * FROM POL_ASISTENTE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_DOCUMENTO = @COD_DOCUMENTO");
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
				Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                //Llama la función que ejecuta el comando SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

		public PolAsistenteDocumento CargarFicha(int COD_ASISTENTE, int COD_DOCUMENTO)
		{
			PolAsistenteDocumento PolAsistenteDocumento = new PolAsistenteDocumento();
			foreach (DataRow dr in this.ConsultaFicha(COD_ASISTENTE, COD_DOCUMENTO).Rows)
			{
				PolAsistenteDocumento.LlenaDatos(dr);
			}
			return PolAsistenteDocumento;
		}

		/// <summary>
		/// True when the document code exists for this COD_ASISTENTE and company. The check runs
		/// under the same TRANS as the other reads.
		/// </summary>
		public bool Existe(int COD_ASISTENTE, int COD_DOCUMENTO)
        {
            string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "SELECT COD_DOCUMENTO FROM POL_ASISTENTE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_DOCUMENTO = @COD_DOCUMENTO";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros, TRANS);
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
        public int RecuperaId(int COD_ASISTENTE)
		{
			// Returns the highest COD_DOCUMENTO for this COD_ASISTENTE. It returns 0 when there
			// are none, because MAX gives NULL, which is read as an empty string. With documents
			// 1, 2 and 4, the next Insert stores 5.
			string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
			strSql = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM POL_ASISTENTE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string id = dr["MAX_REG"].ToString();
				if (id == string.Empty) return 0;
				return Convert.ToInt32(id);
			}
            return 0;
        }

        private static string ColumnaOrden(string OrderColumn)
        {
            // Only letters, digits, underscores, dots, brackets, commas and spaces are accepted.
            // Null, blank or other input sorts by column 1.
            if (OrderColumn != null && OrderColumn.Trim().Length > 0 && Regex.IsMatch(OrderColumn, @"^[A-Za-z0-9_\.\[\], ]+$")) return OrderColumn;
            return "1";
        }

        private static string DireccionOrden(string OrderDir)
        {
            // The direction is trimmed and upper-cased. Anything other than ASC or DESC becomes
            // empty, so the default ascending order applies.
            if (OrderDir == null) return string.Empty;
            string dir = OrderDir.Trim().ToUpperInvariant();
            if (dir == "ASC" || dir == "DESC") return dir;
            return string.Empty;
        }
    }
}
