/*
 * Reads route-service blocks (SERV_RUTA_BLOQUE) for the current Globals.ID_COMPANY and returns
 * them as DataTables or as ServRutaBloque objects. Every query is parameterised through
 * ListaParamsProc and run by InterfaceSQL.EjecutarConsultaSQL, and most failures are rethrown with
 * the class name prepended to the message. The day-based grids keep blocks whose date range and
 * weekday flag match the day, and order them by their earliest route departure. The calendar
 * variant then drops blocks whose holiday calendar, read through ConsultaServRutaBloqueFestivo,
 * marks that day with "F". CargarGrid and CargarFicha turn rows into objects with
 * ServRutaBloque.LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServRutaBloque
	{
		#region Atributos

		/// <summary>
		/// Prefix for rethrown error messages. Init fills it with the runtime type's full name,
		/// e.g. "Capa_Negocio.ConsultaServRutaBloque", and it is joined to the inner message with
		/// no separator.
		/// </summary>
		string _sOrigenError = String.Empty;

		#endregion
		#region Constructores

		public ConsultaServRutaBloque()
		{
			Init();
		}
		void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}
		#endregion
		#region Metodos que interaccionan con la base de datos
		/// <summary>
		/// Lists every block of the company with its driver name and vehicle plate. The LEFT JOINs
		/// keep blocks that have no driver or vehicle, and leave those name columns null for them.
		/// Codes come back as NVARCHAR text, which LlenaDatos converts back to int.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			string sSql = "SELECT SRB.COD_SERV_RUTA_BLOQUE, SRB.DESCRIPCION, " +
						  "       CAST(SRB.COD_CONDUCTOR AS NVARCHAR(15)) AS COD_CONDUCTOR, " +
						  "       CAST(SRB.COD_VEHICULO AS NVARCHAR(15)) AS COD_VEHICULO, " +
						  "       C.NOMBRE AS CONDUCTOR, V.MATRICULA AS VEHICULO, SRB.FECHA_INI, SRB.FECHA_FIN, " +
						  "	SRB.LUNES, SRB.MARTES,SRB.MIERCOLES,SRB.JUEVES,SRB.VIERNES,SRB.SABADO,SRB.DOMINGO " +
						  "FROM SERV_RUTA_BLOQUE SRB " +
						  "LEFT JOIN CONDUCTOR C ON (SRB.ID_COMPANY=C.ID_COMPANY AND SRB.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
						  "LEFT JOIN VEHICULO V ON (SRB.ID_COMPANY=V.ID_COMPANY AND SRB.COD_VEHICULO=V.COD_VEHICULO) " +
						  "WHERE SRB.ID_COMPANY=@ID_COMPANY";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}

		/// <summary>
		/// Lists the blocks active on Dia. Dia must fall inside FECHA_INI..FECHA_FIN (BETWEEN
		/// includes both ends), and the block's flag column for that weekday must be 1.
		/// </summary>
		public DataTable ConsultaGrid(DateTime Dia)
		{
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("DIA_DIETARIO", SqlDbType.Date, Dia);
			// A column name cannot be an SQL parameter, so the weekday flag column is chosen here
			// from seven fixed literals and spliced into the query text. Sunday falls to the final
			// else.
			string DIA_SEMANA = "";
			if (Dia.DayOfWeek == DayOfWeek.Monday)
				DIA_SEMANA = "LUNES";
			else if (Dia.DayOfWeek == DayOfWeek.Tuesday)
				DIA_SEMANA = "MARTES";
			else if (Dia.DayOfWeek == DayOfWeek.Wednesday)
				DIA_SEMANA = "MIERCOLES";
			else if (Dia.DayOfWeek == DayOfWeek.Thursday)
				DIA_SEMANA = "JUEVES";
			else if (Dia.DayOfWeek == DayOfWeek.Friday)
				DIA_SEMANA = "VIERNES";
			else if (Dia.DayOfWeek == DayOfWeek.Saturday)
				DIA_SEMANA = "SABADO";
			else
				DIA_SEMANA = "DOMINGO";
			// The inner JOINs to the detail and route tables give one row per route in the block,
			// so blocks with no routes drop out, and GROUP BY folds the rest back to one row per
			// block. CONVERT style 108 gives hh:mi:ss and NVARCHAR(5) keeps hh:mi. A block with
			// routes leaving at 07:30 and 06:45 therefore sorts by "06:45".
			string sSql = "SELECT SRB.COD_SERV_RUTA_BLOQUE, SRB.DESCRIPCION, " +
						  " CAST(SRB.COD_CONDUCTOR AS NVARCHAR(15)) AS COD_CONDUCTOR, " +
						  " CAST(SRB.COD_VEHICULO AS NVARCHAR(15)) AS COD_VEHICULO, " +
						  " C.NOMBRE AS CONDUCTOR, V.MATRICULA AS VEHICULO " +
						  " FROM SERV_RUTA_BLOQUE SRB " +
						  " LEFT JOIN CONDUCTOR C ON (SRB.ID_COMPANY=C.ID_COMPANY AND SRB.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
						  " LEFT JOIN VEHICULO V ON (SRB.ID_COMPANY=V.ID_COMPANY AND SRB.COD_VEHICULO=V.COD_VEHICULO)" +
						  " JOIN SERV_RUTA_BLOQUE_DETALLE SRBD ON (SRB.ID_COMPANY=SRBD.ID_COMPANY AND SRB.COD_SERV_RUTA_BLOQUE = SRBD.COD_SERV_RUTA_BLOQUE) " +
						  " JOIN SERV_RUTA SR ON (SRBD.ID_COMPANY=SR.ID_COMPANY AND SRBD.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
						  " WHERE SRB.ID_COMPANY=@ID_COMPANY AND @DIA_DIETARIO BETWEEN SRB.FECHA_INI AND SRB.FECHA_FIN " +
						  " AND SRB." + DIA_SEMANA + " = 1" +
						  " GROUP BY SRB.COD_SERV_RUTA_BLOQUE, SRB.DESCRIPCION, " +
						  " CAST(SRB.COD_CONDUCTOR AS NVARCHAR(15)), CAST(SRB.COD_VEHICULO AS NVARCHAR(15)), " +
						  " C.NOMBRE, V.MATRICULA" +
						  " ORDER BY MIN(CONVERT(NVARCHAR(5), SR.HORA_SALIDA, 108)) ASC";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}
		/// <summary>
		/// Runs the same query and ordering as ConsultaGrid(DateTime). It then removes the blocks
		/// whose holiday calendar for Dia's year marks that day as "F".
		/// </summary>
		public DataTable ConsultaGridContemplandoCalendario(DateTime Dia)
		{
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("DIA_DIETARIO", SqlDbType.Date, Dia);
			string DIA_SEMANA = "";
			if (Dia.DayOfWeek == DayOfWeek.Monday)
				DIA_SEMANA = "LUNES";
			else if (Dia.DayOfWeek == DayOfWeek.Tuesday)
				DIA_SEMANA = "MARTES";
			else if (Dia.DayOfWeek == DayOfWeek.Wednesday)
				DIA_SEMANA = "MIERCOLES";
			else if (Dia.DayOfWeek == DayOfWeek.Thursday)
				DIA_SEMANA = "JUEVES";
			else if (Dia.DayOfWeek == DayOfWeek.Friday)
				DIA_SEMANA = "VIERNES";
			else if (Dia.DayOfWeek == DayOfWeek.Saturday)
				DIA_SEMANA = "SABADO";
			else
				DIA_SEMANA = "DOMINGO";
            string sSql = "SELECT SRB.COD_SERV_RUTA_BLOQUE, SRB.DESCRIPCION, " +
                          " CAST(SRB.COD_CONDUCTOR AS NVARCHAR(15)) AS COD_CONDUCTOR, " +
                          " CAST(SRB.COD_VEHICULO AS NVARCHAR(15)) AS COD_VEHICULO, " +
                          " C.NOMBRE AS CONDUCTOR, V.MATRICULA AS VEHICULO " +
                          " FROM SERV_RUTA_BLOQUE SRB " +
                          " LEFT JOIN CONDUCTOR C ON (SRB.ID_COMPANY=C.ID_COMPANY AND SRB.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
                          " LEFT JOIN VEHICULO V ON (SRB.ID_COMPANY=V.ID_COMPANY AND SRB.COD_VEHICULO=V.COD_VEHICULO)" +
                          " JOIN SERV_RUTA_BLOQUE_DETALLE SRBD ON (SRB.ID_COMPANY=SRBD.ID_COMPANY AND SRB.COD_SERV_RUTA_BLOQUE = SRBD.COD_SERV_RUTA_BLOQUE) " +
                          " JOIN SERV_RUTA SR ON (SRBD.ID_COMPANY=SR.ID_COMPANY AND SRBD.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                          " WHERE SRB.ID_COMPANY=@ID_COMPANY AND @DIA_DIETARIO BETWEEN SRB.FECHA_INI AND SRB.FECHA_FIN " +
                          " AND SRB." + DIA_SEMANA + " = 1" +
                          " GROUP BY SRB.COD_SERV_RUTA_BLOQUE, SRB.DESCRIPCION, " +
                          " CAST(SRB.COD_CONDUCTOR AS NVARCHAR(15)), CAST(SRB.COD_VEHICULO AS NVARCHAR(15)), " +
                          " C.NOMBRE, V.MATRICULA" +
                          " ORDER BY MIN(CONVERT(NVARCHAR(5), SR.HORA_SALIDA, 108)) ASC";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			// Each block is checked on its own. A block with no calendar for the year, where
			// RecuperaCodFestivo returns -1, is kept.
			ConsultaServRutaBloqueFestivo cf = new ConsultaServRutaBloqueFestivo();
			// Rows are collected here and removed after the loop, because removing from dt.Rows
			// while enumerating it throws InvalidOperationException.
			List<DataRow> rowsToDelete = new List<DataRow>();
			foreach (DataRow dr in dt.Rows)
			{
				int CodBloque = Convert.ToInt32(dr["COD_SERV_RUTA_BLOQUE"]);
				int CodFest = cf.RecuperaCodFestivo(CodBloque, Dia.Year);
				if (CodFest != -1)
				{
					ServRutaBloqueFestivo sf = cf.CargarFicha(CodBloque, CodFest);
					string sMes = string.Empty;
					// The calendar holds one string per month, with one character per day. For 15
					// March the string is MES3 and the character at index 14 is read.
					switch (Dia.Month)
					{
						case 1:
							sMes = sf.MES1;
							break;
						case 2:
							sMes = sf.MES2;
							break;
						case 3:
							sMes = sf.MES3;
							break;
						case 4:
							sMes = sf.MES4;
							break;
						case 5:
							sMes = sf.MES5;
							break;
						case 6:
							sMes = sf.MES6;
							break;
						case 7:
							sMes = sf.MES7;
							break;
						case 8:
							sMes = sf.MES8;
							break;
						case 9:
							sMes = sf.MES9;
							break;
						case 10:
							sMes = sf.MES10;
							break;
						case 11:
							sMes = sf.MES11;
							break;
						case 12:
							sMes = sf.MES12;
							break;
					}
					// Substring throws ArgumentOutOfRangeException if the month string has fewer
					// characters than the day number.
					string dia = sMes.Substring(Dia.Day - 1, 1);
					if (dia == "F")
					{
						rowsToDelete.Add(dr);
					}
				}
			}

			foreach (DataRow row in rowsToDelete)
			{
				dt.Rows.Remove(row);
			}

			// Marks all remaining rows Unchanged before the table is returned.
			dt.AcceptChanges();

			return dt;

		}
		/// <summary>
		/// Returns the routes assigned to block CodBloque through SERV_RUTA_BLOQUE_DETALLE, with
		/// client name and weekday flags, ordered by departure as hh:mi text. The inner JOIN to
		/// CLIENTE drops any route whose client is not found.
		/// </summary>
		public DataTable ObtenerRutasDelBloque(int CodBloque)
		{
			DataTable dt = new DataTable();
			ListaParamsProc lpProcedure = new ListaParamsProc();
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, CodBloque);
			string sSql = "SELECT S.COD_SERV_RUTA, S.HORA_PRESENTA, S.HORA_SALIDA, S.HORA_LLEGADA, " +
						  "S.NUM_PLAZAS, S.DESCRIPCION, C.NOMBRE AS CLIENTE, S.LUNES, S.MARTES, S.MIERCOLES, S.JUEVES, S.VIERNES, S.SABADO, S.DOMINGO " +
						  "FROM SERV_RUTA S " +
						  "JOIN SERV_RUTA_BLOQUE_DETALLE D ON (S.ID_COMPANY=D.ID_COMPANY AND S.COD_SERV_RUTA=D.COD_SERV_RUTA) " +
						  "JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
						  "WHERE S.ID_COMPANY=@ID_COMPANY AND D.COD_SERV_RUTA_BLOQUE = @COD_SERV_RUTA_BLOQUE " +
						  "ORDER BY CONVERT(NVARCHAR(5), S.HORA_SALIDA, 108) ASC";
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception) { }
			return dt;

		}

		/// <summary>
		/// Reads the full row of one block by company and code. An unknown code gives an empty
		/// table rather than an error.
		/// </summary>
		public DataTable ConsultaFicha(int COD_SERV_RUTA_BLOQUE)
		{
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			try
			{
				lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_BLOQUE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE;", lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}

		/// <summary>
		/// Builds one ServRutaBloque per row of ConsultaGrid(). LlenaDatos ignores the CONDUCTOR
		/// and VEHICULO name columns, and a null code leaves its property at 0.
		/// </summary>
		public List<ServRutaBloque> CargarGrid()
		{
			ServRutaBloque objServRutaBloque;
			List<ServRutaBloque> lstServRutaBloque = new List<ServRutaBloque>();
			foreach (DataRow dr in this.ConsultaGrid().Rows)
			{
				objServRutaBloque = new ServRutaBloque();
				objServRutaBloque.LlenaDatos(dr);
				lstServRutaBloque.Add(objServRutaBloque);
			}
			return lstServRutaBloque;
		}

		/// <summary>
		/// LlenaDatos runs once per returned row. If no row matches, the result is a default object
		/// whose code is 0.
		/// </summary>
		public ServRutaBloque CargarFicha(int COD_SERV_RUTA_BLOQUE)
		{

			ServRutaBloque objServRutaBloque = new ServRutaBloque();
			foreach (DataRow dr in this.ConsultaFicha(COD_SERV_RUTA_BLOQUE).Rows)
			{
				objServRutaBloque.LlenaDatos(dr);
			}
			return objServRutaBloque;
		}

		/// <summary>
		/// Returns true when a block with this code exists for the current company.
		/// </summary>
		public bool Existe(int COD_SERV_RUTA_BLOQUE)
		{
			string sSql = "";
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "SELECT COD_SERV_RUTA_BLOQUE FROM SERV_RUTA_BLOQUE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE;";
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			if (dt.Rows.Count == 0)
				return false;
			else
				return true;
		}
		/// <summary>
		/// Returns the highest block code of the company, or 0 when the company has none. MAX over
		/// no rows gives one row holding NULL, and its ToString is empty. With codes 1, 2 and 5 the
		/// result is 5.
		/// </summary>
		public int RecuperaId()
		{
			string sSql = "";
			DataTable dt;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sSql = "SELECT MAX(COD_SERV_RUTA_BLOQUE) AS MAX_REG FROM SERV_RUTA_BLOQUE WHERE ID_COMPANY=@ID_COMPANY;";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lpProcedure);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string MAX_REG = dr["MAX_REG"].ToString();
				if (MAX_REG == string.Empty)
					return 0;
				else
					return Convert.ToInt32(MAX_REG);
			}
			// Reached only if the query returned no rows at all.
			return 0;

		}

		#endregion
	}
}
