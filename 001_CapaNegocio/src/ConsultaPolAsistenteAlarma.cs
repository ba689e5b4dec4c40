/*
 * Reads the POL_ASISTENTE_ALARMA rows of one COD_ASISTENTE for the company in Globals.ID_COMPANY:
 * the full sorted list for a grid, one alarm by its pair of codes, an existence check and the
 * highest alarm code in use. Each query goes through InterfaceSQL.EjecutarConsultaSQL with bound
 * parameters; only the checked ORDER BY column and direction are formatted into the text. Alarm
 * codes are numbered per COD_ASISTENTE, so every lookup needs both codes.
 * PolAsistenteAlarma.Insert relies on RecuperaId to pick its next code.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public class ConsultaPolAsistenteAlarma
    {
        public ConsultaPolAsistenteAlarma()
        {
        }

        /// <summary>
        /// There is no paging here: every alarm of the given COD_ASISTENTE is returned in one
        /// table.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ASISTENTE, string OrderColumn, string OrderDir)
        {
            //Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
			// With a rejected column and an empty direction, the text ends in "ORDER BY 1 ", which
			// sorts ascending by the first selected column.
			string strSql = string.Format(@"SELECT * FROM POL_ASISTENTE_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE ORDER BY {0} {1}", ColumnaOrden(OrderColumn), DireccionOrden(OrderDir));
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            //Llama la función que ejecuta el comando SQL
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_ASISTENTE, int COD_ASISTENTE_ALARMA)
        {
            //Llamo la función general pasándole los parámetros
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
				string strSql = string.Format(@"SELECT * FROM POL_ASISTENTE_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_ALARMA = @COD_ASISTENTE_ALARMA");
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
				Parametros.Add("COD_ASISTENTE_ALARMA", SqlDbType.Int, COD_ASISTENTE_ALARMA);
                //Llama la función que ejecuta el comando SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(strSql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

		/// <summary>
		/// Loads each matching row in turn. With no match, the object keeps its Init defaults:
		/// codes 0, FECHA DateTime.MinValue and ESTADO true.
		/// </summary>
		public PolAsistenteAlarma CargarFicha(int COD_ASISTENTE, int COD_ASISTENTE_ALARMA)
		{
			PolAsistenteAlarma PolAsistenteAlarma = new PolAsistenteAlarma();
			foreach (DataRow dr in this.ConsultaFicha(COD_ASISTENTE, COD_ASISTENTE_ALARMA).Rows)
			{
				PolAsistenteAlarma.LlenaDatos(dr);
			}
			return PolAsistenteAlarma;
		}

		/// <summary>
		/// True when this alarm code exists under this COD_ASISTENTE for the current company.
		/// </summary>
		public bool Existe(int COD_ASISTENTE, int COD_ASISTENTE_ALARMA)
        {
            string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "SELECT COD_ASISTENTE_ALARMA FROM POL_ASISTENTE_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_ALARMA = @COD_ASISTENTE_ALARMA";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_ASISTENTE_ALARMA", SqlDbType.Int, COD_ASISTENTE_ALARMA);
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
        public int RecuperaId(int COD_ASISTENTE)
		{
			// Returns the highest alarm code within this COD_ASISTENTE, not the next one. If the
			// assistant has alarms 1 and 3, it returns 3 and Insert stores 4. With no alarms, MAX
			// is NULL, the loop reads an empty string and 0 comes back.
			string strSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
			strSql = "SELECT MAX(COD_ASISTENTE_ALARMA) AS MAX_REG FROM POL_ASISTENTE_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";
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
            // Any value made only of letters, digits, underscores, dots, square brackets, commas
            // and spaces is used as given, for example "FECHA, DESCRIPCION". Null, blank or any
            // other character, such as a quote or a dash, gives "1".
            if (OrderColumn != null && OrderColumn.Trim().Length > 0 && Regex.IsMatch(OrderColumn, @"^[A-Za-z0-9_\.\[\], ]+$")) return OrderColumn;
            return "1";
        }

        private static string DireccionOrden(string OrderDir)
        {
            // Only ASC or DESC survive, in any case and with spaces around them; anything else
            // adds nothing to the ORDER BY.
            if (OrderDir == null) return string.Empty;
            string dir = OrderDir.Trim().ToUpperInvariant();
            if (dir == "ASC" || dir == "DESC") return dir;
            return string.Empty;
        }

    }
}
