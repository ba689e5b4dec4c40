/*
 * Reads and writes per-day dietario data in SQL Server through InterfaceSQL, and every statement
 * is limited to Globals.ID_COMPANY. One group of methods keeps a lock row per company and day in
 * GALLANEX_CONTROL_DIETARIO, stamped with the machine, the logged-in user and the access time. A
 * second group records connected users in GALLANEX_CONTROL_DIETARIO_MULTIPLE. The other methods
 * are read-only queries: a day's or a time range's services, their documents, and the drivers who
 * are free, on an incidence or on a marked calendar day. Most methods catch database exceptions
 * and return an empty table, false or 0, but the multiple-user methods and the driver query let
 * exceptions propagate.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Returns the services in V_SERV_UNIFICADA departing on Dia, with the driver's TELEFONO_2
        /// and the assistant's E_MAIL. Both joins are inner joins, so a service appears only when
        /// its COD_CONDUCTOR_1 matches a CONDUCTOR row and its COD_ASISTENTE matches an ASISTENTE
        /// row of the same company; services lacking either are left out.
        /// </summary>
        public DataTable ObtenerServiciosNotificarAAsistentes(DateTime Dia)
        {
            // V.COD_SERV is exposed as CODIGO and V.COD_SERV_RUTA as COD_SERV, so a caller reading
            // COD_SERV gets the route code. The ORDER BY converts HORA_SALIDA to TIME with style
            // 108 (hh:mi:ss), so rows sort chronologically rather than as text.
            string ConsultaSQL = "SELECT V.TIPO, V.COD_SERV AS CODIGO, V.COD_SERV_RUTA AS COD_SERV, V.SERIE_FACT, V.FECHA_SALIDA, V.HORA_SALIDA, V.FECHA_LLEGADA, V.HORA_LLEGADA, V.NUM_PLAZAS, V.MATRICULA, V.DESCRIPCION, V.NUM_VUELO, V.NOMBRE_GRUPO, V.NOMBRE_CONDUCTOR AS CONDUCTOR_NOMBRE, C.TELEFONO_2 AS CONDUCTOR_TELEFONO, "
                               + " V.COD_ASISTENTE, V.NOMBRE_ASISTENTE AS ASISTENTE_NOMBRE, A.E_MAIL AS ASISTENTE_MAIL"

+ " FROM V_SERV_UNIFICADA V"

+ " JOIN CONDUCTOR C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CONDUCTOR_1=C.COD_CONDUCTOR)"
+ " JOIN ASISTENTE A ON (V.ID_COMPANY=A.ID_COMPANY AND V.COD_ASISTENTE=A.COD_ASISTENTE)"
+ " WHERE V.ID_COMPANY=@ID_COMPANY "
+ " AND V.FECHA_SALIDA = @DIA_DIETARIO "
+ " ORDER BY CONVERT(TIME, V.HORA_SALIDA, 108) ASC ";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // FECHA_SALIDA is compared for equality with a Date parameter, so only services
            // starting on Dia match; a service that began the day before and runs into Dia is not
            // returned.
            Params.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            // Result starts as an empty table so that a failed query gives the caller zero rows
            // instead of null.
            DataTable Result = new DataTable();
            try
            {
                Result = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, Params);
            }
            catch (Exception)
            {
            }

            return Result;
        }

        /// <summary>
        /// Reports whether another machine holds the lock for DiaDietario: any row for the company
        /// and day whose NOMBRE_MAQUINA differs from NombreMaquina makes it true. A row owned by
        /// the same machine does not count, so a machine reopening its own day is not reported as
        /// occupied.
        /// </summary>
        public bool DietarioOcupado(DateTime DiaDietario, string NombreMaquina)
        {
            string ConsultaSQL = "SELECT NOMBRE_MAQUINA FROM GALLANEX_CONTROL_DIETARIO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO AND NOMBRE_MAQUINA<>@NOMBRE_MAQUINA ";

            DataTable Result = new DataTable();
            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);
            try { Result = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, Params); }
            catch (Exception Ex) { }

            // If the query throws, Result is still the empty table created above, so a database
            // error reads as not occupied.
            if (Result.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Creates the lock row for DiaDietario owned by NombreMaquina and the logged-in user, and
        /// returns the affected-row count: 1 when the insert succeeds, 0 when it is skipped or
        /// throws.
        /// </summary>
        public int BloquearDietario(DateTime DiaDietario, string NombreMaquina)
        {
            // DateTime.MinValue is refused before any database work and yields 0;
            // LimpiarBloqueosAntiguos removes rows that still carry the database's minimum date.
            if (DiaDietario == DateTime.MinValue)
                return 0;

            string ComandoSql = "INSERT INTO GALLANEX_CONTROL_DIETARIO(ID_COMPANY,FECHA_DIETARIO, NOMBRE_MAQUINA, COD_USUARIO, NOMBRE_USUARIO, FECHA_ACCESO) VALUES (@ID_COMPANY, @FECHA_DIETARIO, @NOMBRE_MAQUINA, @COD_USUARIO, @NOMBRE_USUARIO, @FECHA_ACCESO)";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);
            Params.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            Params.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);
            // FECHA_ACCESO takes the local clock at call time; LimpiarBloqueosAntiguos compares
            // against this value to discard stale locks.
            Params.Add("FECHA_ACCESO", SqlDbType.DateTime, DateTime.Now);

            int ResultCount = 0;
            try
            {
                // Any exception leaves ResultCount at 0, so a caller sees the same value for a
                // failed insert as for a skipped one.
                ResultCount = InterfaceSQL.EjecutarComandoSQL(ComandoSql, Params);
            }
            catch (Exception Ex)
            { }

            return ResultCount;
        }

        /// <summary>
        /// Moves the existing lock for DiaDietario to NombreMaquina and the current user and
        /// refreshes FECHA_ACCESO. The WHERE clause matches on company and day only, so it
        /// overwrites whichever machine held the row. It returns the number of rows updated, which
        /// is 0 when no lock row existed or the command threw.
        /// </summary>
        public int CambiarControlDietario(DateTime DiaDietario, string NombreMaquina)
        {
            string ComandoSql = "UPDATE GALLANEX_CONTROL_DIETARIO SET NOMBRE_MAQUINA=@NOMBRE_MAQUINA, COD_USUARIO=@COD_USUARIO, NOMBRE_USUARIO=@NOMBRE_USUARIO, FECHA_ACCESO=@FECHA_ACCESO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);
            Params.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            Params.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);
            Params.Add("FECHA_ACCESO", SqlDbType.DateTime, DateTime.Now);

            int ResultCount = 0;
            try
            {
                ResultCount = InterfaceSQL.EjecutarComandoSQL(ComandoSql, Params);
            }
            catch (Exception Ex)
            { }

            return ResultCount;
        }

        /// <summary>
        /// Deletes the lock for DiaDietario only when it belongs to NombreMaquina. A row held by
        /// another machine is kept and the method returns 0, as it also does on error.
        /// </summary>
        public int LiberarDietario(DateTime DiaDietario, string NombreMaquina)
        {
            string ComandoSql = "DELETE FROM GALLANEX_CONTROL_DIETARIO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO AND NOMBRE_MAQUINA=@NOMBRE_MAQUINA";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);

            int ResultCount = 0;
            try
            {
                ResultCount = InterfaceSQL.EjecutarComandoSQL(ComandoSql, Params);
            }
            catch (Exception Ex)
            { }

            return ResultCount;
        }

        /// <summary>
        /// Returns the NOMBRE_USUARIO of the first lock row found for the company and DiaDietario,
        /// or an empty string when there is no row or the query threw.
        /// </summary>
        public string ObtenerNombreUsuarioControl(DateTime DiaDietario, string NombreMaquina)
        {
            string ConsultaSQL = "SELECT NOMBRE_USUARIO FROM GALLANEX_CONTROL_DIETARIO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO ";

            DataTable Result = new DataTable();
            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            try { Result = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, Params); }
            catch (Exception Ex) { }

            // Only the first row is read; Convert.ToString turns a DBNull NOMBRE_USUARIO into an
            // empty string as well.
            if (Result.Rows.Count == 0)
                return string.Empty;
            else
                return Convert.ToString(Result.Rows[0]["NOMBRE_USUARIO"]);
        }

        /// <summary>
        /// Records the logged-in user as connected to DiaDietario in
        /// GALLANEX_CONTROL_DIETARIO_MULTIPLE, separately from the single-lock table.
        /// DateTime.MinValue returns 0 without a query, and there is no try/catch, so database
        /// exceptions reach the caller.
        /// </summary>
        public int DietarioMultiple_RegistrarAcceso(DateTime DiaDietario, string NombreMaquina)
        {
            if (DiaDietario == DateTime.MinValue)
                return 0;

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            Params.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);
            Params.Add("NOMBRE_MAQUINA", SqlDbType.NVarChar, NombreMaquina);

            string Consulta = "INSERT INTO GALLANEX_CONTROL_DIETARIO_MULTIPLE(ID_COMPANY,FECHA_DIETARIO,COD_USUARIO,NOMBRE_USUARIO,NOMBRE_MAQUINA) "
                + " VALUES (@ID_COMPANY, @FECHA_DIETARIO, @COD_USUARIO, @NOMBRE_USUARIO, @NOMBRE_MAQUINA) ";

            return InterfaceSQL.EjecutarComandoSQL(Consulta, Params);
        }

        /// <summary>
        /// Removes the logged-in user's rows for DiaDietario, matched on company, day and
        /// COD_USUARIO. Other users' rows for the same day stay, and the return value is the number
        /// of rows removed.
        /// </summary>
        public int DietarioMultiple_LiberarDietario(DateTime DiaDietario, string NombreMaquina)
        {
            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);
            Params.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

            string Consulta = "DELETE FROM GALLANEX_CONTROL_DIETARIO_MULTIPLE WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO AND COD_USUARIO = @COD_USUARIO ";

            return InterfaceSQL.EjecutarComandoSQL(Consulta, Params);
        }

        /// <summary>
        /// Returns every column of each multiple-access row for the company and DiaDietario. There
        /// is no try/catch, so a query error propagates instead of producing an empty table.
        /// </summary>
        public DataTable DietarioMultiple_ObtenerUsuariosConectados(DateTime DiaDietario)
        {
            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_DIETARIO", SqlDbType.Date, DiaDietario);

            string Consulta = " SELECT * FROM GALLANEX_CONTROL_DIETARIO_MULTIPLE WHERE ID_COMPANY=@ID_COMPANY AND FECHA_DIETARIO=@FECHA_DIETARIO ";

            return InterfaceSQL.EjecutarConsultaSQL(Consulta, Params);
        }

        /// <summary>
        /// Deletes the company's stale lock rows: rows accessed before the limit, rows with a NULL
        /// FECHA_ACCESO whatever their age, and rows whose FECHA_DIETARIO holds the database
        /// minimum date. Returns the number removed, or 0 on error.
        /// </summary>
        public int LimpiarBloqueosAntiguos()
        {
            DateTime Limite = DateTime.Now;
            // Limite is seven days before now. For example, on a call made on the 20th, a lock
            // last touched on the 10th is deleted and one touched on the 15th is kept.
            Limite = Limite.AddDays(-7);

            // En las bases de datope la fecha se guarda como 1753-1-1 pero el Minvalue de C# es 01/01/0001 -->  WHERE ... OR FECHA_DIETARIO=@MIN_VALUE
            string ComandoSql = "DELETE FROM GALLANEX_CONTROL_DIETARIO WHERE ID_COMPANY=@ID_COMPANY AND (FECHA_ACCESO<@FECHA_ACCESO OR FECHA_ACCESO IS NULL OR FECHA_DIETARIO=@MIN_VALUE)";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("FECHA_ACCESO", SqlDbType.Date, Limite);
            Params.Add("MIN_VALUE", SqlDbType.Date, new DateTime(1753, 1, 1));

            int ResultCount = 0;
            try
            {
                ResultCount = InterfaceSQL.EjecutarComandoSQL(ComandoSql, Params);
            }
            catch (Exception Ex)
            { }

            return ResultCount;
        }

        /// <summary>
        /// Returns true when at least one SERV_DISCRE_DOCUMENTO row is linked to a SERV_DISCRE
        /// service of the company departing on Dia. Only SERV_DISCRE services are checked, not the
        /// unified view, and a query failure leaves the table empty and returns false.
        /// </summary>
        public bool HayServiciosConDocumento(DateTime Dia)
        {
            string ConsultaSQL = "SELECT SDD.COD_DOCUMENTO FROM SERV_DISCRE_DOCUMENTO SDD JOIN SERV_DISCRE SD ON "
                                + "	(SDD.ID_COMPANY=SD.ID_COMPANY AND SDD.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SDD.SERIE_FACT=SD.SERIE_FACT)"
                                + "WHERE SDD.ID_COMPANY=@ID_COMPANY AND SD.FECHA_SALIDA=@DIA";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DIA", SqlDbType.Date, Dia);

            DataTable Result = new DataTable();

            try
            {
                Result = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, Params);
            }
            catch (Exception)
            {
            }

            if (Result.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns one row per document attached to a SERV_DISCRE service departing on Dia, so a
        /// service with three documents appears three times. CLIENTE is an inner join and drops
        /// services without a matching client. CONDUCTOR is a left join, so a service without a
        /// driver is kept; because SQL Server's CONCAT treats NULL as empty, its CONDUCTOR column
        /// shows ' - '.
        /// </summary>
        public DataTable ObtenerServiciosConDocumentos(DateTime Dia)
        {
            // The ORDER BY converts HORA_SALIDA to a five-character hh:mm string with style 108.
            // The zero-padded text sorts in time order, and seconds are ignored.
            string ConsultaSQL = "SELECT SD.COD_SERV_DISCRE, SD.SERIE_FACT, SD.HORA_SALIDA, SD.DESCRIPCION, C.NOMBRE, CONCAT(CON.COD_CONDUCTOR, ' - ', CON.NOMBRE) AS CONDUCTOR FROM SERV_DISCRE_DOCUMENTO SDD JOIN SERV_DISCRE SD ON "
                                 + "	(SDD.ID_COMPANY=SD.ID_COMPANY AND SDD.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SDD.SERIE_FACT=SD.SERIE_FACT)"
                                 + "JOIN CLIENTE C ON "
                                 + "	(SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CLIENTE=C.COD_CLIENTE) "
                                 + "LEFT JOIN CONDUCTOR CON ON "
                                 + "	(SD.ID_COMPANY=CON.ID_COMPANY AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) "
                                 + "WHERE SDD.ID_COMPANY=@ID_COMPANY AND SD.FECHA_SALIDA=@DIA "
                                 + "ORDER BY CONVERT(NVARCHAR(5), SD.HORA_SALIDA, 108) ASC ";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DIA", SqlDbType.Date, Dia);

            DataTable Result = new DataTable();

            try
            {
                Result = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, Params);
            }
            catch (Exception)
            {
            }


            return Result;
        }


        /// <summary>
        /// Returns services overlapping Ini..Fin from two sources combined with UNION ALL:
        /// SERV_DISCRE rows tagged 'DISCRE' and SERV_REITERACION rows (with route data from
        /// SERV_RUTA) tagged 'REITERACION' in column TABLA. UNION ALL matches columns by position,
        /// so both SELECT lists must keep the same count and order, with literals such as '' or
        /// NULL filling columns one source lacks. The final ORDER BY sorts the combined rows by
        /// ORDER_FECHA_SALIDA, and option(recompile) makes SQL Server build a new plan on each
        /// execution.
        /// </summary>
        public DataTable CargarDatosDietarioOnTime(DateTime Ini, DateTime Fin)
        {
            // Only the DISCRE branch filters on SERIE_FACT and ESTADO. Reiteration rows are
            // selected by company and dates alone and report NULL as SERIE_FACT. In both branches,
            // inner joins to client, driver and vehicle drop services missing any of them.
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            lParams.Add("INI", SqlDbType.DateTime, Ini);
            lParams.Add("FIN", SqlDbType.DateTime, Fin);

            // Each branch builds a start from FECHA_SALIDA plus the presentation time and an end
            // from FECHA_LLEGADA plus HORA_LLEGADA, and keeps a row when start <= Fin and end >=
            // Ini, the standard overlap test. For example, with Ini at 08:00 and Fin at 20:00 of
            // one day, a service presenting at 06:00 and arriving at 09:00 is kept, but one
            // arriving at 07:30 is not. LEFT(...,19) cuts the text to 'yyyy-MM-dd hh:mm:ss',
            // dropping fractional seconds before conversion. The YEAR comparisons only narrow the
            // candidate rows early.
            string Consulta = "SELECT 'DISCRE' TABLA, SD.VISIBLE_PARA_CONDUCTOR, SD.RECIBIDO_CONDUCTOR, SD.RECIBIDO_CONDUCTOR_2, SD.COD_CONDUCTOR_2, V.TIPO TIPO_VEHICULO, CONVERT(DATETIME,LEFT(CONCAT(SD.FECHA_SALIDA,' ',CAST(SD.HORA_PRESENTACION AS TIME)),19),120) AS ORDER_FECHA_SALIDA, SD.COD_SERV_DISCRE AS COD_SERV, SD.SERIE_FACT, NULL AS COD_SERV_RUTA, SD.FECHA_HORA_SALIDA_HACIA_SERVICIO as HORA_DECAMINO, SD.FECHA_SALIDA, SD.HORA_PRESENTACION, SD.HORA_SALIDA, SD.FECHA_LLEGADA, SD.HORA_LLEGADA, SD.LUGAR_SALIDA, SD.LUGAR_LLEGADA, SD.DESCRIPCION, SD.REFERENCIA, SD.NUM_PLAZAS, SDC.FECHA_INI AS CIERRE_FECHA_INI, SDC.FECHA_FIN AS CIERRE_FECHA_FIN, SDC.HORA_PRESENTA AS CIERRE_HORA_PRESENTA, SDC.HORA_SALIDA AS CIERRE_HORA_SALIDA, SDC.HORA_LLEGADA AS CIERRE_HORA_LLEGADA, " +
                             " ST.DESCRIPCION AS DESCRIPCION_SERVICIO_TIPO, ST.COLOR AS COLOR_SERVICIO_TIPO, VT.DESCRIPCION AS DESCRIPCION_VEHICULO_TIPO, VT.COLOR AS COLOR_VEHICULO_TIPO, CL.NOMBRE AS NOMBRE_CLIENTE, CON.COD_CONDUCTOR, CON.NOMBRE AS NOMBRE_CONDUCTOR, V.COD_VEHICULO, V.MATRICULA, null COD_SERV_RUTA_LINEA_REGULAR, SDC.NO_SHOW " +
    "FROM SERV_DISCRE SD " +
    "LEFT JOIN SERV_DISCRE_CIERRE SDC ON " +
    "	(SD.ID_COMPANY=SDC.ID_COMPANY " +
    "	AND SD.COD_SERV_DISCRE=SDC.COD_SERV_DISCRE " +
    "	AND SD.SERIE_FACT=SDC.SERIE_FACT) " +
    "LEFT JOIN SERVICIO_TIPO ST ON " +
    "	(SD.ID_COMPANY=ST.ID_COMPANY AND SD.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
    "LEFT JOIN VEHICULO_TIPO VT ON " +
    "	(SD.ID_COMPANY=VT.ID_COMPANY AND SD.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
    "JOIN CLIENTE CL ON (SD.ID_COMPANY=CL.ID_COMPANY AND SD.COD_CLIENTE=CL.COD_CLIENTE) " +
    "JOIN CONDUCTOR CON ON (SD.ID_COMPANY=CON.ID_COMPANY AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) " +
    "JOIN VEHICULO V ON (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
    "WHERE SD.ID_COMPANY = @ID_COMPANY " +
    "AND SD.SERIE_FACT = @SERIE_FACT" +
    " AND (SD.ESTADO IS NULL OR SD.ESTADO <> 'A') " +
   " AND YEAR(SD.FECHA_SALIDA) <= YEAR(@FIN) " +
   " AND YEAR(SD.FECHA_LLEGADA) >= YEAR(@INI) " +
   " AND CONVERT(DATETIME,LEFT(CONCAT(SD.FECHA_SALIDA,' ',CAST(SD.HORA_PRESENTACION AS TIME)),19),120) <= @FIN " +
   " AND CONVERT(DATETIME,LEFT(CONCAT(SD.FECHA_LLEGADA,' ',CAST(SD.HORA_LLEGADA AS TIME)),19),120) >= @INI " +

"UNION ALL " +

"SELECT 'REITERACION' TABLA, S.VISIBLE_PARA_CONDUCTOR, S.RECIBIDO_CONDUCTOR, '' RECIBIDO_CONDUCTOR_2, '' COD_CONDUCTOR_2, V.TIPO TIPO_VEHICULO, CONVERT(DATETIME2,LEFT(CONCAT(S.FECHA_SALIDA,' ',CAST(S.HORA_PRESENTA AS TIME)),19)) AS ORDER_FECHA_SALIDA, S.COD_SERV_REITERACION AS COD_SERV, NULL AS SERIE_FACT, S.COD_SERV_RUTA, S.FECHA_HORA_SALIDA_HACIA_SERVICIO as HORA_DECAMINO, S.FECHA_SALIDA, S.HORA_PRESENTA, S.HORA_SALIDA, S.FECHA_LLEGADA, S.HORA_LLEGADA, '' LUGAR_SALIDA, '' LUGAR_LLEGADA, R.DESCRIPCION, R.REFERENCIA, R.NUM_PLAZAS, SRC.FECHA_INI AS CIERRE_FECHA_INI, SRC.FECHA_FIN AS CIERRE_FECHA_FIN, SRC.HORA_PRESENTA AS CIERRE_HORA_PRESENTA, SRC.HORA_SALIDA AS CIERRE_HORA_SALIDA, SRC.HORA_LLEGADA AS CIERRE_HORA_LLEGADA, " +
"ST.DESCRIPCION AS DESCRIPCION_SERVICIO_TIPO, ST.COLOR AS COLOR_SERVICIO_TIPO, VT.DESCRIPCION AS DESCRIPCION_VEHICULO_TIPO, VT.COLOR AS COLOR_VEHICULO_TIPO, CL.NOMBRE AS NOMBRE_CLIENTE, CON.COD_CONDUCTOR, CON.NOMBRE AS NOMBRE_CONDUCTOR,V.COD_VEHICULO, V.MATRICULA, R.COD_SERV_RUTA_LINEA_REGULAR, null as NO_SHOW  " +
"FROM SERV_REITERACION S " +
"JOIN SERV_RUTA R  ON (S.ID_COMPANY=R.ID_COMPANY AND S.COD_SERV_RUTA=R.COD_SERV_RUTA) " +
"LEFT JOIN SERV_REITERACION_CIERRE SRC ON " +
"	(S.ID_COMPANY=SRC.ID_COMPANY AND S.COD_SERV_REITERACION=SRC.COD_SERV_REITERACION) " +
"LEFT JOIN SERVICIO_TIPO ST ON " +
"	(R.ID_COMPANY=ST.ID_COMPANY AND R.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
"LEFT JOIN VEHICULO_TIPO VT ON " +
"	(R.ID_COMPANY=VT.ID_COMPANY AND R.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
"JOIN CLIENTE CL ON (R.ID_COMPANY=CL.ID_COMPANY AND R.COD_CLIENTE=CL.COD_CLIENTE)" +
"JOIN CONDUCTOR CON ON (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR=CON.COD_CONDUCTOR)" +
"JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO)" +
"WHERE S.ID_COMPANY = @ID_COMPANY " +
" AND YEAR(S.FECHA_SALIDA) <= YEAR(@FIN) " +
" AND YEAR(S.FECHA_LLEGADA) >= YEAR(@INI) " +
" AND CONVERT(DATETIME2,LEFT(CONCAT(S.FECHA_SALIDA,' ',CAST(S.HORA_PRESENTA AS TIME)),19)) <= @FIN " +
" AND CONVERT(DATETIME2,LEFT(CONCAT(S.FECHA_LLEGADA,' ',CAST(S.HORA_LLEGADA AS TIME)),19)) >= @INI" +
" ORDER BY ORDER_FECHA_SALIDA ASC option(recompile)";

            // If the query throws, this empty table is what the caller receives.
            DataTable Result = new DataTable();
            try
            {
                Result = InterfaceSQL.EjecutarConsultaSQL(Consulta, lParams);
            }
            catch (Exception)
            {
            }

            return Result;
        }

        /// <summary>
        /// Lists drivers with TIPO 'P', ESTADO 'A' and COD_CONDUCTOR_TIPO 1 in three groups
        /// labelled by TIPO. A_NO_ASIGNADO holds drivers with no service spanning Dia and no
        /// incidence overlapping it. B_INCIDENCIA holds one row per overlapping incidence, with its
        /// period and type in DESCRIPCION. C_FESTIVO holds drivers whose calendar marks the day. A
        /// driver can appear in both B and C. CodBase or CodEmpresa of -1 means no filter on that
        /// field.
        /// </summary>
        public DataTable ConsultaConductoresSinAsignarOConIncidencias(DateTime Dia, int CodBase, int CodEmpresa)
        {
            // The A branch excludes drivers through two NOT IN lists. The IS NOT NULL filters on
            // COD_CONDUCTOR_1 and COD_CONDUCTOR_2 are required, because a single NULL in a NOT IN
            // list makes the test unknown for every driver and would empty the branch. A service
            // counts when FECHA_SALIDA <= Dia <= FECHA_LLEGADA, so a multi-day service blocks
            // every day it covers. Each incidence's start and end are rebuilt as DATETIME2 from
            // its separate date and time columns through FORMAT.
            string Consulta = "SELECT * "
                                + "FROM "
                                + "("
                                    + "SELECT C.COD_CONDUCTOR, C.NOMBRE, 'A_NO_ASIGNADO' AS TIPO, '' AS DESCRIPCION "
                                    + "FROM CONDUCTOR C "
                                    + "WHERE C.ID_COMPANY = @ID_COMPANY "
                                    + "AND C.TIPO = 'P' "
                                    + "AND C.ESTADO = 'A' "
                                    + "AND C.COD_CONDUCTOR_TIPO = 1 "
                                    + "{FILTRO_BASE} "
                                    + "{FILTRO_EMPRESA} "
                                    + "AND C.COD_CONDUCTOR NOT IN "
                                    + "("
                                    + "   SELECT DISTINCT COD_CONDUCTOR_1 "
                                    + "    FROM V_SERV_UNIFICADA "
                                    + "    WHERE ID_COMPANY = @ID_COMPANY "
                                    + "    AND FECHA_SALIDA <= @DIA_DIETARIO "
                                    + "    AND FECHA_LLEGADA >= @DIA_DIETARIO "
                                    + "    AND COD_CONDUCTOR_1 IS NOT NULL "
                                    + "    UNION ALL "
                                    + "    SELECT DISTINCT COD_CONDUCTOR_2 "
                                    + "    FROM V_SERV_UNIFICADA "
                                    + "    WHERE ID_COMPANY = @ID_COMPANY "
                                    + "    AND FECHA_SALIDA <= @DIA_DIETARIO "
                                    + "    AND FECHA_LLEGADA >= @DIA_DIETARIO "
                                    + "    AND COD_CONDUCTOR_2 IS NOT NULL "
                                    + ") "
                                    + "AND C.COD_CONDUCTOR NOT IN "
                                    + "("
                                    + "    SELECT DISTINCT C.COD_CONDUCTOR "
                                    + "    FROM CONDUCTOR C "
                                    + "    JOIN CONDUCTOR_INCIDENCIA CI ON(C.ID_COMPANY = CI.ID_COMPANY AND C.COD_CONDUCTOR = CI.COD_CONDUCTOR) "
                                    + "    JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON(CI.ID_COMPANY = CIT.ID_COMPANY AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = CIT.COD_CONDUCTOR_INCIDENCIA_TIPO) "
                                    + "    WHERE C.ID_COMPANY = @ID_COMPANY "
                                    + "    AND C.TIPO = 'P' "
                                    + "    AND C.ESTADO = 'A' "
                                    + "    {FILTRO_BASE} "
                                    + "    {FILTRO_EMPRESA} "

                                      + "    AND CAST(CONCAT(FORMAT(CI.FECHA, 'yyyy-MM-dd'), ' ', FORMAT(CI.HORA_INI, 'HH:mm:ss')) AS DATETIME2) <= @DIA_DIETARIO_FIN "
                                      + "    AND CAST(CONCAT(FORMAT(CI.FECHA_HASTA, 'yyyy-MM-dd'), ' ', FORMAT(CI.HORA_FIN, 'HH:mm:ss')) AS DATETIME2) >= @DIA_DIETARIO_INI "
                                    
                                    + ") "
                                    + "UNION ALL "
                                    + "SELECT C.COD_CONDUCTOR, C.NOMBRE, 'B_INCIDENCIA' AS TIPO, CONCAT("
                                    + "   CONCAT(FORMAT(CI.FECHA, @DATE_FORMAT), ' ', FORMAT(CI.HORA_INI, 'HH:mm:ss')), "
                                    + "    ' - ', "
                                    + "    CONCAT(FORMAT(CI.FECHA_HASTA, @DATE_FORMAT), ' ', FORMAT(CI.HORA_FIN, 'HH:mm:ss')), "
                                    + "    ': ', "
                                    + "    CIT.DESCRIPCION) AS DESCRIPCION "
                                    + "FROM CONDUCTOR C "
                                    + "JOIN CONDUCTOR_INCIDENCIA CI ON(C.ID_COMPANY = CI.ID_COMPANY AND C.COD_CONDUCTOR = CI.COD_CONDUCTOR) "
                                    + "JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON(CI.ID_COMPANY = CIT.ID_COMPANY AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = CIT.COD_CONDUCTOR_INCIDENCIA_TIPO) "
                                    + "WHERE C.ID_COMPANY = @ID_COMPANY "
                                    + "AND C.TIPO = 'P' "
                                    + "AND C.ESTADO = 'A' "
                                    + "AND C.COD_CONDUCTOR_TIPO = 1 "
                                    + "{FILTRO_BASE} "
                                    + "{FILTRO_EMPRESA} "


                                     + " AND CAST(CONCAT(FORMAT(CI.FECHA, 'yyyy-MM-dd'), ' ', FORMAT(CI.HORA_INI, 'HH:mm:ss')) AS DATETIME2) <= @DIA_DIETARIO_FIN "
                                      + " AND CAST(CONCAT(FORMAT(CI.FECHA_HASTA, 'yyyy-MM-dd'), ' ', FORMAT(CI.HORA_FIN, 'HH:mm:ss')) AS DATETIME2) >= @DIA_DIETARIO_INI "
                                    
                                    + "UNION ALL "
                                    + "SELECT C.COD_CONDUCTOR, C.NOMBRE, 'C_FESTIVO' AS TIPO, '' AS DESCRIPCION "
                                    + "FROM CONDUCTOR C "
                                    + "JOIN CONDUCTOR_FESTIVO CF ON(C.ID_COMPANY = CF.ID_COMPANY AND C.COD_CONDUCTOR = CF.COD_CONDUCTOR) "
                                    + "WHERE C.ID_COMPANY = @ID_COMPANY "
                                    + "AND C.TIPO = 'P' "
                                    + "AND C.ESTADO = 'A' "
                                    + "AND C.COD_CONDUCTOR_TIPO = 1 "
                                    + "{FILTRO_BASE} "
                                    + "{FILTRO_EMPRESA} "
                                    + "AND CAST(YEAR(@DIA_DIETARIO) AS NVARCHAR(4)) = CF.ANY_CALENDARIO "
                                    + "AND "
                                    + "( "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 1 THEN SUBSTRING(CF.MES1, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 2 THEN SUBSTRING(CF.MES2, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 3 THEN SUBSTRING(CF.MES3, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 4 THEN SUBSTRING(CF.MES4, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 5 THEN SUBSTRING(CF.MES5, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 6 THEN SUBSTRING(CF.MES6, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 7 THEN SUBSTRING(CF.MES7, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 8 THEN SUBSTRING(CF.MES8, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 9 THEN SUBSTRING(CF.MES9, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 10 THEN SUBSTRING(CF.MES10, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 11 THEN SUBSTRING(CF.MES11, DAY(@DIA_DIETARIO), 1) END "
                                    + "OR "
                                    + "'F' = CASE WHEN MONTH(@DIA_DIETARIO) = 12 THEN SUBSTRING(CF.MES12, DAY(@DIA_DIETARIO), 1) END "
                                    + ") "
                                + ") AS QUERY "
                                + "ORDER BY TIPO DESC, LTRIM(NOMBRE) ASC option(recompile) ";

            // The day's bounds run from 00:00:00 to 23:59:59. For example, an incidence from 22:00
            // the previous day to 08:00 on Dia overlaps (start <= 23:59:59 and end >= 00:00:00),
            // while one ending at 23:00 the previous day does not.
            DateTime DiaDietarioInicio = new DateTime(Dia.Year, Dia.Month, Dia.Day, 0, 0, 0);
            DateTime DiaDietarioFin = new DateTime(Dia.Year, Dia.Month, Dia.Day, 23, 59, 59);

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // DIA_DIETARIO drives the C branch: its year, cast to text, must equal
            // CF.ANY_CALENDARIO, and its month picks one of MES1..MES12, whose character at
            // position DAY is compared with 'F'. For the 14th of March only SUBSTRING(CF.MES3, 14,
            // 1) is tested; the other eleven CASE expressions yield NULL and never match.
            Params.Add("DIA_DIETARIO", SqlDbType.Date, Dia);
            Params.Add("DIA_DIETARIO_INI", SqlDbType.DateTime, DiaDietarioInicio);
            Params.Add("DIA_DIETARIO_FIN", SqlDbType.DateTime, DiaDietarioFin);
            // DATE_FORMAT only shapes the dates inside the B branch's DESCRIPCION text. The
            // overlap tests use the fixed 'yyyy-MM-dd' pattern, so they do not depend on the
            // application's date format.
            Params.Add("DATE_FORMAT", SqlDbType.NVarChar, Globals.AppDateFormat);
            Params.Add("COD_BASE", SqlDbType.Int, CodBase);
            Params.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            // The placeholders appear in every branch, including the incidence subquery of the A
            // branch, so each Replace applies the base or company filter everywhere at once. A
            // value of -1 replaces the placeholder with nothing. The inserted text is fixed, and
            // the codes travel as parameters.
            Consulta = Consulta.Replace("{FILTRO_BASE}", CodBase == -1 ? string.Empty : "AND C.COD_BASE=@COD_BASE");
            Consulta = Consulta.Replace("{FILTRO_EMPRESA}", CodEmpresa == -1 ? string.Empty : "AND C.COD_EMPRESA=@COD_EMPRESA");

            // ORDER BY TIPO DESC puts C_FESTIVO first, then B_INCIDENCIA, then A_NO_ASIGNADO, with
            // names sorted ignoring leading spaces inside each group; the letter prefixes on TIPO
            // determine that order. There is no try/catch, so query errors reach the caller.
            return InterfaceSQL.EjecutarConsultaSQL(Consulta, Params);
        }
    }
}
