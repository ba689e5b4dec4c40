/*
 * Reads availability periods from CONDUCTOR_DISPONIBILIDAD for the current company. It returns
 * them as DataTables or turns them into ConductorDisponibilidad objects through LlenaDatos. The
 * list and record methods each run the matching query and fill one object per row. Existe checks
 * for a single period key. RecuperaId returns the highest period number of a driver, and
 * ConductorDisponibilidad.Insert adds one to it when numbering a new row.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio {
	public class ConsultaConductorDisponibilidad
	{
		string _sOrigenError;

		// Carga inicial
		public ConsultaConductorDisponibilidad()
		{
			Init();
		}

		void Init()
		{
			// The full type name becomes the prefix of every error message rethrown by the query
			// methods. The original message follows it directly, with no separator.
			_sOrigenError = this.GetType().ToString();
		}

		// Consulta general
		public DataTable ConsultaGrid()
		{
			DataTable data;
			ListaParamsProc parametros = new ListaParamsProc();

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				// Covers every driver of the company, ordered by driver code. The order of periods
				// within one driver is left to the database.
				data = InterfaceSQL.EjecutarConsultaSQL
				(
					"SELECT * " +
					"FROM CONDUCTOR_DISPONIBILIDAD " +
					"WHERE ID_COMPANY=@ID_COMPANY " +
					"ORDER BY COD_CONDUCTOR",
					parametros
				);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return data;
		}

		// Consulta específico
		public DataTable ConsultaGrid(int codConductor)
		{
			DataTable data;
			ListaParamsProc parametros = new ListaParamsProc();

			try
			{
				parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

				// Returns one driver's periods ordered by start date. NULL start dates come
				// wherever the database sorts NULLs.
				data = InterfaceSQL.EjecutarConsultaSQL
				(
					"SELECT * " +
					"FROM CONDUCTOR_DISPONIBILIDAD " +
					"WHERE ID_COMPANY=@ID_COMPANY " +
					"AND COD_CONDUCTOR=@COD_CONDUCTOR " +
					"ORDER BY FECHA_INICIO",
					parametros
				);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return data;
		}

		//Consulta específico
		public DataTable ConsultaFicha(int codConductor, int codDisponibilidad)
		{
			DataTable data;
			ListaParamsProc parametros = new ListaParamsProc();

			try
			{
				parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
				parametros.Add("COD_DISPONIBILIDAD", SqlDbType.Int, codDisponibilidad);

				data = InterfaceSQL.EjecutarConsultaSQL
				(
					"SELECT * " +
					"FROM CONDUCTOR_DISPONIBILIDAD " +
					"WHERE ID_COMPANY=@ID_COMPANY " +
					"AND COD_CONDUCTOR=@COD_CONDUCTOR " +
					"AND COD_DISPONIBILIDAD=@COD_DISPONIBILIDAD " +
					"ORDER BY FECHA_INICIO",
					parametros
				);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return data;
		}

		// LISTA GENERAL
		public List<ConductorDisponibilidad> CargarGrid()
		{
			ConductorDisponibilidad item;
			List<ConductorDisponibilidad> lista = new List<ConductorDisponibilidad>();

			// Builds one new object per row, so the list has the same order as ConsultaGrid and is
			// empty when there are no rows.
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				item = new ConductorDisponibilidad();
				item.LlenaDatos(dr);
				lista.Add(item);
			}

			return lista;
		}

		// LISTA ESPECIFICA
		public List<ConductorDisponibilidad> CargarGrid(int codConductor)
		{
			ConductorDisponibilidad item;
			List<ConductorDisponibilidad> lista = new List<ConductorDisponibilidad>();

			foreach (DataRow dr in ConsultaGrid(codConductor).Rows)
			{
				item = new ConductorDisponibilidad();
				item.LlenaDatos(dr);
				lista.Add(item);
			}

			return lista;
		}

		// REGISTRO ESPECIFICO
		public ConductorDisponibilidad CargarFicha(int codConductor, int codDisponibilidad)
		{
			ConductorDisponibilidad item = new ConductorDisponibilidad();

			// Every row is loaded into the same object, so with no match the caller gets an object
			// whose codes are 0 and whose dates are MinValue.
			foreach (DataRow dr in ConsultaFicha(codConductor, codDisponibilidad).Rows)
			{
				item.LlenaDatos(dr);
			}

			return item;
		}

		public bool Existe(int codConductor, int codDisponibilidad)
		{
			string sSQL;
			DataTable data;
			ListaParamsProc parametros = new ListaParamsProc();

			sSQL = "SELECT COD_CONDUCTOR " +
				   "FROM CONDUCTOR_DISPONIBILIDAD " +
				   "WHERE ID_COMPANY=@ID_COMPANY " +
				   "AND COD_CONDUCTOR=@COD_CONDUCTOR " +
				   "AND COD_DISPONIBILIDAD=@COD_DISPONIBILIDAD;";

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
			parametros.Add("COD_DISPONIBILIDAD", SqlDbType.Int, codDisponibilidad);

			try
			{
				data = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			// Any returned row counts as existing; the selected column value is not looked at.
			if (data.Rows.Count == 0)
				return false;
			else
				return true;
		}

		public int RecuperaId(int COD_CONDUCTOR)
		{
			string	sSQL;
			DataTable data;
			ListaParamsProc parametros = new ListaParamsProc();

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// MAX over a driver with no rows still returns one row, with NULL in MAX_REG.
			sSQL = "SELECT MAX(COD_DISPONIBILIDAD) AS MAX_REG " +
				   "FROM CONDUCTOR_DISPONIBILIDAD " +
				   "WHERE ID_COMPANY=@ID_COMPANY " +
				   "AND COD_CONDUCTOR=@COD_CONDUCTOR;";

			try
			{
				data = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			foreach (DataRow dr in data.Rows)
			{
				string maxReg = dr["MAX_REG"].ToString();

				// A NULL MAX_REG comes back as an empty string from ToString and is returned as 0.
				// For stored numbers 1, 2 and 5 the method returns 5, and Insert then uses 6.
				if (maxReg == string.Empty) return 0;
				return Convert.ToInt32(maxReg);
			}
			return 0;
		}
	}
}
