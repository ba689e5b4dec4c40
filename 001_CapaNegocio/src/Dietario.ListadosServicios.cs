/*
 * Builds the daily-schedule (dietario) reports and exports as DataTables. Each method fills a
 * ListaParamsProc with the company id from Globals.ID_COMPANY plus date or filter values. It then
 * passes some SQL to InterfaceSQL.EjecutarConsultaSQL: an inline query, a table-valued function or
 * a stored procedure. Several query texts carry a brace placeholder ({BASE}, {RUTAS_DE_HOY},
 * {FILTROS_BASES}) that string.Replace must fill before execution. Without that step the literal
 * braces reach the server. Error handling differs per method: some swallow failures and return an
 * empty, column-less DataTable, others let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Looks back NumDias days from DiaDietario and lets the database function decide which
        /// drivers exceed the limit. The same NumDias serves as both the window length and the
        /// maximum of consecutive days. For example, DiaDietario = 10 March and NumDias = 6 send
        /// FECHA_INI = 4 March, FECHA_FIN = 10 March and MAX_DIAS_CONSECUTIVOS = 6.
        /// </summary>
        public DataTable ConsultaListadoConductoresSuperanDiasTrabajados(DateTime DiaDietario, int NumDias)
        {
            DateTime diaFin = DiaDietario;
            // Subtracting rather than adding keeps the start before the end; a negative NumDias
            // would put FECHA_INI after FECHA_FIN.
            DateTime diaInicio = DiaDietario.AddDays((-1) * NumDias);

            string sql = "SELECT * FROM [dbo].[FN_COMPROBAR_DIAS_TRABAJADOS_CONDUCTORES](@ID_COMPANY, @FECHA_INI, @FECHA_FIN, @MAX_DIAS_CONSECUTIVOS)";
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("FECHA_INI", SqlDbType.Date, diaInicio);
            Parametros.Add("FECHA_FIN", SqlDbType.Date, diaFin);
            Parametros.Add("MAX_DIAS_CONSECUTIVOS", SqlDbType.Int, NumDias);

            return InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
        }

        /// <summary>
        /// Lists drivers of type 'P' whose rest since their last arrival is shorter than NumHoras
        /// before their first presentation on DiaDietario. No exception handling, so database
        /// errors reach the caller.
        /// </summary>
        public DataTable ConsultaListadoConductoresSuperanHorasEntreJornadas(DateTime DiaDietario, int NumHoras)
        {
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA", SqlDbType.Date, DiaDietario);
            Parametros.Add("HORAS_ENTRE_JORNADA", SqlDbType.Int, NumHoras);
            // HOY takes, per driver, the earliest presentation among services leaving on @DIA,
            // whether discretionary (as driver 1 or 2) or reiterations. AYER gathers arrivals
            // dated from five days before @DIA onward, and the join keeps only those strictly
            // before that presentation. MAX picks the latest one. Style 112 gives yyyymmdd and 108
            // gives hh:mi:ss, so concatenating them rebuilds a full datetime. Example: arrival
            // 22:30, presentation 07:00 the next day gives 510 minutes, shown as 8 hours by
            // integer division. With NumHoras = 9, 510 < 540 keeps the row. A driver with no
            // earlier arrival gets a NULL gap and HAVING drops it.
            string sql = "SELECT " +
                         "    HOY.COD_CONDUCTOR, " +
                         "    HOY.NOMBRE, " +
                         "    HOY.HORA_PRESENTACION, " +
                         "    MAX(AYER.HORA_LLEGADA) AS HORA_LLEGADA, " +
                         "    DATEDIFF(MINUTE, MAX(AYER.HORA_LLEGADA), HOY.HORA_PRESENTACION) / 60 AS HORAS_ENTRE_JORNADA " +
                         "FROM ( " +
                         "    SELECT SUB.COD_CONDUCTOR, SUB.NOMBRE, MIN(SUB.HORA_PRESENTACION) AS HORA_PRESENTACION " +
                         "    FROM ( " +
                         "        SELECT CO.COD_CONDUCTOR, CO.NOMBRE, " +
                         "        CONVERT(DATETIME, CONVERT(CHAR(8), SD.FECHA_SALIDA, 112) + ' ' + CONVERT(CHAR(8), SD.HORA_PRESENTACION, 108)) AS HORA_PRESENTACION " +
                         "        FROM SERV_DISCRE SD " +
                         "        JOIN CONDUCTOR CO ON (SD.ID_COMPANY=CO.ID_COMPANY AND (SD.COD_CONDUCTOR_1=CO.COD_CONDUCTOR OR SD.COD_CONDUCTOR_2=CO.COD_CONDUCTOR)) " +
                         "        WHERE SD.ID_COMPANY = @ID_COMPANY " +
                         "        AND SD.FECHA_SALIDA = @DIA " +
                         "        AND CO.TIPO = 'P' " +
                         "        UNION ALL " +
                         "        SELECT CO.COD_CONDUCTOR, CO.NOMBRE, " +
                         "        CONVERT(DATETIME, CONVERT(CHAR(8), SRE.FECHA_SALIDA, 112) + ' ' + CONVERT(CHAR(8), SRE.HORA_PRESENTA, 108)) AS HORA_PRESENTACION " +
                         "        FROM SERV_REITERACION SRE " +
                         "        JOIN CONDUCTOR CO ON (SRE.ID_COMPANY=CO.ID_COMPANY AND SRE.COD_CONDUCTOR=CO.COD_CONDUCTOR) " +
                         "        WHERE SRE.ID_COMPANY = @ID_COMPANY " +
                         "        AND SRE.FECHA_SALIDA = @DIA " +
                         "        AND CO.TIPO = 'P' " +
                         "    ) SUB " +
                         "    GROUP BY SUB.COD_CONDUCTOR, SUB.NOMBRE " +
                         ") AS HOY " +
                         "LEFT JOIN ( " +
                         "    SELECT CO.COD_CONDUCTOR, CO.NOMBRE, " +
                         "    CONVERT(DATETIME, CONVERT(CHAR(8), SD.FECHA_LLEGADA, 112) + ' ' + CONVERT(CHAR(8), SD.HORA_LLEGADA, 108)) AS HORA_LLEGADA " +
                         "    FROM SERV_DISCRE SD " +
                         "    JOIN CONDUCTOR CO ON (SD.ID_COMPANY=CO.ID_COMPANY AND (SD.COD_CONDUCTOR_1=CO.COD_CONDUCTOR OR SD.COD_CONDUCTOR_2=CO.COD_CONDUCTOR)) " +
                         "    WHERE SD.ID_COMPANY = @ID_COMPANY " +
                         "    AND (SD.FECHA_LLEGADA = @DIA OR SD.FECHA_LLEGADA >= DATEADD(DAY, -5, @DIA)) " +
                         "    AND CO.TIPO = 'P' " +
                         "    UNION ALL " +
                         "    SELECT CO.COD_CONDUCTOR, CO.NOMBRE, " +
                         "    CONVERT(DATETIME, CONVERT(CHAR(8), SRE.FECHA_LLEGADA, 112) + ' ' + CONVERT(CHAR(8), SRE.HORA_LLEGADA, 108)) AS HORA_LLEGADA " +
                         "    FROM SERV_REITERACION SRE " +
                         "    JOIN CONDUCTOR CO ON (SRE.ID_COMPANY=CO.ID_COMPANY AND SRE.COD_CONDUCTOR=CO.COD_CONDUCTOR) " +
                         "    WHERE SRE.ID_COMPANY = @ID_COMPANY " +
                         "    AND (SRE.FECHA_LLEGADA = @DIA OR SRE.FECHA_LLEGADA >= DATEADD(DAY, -5, @DIA)) " +
                         "    AND CO.TIPO = 'P' " +
                         ") AYER ON (HOY.COD_CONDUCTOR=AYER.COD_CONDUCTOR AND AYER.HORA_LLEGADA<HOY.HORA_PRESENTACION) " +
                         "GROUP BY HOY.COD_CONDUCTOR, HOY.NOMBRE, HOY.HORA_PRESENTACION " +
                         "HAVING DATEDIFF(MINUTE, MAX(AYER.HORA_LLEGADA), HOY.HORA_PRESENTACION) < @HORAS_ENTRE_JORNADA * 60 " +
                         "ORDER BY HOY.COD_CONDUCTOR ASC, HOY.NOMBRE ASC";
            return InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
        }

        /// <summary>
        /// Delegates the weekly-rest calculation entirely to the table function. When the caller
        /// omits NumDias it is 15.
        /// </summary>
        public DataTable ConsultaListadoConductoresDescansosSemanales(DateTime DiaDietario, int NumDias = 15)
        {
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);
            Parametros.Add("NUM_DIAS", SqlDbType.Int, NumDias);

            string sql = @"SELECT * FROM DBO.FN_OBTENER_DESCANSOS_SEMANALES(@ID_COMPANY, @DIA_DIETARIO, @NUM_DIAS)";
            return InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
        }

        /// <summary>
        /// Exports every discretionary service active on the given date, meaning it left on or
        /// before it and arrives on or after it. Flat columns feed an external planning file. The
        /// query has no ORDER BY, so row order is whatever the server returns.
        /// </summary>
        public DataTable ConsultaExportacionLogisplan(DateTime diaDietario)
        {
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
              Parametros.Add("FECHA", SqlDbType.Date, diaDietario);
            // The LEFT JOIN to stops yields one row per stop, with destination, time, coordinates
            // and PAX taken from the stop. A service without stops yields a single row whose
            // destination comes from the service's own arrival fields. COOR_Y maps to longitude
            // and COOR_X to latitude. Columns with no source here are emitted as NULL so the
            // column set stays fixed. Dates leave as yyyy/MM/dd text and times as HH:mm text.
            string sql = @"SELECT 
	SD.COD_SERV_DISCRE AS CODIGO_SERVICIO,
	NULL AS CODIGO_AEROPUERTO,
	NULL AS DESCRIPCION_AEROPUERTO,
	ST.DESCRIPCION AS LLEGADA_SALIDA_OTROS,
	NULL AS FECHA_VUELO,
	NULL AS HORA_VUELO,
	COOR_Y_LUGAR_SALIDA AS LONGITUD,
	COOR_X_LUGAR_SALIDA AS LATITUD,
	NULL AS CODIGO_HOTEL,
	SD.DESCRIPCION,
    SD.POBLACION_SALIDA AS DESCRIPCION_ORIGEN,
    SD.LUGAR_SALIDA AS DIRECCION_ORIGEN,
    NULL AS CP_ORIGEN,
    SD.POBLACION_SALIDA AS POBLACION_ORIGEN,
	FORMAT(SD.FECHA_SALIDA, 'yyyy/MM/dd') AS FECHA_ORIGEN,
	FORMAT(SD.HORA_SALIDA, 'HH:mm') AS HORA_ORIGEN,
    NULL AS ZONA_ORIGEN,
	COOR_Y_LUGAR_SALIDA AS LONGITUD_ORIGEN,
	COOR_X_LUGAR_SALIDA AS LATITUD_ORIGEN,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN SD.LUGAR_LLEGADA 
		ELSE SDP.POBLACION 
	END AS DESCRIPCION_DESTINO,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN SD.LUGAR_LLEGADA 
		ELSE SDP.LUGAR_PARADA 
	END AS DIRECCION_DESTINO,
	NULL AS CP_DESTINO,
	CASE 
		WHEN SDP.LUGAR_PARADA IS NULL THEN SD.POBLACION_LLEGADA 
		ELSE SDP.POBLACION 
	END AS POBLACION_DESTINO,
	FORMAT(SD.FECHA_LLEGADA, 'yyyy/MM/dd') AS FECHA_DESTINO,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN FORMAT(SD.HORA_LLEGADA, 'HH:mm') 
		ELSE FORMAT(SDP.HORA_PARADA, 'HH:mm') 
	END AS HORA_DESTINO,
	NULL AS ZONA_DESTINO,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN SD.COOR_Y_LUGAR_LLEGADA 
		ELSE SDP.COOR_Y 
	END AS LONGITUD_DESTINO,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN SD.COOR_X_LUGAR_LLEGADA 
		ELSE SDP.COOR_X 
	END AS LATITUD_DESTINO,
    SD.LUGAR_LLEGADA AS DIRECCION_FINAL,
    SD.POBLACION_LLEGADA AS POBLACION_FINAL,
    SD.COOR_Y_LUGAR_LLEGADA AS LONGITUD_FINAL,
    SD.COOR_X_LUGAR_LLEGADA AS LATITUD_FINAL,
	CASE 
		WHEN SDP.NUM_PARADA IS NULL THEN SD.NUM_PLAZAS 
		ELSE SDP.NUM_PLAZAS 
	END AS PAX,
	VT.DESCRIPCION AS TIPO_VEHICULO_REQUERIDO,
	SD.NUM_PLAZAS AS MAX_PLAZAS,
	SD.ANOTACIONES AS OBSERVACIONES,
	NULL AS TIEMPO_ESPERA_AEROPUERTO_FIJO,
	NULL AS TIEMPO_VARIABLE_AEROPUERTO,
	NULL AS TIEMPO_ESPERA_HOTEL,
	NULL AS TIEMPO_VARIABLE_HOTEL,
	NULL AS ROTULACION_PREFERENTE,
	NULL AS ROTULACION_OBLIGADA,
	NULL AS ROTULACION_PROHIBIDA,
	SD.COD_VEHICULO AS VEHICULO_ASIGNADO,
	SD.COD_CONDUCTOR_1 AS CONDUCTOR_ASIGNADO
FROM 
	SERV_DISCRE SD
	LEFT JOIN SERV_DISCRE_PARADA SDP ON (
		SD.ID_COMPANY = SDP.ID_COMPANY
		AND SD.COD_SERV_DISCRE = SDP.COD_SERV_DISCRE
		AND SD.SERIE_FACT = SDP.SERIE_FACT
	)
	LEFT JOIN VEHICULO_TIPO VT ON (
		SD.ID_COMPANY = VT.ID_COMPANY
		AND SD.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO
	)
	LEFT JOIN SERVICIO_TIPO ST ON (
		SD.ID_COMPANY = ST.ID_COMPANY
		AND SD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	)
WHERE 
	SD.ID_COMPANY = @ID_COMPANY
	AND SD.FECHA_SALIDA <= @FECHA
	AND SD.FECHA_LLEGADA >= @FECHA ";

            return InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
        }

        /// <summary>
        /// Lists the day's route reiterations where the route's company differs from the owning
        /// company of the assigned vehicle, ordered by departure time only. The pair of &lt;= and
        /// &gt;= on FECHA_SALIDA amounts to an equality. The &lt;&gt; test sits in WHERE, so a row
        /// missing either company compares as NULL and is dropped, despite the LEFT JOINs.
        /// </summary>
        public DataTable ConsultaListadoEmpresasRutasVehiculos(DateTime dia)
        {
            string sql = "SELECT SRU.COD_SERV_RUTA, CAST(SRE.HORA_SALIDA AS TIME) AS HORA_SALIDA, SRU.DESCRIPCION, ERU.NOMBRE AS EMPRESA_RUTA, V.COD_VEHICULO, V.MATRICULA, EV.NOMBRE FROM SERV_REITERACION SRE JOIN SERV_RUTA SRU ON(SRE.ID_COMPANY = SRU.ID_COMPANY AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA) LEFT JOIN EMPRESA ERU ON(SRU.ID_COMPANY = ERU.ID_COMPANY AND ERU.COD_EMPRESA = SRU.COD_EMPRESA) LEFT JOIN VEHICULO V ON(SRE.ID_COMPANY = V.ID_COMPANY AND SRE.COD_VEHICULO = V.COD_VEHICULO) LEFT JOIN EMPRESA EV ON(V.ID_COMPANY = EV.ID_COMPANY AND V.COD_EMPRESA = EV.COD_EMPRESA) WHERE SRE.ID_COMPANY = @ID_COMPANY AND SRE.FECHA_SALIDA <= @DIA_DIETARIO AND SRE.FECHA_SALIDA >= @DIA_DIETARIO AND ERU.COD_EMPRESA <> EV.COD_EMPRESA ORDER BY CAST(SRE.HORA_SALIDA AS TIME) ASC";
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA_DIETARIO", SqlDbType.Date, dia);

            return InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
        }

        /// <summary>
        /// Returns the day's discretionary services flagged IMPRIMIR_CARTEL = 'S' that have a
        /// non-empty group name, for printing signs. The LEFT JOIN keeps services without a first
        /// driver, giving a NULL NOMBRE.
        /// </summary>
        public DataTable ObtenerCartelesDelDia(DateTime dia)
        {
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA", SqlDbType.Date, dia);

            string sql = @"SELECT S.NOMBRE_GRUPO, S.HORA_SALIDA, S.DESCRIPCION, S.COD_SERV_DISCRE, S.COD_CONDUCTOR_1, C.NOMBRE FROM SERV_DISCRE S LEFT JOIN CONDUCTOR C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR_1=C.COD_CONDUCTOR) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA = @DIA AND S.IMPRIMIR_CARTEL='S' AND (S.NOMBRE_GRUPO <> '' AND S.NOMBRE_GRUPO IS NOT NULL) ";

            DataTable listado = new DataTable();
            // Any failure leaves the freshly created DataTable, which has no columns. Callers must
            // be ready for that rather than for an exception.
            try
            {
                listado = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }

            return listado;
        }
        /// <summary>
        /// Same sign list, restricted to services whose first driver belongs to the given supplier.
        /// The inner joins drop services with no driver or with a driver of another supplier.
        /// Errors yield an empty column-less table, as above.
        /// </summary>
        public DataTable ObtenerCartelesDelDiaParaColaborador(DateTime dia, int CodColaborador)
        {
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA", SqlDbType.Date, dia);
            Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);

            string sql = @"SELECT S.NOMBRE_GRUPO, S.HORA_SALIDA, S.DESCRIPCION, S.COD_SERV_DISCRE, S.COD_CONDUCTOR_1, C.NOMBRE FROM SERV_DISCRE S JOIN CONDUCTOR C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR_1=C.COD_CONDUCTOR) JOIN PROVEEDOR P ON (C.ID_COMPANY=P.ID_COMPANY AND C.COD_PROVEEDOR=P.COD_PROVEEDOR AND P.COD_PROVEEDOR = @COD_PROVEEDOR) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA = @DIA AND S.IMPRIMIR_CARTEL='S' AND (S.NOMBRE_GRUPO <> '' AND S.NOMBRE_GRUPO IS NOT NULL) ";

            DataTable listado = new DataTable();
            try
            {
                listado = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            return listado;
        }

        /// <summary>
        /// -1 is the sentinel for "no base filter".
        /// </summary>
        public DataTable ObtenerServiciosDiscrecionales(DateTime dia)
        {
            return ObtenerServiciosDiscrecionales(dia, -1);
        }

        /// <summary>
        /// Loads the discretionary services active on dia: departure on or before it, arrival on or
        /// after it. A multi-day service therefore appears on every day it spans. ESTADO 'A' is
        /// excluded while NULL is kept. Column names match those of ObtenerServiciosReiteracion,
        /// with TABLA = 'DISCRE' marking the source. Times are cut to HH:mm text via NVARCHAR(5),
        /// and rows are ordered by presentation time. Failures return an empty, column-less table.
        /// </summary>
        public DataTable ObtenerServiciosDiscrecionales(DateTime dia, int codBase)
        {
            string sql = @"SELECT 
	S.COD_SERV_DISCRE as COD_SERV, 
	S.COD_SERV_DISCRE as CODIGO, 
	'DISCRE' as TABLA, 
	S.SERIE_FACT, 
	V.COD_VEHICULO, 
	CON.COD_CONDUCTOR, 
	S.FECHA_SALIDA, 
	CAST(
		CONVERT(TIME, S.HORA_PRESENTACION, 108) as NVARCHAR(5)
	) as HORA_PRESENTACION, 
	CAST(CONVERT(TIME, S.HORA_LLEGADA, 108) as NVARCHAR(5)) as HORA_LLEGADA, 
	S.FECHA_LLEGADA, 
	C.COD_CLIENTE, 
	C.NOMBRE, 
	S.DESCRIPCION, 
	V.MATRICULA, 
	CON.NOMBRE as CONDUCTOR, 
	S.LUGAR_LLEGADA, 
	S.LUGAR_SALIDA, 
	S.NUM_PLAZAS, 
	C.COLOR as COLOR_CLIENTE, 
	ST.COLOR as COLOR_SERVICIO, 
	ST.DESCRIPCION as TIPO_SERVICIO, 
	CAST(S.COD_EXPEDIENTE as NVARCHAR(100)) as COD_EXPEDIENTE, 
	VT.DESCRIPCION as DESC_VEHICULO_TIPO, 
	S.DESC_ITINERARIO, 
	S.ANOTACIONES, 
	S.COD_CONDUCTOR_2, 
	NUM_VUELO, 
	S.REFERENCIA, 
	NULL as COD_SERV_RUTA_LINEA_REGULAR, 
	'' as SENTIDO_RUTA,
 S.ES_REFUERZO as ES_REFUERZO,
 SDE.LARGO_RECORRIDO as LARGO_RECORRIDO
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
	LEFT JOIN CONDUCTOR CON ON (
		S.ID_COMPANY = CON.ID_COMPANY 
		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR
	) 
	LEFT JOIN SERVICIO_TIPO ST ON (
		S.ID_COMPANY = ST.ID_COMPANY 
		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	) 
	LEFT JOIN VEHICULO_TIPO VT ON (
		S.ID_COMPANY = VT.ID_COMPANY 
		AND S.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO
	)
LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (
		S.ID_COMPANY = SDE.ID_COMPANY 
		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE 
	)
WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND S.FECHA_SALIDA <= @FECHA_SALIDA
	AND S.FECHA_LLEGADA >= @FECHA_SALIDA
	AND (
		S.ESTADO <> 'A' 
		OR S.ESTADO IS NULL
	) {BASE} ORDER BY 
	CONVERT(TIME, S.HORA_PRESENTACION, 108) ASC ";

            DataTable listado = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("FECHA_SALIDA", SqlDbType.Date, dia);
                // The base filter is only appended, with its parameter, when a real base is given.
                // Either way the placeholder must disappear from the text.
                if (codBase == -1)
                {
                    sql = sql.Replace("{BASE}", string.Empty);
                }
                else
                {
                    sql = sql.Replace("{BASE}", "AND S.COD_BASE = @COD_BASE");
                    Parametros.Add("COD_BASE", SqlDbType.Int, codBase);
                }

                listado = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            return listado;
        }

        /// <summary>
        /// Lists the routes in force on dia, where FECHA_INICIO &lt;= dia &lt;= FECHA_FIN and
        /// PERIODICIDAD is not 'C'. Routes that already have reiterations on that exact day are
        /// left out, because those are shown through ObtenerServiciosReiteracion.
        /// </summary>
        public DataTable ObtenerServiciosRuta(DateTime dia)
        {
            string sql = @"";
            DataTable ret = new DataTable();
            DataTable rutas = new DataTable();

            //Primero tenemos que ver las rutas que nos llevan en fecha, quitando las programadas del día (esas van en las reiteraciones)

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Unlike the other methods, the day is sent as DateTime, so any time part of dia
            // travels with it.
            Parametros.Add("FECHA_SALIDA", SqlDbType.DateTime, dia);

            sql = "SELECT DISTINCT COD_SERV_RUTA FROM SERV_REITERACION WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA = @FECHA_SALIDA";
            try
            {
                rutas = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            // If the first query failed, rutas has no columns, and the method returns an empty
            // table without running the second query.
            if (!rutas.Columns.Contains("COD_SERV_RUTA"))
            {
                return ret;
            }

            sql = @"SELECT S.COD_SERV_RUTA AS COD_SERV, 'RUTA' AS TIPO_SERVICIO, V.COD_VEHICULO, CON.COD_CONDUCTOR, S.HORA_PRESENTA AS HORA_PRESENTACION, S.HORA_SALIDA, S.HORA_LLEGADA, C.COD_CLIENTE, C.NOMBRE, C.COLOR, S.DESCRIPCION, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, S.NUM_PLAZAS, S.LUNES, S.MARTES, S.MIERCOLES, S.JUEVES, S.VIERNES, S.SABADO, S.DOMINGO FROM SERV_RUTA S LEFT JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR=CON.COD_CONDUCTOR) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_INICIO<= @FECHA_SALIDA AND S.FECHA_FIN >= @FECHA_SALIDA AND S.PERIODICIDAD <> 'C' {RUTAS_DE_HOY} ORDER BY S.COD_SERV_RUTA";


            // Codes are rebuilt from parsed integers, so only digits and commas reach the SQL
            // text, and rows that do not parse are skipped. Example: reiterations for routes 12
            // and 15 give "AND S.COD_SERV_RUTA NOT IN (12,15) ". No reiterations removes the
            // placeholder.
            if (rutas.Rows.Count > 0)
            {
                string ids = "";
                for(int i = 0; i < rutas.Rows.Count; i++)
                {
                    string codRuta = rutas.Rows[i]["COD_SERV_RUTA"].ToString();
                    if (int.TryParse(codRuta, out int codRutaNum))
                    {
                        ids += codRutaNum.ToString() + ",";
                    }
                }
                ids = ids.TrimEnd(',');

                sql = sql.Replace("{RUTAS_DE_HOY}", "AND S.COD_SERV_RUTA NOT IN (" + ids + ") ");
            }
            else
            {
                sql = sql.Replace("{RUTAS_DE_HOY}", "");
            }

            try
            {
                ret = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            return ret;
        }

        public DataTable ObtenerServiciosReiteracion(DateTime dia)
        {
            return ObtenerServiciosReiteracion(dia, -1);
        }

        /// <summary>
        /// Loads route reiterations active on dia, using the same departure/arrival window and
        /// column names as the discretionary query. Fields a reiteration lacks are filled with
        /// constants: TABLA 'REITERACION', SERIE_FACT 'A', empty strings, NULL COD_CONDUCTOR_2 and
        /// LARGO_RECORRIDO false. CODIGO holds the route code, while COD_SERV holds the reiteration
        /// code. Client, service type and vehicle type come from the route, not the reiteration.
        /// </summary>
        public DataTable ObtenerServiciosReiteracion(DateTime dia, int CodBase)
        {
            try
            {
                ListaParamsProc Parametros = new ListaParamsProc();
                DataTable ret;

                string sql = @"SELECT 
	S.COD_SERV_REITERACION as COD_SERV, 
	'REITERACION' as TABLA, 
	'A' AS SERIE_FACT, 
	SR.COD_SERV_RUTA as CODIGO, 
	V.COD_VEHICULO, 
	CON.COD_CONDUCTOR, 
	S.FECHA_SALIDA, 
	CAST(CONVERT(TIME, S.HORA_PRESENTA, 108) as NVARCHAR(5)) as HORA_PRESENTACION, 
	CAST(CONVERT(TIME, S.HORA_LLEGADA, 108) as NVARCHAR(5)) as HORA_LLEGADA, 
	S.FECHA_LLEGADA, 
	C.COD_CLIENTE, 
	C.NOMBRE, 
	SR.DESCRIPCION, 
	V.MATRICULA, 
	CON.NOMBRE as CONDUCTOR, 
	'' as LUGAR_LLEGADA, 
	'' as LUGAR_SALIDA, 
	S.NUM_PLAZAS, 
	C.COLOR as COLOR_CLIENTE, 
	ST.COLOR as COLOR_SERVICIO, 
	ST.DESCRIPCION as TIPO_SERVICIO, 
	'' as COD_EXPEDIENTE, 
	VT.DESCRIPCION as DESC_VEHICULO_TIPO, 
	'' as DESC_ITINERARIO, 
	'' as ANOTACIONES, 
	NULL as COD_CONDUCTOR_2, 
	'' as NUM_VUELO, 
	SR.REFERENCIA, 
	SR.COD_SERV_RUTA_LINEA_REGULAR, 
	SR.COD_SENTIDO_RUTA as SENTIDO_RUTA,
 S.ES_REFUERZO as ES_REFUERZO, 
 CAST(0 AS BIT) as LARGO_RECORRIDO
FROM 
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
WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND S.FECHA_SALIDA <= @FECHA 
	AND S.FECHA_LLEGADA >= @FECHA {BASE} ORDER BY 
	CONVERT(TIME, S.HORA_PRESENTA, 108) ASC ";

                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("FECHA", SqlDbType.Date, dia);
                // Here the base filter applies to the route's COD_BASE (SR), not the
                // reiteration's.
                if (CodBase == -1)
                {
                    sql = sql.Replace("{BASE}", string.Empty);
                }
                else
                {
                    sql = sql.Replace("{BASE}", "AND SR.COD_BASE = @COD_BASE");
                    Parametros.Add("COD_BASE", SqlDbType.Int, CodBase);
                }
                ret = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
                return ret;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists services departing on dia from the unified view that are not in state 'A' and
        /// still lack a first driver or a vehicle. For reiterations the route code is shown in
        /// place of the service code. Query failures return an empty, column-less table.
        /// </summary>
        public DataTable ObtenerServiciosPendientesDeAsignar(DateTime dia)
        {
            string sql = @"SELECT 
	COD_SERV = CASE 
		WHEN TIPO='REITERACION' THEN COD_SERV_RUTA 
		ELSE COD_SERV 
	END, 
	CONVERT(NVARCHAR(5), HORA_SALIDA, 108) AS HORA_SALIDA, 
	FECHA_LLEGADA, 
	CONVERT(NVARCHAR(5), HORA_LLEGADA, 108) AS HORA_LLEGADA, 
	DESCRIPCION, 
	LUGAR_SALIDA, 
	NOMBRE_CLIENTE, 
	NUM_PLAZAS 
FROM 
	V_SERV_UNIFICADA 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND FECHA_SALIDA = @DIA_DIETARIO
AND (ESTADO IS NULL OR ESTADO<>'A')
	AND (
		COD_CONDUCTOR_1 IS NULL 
		OR COD_VEHICULO IS NULL
	) {FILTROS_BASES} ";

            // These access and base lookups run outside the try, so their exceptions reach the
            // caller. Only companies with the bases-permission module get filtered.
            bool filtrarPorBases = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);
            if (filtrarPorBases)
            {
                var bases = new ConsultaUsuarioPermisoBase().ObtenerBasesDelUsuario(Globals.LoggedUserID);
                // Only codes that parse as integers are joined into the IN list. Example: bases 3
                // and 7 give " AND (COD_BASE IS NULL OR COD_BASE IN (3,7)) ". Services with no
                // base are always visible.
                string codigosBases = string.Join(",", bases.Rows.Cast<DataRow>().Select(r => r["COD_BASE"].ToString()).Where(c => int.TryParse(c, out int _)));
                string filtrosBases = bases.Rows.Count == 0 
                    ? " AND COD_BASE IS NULL "  // Si no hay bases, solo los que no tienen base asignada
                    : string.Format(" AND (COD_BASE IS NULL OR COD_BASE IN ({0})) ", codigosBases);
                sql = sql.Replace("{FILTROS_BASES}", filtrosBases);
            }
            else
            {
                sql = sql.Replace("{FILTROS_BASES}", string.Empty);
            }

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA_DIETARIO", SqlDbType.Date, dia);
            DataTable listado = new DataTable();
            try
            {
                listado = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            return listado;
        }

        /// <summary>
        /// Runs the stored procedure for the company and day and returns its first result as a
        /// table. Errors are swallowed and yield an empty, column-less DataTable.
        /// </summary>
        public DataTable ObtenerServiciosConCaracteristicas(DateTime dia)
        {
            string sql = @"EXEC STORED_SERVICIO_TIENE_CARACTERISTICAS @ID_COMPANY, @DIA_DIETARIO";

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("DIA_DIETARIO", SqlDbType.Date, dia);
            DataTable listado = new DataTable();
            try
            {
                listado = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception)
            {
            }
            return listado;
        }

    }
}
