/*
 * Builds yearly statistics for the workshop, visual inspections, kilometres per vehicle type,
 * per-diems and one company's income and expense balance. It does this by sending fixed SQL Server
 * queries through InterfaceSQL.EjecutarConsultaSQL, each limited to Globals.ID_COMPANY. Most
 * methods turn a year into an inclusive 1 January to 31 December range bound as @DESDE and @HASTA.
 * They come in pairs: a PIVOT grid with one column per month [1]..[12], and a _Grafico query with
 * one row per item for a chart. Methods with a try block swallow query exceptions and return an
 * empty DataTable, while the per-diem methods and EstadisticasFichaEmpresa let exceptions
 * propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {

        #region TallerOrdenTrabajoTopArticulos

        /// <summary>
        /// Ranks the articles used on work orders that entered the workshop in the year, returning
        /// up to 50 rows of summed UNIDADES with article code and description, highest first. TOP
        /// 50 has no WITH TIES, so when several articles tie at 50th place the server keeps only
        /// some of them.
        /// </summary>
        public DataTable TallerOrdenTrabajoTopArticulos(int Ano)
        {
            // new DateTime throws ArgumentOutOfRangeException for a year outside 1..9999. This
            // happens before the try block, so that exception reaches the caller rather than being
            // swallowed.
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            // This is what the method returns when the query throws. A failed query and a year
            // without data both reach the caller as a table with no rows, and in the failure case
            // it has no columns either.
            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            // Every query filters on @ID_COMPANY taken from Globals, so only the current company's
            // rows are counted. The names given here must match the @ names used in the SQL text.
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // Each join condition carries ID_COMPANY, so work-order lines and articles only pair
            // within one company. Grouping on code plus description gives one row per article.
            String strQuery = "" +
                "SELECT TOP 50 SUM(TOTA.UNIDADES) AS UNIDADES, TA.COD_ARTICULO, TA.DESCRIPCION " +
                "FROM TALLER_ORDEN_TRABAJO TOT " +
                "JOIN TALLER_ORDEN_TRABAJO_ARTICULO TOTA ON(TOT.ID_COMPANY = TOTA.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTA.COD_TALLER_ORDEN_TRABAJO) " +
                "JOIN TALLER_ARTICULO TA ON(TOTA.ID_COMPANY= TA.ID_COMPANY AND TOTA.COD_ARTICULO= TA.COD_ARTICULO) " +
                "WHERE TOT.ID_COMPANY = @ID_COMPANY " +
                "AND TOT.FECHA_ENTRADA >= @DESDE " +
                "AND TOT.FECHA_ENTRADA <= @HASTA " +
                "GROUP BY TA.COD_ARTICULO, TA.DESCRIPCION " +
                "ORDER BY SUM(TOTA.UNIDADES) DESC";


            // Any exception from the query is discarded here, and execution falls through to
            // return dtReturn unchanged.
            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerOrdenTrabajoMecanicoHoras

        /// <summary>
        /// Builds a monthly grid of time booked per mechanic. TIEMPO from each operator line of the
        /// year's work orders is summed into the column of the month in which the order entered.
        /// Mechanics are resolved through the CONDUCTOR table by matching COD_MECANICO to
        /// COD_CONDUCTOR.
        /// </summary>
        public DataTable TallerOrdenTrabajoMecanicoHoras(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // PIVOT groups by every inner column except the aggregated TIEMPO and the FOR column
            // MES, so each row is one COD_CONDUCTOR/NOMBRE pair. Adding a column to the inner
            // SELECT would split those rows. With SUM, months without hours come back NULL. For
            // example, lines of 3 and 2 in March and none in April give [3] = 5 and [4] = NULL.
            String strQuery =
                "SELECT * FROM (" +
                "    SELECT TOTO.TIEMPO, MONTH(FECHA_ENTRADA) AS MES, C.COD_CONDUCTOR, C.NOMBRE " +
                "    FROM TALLER_ORDEN_TRABAJO TOT " +
                "    JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON(TOT.ID_COMPANY = TOTO.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO) " +
                "    JOIN CONDUCTOR C ON(TOTO.ID_COMPANY = C.ID_COMPANY AND TOTO.COD_MECANICO = C.COD_CONDUCTOR) " +
                "    WHERE TOT.ID_COMPANY = @ID_COMPANY " +
                "    AND TOT.FECHA_ENTRADA >= @DESDE " +
                "    AND TOT.FECHA_ENTRADA <= @HASTA " +
                ") AS S " +
                "PIVOT ( " +
                "    SUM(S.TIEMPO) " +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P " +
                "ORDER BY COD_CONDUCTOR ASC";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerOrdenTrabajoMecanicoHoras_Grafico

        /// <summary>
        /// Chart counterpart of the mechanic grid: one row per mechanic, with the year's summed
        /// TIEMPO as VALOR and "COD_CONDUCTOR - NOMBRE" as ARGUMENTO. There is no ORDER BY, so row
        /// order is left to the server.
        /// </summary>
        public DataTable TallerOrdenTrabajoMecanicoHoras_Grafico(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT SUM(TOTO.TIEMPO) AS VALOR, CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO " +
                "FROM TALLER_ORDEN_TRABAJO TOT " +
                "JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON(TOT.ID_COMPANY = TOTO.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO) " +
                "JOIN CONDUCTOR C ON(TOTO.ID_COMPANY= C.ID_COMPANY AND TOTO.COD_MECANICO= C.COD_CONDUCTOR) " +
                "WHERE TOT.ID_COMPANY = @ID_COMPANY " +
                "AND TOT.FECHA_ENTRADA >= @DESDE " +
                "AND TOT.FECHA_ENTRADA <= @HASTA " +
                "GROUP BY CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerRevisionVisualVehiculo

        /// <summary>
        /// Monthly count of visual inspections per vehicle, placed by the month of VRV.FECHA. Only
        /// inspections whose COD_VEHICULO exists in VEHICULO for the company are counted, because
        /// the join is inner.
        /// </summary>
        public DataTable TallerRevisionVisualVehiculo(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // The only inner columns besides the counted ID_REV_VISUAL and the MES pivot are
            // COD_VEHICULO and MATRICULA, so there is one row per vehicle. A vehicle with two
            // inspections in May and one in June gets 2 in [5] and 1 in [6].
            String strQuery =
                "SELECT * FROM (" +
                "    SELECT VRV.ID_REV_VISUAL, MONTH(VRV.FECHA) AS MES, V.COD_VEHICULO, V.MATRICULA " +
                "    FROM VEHICULO_REVISION_VISUAL VRV " +
                "    JOIN VEHICULO V ON(VRV.ID_COMPANY = V.ID_COMPANY AND VRV.COD_VEHICULO = V.COD_VEHICULO) " +
                "    WHERE VRV.ID_COMPANY = @ID_COMPANY " +
                "    AND VRV.FECHA >= @DESDE " +
                "    AND VRV.FECHA <= @HASTA " +
                ") AS S " +
                "PIVOT ( " +
                "    COUNT(S.ID_REV_VISUAL) " +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P " +
                "ORDER BY COD_VEHICULO ASC";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerRevisionVisualVehiculo_Grafico

        /// <summary>
        /// Chart counterpart: yearly inspection count per vehicle as VALOR, labelled "COD_VEHICULO
        /// - MATRICULA". Only vehicles with at least one inspection in the year appear.
        /// </summary>
        public DataTable TallerRevisionVisualVehiculo_Grafico(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT COUNT(VRV.ID_REV_VISUAL) AS VALOR, CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS ARGUMENTO " +
                "FROM VEHICULO_REVISION_VISUAL VRV " +
                "JOIN VEHICULO V ON(VRV.ID_COMPANY = V.ID_COMPANY AND VRV.COD_VEHICULO = V.COD_VEHICULO) " +
                "WHERE VRV.ID_COMPANY = @ID_COMPANY " +
                "AND VRV.FECHA >= @DESDE " +
                "AND VRV.FECHA <= @HASTA " +
                "GROUP BY CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA)";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerRevisionVisualOrigenAveria

        /// <summary>
        /// Same monthly inspection count, but keyed by the COD_TALLER_ORIGEN_AVERIA recorded on
        /// each inspection. Inspections whose code has no match in TALLER_ORIGEN_AVERIA for the
        /// company drop out of the inner join. Rows are sorted by DESCRIPCION, not by code.
        /// </summary>
        public DataTable TallerRevisionVisualOrigenAveria(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery =
                "SELECT * FROM (" +
                "    SELECT VRV.ID_REV_VISUAL, MONTH(VRV.FECHA) AS MES, TOA.COD_TALLER_ORIGEN_AVERIA, TOA.DESCRIPCION " +
                "    FROM VEHICULO_REVISION_VISUAL VRV " +
                "    JOIN TALLER_ORIGEN_AVERIA TOA ON(VRV.ID_COMPANY = TOA.ID_COMPANY AND VRV.COD_TALLER_ORIGEN_AVERIA = TOA.COD_TALLER_ORIGEN_AVERIA) " +
                "    WHERE VRV.ID_COMPANY = @ID_COMPANY " +
                "    AND VRV.FECHA >= @DESDE " +
                "    AND VRV.FECHA <= @HASTA " +
                ") AS S " +
                "PIVOT ( " +
                "    COUNT(S.ID_REV_VISUAL) " +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P " +
                "ORDER BY DESCRIPCION ASC";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerRevisionVisualOrigenAveria_Grafico

        /// <summary>
        /// Chart counterpart: yearly inspection count per COD_TALLER_ORIGEN_AVERIA as VALOR, with
        /// ARGUMENTO built as "code - DESCRIPCION".
        /// </summary>
        public DataTable TallerRevisionVisualOrigenAveria_Grafico(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT COUNT(VRV.ID_REV_VISUAL) AS VALOR, CONCAT(TOA.COD_TALLER_ORIGEN_AVERIA, ' - ', TOA.DESCRIPCION) AS ARGUMENTO " +
                "FROM VEHICULO_REVISION_VISUAL VRV " +
                "JOIN TALLER_ORIGEN_AVERIA TOA ON(VRV.ID_COMPANY = TOA.ID_COMPANY AND VRV.COD_TALLER_ORIGEN_AVERIA = TOA.COD_TALLER_ORIGEN_AVERIA) " +
                "WHERE VRV.ID_COMPANY = @ID_COMPANY " +
                "AND VRV.FECHA >= @DESDE " +
                "AND VRV.FECHA <= @HASTA " +
                "GROUP BY CONCAT(TOA.COD_TALLER_ORIGEN_AVERIA, ' - ', TOA.DESCRIPCION)";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerKmsRecorridosVehiculoTipo_Repostajes

        /// <summary>
        /// Monthly grid of kilometres per vehicle type, taken from refuelling odometer readings.
        /// The query starts from VEHICULO_TIPO with a LEFT JOIN, so every type of the company is
        /// listed. A type with no refuelling in the year still gets a row, with all twelve month
        /// columns NULL.
        /// </summary>
        public DataTable TallerKmsRecorridosVehiculoTipo_Repostajes(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // The inner subquery is already filtered by company, so joining it on
            // COD_VEHICULO_TIPO alone pairs only same-company rows. For each type and month it
            // takes MAX(KMS) - MIN(KMS) across all refuellings of that type's vehicles. Readings
            // of 120000, 121500 and 123000 in March give 3000 in [3], and a month with a single
            // reading gives 0.
            String strQuery = "" +
                "SELECT * FROM (" +
                "    SELECT VT.COD_VEHICULO_TIPO, VT.DESCRIPCION, VR.REPOSTAJE_KMS, VR.MES " +
                "    FROM VEHICULO_TIPO VT " +
                "    LEFT JOIN( " +
                "        SELECT VT.COD_VEHICULO_TIPO, MAX(VR.KMS) - MIN(VR.KMS) AS REPOSTAJE_KMS, MONTH(VR.FECHA) AS MES " +
                "        FROM VEHICULO_REPOSTAJE VR " +
                "        JOIN VEHICULO V ON(VR.ID_COMPANY = V.ID_COMPANY AND VR.COD_VEHICULO = V.COD_VEHICULO) " +
                "        JOIN VEHICULO_TIPO VT ON(V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) " +
                "        WHERE VR.ID_COMPANY = @ID_COMPANY " +
                "        AND VR.FECHA >= @DESDE " +
                "        AND VR.FECHA <= @HASTA " +
                "        GROUP BY VT.COD_VEHICULO_TIPO, MONTH(VR.FECHA) " +
                "    ) AS VR ON(VT.COD_VEHICULO_TIPO = VR.COD_VEHICULO_TIPO) " +
                "    WHERE VT.ID_COMPANY = @ID_COMPANY " +
                ") AS S " +
                "PIVOT ( " +
                "    SUM(S.REPOSTAJE_KMS) " +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P " +
                "ORDER BY DESCRIPCION ASC";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region TallerKmsRecorridosVehiculoTipo_Tacografo

        /// <summary>
        /// Same layout as the refuelling grid, but the kilometres come from CONDUCTOR_DISCO rows
        /// dated by CD.FECHA and linked to vehicles by COD_VEHICULO.
        /// </summary>
        public DataTable TallerKmsRecorridosVehiculoTipo_Tacografo(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // For each disc, KFIN - KINI is the distance recorded on it. For each type and month,
            // the subquery keeps the largest of those distances minus the smallest. Discs of 300,
            // 450 and 120 in one month give 450 - 120 = 330, and a month with one disc gives 0.
            String strQuery = "" +
                "SELECT * FROM (" +
                "    SELECT VT.COD_VEHICULO_TIPO, VT.DESCRIPCION, CD.TACOGRAFO_KMS, CD.MES " +
                "    FROM VEHICULO_TIPO VT " +
                "    LEFT JOIN( " +
                "        SELECT VT.COD_VEHICULO_TIPO, MAX(CD.KFIN - CD.KINI) - MIN(CD.KFIN - CD.KINI) AS TACOGRAFO_KMS, MONTH(CD.FECHA) AS MES " +
                "        FROM CONDUCTOR_DISCO CD " +
                "        JOIN VEHICULO V ON(CD.ID_COMPANY = V.ID_COMPANY AND CD.COD_VEHICULO = V.COD_VEHICULO) " +
                "        JOIN VEHICULO_TIPO VT ON(V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) " +
                "        WHERE CD.ID_COMPANY = @ID_COMPANY " +
                "        AND CD.FECHA >= @DESDE " +
                "        AND CD.FECHA <= @HASTA " +
                "        GROUP BY VT.COD_VEHICULO_TIPO, MONTH(CD.FECHA) " +
                "    ) AS CD ON(VT.COD_VEHICULO_TIPO = CD.COD_VEHICULO_TIPO) " +
                "    WHERE VT.ID_COMPANY = @ID_COMPANY " +
                ") AS S " +
                "PIVOT ( " +
                "    SUM(S.TACOGRAFO_KMS) " +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P " +
                "ORDER BY DESCRIPCION ASC";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion
        #region TallerKmsRecorridosVehiculoTipo_Grafico

        /// <summary>
        /// Year totals per vehicle type for the chart, with REPOSTAJE_VALOR from refuellings and
        /// TACOGRAFO_VALOR from discs side by side, labelled "COD_VEHICULO_TIPO - DESCRIPCION".
        /// Here MAX minus MIN spans the whole year, so it differs from the sum of the grid's month
        /// columns. Single readings of 100000 in January and 130000 in December give 30000 here,
        /// but 0 in each of those months in the grid.
        /// </summary>
        public DataTable TallerKmsRecorridosVehiculoTipo_Grafico(int Ano)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtReturn = new DataTable();

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // Each subquery groups by COD_VEHICULO_TIPO alone, so it yields at most one row per
            // type and the two LEFT JOINs cannot multiply each other. The outer SUMs therefore
            // just pass that single value through, and stay NULL for a type with no data in that
            // source.
            String strQuery = "" +
                "SELECT CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION) AS ARGUMENTO, SUM(VR.REPOSTAJE_KMS) AS REPOSTAJE_VALOR, SUM(CD.TACOGRAFO_KMS) AS TACOGRAFO_VALOR " +
                "FROM VEHICULO_TIPO VT " +
                "LEFT JOIN( " +
                "    SELECT VT.COD_VEHICULO_TIPO, MAX(VR.KMS) - MIN(VR.KMS) AS REPOSTAJE_KMS " +
                "    FROM VEHICULO_REPOSTAJE VR " +
                "    JOIN VEHICULO V ON(VR.ID_COMPANY = V.ID_COMPANY AND VR.COD_VEHICULO = V.COD_VEHICULO) " +
                "    JOIN VEHICULO_TIPO VT ON(V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) " +
                "    WHERE VR.ID_COMPANY = @ID_COMPANY " +
                "    AND VR.FECHA >= @DESDE " +
                "    AND VR.FECHA <= @HASTA " +
                "    GROUP BY VT.COD_VEHICULO_TIPO " +
                ") AS VR ON(VT.COD_VEHICULO_TIPO = VR.COD_VEHICULO_TIPO) " +
                "LEFT JOIN( " +
                "    SELECT VT.COD_VEHICULO_TIPO, MAX(CD.KFIN -CD.KINI) -MIN(CD.KFIN - CD.KINI) AS TACOGRAFO_KMS " +
                "    FROM CONDUCTOR_DISCO CD " +
                "    JOIN VEHICULO V ON(CD.ID_COMPANY = V.ID_COMPANY AND CD.COD_VEHICULO = V.COD_VEHICULO) " +
                "    JOIN VEHICULO_TIPO VT ON(V.ID_COMPANY= VT.ID_COMPANY AND V.COD_VEHICULO_TIPO= VT.COD_VEHICULO_TIPO) " +
                "    WHERE CD.ID_COMPANY = @ID_COMPANY " +
                "    AND CD.FECHA >= @DESDE " +
                "    AND CD.FECHA <= @HASTA " +
                "    GROUP BY VT.COD_VEHICULO_TIPO " +
                ") AS CD ON(CD.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) " +
                "WHERE VT.ID_COMPANY = @ID_COMPANY " +
                "GROUP BY CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION)";

            try
            {
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
            }

            return dtReturn;
        }

        #endregion

        #region EstadisticasFichaEmpresa


        /// <summary>
        /// Income and expense totals for one COD_EMPRESA from FechaIni to FechaFin, both ends
        /// inclusive, returned under nine fixed keys. Four scalar queries run in sequence and share
        /// lParams, built once because every query binds the same four parameters. There is no try
        /// block, so a query failure propagates to the caller.
        /// </summary>
        public Dictionary<string,decimal> EstadisticasFichaEmpresa(int CodEmpresa, DateTime FechaIni, DateTime FechaFin)
        {
            Dictionary<string, decimal> dDatos = new Dictionary<string, decimal>();    

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            
            // Invoice totals rows are tied to their header by company, COD_FACTURA, COD_EMPRESA
            // and SERIE, so invoices with the same number in different series stay apart. The date
            // range is applied to the header's FECHA.
            String strQuery = "" +
                "SELECT SUM(FCT.TOTAL_IMPORTE) AS VENTAS_TOTAL_BASE " +
                "FROM FACTURA_CABECERA_TOTALES FCT " +
                "JOIN FACTURA_CABECERA FC ON (FCT.ID_COMPANY=FC.ID_COMPANY AND FCT.COD_FACTURA=FC.COD_FACTURA AND FCT.COD_EMPRESA=FC.COD_EMPRESA AND FCT.SERIE=FC.SERIE) " +
                "WHERE FC.ID_COMPANY = @ID_COMPANY  " +
                "AND FC.COD_EMPRESA = @COD_EMPRESA " +
                "AND FC.FECHA >= @FECHA_INI  " +
                "AND FC.FECHA <= @FECHA_FIN " ;

            // Starts at 0 because SUM over no matching rows still returns one row holding NULL,
            // and the DBNull check below skips that case.
            decimal dVentasTotalBase = 0;
            DataTable dtVentasTotalBase = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);

            // Rows.Count == 1 guards the Rows[0] access. An ungrouped SUM returns exactly one row,
            // so in practice the check filters out the NULL sum.
            if (dtVentasTotalBase.Rows.Count== 1 && dtVentasTotalBase.Rows[0][0] != DBNull.Value) dVentasTotalBase= Convert.ToDecimal(dtVentasTotalBase.Rows[0][0]);


            strQuery = "" +
                "SELECT SUM(FCT.TOTAL_IVA) AS VENTAS_TOTAL_IVA " +
                "FROM FACTURA_CABECERA_TOTALES FCT " +
                "JOIN FACTURA_CABECERA FC ON (FCT.ID_COMPANY=FC.ID_COMPANY AND FCT.COD_FACTURA=FC.COD_FACTURA AND FCT.COD_EMPRESA=FC.COD_EMPRESA AND FCT.SERIE=FC.SERIE) " +
                "WHERE FC.ID_COMPANY = @ID_COMPANY  " +
                "AND FC.COD_EMPRESA = @COD_EMPRESA " +
                "AND FC.FECHA >= @FECHA_INI  " +
                "AND FC.FECHA <= @FECHA_FIN";

            decimal dVentasTotalIva = 0;
            DataTable dtVentasTotalIva = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);

            if (dtVentasTotalIva.Rows.Count == 1 && dtVentasTotalIva.Rows[0][0] != DBNull.Value) dVentasTotalIva = Convert.ToDecimal(dtVentasTotalIva.Rows[0][0]);

            // Expenses are joined by company, COD_EMPRESA and COD_GASTO, and their date range is
            // applied to G.FACTURA_FECHA rather than to a FECHA column as for sales.
            strQuery = "" +
               "SELECT SUM(GT.TOTAL_IMPORTE) AS GASTOS_TOTAL_BASE " +
               "FROM GASTO_TOTALES GT " +
               "JOIN GASTO G ON (GT.ID_COMPANY=G.ID_COMPANY AND GT.COD_EMPRESA=G.COD_EMPRESA AND GT.COD_GASTO=G.COD_GASTO) " +
               "WHERE G.ID_COMPANY = @ID_COMPANY  " +
               "AND G.COD_EMPRESA = @COD_EMPRESA " +
               "AND G.FACTURA_FECHA >= @FECHA_INI  " +
               "AND G.FACTURA_FECHA <= @FECHA_FIN" ;

            decimal dGastosTotalBase = 0;
            DataTable dtGastosTotalBase = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);

            if (dtGastosTotalBase.Rows.Count == 1 && dtGastosTotalBase.Rows[0][0] != DBNull.Value) dGastosTotalBase = Convert.ToDecimal(dtGastosTotalBase.Rows[0][0]);


            strQuery = "" +
               "SELECT SUM(GT.TOTAL_IVA) AS GASTOS_TOTAL_IVA " +
               "FROM GASTO_TOTALES GT " +
               "JOIN GASTO G ON (GT.ID_COMPANY=G.ID_COMPANY AND GT.COD_EMPRESA=G.COD_EMPRESA AND GT.COD_GASTO=G.COD_GASTO) " +
               "WHERE G.ID_COMPANY = @ID_COMPANY  " +
               "AND G.COD_EMPRESA = @COD_EMPRESA " +
               "AND G.FACTURA_FECHA >= @FECHA_INI  " +
               "AND G.FACTURA_FECHA <= @FECHA_FIN";

            decimal dGastosTotalIva = 0;
            DataTable dtGastosTotalIva = InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);

            if (dtGastosTotalIva.Rows.Count == 1 && dtGastosTotalIva.Rows[0][0] != DBNull.Value) dGastosTotalIva = Convert.ToDecimal(dtGastosTotalIva.Rows[0][0]);


            // Every derived figure comes from the four sums. With sales of base 1000 and IVA 210
            // and expenses of base 400 and IVA 84, the results are VENTAS_TOTAL 1210, GASTOS_TOTAL
            // 484, RESULTADO_BASE 600, RESULTADO_IVA 126 and RESULTADO_TOTAL 726. The dictionary
            // is new on each call, so Add never meets a duplicate key.
            dDatos.Add("VENTAS_TOTAL_BASE",dVentasTotalBase);
            dDatos.Add("VENTAS_TOTAL_IVA", dVentasTotalIva);
            dDatos.Add("VENTAS_TOTAL", (dVentasTotalBase+dVentasTotalIva));

            dDatos.Add("GASTOS_TOTAL_BASE", dGastosTotalBase);
            dDatos.Add("GASTOS_TOTAL_IVA", dGastosTotalIva);
            dDatos.Add("GASTOS_TOTAL", (dGastosTotalBase + dGastosTotalIva));

            dDatos.Add("RESULTADO_BASE", dVentasTotalBase-dGastosTotalBase);
            dDatos.Add("RESULTADO_IVA", dVentasTotalIva - dGastosTotalIva);
            dDatos.Add("RESULTADO_TOTAL", dVentasTotalBase - dGastosTotalBase + (dVentasTotalIva - dGastosTotalIva));

            return dDatos;
        }

        #endregion

        #region DietasPorConductor

        public DataTable DietasPorConductor(int Ano, object empresa)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            // {EMPRESA} is a text placeholder, not a SQL parameter, so it must be replaced before
            // execution; both branches below do so. The pivot groups on COD_CONDUCTOR and NOMBRE,
            // giving one row per pair.
            String strQuery = "" +
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			D.COD_CONDUCTOR, " +
                "			D.CONDUCTOR AS NOMBRE, " +
                "			D.ID AS COD_DIETA, " +
                "			MONTH(D.FECHA_DIETA) MES " +
                "		FROM " +
                "			V_DIETA_UNIFICADA D " +
                "		WHERE " +
                "			D.ID_COMPANY = @ID_COMPANY " +
                "           {EMPRESA} " +
                "			AND D.FECHA_DIETA >= @DESDE " +
                "			AND D.FECHA_DIETA <= @HASTA " +
                "	) AS S PIVOT ( " +
                "		COUNT(S.COD_DIETA) FOR S.MES IN( " +
                "			[1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12] " +
                "		) " +
                "	) AS P ";

            // null is tested first; any other value, whether a number or a string other than
            // TODAS, takes the filter branch. @COD_EMPRESA is added only in that branch, so the
            // parameter list always matches the text that was inserted.
            if (empresa==null || Convert.ToString(empresa) == "TODAS")
            {
                strQuery =  strQuery.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                strQuery = strQuery.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                lParams.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
        }

        #endregion
        #region DietasPorConductor_Grafico

        /// <summary>
        /// Chart counterpart: yearly count of per-diem rows per driver, with the same empresa rule.
        /// Grouping is on COD_CONDUCTOR and CONDUCTOR rather than on the CONCAT label, which gives
        /// one ARGUMENTO per pair of those columns.
        /// </summary>
        public DataTable DietasPorConductor_Grafico(int Ano, object empresa)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT " +
                "	COUNT(D.ID) AS VALOR, " +
                "    CONCAT(D.COD_CONDUCTOR, ' - ', D.CONDUCTOR) AS ARGUMENTO " +
                "FROM " +
                "    V_DIETA_UNIFICADA D " +
                "WHERE " +
                "    D.ID_COMPANY = @ID_COMPANY " +
                "    {EMPRESA} " +
                "    AND D.FECHA_DIETA >= @DESDE " +
                "    AND D.FECHA_DIETA <= @HASTA " +
                "GROUP BY " +
                "    D.COD_CONDUCTOR, " +
                "    D.CONDUCTOR";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                strQuery = strQuery.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                strQuery = strQuery.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                lParams.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
        }

        #endregion

        #region DietasImportePorConductor

        /// <summary>
        /// Same grid as DietasPorConductor, but summing IMPORTE per month instead of counting rows.
        /// Months without per-diems come back NULL instead of an amount.
        /// </summary>
        public DataTable DietasImportePorConductor(int Ano, object empresa)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			D.COD_CONDUCTOR, " +
                "			D.CONDUCTOR AS NOMBRE, " +
                "			D.IMPORTE, " +
                "			MONTH(D.FECHA_DIETA) AS MES " +
                "		FROM " +
                "			V_DIETA_UNIFICADA D " +
                "		WHERE " +
                "			D.ID_COMPANY = @ID_COMPANY " +
                "           {EMPRESA} " +
                "			AND D.FECHA_DIETA >= @DESDE " +
                "			AND D.FECHA_DIETA <= @HASTA " +
                "	) AS S PIVOT ( " +
                "		SUM(S.IMPORTE) FOR S.MES IN( " +
                "			[1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12] " +
                "		) " +
                "	) AS P ";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                strQuery = strQuery.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                strQuery = strQuery.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                lParams.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
        }

        #endregion
        #region DietasImportePorConductor_Grafico

        /// <summary>
        /// Chart counterpart: yearly total of IMPORTE per driver as VALOR, labelled "COD_CONDUCTOR
        /// - CONDUCTOR", with the same empresa filter rule.
        /// </summary>
        public DataTable DietasImportePorConductor_Grafico(int Ano, object empresa)
        {
            var dtDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            var dtHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, dtDesde);
            lParams.Add("HASTA", SqlDbType.Date, dtHasta);

            String strQuery = "" +
                "SELECT " +
                "	SUM(D.IMPORTE) AS VALOR, " +
                "	CONCAT(D.COD_CONDUCTOR, ' - ', D.CONDUCTOR) AS ARGUMENTO " +
                "FROM " +
                "	V_DIETA_UNIFICADA D " +
                "WHERE " +
                "	D.ID_COMPANY = @ID_COMPANY " +
                "   {EMPRESA} " +
                "	AND D.FECHA_DIETA >= @DESDE " +
                "	AND D.FECHA_DIETA <= @HASTA " +
                "GROUP BY " +
                "	D.COD_CONDUCTOR, " +
                "	D.CONDUCTOR ";

            // The placeholder substitution only edits the query text; the company value itself
            // travels solely as the bound @COD_EMPRESA parameter.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                strQuery = strQuery.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                strQuery = strQuery.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                lParams.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
        }
        #endregion

        #region TallerOrdenTrabajoTipo

        /// <summary>
        /// Monthly grid of the year's work orders (by entry date) per workshop type, internal or
        /// external (TIPO_TALLER), described in the default language.
        /// </summary>
        public DataTable TallerOrdenTrabajoTipo(int Ano)
        {
            // The description column is chosen from the second hyphen-separated part of
            // Globals.AppIdiomaDefecto, so "es-ES" selects Z.DESCRIPCION_ES. A value without a
            // hyphen makes Split return a single element, and [1] then throws
            // IndexOutOfRangeException. Fixed-value rows are matched by VALOR and TIPO only, with
            // no company condition. The text, Ano and the column name go to ConsultaPorTipo, whose
            // DataTable is returned.
            return ConsultaPorTipo(Ano, "SELECT TOT.COD_TALLER_ORDEN_TRABAJO AS CODIGO, Z.DESCRIPCION_" + Globals.AppIdiomaDefecto.Split('-')[1] + " AS TIPO_DESCRIPCION, MONTH(TOT.FECHA_ENTRADA) AS MES " +
                "FROM TALLER_ORDEN_TRABAJO TOT JOIN GALLANEX_VALORES_FIJOS Z ON (Z.VALOR = TOT.TIPO_TALLER AND Z.TIPO = 'TALLERTIPOTALLER') " +
                "WHERE TOT.ID_COMPANY=@ID_COMPANY AND TOT.FECHA_ENTRADA >= @DESDE AND TOT.FECHA_ENTRADA <= @HASTA", "TIPO_DESCRIPCION");
        }

        /// <summary>
        /// Chart version: ARGUMENTO the workshop type, VALOR its work orders in the year.
        /// </summary>
        public DataTable TallerOrdenTrabajoTipo_Grafico(int Ano)
        {
            // The language suffix is computed twice, once for the SELECT column and once for GROUP
            // BY. Both must name the same column, so any change to how the suffix is picked has to
            // be made in both places. null is passed where the grid version passes
            // "TIPO_DESCRIPCION".
            return ConsultaPorTipo(Ano, "SELECT Z.DESCRIPCION_" + Globals.AppIdiomaDefecto.Split('-')[1] + " AS ARGUMENTO, COUNT(*) AS VALOR " +
                "FROM TALLER_ORDEN_TRABAJO TOT JOIN GALLANEX_VALORES_FIJOS Z ON (Z.VALOR = TOT.TIPO_TALLER AND Z.TIPO = 'TALLERTIPOTALLER') " +
                "WHERE TOT.ID_COMPANY=@ID_COMPANY AND TOT.FECHA_ENTRADA >= @DESDE AND TOT.FECHA_ENTRADA <= @HASTA GROUP BY Z.DESCRIPCION_" + Globals.AppIdiomaDefecto.Split('-')[1], null);
        }

        #endregion
    }
}
