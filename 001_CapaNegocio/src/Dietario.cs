/*
 * Builds filtered SQL queries over service data and runs each through
 * InterfaceSQL.EjecutarConsultaSQL, returning the resulting DataTable. Each public query starts
 * from a fixed SQL template with a {FILTROS} placeholder, and the two grid queries also have a
 * {FILTROS_BASES} placeholder. It fills a ListaParamsProc with the company id and the values it
 * needs, then appends one AND clause for each recognised key found in the Filtros dictionary, and
 * each clause uses a parameter added to the same list. The discretionary and reiteration grid
 * queries return the same set of column names. Empty strings, NULL or zero bits fill the columns a
 * reiteration lacks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Returns rows of V_SERV_UNIFICADA for the current company whose ESTADO is NULL or
        /// anything other than 'A'. Rows are sorted by departure date and then by departure time as
        /// "HH:mm" text, which sorts correctly because style 108 zero-pads. A null Filtros leaves
        /// only those base conditions.
        /// </summary>
        public DataTable ESObtenerServicios(Dictionary<string, object> Filtros)
        {
            DataTable dtT = new DataTable();

            ListaParamsProc lParamsQry = new ListaParamsProc();
            lParamsQry.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);  // PARAMETROS
            // AHORA is added on every call, even without MINUTOS, and carries the local clock of
            // the machine running this code, not the database server's.
            lParamsQry.Add("AHORA", SqlDbType.DateTime, DateTime.Now);  // PARAMETROS

            string qry = @"SELECT TIPO, COD_SERV, SERIE_FACT, ESTADO, COD_SERV_RUTA, FECHA_SALIDA, HORA_SALIDA, COD_VEHICULO, MATRICULA, COD_CONDUCTOR_1, NOMBRE_CONDUCTOR, 
	LUGAR_SALIDA, LUGAR_LLEGADA, COD_SERVICIO_TIPO, DESCRIPCION_SERVICIO_TIPO, NUM_VUELO, 
	NUM_PLAZAS, COD_CLIENTE, NOMBRE_CLIENTE, RECIBIDO_CONDUCTOR, NUM_PLAZAS, TIPO_VEHICULO_DESCRIPCION 
    FROM V_SERV_UNIFICADA 
    WHERE ID_COMPANY = @ID_COMPANY 
    AND (ESTADO IS NULL OR ESTADO <> 'A') {FILTROS} ORDER BY FECHA_SALIDA ASC, CONVERT(NVARCHAR(5), HORA_SALIDA, 108) ASC";
            
            // The placeholder has to be replaced on both branches, or the literal "{FILTROS}" text
            // would reach SQL Server.
            if (Filtros == null) qry = qry.Replace("{FILTROS}", "");
            else
            {
                // Each clause begins with " AND ", so the clauses can be appended in any
                // combination after the fixed WHERE conditions.
                string extraFilters = string.Empty;
                if (Filtros.ContainsKey("VUELO"))
                {
                    lParamsQry.Add("VUELO", SqlDbType.VarChar, Filtros["VUELO"]);
                    // Both sides use Latin1_General_CI_AI, which makes this a case- and
                    // accent-insensitive substring match. Filtering CLIENTE by "avila", for
                    // example, also matches "ÁVILA".
                    extraFilters += " AND NUM_VUELO COLLATE Latin1_General_CI_AI LIKE '%'+@VUELO+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lParamsQry.Add("CLIENTE", SqlDbType.VarChar, Filtros["CLIENTE"]);
                    extraFilters += " AND NOMBRE_CLIENTE COLLATE Latin1_General_CI_AI LIKE '%'+@CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lParamsQry.Add("CONDUCTOR", SqlDbType.VarChar, Filtros["CONDUCTOR"]);
                    extraFilters += " AND NOMBRE_CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    lParamsQry.Add("REFERENCIA", SqlDbType.VarChar, Filtros["REFERENCIA"]);
                    // REFERENCIA is filtered on the view even though it is not among the selected
                    // columns.
                    extraFilters += " AND REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    lParamsQry.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Filtros["COD_SERVICIO_TIPO"]);
                    extraFilters += " AND COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }
                if (Filtros.ContainsKey("CERRADO"))
                {
                    // Only a true value narrows to ESTADO = 'C'. False, or a null value that
                    // Convert.ToBoolean turns into false, adds no condition at all rather than
                    // excluding closed services.
                    if (Convert.ToBoolean(Filtros["CERRADO"]))
                    {
                        extraFilters += " AND ESTADO = 'C' ";
                    }
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // Both date bounds are inclusive and are passed as SqlDbType.Date, so any time
                    // part of the supplied value is dropped.
                    lParamsQry.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                    extraFilters += " AND FECHA_SALIDA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    lParamsQry.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
                    extraFilters += " AND FECHA_SALIDA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("MINUTOS"))
                {
                    lParamsQry.Add("MINUTOS", SqlDbType.Int, Filtros["MINUTOS"]);
                    // Joins the date of FECHA_SALIDA with the time of HORA_SALIDA into one
                    // DATETIME2 and keeps rows within ±MINUTOS of AHORA. With AHORA at 10:00 and
                    // MINUTOS at 30, a 10:25 departure gives 25 and is kept, while a 09:20
                    // departure gives -40 and is dropped.
                    extraFilters += @" AND DATEDIFF(MINUTE, 
			@AHORA, 
			CAST(CONCAT(CONVERT(DATE, FECHA_SALIDA),' ',CONVERT(TIME, HORA_SALIDA)) AS DATETIME2) 
			) BETWEEN (-1*@MINUTOS) AND @MINUTOS ";
                }

                qry = qry.Replace("{FILTROS}", extraFilters);
            }

            try
            {
                dtT = InterfaceSQL.EjecutarConsultaSQL(qry, lParamsQry);
            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception with its stack trace, so callers see the
                // database error unchanged.
                throw;
            }
            return dtT;
        }

        public DataTable GridObtenerServiciosDiscrecionales(DateTime dia)
        {
            // Same as the filtered overload with no extra conditions. The base-permission
            // restriction still applies.
            return GridObtenerServiciosDiscrecionales(dia, null);
        }

        /// <summary>
        /// Lists discretionary services active on dia: departure date on or before it and arrival
        /// date on or after it. A service leaving on the 3rd and arriving on the 5th therefore
        /// appears for the 3rd, 4th and 5th. LEFT JOINs keep services with no client, vehicle,
        /// drivers, type or file, leaving those columns NULL.
        /// </summary>
        public DataTable GridObtenerServiciosDiscrecionales(DateTime dia, Dictionary<string, object> Filtros)
        {
            DataTable dtT = new DataTable();

            
            ListaParamsProc lParamsQry = new ListaParamsProc();
            lParamsQry.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);  // PARAMETROS
            // SqlDbType.Date discards the time part of dia, so any time of day selects the same
            // rows.
            lParamsQry.Add("FECHA_SALIDA", SqlDbType.Date, dia);  // PARAMETROS forzar cualquier fecha entre salida i llegada

            // The HORA_* columns are text built as "yyyy-mm-dd hh:mm:ss..." from a date column
            // plus a time column, and the ORDER BY sorts that text, which matches chronological
            // order. CONCAT turns a NULL HORA_PRESENTACION into an empty string, so such a row
            // sorts ahead of timed rows on the same date.
            string qry = @"SELECT 
	S.COD_SERV_DISCRE AS COD_SERV, 
	S.COD_SERV_DISCRE AS CODIGO, 
	'DISCRE' AS TABLA, 
	S.SERIE_FACT, 
	CAST(V.COD_VEHICULO AS NVARCHAR(50)) AS COD_VEHICULO, 
	CAST(CON.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR, 
	S.FECHA_SALIDA, 
	CONCAT(
		CAST(S.FECHA_SALIDA AS DATE), 
		' ', 
		CAST(S.HORA_PRESENTACION AS TIME)
	) AS HORA_PRESENTACION, 
	CONCAT(
		CAST(S.FECHA_SALIDA AS DATE), 
		' ', 
		CAST(S.HORA_SALIDA AS TIME)
	) AS HORA_SALIDA, 
	CONCAT(
		CAST(S.FECHA_LLEGADA AS DATE), 
		' ', 
		CAST(S.HORA_LLEGADA AS TIME)
	) AS HORA_LLEGADA, 
	S.FECHA_LLEGADA, 
	C.COD_CLIENTE, 
	C.NOMBRE, 
	S.DESCRIPCION, 
	S.DESCRIPCION_AMPLIACION, 
	V.MATRICULA, 
	CON.NOMBRE AS CONDUCTOR, 
	CON.ALIAS AS CONDUCTOR_ALIAS, 
	S.NUM_PLAZAS, 
	S.MALETAS, 
	C.COLOR AS COLOR_CLIENTE, 
	ST.COLOR AS COLOR_SERVICIO, 
	ST.DESCRIPCION AS TIPO_SERVICIO, 
	S.GRUPO_RESPONSABLE, 
	S.REFERENCIA, 
	S.NUM_VUELO, 
	'' INCIDENCIA, 
	CONCAT(S.POBLACION_SALIDA, ' - ', S.LUGAR_SALIDA) AS LUGAR_SALIDA, 
	CONCAT(S.POBLACION_LLEGADA, ' - ', S.LUGAR_LLEGADA) AS LUGAR_LLEGADA, 
	S.COD_EXPEDIENTE, 
	CAST(S.AVISO_SERVICIO AS NVARCHAR(10)) AS AVISO_SERVICIO, 
	VT.DESCRIPCION AS VEHICULO_TIPO, 
	S.ANOTACIONES, 
	S.SERVICIO_INTERNO, 
	CAST(A.COD_ASISTENTE AS NVARCHAR) AS COD_ASISTENTE, 
	A.NOMBRE AS NOMBRE_ASISTENTE, 
	S.RECIBIDO_CONDUCTOR, 
	CAST(S.RECIBIDO_CONDUCTOR_2 AS BIT) AS RECIBIDO_CONDUCTOR_2, 
	S.REFERENCIA, 
	S.COD_BASE, 
	V.TIPO AS TIPO_VEHICULO, 
	CON.TIPO AS TIPO_CONDUCTOR, 
	CAST(CON2.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR_2, 
	S.DESC_ITINERARIO AS ITINERARIO, 
	S.VISIBLE_PARA_CONDUCTOR, 
	CON2.NOMBRE AS CONDUCTOR_2, 
	CON2.ALIAS AS CONDUCTOR_2_ALIAS, 
	CAST(CON2.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR_2_EDIT, 
	CAST(NULL AS INT) AS COD_SERV_RUTA_LINEA_REGULAR, 
	SDE.LARGO_RECORRIDO, 
	S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL,   '' AS SENTIDO_RUTA,  S.ES_REFUERZO AS ES_REFUERZO FROM 
	SERV_DISCRE S 
	LEFT JOIN CLIENTE C ON ( 
		S.ID_COMPANY = C.ID_COMPANY 
		AND S.COD_CLIENTE = C.COD_CLIENTE 
	) 
	LEFT JOIN VEHICULO V ON ( 
		S.ID_COMPANY = V.ID_COMPANY 
		AND S.COD_VEHICULO = V.COD_VEHICULO 
	) 
	LEFT JOIN CONDUCTOR CON ON ( 
		S.ID_COMPANY = CON.ID_COMPANY 
		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR 
	) 
	LEFT JOIN CONDUCTOR CON2 ON ( 
		S.ID_COMPANY = CON2.ID_COMPANY 
		AND S.COD_CONDUCTOR_2 = CON2.COD_CONDUCTOR 
	) 
	LEFT JOIN SERVICIO_TIPO ST ON ( 
		S.ID_COMPANY = ST.ID_COMPANY 
		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO 
	) 
	LEFT JOIN VEHICULO_TIPO VT ON ( 
		S.ID_COMPANY = VT.ID_COMPANY 
		AND S.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO 
	) 
	LEFT JOIN ASISTENTE A ON ( 
		S.ID_COMPANY = A.ID_COMPANY 
		AND S.COD_ASISTENTE = A.COD_ASISTENTE 
	) 
	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( 
		S.ID_COMPANY = SDE.ID_COMPANY 
		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE 
	) WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND S.FECHA_SALIDA <= @FECHA_SALIDA 
	AND S.FECHA_LLEGADA >= @FECHA_SALIDA 
	AND ( 
		S.ESTADO <> 'A' 
		OR S.ESTADO IS NULL 
	) {FILTROS_BASES} {FILTROS} ORDER BY 
	CONCAT( 
		CAST(S.FECHA_SALIDA AS DATE), 
		' ', 
		CAST(S.HORA_PRESENTACION AS TIME) 
	) ASC ";

            // The base restriction applies only when the PERMISOS_BASES module is enabled for the
            // company. If it is enabled but LoggedUserID is 0 or less, extraFilter stays empty and
            // all bases are shown.
            bool tieneAccesoBases = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);

            if (tieneAccesoBases)
            {
                string extraFilter = string.Empty;

                if (Globals.LoggedUserID > 0)
                {
                    DataTable dtBases = new ConsultaUsuarioPermisoBase().ObtenerBasesDelUsuario(Globals.LoggedUserID);
                    var codigosBases = string.Join(",", dtBases.Rows.OfType<DataRow>().Select(r => r["COD_BASE"].ToString()));

                    if (dtBases.Rows.Count == 0)
                    {
                        extraFilter = " AND S.COD_BASE IS NULL ";
                    }
                    else
                    {
                        extraFilter = $" AND (S.COD_BASE IS NULL OR S.COD_BASE IN ({codigosBases})) ";
                    }
                }
                
                // This replacement must run on both branches so no placeholder remains in the
                // query.
                qry = qry.Replace("{FILTROS_BASES}", extraFilter);
            }
            else
            { 
                qry = qry.Replace("{FILTROS_BASES}", string.Empty); 
            }

            if (Filtros == null) qry = qry.Replace("{FILTROS}", "");
            else
            {
                string extraFilters = @"";

                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lParamsQry.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);  // PARAMETROS
                    // FORMAT(...,'HH:mm') compares zero-padded 24-hour text, ignoring the date
                    // part of the parameter and the seconds. A DESDE of 08:30 keeps 08:30 and
                    // 09:05 and drops 08:29. The range does not wrap midnight, so DESDE 22:00 with
                    // HASTA 02:00 matches no row.
                    extraFilters += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }

                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lParamsQry.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);  // PARAMETROS
                    extraFilters += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }

                if (Filtros.ContainsKey("CLIENTE"))
                {
                    // Here CLIENTE is an integer client code matched exactly, unlike the name
                    // substring in ESObtenerServicios. Services without a client drop out because
                    // C.COD_CLIENTE is NULL.
                    lParamsQry.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);  // PARAMETROS
                    extraFilters += "AND C.COD_CLIENTE = @CLIENTE ";
                }

                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lParamsQry.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]); // PARAMETROS 
                    extraFilters += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }

                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lParamsQry.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);  // PARAMETROS
                    extraFilters += "AND V.COD_VEHICULO = @VEHICULO ";
                }

                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lParamsQry.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);  // PARAMETROS
                    extraFilters += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                }

                if (Filtros.ContainsKey("SOLO_RUTAS") || Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    // Discretionary services are never routes or regular lines. When either key is
                    // present, whatever its value, the query returns no rows but keeps its column
                    // layout.
                    extraFilters += "AND 1=0 ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lParamsQry.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);  // PARAMETROS
                    // Matches on the client's COD_EMPRESA_FACT, so services with no client are
                    // excluded whenever this key is given.
                    extraFilters += "AND C.COD_EMPRESA_FACT = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                {
                    // The comma-separated codes become one parameter each through ParametrosLista.
                    // An empty list produces "IN (NULL)", which matches no row.
                    extraFilters += @" AND ST.COD_SERVICIO_TIPO IN (" + ParametrosLista(lParamsQry, "COD_SERVICIO_TIPO_", Filtros["CODIGOS_SERVICIO_TIPO"]) + @") ";
                }
                if (Filtros.ContainsKey("COD_BASE"))
                {
                    // Clause text and parameter are bound by name, so their order does not matter.
                    // This exact-base condition is ANDed with the permission filter, so a base
                    // outside the user's list still yields no rows.
                    extraFilters += @" AND S.COD_BASE = @COD_BASE ";

                    lParamsQry.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);  // PARAMETROS
                }
                if (Filtros.ContainsKey("NO_MOSTRAR_ASIGNADOS"))
                {
                    // Keeps only services with neither a vehicle nor a first driver. The second
                    // driver is not checked.
                    extraFilters += @" AND S.COD_VEHICULO IS NULL AND S.COD_CONDUCTOR_1 IS NULL ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lParamsQry.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);  // PARAMETROS
                    // Both seat bounds are inclusive, and a service with NULL NUM_PLAZAS is
                    // excluded once either bound is set.
                    extraFilters += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lParamsQry.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);  // PARAMETROS
                    extraFilters += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                }


                qry = qry.Replace("{FILTROS}", extraFilters);
            }

            try
            {
                dtT = InterfaceSQL.EjecutarConsultaSQL(qry, lParamsQry);
            }
            catch (Exception ex)
            {
                throw;
            }

            return dtT;
        }

        public DataTable GridObtenerServiciosReiteracion(DateTime dia)
        {
            // Same as the filtered overload with no extra conditions. The base-permission
            // restriction still applies.
            return GridObtenerServiciosReiteracion(dia, null);
        }

        /// <summary>
        /// Lists reiteration rows active on dia, using the same date-span rule as the discretionary
        /// grid but with no ESTADO condition. Descriptive data comes from the related SERV_RUTA
        /// row, and client, service type and vehicle type are joined through it. If no route row
        /// exists, those columns are NULL.
        /// </summary>
        public DataTable GridObtenerServiciosReiteracion(DateTime dia, Dictionary<string, object> Filtros)
        {
            DataTable dtT = new DataTable();

            ListaParamsProc lParamsQry = new ListaParamsProc();
            lParamsQry.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);  // PARAMETROS
            // As in the discretionary grid, only the date part of dia is used.
            lParamsQry.Add("FECHA_SALIDA", SqlDbType.Date, dia);  // PARAMETROS forzar cualquier fecha entre salida i llegada

            // LUGAR_SALIDA and LUGAR_LLEGADA take the route's stop with the earliest and the
            // latest HORA_PARADA time of day. They are NULL when the route has no stops and
            // identical when it has one. Rows sort by arrival date and time text rather than by
            // presentation time.
            string qry = @"SELECT 
	S.COD_SERV_REITERACION as COD_SERV, 
	SR.COD_SERV_RUTA as CODIGO, 
	'REITERACION' as TABLA, 
	'A' AS SERIE_FACT, 
	CAST(V.COD_VEHICULO AS NVARCHAR(50)) AS COD_VEHICULO, 
	CAST(CON.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR, 
	S.FECHA_SALIDA, 
	CONCAT( 
		CAST(S.FECHA_SALIDA AS DATE), 
		' ', 
		CAST(S.HORA_PRESENTA AS TIME) 
	) AS HORA_PRESENTACION, 
	CONCAT( 
		CAST(S.FECHA_SALIDA AS DATE), 
		' ', 
		CAST(S.HORA_SALIDA AS TIME) 
	) AS HORA_SALIDA, 
	CONCAT( 
		CAST(S.FECHA_LLEGADA AS DATE), 
		' ', 
		CAST(S.HORA_LLEGADA AS TIME) 
	) AS HORA_LLEGADA, 
	S.FECHA_LLEGADA, 
	C.COD_CLIENTE, 
	C.NOMBRE, 
	SR.DESCRIPCION, 
	SR.DESCRIPCION_AMPLIACION, 
	V.MATRICULA, 
	CON.NOMBRE AS CONDUCTOR, 
	CON.ALIAS AS CONDUCTOR_ALIAS, 
	S.NUM_PLAZAS, 
	'' AS MALETAS, 
	C.COLOR AS COLOR_CLIENTE, 
	ST.COLOR AS COLOR_SERVICIO, 
	ST.DESCRIPCION AS TIPO_SERVICIO, 
	'' AS GRUPO_RESPONSABLE, 
	SR.REFERENCIA, 
	'' AS NUM_VUELO, 
	'' INCIDENCIA, 
	( 
		SELECT 
			TOP 1 CONCAT(POBLACION, ' - ', LUGAR_PARADA) 
		FROM 
			SERV_RUTA_PARADA SRP 
		WHERE 
			SRP.ID_COMPANY = @ID_COMPANY 
			AND SRP.COD_SERV_RUTA = S.COD_SERV_RUTA 
		ORDER BY 
			CAST(HORA_PARADA AS TIME) ASC 
	) AS LUGAR_SALIDA, 
	( 
		SELECT 
			TOP 1 CONCAT(POBLACION, ' - ', LUGAR_PARADA) 
		FROM 
			SERV_RUTA_PARADA SRP 
		WHERE 
			SRP.ID_COMPANY = @ID_COMPANY 
			AND SRP.COD_SERV_RUTA = S.COD_SERV_RUTA 
		ORDER BY 
			CAST(HORA_PARADA AS TIME) DESC 
	) AS LUGAR_LLEGADA, 
	NULL AS COD_EXPEDIENTE, 
	'' AS AVISO_SERVICIO, 
	VT.DESCRIPCION AS VEHICULO_TIPO, 
	'' ANOTACIONES, 
	'' AS SERVICIO_INTERNO, 
	CAST(A.COD_ASISTENTE AS NVARCHAR) AS COD_ASISTENTE, 
	A.NOMBRE AS NOMBRE_ASISTENTE, 
	S.RECIBIDO_CONDUCTOR, 
	CAST(0 AS BIT) AS RECIBIDO_CONDUCTOR_2, 
	SR.REFERENCIA, 
	SR.COD_BASE, 
	V.TIPO AS TIPO_VEHICULO, 
	CON.TIPO AS TIPO_CONDUCTOR, 
	'' AS COD_CONDUCTOR_2, 
	'' AS ITINERARIO, 
	S.VISIBLE_PARA_CONDUCTOR, 
	'' AS COD_CONDUCTOR_2_EDIT, 
	'' AS CONDUCTOR_2_ALIAS, 
	'' AS CONDUCTOR_2, 
	SRLR.COD_SERV_RUTA_LINEA_REGULAR, 
	CAST(0 AS BIT) AS LARGO_RECORRIDO, 
	CAST(0 AS BIT) AS PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL,   SR.COD_SENTIDO_RUTA AS SENTIDO_RUTA,  S.ES_REFUERZO AS ES_REFUERZO FROM 
	SERV_REITERACION S 
	LEFT JOIN VEHICULO V ON ( 
		S.ID_COMPANY = V.ID_COMPANY 
		AND S.COD_VEHICULO = V.COD_VEHICULO 
	) 
	LEFT JOIN CONDUCTOR CON ON ( 
		S.ID_COMPANY = CON.ID_COMPANY 
		AND S.COD_CONDUCTOR = CON.COD_CONDUCTOR 
	) 
	LEFT JOIN SERV_RUTA SR ON ( 
		S.ID_COMPANY = SR.ID_COMPANY 
		AND S.COD_SERV_RUTA = SR.COD_SERV_RUTA 
	) 
	LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON ( 
		SR.ID_COMPANY = SRLR.ID_COMPANY 
		AND SR.COD_SERV_RUTA_LINEA_REGULAR = SRLR.COD_SERV_RUTA_LINEA_REGULAR 
	) 
	LEFT JOIN CLIENTE C ON ( 
		SR.ID_COMPANY = C.ID_COMPANY 
		AND SR.COD_CLIENTE = C.COD_CLIENTE 
	) 
	LEFT JOIN SERVICIO_TIPO ST ON ( 
		SR.ID_COMPANY = ST.ID_COMPANY 
		AND SR.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO 
	) 
	LEFT JOIN VEHICULO_TIPO VT ON ( 
		SR.ID_COMPANY = VT.ID_COMPANY 
		AND SR.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO 
	) 
	LEFT JOIN ASISTENTE A ON ( 
		S.ID_COMPANY = A.ID_COMPANY 
		AND S.COD_ASISTENTE = A.COD_ASISTENTE 
	) WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND S.FECHA_SALIDA <= @FECHA_SALIDA 
	AND S.FECHA_LLEGADA >= @FECHA_SALIDA {FILTROS_BASES} {FILTROS} ORDER BY 
	CONCAT( 
		CAST(S.FECHA_LLEGADA AS DATE), 
		' ', 
		CAST(S.HORA_LLEGADA AS TIME) 
	) ASC ";

            // The permission filter checks the route's SR.COD_BASE, not a base on the reiteration
            // row. The same empty-user and no-bases rules apply as in the discretionary grid.
            bool tieneAccesoBases = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);

            if (tieneAccesoBases)
            {
                string extraFilter = string.Empty;

                if (Globals.LoggedUserID > 0)
                {
                    DataTable dtBases = new ConsultaUsuarioPermisoBase().ObtenerBasesDelUsuario(Globals.LoggedUserID);
                    var codigosBases = string.Join(",", dtBases.Rows.OfType<DataRow>().Select(r => r["COD_BASE"].ToString()));

                    if (dtBases.Rows.Count == 0)
                    {
                        extraFilter = " AND SR.COD_BASE IS NULL ";
                    }
                    else
                    {
                        extraFilter = $" AND (SR.COD_BASE IS NULL OR SR.COD_BASE IN ({codigosBases})) ";
                    }
                }
                qry = qry.Replace("{FILTROS_BASES}", extraFilter);
            }
            else
            {
                qry = qry.Replace("{FILTROS_BASES}", string.Empty);
            }

            if (Filtros == null) qry = qry.Replace("{FILTROS}", "");
            else
            {
                string extraFilters = "";

                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lParamsQry.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);  // PARAMETROS
                    extraFilters += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }

                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lParamsQry.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);  // PARAMETROS
                    extraFilters += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }

                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lParamsQry.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);  // PARAMETROS
                    // Filters on the route's client. A reiteration whose route has no client is
                    // excluded when this key is given.
                    extraFilters += "AND C.COD_CLIENTE = @CLIENTE ";
                }

                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lParamsQry.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]); // PARAMETROS 
                    extraFilters += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }

                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lParamsQry.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);  // PARAMETROS
                    extraFilters += "AND V.COD_VEHICULO = @VEHICULO ";
                }

                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lParamsQry.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);  // PARAMETROS
                    extraFilters += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                }

                if (Filtros.ContainsKey("SOLO_DISCRE"))
                {
                    // Reiterations are never discretionary services, so this key empties the
                    // result while keeping its columns.
                    extraFilters += "AND 1=0 ";
                }

                if (Filtros.ContainsKey("SOLO_RUTAS"))
                {
                    extraFilters += "AND (SRLR.COD_SERV_RUTA_LINEA_REGULAR = 0 OR SRLR.COD_SERV_RUTA_LINEA_REGULAR IS NULL) ";
                }

                if (Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    extraFilters += "AND (SRLR.COD_SERV_RUTA_LINEA_REGULAR <> 0 AND SRLR.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL) ";
                }

                if (Filtros.ContainsKey("LINIA_REGULAR"))
                {
                    lParamsQry.Add("LINIA_REGULAR", SqlDbType.Int, Filtros["LINIA_REGULAR"]);  // PARAMETROS
                    // Since the matched value must equal @LINIA_REGULAR, combining this key with
                    // SOLO_RUTAS can only match when the value is 0.
                    extraFilters += "AND SRLR.COD_SERV_RUTA_LINEA_REGULAR = @LINIA_REGULAR ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lParamsQry.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);  // PARAMETROS
                    // Company is taken from the route's COD_EMPRESA, whereas the discretionary
                    // grid uses the client's COD_EMPRESA_FACT.
                    extraFilters += "AND SR.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                {
                    extraFilters += @" AND ST.COD_SERVICIO_TIPO IN (" + ParametrosLista(lParamsQry, "COD_SERVICIO_TIPO_", Filtros["CODIGOS_SERVICIO_TIPO"]) + @") ";
                }
                if (Filtros.ContainsKey("COD_BASE"))
                {
                    extraFilters += @" AND SR.COD_BASE = @COD_BASE ";

                    lParamsQry.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);  // PARAMETROS
                }
                if (Filtros.ContainsKey("NO_MOSTRAR_ASIGNADOS"))
                {
                    // The reiteration row has a single driver column, so unassigned means both it
                    // and the vehicle are NULL.
                    extraFilters += @" AND S.COD_VEHICULO IS NULL AND S.COD_CONDUCTOR IS NULL ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lParamsQry.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);  // PARAMETROS
                    // Seat bounds test the route's SR.NUM_PLAZAS, while the returned NUM_PLAZAS
                    // column comes from the reiteration row S.
                    extraFilters += " AND SR.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lParamsQry.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);  // PARAMETROS
                    extraFilters += " AND SR.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                }

                qry = qry.Replace("{FILTROS}", extraFilters);
            }

            try
            {
                dtT = InterfaceSQL.EjecutarConsultaSQL(qry, lParamsQry);
            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception unchanged.
                throw;
            }

            return dtT;
        }

        // Convierte una lista de códigos separados por comas en parámetros de la consulta
        private static string ParametrosLista(ListaParamsProc lParamsQry, string prefijo, object valor)
        {
            // Parameter names are prefix plus index, so calling this twice with the same prefix on
            // one list would repeat names. Each grid query calls it at most once.
            List<string> nombres = new List<string>();
            // Convert.ToString(null) yields an empty string, which leads to the "NULL" result.
            // RemoveEmptyEntries drops ",," gaps, but an entry of only spaces survives and becomes
            // an empty value.
            string[] codigos = Convert.ToString(valor).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int n = 0; n < codigos.Length; n++)
            {
                string nombre = prefijo + n;
                // Removes surrounding spaces and then single quotes. Given "'ESC', TRF", this adds
                // COD_SERVICIO_TIPO_0 = ESC and COD_SERVICIO_TIPO_1 = TRF.
                lParamsQry.Add(nombre, SqlDbType.NVarChar, codigos[n].Trim().Trim('\''));  // PARAMETROS
                nombres.Add("@" + nombre);
            }
            // Returns "@COD_SERVICIO_TIPO_0,@COD_SERVICIO_TIPO_1" for that example. With no codes
            // it returns "NULL", so the caller's IN list stays valid SQL yet matches nothing.
            return nombres.Count == 0 ? "NULL" : string.Join(",", nombres);
        }

    }
}
