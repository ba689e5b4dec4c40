/*
 * Reads the GALLANEX_PARAMETROS table with InterfaceSQL calls that pass no connection argument. It
 * returns raw DataTables, or GALLANEX_Parametros objects filled by their LlenaDatos through
 * CargarGrid and CargarFicha. It also reads the VALOR of two control rows by fixed code: VERSION,
 * read by VersionDB, and UPGRADING_DB, read by DBOcupada and written by ActualizandoDB. RecuperaId
 * derives the highest purely numeric COD_VARIABLE.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	/// <summary>
	/// Reads rows of GALLANEX_PARAMETROS. Each query failure is rethrown as a plain Exception whose
	/// message is this type's full name followed directly by the original message, with no
	/// separator.
	/// </summary>
	public class ConsultaGALLANEX_Parametros
	{
		/// <summary>
		/// Set once by Init to the runtime type name and placed before every wrapped error message.
		/// </summary>
		private string _sOrigenError;

		public ConsultaGALLANEX_Parametros()
		{
			Init();
		}

		private void Init()
		{
			// GetType returns the runtime type, so a derived class would report its own name here.
			_sOrigenError = this.GetType().ToString();
		}


		public DataTable ConsultaGrid()
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			try
			{
				// The parameter list is empty, so every row and column of the table comes back.
				dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_PARAMETROS", lParametros);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}


		public DataTable ConsultaFicha(string COD_VARIABLE)
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			try
			{
				// The parameter is added inside the try, so a failure while building it is also
				// wrapped.
				lParametros.Add("COD_VARIABLE", SqlDbType.VarChar, COD_VARIABLE);
				dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_PARAMETROS WHERE COD_VARIABLE=@COD_VARIABLE;", lParametros);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}


		public List<GALLANEX_Parametros> CargarGrid()
		{
			GALLANEX_Parametros clReturn;

			List<GALLANEX_Parametros> plLista = new List<GALLANEX_Parametros>();

			// Each row gets a new object, so the list entries do not share state; query errors
			// arrive already wrapped from ConsultaGrid.
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				clReturn = new GALLANEX_Parametros();

				clReturn.LlenaDatos(dr);

				plLista.Add(clReturn);
			}

			return plLista;
		}


		public GALLANEX_Parametros CargarFicha(string COD_VARIABLE)
		{
			GALLANEX_Parametros clReturn = new GALLANEX_Parametros();

			// When no row matches, a freshly constructed object is returned. When several rows
			// match, each is applied to the same object, so later rows are laid over earlier ones.
			foreach (DataRow dr in ConsultaFicha(COD_VARIABLE).Rows)
			{
				clReturn.LlenaDatos(dr);
			}
			return clReturn;
		}

		public bool Existe(string COD_VARIABLE)
		{
			string sSelect;

			DataTable dtConsulta;

			ListaParamsProc lParametros = new ListaParamsProc();

			sSelect = "SELECT COD_VARIABLE FROM GALLANEX_PARAMETROS WHERE COD_VARIABLE=@COD_VARIABLE;";

			// Unlike ConsultaFicha, the parameter is added before the try, so an error here is not
			// wrapped with _sOrigenError.
			lParametros.Add("COD_VARIABLE", SqlDbType.VarChar, COD_VARIABLE);

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSelect, lParametros);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			// Only the key column is selected, and the result depends only on the row count.
			if (dtConsulta.Rows.Count == 0)
				return false;
			else
				return true;
		}


		public string VersionDB()
		{
			string sSql = "SELECT VALOR FROM GALLANEX_PARAMETROS WHERE COD_VARIABLE = 'VERSION';";
			DataTable dtConsulta;

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			// Only the first row is read. With no VERSION row the result is an empty string, and a
			// NULL VALOR also gives an empty string through ToString.
			foreach (DataRow dr in dtConsulta.Rows)
			{
				string sReturn = dr["VALOR"].ToString();
				return sReturn;
			}
			return "";
		}

		public bool DBOcupada()
		{
			string sSql = "SELECT VALOR FROM GALLANEX_PARAMETROS WHERE COD_VARIABLE='UPGRADING_DB';";
			DataTable dtConsulta;

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			foreach (DataRow dr in dtConsulta.Rows)
			{
				string sReturn = dr["VALOR"].ToString();

				// The comparison is exact and case-sensitive. Any other value, a NULL, or a
				// missing row all return false.
				if (sReturn == "S")
					return true;
				else
					return false;
			}
			return false;
		}

		public int ActualizandoDB(string valor)
		{
			string st_Select;
			int i_Count;

			ListaParamsProc lParametros = new ListaParamsProc();

			// There is no try block, so failures are not prefixed. The result is the affected row
			// count, which is 0 when no UPGRADING_DB row exists, because the UPDATE never inserts
			// one.
			st_Select = "UPDATE GALLANEX_PARAMETROS SET VALOR=@VALOR WHERE COD_VARIABLE = 'UPGRADING_DB';";

			lParametros.Add("VALOR", SqlDbType.VarChar, valor);

			i_Count = InterfaceSQL.EjecutarComandoSQL(st_Select, lParametros);

			return i_Count;
		}

		/// <summary>
		/// Only codes made of digits are counted. An empty table, or one with no such codes, gives NULL
		/// from MAX, read as an empty string, so the result is 0. A maximum beyond the int range makes
		/// Convert.ToInt32 throw outside the try block, unwrapped.
		/// </summary>
		public int RecuperaId()
		{
			// For example, codes '12', '7' and 'VERSION' give MAX 12, because 'VERSION' contains a
			// non-digit and yields NULL in the CASE, which MAX ignores.
			string sSelectSQL = "SELECT MAX(CASE WHEN RTRIM(COD_VARIABLE) <> '' AND RTRIM(COD_VARIABLE) NOT LIKE '%[^0-9]%' THEN CAST(COD_VARIABLE AS BIGINT) END) AS MAX_REG FROM GALLANEX_PARAMETROS;";
			DataTable dtConsulta;

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSelectSQL);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			// MAX with no GROUP BY returns exactly one row, so this loop returns on its first
			// pass.
			foreach (DataRow dr in dtConsulta.Rows)
			{
				string sReturn = dr["MAX_REG"].ToString();

				if (sReturn == string.Empty)
				{
					return 0;
				}
				else
				{
					return Convert.ToInt32(sReturn);
				}
			}
			return 0;
		}
	}
}
