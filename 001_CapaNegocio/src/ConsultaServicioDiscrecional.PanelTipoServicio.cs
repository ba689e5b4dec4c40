/*
 * Counts discretionary services per service type for a statistics panel. The method builds a
 * grouped COUNT query over SERV_DISCRE and fills its {FILTROS} placeholder with an optional AND
 * clause for each recognised key in the filter dictionary, adding a named parameter for any clause
 * that takes a value. It runs the query through InterfaceSQL within the class's TRANS, scoped by
 * Globals.ID_COMPANY and Globals.SerieFact_Activa. It then blanks null type columns so every
 * returned row carries string values for the type.
 */
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : Capa_Negocio.ObjetoTransaccional
    {
		/// <summary>
		/// Returns one row per service type, with NUM_SERVICIOS, COD_SERVICIO_TIPO and DESCRIPCION,
		/// for services whose departure date falls within FECHA_INI and FECHA_FIN inclusive.
		/// Filtros must not be null. Its keys pick extra conditions, and unrecognised keys are
		/// ignored.
		/// </summary>
		public DataTable PanelEstadisticas_TipoDeServicio(DateTime FECHA_INI, DateTime FECHA_FIN, System.Collections.Generic.Dictionary<string, object> Filtros)
		{
			DataTable dt;
			ListaParamsProc ListaParametros = new ListaParamsProc();
			// Correlated subquery counting incidents for the outer service row. It refers to alias
			// S, so it only works when embedded in the main query's WHERE, as the BIncidencias
			// filter does.
			String sqlSubCountIncidencias = " SELECT " +
											"	COUNT(*) " +
											"FROM " +
											"	SERV_DISCRE_INCIDENCIA Z " +
											"WHERE " +
											"	Z.ID_COMPANY = @ID_COMPANY " +
											"	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +
											"	AND Z.SERIE_FACT = S.SERIE_FACT ";
			// All joins are LEFT so that a service with no matching client, vehicle, totals, file
			// or type row is still counted. The joined tables serve as filter targets (C, SDE, T)
			// or as the grouping key (ST). Services with no matching type fall into one group
			// whose code and description are NULL. For example, 5 typed as code 1 and 2 untyped
			// give two rows: (5, 1, desc) and (2, NULL, NULL).
			String Sql; Sql =
				"SELECT " +
				"	COUNT(*) AS NUM_SERVICIOS, " +
				"	ST.COD_SERVICIO_TIPO, " +
				"	ST.DESCRIPCION " +
				"FROM " +
				"	SERV_DISCRE S " +
				"	LEFT JOIN CLIENTE C ON ( " +
				"		S.ID_COMPANY = C.ID_COMPANY " +
				"		AND S.COD_CLIENTE = C.COD_CLIENTE " +
				"	) " +
				"	LEFT JOIN CLIENTE_GRUPO CG ON ( " +
				"		C.ID_COMPANY = CG.ID_COMPANY " +
				"		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
				"	) " +
				"	LEFT JOIN VEHICULO V ON ( " +
				"		S.ID_COMPANY = V.ID_COMPANY " +
				"		AND S.COD_VEHICULO = V.COD_VEHICULO " +
				"	) " +
				"	LEFT JOIN CONDUCTOR CON ON ( " +
				"		S.ID_COMPANY = CON.ID_COMPANY " +
				"		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
				"	) " +
				"	LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
				"		S.ID_COMPANY = T.ID_COMPANY " +
				"		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
				"		AND S.SERIE_FACT = T.SERIE_FACT " +
				"	) " +
				"	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
				"		S.ID_COMPANY = SDE.ID_COMPANY " +
				"		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
				"	) " +
				"	LEFT JOIN SERVICIO_TIPO ST ON ( " +
				"		S.ID_COMPANY = ST.ID_COMPANY " +
				"		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
				"	) " +
				"	LEFT JOIN VEHICULO_TIPO VT ON ( " +
				"		V.ID_COMPANY = VT.ID_COMPANY " +
				"		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
				"	) " +
				"	LEFT JOIN VEHICULO_TIPO SVT ON ( " +
				"		S.ID_COMPANY = SVT.ID_COMPANY " +
				"		AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO " +
				"	) " +
				"	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
				"		S.ID_COMPANY = SDC.ID_COMPANY " +
				"		AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
				"		AND S.SERIE_FACT = SDC.SERIE_FACT " +
				"	) " +
				"	LEFT JOIN COMISIONISTA COM ON ( " +
				"		S.ID_COMPANY = COM.ID_COMPANY " +
				"		AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA " +
				"	) " +
				"WHERE " +
				"	S.ID_COMPANY = @ID_COMPANY " +
				"	AND S.SERIE_FACT = @SERIE_FACT " +
				"	AND S.FECHA_SALIDA >= @FECHA_INI " +
				"	AND S.FECHA_SALIDA <= @FECHA_FIN " +
				"{FILTROS} " +
				"GROUP BY " +
				"	ST.COD_SERVICIO_TIPO, " +
				"	ST.DESCRIPCION ";
			try
			{
				// Company and active invoice series come from global state, not from the caller,
				// so the same call can return different data after the active series changes.
				ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
				// Typed as Date, so any time-of-day part of the arguments does not narrow the
				// range at the parameter level.
				ListaParametros.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				ListaParametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
				// Accumulates " AND ..." fragments in the order of the checks below. User values
				// go in as parameters, and only fixed SQL text is concatenated.
				String sqlFiltros = string.Empty;
				if (Filtros.ContainsKey("Codigo"))
				{
					ListaParametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
					sqlFiltros += " AND S.COD_SERV_DISCRE = @CODIGO";
				}
				if (Filtros.ContainsKey("CodPresupuesto"))
				{
					ListaParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
					sqlFiltros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
				}
				if (Filtros.ContainsKey("CodPresupuestoServicio"))
				{
					ListaParametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
					sqlFiltros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
				}
				if (Filtros.ContainsKey("CodCliente"))
				{
					ListaParametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
					sqlFiltros += " AND S.COD_CLIENTE = @COD_CLIENTE";
				}
				if (Filtros.ContainsKey("NombreCliente"))
				{
					ListaParametros.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
					// The collation on both sides makes this a case- and accent-insensitive
					// substring match, so "jose" matches a name containing "José".
					sqlFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
				}
				if (Filtros.ContainsKey("NumExpediente"))
				{
					ListaParametros.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
					sqlFiltros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
				}
				if (Filtros.ContainsKey("CodExpediente"))
				{
					ListaParametros.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
					sqlFiltros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
				}
				if (Filtros.ContainsKey("DescExpediente"))
				{
					ListaParametros.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
					sqlFiltros += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("Referencia"))
				{
					ListaParametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
					sqlFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("Grupo"))
				{
					ListaParametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
					sqlFiltros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("Vuelo"))
				{
					ListaParametros.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
					sqlFiltros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
				}
				if (Filtros.ContainsKey("Descripcion"))
				{
					ListaParametros.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
					sqlFiltros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("Responsable"))
				{
					ListaParametros.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
					sqlFiltros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("TipoServicio"))
				{
					ListaParametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
					sqlFiltros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
				}
				if (Filtros.ContainsKey("CodVehiculoTipo"))
				{
					ListaParametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
					sqlFiltros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
				}
				if (Filtros.ContainsKey("CodVehiculo"))
				{
					ListaParametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
					sqlFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO";
				}
				if (Filtros.ContainsKey("CodConductor"))
				{
					ListaParametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
					// Matches the driver in either driver slot, while the join to CON uses only
					// the first slot.
					sqlFiltros += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
				}
				if (Filtros.ContainsKey("CodClienteGrupo"))
				{
					ListaParametros.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
					sqlFiltros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
				}
				if (Filtros.ContainsKey("ImporteIni"))
				{
					ListaParametros.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
					// ImporteFin is read whenever ImporteIni is present, so callers must supply
					// both. A missing ImporteFin makes the dictionary indexer throw, and the catch
					// below rewraps that error. BETWEEN includes both bounds.
					ListaParametros.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
					sqlFiltros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
				}
				if (Filtros.ContainsKey("Facturado"))
				{
					// Only "S" and "N" add a condition. Any other value leaves invoicing status
					// unfiltered. Both checks treat an empty invoice code the same as NULL.
					if (Filtros["Facturado"].ToString() == "S") sqlFiltros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";
					if (Filtros["Facturado"].ToString() == "N") sqlFiltros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";//No
				}
				if (Filtros.ContainsKey("CodFactura"))
				{
					ListaParametros.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
					sqlFiltros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
				}
				if (Filtros.ContainsKey("Cerrado"))
				{
					if (Filtros["Cerrado"].ToString() == "S") sqlFiltros += " AND S.ESTADO = 'C'";
					// NULL state counts as not closed.
					if (Filtros["Cerrado"].ToString() == "N") sqlFiltros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";//No
				}
				if (Filtros.ContainsKey("LugarSalida"))
				{
					ListaParametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
					sqlFiltros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("LugarRegreso"))
				{
					ListaParametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
					sqlFiltros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("PoblacionSalida"))
				{
					ListaParametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
					sqlFiltros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("PoblacionRegreso"))
				{
					ListaParametros.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
					sqlFiltros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
				}
				if (Filtros.ContainsKey("BAvisoServicio"))
				{
					// The flag filters here and below accept 0 or 1. Any other integer adds
					// nothing, and a non-numeric value makes Convert.ToInt32 throw.
					if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0) sqlFiltros += " AND S.AVISO_SERVICIO = 0 ";
					else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1) sqlFiltros += " AND S.AVISO_SERVICIO = 1 ";
				}
				if (Filtros.ContainsKey("BIncidencias"))
				{
					// Embeds the incident-count subquery, so @ID_COMPANY is reused inside it.
					if (Convert.ToInt32(Filtros["BIncidencias"]) == 0) sqlFiltros += " AND (" + sqlSubCountIncidencias + ") = 0 ";
					else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1) sqlFiltros += " AND (" + sqlSubCountIncidencias + ") > 0 ";
				}
				if (Filtros.ContainsKey("BImporte"))
				{
					// A service with no totals row has a NULL T.TOTAL and is treated as
					// zero-amount.
					if (Convert.ToInt32(Filtros["BImporte"]) == 0) sqlFiltros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
					else if (Convert.ToInt32(Filtros["BImporte"]) == 1) sqlFiltros += " AND T.TOTAL > 0 ";
				}
				if (Filtros.ContainsKey("BAnulado"))
				{
					// NULL state counts as not cancelled.
					if (Convert.ToInt32(Filtros["BAnulado"]) == 0) sqlFiltros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
					else if (Convert.ToInt32(Filtros["BAnulado"]) == 1) sqlFiltros += " AND S.ESTADO = 'A' ";
				}
				if (Filtros.ContainsKey("CodComisionista"))
				{
					ListaParametros.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
					sqlFiltros += " AND S.COD_COMISIONISTA = @CodComisionista";
				}
				if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
				{
					// Only a true value adds the condition, so false behaves the same as leaving
					// the key out.
					if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
					{
						sqlFiltros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
					}
				}
				if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
				{
					if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
					{
						// Pending for the driver requires a driver amount to exist and the service
						// not to be marked settled with 'S'.
						sqlFiltros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
					}
				}
					if (Filtros.ContainsKey("Empresa"))
				{
					ListaParametros.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
					sqlFiltros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
				}
				// Only the presence of the key matters, and its value is never read.
				if (Filtros.ContainsKey("TieneComisionista"))
				{
					sqlFiltros += " AND S.COD_COMISIONISTA > 0 ";
				}
				if (Filtros.ContainsKey("PlazasIni"))
				{
					// The raw dictionary value is passed through without conversion, unlike most
					// other filters.
					ListaParametros.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
					sqlFiltros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
				}
				if (Filtros.ContainsKey("PlazasFin"))
				{
					ListaParametros.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
					sqlFiltros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
				}
				// With no filters the placeholder becomes empty, leaving only the company, series
				// and date conditions.
				Sql = Sql.Replace("{FILTROS}", sqlFiltros);
				// Runs inside the transaction held by the base object, so uncommitted changes in
				// TRANS are visible to the count.
				dt = InterfaceSQL.EjecutarConsultaSQL(Sql, ListaParametros, TRANS);
			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception carrying only the original message.
				throw new Exception(ex.Message);
			}
			// Replaces NULL type columns with empty strings so consumers can read the untyped
			// group without DBNull checks. The count column is left as it is.
			foreach (DataRow dr in dt.Rows)
			{
				if (dr["COD_SERVICIO_TIPO"] == DBNull.Value)
				{
					dr["COD_SERVICIO_TIPO"] = string.Empty;
					dr["DESCRIPCION"] = string.Empty;
				}
			}
			// Marks the in-memory replacements as unchanged, so the table does not report them as
			// pending modifications.
			dt.AcceptChanges();
			return dt;
		}
	}
}
