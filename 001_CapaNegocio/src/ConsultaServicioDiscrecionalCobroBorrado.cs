/*
 * Reads deleted payment records and payment log entries for discretionary services from the
 * database, limiting every query that runs to the current Globals.ID_COMPANY. The first class
 * builds a paged grid query and a matching count by splicing a filter fragment into a {FILTROS}
 * placeholder. It also loads single records by key and turns them into entity objects through
 * LlenaDatos. The second class inherits ObjetoTransaccional and passes its TRANS member to each
 * query, so the lookups run inside that transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServicioDiscrecionalCobroBorrado
	{
		public ConsultaServicioDiscrecionalCobroBorrado() { }

		/// <summary>
		/// Returns the SQL fragment that replaces {FILTROS} and the parameter list that goes with
		/// it. Callers keep adding their fixed parameters to that same list, so filter and fixed
		/// values reach the query together.
		/// </summary>
		private (string, ListaParamsProc) CrearFiltros(Dictionary<string, object> Filtros)
		{
			string FILTROS_SQL = string.Empty;
			ListaParamsProc LPP = new ListaParamsProc();
			if(Filtros.ContainsKey("COD_SERV_DISCRE"))
			{
				FILTROS_SQL = FILTROS_SQL ?? "";
			}
			// Makes the fragment end in a space so it cannot run into the following SQL text. With
			// no filters, the empty string becomes a single space.
			FILTROS_SQL = FILTROS_SQL.EndsWith(" ") ? FILTROS_SQL : FILTROS_SQL + " ";
			return (FILTROS_SQL, LPP);
		}

		/// <summary>
		/// Returns one page of deleted payments, newest deletion first. For example, offset 40 with
		/// num_registros 20 skips 40 rows and returns the next 20, which are rows 41 to 60 in that
		/// order.
		/// </summary>
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros, int offset, int num_registros)
		{
			DataTable TABLADATOS;
			string SQL = "SELECT DCB.COD_SERV_DISCRE, DCB.COD_EMPRESA, DCB.SERIE_FACT, DCB.ID_COBRO, DCB.ID_REGISTRO, DCB.FECHA, DCB.IMPORTE, DCB.LOG_BORRADO_USUARIO, DCB.MOTIVO, FC.DESCRIPCION as DESCRIPCION_FORMA_COBRO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(DCB.LOG_BORRADO_FECHA_HORA_UTC, @FECHA_HORA_CLIENTE) as LOG_BORRADO_FECHA_HORA "
						 + "FROM SERV_DISCRE_COBRO_BORRADO DCB "
						 + "LEFT JOIN FORMA_COBRO FC ON(DCB.ID_COMPANY = FC.ID_COMPANY AND DCB.COD_FORMA_COBRO= FC.COD_FORMA_COBRO) "
						 + "WHERE DCB.ID_COMPANY = @ID_COMPANY {FILTROS}  "
						 + "ORDER BY DCB.LOG_BORRADO_FECHA_HORA_UTC DESC OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY;";

			(string FILTROS_SQL, ListaParamsProc LPP) = CrearFiltros(Filtros);
			// Only the SQL text is spliced here. Values are sent as parameters through LPP, which
			// is why the parameters are added after the replace.
			SQL = SQL.Replace("{FILTROS}", FILTROS_SQL);
			LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			// The local current time is sent with the UTC column to the database function, which
			// yields LOG_BORRADO_FECHA_HORA.
			LPP.Add("FECHA_HORA_CLIENTE", System.Data.SqlDbType.DateTime, System.DateTime.Now);
			LPP.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
			LPP.Add("NUMREGISTROS", System.Data.SqlDbType.Int, num_registros);
			LPP.Add("OFFSET", System.Data.SqlDbType.Int, offset);

			TABLADATOS = InterfaceSQL.EjecutarConsultaSQL(SQL, LPP);

			return TABLADATOS;
		}

		/// <summary>
		/// Selects every column of the deleted payment matching the four-part key within the
		/// current company.
		/// </summary>
		public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO, int ID_REGISTRO)
		{
			DataTable TABLA_DATOS;
			ListaParamsProc LPP = new ListaParamsProc();

			string sql = "SELECT * FROM SERV_DISCRE_COBRO_BORRADO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO AND ID_REGISTRO = @ID_REGISTRO;";
			try
			{
				LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				LPP.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
				LPP.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, SERIE_FACT);
				LPP.Add("ID_COBRO", System.Data.SqlDbType.Int, ID_COBRO);
				LPP.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
				TABLA_DATOS = InterfaceSQL.EjecutarConsultaSQL(sql, LPP);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}

			return TABLA_DATOS;
		}

		public ServicioDiscrecionalCobroBorrado CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO, int ID_REGISTRO)
		{
			// Each returned row is passed in turn to the same object. If no row matches, the
			// object is returned as the constructor left it.
			ServicioDiscrecionalCobroBorrado SDCB = new ServicioDiscrecionalCobroBorrado();
			foreach(DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO, ID_REGISTRO).Rows)
			{
				SDCB.LlenaDatos(dr);
			}
			return SDCB;
		}

		//con filtros
		public int Contar(Dictionary<string, object> Filtros)
		{
			// Uses the same FROM, JOIN and WHERE as ConsultaGrid, so the count gives the total
			// that the grid pages through.
			DataTable TABLA_DATOS;
			string SQL = "SELECT COUNT(*) as COUNT FROM SERV_DISCRE_COBRO_BORRADO DCB LEFT JOIN FORMA_COBRO FC ON(DCB.ID_COMPANY = FC.ID_COMPANY AND DCB.COD_FORMA_COBRO= FC.COD_FORMA_COBRO) WHERE DCB.ID_COMPANY = @ID_COMPANY {FILTROS} ";

			(string FILTROS_SQL, ListaParamsProc LPP) = CrearFiltros(Filtros);
			SQL = SQL.Replace("{FILTROS}", FILTROS_SQL);
			LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			LPP.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);

			TABLA_DATOS = InterfaceSQL.EjecutarConsultaSQL(SQL, LPP);
			// Any result other than exactly one row yields 0. An empty COUNT value also yields 0.
			// A value such as "57" is converted to 57.
			if(TABLA_DATOS.Rows.Count == 1)
			{
				string valor = TABLA_DATOS.Rows[0]["COUNT"].ToString();
				if(valor == string.Empty)
					return 0;
				else
					return Convert.ToInt32(valor);
			}
			else
				return 0;
		}

		public DataTable ConsultaServicioDiscrecionalRelacionado(string COD_SERV_DISCRE, int COD_EMPRESA, string SERIE_FACT, DateTime COBRO_FECHA_HORA_UTC_BORRADO)
		{
			DataTable TABLA_DATOS = new DataTable();
			ListaParamsProc LPP = new ListaParamsProc();
			return TABLA_DATOS;
		}
	}

	/// <summary>
	/// Log queries run through TRANS from ObjetoTransaccional, unlike the deleted-payment queries
	/// above, which run without a transaction argument.
	/// </summary>
	public class ConsultaServicioDiscrecionalCobroLog : ObjetoTransaccional
	{
		public ConsultaServicioDiscrecionalCobroLog() { }

		/// <summary>
		/// Returns every log row for the current company, with no paging and no ORDER BY.
		/// LOG_FECHA_HORA is derived from the UTC column and the local current time.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable Tabla;
			ListaParamsProc LPP = new ListaParamsProc();
			string SQL = "SELECT COD_SERV_DISCRE , SERIE_FACT  , ID_COBRO , LOG_COD_USUARIO , LOG_USUARIO  , LOG_MAC_EQUIPO  , LOG_NOMBRE_EQUIPO  , DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(LOG_FECHA_HORA_UTC, @FECHA_HORA) AS LOG_FECHA_HORA FROM SERV_DISCRE_COBRO_LOG WHERE ID_COMPANY = @ID_COMPANY;";

			try
			{
				LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				LPP.Add("FECHA_HORA", System.Data.SqlDbType.DateTime, System.DateTime.Now);
				Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, LPP, TRANS);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			return Tabla;
		}

		/// <summary>
		/// Looks up log rows by the three-part key within the current company, using the same
		/// column list and time conversion as ConsultaGrid.
		/// </summary>
		public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)
		{
			DataTable TABLADATOS;
			ListaParamsProc LPP = new ListaParamsProc();

			string SQL = "SELECT COD_SERV_DISCRE, SERIE_FACT, ID_COBRO, LOG_COD_USUARIO, LOG_USUARIO, LOG_MAC_EQUIPO, LOG_NOMBRE_EQUIPO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(LOG_FECHA_HORA_UTC, @FECHA_HORA) AS LOG_FECHA_HORA FROM SERV_DISCRE_COBRO_LOG WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO;";
			try
			{
				LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				LPP.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
				LPP.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, SERIE_FACT);
				LPP.Add("ID_COBRO", System.Data.SqlDbType.Int, ID_COBRO);
				LPP.Add("FECHA_HORA", System.Data.SqlDbType.DateTime, DateTime.Now);
				TABLADATOS = InterfaceSQL.EjecutarConsultaSQL(SQL, LPP, TRANS);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}

			return TABLADATOS;
		}

		public ServicioDiscrecionalCobroLog CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)
		{
			// Fills one object from each row in turn. With no match, it returns a new, unfilled
			// object.
			ServicioDiscrecionalCobroLog SDCL = new ServicioDiscrecionalCobroLog();
			foreach(DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO).Rows)
			{
				SDCL.LlenaDatos(dr);
			}
			return SDCL;
		}

		/// <summary>
		/// Only ID_COMPANY is selected because just the presence of a row matters.
		/// </summary>
		public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)
		{
			DataTable TABLA_DATOS;
			ListaParamsProc LPP = new ListaParamsProc();
			string SQL = "SELECT ID_COMPANY FROM SERV_DISCRE_COBRO_LOG WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO;";

			try
			{
				LPP.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				LPP.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
				LPP.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, SERIE_FACT);
				LPP.Add("ID_COBRO", System.Data.SqlDbType.Int, ID_COBRO);
				TABLA_DATOS = InterfaceSQL.EjecutarConsultaSQL(SQL, LPP, TRANS);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			// One or more matching rows mean the entry exists.
			if(TABLA_DATOS.Rows.Count == 0)
				return false;
			else
				return true;
		}
	}
}
