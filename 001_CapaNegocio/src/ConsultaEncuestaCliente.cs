/*
 * Reads customer survey results from SQL Server and returns them as DataTables, averages or
 * counts, always scoped to Globals.ID_COMPANY. Every query joins the survey header to its survey,
 * its client and the service it rated, expands it to every question of the survey's types, and
 * LEFT JOINs the answers. Scores are therefore averaged over answered questions only. The grid,
 * count and averages methods build their WHERE and HAVING text from the same filter keys through
 * {FILTROS} and {HAVING} placeholders. Other methods load a single record, check existence, return
 * the highest code, or compute averages per survey, vehicle, driver or supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Query layer for the ENCUESTA_CLIENTE table and its related tables. Nearly every query goes
    /// through InterfaceSQL.EjecutarConsultaSQL, and most pass TRANS along with the SQL and the
    /// parameter list.
    /// </summary>
    public class ConsultaEncuestaCliente : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for the messages of rethrown exceptions. It holds the runtime type name, so a
        /// derived class reports its own name. The original message follows it directly, and the
        /// original exception object is not carried into the new one.
        /// </summary>
        string _sOrigenError;

        public ConsultaEncuestaCliente()
        {
            // Runs before any query method can be called, so _sOrigenError is set before any catch
            // block reads it.
            Init();
        }

        void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Unfiltered, unpaged and unordered list with one row per client survey. NOTA is the
        /// average of its answered questions, and it is NULL when the survey has no answers at all.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            // The only parameter here, because the WHERE clause filters on nothing but the
            // company.
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //--------------------------------------------------------------

            string sSQL = " SELECT EC.COD_ENCUESTA_CLIENTE, E.NOMBRE AS ENCUESTA_NOMBRE, AVG(1.0*ECD.VALOR) AS NOTA, EC.FECHA, CLI.NOMBRE AS CLIENTE_NOMBRE, S.FECHA_SALIDA AS FECHA_SERVICIO, S.DESCRIPCION AS SERVICIO_DESCRIPCION " +
                           " FROM ENCUESTA_CLIENTE EC\r\n" +
                           " JOIN ENCUESTA E ON\r\n" +
                           "\t(EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA)\r\n" +
                           " JOIN CLIENTE CLI ON\r\n" +
                           "\t(EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE)\r\n" +
                           " JOIN SERV_DISCRE S ON\r\n" +
                           "\t(EC.ID_COMPANY=S.ID_COMPANY\r\n" +
                           "\tAND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE \r\n" +
                           "\tAND EC.SERIE_FACT=S.SERIE_FACT)\r\n" +
                           " JOIN ENCUESTA_TIPO ET ON" +
                           "\t(E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA)" +
                           " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON" +
                           "\t(ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA" +
                           "\tAND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO)" +
                           " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON" +
                           "\t(EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE" +
                           "\tAND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                           "\tAND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA)" +
                           " WHERE EC.ID_COMPANY=@ID_COMPANY " +
                           " GROUP BY EC.COD_ENCUESTA_CLIENTE, E.NOMBRE, EC.FECHA, CLI.NOMBRE, S.FECHA_SALIDA, S.DESCRIPCION " +
                           "";

            try
            {
                // Any database failure is caught below and rethrown as a plain Exception whose
                // message starts with the class name.
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message text is kept. The exception type and stack trace of the
                // database error do not reach the caller.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return DT;
        }

        /// <summary>
        /// Shortcut for the paged overload that returns every matching row. The offset is 0, the
        /// FETCH count is int.MaxValue, and the rows are ordered by service date ascending.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "FECHA_SERVICIO", "ASC", 0, int.MaxValue);
        }

        /// <summary>
        /// Filtered, sorted and paged grid query. Filtros must not be null, because ContainsKey is
        /// called on it. ORDER and ORDERDIR are mapped or checked before they go into the SQL text.
        /// OFFSET and NUMREGISTROS become the OFFSET / FETCH NEXT values, so OFFSET 20 with
        /// NUMREGISTROS 10 returns rows 21 to 30 of the sorted result.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            // These three are always added. Each filter present in Filtros adds one more parameter
            // below.
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            LPP.Add("OFFSET", SqlDbType.Int, OFFSET);
            //--------------------------------------------------------------
            string sFiltrosServicios = string.Empty;
            // The HAVING text starts from a sentinel that is always true. Score conditions are
            // appended to it, and it is compared with the unchanged sentinel later to decide
            // whether a HAVING clause is emitted at all.
            string sFiltrosHaving = " HAVING 1=1 ";

            // AVG(1.0*ECD.VALOR) forces a decimal average. Integer answers 3 and 4 average to 3.5
            // instead of being truncated to 3. CONDUCTOR and VEHICULO are LEFT JOINed, so services
            // with no driver or vehicle still appear, with NULL names. The GROUP BY must list
            // every non-aggregated selected column. OFFSET/FETCH also requires the ORDER BY that
            // the placeholders fill in.
            string sSQL = "SELECT EC.COD_ENCUESTA_CLIENTE, E.NOMBRE AS ENCUESTA_NOMBRE, AVG(1.0*ECD.VALOR) AS NOTA, EC.FECHA, CLI.NOMBRE AS CLIENTE_NOMBRE, S.FECHA_SALIDA AS FECHA_SERVICIO, S.DESCRIPCION AS SERVICIO_DESCRIPCION, EC.OBSERVACIONES  ,CON.NOMBRE AS CONDUCTOR_NOMBRE, VE.MATRICULA" +
                           " FROM ENCUESTA_CLIENTE EC\r\n" +
                           " JOIN ENCUESTA E ON\r\n" +
                           "\t(EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA)\r\n" +
                           " JOIN CLIENTE CLI ON\r\n" +
                           "\t(EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE)\r\n" +
                           " JOIN SERV_DISCRE S ON\r\n" +
                           "\t(EC.ID_COMPANY=S.ID_COMPANY\r\n" +
                           "\tAND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE \r\n" +
                           "\tAND EC.SERIE_FACT=S.SERIE_FACT)\r\n" +
                           " LEFT JOIN CONDUCTOR CON ON " +
                           "   (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)" +
                           " LEFT JOIN VEHICULO VE ON " +
                           "   (S.ID_COMPANY=VE.ID_COMPANY AND S.COD_VEHICULO=VE.COD_VEHICULO)" +
                           " JOIN ENCUESTA_TIPO ET ON" +
                           "\t(E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA)" +
                           " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON" +
                           "\t(ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA" +
                           "\tAND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO)" +
                           " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON" +
                           "\t(EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE" +
                           "\tAND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                           "\tAND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA)" +
                           " WHERE EC.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                           " GROUP BY EC.COD_ENCUESTA_CLIENTE, E.NOMBRE, EC.FECHA, CLI.NOMBRE, S.FECHA_SALIDA, S.DESCRIPCION, EC.OBSERVACIONES, CON.NOMBRE, VE.MATRICULA " +
                           " {HAVING} ORDER BY {ORDER} {ORDERDIR} " +
                          " OFFSET @OFFSET ROWS" +
                          " FETCH NEXT @NUMREGISTROS ROWS ONLY "
                           ;

            // Date filters compare the service departure date S.FECHA_SALIDA, not the survey date
            // EC.FECHA. Both bounds are inclusive. A value that Convert.ToDateTime cannot parse
            // throws here, outside the try, so that error is not prefixed with the class name.
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                LPP.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                LPP.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA <= @FECHA_FIN ";
            }
            // Each present key both adds a named parameter and appends a matching " AND ..."
            // condition. The two must stay in step, or the SQL refers to a parameter that was
            // never added.
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                LPP.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sFiltrosServicios += " AND EC.COD_CLIENTE=@COD_CLIENTE ";
            }
            // Score bounds go into HAVING rather than WHERE because they test the per-survey
            // average, which exists only after grouping. With PUNTUACION_INI 7, a survey whose
            // answers are 6 and 9 (average 7.5) is kept, and one with 6 and 7 (6.5) is dropped.
            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                LPP.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                LPP.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) <= @PUNTUACION_FIN ";
            }
            // Here the service type is passed as NVarChar with the raw dictionary value, without
            // conversion.
            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                LPP.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                sFiltrosServicios += " AND S.COD_SERVICIO_TIPO=@TIPO_SERVICIO ";
            }
            // Vehicle and driver filters test the service row's own codes. The driver filter uses
            // the first driver column, COD_CONDUCTOR_1.
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                LPP.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                sFiltrosServicios += " AND S.COD_VEHICULO=@COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                LPP.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                sFiltrosServicios += " AND S.COD_CONDUCTOR_1=@COD_CONDUCTOR ";
            }

            // With no service filters, {FILTROS} becomes an empty string and the WHERE clause
            // keeps only the company condition.
            sSQL = sSQL.Replace("{FILTROS}", sFiltrosServicios);
            // Equality with the untouched sentinel means no score filter was given. The
            // placeholder is then removed instead of emitting a bare HAVING 1=1.
            if (sFiltrosHaving == " HAVING 1=1 ") sSQL = sSQL.Replace("{HAVING}", "");
            else sSQL = sSQL.Replace("{HAVING}", sFiltrosHaving);

            // Default sort column. Any ORDER value other than the three names checked below keeps
            // it.
            string sOrderBy = "S.FECHA_SALIDA";
            // An empty direction becomes DESC. Anything other than ASC or DESC, in any letter
            // case, becomes empty and leaves SQL's default ascending order. A null ORDERDIR fails
            // both equality checks, so it also ends up empty.
            if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
            else if (!string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = string.Empty;
            // Only these fixed column names can reach the ORDER BY text. FECHA sorts by survey
            // date, and FECHA_SERVICIO by service date.
            if (ORDER == "FECHA") sOrderBy = "EC.FECHA";
            if (ORDER == "FECHA_SERVICIO") sOrderBy = "S.FECHA_SALIDA";
            if (ORDER == "CLIENTE_NOMBRE") sOrderBy = "CLI.NOMBRE";

            // This runs after the filter replacements. The filter text contains no braces, so it
            // cannot create new placeholders.
            sSQL = sSQL.Replace("{ORDER}", sOrderBy);
            sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                // Same wrapping of database errors as the other grid queries.
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return DT;
        }

        /// <summary>
        /// Single overall average over all answered questions of the matching surveys, using the
        /// same filter keys as the grid. With no GROUP BY, the whole result is one group. A score
        /// filter then tests that overall average, and the query returns no row when the average
        /// falls outside the bounds. Database errors are not caught here.
        /// </summary>
        public DataTable ConsultaMediasGrid(Dictionary<string, object> Filtros)
        {
            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            string sSQL = "SELECT AVG(1.0 * ECD.VALOR) AS MEDIA " +
               " FROM ENCUESTA_CLIENTE EC " +
               " JOIN ENCUESTA E ON " +
               "    (EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA) " +
               " JOIN CLIENTE CLI ON " +
               "    (EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE) " +
               " JOIN SERV_DISCRE S ON " +
               "    (EC.ID_COMPANY=S.ID_COMPANY " +
               "    AND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE " +
               "    AND EC.SERIE_FACT=S.SERIE_FACT)" +
               " LEFT JOIN CONDUCTOR CON ON " +
               "   (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)" +
               " LEFT JOIN VEHICULO VE ON " +
               "   (S.ID_COMPANY=VE.ID_COMPANY AND S.COD_VEHICULO=VE.COD_VEHICULO)" +
               " JOIN ENCUESTA_TIPO ET ON " +
               "    (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
               " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
               "    (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
               "    AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
               " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
               "    (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
               "    AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO  " +
               "    AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
               " WHERE EC.ID_COMPANY = @ID_COMPANY {FILTROS} " +
               " {HAVING} ";
            // Same sentinel pattern as in ConsultaGrid: the HAVING text is built and then dropped
            // if it stays unchanged.
            string sFiltrosServicios = string.Empty;
            string sFiltrosHaving = " HAVING 1=1 ";

            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                LPP.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                LPP.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                LPP.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sFiltrosServicios += " AND EC.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                LPP.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                LPP.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) <= @PUNTUACION_FIN ";
            }
            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                // In this method the service type is converted to Int, so a non-numeric
                // TIPO_SERVICIO value throws a conversion error here.
                LPP.Add("TIPO_SERVICIO", SqlDbType.Int, Convert.ToInt32(Filtros["TIPO_SERVICIO"]));
                sFiltrosServicios += " AND S.COD_SERVICIO_TIPO=@TIPO_SERVICIO ";
            }
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                LPP.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                sFiltrosServicios += " AND S.COD_VEHICULO=@COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                LPP.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                sFiltrosServicios += " AND S.COD_CONDUCTOR_1=@COD_CONDUCTOR ";
            }

            // The placeholder replacement follows the same order and rules as in the paged grid.
            sSQL = sSQL.Replace("{FILTROS}", sFiltrosServicios);
            if (sFiltrosHaving == " HAVING 1=1 ") sSQL = sSQL.Replace("{HAVING}", "");
            else sSQL = sSQL.Replace("{HAVING}", sFiltrosHaving);

            // The raw DataTable has one MEDIA column. Its single value is NULL when nothing
            // matched. It has no row when a score filter excludes the overall average.
            return InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
        }

        /// <summary>
        /// Monthly averages for the last twelve months, current month included. Each month with no
        /// surveys gets a row with MEDIA 0, so the result always has one row per month in
        /// chronological order.
        /// </summary>
        public DataTable ConsultaMediasGrid_12Meses()
        {
            //Para rellenar con 0 aquellos meses que no hay encuestas
            DateTime FechaIniTemp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The start is the first day of the month eleven months before the current one. If
            // today falls in March, the range starts on the first of April of the previous year.
            FechaIniTemp = FechaIniTemp.AddMonths(-11);
            // The end is the last day of the current month, so surveys dated later this month are
            // also included.
            DateTime FechaFinTemp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            string sSQL = "SELECT FORMAT(EC.FECHA, 'MM-yyyy') AS MES, FORMAT(EC.FECHA, 'yy-MM') AS ORDEN, AVG(1.0 * ECD.VALOR) AS MEDIA " +
               " FROM ENCUESTA_CLIENTE EC " +
               " JOIN ENCUESTA E ON " +
               "    (EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA) " +
               " JOIN CLIENTE CLI ON " +
               "    (EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE) " +
               " JOIN SERV_DISCRE S ON " +
               "    (EC.ID_COMPANY=S.ID_COMPANY " +
               "    AND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE " +
               "    AND EC.SERIE_FACT=S.SERIE_FACT)" +
               " LEFT JOIN CONDUCTOR CON ON " +
               "   (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)" +
               " LEFT JOIN VEHICULO VE ON " +
               "   (S.ID_COMPANY=VE.ID_COMPANY AND S.COD_VEHICULO=VE.COD_VEHICULO)" +
               " JOIN ENCUESTA_TIPO ET ON " +
               "    (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
               " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
               "    (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
               "    AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
               " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
               "    (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
               "    AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO  " +
               "    AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
               " WHERE EC.ID_COMPANY = @ID_COMPANY AND EC.FECHA >= @FECHA_INI AND EC.FECHA <= @FECHA_FIN " +
               " GROUP BY FORMAT(EC.FECHA, 'MM-yyyy'), FORMAT(EC.FECHA, 'yy-MM') " +
               " ORDER BY FORMAT(EC.FECHA, 'yy-MM') ASC ";

            // This range filters on the survey date EC.FECHA, unlike the grid filters, which use
            // the service date.
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("FECHA_INI", SqlDbType.Date, FechaIniTemp);
            LPP.Add("FECHA_FIN", SqlDbType.Date, FechaFinTemp);

            // Each returned row has MES ("MM-yyyy") for display, ORDEN ("yy-MM") for sorting and
            // MEDIA. Months with no surveys are simply absent here. A month with surveys but no
            // answers has a row with NULL MEDIA, so it is not filled with 0 below.
            DataTable Dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);

            // New rows are added to this copy, while lookups run against Dt. As a result, only
            // months returned by the database count as present.
            DataTable DtRet = Dt.Copy();

            //Rellenamos con 0 aquellos meses de los 12 ultimos que no hay encuestas
            for (; FechaIniTemp <= DateTime.Today; FechaIniTemp = FechaIniTemp.AddMonths(1))
            {
                // The loop starts at the first day of the month eleven months back and stops after
                // the current month's first day, which gives twelve iterations. The .NET patterns
                // match the FORMAT patterns in the SQL, so the strings compare equal to the
                // database values.
                string sOrden = FechaIniTemp.ToString("yy-MM");
                string sMes = FechaIniTemp.ToString("MM-yyyy");
                // The filter is an exact text match on MES. The value comes only from DateTime
                // formatting, so it contains digits and a hyphen.
                DataRow[] Filas = Dt.Select("MES = '" + sMes + "'");
                // A month that is absent from the query result is filled with average 0.
                if (Filas.Length == 0)
                {
                    DataRow Fila = DtRet.NewRow();
                    Fila["MES"] = sMes;
                    Fila["ORDEN"] = sOrden;
                    Fila["MEDIA"] = 0;
                    DtRet.Rows.Add(Fila);
                }
            }

            // Rows added for missing months sit at the end of the table, so the table is
            // re-sorted. ORDEN is used because "yy-MM" sorts chronologically as text ("23-11"
            // before "24-02"), while "MM-yyyy" does not.
            DataView DV = new DataView(DtRet);
            DV.Sort = "ORDEN ASC";
            DtRet = DV.ToTable();

            return DtRet;
        }

        /// <summary>
        /// Number of surveys that match the filters. It uses the same filter keys and parameters as
        /// the paged ConsultaGrid. It does not join CONDUCTOR or VEHICULO, and it has no paging or
        /// ordering.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable DT = new DataTable();

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //--------------------------------------------------------------
            string sFiltrosServicios = string.Empty;
            // The sentinel HAVING text works as in the grid queries. Here it filters the inner
            // grouped query.
            string sFiltrosHaving = " HAVING 1=1 ";
            // The inner query returns one row per group, that is, per survey. COUNT of ETP
            // questions is never zero under the inner joins, so the division cannot fail, and the
            // division never yields NULL. The outer COUNT therefore equals the number of groups.
            string sSQL = "SELECT COUNT(COUNT_REGISTROS) AS COUNT_REGISTROS FROM ( " +
                            "SELECT (COUNT(EC.COD_ENCUESTA_CLIENTE) / COUNT(ETP.COD_ENCUESTA_TIPO_PREGUNTA) ) AS COUNT_REGISTROS " +
                            " FROM ENCUESTA_CLIENTE EC " +
                            " JOIN ENCUESTA E ON " +
                            "  (EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA) " +
                            " JOIN CLIENTE CLI ON " +
                            "  (EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE) " +
                            " JOIN SERV_DISCRE S ON " +
                            "  (EC.ID_COMPANY=S.ID_COMPANY " +
                            "  AND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE  " +
                            "  AND EC.SERIE_FACT=S.SERIE_FACT) " +
                            " JOIN ENCUESTA_TIPO ET ON " +
                            "  (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                            " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                            "  (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                            "  AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                            " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                            "  (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE" +
                            "  AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                            "  AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                            " WHERE EC.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                            " GROUP BY EC.COD_ENCUESTA_CLIENTE, E.NOMBRE, EC.FECHA, CLI.NOMBRE, S.FECHA_SALIDA, S.DESCRIPCION " +
                            " {HAVING} ) AS SUBQUERY"
                           ;

            // These filters mirror the paged grid, so that a page count built from this total
            // applies the same conditions.
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                LPP.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                LPP.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                sFiltrosServicios += " AND S.FECHA_SALIDA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                LPP.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sFiltrosServicios += " AND EC.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                LPP.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                LPP.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                sFiltrosHaving += " AND AVG(1.0*ECD.VALOR) <= @PUNTUACION_FIN ";
            }
            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                // The service type is passed as the raw NVarChar value, as in ConsultaGrid.
                LPP.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                sFiltrosServicios += " AND S.COD_SERVICIO_TIPO=@TIPO_SERVICIO ";
            }
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                LPP.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                sFiltrosServicios += " AND S.COD_VEHICULO=@COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                LPP.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                sFiltrosServicios += " AND S.COD_CONDUCTOR_1=@COD_CONDUCTOR ";
            }

            // Placeholder replacement as in the grid queries. {HAVING} sits inside the subquery,
            // so score bounds filter surveys before they are counted.
            sSQL = sSQL.Replace("{FILTROS}", sFiltrosServicios);
            if (sFiltrosHaving == " HAVING 1=1 ") sSQL = sSQL.Replace("{HAVING}", "");
            else sSQL = sSQL.Replace("{HAVING}", sFiltrosHaving);

            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // An outer COUNT always yields one row, so this check only covers an empty table.
            if (DT.Rows.Count == 0) return 0;
            // The count is read from the first column of the first row.
            return (Convert.ToInt32(DT.Rows[0][0]));
        }

        /// <summary>
        /// Devuelve datatable con un registro
        /// </summary>
        public DataTable ConsultaFicha(int COD_ENCUESTA_CLIENTE)
        {
            // One overload returns rows of ENCUESTA_CLIENTE for a survey code. All columns are
            // selected, so the schema of the result follows the table.
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            try
            {
                LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPP.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
                // The filter is the company plus the survey code. No rows are returned when the
                // code does not exist.
                DT = InterfaceSQL.EjecutarConsultaSQL(" SELECT * FROM ENCUESTA_CLIENTE " +
                                                         " WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE;", LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        /// <summary>
        /// Devuelve datatable con un registro
        /// </summary>
        public DataTable ConsultaFicha(int CodServDiscre, string SerieFact)
        {
            // This overload looks up the survey by the service it rates: the service code is
            // matched against CODIGO_SERVICIO, and the invoice series against SERIE_FACT.
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            try
            {
                LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPP.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                LPP.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                // Every row for that service and series is returned. There can be more than one,
                // because nothing here limits it to one row.
                DT = InterfaceSQL.EjecutarConsultaSQL(" SELECT * FROM ENCUESTA_CLIENTE " +
                                                         " WHERE ID_COMPANY=@ID_COMPANY AND CODIGO_SERVICIO=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;", LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        /// <summary>
        /// Carga la ficha con los datos del registro
        /// </summary>
        public EncuestaCliente CargarFicha(int COD_ENCUESTA_CLIENTE)
        {
            // A new EncuestaCliente is always returned, even when no row exists. In that case it
            // keeps whatever state its constructor gives it.
            EncuestaCliente EncuestaCliente = new EncuestaCliente();

            // Each row is passed in turn to LlenaDatos on the same object.
            foreach (DataRow DR in ConsultaFicha(COD_ENCUESTA_CLIENTE).Rows)
            {
                EncuestaCliente.LlenaDatos(DR);
            }
            return EncuestaCliente;
        }

        /// <summary>
        /// Carga la ficha con los datos del registro
        /// </summary>
        public EncuestaCliente CargarFicha(int CodServDiscre, string SerieFact)
        {
            // Same loading pattern as the other CargarFicha overload, keyed by service code and
            // invoice series.
            EncuestaCliente EncuestaCliente = new EncuestaCliente();

            foreach (DataRow DR in ConsultaFicha(CodServDiscre, SerieFact).Rows)
            {
                EncuestaCliente.LlenaDatos(DR);

            }
            return EncuestaCliente;
        }

        /// <summary>
        /// Comprueba si existe la ficha concreta
        /// </summary>
        public bool Existe(int COD_ENCUESTA_CLIENTE)
        {
            // Existence check by survey code within the current company.
            string sSQL;
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();

            // Only ID_COMPANY is selected, because the method needs nothing but the number of
            // rows.
            sSQL = "SELECT ID_COMPANY FROM ENCUESTA_CLIENTE " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);

            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row means the record exists.
            if (DT.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Comprueba si existe la ficha concreta
        /// </summary>
        public bool Existe(string TipoServicio, int CodigoServicio, string SerieFact)
        {
            // Existence check by service type, service code and invoice series, all within the
            // current company.
            string sSQL;
            DataTable DT;

            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();

            // TIPO_SERVICIO, CODIGO_SERVICIO and SERIE_FACT are all compared, so a survey for the
            // same service code under another type or series does not count.
            sSQL = "SELECT ID_COMPANY FROM ENCUESTA_CLIENTE " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND TIPO_SERVICIO=@TIPO AND CODIGO_SERVICIO=@CODIGO AND SERIE_FACT = @SERIE;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("TIPO", SqlDbType.VarChar, TipoServicio);
            LPP.Add("CODIGO", SqlDbType.Int, CodigoServicio);
            LPP.Add("SERIE", SqlDbType.VarChar, SerieFact);

            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True when at least one row matched.
            if (DT.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Devuelve el ultimo id que se ha dado a un registro
        /// </summary>
        public int RecuperaId()
        {
            // Highest COD_ENCUESTA_CLIENTE for the company. It returns 0 when the company has no
            // surveys.
            string sSQL;
            DataTable DT;
            //--------------------------------------------------------------
            // PARAMETROS DEL SQL
            //--------------------------------------------------------------
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX over no rows still returns one row, with NULL.
            sSQL = "SELECT MAX(COD_ENCUESTA_CLIENTE) AS MAX_REG FROM ENCUESTA_CLIENTE WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Returns on the first row. The loop body never runs a second time, and the final
            // return covers an empty table.
            foreach (DataRow DR in DT.Rows)
            {
                string Valor = DR["MAX_REG"].ToString();
                // A NULL MAX_REG converts to an empty string, which is treated as "no records" and
                // returns 0.
                if (Valor == string.Empty) return 0;

                return (Convert.ToInt32(Valor));
            }
            return 0;
        }

        /// <summary>
        /// Average score of one client survey over its answered questions. It returns 0 when the
        /// query fails, returns no row, or has no answers, so 0 also stands for "no data".
        /// </summary>
        public decimal CalcularMedia(int CodEncuestaCliente)
        {
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, CodEncuestaCliente);

            DataTable Dt = new DataTable();

            // The LEFT JOIN keeps unanswered questions, but their NULL values are ignored by AVG,
            // so only answered questions count.
            string SqlStat = " SELECT AVG(1.0 * ECD.VALOR) AS MEDIA " +
                                 " FROM ENCUESTA E " +
                                 " JOIN ENCUESTA_CLIENTE EC ON " +
                                 "    (E.ID_COMPANY=EC.ID_COMPANY AND E.COD_ENCUESTA=EC.COD_ENCUESTA) " +
                                 " JOIN ENCUESTA_TIPO ET ON " +
                                 "    (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                 " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                                 "    (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                                 "    AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                 " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                                 "    (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
                                 "    AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO  " +
                                 "    AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                 " WHERE E.ID_COMPANY=@ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE";

            // A failure leaves Dt as the empty table created above. The exception is discarded,
            // and the row check below then returns 0.
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP, TRANS);
            }
            catch (Exception)
            {
            }

            // An aggregate without GROUP BY gives exactly one row, so anything else is treated as
            // no result.
            if (Dt.Rows.Count != 1) return 0;
            else
            {
                // NULL here means no answered question matched, and it becomes 0.
                if (Dt.Rows[0][0] == DBNull.Value) return 0;
                else return Convert.ToDecimal(Dt.Rows[0][0]);
            }
        }


        /// <summary>
        /// Dado un cod_vehiculo te saca la media
        /// </summary>
        public decimal CalcularMediaVehiculo(int CodVehiculo)
        {
            // Average score of one vehicle. Only questions whose survey type is RELACIONADO_CON
            // 'VEHICULO' are counted. Unlike CalcularMedia, it returns -1 rather than 0 for no
            // data or a failed query.
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            DataTable Dt = new DataTable();

            // The answers are inner-joined, so only answered questions reach the average. Each
            // answer is linked to the vehicle through the rated service's COD_VEHICULO.
            string SqlStat = "SELECT AVG(1.0*ECD.VALOR) AS MEDIA " +
                                    "FROM ENCUESTA E " +
                                        "JOIN ENCUESTA_CLIENTE EC ON " +
                                        "    (E.ID_COMPANY=EC.ID_COMPANY AND E.COD_ENCUESTA=EC.COD_ENCUESTA) " +
                                        "JOIN ENCUESTA_TIPO ET ON " +
                                        "    (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                        "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                                        "    (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                                        "    AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                        "JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                                        "    (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
                                        "    AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                                        "    AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                        "JOIN SERV_DISCRE SD ON " +
                                        "    (EC.ID_COMPANY=SD.ID_COMPANY " +
                                        "    AND EC.CODIGO_SERVICIO=SD.COD_SERV_DISCRE AND EC.SERIE_FACT=SD.SERIE_FACT) " +
                                        "JOIN VEHICULO V ON " +
                                        "    (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                                    "WHERE E.ID_COMPANY=@ID_COMPANY AND V.COD_VEHICULO=@COD_VEHICULO AND ET.RELACIONADO_CON = 'VEHICULO'";

            // On a failure the exception is discarded and Dt stays empty, which leads to the -1
            // result below.
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP, TRANS);
            }
            catch (Exception)
            {
            }

            // -1 signals no row. NULL MEDIA below also gives -1, so a real average of 0 stays
            // distinguishable from no data.
            if (Dt.Rows.Count != 1) return -1;
            else
            {
                if (Dt.Rows[0][0] == DBNull.Value) return -1;
                else return Convert.ToDecimal(Dt.Rows[0][0]);
            }
        }


        /// <summary>
        /// One row per vehicle with V.TIPO 'P' that has vehicle-related answers on services
        /// departing between the two dates, inclusive. Rows hold the code, the registration and the
        /// average, sorted by registration.
        /// </summary>
        public DataTable ObtenerMediasVehiculos(DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            LPP.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Dt = new DataTable();

            // Dates are compared on the service departure date. Vehicles with no answered vehicle
            // questions in the range produce no row.
            string SqlStat = "SELECT V.COD_VEHICULO, V.MATRICULA, AVG(1.0*ECD.VALOR) AS MEDIA " +
                                    "FROM ENCUESTA E " +
                                        "JOIN ENCUESTA_CLIENTE EC ON " +
                                        "	(E.ID_COMPANY=EC.ID_COMPANY AND E.COD_ENCUESTA=EC.COD_ENCUESTA) " +
                                        "JOIN ENCUESTA_TIPO ET ON " +
                                        "	(E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                        "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                                        "	(ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                                        "	AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                        "JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                                        "	(EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
                                        "	AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                                        "	AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                        "JOIN SERV_DISCRE SD ON " +
                                        "	(EC.ID_COMPANY=SD.ID_COMPANY " +
                                        "	AND EC.CODIGO_SERVICIO=SD.COD_SERV_DISCRE AND EC.SERIE_FACT=SD.SERIE_FACT) " +
                                        "JOIN VEHICULO V ON " +
                                        "	(SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                                    "WHERE E.ID_COMPANY=@ID_COMPANY AND V.TIPO = 'P' AND ET.RELACIONADO_CON = 'VEHICULO' AND SD.FECHA_SALIDA >= @FECHA_INI AND SD.FECHA_SALIDA <= @FECHA_FIN " +
                                    "GROUP BY V.COD_VEHICULO, V.MATRICULA " +
                                    "ORDER BY V.MATRICULA ASC";

            try
            {
                // This call does not pass TRANS, unlike the single-record methods. If it throws,
                // the empty Dt created above is returned with no columns.
                Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP);
            }
            catch (Exception)
            {
            }

            return Dt;
        }

        /// <summary>
        /// One row per driver with C.TIPO 'P', linked through the service's first driver column.
        /// Only survey types RELACIONADO_CON 'CONDUCTOR' within the service date range are counted.
        /// Rows are sorted by name.
        /// </summary>
        public DataTable ObtenerMediasConductor(DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            LPP.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Dt = new DataTable();

            // The structure matches ObtenerMediasVehiculos. The CONDUCTOR join and the
            // question-type filter replace the VEHICULO ones.
            string SqlStat = "SELECT C.COD_CONDUCTOR, C.NOMBRE, AVG(1.0*ECD.VALOR) AS MEDIA " +
                                   "FROM ENCUESTA E " +
                                       "JOIN ENCUESTA_CLIENTE EC ON " +
                                       "	(E.ID_COMPANY=EC.ID_COMPANY AND E.COD_ENCUESTA=EC.COD_ENCUESTA) " +
                                       "JOIN ENCUESTA_TIPO ET ON " +
                                       "	(E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                       "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                                       "	(ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                                       "	AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                       "JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                                       "	(EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
                                       "	AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                                       "	AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                       "JOIN SERV_DISCRE SD ON " +
                                       "	(EC.ID_COMPANY=SD.ID_COMPANY " +
                                       "	AND EC.CODIGO_SERVICIO=SD.COD_SERV_DISCRE AND EC.SERIE_FACT=SD.SERIE_FACT) " +
                                       "JOIN CONDUCTOR C ON " +
                                       "	(SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CONDUCTOR_1=C.COD_CONDUCTOR) " +
                                   "WHERE E.ID_COMPANY=@ID_COMPANY AND C.TIPO = 'P' AND ET.RELACIONADO_CON = 'CONDUCTOR' AND SD.FECHA_SALIDA >= @FECHA_INI AND SD.FECHA_SALIDA <= @FECHA_FIN " +
                                   "GROUP BY C.COD_CONDUCTOR, C.NOMBRE " +
                                   "ORDER BY C.NOMBRE ASC";

            // The call runs without TRANS, and on failure the method returns the empty table
            // created above.
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP);
            }
            catch (Exception)
            {
            }

            return Dt;
        }

        /// <summary>
        /// Averages vehicle-related answers for vehicles whose V.TIPO is not 'P', attributed to the
        /// supplier linked by V.COD_PROVEEDOR.
        /// </summary>
        public DataTable ObtenerMediasColaborador(DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            LPP.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Dt = new DataTable();

            // COD_VEHICULO is part of the GROUP BY. A supplier with two rated vehicles therefore
            // yields two rows, each averaging one vehicle, and the rows are sorted by supplier
            // name.
            string SqlStat = "SELECT P.COD_PROVEEDOR, P.NOMBRE, AVG(1.0*ECD.VALOR) AS MEDIA, V.COD_VEHICULO " +
                                   "FROM ENCUESTA E " +
                                       "JOIN ENCUESTA_CLIENTE EC ON " +
                                       "	(E.ID_COMPANY=EC.ID_COMPANY AND E.COD_ENCUESTA=EC.COD_ENCUESTA) " +
                                       "JOIN ENCUESTA_TIPO ET ON " +
                                       "	(E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                       "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON " +
                                       "	(ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA " +
                                       "	AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                       "JOIN ENCUESTA_CLIENTE_DETALLE ECD ON " +
                                       "	(EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE " +
                                       "	AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO " +
                                       "	AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                       "JOIN SERV_DISCRE SD ON " +
                                       "	(EC.ID_COMPANY=SD.ID_COMPANY " +
                                       "	AND EC.CODIGO_SERVICIO=SD.COD_SERV_DISCRE AND EC.SERIE_FACT=SD.SERIE_FACT) " +
                                       "JOIN VEHICULO V ON " +
                                       "	(SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                                       "JOIN PROVEEDOR P ON " +
                                       "	(V.ID_COMPANY=P.ID_COMPANY AND V.COD_PROVEEDOR=P.COD_PROVEEDOR) " +
                                   "WHERE E.ID_COMPANY=@ID_COMPANY AND V.TIPO <> 'P' AND ET.RELACIONADO_CON = 'VEHICULO' AND SD.FECHA_SALIDA >= @FECHA_INI AND SD.FECHA_SALIDA <= @FECHA_FIN " +
                                   "GROUP BY P.COD_PROVEEDOR, P.NOMBRE, V.COD_VEHICULO " +
                                   "ORDER BY P.NOMBRE ASC";

            // The call runs without TRANS, and on failure the method returns the empty table
            // created above.
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP);
            }
            catch (Exception)
            {
            }

            return Dt;
        }

        /// <summary>
        /// Detail rows for one survey over a survey-date range, inclusive. Each row holds one
        /// question of a client survey with its answer, or NULL VALOR when unanswered. Rows are
        /// ordered newest first.
        /// </summary>
        public DataTable ConsultaEncuestasCliente(int CodEncuesta, DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);
            LPP.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            LPP.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable Dt = new DataTable();

            // The GROUP BY lists every selected column and computes no aggregate, so it only
            // collapses duplicate rows. EC.FECHA is selected twice. VEHICULO is LEFT JOINed but
            // none of its columns is selected.
            string SqlStat = "SELECT E.COD_ENCUESTA, E.NOMBRE AS ENCUESTA_NOMBRE, S.COD_SERV_DISCRE, S.FECHA_SALIDA, S.DESCRIPCION, EC.COD_ENCUESTA_CLIENTE, EC.FECHA, CLI.NOMBRE AS CLIENTE_NOMBRE, EC.OBSERVACIONES, CON.NOMBRE AS CONDUCTOR_NOMBRE, ETP.COD_ENCUESTA_TIPO_PREGUNTA, ETP.PREGUNTA, ECD.VALOR, EC.FECHA FROM ENCUESTA_CLIENTE EC\r\n" +
                "JOIN ENCUESTA E ON\r\n" +
                "(EC.ID_COMPANY = E.ID_COMPANY\r\nAND EC.COD_ENCUESTA = E.COD_ENCUESTA)\r\nJOIN CLIENTE CLI ON\r\n" +
                "(EC.ID_COMPANY = CLI.ID_COMPANY\r\nAND EC.COD_CLIENTE = CLI.COD_CLIENTE)\r\nJOIN SERV_DISCRE S ON\r\n" +
                "(EC.ID_COMPANY = S.ID_COMPANY \r\nAND EC.CODIGO_SERVICIO = S.COD_SERV_DISCRE \r\nAND EC.SERIE_FACT = S.SERIE_FACT)" +
                    " LEFT JOIN CONDUCTOR CON ON " +
                "(S.ID_COMPANY = CON.ID_COMPANY AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR)" +
                    " LEFT JOIN VEHICULO VE ON " +
                "(S.ID_COMPANY = VE.ID_COMPANY AND S.COD_VEHICULO = VE.COD_VEHICULO)" +
                    "JOIN ENCUESTA_TIPO ET ON" +
                "(E.ID_COMPANY = ET.ID_COMPANY AND E.COD_ENCUESTA = ET.COD_ENCUESTA)" +
                    " JOIN ENCUESTA_TIPO_PREGUNTA ETP ON" +
                "(ET.ID_COMPANY = ETP.ID_COMPANY AND ET.COD_ENCUESTA = ETP.COD_ENCUESTA " +
                    " AND ET.COD_ENCUESTA_TIPO = ETP.COD_ENCUESTA_TIPO)" +
                    " LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON" +
                "(EC.ID_COMPANY = ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE = ECD.COD_ENCUESTA_CLIENTE" +
                    "	AND ETP.COD_ENCUESTA_TIPO = ECD.COD_ENCUESTA_TIPO " +
                    "	AND ETP.COD_ENCUESTA_TIPO_PREGUNTA = ECD.COD_ENCUESTA_TIPO_PREGUNTA)" +
                " WHERE EC.ID_COMPANY = @ID_COMPANY AND E.COD_ENCUESTA = @COD_ENCUESTA AND EC.FECHA >= @FECHA_INI AND EC.FECHA <= @FECHA_FIN" +
                " GROUP BY E.COD_ENCUESTA, E.NOMBRE, S.COD_SERV_DISCRE, S.FECHA_SALIDA, S.DESCRIPCION, EC.COD_ENCUESTA_CLIENTE, EC.FECHA, CLI.NOMBRE, EC.OBSERVACIONES, CON.NOMBRE, ETP.COD_ENCUESTA_TIPO_PREGUNTA, ETP.PREGUNTA, ECD.VALOR, EC.FECHA" +
                " ORDER BY EC.FECHA DESC ";

            // This call is not wrapped in try/catch, so a database error reaches the caller as
            // thrown, without the class-name prefix, and without TRANS passed.
            Dt = InterfaceSQL.EjecutarConsultaSQL(SqlStat, LPP);

            return Dt;
        }
    }
}
