/*
 * Reads and updates discretionary service rows in SERV_DISCRE, each identified by company, service
 * number and invoice series. One method writes an INE town code and its name into the origin or
 * destination of a batch of services. The grid query builds a paged, filtered and sorted listing
 * from a SQL template whose brace placeholders are replaced one after another. The two register
 * lists share one FROM/WHERE builder, which also fills their parameter list. A last query counts
 * services with an RVTC_ID per company. Every query except that last one is limited to
 * Globals.ID_COMPANY and runs on TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Sets the same town code and name on every listed service in one UPDATE. poblacion "O"
        /// writes the origin columns; any other value, null included, writes the destination
        /// columns. Returns whatever InterfaceSQL.EjecutarComandoSQL returns for the statement.
        /// </summary>
        public int UpdateDiscre_CodMunicipioVTC(List<ServicioDiscrecional> ListServDiscrecionales, int COD_MUNICIPIO, string DESC_MUNICIPIO, string poblacion)
        {
            int iRes;

            ListaParamsProc Params = new ListaParamsProc();
            string sSql = $"SET COD_MUNICIPIO_DESTINO = @COD_MUNICIPIO, POBLACION_LLEGADA = @DESC_MUNICIPIO ";
            // Only the exact string "O" selects the origin; "o" or "Origen" fall through to the
            // destination SET clause.
            if (poblacion == "O") sSql = $"SET COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO, POBLACION_SALIDA = @DESC_MUNICIPIO ";

            // Each service becomes one parenthesised pair, and all pairs are joined with OR. The
            // list needs at least one service, because these pairs are the only content of the
            // group that follows "AND (".
            List<string> wheres = new List<string>();
            int n = 0;
            foreach (var item in ListServDiscrecionales)
            {
                // The suffix n keeps parameter names unique per service. With two services the
                // names are COD_SERV_DISCRE_0, SERIE_FACT_0, COD_SERV_DISCRE_1 and SERIE_FACT_1,
                // and the condition reads "( ..._0 ) OR ( ..._1 )".
                wheres.Add($"( COD_SERV_DISCRE = @COD_SERV_DISCRE_{n} AND SERIE_FACT = @SERIE_FACT_{n} )");
                Params.Add($"COD_SERV_DISCRE_{n}", SqlDbType.Int, item.COD_SERV_DISCRE);
                // A null series is sent as an empty string. It then matches only rows whose
                // SERIE_FACT is empty, not rows where it is NULL.
                Params.Add($"SERIE_FACT_{n}", SqlDbType.VarChar, item.SERIE_FACT ?? string.Empty);
                n++;
            }

            // Although named "where", this holds the whole UPDATE statement. The SET text chosen
            // above sits between the table name and WHERE. The company condition is ANDed outside
            // the OR group, so no listed pair can reach another company's rows.
            string where = $"UPDATE {Environment.NewLine}" +
            $"	SERV_DISCRE {Environment.NewLine}" +
            sSql +
            $"WHERE {Environment.NewLine}" +
            $"	ID_COMPANY = @ID_COMPANY {Environment.NewLine}" +
            $"	AND ( {string.Join(" OR ", wheres)} )";

            // These shared parameters are added after the loop. Their names have no numeric
            // suffix, so they cannot collide with the per-service names.
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
            Params.Add("DESC_MUNICIPIO", SqlDbType.NVarChar, DESC_MUNICIPIO);

            iRes = InterfaceSQL.EjecutarComandoSQL(where, Params, TRANS);
            return iRes;
        }

        /// <summary>
        /// Returns one page of services for the grid. ConsultaExportar switches to the wider export
        /// column set. Filtros keys are optional, and each key present adds a parameterised
        /// condition. Order and OrderDir are mapped or checked before they are pasted into ORDER
        /// BY. Offset and NumRegistros become OFFSET/FETCH.
        /// </summary>
        public DataTable CargarGridVTC(Dictionary<string, object> Filtros, string Order, string OrderDir, int Offset, int NumRegistros, Boolean ConsultaExportar)
        {
            DataTable oDtRes;
            ListaParamsProc lpParams = new ListaParamsProc();

            // This correlated subquery counts incidents of the outer row S by company, number and
            // series. It is embedded in both column lists and again in the BIncidencias filter, so
            // it only works inside a query that aliases SERV_DISCRE as S.
            string COUNT_INCIDENCIAS =
                $" SELECT " +
                $"	COUNT(*) " +
                $"FROM " +
                $"	SERV_DISCRE_INCIDENCIA Z " +
                $"WHERE " +
                $"	Z.ID_COMPANY = @ID_COMPANY " +
                $"	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +
                $"	AND Z.SERIE_FACT = S.SERIE_FACT ";

            // This is the same correlation as the incident count, applied to amount lines. Only
            // the grid column list uses it.
            string COUNT_IMPORTES =
                $" SELECT " +
                $"	COUNT(*) " +
                $"FROM " +
                $"	SERV_DISCRE_IMPORTE Z " +
                $"WHERE " +
                $"	Z.ID_COMPANY = @ID_COMPANY " +
                $"	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +
                $"	AND Z.SERIE_FACT = S.SERIE_FACT ";

            string Columnas;

            if (ConsultaExportar)
            {
                // The export set adds provider totals, closing data from SERV_DISCRE_CIERRE and
                // the INE code, and returns departure and arrival times as "HH:mm" text.
                // CIERRE_HORA_SALIDA and CIERRE_HORA_LLEGADA join each closing date, written
                // mm/dd/yyyy, with the time and convert the result back to DATETIME. KMS_TOTAL is
                // KMS_FIN minus KMS_INICIO, and is NULL when either value is missing.
                Columnas =
                $" S.COD_SERV_DISCRE, S.SERIE_FACT, S.ESTADO, S.FECHA_SALIDA, CONVERT(NVARCHAR(5), S.HORA_SALIDA, 108) AS HORA_SALIDA, S.FECHA_LLEGADA, CONVERT(NVARCHAR(5), S.HORA_LLEGADA, 108) AS HORA_LLEGADA, C.NOMBRE, S.DESCRIPCION, S.DESCRIPCION_AMPLIACION, S.REFERENCIA, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, S.COD_FACTURA, S.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDE.DESCRIPCION AS DESC_EXPEDIENTE, CG.DESCRIPCION CLIENTE_GRUPO, ({COUNT_INCIDENCIAS}) AS COUNT_INCIDENCIAS, S.DESC_ITINERARIO, S.NUM_VUELO, " +
                $"T.TOTAL, TP.TOTAL TOTAL_PROVEEDOR, " +
                $"S.AVISO_SERVICIO, S.COD_VEHICULO, S.COD_CONDUCTOR_1, S.NUM_PLAZAS, S.LUGAR_SALIDA, S.POBLACION_SALIDA, " +
                $"S.LUGAR_LLEGADA, S.POBLACION_LLEGADA, " +
                $"CONVERT( " +
                $"	DATETIME, " +
                $"	( " +
                $"		CONCAT( " +
                $"			CONVERT(VARCHAR(10), SDC.FECHA_INI, 101), " +
                $"			' ', " +
                $"			CONVERT(VARCHAR(5), SDC.HORA_SALIDA, 108) " +
                $"		) " +
                $"	), " +
                $"	20 " +
                $") AS CIERRE_HORA_SALIDA, " +
                $"CONVERT( " +
                $"	DATETIME, " +
                $"	( " +
                $"		CONCAT( " +
                $"			CONVERT(VARCHAR(10), SDC.FECHA_FIN, 101), " +
                $"			' ', " +
                $"			CONVERT(VARCHAR(5), SDC.HORA_LLEGADA, 108) " +
                $"		) " +
                $"	), " +
                $"	20 " +
                $") AS CIERRE_HORA_LLEGADA, " +
                $"SDC.KMS_INICIO, SDC.KMS_FIN, " +
                $"(SDC.KMS_FIN - SDC.KMS_INICIO) KMS_TOTAL, COM.NOMBRE COMISIONISTA, VF.VALOR AS COD_INE, VF.DESCRIPCION_ES AS DESCRIPCION_INE, " +
                $"SVT.DESCRIPCION VEHICULO_TIPO_SOLICITADO, " +
                $"VT.DESCRIPCION VEHICULO_TIPO_ASIGNADO, " +
                $"S.NOMBRE_GRUPO, S.GRUPO_RESPONSABLE, " +
                $"BA.DESCRIPCION AS NOMBRE_BASE, " +
                $"S.NUM_PLAZAS ";
            }
            else
            {
                // The grid set keeps the raw time columns and adds the amount-line count,
                // settlement columns, the service type and the assistant. NOTAS_INTERNAS is cast
                // to NVARCHAR(50), so the grid gets at most 50 characters of it.
                Columnas =
                $" S.COD_SERV_DISCRE, S.SERIE_FACT, S.ESTADO, S.FECHA_SALIDA, S.HORA_SALIDA, S.FECHA_LLEGADA, S.HORA_LLEGADA, C.NOMBRE, S.DESCRIPCION, S.REFERENCIA, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, S.COD_PRESUPUESTO, S.COD_FACTURA, S.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDE.DESCRIPCION AS DESC_EXPEDIENTE, ({COUNT_INCIDENCIAS}) AS COUNT_INCIDENCIAS, ({COUNT_IMPORTES}) AS COUNT_IMPORTES, " +
                $"T.TOTAL, " +
                $"S.AVISO_SERVICIO, S.COD_VEHICULO, S.COD_CONDUCTOR_1, S.NUM_PLAZAS, S.LUGAR_SALIDA, S.LUGAR_LLEGADA, S.LIQUIDADO_COMISIONISTA, S.IMPORTE_COMISIONISTA, S.LIQUIDADO_CONDUCTOR, S.IMPORTE_CONDUCTOR, ST.DESCRIPCION AS SERVICIO_TIPO, VT.DESCRIPCION AS VEHICULO_TIPO, " +
                $"S.SERVICIO_INTERNO, CAST(S.NOTAS_INTERNAS AS NVARCHAR(50)) AS NOTAS_INTERNAS, COM.NOMBRE COMISIONISTA, S.NOMBRE_GRUPO, SVT.DESCRIPCION DESCRIPCION_VEHICULO_TIPO, A.NOMBRE AS ASISTENTE, S.NUM_VUELO, S.GRUPO_RESPONSABLE, S.NO_FACTURAR, S.NUM_PLAZAS ";
            }

            // In this interpolated string, doubled braces produce literal markers:
            // {SERVICIO_ESTADO}, {FILTROS}, {ORDER} and {ORDERDIR}. The code below fills each one
            // with String.Replace before execution. All joins are LEFT, so a service with no
            // client, vehicle, totals or closing still appears, with NULLs in those columns.
            // OFFSET/FETCH needs the ORDER BY that always precedes it.
            string sSql =
                $"SELECT " +
                $"{Columnas} " +
                $"FROM " +
                $"	SERV_DISCRE S " +
                $"	LEFT JOIN CLIENTE C ON ( " +
                $"		S.ID_COMPANY = C.ID_COMPANY " +
                $"		AND S.COD_CLIENTE = C.COD_CLIENTE " +
                $"	) " +
                $"	LEFT JOIN CLIENTE_GRUPO CG ON ( " +
                $"		C.ID_COMPANY = CG.ID_COMPANY " +
                $"		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
                $"	) " +
                $"	LEFT JOIN VEHICULO V ON ( " +
                $"		S.ID_COMPANY = V.ID_COMPANY " +
                $"		AND S.COD_VEHICULO = V.COD_VEHICULO " +
                $"	) " +
                $"	LEFT JOIN CONDUCTOR CON ON ( " +
                $"		S.ID_COMPANY = CON.ID_COMPANY " +
                $"		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
                $"	) " +
                $"	LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
                $"		S.ID_COMPANY = T.ID_COMPANY " +
                $"		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
                $"		AND S.SERIE_FACT = T.SERIE_FACT " +
                $"	) " +
                $"	LEFT JOIN SERV_DISCRE_TOTALES_PROVEEDOR TP ON ( " +
                $"		S.ID_COMPANY = TP.ID_COMPANY " +
                $"		AND S.COD_SERV_DISCRE = TP.COD_SERV_DISCRE " +
                $"		AND S.SERIE_FACT = TP.SERIE_FACT " +
                $"	) " +
                $"	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
                $"		S.ID_COMPANY = SDE.ID_COMPANY " +
                $"		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
                $"	) " +
                $"	LEFT JOIN SERVICIO_TIPO ST ON ( " +
                $"		S.ID_COMPANY = ST.ID_COMPANY " +
                $"		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                $"	) " +
                $"	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                $"		V.ID_COMPANY = VT.ID_COMPANY " +
                $"		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                $"	) " +
                $"	LEFT JOIN VEHICULO_TIPO SVT ON ( " +
                $"		S.ID_COMPANY = SVT.ID_COMPANY " +
                $"		AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO " +
                $"	) " +
                $"	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
                $"		S.ID_COMPANY = SDC.ID_COMPANY " +
                $"		AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
                $"		AND S.SERIE_FACT = SDC.SERIE_FACT " +
                $"	) " +
                $"	LEFT JOIN COMISIONISTA COM ON ( " +
                $"		S.ID_COMPANY = COM.ID_COMPANY " +
                $"		AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA " +
                $"	) " +
                $"	LEFT JOIN ASISTENTE A ON ( " +
                $"		S.ID_COMPANY = A.ID_COMPANY " +
                $"		AND S.COD_ASISTENTE = A.COD_ASISTENTE " +
                $"	) " +
                $"	LEFT JOIN GALLANEX_VALORES_FIJOS VF ON ( " +
                $"		VF.TIPO = 'INE' " +
                $"		AND VF.VALOR = S.COD_INE " +
                $"	) " +
                $"	LEFT JOIN BASE BA ON ( " +
                $"		S.ID_COMPANY = BA.ID_COMPANY " +
                $"		AND S.COD_BASE = BA.COD_BASE " +
                $"	) " +
                $"	{{SERVICIO_ESTADO}}" +
                $"WHERE " +
                $"	S.ID_COMPANY = @ID_COMPANY " +
                $"	{{FILTROS}} " +
                $"ORDER BY " +
                $"	{{ORDER}} {{ORDERDIR}} " +
                $"OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";


            try
            {
                lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParams.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
                lpParams.Add("OFFSET", SqlDbType.Int, Offset);

                String WHERE = string.Empty;

                // Each filter appends its condition to WHERE with a leading AND, so the order of
                // the blocks does not matter. The accumulated text later replaces {FILTROS}
                // directly after the company condition.
                if (Filtros.ContainsKey("SerieFact"))
                {
                    lpParams.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    WHERE += " AND S.SERIE_FACT = @SERIE_FACT ";
                }
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    lpParams.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    WHERE += " AND S.FECHA_SALIDA >= @PERIODO_INI";
                }
                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    lpParams.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    WHERE += " AND S.FECHA_SALIDA <= @PERIODO_FIN";
                }
                if (Filtros.ContainsKey("Codigo"))
                {
                    // The filter value is passed as a string into an Int parameter. The conversion
                    // to a number happens when the parameter reaches SQL Server.
                    lpParams.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    WHERE += " AND S.COD_SERV_DISCRE = @CODIGO";
                }
                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    lpParams.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    WHERE += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
                }
                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    lpParams.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    WHERE += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
                }
                if (Filtros.ContainsKey("CodCliente"))
                {
                    lpParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    WHERE += " AND S.COD_CLIENTE = @COD_CLIENTE";
                }
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    lpParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    // A LIKE between '%' wildcards gives a contains-match. The
                    // Latin1_General_CI_AI collation on both sides ignores case and accents, so
                    // "garcia" finds "García". The value travels as a parameter and is never
                    // pasted into the SQL text.
                    WHERE += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("NumExpediente"))
                {
                    lpParams.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    WHERE += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
                }
                if (Filtros.ContainsKey("CodExpediente"))
                {
                    lpParams.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    WHERE += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
                }
                if (Filtros.ContainsKey("DescExpediente"))
                {
                    lpParams.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
                    WHERE += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("Referencia"))
                {
                    lpParams.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    WHERE += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("Grupo"))
                {
                    lpParams.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    WHERE += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("Vuelo"))
                {
                    lpParams.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    WHERE += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
                }
                if (Filtros.ContainsKey("Descripcion"))
                {
                    lpParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    WHERE += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("Responsable"))
                {
                    lpParams.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    WHERE += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("TipoServicio"))
                {
                    lpParams.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    WHERE += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
                }
                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    lpParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    WHERE += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
                }
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    lpParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    WHERE += " AND S.COD_VEHICULO = @COD_VEHICULO";
                }
                if (Filtros.ContainsKey("CodConductor"))
                {
                    lpParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    // A driver matches the service whether assigned as first or second driver, and
                    // both comparisons reuse the one parameter.
                    WHERE += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    lpParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    WHERE += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
                }
                // ImporteFin is read without checking that the key exists. When ImporteIni is
                // given, ImporteFin must be given too, otherwise the dictionary throws
                // KeyNotFoundException and the catch below wraps it. BETWEEN includes both ends.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    lpParams.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    lpParams.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    WHERE += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
                }
                if (Filtros.ContainsKey("Facturado"))
                {
                    // Only "S" and "N" filter here; any other value adds nothing. Both tests treat
                    // an empty COD_FACTURA the same as NULL.
                    if (Filtros["Facturado"].ToString() == "S")
                        WHERE += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";
                    if (Filtros["Facturado"].ToString() == "N")
                        WHERE += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";
                }
                if (Filtros.ContainsKey("CodFactura"))
                {
                    lpParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    WHERE += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
                }
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S") WHERE += " AND S.ESTADO = 'C'";
                    // "N" keeps rows with a NULL ESTADO. A plain "<> 'C'" would drop them, because
                    // a comparison with NULL is never true.
                    if (Filtros["Cerrado"].ToString() == "N") WHERE += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }
                if (Filtros.ContainsKey("LugarSalida"))
                {
                    lpParams.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    WHERE += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    lpParams.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    WHERE += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    lpParams.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    WHERE += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    lpParams.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    WHERE += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                }
                // The flags that start with B are tri-state. 0 and 1 select one side, and any
                // other number, such as -1, leaves the condition out.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        WHERE += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        WHERE += " AND S.AVISO_SERVICIO = 1 ";
                }
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        WHERE += " AND (" + COUNT_INCIDENCIAS + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        WHERE += " AND (" + COUNT_INCIDENCIAS + ") > 0 ";
                }
                if (Filtros.ContainsKey("BImporte"))
                {
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        WHERE += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        WHERE += " AND T.TOTAL > 0 ";
                }
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        WHERE += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        WHERE += " AND S.ESTADO = 'A' ";
                }
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    lpParams.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    WHERE += " AND S.COD_COMISIONISTA = @CodComisionista";
                }
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    // These two flags only narrow the result when true; false behaves like an
                    // absent key. For the driver, a service counts as pending only if
                    // IMPORTE_CONDUCTOR is set and LIQUIDADO_CONDUCTOR is not 'S'.
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        WHERE += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        WHERE += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }
                if (Filtros.ContainsKey("Empresa"))
                {
                    lpParams.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    WHERE += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
                }
                // Only the presence of these keys matters, and their values are never read.
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    WHERE += " AND S.COD_COMISIONISTA > 0 ";
                }
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    lpParams.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    WHERE += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }
                if (Filtros.ContainsKey("PlazasFin"))
                {
                    lpParams.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    WHERE += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }
                if (Filtros.ContainsKey("CodAsistente"))
                {
                    lpParams.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);
                    WHERE += " AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }
                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0)
                        WHERE += " AND (S.SERVICIO_INTERNO <> 'S' OR S.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1)
                        WHERE += " AND S.SERVICIO_INTERNO = 'S' ";
                }
                if (Filtros.ContainsKey("ASIGNADO"))
                {
                    WHERE += " AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ";
                }
                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // A DBNull value counts as false. A bool goes into an Int parameter. True
                    // requires the file to be marked as long-distance. False also accepts services
                    // whose file is absent or unmarked, because SDE.LARGO_RECORRIDO is then NULL.
                    var largo_recorrido = (Filtros["LARGO_RECORRIDO"] != DBNull.Value) ? Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]) : false;
                    lpParams.Add("LARGO_RECORRIDO", SqlDbType.Int, largo_recorrido);
                    if (largo_recorrido)
                        WHERE += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else
                        WHERE += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }
                if (Filtros.ContainsKey("NOTAS_INTERNAS"))
                {
                    lpParams.Add("NOTAS_INTERNAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS_INTERNAS"]));
                    WHERE += " AND S.NOTAS_INTERNAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS_INTERNAS+'%' COLLATE Latin1_General_CI_AI";
                }
                // This filter needs a join rather than a WHERE condition: an inner JOIN on the
                // state table keeps only services that have the given state. Without the key, the
                // marker is removed so that no literal braces reach SQL Server.
                if (Filtros.ContainsKey("SERVICIO_ESTADO"))
                {
                    lpParams.Add("SERVICIO_ESTADO", SqlDbType.Int, Filtros["SERVICIO_ESTADO"]);
                    sSql = sSql.Replace("{SERVICIO_ESTADO}", "JOIN SERVICIO_ESTADO_SERV_DISCRE SESD ON (S.ID_COMPANY=SESD.ID_COMPANY AND S.COD_SERV_DISCRE=SESD.COD_SERV_DISCRE AND S.SERIE_FACT=SESD.SERIE_FACT AND SESD.COD_SERVICIO_ESTADO=@SERVICIO_ESTADO) ");
                }
                else
                {
                    sSql = sSql.Replace("{SERVICIO_ESTADO}", string.Empty);
                }

                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        WHERE += " AND (S.NO_FACTURAR IS NULL OR S.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        WHERE += " AND S.NO_FACTURAR = 1 ";
                }

                // The marker is replaced after all filters have been collected. A filter block
                // placed below this line would no longer reach the query.
                sSql = sSql.Replace("{FILTROS}", WHERE);

                // The default sorts by newest departure date first and then by S.HORA_SALIDA_TIME.
                // ORDERDIR is appended after the whole text, so it applies only to that last
                // column. With "DESC" the clause becomes "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME
                // DESC".
                string sOrdBy = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME ";

                if (OrderDir == string.Empty) OrderDir = "ASC";
                // Both checks ignore case. An empty, null or unknown direction, such as "DOWN",
                // becomes ASC, so only ASC or DESC can reach the SQL text.
                if (!string.Equals(OrderDir, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(OrderDir, "DESC", StringComparison.OrdinalIgnoreCase)) OrderDir = "ASC";

                // Known grid column names map to aliased columns, so that names present in several
                // joined tables are not ambiguous. Any other name is used verbatim only if it
                // looks like an identifier, optionally dotted. "S.NUM_PLAZAS" passes, while "NUM
                // PLAZAS", "X;Y" or null keep the default sort.
                if (Order == "COD_SERV_DISCRE") sOrdBy = "S.COD_SERV_DISCRE";
                else if (Order == "HORA_SALIDA") sOrdBy = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME";
                else if (Order == "FECHA_LLEGADA") sOrdBy = "S.FECHA_LLEGADA";
                else if (Order == "NOMBRE") sOrdBy = "C.NOMBRE";
                else if (Order == "DESCRIPCION") sOrdBy = "S.DESCRIPCION";
                else if (Order == "REFERENCIA") sOrdBy = "S.REFERENCIA";
                else if (Order == "COD_VEHICULO") sOrdBy = "V.COD_VEHICULO";
                else if (Order == "MATRICULA") sOrdBy = "V.MATRICULA";
                else if (Order == "COD_CONDUCTOR_1") sOrdBy = "CON.COD_CONDUCTOR";
                else if (Order == "CONDUCTOR") sOrdBy = "CON.NOMBRE";
                else if (Order == "COD_FACTURA") sOrdBy = "S.COD_FACTURA";
                else if (Order == "NUM_EXPEDIENTE") sOrdBy = "SDE.NUM_EXPEDIENTE";
                else if (Order == "DESC_EXPEDIENTE") sOrdBy = "SDE.DESCRIPCION";
                else if (Order == string.Empty) sOrdBy = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME ";
                else if (Order != null && Regex.IsMatch(Order, @"^[A-Za-z_][A-Za-z0-9_\.]*$")) sOrdBy = Order;

                sSql = sSql.Replace("{ORDER}", sOrdBy);
                sSql = sSql.Replace("{ORDERDIR}", OrderDir);
                // At this point all four markers have been replaced, and lpParams holds exactly
                // the parameters the added conditions refer to.
                oDtRes = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParams, TRANS);

            }
            catch (Exception ex)
            {
                // Only the message is kept, prefixed with _sOrigenError. The original exception
                // type and stack trace are not attached to the new exception.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oDtRes;
        }

        /// <summary>
        /// The day's services for the VTC communication register (Frm_RegistroComunicacionVTC), one row each:
        /// the holder and lessor are the vehicle's company (the chosen one while no vehicle is assigned), the
        /// lessee the client, the contract the service's creation in the company's town; places as INE
        /// province and town codes. RVTC_ID and RVTC_INICIADO are what the register answered.
        /// </summary>
        public DataTable ConsultaRegistroComunicacionVTC(DateTime FECHA, int COD_EMPRESA, bool TIPO_VTC = false)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            // The SELECT list is completed by the shared FROM/WHERE. Its joins are passed in as
            // text because E refers to V, which the builder joins before inserting them. The
            // builder call also fills lstParams, so the list must be the same one that is then
            // executed. ORDER BY is appended after the returned WHERE.
            string sql =
                "SELECT " +
                "	S.COD_SERV_DISCRE AS CODIGO, S.SERIE_FACT, S.DESCRIPCION, S.COD_VEHICULO, V.MATRICULA, S.RVTC_ID, S.RVTC_INICIADO, " +
                "	S.FECHA_SALIDA AS FECHA_INICIO, S.HORA_SALIDA, S.FECHA_LLEGADA AS FECHA_FIN, " +
                "	E.NIF AS NIF_TITULAR, E.NIF AS NIF_ARRENDADOR, S.COD_CLIENTE AS CODIGO_ARRENDATARIO, C.NOMBRE AS NOMBRE_ARRENDATARIO, S.FECHA_HORA_CREACION AS FECHA_CONTRATO, " +
                "	MC.COD_PROVINCIA_INE AS PROVINCIA_CONTRATO, PC.DESCRIPCION AS PROVINCIA_CONTRATO_DESC, MC.COD_MUNICIPIO_INE AS MUNICIPIO_CONTRATO, MC.DESCRIPCION AS MUNICIPIO_CONTRATO_DESC, " +
                "	S.LUGAR_SALIDA AS LUGAR_ORIGEN, MO.COD_PROVINCIA_INE AS PROVINCIA_ORIGEN, PO.DESCRIPCION AS PROVINCIA_ORIGEN_DESC, MO.COD_MUNICIPIO_INE AS MUNICIPIO_ORIGEN, MO.DESCRIPCION AS MUNICIPIO_ORIGEN_DESC, " +
                "	S.LUGAR_LLEGADA AS LUGAR_DESTINO, MD.COD_PROVINCIA_INE AS PROVINCIA_DESTINO, PD.DESCRIPCION AS PROVINCIA_DESTINO_DESC, MD.COD_MUNICIPIO_INE AS MUNICIPIO_DESTINO, MD.DESCRIPCION AS MUNICIPIO_DESTINO_DESC, " +
                "	S.LUGAR_LEJANO, ML.COD_MUNICIPIO_INE AS MUNICIPIO_LEJANO, ML.DESCRIPCION AS MUNICIPIO_LEJANO_DESC " +
                FiltroRegistroComunicacionVTC(lstParams, FECHA, COD_EMPRESA, TIPO_VTC,
                "	LEFT JOIN EMPRESA E ON (S.ID_COMPANY = E.ID_COMPANY AND E.COD_EMPRESA = COALESCE(V.COD_EMPRESA, @COD_EMPRESA)) " +
                "	LEFT JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE) " +
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE MC ON (MC.COD_MUNICIPIO = E.COD_MUNICIPIO) " +
                "	LEFT JOIN GALLANEX_PROVINCIA_INE PC ON (PC.COD_PROVINCIA_INE = MC.COD_PROVINCIA_INE) " +
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE MO ON (MO.COD_MUNICIPIO = S.COD_MUNICIPIO_ORIGEN) " +
                "	LEFT JOIN GALLANEX_PROVINCIA_INE PO ON (PO.COD_PROVINCIA_INE = MO.COD_PROVINCIA_INE) " +
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE MD ON (MD.COD_MUNICIPIO = S.COD_MUNICIPIO_DESTINO) " +
                "	LEFT JOIN GALLANEX_PROVINCIA_INE PD ON (PD.COD_PROVINCIA_INE = MD.COD_PROVINCIA_INE) " +
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE ML ON (ML.COD_MUNICIPIO = S.COD_MUNICIPIO_LEJANO) ") +
                "ORDER BY S.HORA_SALIDA, S.COD_SERV_DISCRE";

            try
            {
                // The FECHA, company and series parameters used here were added to lstParams while
                // the SQL string was being built.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// The same day's services still without the INE town of origin or destination
        /// (Frm_RegistroComunicacionVTC_AsignarPoblacion), with the town text typed on the service and, for
        /// services of a quote's itinerary, the itinerary (COD_PRESUPUESTO, COD_PRESUPUESTO_SERVICIO).
        /// </summary>
        public DataTable ConsultaRegistroComunicacionVTCPoblacionVacia(DateTime FECHA, int COD_EMPRESA = 0, bool TIPO_VTC = false)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            // The extra AND condition is appended after the builder's WHERE, which always ends in
            // a condition. A service is listed when either INE town is missing, and the typed town
            // names are returned alongside it.
            string sql =
                "SELECT " +
                "	S.COD_SERV_DISCRE AS CODIGO, S.SERIE_FACT, S.DESCRIPCION, S.COD_PRESUPUESTO, S.COD_PRESUPUESTO_SERVICIO, " +
                "	S.COD_MUNICIPIO_ORIGEN, MO.DESCRIPCION AS MUNICIPIO_ORIGEN_INE, S.POBLACION_SALIDA AS MUNICIPIO_ORIGEN, " +
                "	S.COD_MUNICIPIO_DESTINO, MD.DESCRIPCION AS MUNICIPIO_DESTINO_INE, S.POBLACION_LLEGADA AS MUNICIPIO_DESTINO " +
                FiltroRegistroComunicacionVTC(lstParams, FECHA, COD_EMPRESA, TIPO_VTC,
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE MO ON (MO.COD_MUNICIPIO = S.COD_MUNICIPIO_ORIGEN) " +
                "	LEFT JOIN GALLANEX_MUNICIPIO_INE MD ON (MD.COD_MUNICIPIO = S.COD_MUNICIPIO_DESTINO) ") +
                "	AND (S.COD_MUNICIPIO_ORIGEN IS NULL OR S.COD_MUNICIPIO_DESTINO IS NULL) " +
                "ORDER BY S.COD_SERV_DISCRE";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// FROM and WHERE of both register lists: services of the active series leaving on FECHA, not
        /// cancelled, whose vehicle V belongs to COD_EMPRESA or that have no vehicle yet (COD_EMPRESA 0: any
        /// company), only VTC vehicles when TIPO_VTC. JOINS are added after the vehicle's.
        /// </summary>
        private string FiltroRegistroComunicacionVTC(ListaParamsProc lstParams, DateTime FECHA, int COD_EMPRESA, bool TIPO_VTC, string JOINS)
        {
            // The parameters are added to the caller's list. Each list can be passed to this
            // method once only, because a second call would add ID_COMPANY, SERIE_FACT, FECHA and
            // COD_EMPRESA again.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            // The vehicle condition works in three ways, shown with COD_EMPRESA 3. A service whose
            // vehicle belongs to company 3 is kept, one without a vehicle is kept, and one whose
            // vehicle belongs to company 5 is dropped. With TIPO_VTC, services without a vehicle
            // drop out as well, because V.TIPO_VTC is NULL for them.
            return
                "FROM " +
                "	SERV_DISCRE S " +
                "	LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) " +
                JOINS +
                "WHERE " +
                "	S.ID_COMPANY = @ID_COMPANY " +
                "	AND S.SERIE_FACT = @SERIE_FACT " +
                "	AND S.FECHA_SALIDA = @FECHA " +
                "	AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                "	AND (@COD_EMPRESA = 0 OR S.COD_VEHICULO IS NULL OR V.COD_EMPRESA = @COD_EMPRESA) " +
                (TIPO_VTC ? "	AND V.TIPO_VTC = 1 " : string.Empty);
        }

        /// <summary>
        /// Services passed to the RVTC register (with an RVTC_ID) per company, leaving between both days, on
        /// every server, as ConsultaUsoWelvatiaAlarm counts calls (Frm_CuotasDriver bills them).
        /// </summary>
        public DataTable ConsultaUsoComunicacionRVTC(DateTime FechaHoraIni, DateTime FechaHoraFin)
        {
            // This query has no ID_COMPANY condition; it groups by company instead, so each
            // returned row gives one company's count. A service counts only when its RVTC_ID is
            // greater than zero.
            string sComandoSQL =
                "SELECT S.ID_COMPANY, COUNT(*) AS NUM_SERVICIOS_PUBLICADOS " +
                "FROM SERV_DISCRE S " +
                "WHERE S.RVTC_ID > 0 AND S.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                "GROUP BY S.ID_COMPANY";

            ListaParamsProc sp = new ListaParamsProc();
            // SqlDbType.Date keeps only the date part of both values, so BETWEEN covers the first
            // and last day in full, whatever times are passed.
            sp.Add("FECHA_INI", SqlDbType.Date, FechaHoraIni);
            sp.Add("FECHA_FIN", SqlDbType.Date, FechaHoraFin);

            // Unlike the other queries, this one is given no TRANS.
            return InterfaceSQL.EjecutarConsultaSQLAllDatabases(sComandoSQL, sp);
        }
    }
}
