/*
 * Builds the data for a workload view and its charts from SQL queries run through
 * InterfaceSQL.EjecutarConsultaSQL, each filtered by the company in Globals.ID_COMPANY and a date
 * range. The three timeline queries return the same thirteen columns in the same order, with an ID
 * prefixed by its source, so their results share one shape. Each then adds SALIDA and LLEGADA by
 * adding the hour and minute of the time columns to the date columns. Two chart queries count
 * discretionary services per vehicle type or per service type, and a last query lists budget lines
 * and discretionary services in one table. The class keeps no state between calls.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class CargaTrabajo
    {
        /// <summary>
        /// Returns discretionary services not in state 'A' whose span from FECHA_SALIDA to
        /// FECHA_LLEGADA overlaps the range. A service that leaves before FechaIni and arrives on
        /// or after it is therefore included. A COD_BASE of zero or less returns every base.
        /// </summary>
        public DataTable ConsultaInformacionCargaTrabajoDiscrecional(DateTime FechaIni, DateTime FechaFin, int COD_BASE)
        {
            // {FILTRO_BASE} is a placeholder that is replaced below before the query runs, either
            // with a filter or with nothing. Rows are ordered by date and then only by the hour of
            // HORA_SALIDA, so two services in the same hour have no defined order by minute. The
            // LEFT JOINs keep services with no matching type, and their colour and description
            // columns come back null.
            string SQL = "SELECT CONCAT('DISCRECIONAL-',S.COD_SERV_DISCRE,'-',S.SERIE_FACT) AS ID, " +
                        "S.FECHA_SALIDA, S.HORA_SALIDA, " +
                        "S.FECHA_LLEGADA, S.HORA_LLEGADA, " +
                        "S.NUM_PLAZAS, S.DESCRIPCION, S.COD_VEHICULO, NULL AS NUM_VEHICULOS, " +
                        "ST.COLOR, ST.DESCRIPCION AS DESC_ST, " +
                        "VT.COLOR AS COLOR_VEHICULO_TIPO, VT.DESCRIPCION AS DESC_VEHICULO_TIPO " +
                        "FROM SERV_DISCRE S " +
                        "LEFT JOIN SERVICIO_TIPO ST " +
                        "	ON (S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                        "LEFT JOIN VEHICULO V " +
                        "   ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                        "LEFT JOIN VEHICULO_TIPO VT " +
                        "   ON (S.ID_COMPANY=VT.ID_COMPANY AND S.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                        "WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA <= @FECHA_FIN AND S.FECHA_LLEGADA >= @FECHA_INI AND (S.ESTADO IS NULL OR S.ESTADO <> 'A') " +
                        "{FILTRO_BASE} " +
                        "ORDER BY S.FECHA_SALIDA ASC, DATEPART(HOUR,S.HORA_SALIDA) ASC ";

            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            // The COD_BASE parameter is added only when the filter text that uses it is inserted,
            // which keeps the query and the parameter list in step.
            if (COD_BASE > 0) {
                SQL = SQL.Replace("{FILTRO_BASE}", " AND S.COD_BASE = @COD_BASE ");
                Param.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            } else
                SQL = SQL.Replace("{FILTRO_BASE}", string.Empty);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);

            //INCLUIMOS LOS CAMPOS SALIDA Y LLEGADA PARA EL TIMELINE
            //CALCULO DE LOS CAMPOS FECHA_SALIDA Y FECHA_LLEGADA
            Temp.Columns.Add("SALIDA", typeof(DateTime));
            Temp.Columns.Add("LLEGADA", typeof(DateTime));

            // SALIDA and LLEGADA are filled row by row. On an empty result the loop does nothing,
            // and the table is returned with the two extra columns and no rows.
            for (int i = 0; i < Temp.Rows.Count; i++)
            {
                DateTime Fecha_Salida = default(DateTime);
                DateTime Fecha_Llegada = default(DateTime);
                // A null in any of these four columns makes Convert.ToDateTime throw, so every row
                // must carry both dates and both times.
                Fecha_Salida = Convert.ToDateTime(Temp.Rows[i]["FECHA_SALIDA"]);
                Fecha_Llegada = Convert.ToDateTime(Temp.Rows[i]["FECHA_LLEGADA"]);
                DateTime Hora_Salida = Convert.ToDateTime(Temp.Rows[i]["HORA_SALIDA"]);
                DateTime Hora_Llegada = Convert.ToDateTime(Temp.Rows[i]["HORA_LLEGADA"]);

                // The date keeps its own time part, and only the hour and minute of the time
                // column are added, so seconds are dropped. Example: a FECHA_SALIDA at midnight
                // with a HORA_SALIDA of 07:45:30 gives a SALIDA on that date at 07:45.
                Fecha_Salida = Fecha_Salida.AddHours(Hora_Salida.Hour);
                Fecha_Salida = Fecha_Salida.AddMinutes(Hora_Salida.Minute);
                Fecha_Llegada = Fecha_Llegada.AddHours(Hora_Llegada.Hour);
                Fecha_Llegada = Fecha_Llegada.AddMinutes(Hora_Llegada.Minute);

                Temp.Rows[i]["SALIDA"] = Fecha_Salida;
                Temp.Rows[i]["LLEGADA"] = Fecha_Llegada;

            }
            return Temp;
        }

        /// <summary>
        /// Returns reiteration services whose FECHA_SALIDA lies in the range. Unlike the
        /// discretionary query, a reiteration that left before FechaIni is left out even if it is
        /// still running. Description, service type and vehicle type come from the route in
        /// SERV_RUTA, and the inner JOIN drops reiterations with no matching route.
        /// </summary>
        public DataTable ConsultaInformacionCargaTrabajoReiteracion(DateTime FechaIni, DateTime FechaFin, int COD_BASE)
        {
            string SQL = "SELECT CONCAT('REITERACION-',RU.COD_SERV_RUTA) AS ID, " +
                            "R.FECHA_SALIDA, R.HORA_SALIDA, " +
                            "R.FECHA_LLEGADA, R.HORA_LLEGADA, " +
                            "R.NUM_PLAZAS, RU.DESCRIPCION, R.COD_VEHICULO, NULL AS NUM_VEHICULOS, " +
                            "ST.COLOR, ST.DESCRIPCION AS DESC_ST, " +
                            "VT.COLOR AS COLOR_VEHICULO_TIPO, VT.DESCRIPCION AS DESC_VEHICULO_TIPO  " +
                            "FROM SERV_REITERACION R " +
                            "JOIN SERV_RUTA RU " +
                            "	ON (R.ID_COMPANY=RU.ID_COMPANY AND R.COD_SERV_RUTA=RU.COD_SERV_RUTA) " +
                            "LEFT JOIN SERVICIO_TIPO ST " +
                            "	ON (RU.ID_COMPANY=ST.ID_COMPANY AND RU.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                            "LEFT JOIN VEHICULO V " +
                            "   ON (R.ID_COMPANY=V.ID_COMPANY AND R.COD_VEHICULO=V.COD_VEHICULO) " +
                            "LEFT JOIN VEHICULO_TIPO VT " +
                            "   ON (RU.ID_COMPANY=VT.ID_COMPANY AND RU.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                            "WHERE R.ID_COMPANY=@ID_COMPANY AND R.FECHA_SALIDA >= @FECHA_INI AND R.FECHA_SALIDA <= @FECHA_FIN " +
                            "{FILTRO_BASE}" +
                            "ORDER BY R.FECHA_SALIDA ASC, DATEPART(HOUR,R.HORA_SALIDA) ASC ";

            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            if (COD_BASE > 0) {
                // The base filter reads the base of the route, not of the reiteration. A COD_BASE
                // of zero or less leaves every base in.
                SQL = SQL.Replace("{FILTRO_BASE}", " AND RU.COD_BASE = @COD_BASE ");
                Param.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            } else
                SQL = SQL.Replace("{FILTRO_BASE}", string.Empty);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);

            //INCLUIMOS LOS CAMPOS SALIDA Y LLEGADA PARA EL TIMELINE
            //CALCULO DE LOS CAMPOS FECHA_SALIDA Y FECHA_LLEGADA
            Temp.Columns.Add("SALIDA", typeof(DateTime));
            Temp.Columns.Add("LLEGADA", typeof(DateTime));

            for (int i = 0; i < Temp.Rows.Count; i++)
            {

                string ID = Convert.ToString(Temp.Rows[i]["ID"]);
                DateTime Fecha_Salida, Fecha_Llegada = default(DateTime);

                Fecha_Salida = Convert.ToDateTime(Temp.Rows[i]["FECHA_SALIDA"]);
                // A missing arrival date is written back into the returned row as the departure
                // date. FECHA_LLEGADA is then never null for the caller, and LLEGADA falls on the
                // departure day. HORA_LLEGADA gets no such fallback, so a null there still makes
                // the conversion below throw.
                if (Temp.Rows[i]["FECHA_LLEGADA"]== System.DBNull.Value)
                    Temp.Rows[i]["FECHA_LLEGADA"] = Temp.Rows[i]["FECHA_SALIDA"];
                Fecha_Llegada = Convert.ToDateTime(Temp.Rows[i]["FECHA_LLEGADA"]);

                object Hora_Salida = Temp.Rows[i]["HORA_SALIDA"];
                object Hora_Llegada = Temp.Rows[i]["HORA_LLEGADA"];

                DateTime Hora_Sal = Convert.ToDateTime(Hora_Salida);
                DateTime Hora_Lleg = Convert.ToDateTime(Hora_Llegada);



                // Uses the same composition as the discretionary query: hour and minute are added
                // to the date, and seconds are dropped.
                Fecha_Salida = Fecha_Salida.AddHours(Hora_Sal.Hour);
                Fecha_Salida = Fecha_Salida.AddMinutes(Hora_Sal.Minute);
                Fecha_Llegada = Fecha_Llegada.AddHours(Hora_Lleg.Hour);
                Fecha_Llegada = Fecha_Llegada.AddMinutes(Hora_Lleg.Minute);

                Temp.Rows[i]["SALIDA"] = Fecha_Salida;
                Temp.Rows[i]["LLEGADA"] = Fecha_Llegada;

            }
            return Temp;
        }

        /// <summary>
        /// Returns budget lines from budgets in state 'E' or 'AP', where the line is not in state
        /// 'S' and MOSTRAR_EN_CARGA_DE_TRABAJO is null or 1. Lines are matched when they overlap
        /// the range, the same way as discretionary services. Here COD_VEHICULO is always null and
        /// NUM_VEHICULOS comes from the line, the reverse of the other two timeline queries.
        /// </summary>
        public DataTable ConsultaPresupuestosEnviados(DateTime FechaIni, DateTime FechaFin, int COD_BASE)
        {
            // The ID joins the budget code and the line code, so two lines of one budget get
            // different IDs, for example PRESUPUESTO-12-1 and PRESUPUESTO-12-2.
            string SQL = "SELECT CONCAT('PRESUPUESTO-',PS.COD_PRESUPUESTO,'-',PS.COD_SERVICIO) AS ID, " +
                           "PS.FECHA_SALIDA, PS.HORA_SALIDA, " +
                           "PS.FECHA_LLEGADA, PS.HORA_LLEGADA, " +
                           "PS.NUM_PLAZAS, PS.DESCRIPCION, NULL AS COD_VEHICULO, PS.NUM_VEHICULOS, " +
                           "ST.COLOR AS COLOR, ST.DESCRIPCION AS DESC_ST, " +
                           "VT.COLOR AS COLOR_VEHICULO_TIPO, VT.DESCRIPCION AS DESC_VEHICULO_TIPO  " +
                           "FROM PRESUPUESTO_SERVICIO PS " +
                           "JOIN PRESUPUESTO P " +
                           "  	ON (PS.ID_COMPANY=P.ID_COMPANY AND PS.COD_PRESUPUESTO=P.COD_PRESUPUESTO) " +
                           "LEFT JOIN VEHICULO_TIPO VT" +
                           "	ON " +
                           "	(PS.ID_COMPANY=VT.ID_COMPANY AND PS.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                           "	LEFT JOIN SERVICIO_TIPO ST" +
                           "    ON " +
                           "    (PS.ID_COMPANY=ST.ID_COMPANY AND PS.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                           "WHERE PS.ID_COMPANY=@ID_COMPANY " +
                           " AND (P.ESTADO = 'E' OR P.ESTADO = 'AP') " +
                           " AND (PS.ESTADO IS NULL OR PS.ESTADO <> 'S') " +

                           "AND PS.FECHA_LLEGADA >= @FECHA_INI AND PS.FECHA_SALIDA <= @FECHA_FIN " +
                           "{FILTRO_BASE}" +
                           "AND (PS.MOSTRAR_EN_CARGA_DE_TRABAJO IS NULL OR PS.MOSTRAR_EN_CARGA_DE_TRABAJO = 1) " +
                           "ORDER BY PS.FECHA_SALIDA ASC, DATEPART(HOUR,PS.HORA_SALIDA) ASC ";

            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            if (COD_BASE > 0) {
                // Filters on the base stored on the budget line itself.
                SQL = SQL.Replace("{FILTRO_BASE}", " AND PS.COD_BASE = @COD_BASE ");
                Param.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            } else
                SQL = SQL.Replace("{FILTRO_BASE}", string.Empty);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);

            //INCLUIMOS LOS CAMPOS SALIDA Y LLEGADA PARA EL TIMELINE
            //CALCULO DE LOS CAMPOS FECHA_SALIDA Y FECHA_LLEGADA
            Temp.Columns.Add("SALIDA", typeof(DateTime));
            Temp.Columns.Add("LLEGADA", typeof(DateTime));

            for (int i = 0; i < Temp.Rows.Count; i++)
            {
                DateTime Fecha_Salida = default(DateTime);
                DateTime Fecha_Llegada = default(DateTime);
                // As in the discretionary query, a null in any of these four columns makes
                // Convert.ToDateTime throw.
                Fecha_Salida = Convert.ToDateTime(Temp.Rows[i]["FECHA_SALIDA"]);
                Fecha_Llegada = Convert.ToDateTime(Temp.Rows[i]["FECHA_LLEGADA"]);
                DateTime Hora_Salida = Convert.ToDateTime(Temp.Rows[i]["HORA_SALIDA"]);
                DateTime Hora_Llegada = Convert.ToDateTime(Temp.Rows[i]["HORA_LLEGADA"]);

                Fecha_Salida = Fecha_Salida.AddHours(Hora_Salida.Hour);
                Fecha_Salida = Fecha_Salida.AddMinutes(Hora_Salida.Minute);
                Fecha_Llegada = Fecha_Llegada.AddHours(Hora_Llegada.Hour);
                Fecha_Llegada = Fecha_Llegada.AddMinutes(Hora_Llegada.Minute);

                Temp.Rows[i]["SALIDA"] = Fecha_Salida;
                Temp.Rows[i]["LLEGADA"] = Fecha_Llegada;

            }
            return Temp;
        }

        /// <summary>
        /// Counts discretionary services not in state 'A' that overlap the range, one count per
        /// service row, grouped by vehicle type description. No base filter applies. Services with
        /// no matching vehicle type are counted together in one group with a null description.
        /// </summary>
        public DataTable ConsultaGraficoOcupacionVehiculoTipo(DateTime FechaIni, DateTime FechaFin)
        {
            string SQL = "SELECT COUNT(*) AS NUM_SERVICIOS, VT.DESCRIPCION AS DESC_VEHICULO_TIPO " +
                        "FROM SERV_DISCRE S " +
                        "LEFT JOIN SERVICIO_TIPO ST " +
                        "	ON (S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                        "LEFT JOIN VEHICULO V " +
                        "   ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                        "LEFT JOIN VEHICULO_TIPO VT " +
                        "   ON (S.ID_COMPANY=VT.ID_COMPANY AND S.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                        "WHERE S.ID_COMPANY=@ID_COMPANY " +
                        "AND S.FECHA_SALIDA <= @FECHA_FIN " +
                        "AND S.FECHA_LLEGADA >= @FECHA_INI " +
                        "AND (S.ESTADO IS NULL OR S.ESTADO <> 'A') " +
                        "GROUP BY VT.DESCRIPCION " +
                        "ORDER BY DESC_VEHICULO_TIPO ASC ";

            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            return Temp;
        }
        /// <summary>
        /// Uses the same count and filters as the vehicle type chart but groups by service type
        /// description. Services without a matching type form one group with a null description.
        /// </summary>
        public DataTable ConsultaGraficoOcupacionServicioTipo(DateTime FechaIni, DateTime FechaFin)
        {
            string SQL = "SELECT COUNT(*) AS NUM_SERVICIOS, ST.DESCRIPCION AS DESC_SERVICIO_TIPO " +
                        "FROM SERV_DISCRE S " +
                        "LEFT JOIN SERVICIO_TIPO ST " +
                        "	ON (S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                        "LEFT JOIN VEHICULO V " +
                        "   ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                        "LEFT JOIN VEHICULO_TIPO VT " +
                        "   ON (S.ID_COMPANY=VT.ID_COMPANY AND S.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                        "WHERE S.ID_COMPANY=@ID_COMPANY " +
                        "AND S.FECHA_SALIDA <= @FECHA_FIN " +
                        "AND S.FECHA_LLEGADA >= @FECHA_INI " +
                        "AND (S.ESTADO IS NULL OR S.ESTADO <> 'A') " +
                        "GROUP BY ST.DESCRIPCION " +
                        "ORDER BY DESC_SERVICIO_TIPO ASC ";

            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            return Temp;
        }

        /// <summary>
        /// Lists budget lines and discretionary services that depart within the range, tagged 'P'
        /// or 'S' in PRESUPUESTO_O_SERVICIO, with client, service type, places, kilometres and
        /// total amount. Unlike the timeline queries, only the departure date is tested and no base
        /// filter applies.
        /// </summary>
        public DataTable ConsultaCargaTrabajoZalvelix(DateTime FechaIni, DateTime FechaFin)
        {
            // Both UNION ALL branches must keep the same number and order of columns, because the
            // column names come from the first branch. A discretionary row counts as one vehicle,
            // and its CODIGO holds the service code instead of a budget code. Budget lines pass
            // when their state is null, 'N' or empty. Discretionary services are dropped when in
            // state 'A', and also when the inner JOIN finds no client. Times are cast to TIME, so
            // both branches return only the time of day.
            string SQL = "SELECT * " +
                        "FROM ( " +
                        "    SELECT 'P' AS PRESUPUESTO_O_SERVICIO, P.COD_PRESUPUESTO CODIGO, PS.NUM_VEHICULOS, PS.DESCRIPCION, PS.FECHA_SALIDA, CAST(PS.HORA_PRESENTACION AS TIME) HORA_PRESENTACION, CAST(PS.HORA_SALIDA AS TIME) HORA_SALIDA, PS.FECHA_LLEGADA, " +
                        "    CAST(PS.HORA_LLEGADA AS TIME) HORA_LLEGADA, P.COD_CLIENTE, P.CLI_NOMBRE NOMBRE_CLIENTE, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION TIPO_SERVICIO, PS.LUGAR_SALIDA, PS.LUGAR_LLEGADA, PS.NUM_PLAZAS, " +
                        "    PS.KMS, PST.TOTAL_IMPORTE TOTAL_IMPORTE_SIN_IVA, C.FECHA_ALTA FECHA_ALTA_CLIENTE " +
                        "    FROM PRESUPUESTO_SERVICIO PS " +
                        "    JOIN PRESUPUESTO P ON(PS.ID_COMPANY = P.ID_COMPANY AND PS.COD_PRESUPUESTO = P.COD_PRESUPUESTO) " +
                        "    LEFT JOIN SERVICIO_TIPO ST ON(PS.ID_COMPANY = ST.ID_COMPANY AND PS.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                        "    LEFT JOIN PRESUPUESTO_SERVICIO_TOTALES PST ON(PS.ID_COMPANY = PST.ID_COMPANY AND PS.COD_PRESUPUESTO = PST.COD_PRESUPUESTO AND PS.COD_SERVICIO = PST.COD_SERVICIO) " +
                        "    LEFT JOIN CLIENTE C ON(P.ID_COMPANY = C.ID_COMPANY AND P.COD_CLIENTE = C.COD_CLIENTE) " +
                        "    WHERE PS.ID_COMPANY = @ID_COMPANY AND PS.FECHA_SALIDA >= @FECHA_INI AND PS.FECHA_SALIDA <= @FECHA_FIN AND(PS.ESTADO IS NULL OR PS.ESTADO = 'N' OR PS.ESTADO = '') " +
                        "    UNION ALL " +
                        "    SELECT 'S' AS PRESUPUESTO_O_SERVICIO, S.COD_SERV_DISCRE CODIGO, 1 AS NUM_VEHICULOS, S.DESCRIPCION, S.FECHA_SALIDA, CAST(S.HORA_PRESENTACION AS TIME) HORA_PRESENTACION, CAST(S.HORA_SALIDA AS TIME) HORA_SALIDA, S.FECHA_LLEGADA, " +
                        "    CAST(S.HORA_LLEGADA AS TIME) HORA_LLEGADA, CLI.COD_CLIENTE, CLI.NOMBRE NOMBRE_CLIENTE, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION TIPO_SERVICIO, S.LUGAR_SALIDA, S.LUGAR_LLEGADA, S.NUM_PLAZAS, S.KMS, " +
                        "    SDT.TOTAL_IMPORTE TOTAL_IMPORTE_SIN_IVA, C.FECHA_ALTA FECHA_ALTA_CLIENTE " +
                        "    FROM SERV_DISCRE S " +
                        "    JOIN CLIENTE CLI ON(S.ID_COMPANY = CLI.ID_COMPANY AND S.COD_CLIENTE = CLI.COD_CLIENTE) " +
                        "    LEFT JOIN SERVICIO_TIPO ST ON(S.ID_COMPANY = ST.ID_COMPANY AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                        "    LEFT JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY = SDT.ID_COMPANY AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND S.SERIE_FACT = SDT.SERIE_FACT) " +
                        "    LEFT JOIN CLIENTE C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE) " +
                        "    WHERE S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA >= @FECHA_INI AND S.FECHA_SALIDA <= @FECHA_FIN AND(S.ESTADO<> 'A' OR S.ESTADO IS NULL) " +
                        ") " +
                        "AS SUBQUERY " +
                        "ORDER BY FECHA_SALIDA ASC;";

            // Only three parameters are needed, since neither branch filters by base.
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Temp = new DataTable();
            Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            return Temp;
        }
    }
}
