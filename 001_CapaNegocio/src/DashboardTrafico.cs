/*
 * Builds the data tables behind a daily traffic dashboard. Each public method runs one
 * parameterised SQL query for the company in Globals.ID_COMPANY and the given day through
 * InterfaceSQL.EjecutarConsultaSQL. Most queries count services from two sources, SERV_DISCRE rows
 * and SERV_REITERACION rows, and combine them with UNION ALL. Query exceptions are discarded and
 * an empty, column-less DataTable is returned instead, so callers must cope with missing columns.
 * The methods share no state and need no call order; only NumeroServiciosSemanaActual reshapes its
 * result before returning it.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;


namespace Capa_Negocio
{
    public class DashboardTrafico
    {

        /// <summary>
        /// Returns client names with the number of services leaving on Dia. The two halves are
        /// joined by UNION ALL without regrouping, so a client with both discrete and reiteration
        /// services appears in two rows. The ORDER BY applies to the whole union, sorting every row
        /// by count, highest first.
        /// </summary>
        public DataTable ClientesDeHoy(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The parameter is typed as a date, so only the day part of Dia is compared with
            // FECHA_SALIDA.
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT DISTINCT C.NOMBRE, COUNT(*) AS NUM_SERVICIOS " +
                "FROM CLIENTE C " +
                "JOIN SERV_DISCRE S " +
                "ON (C.ID_COMPANY=S.ID_COMPANY AND C.COD_CLIENTE=S.COD_CLIENTE) " +
                "WHERE C.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA = @DIA " +
                "GROUP BY C.NOMBRE " +

                "UNION ALL " +

                "SELECT DISTINCT C.NOMBRE, COUNT(*) AS NUM_SERVICIOS " +
                "FROM CLIENTE C " +
                "JOIN SERV_RUTA RU " +
                "ON (C.ID_COMPANY=RU.ID_COMPANY AND C.COD_CLIENTE=RU.COD_CLIENTE) " +
                "JOIN SERV_REITERACION S " +
                "ON (C.ID_COMPANY=S.ID_COMPANY AND RU.COD_SERV_RUTA=S.COD_SERV_RUTA) " +
                "WHERE C.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA = @DIA " +
                "GROUP BY C.NOMBRE " +
                "ORDER  BY NUM_SERVICIOS DESC ";


            DataTable DT = new DataTable();
            // If the query throws, DT keeps the empty table created above and the exception is
            // lost.
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) {}

            return DT;
        }

        /// <summary>
        /// Always returns seven rows, Monday to Sunday of the week that contains Dia, filling zero
        /// for days without services. For example, a Thursday Dia steps back three days to Monday
        /// before the parameters are built.
        /// </summary>
        public DataTable NumeroServiciosSemanaActual(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            //obtenemos el dia de comienzo de la semana
            while (Dia.DayOfWeek != DayOfWeek.Monday)
            { Dia = Dia.AddDays(-1); }

            // Each statement registers the current day and then advances it, so DIA_1 to DIA_7 are
            // Monday to Sunday and Dia ends as Sunday.
            lParams.Add("DIA_1", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_2", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_3", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_4", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_5", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_6", SqlDbType.Date, Dia); Dia = Dia.AddDays(1);
            lParams.Add("DIA_7", SqlDbType.Date, Dia);

            // The inner queries count per date in each table, and the outer SUM merges them so
            // each date appears once. For example, 3 discrete and 2 reiteration services on one
            // day give inner rows of 3 and 2 and an outer row of 5.
            string sql =
                "SELECT SUM(VAL) AS VAL, FECHA_SALIDA FROM ( " +
                "   SELECT COUNT(*) AS VAL, FECHA_SALIDA " +
                "   FROM SERV_DISCRE " +
                "   WHERE ID_COMPANY=@ID_COMPANY " +
                "   AND FECHA_SALIDA IN (@DIA_1, @DIA_2, @DIA_3,   " + 
                "                        @DIA_4, @DIA_5, @DIA_6, @DIA_7) " +
                "   GROUP BY FECHA_SALIDA " +
                "   UNION ALL " +

                "   SELECT COUNT(*) AS VAL, FECHA_SALIDA " +
                "   FROM SERV_REITERACION " +
                "   WHERE ID_COMPANY=@ID_COMPANY " +
                "   AND FECHA_SALIDA IN (@DIA_1, @DIA_2, @DIA_3,   " +
                "                        @DIA_4, @DIA_5, @DIA_6, @DIA_7) " +
                "   GROUP BY FECHA_SALIDA" +
                ") SUBCONSULTA " +
                "GROUP BY FECHA_SALIDA";


            // If the query throws, DT stays an empty table with no columns. Select is then skipped
            // and all seven days get zero.
            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) {}

            
            // The result table has a fixed schema in the order FECHA_SALIDA, VAL, which is the
            // reverse of the query's column order.
            DataTable table = new DataTable();
            table.Columns.Add("FECHA_SALIDA", Type.GetType("System.DateTime"));
            table.Columns.Add("VAL", Type.GetType("System.Int32"));
            
            // Dia is Sunday here after the parameter loop, so this walks back six days to the same
            // Monday used for DIA_1.
            while (Dia.DayOfWeek != DayOfWeek.Monday)
            { Dia = Dia.AddDays(-1); }

            for (int i = 0; i < 7; i++) 
            {
                //obtenemos las filas con la fecha actual:
                DataRow F = table.NewRow();
                // The filter builds a year-month-day literal without zero padding, which Select
                // compares against the DateTime column. The Contains check covers the failed-query
                // case described above.
                DataRow[] Rows = !DT.Columns.Contains("FECHA_SALIDA") ? new DataRow[0] : DT.Select
                    ("FECHA_SALIDA = '" + Dia.Year.ToString() + "-" + Dia.Month.ToString() + "-" + Dia.Day.ToString() + "'");

                // The outer GROUP BY gives at most one row per date, so any count other than one
                // means there were no services that day. The default row uses the loop's own Dia
                // so the date is always filled.
                if (Rows.Length != 1)
                {
                    F["FECHA_SALIDA"] = Dia; 
                    F["VAL"] = 0;
                }
                else
                {
                    F["FECHA_SALIDA"] = Rows[0]["FECHA_SALIDA"];
                    F["VAL"] = Rows[0]["VAL"];
                }
                table.Rows.Add(F);

                // Advancing one day per iteration keeps the seven output rows in Monday-to-Sunday
                // order, whatever order the query returned them in.
                Dia = Dia.AddDays(1);
            }


            return table;
        }

        /// <summary>
        /// Counts services on Dia per service type description. The LEFT JOIN keeps services with
        /// no matching SERVICIO_TIPO row; they are grouped under a null DESCRIPCION. For
        /// reiteration services, the type comes from the parent route R, not from the reiteration
        /// row. The outer GROUP BY merges equal descriptions from both sources into one row.
        /// </summary>
        public DataTable QuesitoTipoDeServicio(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT DESCRIPCION, SUM(VAL) VAL FROM ( " +
                "        SELECT ST.DESCRIPCION, COUNT(*) VAL " +
                "        FROM SERV_DISCRE S " +
                "        LEFT JOIN SERVICIO_TIPO ST ON " +
                "            (S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                "        WHERE S.ID_COMPANY=@ID_COMPANY " +
                "        AND S.FECHA_SALIDA = @DIA " +
                "        GROUP BY ST.DESCRIPCION " +
                "        UNION ALL " +
                "        SELECT ST.DESCRIPCION, COUNT(*) VAL " +
                "        FROM SERV_REITERACION S " +
                "        JOIN SERV_RUTA R ON " +
                "            (S.ID_COMPANY=R.ID_COMPANY AND S.COD_SERV_RUTA=R.COD_SERV_RUTA) " +
                "        LEFT JOIN SERVICIO_TIPO ST ON " +
                "            (R.ID_COMPANY=ST.ID_COMPANY AND R.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                "        WHERE S.ID_COMPANY=@ID_COMPANY " +
                "        AND S.FECHA_SALIDA = @DIA " +
                "        GROUP BY ST.DESCRIPCION " +
                "    ) SUBCONSULTA " +
                "GROUP BY DESCRIPCION";

            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) {}

            return DT;
        }

        /// <summary>
        /// Counts services on Dia per client group description. The inner JOIN to CLIENTE drops
        /// services whose client is not found. The LEFT JOIN to CLIENTE_GRUPO keeps clients without
        /// a group under a null DESCRIPCION. Reiteration services reach their client through the
        /// route R.
        /// </summary>
        public DataTable QuesitoTipoDeCliente(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT DESCRIPCION, SUM(VAL) VAL FROM ( " +
                "        SELECT CG.DESCRIPCION, COUNT(*) VAL " +
                "        FROM SERV_DISCRE S " +
                "        JOIN CLIENTE C ON 			" +
                "			(S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) 		" +
                "        LEFT JOIN CLIENTE_GRUPO CG ON 			" +
                "			(C.ID_COMPANY=CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO=CG.COD_CLIENTE_GRUPO) " +
                "        WHERE S.ID_COMPANY=@ID_COMPANY " +
                "        AND S.FECHA_SALIDA = @DIA " +
                "        GROUP BY CG.DESCRIPCION " +
                "        UNION ALL " +
                "        SELECT CG.DESCRIPCION, COUNT(*) VAL " +
                "        FROM SERV_REITERACION S " +
                "        JOIN SERV_RUTA R ON " +
                "            (S.ID_COMPANY=R.ID_COMPANY AND S.COD_SERV_RUTA=R.COD_SERV_RUTA) " +
                "        JOIN CLIENTE C ON 			" +
                "			(R.ID_COMPANY=C.ID_COMPANY AND R.COD_CLIENTE=C.COD_CLIENTE) 		" +
                "        LEFT JOIN CLIENTE_GRUPO CG ON 			" +
                "			(C.ID_COMPANY=CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO=CG.COD_CLIENTE_GRUPO) " +
                "        WHERE S.ID_COMPANY=@ID_COMPANY " +
                "        AND S.FECHA_SALIDA = @DIA " +
                "        GROUP BY CG.DESCRIPCION   " +
                "    ) SUBCONSULTA " +
                "GROUP BY DESCRIPCION";

            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) { }

            return DT;
        }

        /// <summary>
        /// Reads per-period counts from the SQL function FN_NUMERO_SERVICIOS_POR_HORA for the
        /// company and day. The outer SUM collapses any repeated PERIODO rows into one row per
        /// period.
        /// </summary>
        public DataTable NumeroServiciosPorHora(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT PERIODO, SUM(NUM_SERVICIOS) AS NUM_SERVICIOS " +
                "FROM FN_NUMERO_SERVICIOS_POR_HORA(@ID_COMPANY,@DIA) " +
                "GROUP BY PERIODO ";

            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) { }

            return DT;
        }

        /// <summary>
        /// Lists driver and vehicle incidents recorded on Dia, each tagged by TABLA as 'CONDUCTOR'
        /// or 'VEHICULO'. Plain UNION removes duplicates, so identical description and observation
        /// pairs from the same source collapse into one row. Rows from different sources never
        /// collapse because their TABLA values differ. The inner joins to the type tables drop
        /// incidents whose type is not found.
        /// </summary>
        public DataTable IncidenciasVehiculoConductor(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT CIT.DESCRIPCION, CI.OBSERVACIONES," +
                "'CONDUCTOR' AS TABLA " +
                "FROM CONDUCTOR_INCIDENCIA CI " +
                "JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON "+
                "	(CI.ID_COMPANY=CIT.ID_COMPANY AND "+
                "	CI.COD_CONDUCTOR_INCIDENCIA_TIPO=CIT.COD_CONDUCTOR_INCIDENCIA_TIPO) "+
                "WHERE CI.ID_COMPANY=@ID_COMPANY "+
                "AND CI.FECHA=@DIA "+
                "UNION "+
                "SELECT VIT.DESCRIPCION, VI.OBSERVACIONES," +
                "'VEHICULO'AS TABLA " +
                "FROM VEHICULO_INCIDENCIA VI "+
                "JOIN VEHICULO_INCIDENCIA_TIPO VIT ON "+
                "	(VI.ID_COMPANY=VIT.ID_COMPANY AND "+
                "	VI.COD_VEHICULO_INCIDENCIA_TIPO=VIT.COD_VEHICULO_INCIDENCIA_TIPO) "+
                "WHERE VI.ID_COMPANY=@ID_COMPANY "+
                "AND VI.FECHA=@DIA ";

            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) { }

            return DT;
        }

        /// <summary>
        /// Counts services on Dia per vehicle type description. The inner JOIN to VEHICULO drops
        /// services with no matching vehicle, and the LEFT JOIN keeps vehicles without a type under
        /// a null description. For reiteration services, the vehicle is read from SERV_REITERACION
        /// itself, not from the route.
        /// </summary>
        public DataTable NumServiciosTipoVehiculo(DateTime Dia)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DIA", SqlDbType.Date, Dia);

            string sql =
                "SELECT DESCRIPCION, SUM(VAL) VAL FROM ( " +
                "	SELECT VT.DESCRIPCION, COUNT(*) VAL " +
                "	FROM SERV_DISCRE S " +
                "	JOIN VEHICULO V ON " +
                "		(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "	LEFT JOIN VEHICULO_TIPO VT ON " +
                "		(V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                "	WHERE S.ID_COMPANY=@ID_COMPANY " +
                "	AND S.FECHA_SALIDA=@DIA " +
                "	GROUP BY VT.DESCRIPCION " +
                "	UNION ALL " +
                "	SELECT VT.DESCRIPCION, COUNT(*) VAL " +
                "	FROM SERV_REITERACION S " +
                "	JOIN VEHICULO V ON " +
                "		(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "	LEFT JOIN VEHICULO_TIPO VT ON " +
                "		(V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                "	WHERE S.ID_COMPANY=@ID_COMPANY " +
                "	AND S.FECHA_SALIDA=@DIA " +
                "	GROUP BY VT.DESCRIPCION ) SUBCONSULTA " +
                "GROUP BY DESCRIPCION ";

            // As in the other methods, a failed query yields an empty table with no DESCRIPCION or
            // VAL columns.
            DataTable DT = new DataTable();
            try { DT = InterfaceSQL.EjecutarConsultaSQL(sql, lParams); }
            catch (Exception ex) { }

            return DT;
        }
    }
}
