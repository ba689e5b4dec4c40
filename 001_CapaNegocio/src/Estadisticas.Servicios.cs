/*
 * Builds yearly service statistics for grids and charts by running parameterized SQL through
 * InterfaceSQL.EjecutarConsultaSQL and returning the resulting DataTable. Grid methods use PIVOT
 * to turn each month of the year into a column named 1 to 12, with one row per client group,
 * vehicle or driver. Chart methods return one row per category with VALOR, an ARGUMENTO label
 * built as "code - description", and the code used for ordering. Every year-based method scopes
 * its rows with Globals.ID_COMPANY and a 1 January to 31 December range, and every method catches
 * and discards query exceptions, so a failed query yields an empty table.
 * NumViajerosEstadisticasINE instead takes an explicit period, invoice series and company and adds
 * up seats per INE code from invoiced services and routes.
 */
namespace Capa_Negocio
{
    using System;
    using System.Data;

    public partial class Estadisticas
    {
        #region ServiciosPorTipoServicio
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Servicio por Tipo de Servicio
        ///</summary>
        public DataTable ServiciosPorTipoServicio_Grafico(int Ano)
        {
            // The year becomes a range from 1 January to 31 December. The DateTime constructor
            // throws ArgumentOutOfRangeException for a year outside 1 to 9999, and since this runs
            // before the try block, that exception reaches the caller.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            // This empty table, with no columns, is what the caller gets back if the query throws.
            // Callers that read VALOR or ARGUMENTO need to allow for a table without those
            // columns.
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            // Each entry is bound by name to the matching @ placeholder in the SQL.
            // Globals.ID_COMPANY must already hold the current company, because every row is
            // filtered on it.
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // Both bounds are sent as SqlDbType.Date, so only the date part of desde and hasta is
            // passed to the query.
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // Counts services per service type for the year, one row per type. For example, 12
            // services of type 3 produce VALOR 12 and an ARGUMENTO built from the code, " - " and
            // the type description. S.ESTADO<>'A' also drops rows whose ESTADO is NULL, because a
            // comparison with NULL is not true. The vehicle and driver queries below add OR
            // S.ESTADO IS NULL to keep those rows.
            string consulta = "SELECT " +
                                    "COUNT(S.COD_SERV) AS VALOR, " +
                                    "CONCAT(ST.COD_SERVICIO_TIPO,' - ',ST.DESCRIPCION) AS ARGUMENTO, " +
                                    " ST.COD_SERVICIO_TIPO " +
                              "FROM V_SERV_UNIFICADA S " +
                              "JOIN SERVICIO_TIPO ST ON " +
                              "	(S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
                                  "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                  "AND S.FECHA_SALIDA >= @DESDE " +
                                  "AND S.FECHA_SALIDA <= @HASTA " +
                                  "AND S.ESTADO<>'A' " +
                              "GROUP BY CONCAT(ST.COD_SERVICIO_TIPO,' - ',ST.DESCRIPCION), ST.COD_SERVICIO_TIPO  " +
                              "ORDER BY ST.COD_SERVICIO_TIPO ";
            // Any exception from the query is caught and ignored. In that case datosEstad keeps
            // the empty table created above.
            try
            {
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            // Returns either the query result or the empty table from the start of the method. The
            // caller cannot tell a failed query from a year with no data.
            return datosEstad;
        }
        #endregion

        #region ServiciosPorTipoCliente
        ///<summary>
        ///Datos para el grid de Estadísticas de Servicio por Tipo de Cliente
        ///</summary>
        public DataTable ServiciosPorTipoCliente_Grid(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            // Stays empty, with no columns, if the query below throws.
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // The inner query yields one row per service, holding its month and client group.
            // PIVOT counts COD_SERV per month into columns [1] to [12] and groups implicitly by
            // the columns left over, COD_CLIENTE_GRUPO and DESCRIPCION. The result has one row per
            // client group. For example, a group with 4 services in January and 2 in March shows 4
            // under [1] and 2 under [3]. Adding a column to the inner SELECT would add it to that
            // implicit grouping and split the rows.
            string consulta = "SELECT * FROM " +
                              " ( " +
                              "	SELECT S.COD_SERV, MONTH(S.FECHA_SALIDA) AS MES, CG.COD_CLIENTE_GRUPO, CG.DESCRIPCION " +
                              "	FROM V_SERV_UNIFICADA S " +
                              "	JOIN CLIENTE C ON " +
                              "		(S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                              "	JOIN CLIENTE_GRUPO CG ON " +
                              "		(C.ID_COMPANY=CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO=CG.COD_CLIENTE_GRUPO) " +
                              "	WHERE S.ID_COMPANY = @ID_COMPANY " +
                              "	AND S.FECHA_SALIDA >= @DESDE " +
                              "	AND S.FECHA_SALIDA <= @HASTA " +
                              "	AND S.ESTADO<>'A' " +
                              " ) AS S " +
                              " PIVOT " +
                              " ( " +
                              "	COUNT(S.COD_SERV) " +
                              "	FOR S.MES " +
                              "	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) ) AS P ORDER BY COD_CLIENTE_GRUPO ASC ";
            try
            {
                // Failures are discarded by the empty catch below, so this assignment is the only
                // way datosEstad gets columns.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Servicio por Tipo de Cliente
        ///</summary>
        public DataTable ServiciosPorTipoCliente_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            // Returned unchanged, with no columns, when the query fails.
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // Uses the same joins and filters as the client-group grid, but groups over the whole
            // year instead of by month. For the same year, a group's VALOR equals the sum of its
            // twelve month columns in the grid.
            string consulta = "SELECT " +
                                    "COUNT(S.COD_SERV) AS VALOR, " +
                                    "CONCAT(CG.COD_CLIENTE_GRUPO,' - ',CG.DESCRIPCION) AS ARGUMENTO, " +
                                    " CG.COD_CLIENTE_GRUPO " +
                              "FROM V_SERV_UNIFICADA S " +
                              "JOIN CLIENTE C ON " +
                              "	(S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                              "JOIN CLIENTE_GRUPO CG ON " +
                              "	(C.ID_COMPANY=CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO=CG.COD_CLIENTE_GRUPO) " +
                                  "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                  "AND S.FECHA_SALIDA >= @DESDE " +
                                  "AND S.FECHA_SALIDA <= @HASTA " +
                                  "AND S.ESTADO<>'A' " +
                              "GROUP BY CONCAT(CG.COD_CLIENTE_GRUPO,' - ',CG.DESCRIPCION), CG.COD_CLIENTE_GRUPO " +
                              "ORDER BY CG.COD_CLIENTE_GRUPO ";
            try
            {
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        #endregion

        #region ServiciosImportePorVehiculo
        ///<summary>
        ///Datos para el grid de Estadísticas de Importe de Servicio por Vehículo
        ///</summary>
        public DataTable ServiciosImportePorVehiculo(int Ano)
        {
            // Same year range as the other statistics. A year outside the DateTime range throws
            // here, outside the try block.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // Unlike the count statistics, this reads SERV_DISCRE joined to SERV_DISCRE_TOTALES on
            // company, service code and invoice series, not V_SERV_UNIFICADA. PIVOT sums
            // TOTAL_IMPORTE per month and groups implicitly by COD_VEHICULO and MATRICULA. A month
            // with no services for a vehicle comes back as NULL, not 0, because SUM over no rows
            // is NULL. Only vehicles with TIPO 'P' and ESTADO 'A' appear, and services with a NULL
            // ESTADO are kept.
            string consulta = "SELECT * FROM ( " +
                                "    SELECT SDT.TOTAL_IMPORTE, MONTH(S.FECHA_SALIDA) AS MES, V.COD_VEHICULO, V.MATRICULA " +
                                "    FROM SERV_DISCRE S " +
                                "    JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY = SDT.ID_COMPANY AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND S.SERIE_FACT = SDT.SERIE_FACT) " +
                                "    JOIN VEHICULO V ON(S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    AND V.TIPO = 'P' " +
                                "    AND V.ESTADO = 'A' " +
                                ") AS S PIVOT ( " +
                                "    SUM(S.TOTAL_IMPORTE) " +
                                "    FOR S.MES " +
                                "    IN([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) " +
                                ") AS P ORDER BY COD_VEHICULO ASC";
            try
            {
                // A failed query is swallowed by the catch below, and the caller gets the empty
                // table.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Importe de Servicio por Vehículo
        ///</summary>
        public DataTable ServiciosImportePorVehiculo_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // Sums TOTAL_IMPORTE over the whole year for each vehicle, using the same filters as
            // the vehicle import grid. For example, services of 100, 250 and 50 on one vehicle
            // give VALOR 400. Each vehicle's VALOR matches the sum of the non-NULL month columns
            // in that grid.
            string consulta = "SELECT " +
                                "SUM(SDT.TOTAL_IMPORTE) AS VALOR, " +
                                "CONCAT(V.COD_VEHICULO,  ' - ', V.MATRICULA) AS ARGUMENTO, " +
                                "V.COD_VEHICULO " +
                              "FROM SERV_DISCRE S " +
                             "JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY= SDT.ID_COMPANY AND S.COD_SERV_DISCRE= SDT.COD_SERV_DISCRE AND S.SERIE_FACT= SDT.SERIE_FACT) " +
                             "JOIN VEHICULO V ON(S.ID_COMPANY= V.ID_COMPANY AND S.COD_VEHICULO= V.COD_VEHICULO) " +
                             "WHERE S.ID_COMPANY = @ID_COMPANY " +
                             "AND S.FECHA_SALIDA >= @DESDE " +
                             "AND S.FECHA_SALIDA <= @HASTA " +
                             "AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                             "AND V.TIPO = 'P' " +
                             "AND V.ESTADO = 'A' " +
                             "GROUP BY CONCAT(V.COD_VEHICULO,  ' - ', V.MATRICULA), V.COD_VEHICULO " +
                             "ORDER BY V.COD_VEHICULO ";
            try
            {
                // Any exception is discarded, leaving datosEstad as the empty table.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        #endregion

        #region ServiciosImportePorConductor
        ///<summary>
        ///Datos para el grid de Estadísticas de Importe de Servicio por Conductor
        ///</summary>
        public DataTable ServiciosImportePorConductor(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // The three UNION ALL branches split each amount among drivers. A service with no
            // second driver credits its full TOTAL_IMPORTE to driver 1. A service with a second
            // driver credits half to driver 1 in the second branch and half to driver 2 in the
            // third branch. The third branch needs no IS NOT NULL test, because a NULL
            // COD_CONDUCTOR_2 never matches in the join. For example, a driver with a 200 solo
            // service and a 300 shared service as driver 1, both in March, gets 200 + 150 = 350
            // under [3]. PIVOT then sums per month, grouping by COD_CONDUCTOR and NOMBRE.
            string consulta = "SELECT * FROM ( " +
                                "    SELECT SDT.TOTAL_IMPORTE, MONTH(S.FECHA_SALIDA) AS MES, C.COD_CONDUCTOR, C.NOMBRE " +
                                "    FROM SERV_DISCRE S " +
                                "    JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY = SDT.ID_COMPANY AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND S.SERIE_FACT = SDT.SERIE_FACT) " +
                                "    JOIN CONDUCTOR C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    AND C.TIPO = 'P' " +
                                "    AND C.ESTADO = 'A' " +
                                "    AND S.COD_CONDUCTOR_2 IS NULL " +
                                "    UNION ALL " +
                                "    SELECT SDT.TOTAL_IMPORTE / 2, MONTH(S.FECHA_SALIDA) AS MES, C.COD_CONDUCTOR, C.NOMBRE " +
                                "    FROM SERV_DISCRE S " +
                                "    JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY = SDT.ID_COMPANY AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND S.SERIE_FACT = SDT.SERIE_FACT) " +
                                "    JOIN CONDUCTOR C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    AND C.TIPO = 'P' " +
                                "    AND C.ESTADO = 'A' " +
                                "    AND S.COD_CONDUCTOR_2 IS NOT NULL " +
                                "    UNION ALL " +
                                "    SELECT SDT.TOTAL_IMPORTE / 2, MONTH(S.FECHA_SALIDA) AS MES, C.COD_CONDUCTOR, C.NOMBRE " +
                                "    FROM SERV_DISCRE S " +
                                "    JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY = SDT.ID_COMPANY AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND S.SERIE_FACT = SDT.SERIE_FACT) " +
                                "    JOIN CONDUCTOR C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    AND C.TIPO = 'P' " +
                                "    AND C.ESTADO = 'A' " +
                                ") AS S PIVOT (" +
                                "    SUM(S.TOTAL_IMPORTE) " +
                                "    FOR S.MES " +
                                "    IN([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) " +
                                ") AS P ORDER BY COD_CONDUCTOR ASC";
            try
            {
                // Exceptions are discarded, so a failed query and a year with no data both reach
                // the caller as the empty table.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Importe de Servicio por Conductor
        ///</summary>
        public DataTable ServiciosImportePorConductor_Grafico(int Ano)
        {
            // Same yearly range as the grid method, so chart bars and grid rows cover the same
            // services.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // The join matches a driver in either the first or the second seat, so each driver of
            // a two-driver service is credited half of TOTAL_IMPORTE. A 300 service with two
            // drivers adds 150 to each bar here, as the grid method does.
            string consulta = "SELECT " +
                                "SUM(CASE WHEN S.COD_CONDUCTOR_2 IS NULL THEN SDT.TOTAL_IMPORTE ELSE SDT.TOTAL_IMPORTE / 2 END) AS VALOR, " +
                                "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO, " +
                                "C.COD_CONDUCTOR " +
                              "FROM SERV_DISCRE S " +
                              "JOIN SERV_DISCRE_TOTALES SDT ON(S.ID_COMPANY= SDT.ID_COMPANY AND S.COD_SERV_DISCRE= SDT.COD_SERV_DISCRE AND S.SERIE_FACT= SDT.SERIE_FACT) " +
                              "JOIN CONDUCTOR C ON(S.ID_COMPANY= C.ID_COMPANY AND (S.COD_CONDUCTOR_1= C.COD_CONDUCTOR OR S.COD_CONDUCTOR_2= C.COD_CONDUCTOR)) " +
                              "WHERE S.ID_COMPANY = @ID_COMPANY " +
                              "AND S.FECHA_SALIDA >= @DESDE " +
                              "AND S.FECHA_SALIDA <= @HASTA " +
                              "AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                              "AND C.TIPO = 'P' " +
                              "AND C.ESTADO = 'A' " +
                              "GROUP BY CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE), C.COD_CONDUCTOR " +
                              "ORDER BY C.COD_CONDUCTOR ";
            try
            {
                // The empty catch below turns any failure into the empty table created at the
                // start.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        #endregion

        #region ServiciosNumDiasPorVehiculo
        ///<summary>
        ///Datos para el grid de Estadísticas de Número de Días de Servicio por Vehículo
        ///</summary>
        public DataTable ServiciosNumDiasPorVehiculo(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // The inner GROUP BY already computes, per month and vehicle, how many distinct
            // departure dates the vehicle had. For example, services on 3 March, 5 March and again
            // on 5 March give 2 for March. Each month and vehicle pair then holds a single value,
            // so MAX in the PIVOT only moves that value into its month column. The unified view
            // V_SERV_UNIFICADA is used here, unlike the vehicle import statistics.
            string consulta = "SELECT * FROM ( " +
                                "    SELECT COUNT(DISTINCT S.FECHA_SALIDA) AS NUM_DIAS, MONTH(S.FECHA_SALIDA) AS MES, V.COD_VEHICULO, V.MATRICULA  " +
                                "    FROM V_SERV_UNIFICADA S " +
                                "    JOIN VEHICULO V ON(S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    AND V.TIPO = 'P' " +
                                "    AND V.ESTADO = 'A' " +
                                "    GROUP BY MONTH(S.FECHA_SALIDA), V.COD_VEHICULO, V.MATRICULA) AS S PIVOT ( " +
                                "    MAX(S.NUM_DIAS) " +
                                "    FOR S.MES " +
                                "    IN([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) " +
                                ") AS P ORDER BY COD_VEHICULO ASC";
            try
            {
                // A failed query leaves datosEstad as the empty table, because the exception is
                // ignored.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Número de Días de Servicio por Vehículo
        ///</summary>
        public DataTable ServiciosNumDiasPorVehiculo_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Globals.Empresa_Activa);
            // Counts distinct departure dates for each vehicle over the whole year. A date falls
            // in exactly one month, so VALOR equals the sum of the vehicle's monthly day counts in
            // the grid.
            string consulta = "SELECT " +
                                "COUNT(DISTINCT S.FECHA_SALIDA) AS VALOR, " +
                                "CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS ARGUMENTO, " +
                                "V.COD_VEHICULO " +
                              "FROM V_SERV_UNIFICADA S " +
                              "JOIN VEHICULO V ON(S.ID_COMPANY= V.ID_COMPANY AND S.COD_VEHICULO= V.COD_VEHICULO) " +
                              "WHERE S.ID_COMPANY = @ID_COMPANY " +
                              "AND S.FECHA_SALIDA >= @DESDE " +
                              "AND S.FECHA_SALIDA <= @HASTA " +
                              "AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                              "AND V.TIPO = 'P' " +
                              "AND V.ESTADO = 'A' " +
                              "GROUP BY CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA), V.COD_VEHICULO " +
                              "ORDER BY V.COD_VEHICULO";
            try
            {
                // Exceptions are caught and dropped, and the empty table is returned.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        #endregion

        #region ServiciosNumDiasPorConductor
        ///<summary>
        ///Datos para el grid de Estadísticas de Número de Días de Servicio por Conductor
        ///</summary>
        public DataTable ServiciosNumDiasPorConductor(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            // Only the three parameters named in the query below are bound. Unlike the driver
            // import statistics, the query has no filter on C.TIPO or C.ESTADO, so every driver
            // row that matches either seat is counted.
            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            // A service with two drivers joins once per driver, so it counts toward both.
            // COUNT(DISTINCT FECHA_SALIDA) counts days rather than services: three services on the
            // same date for one driver add 1, not 3. Cancelled services (ESTADO 'A') are left
            // out, as in the vehicle statistics.
            string consulta = "SELECT * FROM ( " +
                                "    SELECT COUNT(DISTINCT S.FECHA_SALIDA) AS NUM_DIAS, MONTH(S.FECHA_SALIDA) AS MES, " +
                                "    C.COD_CONDUCTOR AS COD_CONDUCTOR, C.NOMBRE AS NOMBRE " +
                                "    FROM V_SERV_UNIFICADA S " +
                                "    JOIN CONDUCTOR C ON " +
                                "    ( " +
                                "        (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR) " +
                                "        OR " +
                                "        (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR) " +
                                "    ) " +
                                "    WHERE S.ID_COMPANY = @ID_COMPANY " +
                                "    AND S.FECHA_SALIDA >= @DESDE " +
                                "    AND S.FECHA_SALIDA <= @HASTA " +
                                "    AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                                "    GROUP BY MONTH(S.FECHA_SALIDA), C.COD_CONDUCTOR, C.NOMBRE " +
                                ") AS S PIVOT ( " +
                                "    MAX(S.NUM_DIAS) " +
                                "    FOR S.MES " +
                                "    IN([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) " +
                                ") AS P ORDER BY COD_CONDUCTOR ASC";
            try
            {
                // On any exception the method returns the empty table created above.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        ///<summary>
        ///Datos para el gráfico de Estadísticas de Número de Días de Servicio por Conductor
        ///</summary>
        public DataTable ServiciosNumDiasPorConductor_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable datosEstad = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametrosConsulta.Add("DESDE", System.Data.SqlDbType.Date, desde);
            parametrosConsulta.Add("HASTA", System.Data.SqlDbType.Date, hasta);
            // Counts distinct departure dates per driver over the year, matching the driver in
            // either seat. For example, a driver who is driver 1 on 2 May and driver 2 on 2 May
            // and 9 May gets VALOR 2. As in the grid, there is no filter on C.TIPO or C.ESTADO.
            string consulta = "SELECT " +
                                "COUNT(DISTINCT S.FECHA_SALIDA) AS VALOR, " +
                                "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO, " +
                                "C.COD_CONDUCTOR " +
                              "FROM V_SERV_UNIFICADA S " +
                              "JOIN CONDUCTOR C ON " +
                              "( " +
                              "    (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR) " +
                              "    OR " +
                              "    (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR) " +
                              ") " +
                              "WHERE S.ID_COMPANY = @ID_COMPANY " +
                              "AND S.FECHA_SALIDA >= @DESDE " +
                              "AND S.FECHA_SALIDA <= @HASTA " +
                              "AND(S.ESTADO <> 'A' OR S.ESTADO IS NULL) " +
                              "GROUP BY CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE), C.COD_CONDUCTOR " +
                              "ORDER BY C.COD_CONDUCTOR ";
            try
            {
                // Exceptions are discarded, so the caller sees an empty table.
                datosEstad = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            return datosEstad;
        }
        #endregion

        #region NumViajeroEstadisticasINE
        /// <summary>
        /// Función para obtener el número de viajeros del INE de los Servicio y de las Rutas de las facturas emitidas en un período de tiempo
        /// </summary>
        /// <param name="fechaIni">Fecha Inicio del período a filtrar</param>
        /// <param name="fechaFin">Fecha Fin del período a filtrar</param>
        /// <param name="serie">Serie de las facturas a filtrar</param>
        /// <param name="codEmpresa">Código de empresa para filtrar </param>
        /// <returns>Devuelve el recordset con el número de plazas agrupado por código INE</returns>
        public DataTable NumViajerosEstadisticasINE(DateTime fechaIni, DateTime fechaFin, string serie, int codEmpresa)
        {
            // Returned empty, with no columns, if the query throws.
            DataTable numViajeros = new DataTable();

            ListaParamsProc parametrosConsulta = new ListaParamsProc();
            // The company filter comes from Globals.ID_COMPANY. The business company comes from
            // the codEmpresa argument instead of Globals.Empresa_Activa.
            parametrosConsulta.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // The period bounds are sent as SqlDbType.Date, so any time of day in fechaIni or
            // fechaFin is not passed to the query.
            parametrosConsulta.Add("FECHA_INI", System.Data.SqlDbType.Date, fechaIni);
            parametrosConsulta.Add("FECHA_FIN", System.Data.SqlDbType.Date, fechaFin);
            // Only invoices whose header SERIE equals this value are read. The service branch also
            // requires the service's SERIE_FACT to match the detail's series.
            parametrosConsulta.Add("SERIE", System.Data.SqlDbType.VarChar, serie);
            parametrosConsulta.Add("COD_EMPRESA", System.Data.SqlDbType.Int, codEmpresa);


            // The first branch sums NUM_PLAZAS of services reached through detail lines with TIPO
            // 'D', excluding services with ESTADO 'A'. The second branch sums NUM_PLAZAS of routes
            // reached through detail lines with TIPO 'R'. Both branches skip invoices with a
            // non-empty COD_FACTURA_ABONO or COD_FACTURA_RELACIONADA, and skip INE codes that are
            // NULL or 0. They filter on the detail line's FECHA_SALIDA, not on an invoice date.
            // The outer query adds the two branch totals per COD_INE. For example, code 5 with 40
            // seats from services and 25 from routes returns 65. Each matching detail line adds
            // its service's or route's seats once. OPTION(RECOMPILE) makes SQL Server build a new
            // plan for each run using the current parameter values.
            string consulta = "SELECT COD_INE, SUM(NUM_PLAZAS) AS NUM_PLAZAS FROM ( " +
			"    SELECT SD.COD_INE, SUM(SD.NUM_PLAZAS) NUM_PLAZAS   " +
		    "    FROM   " +
		    "    FACTURA_CABECERA FC " +
		    "    JOIN FACTURA_DETALLE FD ON (FD.ID_COMPANY = FC.ID_COMPANY AND FD.COD_FACTURA = FC.COD_FACTURA AND FD.COD_EMPRESA = FC.COD_EMPRESA AND FD.SERIE = FC.SERIE) " +
		    "    JOIN SERV_DISCRE SD ON (FD.TIPO = 'D' AND FD.ID_COMPANY = SD.ID_COMPANY AND FD.COD_SERVICIO = SD.COD_SERV_DISCRE AND FD.SERIE = SD.SERIE_FACT) " +
		    "    WHERE " +
		    "    FC.ID_COMPANY = @ID_COMPANY AND SD.ID_COMPANY = @ID_COMPANY  " +
		    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL)  " +
		    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)  " +
		    "    AND FC.SERIE = @SERIE  " +
		    "    AND FC.COD_EMPRESA = @COD_EMPRESA  " +
		    "    AND SD.COD_INE IS NOT NULL AND SD.COD_INE!=0  " +
		    "    AND FD.FECHA_SALIDA>=@FECHA_INI AND FD.FECHA_SALIDA<=@FECHA_FIN " +
			"	 AND SD.ESTADO<>'A' " +
		    "    GROUP BY SD.COD_INE  " +
            "    UNION ALL  " +
		    "    SELECT SR.COD_INE, SUM(SR.NUM_PLAZAS) NUM_PLAZAS  " +
		    "    FROM  " +
		    "    FACTURA_CABECERA FC  " +
		    "    JOIN FACTURA_DETALLE FD ON (FD.ID_COMPANY = FC.ID_COMPANY AND FD.COD_FACTURA = FC.COD_FACTURA AND FD.COD_EMPRESA = FC.COD_EMPRESA AND FD.SERIE = FC.SERIE) " +
		    "    JOIN SERV_RUTA SR ON (FD.TIPO = 'R' AND FD.ID_COMPANY = SR.ID_COMPANY AND FD.COD_SERV_RUTA = SR.COD_SERV_RUTA) " +
		    "    WHERE " +
		    "    FC.ID_COMPANY = @ID_COMPANY AND SR.ID_COMPANY = @ID_COMPANY  " +
		    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL)  " +
		    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)  " +
		    "    AND FC.SERIE = @SERIE  " +
		    "    AND FC.COD_EMPRESA = @COD_EMPRESA  " +
		    "    AND SR.COD_INE IS NOT NULL AND SR.COD_INE!=0  " +
		    "    AND FD.FECHA_SALIDA>=@FECHA_INI AND FD.FECHA_SALIDA<=@FECHA_FIN " +
		    "    GROUP BY SR.COD_INE " +
            " ) AS SUBQUERY GROUP BY COD_INE option(recompile)";
            try
            {
                // Exceptions are caught and ignored, so a failed query returns the empty
                // numViajeros table.
                numViajeros = InterfaceSQL.EjecutarConsultaSQL(consulta, parametrosConsulta);
            }
            catch (Exception ex)
            {

            };
            // Returns one row per INE code with the combined NUM_PLAZAS, or the empty table on
            // failure or when nothing matches.
            return numViajeros;
        }
        #endregion

    }
}
