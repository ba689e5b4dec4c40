/*
 * Reads and updates SERV_DISCRE rows for the company in Globals.ID_COMPANY, joining clients,
 * incidents, vehicles, drivers, cobros and totals as each query needs. Every method builds a SQL
 * string and fills a ListaParamsProc. It then runs the query through InterfaceSQL with the same
 * TRANS. Read methods return DataTables. CargarGrid(), CargarFicha, ListaDiscrecionales and the
 * Orobus lookup turn rows into ServicioDiscrecional objects through LlenaDatos. Most methods catch
 * failures and rethrow a plain Exception carrying only the message, usually prefixed with
 * _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
	{
		/// <summary>
		/// Holds the runtime type name, set once in the constructor and prepended to error
		/// messages; for a derived class it is that class's name. Example: a failing ConsultaFicha
		/// throws "Capa_Negocio.ConsultaServicioDiscrecional" followed directly by the database
		/// message, with no separator.
		/// </summary>
		private string _sOrigenError;

		public ConsultaServicioDiscrecional()
		{
			this._sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// Lists services whose FECHA_SALIDA falls in the database server's current year (GETDATE),
		/// with the client name and COUNT_INCIDENCIAS from a correlated subquery, so each service
		/// appears once even with several incidents. Rows sort by date ascending, then by
		/// HORA_SALIDA_TIME descending within a day.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				S.*, 
				C.NOMBRE, 
				( 
					SELECT 
						COUNT(*) 
					FROM 
						SERV_DISCRE_INCI SDI 
					WHERE 
						SDI.ID_COMPANY = @ID_COMPANY 
						AND SDI.COD_SERV_DISCRE = S.COD_SERV_DISCRE 
						AND SDI.SERIE_FACT = S.SERIE_FACT 
				) AS COUNT_INCIDENCIAS
			FROM 
				SERV_DISCRE S 
				JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
				AND C.ID_COMPANY = @ID_COMPANY 
				AND YEAR(GETDATE()) = YEAR(S.FECHA_SALIDA) 
			ORDER BY 
				S.FECHA_SALIDA, 
				S.HORA_SALIDA_TIME DESC " ;

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				// Rethrows with the bare message, without the _sOrigenError prefix that most other
				// methods add.
				throw new Exception( ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Covers every year, and the LEFT JOIN to SERV_DISCRE_INCI yields one row per incident: a
		/// service with three incidents appears three times, and one without incidents appears once
		/// with ID_INCIDENCIA null.
		/// </summary>
		public DataTable ConsultaGridTodos()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				S.*, 
				C.NOMBRE,
				SI.ID_INCIDENCIA
			FROM 
				SERV_DISCRE S 
				JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
				LEFT JOIN SERV_DISCRE_INCI SI ON (
					S.ID_COMPANY = SI.ID_COMPANY 
					AND S.COD_SERV_DISCRE = SI.COD_SERV_DISCRE
					AND S.SERIE_FACT = SI.SERIE_FACT
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
			ORDER BY 
				S.FECHA_SALIDA, 
				S.HORA_SALIDA_TIME DESC " ;
			
			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception( ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Cargamos todas las servicios comisionistas
		/// </summary>
		public DataTable ConsultaGridComisionistas(int COD_COMISIONISTA, DateTime FECHA_DESDE, DateTime FECHA_HASTA, bool Liquidado)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			// DateTime.MinValue means no bound. Both dates set gives an inclusive BETWEEN, only
			// one set gives >= or <=, and neither set adds no date condition. Example: FECHA_DESDE
			// 1 March with FECHA_HASTA MinValue produces only "S.FECHA_SALIDA >= @FECHA_DESDE".
			string cWhere = string.Empty;

			if( FECHA_DESDE != DateTime.MinValue && FECHA_HASTA != DateTime.MinValue )
			{
				cWhere += " AND S.FECHA_SALIDA BETWEEN @FECHA_DESDE AND @FECHA_HASTA ";
			}
			else
			{
				if (FECHA_DESDE != DateTime.MinValue)
					cWhere += " AND S.FECHA_SALIDA >= @FECHA_DESDE ";
				else if( FECHA_HASTA != DateTime.MinValue )
					cWhere += " AND S.FECHA_SALIDA <= @FECHA_HASTA ";
			}

			// Liquidado true keeps only rows marked 'S'; false keeps rows whose mark is anything
			// other than 'S'.
			string Liquidados = string.Empty;
			if (Liquidado)
				Liquidados += " AND LIQUIDADO_COMISIONISTA='S' ";
			else
				Liquidados += " AND LIQUIDADO_COMISIONISTA <> 'S' ";

			string Sql = @"SELECT 
				S.COD_SERV_DISCRE, 
				S.FECHA_SALIDA, 
				S.HORA_SALIDA, 
				C.NOMBRE, 
				S.DESCRIPCION,
				S.IMPORTE_COMISIONISTA,
				S.LIQUIDADO_COMISIONISTA,
				S.NUM_PLAZAS
			FROM 
				SERV_DISCRE S 
				JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
				AND C.ID_COMPANY = @ID_COMPANY 
				AND S.COD_COMISIONISTA = @COD_COMISIONISTA
				"+ cWhere + @" 
				"+ Liquidados + @" 
			"; 
			
			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
				// Both date parameters are added whichever branch was chosen above, so the SQL
				// text alone decides which of them are referenced.
				Params.Add("FECHA_DESDE", SqlDbType.Date, FECHA_DESDE);
				Params.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Loads one service's form data by company, code and invoice series. SELECT * returns
		/// every column of all joined tables next to the aliased descriptions. All joins are LEFT
		/// JOINs, so a missing client, vehicle, driver, COMISIONISTA, vehicle type or service type
		/// leaves its DESC_ column null instead of dropping the service.
		/// </summary>
		public DataTable ConsultaFicha( int COD_SERV_DISCRE, string SERIE_FACT)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				*,
				C.NOMBRE AS DESC_CLIENTE, 
				V.MATRICULA AS DESC_VEHICULO, 
				V.TIPO AS VEHICULO_PROPIO, 
				CON1.NOMBRE AS DESC_CONDUCTOR_1, 
				CON2.NOMBRE AS DESC_CONDUCTOR_2, 
				COMI.NOMBRE AS DESC_COMISIONISTA, 
				VT.COD_VEHICULO_TIPO AS COD_VEHICULO_TIPO, 
				VT.DESCRIPCION AS DESC_VEHICULO_TIPO, 
				ST.DESCRIPCION AS DESC_SERVICIO_TIPO 
			FROM 
				SERV_DISCRE S 
				LEFT JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
				LEFT JOIN VEHICULO V ON ( 
					S.ID_COMPANY = V.ID_COMPANY 
					AND S.COD_VEHICULO = V.COD_VEHICULO 
				) 
				LEFT JOIN CONDUCTOR CON1 ON ( 
					S.ID_COMPANY = CON1.ID_COMPANY 
					AND S.COD_CONDUCTOR_1 = CON1.COD_CONDUCTOR 
				) 
				LEFT JOIN CONDUCTOR CON2 ON ( 
					S.ID_COMPANY = CON2.ID_COMPANY 
					AND S.COD_CONDUCTOR_2 = CON2.COD_CONDUCTOR 
				) 
				LEFT JOIN COMISIONISTA COMI ON ( 
					S.ID_COMPANY = COMI.ID_COMPANY 
					AND S.COD_COMISIONISTA = COMI.COD_COMISIONISTA 
				) 
				LEFT JOIN VEHICULO_TIPO VT ON ( 
					S.ID_COMPANY = VT.ID_COMPANY 
					AND S.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO 
				) 
				LEFT JOIN SERVICIO_TIPO ST ON ( 
					S.ID_COMPANY = ST.ID_COMPANY 
					AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO 
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
				AND S.COD_SERV_DISCRE = @COD_SERV_DISCRE 
				AND S.SERIE_FACT = @SERIE_FACT " ;

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
				Params.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Returns the distinct departure years of the company, newest first, in column ANO;
		/// ConsultaAnyos returns the same years in column ANYO.
		/// </summary>
		public DataTable CargarAno()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				DISTINCT YEAR(FECHA_SALIDA) AS ANO 
			FROM 
				SERV_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
			ORDER BY 
				ANO DESC " ;

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Same shape as ConsultaGridTodos, one row per incident, but limited to one year and
		/// sorted by code descending. ANO is sent as text and compared with the int from YEAR(), so
		/// SQL Server converts it to int. A null ANO is sent as an empty string, which converts to
		/// 0 and matches no row.
		/// </summary>
		public DataTable ConsultaAno(string ANO)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				S.*, 
				C.NOMBRE,
				SI.ID_INCIDENCIA
			FROM 
				SERV_DISCRE S 
				JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
				LEFT JOIN SERV_DISCRE_INCI SI ON (
					S.ID_COMPANY = SI.ID_COMPANY 
					AND S.COD_SERV_DISCRE = SI.COD_SERV_DISCRE
					AND S.SERIE_FACT = SI.SERIE_FACT
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
				AND YEAR(S.FECHA_SALIDA) = @ANO " +
			"ORDER BY " +
				"S.COD_SERV_DISCRE DESC " ;

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("ANO", SqlDbType.VarChar, ANO ?? string.Empty);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Returns false when the client has no row, or when its FINDER_ACTIVADO_OV is NULL or
		/// empty, since DBNull.ToString() gives an empty string. Any other value, whatever its
		/// text, returns true. Only the first row is read, because both branches inside the loop
		/// return.
		/// </summary>
		public bool ComprobarSiTieneFinder(int COD_CLIENTE)
		{
			try
			{
				DataTable dt;
				ListaParamsProc Params = new ListaParamsProc();

				string Sql = @"SELECT 
					FINDER_ACTIVADO_OV
				FROM 
					CLIENTE 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_CLIENTE = @COD_CLIENTE; ";

				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);

				foreach (DataRow drRegistro in dt.Rows)
				{
					string FINDER_ACTIVADO_OV = drRegistro["FINDER_ACTIVADO_OV"].ToString();

					if (FINDER_ACTIVADO_OV == string.Empty)
                    {
						return false;
					}

					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}            
		}

		/// <summary>
		/// Same result as CargarAno, but in column ANYO; errors are rethrown without the
		/// _sOrigenError prefix.
		/// </summary>
		public DataTable ConsultaAnyos()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				DISTINCT YEAR(FECHA_SALIDA) ANYO 
			FROM 
				SERV_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
			ORDER BY 
				YEAR(FECHA_SALIDA) DESC "; 

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception( ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Filters services by departure date, returning a narrower column list than ConsultaGrid,
		/// still with the client name and COUNT_INCIDENCIAS, in the same date and time order.
		/// </summary>
		public DataTable AplicarFiltros(DateTime FECHA_DESDE, DateTime FECHA_HASTA)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				S.COD_SERV_DISCRE, 
				S.SERIE_FACT, 
				S.FECHA_SALIDA, 
				S.HORA_SALIDA, 
				S.FECHA_LLEGADA, 
				S.DESCRIPCION, 
				S.REFERENCIA, 
				S.COD_VEHICULO, 
				S.COD_CONDUCTOR_1, 
				S.COD_FACTURA, 
				S.ESTADO, 
				S.AVISO_SERVICIO, 
				S.SERVICIO_INTERNO, 
				C.NOMBRE, 
				( 
					SELECT 
						COUNT(*) 
					FROM 
						SERV_DISCRE_INCI SDI 
					WHERE 
						SDI.ID_COMPANY = @ID_COMPANY 
						AND SDI.COD_SERV_DISCRE = S.COD_SERV_DISCRE 
						AND SDI.SERIE_FACT = S.SERIE_FACT 
				) AS COUNT_INCIDENCIAS
			FROM 
				SERV_DISCRE S 
				JOIN CLIENTE C ON ( 
					S.ID_COMPANY = C.ID_COMPANY 
					AND S.COD_CLIENTE = C.COD_CLIENTE 
				) 
			WHERE 
				S.ID_COMPANY = @ID_COMPANY 
				AND C.ID_COMPANY = @ID_COMPANY 
				AND S.FECHA_SALIDA >= @FECHA_DESDE 
				AND S.FECHA_SALIDA <= @FECHA_HASTA 
			ORDER BY 
				S.FECHA_SALIDA, 
				S.HORA_SALIDA_TIME DESC "; 

			try
			{
				// A MinValue bound is widened to 1800-01-01 or 2200-01-01 so the fixed >= and <=
				// conditions cut nothing off. DateTime.MinValue itself lies outside the SQL
				// datetime range, which starts in 1753, so it cannot be sent as a
				// SqlDbType.DateTime.
				if (FECHA_HASTA == DateTime.MinValue)
					FECHA_HASTA = new DateTime(2200, 1, 1);

				if (FECHA_DESDE == DateTime.MinValue)
					FECHA_DESDE = new DateTime(1800, 1, 1);

				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("FECHA_DESDE", SqlDbType.DateTime, FECHA_DESDE);
				Params.Add("FECHA_HASTA", SqlDbType.DateTime, FECHA_HASTA);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// Wraps ConsultaGrid: one ServicioDiscrecional per row, filled by LlenaDatos, in the
		/// query's order; an empty table yields an empty list.
		/// </summary>
		public List<ServicioDiscrecional> CargarGrid()
		{
			ServicioDiscrecional servDiscre;
			List<ServicioDiscrecional> lista = new List<ServicioDiscrecional>();

			DataTable dt = ConsultaGrid();
			foreach (DataRow drRegistro in dt.Rows)
			{
				servDiscre = new ServicioDiscrecional();
				servDiscre.LlenaDatos(drRegistro);
				lista.Add(servDiscre);
			}
			return lista;
		}
        /// <summary>
        /// Takes a comma-separated code list such as "12, '15',x". Each piece is trimmed of spaces
        /// and single quotes and kept only if it parses as int, giving 12 and 15, and only the
        /// reparsed numbers are written into the IN list. Results are limited to the invoice series
        /// in Globals.SerieFact_Activa and carry just code and description.
        /// </summary>
        public List<ServicioDiscrecional> ListaDiscrecionales(string sCodigos)
		{
            DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			List<string> codigos = new List<string>();
			foreach (string sCodigo in (sCodigos ?? string.Empty).Split(','))
			{
				int iCodigo;
				if (int.TryParse(sCodigo.Trim().Trim('\''), out iCodigo))
					codigos.Add(iCodigo.ToString());
			}

			string Sql = @"SELECT 
				COD_SERV_DISCRE, 
				DESCRIPCION
			FROM 
				SERV_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND SERIE_FACT = @SERIE_FACT 
				AND COD_SERV_DISCRE IN (" + string.Join(",", codigos) + ") ";

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}

			List<ServicioDiscrecional> lista = new List<ServicioDiscrecional>();
			foreach (DataRow drRegistro in dt.Rows)
			{
				ServicioDiscrecional servDiscre = new ServicioDiscrecional();
				servDiscre.LlenaDatos(drRegistro);
				lista.Add(servDiscre);
			}
			return lista;
		}

		/// <summary>
		/// Always returns an object. With no matching row it is a fresh ServicioDiscrecional never
		/// passed to LlenaDatos; with rows, LlenaDatos runs on that same object once per row.
		/// </summary>
		public ServicioDiscrecional CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
		{
			ServicioDiscrecional servDiscre = new ServicioDiscrecional();
			DataTable dt = ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT);
			foreach (DataRow drRegistro in dt.Rows)
			{
				servDiscre.LlenaDatos(drRegistro);
			}
			return servDiscre;
		}

		/// <summary>
		/// True when at least one row matches the company, code and series.
		/// </summary>
		public bool Existe( int COD_SERV_DISCRE, string SERIE_FACT)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				COD_SERV_DISCRE 
			FROM 
				SERV_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND COD_SERV_DISCRE = @COD_SERV_DISCRE 
				AND SERIE_FACT = @SERIE_FACT; " ;


			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
				Params.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}
			if (dt.Rows.Count == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Returns the highest COD_SERV_DISCRE of the company across all series. MAX over no rows
		/// gives one NULL row, which ToString turns into an empty string and the method into 0.
		/// Example: codes 4, 7 and 9 give 9.
		/// </summary>
		public int RecuperaId()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			string Sql = @"SELECT 
				MAX(COD_SERV_DISCRE) AS MAX_REG 
			FROM 
				SERV_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY; ";

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(this._sOrigenError + ex.Message);
			}

			foreach (DataRow drRegistro in dt.Rows)
			{
				string MAX_REG = drRegistro["MAX_REG"].ToString();

				if (MAX_REG == string.Empty)
					return 0;

				return Convert.ToInt32(MAX_REG);
			}
			return 0;
		}

		/// <summary>
		/// Default listing: ordered by COD_SERV_DISCRE descending, starting at offset 0 and taking
		/// int.MaxValue rows, through the five-argument overload, which adds false as the last
		/// argument.
		/// </summary>
		public DataTable CargarGrid(Dictionary<string, dynamic> Filtros)
		{
			return this.CargarGrid(Filtros, "COD_SERV_DISCRE", "DESC", 0, int.MaxValue);
		}

		public DataTable CargarGrid(Dictionary<string, dynamic> Filtros, string Order, string OrderDir, int Offset, int NumRegistros)
		{
			return this.CargarGrid(Filtros, Order, OrderDir, Offset, NumRegistros, false);
		}

		/// <summary>
		/// Cambia a la vez los campos dados en los servicios de la lista de códigos (como
		/// ConsultaServicioRuta.UpdateMasivoCalendarioGlobal): Asignar pone el valor, Anadir lo añade
		/// al final del texto, Eliminar deja el texto vacío y SinCambios no toca el campo. Devuelve las
		/// filas cambiadas (0 si no hay nada que cambiar).
		/// </summary>
		public int UpdateDatosMasivo(string codigos, List<Tuple<string, TipoAccion, object>> cambios)
		{
			// Codes are parsed as int and rewritten, so pieces that fail to parse are dropped and
			// only the reparsed numbers reach the IN list.
			List<string> listaCodigos = new List<string>();
			foreach (string codigo in (codigos ?? string.Empty).Split(','))
				if (int.TryParse(codigo.Trim(), out int cod)) listaCodigos.Add(cod.ToString());
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			List<string> sets = new List<string>();
			// Each change adds one SET clause, and its parameter takes the field's own name.
			// Example: (OBSERVACIONES, Anadir, " ok") and (REFERENCIA, Eliminar, null) with
			// codigos "3,5" produce "SET OBSERVACIONES = CONCAT(OBSERVACIONES, @OBSERVACIONES),
			// REFERENCIA = ''" with "IN (3,5)". Any other action reaches continue before a
			// parameter is added.
			foreach (Tuple<string, TipoAccion, object> cambio in cambios)
			{
				string campo = cambio.Item1;
				if (cambio.Item2 == TipoAccion.Asignar) sets.Add(campo + " = @" + campo);
				else if (cambio.Item2 == TipoAccion.Anadir) sets.Add(campo + " = CONCAT(" + campo + ", @" + campo + ")");
				else if (cambio.Item2 == TipoAccion.Eliminar) sets.Add(campo + " = ''");
				else continue;
				// Eliminar needs no parameter because its clause writes a literal. Values are sent
				// as VarChar text via Convert.ToString, which gives an empty string for a null
				// object.
				if (cambio.Item2 != TipoAccion.Eliminar) lParams.Add(campo, SqlDbType.VarChar, Convert.ToString(cambio.Item3));
			}
			// Returning 0 here avoids running an UPDATE with an empty SET list or an empty IN
			// list.
			if (sets.Count == 0 || listaCodigos.Count == 0) return 0;
			string sql = "UPDATE SERV_DISCRE SET " + string.Join(", ", sets) + " WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE IN (" + string.Join(",", listaCodigos) + ");";
			// Returns whatever EjecutarComandoSQL reports; there is no catch here, so errors reach
			// the caller unwrapped.
			return InterfaceSQL.EjecutarComandoSQL(sql, lParams, TRANS);
		}

		/// <summary>
		/// Servicios cuya referencia (sin espacios a los lados) es una de las dadas, como la consulta
		/// de totales de ConsultaServicioDiscrecionalTotales para la importación de Oro Bus.
		/// </summary>
		public List<ServicioDiscrecional> ConsultaImportacionOrobus_ServiciosExistentes(List<string> Referencias)
		{
			List<ServicioDiscrecional> lista = new List<ServicioDiscrecional>();
			// Returns before querying, because an empty IN () is not valid SQL.
			if (Referencias.Count == 0) return lista;
			ListaParamsProc paramsConsulta = new ListaParamsProc();
			paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			List<string> nombres = new List<string>();
			// Adds one numbered parameter per reference (@REFERENCIA0, @REFERENCIA1, and so on),
			// so the values never enter the SQL text. Only the stored REFERENCIA is trimmed; the
			// given values are compared as they are.
			for (int i = 0; i < Referencias.Count; i++)
			{
				paramsConsulta.Add("REFERENCIA" + i, SqlDbType.VarChar, Referencias[i]);
				nombres.Add("@REFERENCIA" + i);
			}
			string query = "SELECT SD.* FROM SERV_DISCRE SD WHERE SD.ID_COMPANY = @ID_COMPANY AND LTRIM(RTRIM(SD.REFERENCIA)) IN (" + string.Join(",", nombres) + ")";
			foreach (DataRow dr in InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta, TRANS).Rows)
			{
				ServicioDiscrecional servicio = new ServicioDiscrecional();
				servicio.LlenaDatos(dr);
				lista.Add(servicio);
			}
			return lista;
		}

		/// <summary>
		/// Servicios sin facturar con anticipos (TIPO SERV_DISCRE) y expedientes sin facturar con
		/// anticipos en alguno de sus servicios (TIPO SERV_DISCRE_EXPEDIENTE), una fila cada uno con su
		/// total, lo anticipado y lo pendiente. Filtros como ConsultaServicioDiscrecionalCobro.
		/// ExportarDiscrecionalesNoFacturados_Anticipo.
		/// </summary>
		public DataTable ConsultaDiscrecionalesNoFacturados_Anticipo(Dictionary<string, object> Filtros)
		{
			// The first half covers services outside any expediente. The second groups services by
			// expediente and takes their earliest FECHA_SALIDA. The inner JOIN to
			// SERV_DISCRE_COBRO keeps only services with at least one cobro row. Example: total
			// 500 with anticipos of 200 and 100 gives IMPORTE_ANTICIPOS 300 and IMPORTE_PENDIENTE
			// 200. Because T is a LEFT JOIN in the first half, a service without totals gets a
			// null TOTAL and a null pending amount.
			string sql = @"SELECT 'SERV_DISCRE' AS TIPO, CAST(S.COD_SERV_DISCRE AS nvarchar(50)) AS CODIGO, NULL AS COD_EXPEDIENTE, S.FECHA_SALIDA, S.DESCRIPCION, C.NOMBRE AS NOMBRE_CLIENTE,
	T.TOTAL, SUM(A.IMPORTE) AS IMPORTE_ANTICIPOS, T.TOTAL - SUM(A.IMPORTE) AS IMPORTE_PENDIENTE
FROM SERV_DISCRE S
JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE)
LEFT JOIN SERV_DISCRE_TOTALES T ON (S.ID_COMPANY = T.ID_COMPANY AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE AND S.SERIE_FACT = T.SERIE_FACT)
JOIN SERV_DISCRE_COBRO A ON (S.ID_COMPANY = A.ID_COMPANY AND S.COD_SERV_DISCRE = A.COD_SERV_DISCRE AND S.SERIE_FACT = A.SERIE_FACT)
WHERE S.ID_COMPANY = @ID_COMPANY AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') AND (S.NO_FACTURAR = 0 OR S.NO_FACTURAR IS NULL) AND S.COD_EXPEDIENTE IS NULL {FILTROS}
GROUP BY S.COD_SERV_DISCRE, S.SERIE_FACT, S.FECHA_SALIDA, S.DESCRIPCION, C.NOMBRE, T.TOTAL
UNION ALL
SELECT 'SERV_DISCRE_EXPEDIENTE' AS TIPO, CAST(E.NUM_EXPEDIENTE AS nvarchar(50)) AS CODIGO, E.COD_EXPEDIENTE, MIN(S.FECHA_SALIDA), E.DESCRIPCION, C.NOMBRE AS NOMBRE_CLIENTE,
	T.TOTAL, SUM(A.IMPORTE) AS IMPORTE_ANTICIPOS, T.TOTAL - SUM(A.IMPORTE) AS IMPORTE_PENDIENTE
FROM SERV_DISCRE S
JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE)
JOIN SERV_DISCRE_EXPEDIENTE E ON (S.ID_COMPANY = E.ID_COMPANY AND S.COD_EXPEDIENTE = E.COD_EXPEDIENTE)
JOIN SERV_DISCRE_EXPEDIENTE_TOTALES T ON (E.ID_COMPANY = T.ID_COMPANY AND E.COD_EXPEDIENTE = T.COD_EXPEDIENTE)
JOIN SERV_DISCRE_COBRO A ON (S.ID_COMPANY = A.ID_COMPANY AND S.COD_SERV_DISCRE = A.COD_SERV_DISCRE AND S.SERIE_FACT = A.SERIE_FACT)
WHERE S.ID_COMPANY = @ID_COMPANY AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') AND (E.NO_FACTURAR = 0 OR E.NO_FACTURAR IS NULL) AND (E.LARGO_RECORRIDO = 0 OR E.LARGO_RECORRIDO IS NULL) {FILTROS}
GROUP BY E.COD_EXPEDIENTE, E.NUM_EXPEDIENTE, E.DESCRIPCION, C.NOMBRE, T.TOTAL";
			ListaParamsProc Params = new ListaParamsProc();
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// Each filter key present adds one parameter and one condition. The anticipo dates
			// restrict which cobro rows are summed, not only which services appear. Values go
			// through Convert.ToDateTime, so a value that cannot convert throws here, before the
			// try.
			string FILTROS = string.Empty;
			if (Filtros.ContainsKey("FECHA_INI_SERVICIO")) { Params.Add("FECHA_INI_SERVICIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI_SERVICIO"])); FILTROS += " AND S.FECHA_SALIDA >= @FECHA_INI_SERVICIO "; }
			if (Filtros.ContainsKey("FECHA_FIN_SERVICIO")) { Params.Add("FECHA_FIN_SERVICIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN_SERVICIO"])); FILTROS += " AND S.FECHA_SALIDA <= @FECHA_FIN_SERVICIO "; }
			if (Filtros.ContainsKey("FECHA_INI_ANTICIPO")) { Params.Add("FECHA_INI_ANTICIPO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI_ANTICIPO"])); FILTROS += " AND A.FECHA >= @FECHA_INI_ANTICIPO "; }
			if (Filtros.ContainsKey("FECHA_FIN_ANTICIPO")) { Params.Add("FECHA_FIN_ANTICIPO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN_ANTICIPO"])); FILTROS += " AND A.FECHA <= @FECHA_FIN_ANTICIPO "; }
			try
			{
				// Replace substitutes every {FILTROS} occurrence, so the same conditions apply to
				// both halves of the UNION ALL.
				return InterfaceSQL.EjecutarConsultaSQL(sql.Replace("{FILTROS}", FILTROS), Params, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
		}
    }
}
