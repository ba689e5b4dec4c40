/*
 * Reads and updates two kinds of services side by side: SERV_DISCRE rows, and SERV_REITERACION
 * rows tied to a SERV_RUTA. Every statement filters on Globals.ID_COMPANY. Each method fills a
 * ListaParamsProc, writes one SQL statement and passes both to InterfaceSQL. It returns either the
 * resulting DataTable or, for the two Switch methods, whether exactly one row changed. Result rows
 * that mix both kinds carry a TIPO of 'DISCRE' or 'REITERACION', and the Switch methods take the
 * same two strings to choose their table. Caller-supplied code lists reach IN clauses as literal
 * text only after FiltrarCodigosNumericos has reduced them to integers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Returns the internal notes (NOTAS_INTERNAS) of the discretionary services whose codes
        /// appear in a comma-separated list, each row tagged 'DISCRE' with its code and SERIE_FACT.
        /// </summary>
        public DataTable ObtenerAnotacionesInternasDeLosServicios(string CodigosServicios)
        {
            // An empty list becomes "-1" so the IN clause is never empty. A null argument throws
            // here, before the try below is reached.
            if (CodigosServicios.Length == 0) CodigosServicios = "-1";
            // Only integer tokens survive this step, so the text concatenated into the IN clause
            // is a plain list of numbers.
            CodigosServicios = FiltrarCodigosNumericos(CodigosServicios);

            ListaParamsProc Lista = new ListaParamsProc();
            // The company id is the only bound parameter. The service codes travel as literal SQL
            // text.
            Lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = @"SELECT 'DISCRE' AS TIPO, COD_SERV_DISCRE AS COD_SERV, SERIE_FACT, NOTAS_INTERNAS 
                           FROM SERV_DISCRE 
                           WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE IN (" + CodigosServicios + ")";

            DataTable Dt = new DataTable();
            // Any exception is swallowed and the caller receives the new DataTable created above,
            // which has no columns and no rows.
            try { Dt = InterfaceSQL.EjecutarConsultaSQL(Sql, Lista); } catch { }

            return Dt;
        }

        /// <summary>
        /// Lists vehicle characteristic descriptions for two separate code lists, one row per
        /// characteristic. Rows are tagged 'DISCRE' for discretionary codes and 'REITERACION' for
        /// route codes. A service with no characteristic produces no row because every join is
        /// inner.
        /// </summary>
        public DataTable ObtenerCaracteristicasDeLosServicios(string CodigosDiscrecionales, string CodigosRuta)
        {
            // Each list is defaulted and filtered on its own, so an empty route list still lets
            // the discretionary half return rows, and the other way round.
            if (CodigosDiscrecionales.Length == 0) CodigosDiscrecionales = "-1";
            if (CodigosRuta.Length == 0) CodigosRuta = "-1";
            CodigosDiscrecionales = FiltrarCodigosNumericos(CodigosDiscrecionales);
            CodigosRuta = FiltrarCodigosNumericos(CodigosRuta);

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Discretionary rows match their link table on code and SERIE_FACT, while route rows
            // match on COD_SERV_RUTA alone. In the route half, COD_SERV therefore holds the route
            // code rather than a repetition code. OPTION(RECOMPILE) makes SQL Server compile a
            // fresh plan for each run's literal lists.
            string Sql = @"SELECT 'DISCRE' AS TIPO, S.COD_SERV_DISCRE AS COD_SERV, S.SERIE_FACT, VCM.DESCRIPCION FROM SERV_DISCRE S 
                               JOIN SERV_DISCRE_CARACTERISTICA SC ON 
	                            (S.ID_COMPANY=SC.ID_COMPANY AND S.COD_SERV_DISCRE=SC.COD_SERV_DISCRE AND S.SERIE_FACT=SC.SERIE_FACT)
                            JOIN VEHICULO_CARACTERISTICA_MAESTRO VCM ON
	                            (SC.ID_COMPANY=VCM.ID_COMPANY AND SC.COD_CARACTERISTICA=VCM.COD_CARACTERISTICA) 
                            WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_DISCRE IN (" + CodigosDiscrecionales + @") 
                            UNION ALL 
                            SELECT 'REITERACION' AS TIPO, SR.COD_SERV_RUTA AS COD_SERV, SR.SERIE_FACT, VCM.DESCRIPCION FROM SERV_RUTA SR 
                               JOIN SERV_RUTA_CARACTERISTICA SRC ON 
	                            (SR.ID_COMPANY=SRC.ID_COMPANY AND SR.COD_SERV_RUTA=SRC.COD_SERV_RUTA) 
                            JOIN VEHICULO_CARACTERISTICA_MAESTRO VCM ON
	                            (SRC.ID_COMPANY=VCM.ID_COMPANY AND SRC.COD_CARACTERISTICA=VCM.COD_CARACTERISTICA) 
                            WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.COD_SERV_RUTA IN (" + CodigosRuta + ") option(recompile)";

            DataTable Dt = new DataTable();
            // As in the notes query, any failure comes back as an empty table with no columns.
            try { Dt = InterfaceSQL.EjecutarConsultaSQL(Sql, L); } catch { }

            return Dt;
        }

        /// <summary>
        /// Same inputs, defaults, output shape and error handling as
        /// ObtenerCaracteristicasDeLosServicios. The descriptions come from the driver link tables
        /// (the _CONDUCTOR variants) and CONDUCTOR_CARACTERISTICA_MAESTRO.
        /// </summary>
        public DataTable ObtenerCaracteristicasConductorDeLosServicios(string CodigosDiscrecionales, string CodigosRuta)
        {
            if (CodigosDiscrecionales.Length == 0) CodigosDiscrecionales = "-1";
            if (CodigosRuta.Length == 0) CodigosRuta = "-1";
            CodigosDiscrecionales = FiltrarCodigosNumericos(CodigosDiscrecionales);
            CodigosRuta = FiltrarCodigosNumericos(CodigosRuta);

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = @"SELECT 'DISCRE' AS TIPO, S.COD_SERV_DISCRE AS COD_SERV, S.SERIE_FACT, CCM.DESCRIPCION FROM SERV_DISCRE S 
                               JOIN SERV_DISCRE_CARACTERISTICA_CONDUCTOR SC ON 
	                                (S.ID_COMPANY=SC.ID_COMPANY AND S.COD_SERV_DISCRE=SC.COD_SERV_DISCRE AND S.SERIE_FACT=SC.SERIE_FACT)
                                JOIN CONDUCTOR_CARACTERISTICA_MAESTRO CCM ON
	                                (SC.ID_COMPANY=CCM.ID_COMPANY AND SC.COD_CARACTERISTICA=CCM.COD_CARACTERISTICA) 
                                WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_DISCRE IN (" + CodigosDiscrecionales + @") 
                                UNION ALL 
                                SELECT 'REITERACION' AS TIPO, SR.COD_SERV_RUTA AS COD_SERV, SR.SERIE_FACT, CCM.DESCRIPCION FROM SERV_RUTA SR 
                                JOIN SERV_RUTA_CARACTERISTICA_CONDUCTOR SRC ON 
	                                (SR.ID_COMPANY=SRC.ID_COMPANY AND SR.COD_SERV_RUTA=SRC.COD_SERV_RUTA) 
                                JOIN CONDUCTOR_CARACTERISTICA_MAESTRO CCM ON
	                                (SRC.ID_COMPANY=CCM.ID_COMPANY AND SRC.COD_CARACTERISTICA=CCM.COD_CARACTERISTICA) 
                                WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.COD_SERV_RUTA IN (" + CodigosRuta + ") option(recompile)";

            DataTable Dt = new DataTable();
            try { Dt = InterfaceSQL.EjecutarConsultaSQL(Sql, L); } catch { }

            return Dt;
        }

        /// <summary>
        /// Splits on commas, trims each piece and keeps only the pieces that parse as a 64-bit
        /// integer under the invariant culture, rewriting each in canonical form. Example: " 12,
        /// abc,007 ,-3," gives "12,7,-3". The word, the leading zeros and the trailing empty piece
        /// all disappear.
        /// </summary>
        private static string FiltrarCodigosNumericos(string Codigos)
        {
            List<string> Validos = new List<string>();
            foreach (string Parte in Codigos.Split(','))
            {
                long Valor;
                // NumberStyles.Integer accepts surrounding spaces and a leading sign. Values
                // outside the long range fail to parse and are dropped silently.
                if (long.TryParse(Parte.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out Valor))
                    Validos.Add(Valor.ToString(CultureInfo.InvariantCulture));
            }
            // If nothing parses, "-1" is returned, so callers can always splice the result into an
            // IN list.
            return Validos.Count == 0 ? "-1" : string.Join(",", Validos);
        }

        /// <summary>
        /// Sets the received-by-driver flag of one service to the opposite of
        /// ActualRecibidoConductor: true writes 0 and false writes 1. The stored value is never
        /// read first, so the outcome depends only on the argument; a stale argument writes the
        /// value already present.
        /// </summary>
        public bool SwitchVisto(string Tipo, int Codigo, string SerieFact, bool ActualRecibidoConductor)
        {
            string SQL = "";

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // 'DISCRE' targets SERV_DISCRE by code plus SERIE_FACT. 'REITERACION' targets
            // SERV_REITERACION by code alone, so SerieFact is ignored for that type.
            if (Tipo == "DISCRE")
            {
                // The new flag is written into the SQL text as a literal 0 or 1. Only the key
                // columns go through parameters.
                SQL = @"UPDATE SERV_DISCRE SET RECIBIDO_CONDUCTOR = " + (ActualRecibidoConductor ? "0" : "1") + "" +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE " + "AND SERIE_FACT = @SERIE_FACT ";
                L.Add("COD_SERV_DISCRE", SqlDbType.Int, Codigo);
                L.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            }
            else if (Tipo == "REITERACION")
            {
                SQL = @"UPDATE SERV_REITERACION SET RECIBIDO_CONDUCTOR = " + (ActualRecibidoConductor ? "0" : "1") + "" +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_REITERACION = @COD_SERV_REITERACION";
                L.Add("COD_SERV_REITERACION", SqlDbType.Int, Codigo);
            }

            int NumRows = InterfaceSQL.EjecutarComandoSQL(SQL, L);

            // Returns true only when exactly one row was affected. No match, or several matches,
            // gives false.
            if (NumRows != 1) return false;
            else return true;
        }

        /// <summary>
        /// Same pattern as SwitchVisto, applied to VISIBLE_PARA_CONDUCTOR. The written value is the
        /// opposite of ActualVisibleParaConductor, the table is chosen by the same two Tipo
        /// strings, and success means exactly one affected row.
        /// </summary>
        public bool SwitchVisibleParaConductor(string Tipo, int Codigo, string SerieFact, bool ActualVisibleParaConductor)
        {
            string SQL = string.Empty;

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            if (Tipo == "DISCRE")
            {
                // string.Format inserts the integer 0 or 1 into the {0} slot, and the key values
                // are bound as parameters.
                SQL = string.Format(@"UPDATE SERV_DISCRE SET VISIBLE_PARA_CONDUCTOR = {0} " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT ", ActualVisibleParaConductor ? 0 : 1);
                L.Add("COD_SERV_DISCRE", SqlDbType.Int, Codigo);
                L.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);

            }
            else if (Tipo == "REITERACION")
            {
                SQL = string.Format(@"UPDATE SERV_REITERACION SET VISIBLE_PARA_CONDUCTOR = {0}" +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_REITERACION = @COD_SERV_REITERACION", ActualVisibleParaConductor ? 0 : 1);
                L.Add("COD_SERV_REITERACION", SqlDbType.Int, Codigo);
            }

            int NumRows = InterfaceSQL.EjecutarComandoSQL(SQL, L);

            if (NumRows != 1) return false;
            else return true;
        }

        /// <summary>
        /// Returns one row of four counts for the day Dia, built by cross-joining four single-row
        /// subqueries over V_SERV_UNIFICADA. A service counts when it departs on or before the day
        /// and arrives on or after it. For example, a service leaving on day D and arriving on D+2
        /// counts for D, D+1 and D+2.
        /// </summary>
        public DataTable ObtenerDatosTitulo(DateTime Dia)
        {
            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            L.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            // COUNT_CONDUCTOR counts distinct first-driver codes whose CONDUCTOR row has TIPO 'P'.
            // COUNT_VEHICULO counts distinct vehicles with TIPO 'P', and COUNT_COLABORADOR counts
            // vehicles whose TIPO is present and differs from 'P'. COUNT(DISTINCT) ignores NULL
            // codes, so a service without a driver or vehicle adds only to COUNT_SERVICIO.
            string SQL = @"SELECT S.COUNT_SERVICIO, C.COUNT_CONDUCTOR, V.COUNT_VEHICULO, COL.COUNT_COLABORADOR FROM 
                        (
	                        SELECT COUNT(*) AS COUNT_SERVICIO
	                        FROM V_SERV_UNIFICADA 
	                        WHERE ID_COMPANY = @ID_COMPANY 
	                        AND FECHA_SALIDA <= @DIA_DIETARIO 
	                        AND FECHA_LLEGADA >= @DIA_DIETARIO
                        ) AS S,
                        (
	                        SELECT COUNT(DISTINCT(V.COD_CONDUCTOR_1)) AS COUNT_CONDUCTOR
	                        FROM V_SERV_UNIFICADA V
	                        JOIN CONDUCTOR C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CONDUCTOR_1=C.COD_CONDUCTOR AND C.TIPO='P')
	                        WHERE V.ID_COMPANY = @ID_COMPANY 
	                        AND V.FECHA_SALIDA <= @DIA_DIETARIO 
	                        AND V.FECHA_LLEGADA >= @DIA_DIETARIO
                        ) AS C,
                        (
	                        SELECT COUNT(DISTINCT(V.COD_VEHICULO)) AS COUNT_VEHICULO
	                        FROM V_SERV_UNIFICADA V
	                        JOIN VEHICULO VE ON (V.ID_COMPANY=VE.ID_COMPANY AND V.COD_VEHICULO=VE.COD_VEHICULO AND VE.TIPO='P')
	                        WHERE V.ID_COMPANY = @ID_COMPANY 
	                        AND V.FECHA_SALIDA <= @DIA_DIETARIO 
	                        AND V.FECHA_LLEGADA >= @DIA_DIETARIO
                        ) AS V,
                        (
	                        SELECT COUNT(DISTINCT(V.COD_VEHICULO)) AS COUNT_COLABORADOR
	                        FROM V_SERV_UNIFICADA V
	                        JOIN VEHICULO VE ON (V.ID_COMPANY=VE.ID_COMPANY AND V.COD_VEHICULO=VE.COD_VEHICULO AND VE.TIPO<>'P')
	                        WHERE V.ID_COMPANY = @ID_COMPANY 
	                        AND V.FECHA_SALIDA <= @DIA_DIETARIO 
	                        AND V.FECHA_LLEGADA >= @DIA_DIETARIO
                        ) AS COL";

            // This call has no try, so database errors propagate to the caller, unlike the
            // characteristic and note queries.
            return InterfaceSQL.EjecutarConsultaSQL(SQL, L);
        }

        /// <summary>
        /// Lists active (ESTADO 'A') drivers of TIPO 'P' who have at least one service spanning Dia
        /// that is not yet marked as received. The inner UNION ALL gathers three sources: the
        /// first-driver slot of discretionary services, checked against RECIBIDO_CONDUCTOR; the
        /// second-driver slot, checked against RECIBIDO_CONDUCTOR_2; and the driver of each route
        /// repetition. A NULL flag and a 0 flag both count as not seen. DISTINCT collapses a driver
        /// with several pending services into a single row.
        /// </summary>
        public DataTable ObtenerConductoresQueNoHanVistoSusServicios(DateTime Dia)
        {
            string SQL = @"SELECT DISTINCT C.COD_CONDUCTOR, C.NOMBRE, C.DOMICILIO, C.POBLACION, C.TELEFONO_1, C.TELEFONO_2, C.TELEFONO_3, C.E_MAIL 
                            FROM CONDUCTOR C
                            JOIN 
                            (
	                            SELECT COD_CONDUCTOR_1 AS COD_CONDUCTOR
	                            FROM SERV_DISCRE 
	                            WHERE ID_COMPANY = @ID_COMPANY
	                            AND FECHA_SALIDA <= @DIA_DIETARIO
	                            AND FECHA_LLEGADA >= @DIA_DIETARIO
	                            AND (RECIBIDO_CONDUCTOR IS NULL OR RECIBIDO_CONDUCTOR = 0)
                                AND COD_CONDUCTOR_1 IS NOT NULL
	                            UNION ALL
	                            SELECT COD_CONDUCTOR_2 AS COD_CONDUCTOR
	                            FROM SERV_DISCRE 
	                            WHERE ID_COMPANY = @ID_COMPANY
	                            AND FECHA_SALIDA <= @DIA_DIETARIO
	                            AND FECHA_LLEGADA >= @DIA_DIETARIO
	                            AND (RECIBIDO_CONDUCTOR_2 IS NULL OR RECIBIDO_CONDUCTOR_2 = 0)
                                AND COD_CONDUCTOR_2 IS NOT NULL
	                            UNION ALL
	                            SELECT COD_CONDUCTOR
	                            FROM SERV_REITERACION
	                            WHERE ID_COMPANY = @ID_COMPANY
	                            AND FECHA_SALIDA <= @DIA_DIETARIO
	                            AND FECHA_LLEGADA >= @DIA_DIETARIO
	                            AND (RECIBIDO_CONDUCTOR IS NULL OR RECIBIDO_CONDUCTOR = 0)
	                            AND COD_CONDUCTOR IS NOT NULL
                            ) AS CON ON (C.COD_CONDUCTOR=CON.COD_CONDUCTOR)
                            WHERE C.ID_COMPANY = @ID_COMPANY AND C.ESTADO = 'A' AND C.TIPO = 'P' OPTION(RECOMPILE)";


            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            L.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, L);
        }

        /// <summary>
        /// For each active vehicle of TIPO 'P', returns the latest service that had started by
        /// FechaHora. That service's departure and arrival towns stand as the vehicle's last known
        /// place. Candidates come from both discretionary services and route repetitions.
        /// </summary>
        public DataTable ObtenerUltimaPoblacionConocidaDelVehiculoEnLaFecha(DateTime FechaHora)
        {
            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            L.Add("FECHA_HORA", SqlDbType.DateTime, FechaHora);
            // FECHA_MIN limits the search to services arriving no earlier than 30 days before
            // FechaHora. For 09:00 on day D it is 09:00 on D-30. A vehicle whose last service
            // ended before that has no row in the result.
            L.Add("FECHA_MIN", SqlDbType.DateTime, FechaHora.AddDays(-30));

            // The start moment is rebuilt from the date part of FECHA_SALIDA and the time part of
            // HORA_PRESENTACION, formatted, joined with a space and cast to DATETIME2. It both
            // excludes services not yet started and orders the candidates. ROW_NUMBER restarts for
            // each COD_VEHICULO with the latest start first, and the outer SELECT keeps row 1;
            // when starts are equal, the query does not fix which row wins. Services with ESTADO
            // 'A' are excluded, while a NULL ESTADO is kept.
            string SQL = @";WITH CTE AS (
	                            SELECT ROW_NUMBER() 
	                            OVER(
		                            PARTITION BY SUBSELECT.COD_VEHICULO 
		                            ORDER BY CAST(CONCAT(FORMAT(SUBSELECT.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SUBSELECT.HORA_PRESENTACION, 'HH:mm:ss')) AS DATETIME2) DESC
		                            ) AS [ROW_NUMBER],
	                            SUBSELECT.TIPO, SUBSELECT.CODIGO, SUBSELECT.SERIE_FACT, SUBSELECT.COD_VEHICULO, SUBSELECT.MATRICULA, SUBSELECT.DESCRIPCION, SUBSELECT.POBLACION_SALIDA, SUBSELECT.POBLACION_LLEGADA, 
	                            SUBSELECT.FECHA_SALIDA, SUBSELECT.HORA_PRESENTACION, SUBSELECT.FECHA_LLEGADA, SUBSELECT.HORA_LLEGADA
	                            FROM 
	                            (
		                            SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT, V.COD_VEHICULO, V.MATRICULA, SD.DESCRIPCION, SD.POBLACION_SALIDA, SD.POBLACION_LLEGADA, 
		                            SD.FECHA_SALIDA, SD.HORA_PRESENTACION, SD.FECHA_LLEGADA, SD.HORA_LLEGADA
		                            FROM SERV_DISCRE SD
		                            JOIN VEHICULO V ON (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO)
		                            WHERE SD.ID_COMPANY = @ID_COMPANY
		                            AND V.TIPO = 'P'
		                            AND V.ESTADO = 'A'
		                            AND CAST(CONCAT(FORMAT(SD.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_PRESENTACION, 'HH:mm:ss')) AS DATETIME2) <= @FECHA_HORA
		                            AND SD.FECHA_LLEGADA >= @FECHA_MIN
		                            AND (SD.ESTADO IS NULL OR SD.ESTADO <> 'A')
		                            UNION ALL
		                            SELECT 'REITERACION' AS TIPO, RE.COD_SERV_REITERACION AS CODIGO, RU.SERIE_FACT, V.COD_VEHICULO, V.MATRICULA, RU.DESCRIPCION, 
		                            (
			                            SELECT TOP 1 POBLACION 
			                            FROM SERV_RUTA_PARADA 
			                            WHERE ID_COMPANY = @ID_COMPANY
			                            AND COD_SERV_RUTA = RE.COD_SERV_RUTA
			                            ORDER BY CAST(HORA_PARADA AS TIME) ASC
		                            ) AS POBLACION_SALIDA, 
		                            (
			                            SELECT TOP 1 POBLACION
			                            FROM SERV_RUTA_PARADA
			                            WHERE ID_COMPANY = @ID_COMPANY
			                            AND COD_SERV_RUTA = RE.COD_SERV_RUTA
			                            ORDER BY CAST(HORA_PARADA AS TIME) DESC
		                            ) AS POBLACION_LLEGADA, 
		                            RE.FECHA_SALIDA, RE.HORA_PRESENTA, RE.FECHA_LLEGADA, RE.HORA_LLEGADA
		                            FROM SERV_REITERACION RE
		                            JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA)
		                            JOIN VEHICULO V ON (RE.ID_COMPANY=V.ID_COMPANY AND RE.COD_VEHICULO=V.COD_VEHICULO)
		                            WHERE RE.ID_COMPANY = @ID_COMPANY
		                            AND V.TIPO = 'P'
		                            AND V.ESTADO = 'A'
		                            AND CAST(CONCAT(FORMAT(RE.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(RE.HORA_PRESENTA, 'HH:mm:ss')) AS DATETIME2) <= @FECHA_HORA
		                            AND RE.FECHA_LLEGADA >= @FECHA_MIN
		                            AND (RE.ESTADO IS NULL OR RE.ESTADO <> 'A')
	                            ) AS SUBSELECT
                            )
                            SELECT TIPO, CODIGO, SERIE_FACT, COD_VEHICULO, MATRICULA, DESCRIPCION, POBLACION_SALIDA, POBLACION_LLEGADA, FECHA_SALIDA, HORA_PRESENTACION, FECHA_LLEGADA, HORA_LLEGADA FROM CTE WHERE [ROW_NUMBER] = 1";

            return InterfaceSQL.EjecutarConsultaSQL(SQL, L);
        }

        /// <summary>
        /// Driver counterpart of the vehicle query. It uses the same 30-day window, the same
        /// start-moment ordering and the same ESTADO rule, but partitions by COD_CONDUCTOR and
        /// returns the driver's NOMBRE.
        /// </summary>
        public DataTable ObtenerUltimaPoblacionConocidaDelConductorEnLaFecha(DateTime FechaHora)
        {
            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            L.Add("FECHA_HORA", SqlDbType.DateTime, FechaHora);
            L.Add("FECHA_MIN", SqlDbType.DateTime, FechaHora.AddDays(-30));

            // Candidates come from three branches: discretionary services joined on the first
            // driver, the same services joined on the second driver, and route repetitions joined
            // on their single driver. Each branch requires an active driver of TIPO 'P'. A driver
            // is therefore placed by their latest started service, whichever slot they held on it.
            string SQL = @";WITH CTE AS (
	                            SELECT ROW_NUMBER()
	                            OVER(
		                            PARTITION BY SUBSELECT.COD_CONDUCTOR
		                            ORDER BY CAST(CONCAT(FORMAT(SUBSELECT.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SUBSELECT.HORA_PRESENTACION, 'HH:mm:ss')) AS DATETIME2) DESC
		                            ) AS [ROW_NUMBER],
	                            SUBSELECT.TIPO, SUBSELECT.CODIGO, SUBSELECT.SERIE_FACT, SUBSELECT.COD_CONDUCTOR, SUBSELECT.NOMBRE, SUBSELECT.DESCRIPCION, SUBSELECT.POBLACION_SALIDA, SUBSELECT.POBLACION_LLEGADA, 
	                            SUBSELECT.FECHA_SALIDA, SUBSELECT.HORA_PRESENTACION, SUBSELECT.FECHA_LLEGADA, SUBSELECT.HORA_LLEGADA
	                            FROM 
	                            (
		                            SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT, C.COD_CONDUCTOR, C.NOMBRE, SD.DESCRIPCION, SD.POBLACION_SALIDA, SD.POBLACION_LLEGADA, 
		                            SD.FECHA_SALIDA, SD.HORA_PRESENTACION, SD.FECHA_LLEGADA, SD.HORA_LLEGADA
		                            FROM SERV_DISCRE SD
		                            JOIN CONDUCTOR C ON (SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CONDUCTOR_1=C.COD_CONDUCTOR)
		                            WHERE SD.ID_COMPANY = @ID_COMPANY
		                            AND C.TIPO = 'P'
		                            AND C.ESTADO = 'A'
		                            AND CAST(CONCAT(FORMAT(SD.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_PRESENTACION, 'HH:mm:ss')) AS DATETIME2) <= @FECHA_HORA
		                            AND SD.FECHA_LLEGADA >= @FECHA_MIN
		                            AND (SD.ESTADO IS NULL OR SD.ESTADO <> 'A')
		                            UNION ALL
		                            SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT, C.COD_CONDUCTOR, C.NOMBRE, SD.DESCRIPCION, SD.POBLACION_SALIDA, SD.POBLACION_LLEGADA, 
		                            SD.FECHA_SALIDA, SD.HORA_PRESENTACION, SD.FECHA_LLEGADA, SD.HORA_LLEGADA
		                            FROM SERV_DISCRE SD
		                            JOIN CONDUCTOR C ON (SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CONDUCTOR_2=C.COD_CONDUCTOR)
		                            WHERE SD.ID_COMPANY = @ID_COMPANY
		                            AND C.TIPO = 'P'
		                            AND C.ESTADO = 'A'
		                            AND CAST(CONCAT(FORMAT(SD.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_PRESENTACION, 'HH:mm:ss')) AS DATETIME2) <= @FECHA_HORA
		                            AND SD.FECHA_LLEGADA >= @FECHA_MIN
		                            AND (SD.ESTADO IS NULL OR SD.ESTADO <> 'A')
		                            UNION ALL
		                            SELECT 'REITERACION' AS TIPO, RE.COD_SERV_REITERACION AS CODIGO, RU.SERIE_FACT, C.COD_CONDUCTOR, C.NOMBRE, RU.DESCRIPCION, 
		                            (
			                            SELECT TOP 1 POBLACION 
			                            FROM SERV_RUTA_PARADA 
			                            WHERE ID_COMPANY = @ID_COMPANY
			                            AND COD_SERV_RUTA = RE.COD_SERV_RUTA
			                            ORDER BY CAST(HORA_PARADA AS TIME) ASC
		                            ) AS POBLACION_SALIDA, 
		                            (
			                            SELECT TOP 1 POBLACION
			                            FROM SERV_RUTA_PARADA
			                            WHERE ID_COMPANY = @ID_COMPANY
			                            AND COD_SERV_RUTA = RE.COD_SERV_RUTA
			                            ORDER BY CAST(HORA_PARADA AS TIME) DESC
		                            ) AS POBLACION_LLEGADA, 
		                            RE.FECHA_SALIDA, RE.HORA_PRESENTA, RE.FECHA_LLEGADA, RE.HORA_LLEGADA
		                            FROM SERV_REITERACION RE
		                            JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA)
		                            JOIN CONDUCTOR C ON (RE.ID_COMPANY=C.ID_COMPANY AND RE.COD_CONDUCTOR=C.COD_CONDUCTOR)
		                            WHERE RE.ID_COMPANY = @ID_COMPANY
		                            AND C.TIPO = 'P'
		                            AND C.ESTADO = 'A'
		                            AND CAST(CONCAT(FORMAT(RE.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(RE.HORA_PRESENTA, 'HH:mm:ss')) AS DATETIME2) <= @FECHA_HORA
		                            AND RE.FECHA_LLEGADA >= @FECHA_MIN
		                            AND (RE.ESTADO IS NULL OR RE.ESTADO <> 'A')
	                            ) AS SUBSELECT
                            )
                            SELECT TIPO, CODIGO, SERIE_FACT, COD_CONDUCTOR, NOMBRE, DESCRIPCION, POBLACION_SALIDA, POBLACION_LLEGADA, FECHA_SALIDA, HORA_PRESENTACION, FECHA_LLEGADA, HORA_LLEGADA FROM CTE WHERE [ROW_NUMBER] = 1";

            return InterfaceSQL.EjecutarConsultaSQL(SQL, L);
        }

        /// <summary>
        /// Exports, for one client and day, every discretionary service and route repetition that
        /// spans DiaDietario. Each row includes vehicle and driver contact columns, and the
        /// combined result is ordered by presentation moment.
        /// </summary>
        public DataTable ExportarServiciosCliente(DateTime DiaDietario, int CodCliente)
        {
            // Times are formatted to the minute (HH:mm), so seconds are dropped from all three
            // moments. Vehicle and drivers use LEFT JOIN, so services without them still appear
            // with NULLs, while the inner CLIENTE join drops any service whose client row is
            // missing. Repetition rows report COD_SERV_RUTA as COD_SERVICIO, so all repetitions of
            // one route share a code. They take DESC_ITINERARIO from FN_OBTENER_ITINERARIO_RUTA
            // and fill the second-driver columns with NULL. The ORDER BY sorts the whole union.
            string SQL = @"SELECT SD.COD_SERV_DISCRE AS COD_SERVICIO, 
                        CAST(CONCAT(FORMAT(SD.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_PRESENTACION, 'HH:mm')) AS DATETIME2) AS FECHA_PRESENTACION, 
                        CAST(CONCAT(FORMAT(SD.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_SALIDA, 'HH:mm')) AS DATETIME2) AS FECHA_SALIDA, 
                        CAST(CONCAT(FORMAT(SD.FECHA_LLEGADA, 'yyyy-MM-dd'), ' ', FORMAT(SD.HORA_LLEGADA, 'HH:mm')) AS DATETIME2) AS FECHA_LLEGADA, 
                        SD.NUM_PLAZAS, SD.DESCRIPCION, SD.DESC_ITINERARIO, 
                        V.COD_VEHICULO, V.MATRICULA, C1.COD_CONDUCTOR AS CONDUCTOR_1, C1.NOMBRE AS CONDUCTOR_1_NOMBRE, 
                        C1.ALIAS AS CONDUCTOR_1_ALIAS, C1.TELEFONO_1 AS CONDUCTOR_1_TELEFONO_1, C1.TELEFONO_2 AS CONDUCTOR_1_TELEFONO_2,
						C2.COD_CONDUCTOR AS CONDUCTOR_2, C2.NOMBRE AS CONDUCTOR_2_NOMBRE, 
                        C2.ALIAS AS CONDUCTOR_2_ALIAS, C2.TELEFONO_1 AS CONDUCTOR_2_TELEFONO_1, C2.TELEFONO_2 AS CONDUCTOR_2_TELEFONO_2
                        FROM SERV_DISCRE SD
                        JOIN CLIENTE C ON(SD.ID_COMPANY= C.ID_COMPANY AND SD.COD_CLIENTE= C.COD_CLIENTE)
                        LEFT JOIN VEHICULO V ON(SD.ID_COMPANY = V.ID_COMPANY AND SD.COD_VEHICULO = V.COD_VEHICULO)
                        LEFT JOIN CONDUCTOR C1 ON(SD.ID_COMPANY = C1.ID_COMPANY AND SD.COD_CONDUCTOR_1 = C1.COD_CONDUCTOR)
						LEFT JOIN CONDUCTOR C2 ON(SD.ID_COMPANY = C2.ID_COMPANY AND SD.COD_CONDUCTOR_2 = C2.COD_CONDUCTOR)
                        WHERE SD.ID_COMPANY = @ID_COMPANY
                        AND SD.COD_CLIENTE = @COD_CLIENTE
                        AND SD.FECHA_SALIDA <= @DIA_DIETARIO
                        AND SD.FECHA_LLEGADA >= @DIA_DIETARIO
                        UNION ALL
                        SELECT SRU.COD_SERV_RUTA AS COD_SERVICIO, 
                        CAST(CONCAT(FORMAT(SRE.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SRE.HORA_PRESENTA, 'HH:mm')) AS DATETIME2) AS FECHA_PRESENTACION, 
                        CAST(CONCAT(FORMAT(SRE.FECHA_SALIDA, 'yyyy-MM-dd'), ' ', FORMAT(SRE.HORA_SALIDA, 'HH:mm')) AS DATETIME2) AS FECHA_SALIDA, 
                        CAST(CONCAT(FORMAT(SRE.FECHA_LLEGADA, 'yyyy-MM-dd'), ' ', FORMAT(SRE.HORA_LLEGADA, 'HH:mm')) AS DATETIME2) AS FECHA_LLEGADA, 
                        SRE.NUM_PLAZAS, SRU.DESCRIPCION, DBO.FN_OBTENER_ITINERARIO_RUTA(SRE.ID_COMPANY, SRE.COD_SERV_RUTA) AS DESC_ITINERARIO, 
                        V.COD_VEHICULO, V.MATRICULA, CO.COD_CONDUCTOR AS CONDUCTOR_1, CO.NOMBRE AS CONDUCTOR_1_NOMBRE, 
                        CO.ALIAS AS CONDUCTOR_1_ALIAS, CO.TELEFONO_1 AS CONDUCTOR_1_TELEFONO_1, CO.TELEFONO_2 AS CONDUCTOR_1_TELEFONO_2,
						NULL AS CONDUCTOR_2, NULL AS CONDUCTOR_2_NOMBRE, 
                        NULL AS CONDUCTOR_2_ALIAS, NULL AS CONDUCTOR_2_TELEFONO_1, NULL AS CONDUCTOR_2_TELEFONO_2
                        FROM SERV_REITERACION SRE
                        JOIN SERV_RUTA SRU ON(SRE.ID_COMPANY= SRU.ID_COMPANY AND SRE.COD_SERV_RUTA= SRU.COD_SERV_RUTA)
                        JOIN CLIENTE C ON(SRU.ID_COMPANY= C.ID_COMPANY AND SRU.COD_CLIENTE= C.COD_CLIENTE)
                        LEFT JOIN VEHICULO V ON(SRE.ID_COMPANY = V.ID_COMPANY AND SRE.COD_VEHICULO = V.COD_VEHICULO)
                        LEFT JOIN CONDUCTOR CO ON(SRE.ID_COMPANY = CO.ID_COMPANY AND SRE.COD_CONDUCTOR = CO.COD_CONDUCTOR)
                        WHERE SRE.ID_COMPANY = @ID_COMPANY
                        AND SRU.COD_CLIENTE = @COD_CLIENTE
                        AND SRE.FECHA_SALIDA <= @DIA_DIETARIO
                        AND SRE.FECHA_LLEGADA >= @DIA_DIETARIO
                        ORDER BY FECHA_PRESENTACION ASC";

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            L.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);
            L.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            // There is no try here, so errors reach the caller.
            return InterfaceSQL.EjecutarConsultaSQL(SQL, L);
        }

    }
}
