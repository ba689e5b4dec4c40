/*
 * Produces service listings for export from V_SERV_UNIFICADA over a date range for the current
 * company, one method keyed by driver and one by vehicle. Both build a UNION ALL of SQL branches
 * per service kind (DISCRE joined to SERV_DISCRE and SERV_DISCRE_CIERRE, REITERACION joined to
 * SERV_RUTA and SERV_REITERACION_CIERRE), append an ORDER BY, then swap a filter placeholder for a
 * parameterised condition or nothing. Each returns the DataTable from
 * InterfaceSQL.EjecutarConsultaSQL, and any failure is rethrown as a plain Exception carrying only
 * the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Exportaciones
    {
		/// <summary>
		/// Lists services of every driver, or only COD_CONDUCTOR when it is positive, with one row
		/// per driver seat: the first two branches report the first driver and the last two the
		/// second, so with no filter a service with two drivers appears twice.
		/// </summary>
		public DataTable Conductor_Servicios(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN)
		{
			DataTable DT;

			ListaParamsProc Params = new ListaParamsProc();
			// All four branches must keep the same column count and order, since UNION ALL matches
			// by position and takes names from the first branch. KMS_REAL is KMS_FIN minus
			// KMS_INICIO of the close record, NULL when the LEFT JOIN finds none. The date test
			// keeps any service overlapping the range: with FECHA_INI the 10th and FECHA_FIN the
			// 12th, a service leaving the 8th and arriving the 10th passes. Second-driver branches
			// take the name through an inner join on CONDUCTOR, which also drops services with no
			// second driver.
			string SQL = "SELECT U.COD_CONDUCTOR_1 as COD_CONDUCTOR, U.NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, D.KMS as KMS_PREVISTO, (DC.KMS_FIN - DC.KMS_INICIO) as KMS_REAL " +
						"FROM V_SERV_UNIFICADA U " +
						"JOIN SERV_DISCRE D ON (" +
						"      U.ID_COMPANY = D.ID_COMPANY" +
						"      AND U.COD_SERV = D.COD_SERV_DISCRE" +
						"      AND U.SERIE_FACT = D.SERIE_FACT" +
						") " +
						"LEFT JOIN SERV_DISCRE_CIERRE DC ON (" +
						"      U.ID_COMPANY = DC.ID_COMPANY" +
						"      AND U.COD_SERV = DC.COD_SERV_DISCRE" +
						"      AND U.SERIE_FACT = DC.SERIE_FACT" +
						") " +
						"WHERE U.ID_COMPANY = @ID_COMPANY " +
						"AND U.TIPO = 'DISCRE' " +
						"AND U.FECHA_SALIDA <= @FECHA_FIN " +
						"AND U.FECHA_LLEGADA >= @FECHA_INI " +
						"AND U.ESTADO <> 'A' " +
						"{FILTRO_CONDUCTOR} " +
						"AND U.COD_CONDUCTOR_1 IS NOT NULL " +
						"UNION ALL " +
						"SELECT U.COD_CONDUCTOR_1 as COD_CONDUCTOR, U.NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, RU.KMS as KMS_PREVISTO, (RC.KMS_FIN - RC.KMS_INICIO) as KMS_REAL " +
						"FROM V_SERV_UNIFICADA U " +
						"JOIN SERV_RUTA RU ON (" +
						"      U.ID_COMPANY = RU.ID_COMPANY" +
						"      AND U.COD_SERV_RUTA = RU.COD_SERV_RUTA" +
						") " +
						"LEFT JOIN SERV_REITERACION_CIERRE RC ON (" +
						"      U.ID_COMPANY = RC.ID_COMPANY" +
						"      AND U.COD_SERV = RC.COD_SERV_REITERACION" +
						") " +
						"WHERE U.ID_COMPANY = @ID_COMPANY " +
						"AND U.TIPO = 'REITERACION' " +
						"AND U.FECHA_SALIDA <= @FECHA_FIN " +
						"AND U.FECHA_LLEGADA >= @FECHA_INI " +
						"AND U.ESTADO <> 'A' " +
                        "{FILTRO_CONDUCTOR} " +
						"AND U.COD_CONDUCTOR_1 IS NOT NULL " +
                        "UNION ALL "+
                        "SELECT U.COD_CONDUCTOR_2 as COD_CONDUCTOR, C.NOMBRE as NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, D.KMS as KMS_PREVISTO, (DC.KMS_FIN - DC.KMS_INICIO) as KMS_REAL "+
                        "FROM V_SERV_UNIFICADA U "+
                        "JOIN CONDUCTOR C ON ( "+
                        "    U.ID_COMPANY = C.ID_COMPANY "+
                        "    AND U.COD_CONDUCTOR_2 = C.COD_CONDUCTOR "+
                        ") "+
                        "JOIN SERV_DISCRE D ON ( "+
                        "    U.ID_COMPANY = D.ID_COMPANY "+
                        "    AND U.COD_SERV = D.COD_SERV_DISCRE "+
                        "    AND U.SERIE_FACT = D.SERIE_FACT "+
                        ") "+
                        "LEFT JOIN SERV_DISCRE_CIERRE DC ON ( "+
                        "    U.ID_COMPANY = DC.ID_COMPANY "+
                        "    AND U.COD_SERV = DC.COD_SERV_DISCRE "+
                        "    AND U.SERIE_FACT = DC.SERIE_FACT "+
                        ") "+
                        "WHERE U.ID_COMPANY = @ID_COMPANY "+
                        "AND U.TIPO = 'DISCRE' "+
                        "AND U.FECHA_SALIDA <= @FECHA_FIN "+
                        "AND U.FECHA_LLEGADA >= @FECHA_INI "+
                        "AND U.ESTADO <> 'A' "+
                        "{FILTRO_CONDUCTOR_2} "+
                        "UNION ALL "+
                        "SELECT U.COD_CONDUCTOR_2 as COD_CONDUCTOR, C.NOMBRE as NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, RU.KMS as KMS_PREVISTO, (RC.KMS_FIN - RC.KMS_INICIO) as KMS_REAL "+
                        "FROM V_SERV_UNIFICADA U "+
                        "JOIN CONDUCTOR C ON ( "+
                        "    U.ID_COMPANY = C.ID_COMPANY "+
                        "    AND U.COD_CONDUCTOR_2 = C.COD_CONDUCTOR "+
                        ") "+
                        "JOIN SERV_RUTA RU ON ("+
                        "    U.ID_COMPANY = RU.ID_COMPANY"+
                        "    AND U.COD_SERV_RUTA = RU.COD_SERV_RUTA "+
                        ") "+
                        "LEFT JOIN SERV_REITERACION_CIERRE RC ON ( "+
                        "    U.ID_COMPANY = RC.ID_COMPANY "+
                        "    AND U.COD_SERV = RC.COD_SERV_REITERACION "+
                        ") "+
                        "WHERE U.ID_COMPANY = @ID_COMPANY "+
                        "AND U.TIPO = 'REITERACION' "+
                        "AND U.FECHA_SALIDA <= @FECHA_FIN "+
                        "AND U.FECHA_LLEGADA >= @FECHA_INI "+
                        "AND U.ESTADO <> 'A' "+
                        "{FILTRO_CONDUCTOR_2} ";
			// Appended after the last branch so it sorts the combined result, using the output
			// names NOMBRE_CONDUCTOR, FECHA_SALIDA and HORA_SALIDA.
			SQL += " ORDER BY NOMBRE_CONDUCTOR ASC, FECHA_SALIDA ASC, HORA_SALIDA ASC";


            try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

				Params.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				Params.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);


				// Zero or a negative code means all drivers. Both placeholders are replaced on
				// either path; '{FILTRO_CONDUCTOR}' does not match inside '{FILTRO_CONDUCTOR_2}'
				// because of its closing brace, so the replacements are independent and both
				// conditions share the single @COD_CONDUCTOR parameter.
				if(COD_CONDUCTOR > 0)
				{
					SQL = SQL.Replace("{FILTRO_CONDUCTOR}", " AND U.COD_CONDUCTOR_1 = @COD_CONDUCTOR ");
                    SQL = SQL.Replace("{FILTRO_CONDUCTOR_2}", " AND U.COD_CONDUCTOR_2 = @COD_CONDUCTOR ");
                    Params.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
				}
				else
				{
					SQL = SQL.Replace("{FILTRO_CONDUCTOR}", string.Empty);
                    SQL = SQL.Replace("{FILTRO_CONDUCTOR_2}", string.Empty);
                }

				DT = InterfaceSQL.EjecutarConsultaSQL(SQL, Params);

			}
			catch (Exception Ex)
			{
				// Callers receive a new Exception holding only the message text; the original
				// exception type and stack trace are not carried over.
				throw new Exception(Ex.Message);
			}

			return DT;
		}
		/// <summary>
		/// Lists services for every vehicle, or only COD_VEHICULO when positive, ordered by
		/// MATRICULA then departure date and time; only the first driver is reported, as there are
		/// no second-driver branches.
		/// </summary>
		public DataTable Vehiculo_Servicios(int COD_VEHICULO, DateTime FECHA_INI, DateTime FECHA_FIN)
		{
			DataTable DT;

			ListaParamsProc Params = new ListaParamsProc();
			// Same two branches and columns as the first half of Conductor_Servicios, but rows
			// need a non-null COD_VEHICULO instead of a first driver; {FILTRO_VEHICULO} appears in
			// each branch and Replace fills every occurrence in one call.
			string SQL = "SELECT U.COD_CONDUCTOR_1 as COD_CONDUCTOR, U.NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, D.KMS as KMS_PREVISTO, (DC.KMS_FIN - DC.KMS_INICIO) as KMS_REAL " +
						"FROM V_SERV_UNIFICADA U " +
						"JOIN SERV_DISCRE D ON (" +
						"      U.ID_COMPANY = D.ID_COMPANY" +
						"      AND U.COD_SERV = D.COD_SERV_DISCRE" +
						"      AND U.SERIE_FACT = D.SERIE_FACT" +
						") " +
						"LEFT JOIN SERV_DISCRE_CIERRE DC ON (" +
						"      U.ID_COMPANY = DC.ID_COMPANY" +
						"      AND U.COD_SERV = DC.COD_SERV_DISCRE" +
						"      AND U.SERIE_FACT = DC.SERIE_FACT" +
						") " +
						"WHERE U.ID_COMPANY = @ID_COMPANY " +
						"AND U.TIPO = 'DISCRE' " +
						"AND U.FECHA_SALIDA <= @FECHA_FIN " +
						"AND U.FECHA_LLEGADA >= @FECHA_INI " +
						"AND U.ESTADO <> 'A' " +
						"{FILTRO_VEHICULO} " +
						"AND U.COD_VEHICULO IS NOT NULL " +
						"UNION ALL " +
						"SELECT U.COD_CONDUCTOR_1 as COD_CONDUCTOR, U.NOMBRE_CONDUCTOR, U.COD_VEHICULO, U.MATRICULA, U.FECHA_SALIDA, U.HORA_SALIDA, U.FECHA_LLEGADA, U.HORA_LLEGADA, U.COD_SERV, U.COD_SERV_RUTA, U.SERIE_FACT, U.TIPO, U.DESCRIPCION, U.COD_CLIENTE, U.NOMBRE_CLIENTE, U.TOTAL_IMPORTE_CLIENTE, U.TOTAL_BASE_CLIENTE, U.TOTAL_IVA_CLIENTE, U.TOTAL_CLIENTE, U.COD_FACTURA, RU.KMS as KMS_PREVISTO, (RC.KMS_FIN - RC.KMS_INICIO) as KMS_REAL " +
						"FROM V_SERV_UNIFICADA U " +
						"JOIN SERV_RUTA RU ON (" +
						"      U.ID_COMPANY = RU.ID_COMPANY" +
						"      AND U.COD_SERV_RUTA = RU.COD_SERV_RUTA" +
						") " +
						"LEFT JOIN SERV_REITERACION_CIERRE RC ON (" +
						"      U.ID_COMPANY = RC.ID_COMPANY" +
						"      AND U.COD_SERV = RC.COD_SERV_REITERACION" +
						") " +
						"WHERE U.ID_COMPANY = @ID_COMPANY " +
						"AND U.TIPO = 'REITERACION' " +
						"AND U.FECHA_SALIDA <= @FECHA_FIN " +
						"AND U.FECHA_LLEGADA >= @FECHA_INI " +
						"AND U.ESTADO <> 'A' " +
						"{FILTRO_VEHICULO} " +
						"AND U.COD_VEHICULO IS NOT NULL ";
			SQL += " ORDER BY MATRICULA ASC, FECHA_SALIDA ASC, HORA_SALIDA ASC";


            try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

				Params.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				Params.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);


				// Zero or a negative code selects all vehicles; @COD_VEHICULO is added only when
				// its condition is placed in the text.
				if(COD_VEHICULO > 0)
				{
					SQL = SQL.Replace("{FILTRO_VEHICULO}", " AND U.COD_VEHICULO = @COD_VEHICULO ");
					Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				}
				else
				{
					SQL = SQL.Replace("{FILTRO_VEHICULO}", string.Empty);
				}

				DT = InterfaceSQL.EjecutarConsultaSQL(SQL, Params);

			}
			catch (Exception Ex)
			{
				throw new Exception(Ex.Message);
			}

			return DT;
		}

    }
}
