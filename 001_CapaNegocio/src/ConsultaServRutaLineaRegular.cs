using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	/// <summary>
	/// Summary description for ConsultaServRutaLineaRegular.
	/// </summary>
	public class ConsultaServRutaLineaRegular : ObjetoTransaccional
	{
		/// <summary>Valor del filtro ACTIVA que pide las rutas activas (como en ConsultaServicioRuta).</summary>
		public enum eActiva { ACTIVA = 1 }

		/// <summary>
		/// Queries on SERV_RUTA_LINEA_REGULAR and on routes listed by line. Every query is limited
		/// to Globals.ID_COMPANY.
		/// </summary>
		private string _sOrigenError;
		public ConsultaServRutaLineaRegular()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// Método que recupera un listado de registros del objeto.
		/// </summary>
		/// <returns>Devuelve tabla con consulta</returns>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_LINEA_REGULAR WHERE ID_COMPANY=@ID_COMPANY", Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}
			return dt;
		}

		/// <summary>
		/// Devuelve el listado de líneas de rutas de servicio regular.
		/// </summary>
		/// <returns>Tabla con los datos del listado de líneas de rutas de servicio regular.</returns>
		public DataTable ObtenerListadoLineas_Calendario()
		{
			// An empty dictionary applies no filter: every route of the company, one row per
			// route.
			Dictionary<string, object> Filtros = new Dictionary<string, object>();
			return ObtenerListadoLineas_Calendario(Filtros);
		}

		/// <summary>
		/// Devuelve el listado de líneas de rutas de servicio regular, con filtros opcionales.
		/// </summary>
		/// <param name="Filtros">Diccionario de filtros a aplicar en la consulta.</param>
		/// <returns>Tabla con los datos del listado de líneas de rutas de servicio regular.</returns>
		public DataTable ObtenerListadoLineas_Calendario(Dictionary<string, object> Filtros)
		{
			// Inner joins drop routes with no matching regular line or client. The LEFT JOIN to
			// SERV_RUTA_FESTIVO gives one row per matching holiday row, or a single row with null
			// ANY_CALENDARIO when there is none. AgruparRutas later reduces this to one row per
			// route.
			DataTable dtRutas = new DataTable();
			ListaParamsProc Params = new ListaParamsProc();
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			string sCampos = " SRF.ANY_CALENDARIO, SR.COD_SERV_RUTA, SR.DESCRIPCION, SR.FECHA_INICIO, SR.FECHA_FIN, SR.NUM_PLAZAS, SR.HORA_SALIDA, SR.HORA_LLEGADA, C.NOMBRE, SR.LUNES, SR.MARTES, SR.MIERCOLES, SR.JUEVES, SR.VIERNES, SR.SABADO, SR.DOMINGO, SRLR.COD_SERV_RUTA_LINEA_REGULAR, SRLR.DESCRIPCION AS DESCRIPCION_LINEA_REGULAR ";
			// {FILTROS} is replaced only by fixed SQL fragments. No filter value is copied into
			// the text.
			string sSQL = "SELECT " + sCampos + " FROM SERV_RUTA SR JOIN SERV_RUTA_LINEA_REGULAR SRLR ON " +
				"	(SR.ID_COMPANY=SRLR.ID_COMPANY " +
				"	AND SR.COD_SERV_RUTA_LINEA_REGULAR=SRLR.COD_SERV_RUTA_LINEA_REGULAR) " + 
				"JOIN CLIENTE C ON " +
				"	(SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE) " +
				"LEFT JOIN SERV_RUTA_FESTIVO SRF ON (SR.ID_COMPANY=SRF.ID_COMPANY AND SR.COD_SERV_RUTA=SRF.COD_SERV_RUTA) " +
				"WHERE SR.ID_COMPANY = @ID_COMPANY {FILTROS}"; ;
			try
			{
				#region    Interpretación de filtros
				string sFiltros = string.Empty;
				// When ACTIVA equals eActiva.ACTIVA, the query keeps routes whose PERIODICIDAD is
				// not 'C' and whose date range covers today. Any other value keeps the routes that
				// fail that test.
				if (Filtros.ContainsKey("ACTIVA"))
				{
					int iActiva = Convert.ToInt32(Filtros["ACTIVA"]);
					if (iActiva == (int) eActiva.ACTIVA)
					{
						sFiltros += " AND ( (SR.PERIODICIDAD != 'C') AND (FECHA_INICIO <= CONVERT(DATE, GETDATE())  AND CONVERT(DATE, GETDATE()) <= FECHA_FIN) ) ";
					}
					else
					{
						sFiltros += " AND ( (SR.PERIODICIDAD = 'C') OR (GETDATE() < FECHA_INICIO) OR (FECHA_FIN < GETDATE()) ) ";
					}
				}

				// Only the presence of the key turns this filter on; its value is ignored. A route
				// that ends today is still included.
				if (Filtros.ContainsKey("NO_CADUCADA"))
				{
					sFiltros += " AND FECHA_FIN >= CONVERT(DATE, GETDATE()) ";
				}
				#endregion

				sSQL = sSQL.Replace("{FILTROS}", sFiltros);

				dtRutas = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);

				// Every row of a route is removed when any of its rows has the requested
				// ANY_CALENDARIO. The match compares string forms, so int and string years behave
				// the same. With year Y, a route that has rows for Y and for another year is
				// dropped, and a route with only the other year is kept.
				if (Filtros.ContainsKey("ANY_CALENDARIO"))
				{
					List<int> codRutaConCalendario = new List<int>();
					for (int i = 0; i < dtRutas.Rows.Count; i++)
					{
						if (Convert.ToString(dtRutas.Rows[i]["ANY_CALENDARIO"]) == Convert.ToString(Filtros["ANY_CALENDARIO"]))
						{
							codRutaConCalendario.Add(Convert.ToInt32(dtRutas.Rows[i]["COD_SERV_RUTA"]));
						}
					}

					// Clone copies only the schema. ItemArray copies the values, so the rows can
					// be added to the new table.
					DataTable dtRutasOK = dtRutas.Clone();
					foreach (DataRow dReg in dtRutas.Rows)
					{
						int CodRuta = Convert.ToInt32(dReg["COD_SERV_RUTA"]);
						if (!codRutaConCalendario.Contains(CodRuta))
							dtRutasOK.Rows.Add(dReg.ItemArray);
					}

					return AgruparRutas(dtRutasOK);
				}
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}

			return AgruparRutas(dtRutas);
		}

		/// <summary>
		/// Keeps the first row for each COD_SERV_RUTA and drops the rest. The query has no ORDER
		/// BY, so which ANY_CALENDARIO survives for a route depends on the order the rows come back
		/// in.
		/// </summary>
		private DataTable AgruparRutas(DataTable dt)
		{
			DataTable dtClone = dt.Clone();

			List<int> codRutas = new List<int>();
			foreach (DataRow dReg in dt.Rows)
			{
				int CodRuta = Convert.ToInt32(dReg["COD_SERV_RUTA"]);
				if (!codRutas.Contains(CodRuta))
				{
					dtClone.Rows.Add(dReg.ItemArray);
					codRutas.Add(CodRuta);
				}
			}

			return dtClone;
		}

		/// <summary>
		/// Método que recupera la ficha de un objeto.
		/// </summary>
		/// <param name="COD_SERV_RUTA_LINEA_REGULAR">Codigo de la línea del servicio de ruta</param>
		/// <returns>Tabla con la consulta</returns>
		public DataTable ConsultaFicha(int COD_SERV_RUTA_LINEA_REGULAR)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_LINEA_REGULAR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR;", Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}

			return dt;
		}

		/// <summary>
		/// Método que recupera un listado de registros del objeto.
		/// </summary>
		/// <returns>Lista con el resultado de la consulta</returns>
		public List<ServRutaLineaRegular> CargarGrid()
		{
			ServRutaLineaRegular ServRutaLineaRegular;
			List<ServRutaLineaRegular> arrServRutaLineaRegular = new List<ServRutaLineaRegular>();
			foreach (DataRow drServRutaLineaRegular in ConsultaGrid().Rows)
			{
				ServRutaLineaRegular = new ServRutaLineaRegular();
				ServRutaLineaRegular.LlenaDatos(drServRutaLineaRegular);
				arrServRutaLineaRegular.Add(ServRutaLineaRegular);
			}
			return arrServRutaLineaRegular;
		}

		/// <summary>
		/// Método que recupera un registro del objeto.
		/// </summary>
		/// <param name="COD_SERV_RUTA_LINEA_REGULAR">Codigo de la línea del servicio de ruta</param>
		/// <returns>Objeto con el resultado de la consulta</returns>
		public ServRutaLineaRegular CargarFicha(int COD_SERV_RUTA_LINEA_REGULAR)
		{
			ServRutaLineaRegular oServRutaLineaRegular = new ServRutaLineaRegular();
			foreach (DataRow drServRutaLineaRegular in ConsultaFicha(COD_SERV_RUTA_LINEA_REGULAR).Rows)
			{
				oServRutaLineaRegular.LlenaDatos(drServRutaLineaRegular);
			}
			return oServRutaLineaRegular;
		}

		/// <summary>
		/// Método que controla si existe un registro en el objeto.
		/// </summary>
		/// <param name="COD_SERV_RUTA_LINEA_REGULAR">Codigo de la línea del servicio de ruta</param>
		/// <returns>Devuelve true o false si existe o no el registro</returns>
		public bool Existe(int COD_SERV_RUTA_LINEA_REGULAR)
		{
			string sSQL;
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			sSQL = "SELECT ID_COMPANY FROM SERV_RUTA_LINEA_REGULAR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR;";
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}
			if (dt.Rows.Count == 0)	return false; else return true;
		}

		/// <summary>
		/// Método que recupera el mayor código de línea regular.
		/// </summary>
		/// <returns>Mayor código de línea regular, o 0 si no hay registros</returns>
		public int RecuperaId()
		{
			string sSQL;
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			// MAX over no rows returns NULL, which is read as an empty string and gives 0.
			sSQL = "SELECT MAX(COD_SERV_RUTA_LINEA_REGULAR) AS MAX_REG FROM SERV_RUTA_LINEA_REGULAR WHERE ID_COMPANY=@ID_COMPANY";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string max = dr["MAX_REG"].ToString();
				if(max == string.Empty) return 0;
				return Convert.ToInt32(max);
			}
			return 0;
		}

		/// <summary>
		/// Devuelve rutas agrupadas por línea.
		/// </summary>
		/// <param name="Filtros">Filtros a aplicar a la consulta. ACTIVA: sólo seleccionar filas con FECHA_INICIO/FECHA_FIN vigentes para hoy. COD_LINEAS_IN: filtrar por líneas (ejemplo: "1,2,3,4")</param>
		/// <returns>Tabla con el resultado de la selección</returns>
		public DataTable ObtenerRutasAgrupadoPorLinea(Dictionary<string, object> Filtros)
		{
			// Unlike the calendar listing, the client is LEFT JOINed, so routes without a client
			// stay in the result with null CLIENTE. There is no festivo join here. The TIME casts
			// drop the date part of the hour columns.
			DataTable dtDatos;
			ListaParamsProc Params = new ListaParamsProc();

			string sSQL = 
			@"SELECT 
				CONCAT(L.COD_SERV_RUTA_LINEA_REGULAR, ' - ', L.DESCRIPCION) as LINEA_REGULAR, 
				R.COD_SERV_RUTA, 
				R.DESCRIPCION, 
				R.FECHA_INICIO, 
				R.FECHA_FIN, 
				CAST(R.HORA_PRESENTA as TIME) as HORA_PRESENTA, 
				CAST(R.HORA_SALIDA as TIME) as HORA_SALIDA, 
				CAST(R.HORA_LLEGADA as TIME) as HORA_LLEGADA, 
				R.NUM_PLAZAS, 
				CLI.COD_CLIENTE, 
				CLI.NOMBRE as CLIENTE, 
				R.LUNES, 
				R.MARTES, 
				R.MIERCOLES, 
				R.JUEVES, 
				R.VIERNES, 
				R.SABADO, 
				R.DOMINGO
			FROM 
				SERV_RUTA R 
				JOIN SERV_RUTA_LINEA_REGULAR L ON ( 
					R.ID_COMPANY = L.ID_COMPANY 
					AND R.COD_SERV_RUTA_LINEA_REGULAR = L.COD_SERV_RUTA_LINEA_REGULAR 
				) 
				LEFT JOIN CLIENTE CLI ON ( 
					R.ID_COMPANY = CLI.ID_COMPANY 
					AND R.COD_CLIENTE = CLI.COD_CLIENTE 
				) 
			WHERE 
				R.ID_COMPANY = @ID_COMPANY 
				{FILTROS} ;";

			try
			{ 
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

				string sFiltros = string.Empty;
				// Here only the presence of ACTIVA matters; its value is ignored, unlike in
				// ObtenerListadoLineas_Calendario.
				if (Filtros.ContainsKey("ACTIVA"))
				{
					sFiltros += 
					@"	AND ( 
						(R.PERIODICIDAD != 'C') 
						AND ( 
							R.FECHA_INICIO <= CONVERT(DATE, GETDATE()) 
							AND R.FECHA_FIN >= CONVERT(DATE, GETDATE()) 
						) 
					) ";
				}

				if (Filtros.ContainsKey("COD_LINEAS_IN"))
				{
					string sCodLineaIn = Convert.ToString(Filtros["COD_LINEAS_IN"]);
					List<string> lCodLineas = new List<string>();
					// Only entries that parse as integers reach the SQL, written back through
					// int.ToString. The input "1, 2,x,3" gives IN (1,2,3); with none, IN (NULL)
					// matches no line.
					foreach (string sCodLinea in sCodLineaIn.Split(','))
					{
						int iCodLinea;
						if (int.TryParse(sCodLinea.Trim(), out iCodLinea))
							lCodLineas.Add(iCodLinea.ToString());
					}
					sFiltros += @" AND L.COD_SERV_RUTA_LINEA_REGULAR IN (" + (lCodLineas.Count > 0 ? string.Join(",", lCodLineas) : "NULL") + ") ";
				}

				sSQL = sSQL.Replace("{FILTROS}", sFiltros);
				dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);
			}
			catch (Exception exc)
			{
				throw exc;
			}

			return dtDatos;
		}
	}
}
