/*
 * Builds statistics DataTables by running parameterised SQL against the service, invoice and
 * expense tables, always scoped to Globals.ID_COMPANY. RentabilidadDeServicios does the most work.
 * It loads one row per 'DISCRE' or 'REITERACION' service with planned and real times, kilometres
 * and billed amounts. It then builds dynamic column lists for expense (GASTO) and allowance
 * (DIETA) concepts, pivots those amounts per service, and merges everything into a newly typed
 * result table. The three yearly methods each run one fixed query over a calendar year and return
 * aggregates by month or by country.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        /// <summary>
        /// Returns one row per service whose departure and arrival both fall inside
        /// FechaIni..FechaFin, ordered by departure date and presentation time. After the 27 fixed
        /// columns come one decimal column per expense concept and one per allowance concept. Those
        /// extra columns exist only when the concept lists are not empty. If building the rows
        /// throws, the method returns a table with no columns and no rows.
        /// </summary>
        public DataTable RentabilidadDeServicios(DateTime FechaIni, DateTime FechaFin)
        {
            // The same parameter list goes to all four queries below, including the two
            // concept-list queries that use only @ID_COMPANY.
            ListaParamsProc p = new ListaParamsProc();
            // ID_COMPANY and SERIE_FACT come from Globals, so results follow whichever company and
            // invoicing series are active when the call is made.
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            p.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            p.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            string Consulta = string.Empty;

            DataTable dtServiciosBase = new DataTable();

            // The two branches joined by UNION ALL must keep the same column count and order,
            // because the union matches columns by position and takes names from the first branch.
            // That is why 'DISCRE' fills COD_SERV_REITERACION with NULL and 'REITERACION' fills
            // NUM_EXPEDIENTE with NULL. A service qualifies only if it departs on or after
            // FECHA_INI and arrives on or before FECHA_FIN, so one that crosses either bound is
            // left out. The ESTADO <> 'A' filter appears only in the 'DISCRE' branch.
            Consulta = "SELECT " +
                "	'DISCRE' AS TIPO, " +
                "	SD.COD_SERV_DISCRE AS CODIGO, " +
                "	SDE.NUM_EXPEDIENTE, " +
                "	NULL AS COD_SERV_REITERACION, " +   
                "   SD.COD_SERV_DISCRE AS CODIGO_JOIN, " +
                "	CAST(SD.FECHA_SALIDA AS DATE) AS FECHA_SALIDA, " +
                "	CAST(SD.HORA_PRESENTACION AS TIME) AS HORA_PRESENTACION, " +
                "	CAST(SD.HORA_SALIDA AS TIME) AS HORA_SALIDA, " +
                "	CAST(SD.FECHA_LLEGADA AS DATE) AS FECHA_LLEGADA, " +
                "	CAST(SD.HORA_LLEGADA AS TIME) AS HORA_LLEGADA, " +
                "	DATEDIFF( " +
                "		n, " +
                "		CAST(CAST(SD.FECHA_SALIDA AS DATE) AS DATETIME) + CAST(CAST(SD.HORA_PRESENTACION AS TIME) AS DATETIME), " +
                "		CAST(CAST(SD.FECHA_LLEGADA AS DATE) AS DATETIME) + CAST(CAST(SD.HORA_LLEGADA AS TIME) AS DATETIME) " +
                "	) AS DURACION_PREVISTA_MINUTOS, " +
                "	DATEDIFF( " +
                "		n, " +
                "		CAST(CAST(SDC.FECHA_INI AS DATE) AS DATETIME) + CAST(CAST(SDC.HORA_PRESENTA AS TIME) AS DATETIME), " +
                "		CAST(CAST(SDC.FECHA_FIN AS DATE) AS DATETIME) + CAST(CAST(SDC.HORA_LLEGADA AS TIME) AS DATETIME) " +
                "	) AS DURACION_REAL_MINUTOS, " +
                "	ST.DESCRIPCION AS SERVICIO_TIPO, " +
                "	SD.DESCRIPCION, " +
                "	SD.KMS AS KMS_PREVISTOS, " +
                "	(SDC.KMS_FIN - SDC.KMS_INICIO) AS KMS_REALES, " +
                "	C.COD_CLIENTE, " +
                "	C.NOMBRE AS CLIENTE, " +
                "	CG.DESCRIPCION AS CLIENTE_GRUPO, " +
                "	CON.COD_CONDUCTOR, " +
                "	CON.NOMBRE AS CONDUCTOR, " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	COL.NOMBRE AS COLABORADOR, " +
                "	SDTCOL.TOTAL_IMPORTE AS TOTAL_IMPORTE_COLABORADOR, " +
                "	SDT.TOTAL_IMPORTE, " +
                "	(SDT.TOTAL_IMPORTE - SDTCOL.TOTAL_IMPORTE) AS DIFERENCIA_IMPORTE, " +
                "	SD.COD_FACTURA, " +
                "	SD.COD_FACTURA_PRO " +
                "FROM " +
                "	SERV_DISCRE SD " +
                "	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
                "		SD.ID_COMPANY = SDC.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDC.SERIE_FACT " +
                "	) " +
                "	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
                "		SD.ID_COMPANY = SDE.ID_COMPANY " +
                "		AND SD.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
                "	) " +
                "	LEFT JOIN SERVICIO_TIPO ST ON ( " +
                "		SD.ID_COMPANY = ST.ID_COMPANY " +
                "		AND SD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                "	) " +
                "	LEFT JOIN CLIENTE C ON ( " +
                "		SD.ID_COMPANY = C.ID_COMPANY " +
                "		AND SD.COD_CLIENTE = C.COD_CLIENTE " +
                "	) " +
                "	LEFT JOIN CLIENTE_GRUPO CG ON ( " +
                "		C.ID_COMPANY = CG.ID_COMPANY " +
                "		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CON ON ( " +
                "		SD.ID_COMPANY = CON.ID_COMPANY " +
                "		AND SD.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN VEHICULO V ON ( " +
                "		SD.ID_COMPANY = V.ID_COMPANY " +
                "		AND SD.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR COL ON ( " +
                "		V.ID_COMPANY = COL.ID_COMPANY " +
                "		AND V.COD_PROVEEDOR = COL.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN SERV_DISCRE_TOTALES_PROVEEDOR SDTCOL ON ( " +
                "		SD.ID_COMPANY = SDTCOL.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDTCOL.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDTCOL.SERIE_FACT " +
                "	) " +
                "	LEFT JOIN SERV_DISCRE_TOTALES SDT ON ( " +
                "		SD.ID_COMPANY = SDT.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDT.SERIE_FACT " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.SERIE_FACT = @SERIE_FACT " +
                "	AND SD.FECHA_SALIDA >= @FECHA_INI " +
                "	AND SD.FECHA_LLEGADA <= @FECHA_FIN " +
                "	AND SD.ESTADO <> 'A' " +
                "UNION ALL " +
                "SELECT " +
                "	'REITERACION' AS TIPO, " +
                "	SR.COD_SERV_RUTA AS CODIGO, " +
                "	NULL AS NUM_EXPEDIENTE, " +
                "	SRE.COD_SERV_REITERACION, " +
                "   SRE.COD_SERV_REITERACION AS CODIGO_JOIN, " +
                "	CAST(SRE.FECHA_SALIDA AS DATE) AS FECHA_SALIDA, " +
                "	CAST(SRE.HORA_PRESENTA AS TIME) AS HORA_PRESENTACION, " +
                "	CAST(SRE.HORA_SALIDA AS TIME) AS HORA_SALIDA, " +
                "	CAST(SRE.FECHA_LLEGADA AS DATE) AS FECHA_LLEGADA, " +
                "	CAST(SRE.HORA_LLEGADA AS TIME) AS HORA_LLEGADA, " +
                "	DATEDIFF( " +
                "		n, " +
                "		CAST(CAST(SRE.FECHA_SALIDA AS DATE) AS DATETIME) + CAST(CAST(SRE.HORA_PRESENTA AS TIME) AS DATETIME), " +
                "		CAST(CAST(SRE.FECHA_LLEGADA AS DATE) AS DATETIME) + CAST(CAST(SRE.HORA_LLEGADA AS TIME) AS DATETIME) " +
                "	) AS DURACION_PREVISTA_MINUTOS, " +
                "	DATEDIFF( " +
                "		n, " +
                "		CAST(CAST(SREC.FECHA_INI AS DATE) AS DATETIME) + CAST(CAST(SREC.HORA_PRESENTA AS TIME) AS DATETIME), " +
                "		CAST(CAST(SREC.FECHA_FIN AS DATE) AS DATETIME) + CAST(CAST(SREC.HORA_LLEGADA AS TIME) AS DATETIME) " +
                "	) AS DURACION_REAL_MINUTOS, " +
                "	ST.DESCRIPCION AS SERVICIO_TIPO, " +
                "	SR.DESCRIPCION, " +
                "	SR.KMS AS KMS_PREVISTOS, " +
                "	(SREC.KMS_FIN - SREC.KMS_INICIO) AS KMS_REALES, " +
                "	C.COD_CLIENTE, " +
                "	C.NOMBRE AS CLIENTE, " +
                "	CG.DESCRIPCION AS CLIENTE_GRUPO, " +
                "	CON.COD_CONDUCTOR, " +
                "	CON.NOMBRE AS CONDUCTOR, " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	COL.NOMBRE AS COLABORADOR, " +
                "	FDTCOL.TOTAL_IMPORTE AS TOTAL_IMPORTE_COLABORADOR, " +
                "	FDT.TOTAL_IMPORTE, " +
                "	(FDT.TOTAL_IMPORTE - FDTCOL.TOTAL_IMPORTE) AS DIFERENCIA_IMPORTE, " +
                "	SRE.COD_FACTURA, " +
                "	SRE.COD_FACTURA_PRO " +
                "FROM " +
                "	SERV_REITERACION SRE " +
                "	JOIN SERV_RUTA SR ON ( " +
                "		SRE.ID_COMPANY = SR.ID_COMPANY " +
                "		AND SRE.COD_SERV_RUTA = SR.COD_SERV_RUTA " +
                "	) " +
                "	LEFT JOIN SERV_REITERACION_CIERRE SREC ON ( " +
                "		SRE.ID_COMPANY = SREC.ID_COMPANY " +
                "		AND SRE.COD_SERV_REITERACION = SREC.COD_SERV_REITERACION " +
                "	) " +
                "	LEFT JOIN SERVICIO_TIPO ST ON ( " +
                "		SR.ID_COMPANY = ST.ID_COMPANY " +
                "		AND SR.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                "	) " +
                "	JOIN CLIENTE C ON ( " +
                "		SR.ID_COMPANY = C.ID_COMPANY " +
                "		AND SR.COD_CLIENTE = C.COD_CLIENTE " +
                "	) " +
                "	LEFT JOIN CLIENTE_GRUPO CG ON ( " +
                "		C.ID_COMPANY = CG.ID_COMPANY " +
                "		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CON ON ( " +
                "		SRE.ID_COMPANY = CON.ID_COMPANY " +
                "		AND SRE.COD_CONDUCTOR = CON.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN VEHICULO V ON ( " +
                "		SRE.ID_COMPANY = V.ID_COMPANY " +
                "		AND SRE.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR COL ON ( " +
                "		V.ID_COMPANY = COL.ID_COMPANY " +
                "		AND V.COD_PROVEEDOR = COL.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN FACTURA_CABECERA_PRO FCCOL ON ( " +
                "		SRE.ID_COMPANY = FCCOL.ID_COMPANY " +
                "		AND SRE.COD_FACTURA_PRO = FCCOL.COD_FACTURA " +
                "	) " +
                "	LEFT JOIN FACTURA_DETALLE_PRO FDCOL ON ( " +
                "		FCCOL.ID_COMPANY = FDCOL.ID_COMPANY " +
                "		AND FCCOL.COD_FACTURA = FDCOL.COD_FACTURA " +
                "		AND FCCOL.COD_EMPRESA = FDCOL.COD_EMPRESA " +
                "		AND FCCOL.SERIE = FDCOL.SERIE " +
                "		AND FDCOL.COD_SERVICIO = SRE.COD_SERV_REITERACION " +
                "		AND FDCOL.TIPO = 'R' " +
                "	) " +
                "	LEFT JOIN FACTURA_DETALLE_TOTALES_PRO FDTCOL ON ( " +
                "		FDCOL.ID_COMPANY = FDTCOL.ID_COMPANY " +
                "		AND FDCOL.COD_FACTURA = FDTCOL.COD_FACTURA " +
                "		AND FDCOL.COD_EMPRESA = FDTCOL.COD_EMPRESA " +
                "		AND FDCOL.SERIE = FDTCOL.SERIE " +
                "		AND FDCOL.COD_SERVICIO = FDTCOL.COD_SERVICIO " +
                "		AND FDCOL.TIPO = FDTCOL.TIPO " +
                "	) " +
                "	LEFT JOIN FACTURA_CABECERA FC ON ( " +
                "		SRE.ID_COMPANY = FC.ID_COMPANY " +
                "		AND SRE.COD_FACTURA = FC.COD_FACTURA " +
                "	) " +
                "	LEFT JOIN FACTURA_DETALLE FD ON ( " +
                "		FC.ID_COMPANY = FD.ID_COMPANY " +
                "		AND FC.COD_FACTURA = FD.COD_FACTURA " +
                "		AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                "		AND FC.SERIE = FD.SERIE " +
                "		AND FD.COD_SERVICIO = SRE.COD_SERV_REITERACION " +
                "		AND FD.TIPO = 'R' " +
                "	) " +
                "	LEFT JOIN FACTURA_DETALLE_TOTALES FDT ON ( " +
                "		FD.ID_COMPANY = FDT.ID_COMPANY " +
                "		AND FD.COD_FACTURA = FDT.COD_FACTURA " +
                "		AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
                "		AND FD.SERIE = FDT.SERIE " +
                "		AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
                "		AND FD.TIPO = FDT.TIPO " +
                "	) " +
                "WHERE " +
                "	SRE.ID_COMPANY = @ID_COMPANY " +
                "	AND SR.SERIE_FACT = @SERIE_FACT " +
                "	AND SRE.FECHA_SALIDA >= @FECHA_INI " +
                "	AND SRE.FECHA_LLEGADA <= @FECHA_FIN " +
                "ORDER BY " +
                "	FECHA_SALIDA ASC, " +
                "	HORA_PRESENTACION ASC ";

            // Durations are DATEDIFF in minutes between timestamps made by casting the date and
            // the time to DATETIME and adding them. For example, presentation at 08:00 and arrival
            // the next day at 01:15 gives 1035. Real minutes and kilometres come from the CIERRE
            // rows through LEFT JOINs, so they are null for a service without one. In the
            // 'REITERACION' branch, amounts come from invoice detail lines of TIPO 'R' whose
            // COD_SERVICIO equals the reiteration code. Rows there without a SERV_RUTA or CLIENTE
            // match are dropped by the inner joins. DIFERENCIA_IMPORTE is null whenever either
            // total is null.
            dtServiciosBase = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);


            // GASTOS
            Consulta = "SELECT STUFF(( SELECT DISTINCT TOP 100 PERCENT '],[' + REPLACE(t.DESCRIPCION, ']', ']]')  FROM GASTO_CONCEPTO AS t  WHERE T.ID_COMPANY=@ID_COMPANY FOR XML PATH('')  ), 1, 2, '') + ']' ";
            // Concatenates every distinct GASTO_CONCEPTO description into a bracketed identifier
            // list for PIVOT. Descriptions A and B give '],[A],[B'; STUFF removes the first two
            // characters and the appended ']' closes the list, giving [A],[B]. REPLACE doubles any
            // ']' inside a description so it stays a valid quoted name. With no concepts, the
            // inner result is null and the appended ']' keeps it null under default null
            // concatenation.
            DataTable dtGastosConceptos = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            string columns = string.Empty;
            if (dtGastosConceptos.Rows.Count > 0)
            {
                // A null cell turns into an empty string through Convert.ToString, and that empty
                // string is what skips the pivot query below.
                columns = Convert.ToString(dtGastosConceptos.Rows[0][0]);
            }
            // With no concept list, this table keeps zero columns; the column loop and the per-row
            // check further down both depend on that to leave expenses out.
            DataTable dtGastosBase = new DataTable();
            if (!string.IsNullOrEmpty(columns))
            {
                // Sums GASTO_IMPORTE amounts per 'DISCRE' service, SERIE_FACT and concept, then
                // pivots them into one column per concept. MAX only picks the single
                // already-summed value, and a concept with no amount for a service becomes null.
                // The first two result columns are COD_SERV_DISCRE and SERIE_FACT. Rows for every
                // series in the date range come back, because the match on the active series
                // happens in memory later. Amounts whose concept is missing get a null
                // DESCRIPCION, and no pivot column picks them up.
                Consulta = "SELECT COD_SERV_DISCRE, SERIE_FACT, " + columns + " FROM (" +
                    "    SELECT" +
                    "        SD.COD_SERV_DISCRE," +
                    "        SD.SERIE_FACT," +
                    "        GAC.DESCRIPCION," +
                    "        SUM(GI.IMPORTE) AS TOTAL" +
                    "    FROM" +
                    "        SERV_DISCRE SD" +
                    "        JOIN GASTO GA ON (" +
                    "            SD.ID_COMPANY = GA.ID_COMPANY" +
                    "            AND SD.COD_SERV_DISCRE = GA.COD_SERV_DISCRE" +
                    "            AND SD.SERIE_FACT = GA.SERIE_FACT" +
                    "        )" +
                    "        LEFT JOIN GASTO_IMPORTE GI ON (" +
                    "            GA.ID_COMPANY = GI.ID_COMPANY" +
                    "            AND GA.COD_GASTO = GI.COD_GASTO" +
                    "            AND GA.COD_EMPRESA = GI.COD_EMPRESA" +
                    "        )" +
                    "        LEFT JOIN GASTO_CONCEPTO GAC ON (" +
                    "            GI.ID_COMPANY = GAC.ID_COMPANY" +
                    "            AND GI.COD_GASTO_CONCEPTO = GAC.COD_GASTO_CONCEPTO" +
                    "        ) " +
                    "	WHERE SD.ID_COMPANY = @ID_COMPANY " +
                    "	AND SD.FECHA_SALIDA >= @FECHA_INI " +
                    "	AND SD.FECHA_LLEGADA <= @FECHA_FIN" +
                    "   AND SD.ESTADO<>'A' " +
                    "	GROUP BY SD.COD_SERV_DISCRE, SD.SERIE_FACT, GAC.DESCRIPCION " +
                    ") AS P " +
                    "PIVOT (MAX(TOTAL) FOR DESCRIPCION IN (" + columns + ")) AS PVT;";
                dtGastosBase = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            }


            // DIETAS
            Consulta = "SELECT STUFF(( SELECT DISTINCT TOP 100 PERCENT '],[' + REPLACE(t.DESCRIPCION, ']', ']]')  FROM DIETA_CONCEPTO AS t  WHERE T.ID_COMPANY=@ID_COMPANY FOR XML PATH('')  ), 1, 2, '') + ']' ";
            // Same list-building query as for expenses, run over DIETA_CONCEPTO.
            DataTable dtDietasConceptos = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            string columns1 = string.Empty;
            if (dtDietasConceptos.Rows.Count > 0)
            {
                columns1 = Convert.ToString(dtDietasConceptos.Rows[0][0]);
            }
            DataTable dtDietasBase = new DataTable();
            if (!string.IsNullOrEmpty(columns1))
            {
                // Pivots allowance totals for both service kinds at once. Each branch is tagged
                // with the same TIPO literal as the base query and keyed by the code the base
                // query exposes as CODIGO_JOIN, so the in-memory lookup can match on TIPO, CODIGO
                // and SERIE_FACT. Result columns are TIPO, CODIGO, SERIE_FACT, then one per
                // concept. option(recompile) asks SQL Server for a fresh plan on every run.
                Consulta = "SELECT TIPO, CODIGO, SERIE_FACT, " + columns1 + " FROM (" +
                    " SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT, DC.DESCRIPCION, SUM(D.IMPORTE) AS TOTAL " +
                    " FROM SERV_DISCRE SD " +
                    " JOIN SERV_DISCRE_DIETA D ON (SD.ID_COMPANY=D.ID_COMPANY AND SD.COD_SERV_DISCRE=D.COD_SERV_DISCRE AND SD.SERIE_FACT=D.SERIE_FACT) " +
                    " LEFT JOIN DIETA_CONCEPTO DC ON (D.ID_COMPANY=DC.ID_COMPANY AND D.COD_DIETA_CONCEPTO=DC.COD_DIETA_CONCEPTO) " +
                    " WHERE SD.ID_COMPANY = @ID_COMPANY " +
                    " AND SD.FECHA_SALIDA >= @FECHA_INI " +
                    " AND SD.FECHA_LLEGADA <= @FECHA_FIN" +
                    "   AND SD.ESTADO<>'A' " +
                    " GROUP BY SD.COD_SERV_DISCRE, SD.SERIE_FACT, DC.DESCRIPCION " +
                    " UNION ALL " +
                    " SELECT 'REITERACION' AS TIPO, SRE.COD_SERV_REITERACION AS CODIGO, SR.SERIE_FACT, DC.DESCRIPCION, SUM(D.IMPORTE) AS TOTAL " +
                    " FROM SERV_REITERACION SRE " +
                    " JOIN SERV_RUTA SR ON (SRE.ID_COMPANY=SR.ID_COMPANY AND SRE.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                    " JOIN SERV_REITERACION_DIETA D ON (SRE.ID_COMPANY=D.ID_COMPANY AND SRE.COD_SERV_REITERACION=D.COD_SERV_REITERACION) " +
                    " LEFT JOIN DIETA_CONCEPTO DC ON (D.ID_COMPANY=DC.ID_COMPANY AND D.COD_DIETA_CONCEPTO=DC.COD_DIETA_CONCEPTO) " +
                    " WHERE SRE.ID_COMPANY = @ID_COMPANY " +
                    " AND SRE.FECHA_SALIDA >= @FECHA_INI " +
                    " AND SRE.FECHA_LLEGADA <= @FECHA_FIN " +
                    " GROUP BY SRE.COD_SERV_REITERACION, SR.SERIE_FACT, DC.DESCRIPCION " +
                    ") AS P " +
                    "PIVOT (MAX(TOTAL) FOR DESCRIPCION IN (" + columns1 + ")) AS PVT option(recompile)";
                dtDietasBase = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            }

            // The result is built column by column instead of reusing the base query table, so the
            // pivoted concept columns can be appended after the fixed ones.
            DataTable dt = new DataTable();
            #region Creamos las columnas
            // These 27 columns mirror the base query by name; COD_FACTURA and COD_FACTURA_PRO from
            // that query are not copied. Each column is typed, so a value that cannot convert to
            // the column type throws during the copy and lands in the catch below.
            dt.Columns.Add("TIPO", typeof(string));
            dt.Columns.Add("CODIGO", typeof(int));
            dt.Columns.Add("NUM_EXPEDIENTE", typeof(string));
            dt.Columns.Add("COD_SERV_REITERACION", typeof(int));
            dt.Columns.Add("CODIGO_JOIN", typeof(int));
            dt.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            // SQL TIME values arrive as TimeSpan, which is why the hour columns use that type.
            dt.Columns.Add("HORA_PRESENTACION", typeof(TimeSpan));
            dt.Columns.Add("HORA_SALIDA", typeof(TimeSpan));
            dt.Columns.Add("FECHA_LLEGADA", typeof(DateTime));
            dt.Columns.Add("HORA_LLEGADA", typeof(TimeSpan));
            dt.Columns.Add("DURACION_PREVISTA_MINUTOS", typeof(int));
            dt.Columns.Add("DURACION_REAL_MINUTOS", typeof(int));
            dt.Columns.Add("SERVICIO_TIPO", typeof(string));
            dt.Columns.Add("DESCRIPCION", typeof(string));
            dt.Columns.Add("KMS_PREVISTOS", typeof(int));
            dt.Columns.Add("KMS_REALES", typeof(Int64));
            dt.Columns.Add("COD_CLIENTE", typeof(int));
            dt.Columns.Add("CLIENTE", typeof(string));
            dt.Columns.Add("CLIENTE_GRUPO", typeof(string));
            dt.Columns.Add("COD_CONDUCTOR", typeof(int));
            dt.Columns.Add("CONDUCTOR", typeof(string));
            dt.Columns.Add("COD_VEHICULO", typeof(int));
            dt.Columns.Add("MATRICULA", typeof(string));
            dt.Columns.Add("COLABORADOR", typeof(string));
            dt.Columns.Add("TOTAL_IMPORTE_COLABORADOR", typeof(decimal));
            dt.Columns.Add("TOTAL_IMPORTE", typeof(decimal));
            dt.Columns.Add("DIFERENCIA_IMPORTE", typeof(decimal));

            // Starts at 2 to skip COD_SERV_DISCRE and SERIE_FACT, so only concept columns are
            // added; a table with zero columns adds nothing.
            for (int i = 2; i < dtGastosBase.Columns.Count; i++)
            {
                dt.Columns.Add(dtGastosBase.Columns[i].ColumnName, typeof(decimal));
            }

            // Starts at 3 to skip TIPO, CODIGO and SERIE_FACT. The Contains check lets an
            // allowance concept share a name with an expense concept without a duplicate-column
            // exception; both then write to that one column.
            for (int i = 3; i < dtDietasBase.Columns.Count; i++)
            {
                if (!dt.Columns.Contains(dtDietasBase.Columns[i].ColumnName)) dt.Columns.Add(dtDietasBase.Columns[i].ColumnName, typeof(decimal));
            }
            #endregion


            // Any exception while copying rows sets error, and the whole table is thrown away
            // below. The queries above run outside this try.
            bool error = false;
            try
            {
                // Produces one output row per base row, keeping the base query's departure order.
                for (int i = 0; i < dtServiciosBase.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Values are copied by column name, so renaming an alias in the SQL needs the
                    // same rename here and in the column definitions.
                    dr["TIPO"] = dtServiciosBase.Rows[i]["TIPO"];
                    dr["CODIGO"] = dtServiciosBase.Rows[i]["CODIGO"];
                    dr["NUM_EXPEDIENTE"] = dtServiciosBase.Rows[i]["NUM_EXPEDIENTE"];
                    dr["COD_SERV_REITERACION"] = dtServiciosBase.Rows[i]["COD_SERV_REITERACION"];
                    dr["CODIGO_JOIN"] = dtServiciosBase.Rows[i]["CODIGO_JOIN"];
                    dr["FECHA_SALIDA"] = dtServiciosBase.Rows[i]["FECHA_SALIDA"];
                    dr["HORA_PRESENTACION"] = dtServiciosBase.Rows[i]["HORA_PRESENTACION"];
                    dr["HORA_SALIDA"] = dtServiciosBase.Rows[i]["HORA_SALIDA"];
                    dr["FECHA_LLEGADA"] = dtServiciosBase.Rows[i]["FECHA_LLEGADA"];
                    dr["HORA_LLEGADA"] = dtServiciosBase.Rows[i]["HORA_LLEGADA"];
                    dr["DURACION_PREVISTA_MINUTOS"] = dtServiciosBase.Rows[i]["DURACION_PREVISTA_MINUTOS"];
                    dr["DURACION_REAL_MINUTOS"] = dtServiciosBase.Rows[i]["DURACION_REAL_MINUTOS"];
                    dr["SERVICIO_TIPO"] = dtServiciosBase.Rows[i]["SERVICIO_TIPO"];
                    dr["DESCRIPCION"] = dtServiciosBase.Rows[i]["DESCRIPCION"];
                    dr["KMS_PREVISTOS"] = dtServiciosBase.Rows[i]["KMS_PREVISTOS"];
                    dr["KMS_REALES"] = dtServiciosBase.Rows[i]["KMS_REALES"];
                    dr["COD_CLIENTE"] = dtServiciosBase.Rows[i]["COD_CLIENTE"];
                    dr["CLIENTE"] = dtServiciosBase.Rows[i]["CLIENTE"];
                    dr["CLIENTE_GRUPO"] = dtServiciosBase.Rows[i]["CLIENTE_GRUPO"];
                    dr["COD_CONDUCTOR"] = dtServiciosBase.Rows[i]["COD_CONDUCTOR"];
                    dr["CONDUCTOR"] = dtServiciosBase.Rows[i]["CONDUCTOR"];
                    dr["COD_VEHICULO"] = dtServiciosBase.Rows[i]["COD_VEHICULO"];
                    dr["MATRICULA"] = dtServiciosBase.Rows[i]["MATRICULA"];
                    dr["COLABORADOR"] = dtServiciosBase.Rows[i]["COLABORADOR"];
                    dr["TOTAL_IMPORTE_COLABORADOR"] = dtServiciosBase.Rows[i]["TOTAL_IMPORTE_COLABORADOR"];
                    dr["TOTAL_IMPORTE"] = dtServiciosBase.Rows[i]["TOTAL_IMPORTE"];
                    dr["DIFERENCIA_IMPORTE"] = dtServiciosBase.Rows[i]["DIFERENCIA_IMPORTE"];

                    // Entered only when the expense pivot ran; otherwise there are no expense
                    // columns to fill.
                    if (dtGastosBase.Columns.Count > 0)
                    {
                        // Only 'DISCRE' rows look up expenses, because the expense pivot is built
                        // from SERV_DISCRE alone; a 'REITERACION' row gets an empty array and
                        // therefore nulls. For CODIGO 57, the filter reads COD_SERV_DISCRE = 57
                        // AND SERIE_FACT = followed by the active series in quotes.
                        DataRow[] drr = Convert.ToString(dr["TIPO"]) == "DISCRE" ? dtGastosBase.Select("COD_SERV_DISCRE = " + dr["CODIGO"] + " AND SERIE_FACT = '" + Globals.SerieFact_Activa + "'") : new DataRow[0];

                        for (int j = 2; j < dtGastosBase.Columns.Count; j++)
                        {
                            // Values are copied only on exactly one match; no match or several
                            // matches leave every concept column null.
                            if (drr.Length == 1)
                            {
                                dr[dtGastosBase.Columns[j].ColumnName] = drr[0][dtGastosBase.Columns[j].ColumnName];
                            }
                            else
                            {
                                dr[dtGastosBase.Columns[j].ColumnName] = DBNull.Value;
                            }
                        }
                    }

                    // This checks rows, not columns, so when the pivot returns columns but no rows
                    // the allowance columns keep their default null.
                    if (dtDietasBase.Rows.Count > 0)
                    {
                        // CODIGO_JOIN holds the SERV_DISCRE code for 'DISCRE' rows and
                        // COD_SERV_REITERACION for 'REITERACION' rows, which matches what each
                        // pivot branch put in CODIGO. CODIGO itself holds the route code for
                        // reiterations.
                        DataRow[] drr = dtDietasBase.Select("TIPO = '" + dr["TIPO"] + "' AND CODIGO = " + dr["CODIGO_JOIN"] + " AND SERIE_FACT = '" + Globals.SerieFact_Activa + "'");

                        for (int j = 3; j < dtDietasBase.Columns.Count; j++)
                        {
                            if (drr.Length == 1)
                            {
                                // This block runs after the expense block. For a name shared with
                                // an expense concept, the allowance value replaces the expense
                                // value whenever allowance rows exist. It does so even with null,
                                // when no single allowance row matches.
                                dr[dtDietasBase.Columns[j].ColumnName] = drr[0][dtDietasBase.Columns[j].ColumnName];
                            }
                            else
                            {
                                dr[dtDietasBase.Columns[j].ColumnName] = DBNull.Value;
                            }
                        }
                    }

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                error = true;
            }

            // On failure, the partly filled table is replaced by one with no columns and no rows.
            // A range with no services instead returns the full column set with zero rows.
            if (error) dt = new DataTable();
            // Marks every added row Unchanged, so callers that inspect row state do not see the
            // loaded rows as pending additions.
            dt.AcceptChanges();

            return dt;
        }


        /// <summary>
        /// Counts SERV_DISCRE services not in ESTADO 'A' per client country and departure month for
        /// calendar year Ano. Returns one row per country with columns COD_PAIS, DESC_PAIS and 1 to
        /// 12, ordered by country name, or an empty table if the query throws.
        /// </summary>
        public DataTable ServiciosPorPaisCliente_Grid(int Ano)
        {
            // Bounds are midnight on the first and last day; passed as Date parameters, they cover
            // the whole year inclusively. An Ano outside the range DateTime accepts throws here,
            // before the try.
            DateTime FechaDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime FechaHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtDevolver = new DataTable();

            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("DESDE", SqlDbType.Date, FechaDesde);
            p.Add("HASTA", SqlDbType.Date, FechaHasta);
            p.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // PIVOT groups implicitly by the columns it does not name, COD_PAIS and DESC_PAIS, and
            // COUNT places each month's services under columns [1] to [12]. Three services
            // departing in March for one country put 3 under [3]. Clients without a country are
            // excluded; a country code missing from GALLANEX_PAIS still yields a row with a null
            // DESC_PAIS.
            string Consulta = "SELECT * FROM " +
                " ( " +
                " 	SELECT V.COD_SERV_DISCRE AS COD_SERV, MONTH(V.FECHA_SALIDA) AS MES, C.COD_PAIS, P.NOMBRE_ES AS DESC_PAIS " +
                " 	FROM SERV_DISCRE V " +
                " 	JOIN CLIENTE C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CLIENTE=C.COD_CLIENTE) " +
                " 	LEFT JOIN GALLANEX_PAIS P ON (C.COD_PAIS = P.COD_PAIS) " +
                " 	WHERE V.ID_COMPANY = @ID_COMPANY " +
                " 	AND V.FECHA_SALIDA >= @DESDE " +
                " 	AND V.FECHA_SALIDA <= @HASTA" +
                "   AND C.COD_PAIS IS NOT NULL" +
                "   AND V.ESTADO<>'A'" +
                " ) AS S " +
                " PIVOT " +
                " ( " +
                " 	COUNT(S.COD_SERV) " +
                " 	FOR S.MES " +
                "	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                " ) AS P " +
                " ORDER BY DESC_PAIS ASC";
            // Any query failure is swallowed, and the empty DataTable created above is returned.
            try
            {
                dtDevolver = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            }
            catch (Exception)
            {
            }

            return dtDevolver;
        }


        /// <summary>
        /// Uses the same year bounds and filters as the grid, but returns one row per country for
        /// charting. VALOR is the service count, ARGUMENTO the country name and COD_PAIS its code.
        /// </summary>
        public DataTable ServiciosPorPaisCliente_Grafico(int Ano)
        {
            DateTime FechaDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime FechaHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtDevolver = new DataTable();

            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("DESDE", SqlDbType.Date, FechaDesde);
            p.Add("HASTA", SqlDbType.Date, FechaHasta);
            p.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Grouping by both name and code keeps two codes that share a name, or codes with no
            // name, as separate rows. Ordering by name then code gives a stable sequence for the
            // chart.
            string Consulta = "SELECT COUNT(V.COD_SERV_DISCRE) AS VALOR, P.NOMBRE_ES AS ARGUMENTO, P.COD_PAIS AS COD_PAIS FROM SERV_DISCRE V JOIN CLIENTE C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN GALLANEX_PAIS P ON (C.COD_PAIS = P.COD_PAIS) WHERE V.ID_COMPANY = @ID_COMPANY AND V.FECHA_SALIDA >= @DESDE AND V.FECHA_SALIDA <= @HASTA AND C.COD_PAIS IS NOT NULL AND V.ESTADO<>'A' GROUP BY P.NOMBRE_ES, P.COD_PAIS ORDER BY P.NOMBRE_ES, P.COD_PAIS";

            // A failed query is swallowed and an empty table is returned.
            try
            {
                dtDevolver = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            }
            catch (Exception)
            {
            }

            return dtDevolver;
        }


        /// <summary>
        /// Totals GASTO_IMPORTE amounts by expense family and month of FACTURA_FECHA for calendar
        /// year Ano, limited to Globals.Empresa_Activa. Columns are COD_GASTO_FAMILIA, DESCRIPCION
        /// and 1 to 12; an empty table is returned if the query throws.
        /// </summary>
        public DataTable GastosPorFamilia(int Ano)
        {
            DateTime FechaDesde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime FechaHasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtDevolver = new DataTable();

            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("DESDE", SqlDbType.Date, FechaDesde);
            p.Add("HASTA", SqlDbType.Date, FechaHasta);
            p.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Inner joins drop amounts whose concept or family is missing. SUM leaves a month
            // null, not zero, when a family has no amounts in it; amounts of 100 and 50 in January
            // give 150 under [1]. Rows are ordered by family code.
            string Consulta = "SELECT * FROM (" +
                "    SELECT GI.IMPORTE AS TOTAL_IMPORTE, MONTH(G.FACTURA_FECHA) AS MES, GF.COD_GASTO_FAMILIA, GF.DESCRIPCION " +
                "    FROM GASTO G " +
                "    JOIN GASTO_IMPORTE GI ON(G.ID_COMPANY = GI.ID_COMPANY AND G.COD_GASTO = GI.COD_GASTO AND G.COD_EMPRESA = GI.COD_EMPRESA) " +
                "    JOIN GASTO_CONCEPTO GC ON(GI.ID_COMPANY = GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO) " +
                "    JOIN GASTO_FAMILIA GF ON(GC.ID_COMPANY = GF.ID_COMPANY AND GC.COD_GASTO_FAMILIA = GF.COD_GASTO_FAMILIA) " +
                "    WHERE G.ID_COMPANY = @ID_COMPANY " +
                "    AND G.FACTURA_FECHA >= @DESDE " +
                "    AND G.FACTURA_FECHA <= @HASTA " +
                "    AND G.COD_EMPRESA = @COD_EMPRESA " +
                ") AS S PIVOT (" +
                "    SUM(S.TOTAL_IMPORTE)" +
                "    FOR S.MES " +
                "    IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P ORDER BY COD_GASTO_FAMILIA ASC";

            // A failed query is swallowed and an empty table is returned.
            try
            {
                dtDevolver = InterfaceSQL.EjecutarConsultaSQL(Consulta, p);
            }
            catch (Exception)
            {
            }

            return dtDevolver;
        }
    }
}
