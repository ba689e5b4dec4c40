/*
 * Builds invoicing statistics for the company in Globals.ID_COMPANY and the invoice series in
 * Globals.SerieFact_Activa, each method returning a DataTable for a grid or a chart. Every method
 * follows the same path: it builds the parameter list, fills any placeholder in its SQL text, and
 * only then passes both to InterfaceSQL.EjecutarConsultaSQL. Grid methods use PIVOT to turn months
 * or years into columns. Chart methods return ARGUMENTO/VALOR pairs. Every query leaves out
 * invoices whose COD_FACTURA_ABONO or COD_FACTURA_RELACIONADA holds a non-empty value.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        //--------------------------------
        // FACTURACION POR TIPO DE CLIENTE 
        //--------------------------------
        public DataTable FacturacionPorTipoCliente_Grafico(int Ano, object empresa)
        {

            // The year is turned into a range from 1 January to 31 December. The query compares
            // with >= and <=, so both end days are included.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            // This table is returned as it is when the query throws, so callers get an empty table
            // with no columns.
            DataTable dt = new DataTable();

            // Parameter names must match the @ names in the SQL text. COD_EMPRESA is added later,
            // and only when the company filter is inserted.
            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("DESDE", SqlDbType.Date, desde);
            listaParam.Add("HASTA", SqlDbType.Date, hasta);
            listaParam.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // Amounts come from the detail-line totals, summed per client group. The group label
            // is the code and the description joined by ' - ', and it is also the grouping key.
            // The joins to CLIENTE and CLIENTE_GRUPO are inner joins, so lines whose client has no
            // matching group are dropped. {EMPRESA} must be replaced before execution, or the text
            // is not valid SQL.
            string query = @"SELECT ROUND(SUM(FDT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(CG.COD_CLIENTE_GRUPO, ' - ', CG.DESCRIPCION) AS ARGUMENTO   
	FROM FACTURA_CABECERA FC 
	JOIN FACTURA_DETALLE FD ON    
		(FC.ID_COMPANY=FD.ID_COMPANY     
		AND FC.COD_FACTURA=FD.COD_FACTURA   
		AND FC.COD_EMPRESA=FD.COD_EMPRESA   
		AND FC.SERIE=FD.SERIE)    
	JOIN FACTURA_DETALLE_TOTALES FDT ON  
		(FD.ID_COMPANY=FDT.ID_COMPANY   
		AND FD.COD_FACTURA=FDT.COD_FACTURA   
		AND FD.COD_EMPRESA=FDT.COD_EMPRESA   
		AND FD.SERIE=FDT.SERIE    
		AND FD.COD_SERVICIO=FDT.COD_SERVICIO   
		AND FD.TIPO=FDT.TIPO)  
	JOIN CLIENTE C ON   
		(FC.ID_COMPANY = C.ID_COMPANY 
		AND FC.COD_CLIENTE = C.COD_CLIENTE )  
	JOIN CLIENTE_GRUPO CG ON 
		(C.ID_COMPANY = CG.ID_COMPANY  
		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO) 
WHERE FC.ID_COMPANY = @ID_COMPANY 
	AND FC.FECHA >= @DESDE 
	AND FC.FECHA <= @HASTA 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
  AND FC.SERIE = @SERIE_FACT {EMPRESA} 
GROUP BY CONCAT(CG.COD_CLIENTE_GRUPO, ' - ', CG.DESCRIPCION)";

            // A null value or the text "TODAS" removes the placeholder, so every company is
            // counted. Any other value adds a COD_EMPRESA condition and binds the value as an Int
            // parameter.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // If EjecutarConsultaSQL throws, the catch block is empty and dt keeps the empty table
            // created above.
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);

            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //-------------------------
        // FACTURACION POR SERIE 
        //-------------------------
        public DataTable FacturacionPorSerie_Grid(int Ano, object empresa)
        {

            // Same yearly range as the client-group chart. Here YEAR(@DESDE) is also compared with
            // ES.EJERCICIO, so only the series defined for that year are listed.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dt = new DataTable();

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("DESDE", SqlDbType.Date, desde);
            listaParam.Add("HASTA", SqlDbType.Date, hasta);
            listaParam.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // Starts from the series table, so every series of the year appears even without
            // invoices. An invoice belongs to a series when two characters of COD_FACTURA, cast to
            // INT, equal SERIE_AGRUPA. They start at position LEN(ABREVIATURA)+6. With a
            // three-letter abbreviation, these are characters 9 and 10. Because FC is left-joined,
            // unmatched rows have NULL in the credit and related columns and still pass the WHERE
            // test. Those series show NULL in all twelve month columns.
            string query = @"SELECT * FROM 
(
	     SELECT ES.SERIE_AGRUPA, ES.DESCRIPCION, 
	FCT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES
    FROM EMPRESA_SERIE_FACTURA ES
    JOIN EMPRESA E ON (E.ID_COMPANY = ES.ID_COMPANY AND E.COD_EMPRESA = ES.COD_EMPRESA)
    LEFT JOIN FACTURA_CABECERA FC ON (FC.ID_COMPANY = E.ID_COMPANY
        AND FC.COD_EMPRESA = E.COD_EMPRESA
        AND FC.FECHA >= @DESDE
        AND FC.FECHA <= @HASTA
        AND FC.SERIE = @SERIE_FACT
        AND ES.SERIE_AGRUPA = CAST(SUBSTRING(FC.COD_FACTURA, LEN(E.ABREVIATURA)+6, 2) AS INT)
    )
    LEFT JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY 
	AND FC.COD_FACTURA=FCT.COD_FACTURA
	AND FC.COD_EMPRESA=FCT.COD_EMPRESA 
	AND FC.SERIE=FCT.SERIE)
    WHERE ES.ID_COMPANY = @ID_COMPANY
    AND ES.EJERCICIO = YEAR(@DESDE) 
	AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
     {EMPRESA}
) AS S 
PIVOT (
    SUM(S.TOTAL_IMPORTE)
    FOR S.MES
    IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
) AS P
ORDER BY SERIE_AGRUPA ASC";

            // The company filter here is on ES.COD_EMPRESA, the series table, and not on the
            // invoice, because the query starts from the series.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND ES.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);

            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        /// <summary>
        /// Uses the same series matching as the grid, but returns one total per label "SERIE_AGRUPA
        /// - DESCRIPCION". A series with no invoices gets a row with VALOR NULL, because SUM over
        /// only NULLs gives NULL.
        /// </summary>
        public DataTable FacturacionPorSerie_Grafico(int Ano, object empresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dt = new DataTable();

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("DESDE", SqlDbType.Date, desde);
            listaParam.Add("HASTA", SqlDbType.Date, hasta);
            listaParam.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // ROUND(...,2) rounds each series total to two decimals before it reaches the chart.
            string query = @"SELECT ROUND(SUM(FCT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(ES.SERIE_AGRUPA, ' - ', ES.DESCRIPCION) AS ARGUMENTO FROM EMPRESA_SERIE_FACTURA ES 
 JOIN EMPRESA E ON (E.ID_COMPANY = ES.ID_COMPANY AND E.COD_EMPRESA = ES.COD_EMPRESA)
LEFT JOIN FACTURA_CABECERA FC ON (FC.ID_COMPANY = E.ID_COMPANY
    AND FC.COD_EMPRESA = E.COD_EMPRESA
    AND FC.FECHA >= @DESDE
    AND FC.FECHA <= @HASTA
    AND FC.SERIE = @SERIE_FACT
    AND ES.SERIE_AGRUPA = CAST(SUBSTRING(FC.COD_FACTURA, LEN(E.ABREVIATURA)+6, 2) AS INT)
)
LEFT JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY 
	AND FC.COD_FACTURA=FCT.COD_FACTURA
	AND FC.COD_EMPRESA=FCT.COD_EMPRESA 
	AND FC.SERIE=FCT.SERIE)
WHERE ES.ID_COMPANY = @ID_COMPANY
AND ES.EJERCICIO = YEAR(@DESDE) 
AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
 {EMPRESA}
GROUP BY CONCAT(ES.SERIE_AGRUPA, ' - ', ES.DESCRIPCION)";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND ES.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);

            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //--------------------------
        // FACTURACION POR CLIENTE 
        //-------------------------
        public DataTable FacturacionPorCliente(DateTime FechaIni, DateTime FechaFin, object empresa)
        {
            // Works at the level of invoice lines. NUM_SERVICIOS counts the joined lines with a
            // non-null COD_SERVICIO for each client. TOTAL sums their line totals. Results are
            // sorted by TOTAL, highest first, and ties are broken by COD_CLIENTE.
            string query = @"SELECT C.COD_CLIENTE, C.NOMBRE, COUNT(FD.COD_SERVICIO) AS NUM_SERVICIOS, SUM(FDT.TOTAL_IMPORTE) AS TOTAL
FROM FACTURA_CABECERA FC 
JOIN FACTURA_DETALLE FD ON
	(FC.ID_COMPANY = FD.ID_COMPANY 
	AND FC.COD_FACTURA = FD.COD_FACTURA
	AND FC.COD_EMPRESA = FD.COD_EMPRESA
	AND FC.SERIE = FD.SERIE)
JOIN FACTURA_DETALLE_TOTALES FDT ON
	(FD.ID_COMPANY = FDT.ID_COMPANY
	AND FD.COD_FACTURA = FDT.COD_FACTURA
	AND FD.COD_EMPRESA = FDT.COD_EMPRESA
	AND FD.SERIE = FDT.SERIE
	AND FD.COD_SERVICIO = FDT.COD_SERVICIO
	AND FD.TIPO = FDT.TIPO)
JOIN CLIENTE C ON
	(FC.ID_COMPANY = C.ID_COMPANY
	AND FC.COD_CLIENTE = C.COD_CLIENTE)
WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.SERIE = @SERIE_FACT AND FC.FECHA >= @FECHA_INI AND FC.FECHA <= @FECHA_FIN 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
 {EMPRESA}
GROUP BY C.COD_CLIENTE, C.NOMBRE ORDER BY [TOTAL] DESC, COD_CLIENTE ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

            // The caller supplies both ends of the range, and both are inclusive in the query.
            listaParam.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            listaParam.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            // The company filter uses the same rule: null or "TODAS" means no filter. Otherwise
            // FC.COD_EMPRESA must equal the value.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //-------------------------------------
        // FACTURACION POR CLIENTE (EVOLUCION)
        //-------------------------------------
        public DataTable FacturacionPorClienteEvolucion(object empresa)
        {
            // The window covers ten calendar years, the current one and the nine before it, and is
            // based on the clock at call time. If the current year is N, the window runs from 1
            // January of N-9 to 31 December of N.
            DateTime FechaIni = new DateTime(DateTime.Now.Year - 9, 1, 1, 0, 0, 0);
            DateTime FechaFin = new DateTime(DateTime.Now.Year, 12, 31, 0, 0, 0);

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

            listaParam.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            listaParam.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            // Gives one row per client, COD_CLIENTE and NOMBRE, with one column per year holding
            // the sum of invoice-header totals. {STRING_AÑOS} must list the exact pivot columns. A
            // year missing from that list would have its invoices dropped from the output.
            string query = @"SELECT * FROM ( 
	SELECT C.COD_CLIENTE, C.NOMBRE, FCT.TOTAL_IMPORTE, YEAR(FC.FECHA) AS ANO 
	FROM CLIENTE C 
	JOIN FACTURA_CABECERA FC ON (C.ID_COMPANY = FC.ID_COMPANY AND C.COD_CLIENTE = FC.COD_CLIENTE) 
	JOIN FACTURA_CABECERA_TOTALES FCT ON (
        FC.ID_COMPANY = FCT.ID_COMPANY
        AND FC.COD_FACTURA = FCT.COD_FACTURA
		AND FC.COD_EMPRESA = FCT.COD_EMPRESA
        AND FC.SERIE = FCT.SERIE
   ) 
	WHERE C.ID_COMPANY = @ID_COMPANY 
	AND FC.SERIE = @SERIE_FACT 
	AND FC.FECHA >= @FECHA_INI 
	AND FC.FECHA <= @FECHA_FIN 
	AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
    {EMPRESA} 
) AS S 
PIVOT ( 
	SUM(S.TOTAL_IMPORTE) 
	FOR S.ANO 
	IN({STRING_AÑOS}) 
) AS P 
ORDER BY NOMBRE ASC";

            // This filter must be resolved before the year list is inserted. Both replacements
            // happen before execution, and their order between them does not matter.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            //Replace the years by the last ten years
            int ano = FechaIni.Year;
            // Each ano++ yields the current value and then adds one, so ten bracketed columns are
            // built in a row. If FechaIni.Year is Y, the text is "[Y],[Y+1],...,[Y+9]". These
            // match the ten years selected by the date range.
            string RangoAños = "[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "],[" + ano++ + "]";

            query = query.Replace("{STRING_AÑOS}", RangoAños);

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //--------------------------
        // FACTURACION POR EJERCICIO 
        //--------------------------
        public DataTable FacturacionEjercicio(int Ano, object empresa)
        {
            // PERIODO is built as "YYYY-MM". RIGHT('0'+month,2) pads the month: month 3 gives
            // '03', and month 11 gives '011' cut down to '11'. This padding makes the text ORDER
            // BY match calendar order. TOTAL_EXENTO treats NULL as 0 and sums TOTAL_IMPORTE minus
            // TOTAL_BASE per invoice. An invoice with importe 121 and base 100 adds 21.
            string query = @"SELECT CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) AS PERIODO, 
SUM(FCT.TOTAL_IMPORTE) AS TOTAL_IMPORTE, SUM(FCT.TOTAL_BASE) AS TOTAL_BASE, SUM(FCT.TOTAL_IVA) AS TOTAL_IVA, 
SUM(CASE WHEN FCT.TOTAL_IMPORTE IS NULL THEN 0 ELSE FCT.TOTAL_IMPORTE END - CASE WHEN FCT.TOTAL_BASE IS NULL THEN 0 ELSE FCT.TOTAL_BASE END) AS TOTAL_EXENTO, 
SUM(FCT.TOTAL) AS TOTAL FROM FACTURA_CABECERA FC 
JOIN FACTURA_CABECERA_TOTALES FCT ON
	(FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA 
	AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE)
WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.SERIE=@SERIE_FACT AND YEAR(FC.FECHA)=@ANO 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
 {EMPRESA}
GROUP BY CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) ORDER BY CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            // The year is matched with YEAR(FC.FECHA)=@ANO instead of a date range, so it is
            // passed as a plain Int.
            listaParam.Add("ANO", SqlDbType.Int, Ano);

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        /// <summary>
        /// Uses the same monthly "YYYY-MM" grouping as FacturacionEjercicio. It returns only the
        /// sum of FCT.TOTAL as VALOR for each period label.
        /// </summary>
        public DataTable FacturacionEjercicio_Grafico(int Ano, object empresa)
        {
            // Months with no invoices produce no row, so the chart may show fewer than twelve
            // points.
            string query = @"SELECT CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) AS ARGUMENTO, SUM(FCT.TOTAL) AS VALOR 
FROM FACTURA_CABECERA FC 
JOIN FACTURA_CABECERA_TOTALES FCT ON
	(FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA 
	AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE)
WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.SERIE=@SERIE_FACT AND YEAR(FC.FECHA)=@ANO 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
 {EMPRESA}
GROUP BY CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) ORDER BY CONCAT(YEAR(FC.FECHA),'-',RIGHT('0' + RTRIM(MONTH(FC.FECHA)), 2)) ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            listaParam.Add("ANO", SqlDbType.Int, Ano);

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //--------------------------
        // FACTURACION EVOLUCION 
        //--------------------------
        public DataTable FacturacionEvolucion(object empresa)
        {
            // Has no date filter, so it covers every year with invoices in the active series. Each
            // row is one year; the year is stored in the column named FECHA. It has twelve month
            // columns of summed TOTAL_IMPORTE, and months without invoices are NULL.
            string query = @"SELECT * FROM ( 
	SELECT YEAR(FC.FECHA) AS FECHA, MONTH(FC.FECHA) AS MES, FCT.TOTAL_IMPORTE 
	FROM FACTURA_CABECERA FC 
	JOIN FACTURA_CABECERA_TOTALES FCT ON
		(FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA 
		AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) 
	WHERE FC.ID_COMPANY=@ID_COMPANY 
	AND FC.SERIE=@SERIE_FACT 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
 {EMPRESA}
) AS S 
PIVOT ( 
	SUM(S.TOTAL_IMPORTE) 
	FOR S.MES 
	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) 
) AS P 
ORDER BY FECHA ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                listaParam.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }
        /// <summary>
        /// Takes no company argument, so it always totals all companies in the current company
        /// context.
        /// </summary>
        public DataTable FacturacionEvolucion_Grafico()
        {
            // Each label is a fixed text prefix followed by the year. Since the prefix is the same
            // on every row, the text ORDER BY sorts by year for four-digit years. A CAST to
            // DECIMAL with no precision uses SQL Server's default scale of 0, so VALOR has no
            // fractional part.
            string query = @"SELECT CAST(SUM(FCT.TOTAL_IMPORTE) AS DECIMAL) AS VALOR, CAST(CONCAT('ASDFASD_',YEAR(FC.FECHA)) AS NVARCHAR(100)) AS ARGUMENTO FROM FACTURA_CABECERA FC 
JOIN FACTURA_CABECERA_TOTALES FCT ON
	(FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA 
	AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE)
WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.SERIE=@SERIE_FACT 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
GROUP BY CONCAT('ASDFASD_',YEAR(FC.FECHA)) ORDER BY CONCAT('ASDFASD_',YEAR(FC.FECHA)) ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //---------------------------------------------------
        // FACTURACION EVOLUCION POR CLIENTE
        //---------------------------------------------------
        public DataTable FacturacionEvolucion_PorCliente(int CodCliente)
        {
            // Uses the same year-by-month pivot as FacturacionEvolucion, but limited to the
            // invoices of one client. It has no company filter.
            string query = @"SELECT * FROM ( 
	SELECT YEAR(FC.FECHA) AS FECHA, MONTH(FC.FECHA) AS MES, FCT.TOTAL_IMPORTE 
	FROM FACTURA_CABECERA FC 
	JOIN FACTURA_CABECERA_TOTALES FCT ON
		(FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA 
		AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) 
	WHERE FC.ID_COMPANY=@ID_COMPANY 
	AND FC.SERIE=@SERIE_FACT 
    AND FC.COD_CLIENTE=@COD_CLIENTE
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL)
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
) AS S 
PIVOT ( 
	SUM(S.TOTAL_IMPORTE) 
	FOR S.MES 
	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) 
) AS P 
ORDER BY FECHA ASC";

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            // The client code is bound as an Int parameter and matched against FC.COD_CLIENTE.
            listaParam.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            DataTable dt = new DataTable();
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);


            }
            catch (Exception ex)
            {

            }

            return dt;
        }

        //-------------------------
        // FACTURACION POR PAIS DEL CLIENTE 
        //-------------------------
        public DataTable FacturacionPorPaisCliente_Grid(int Ano)
        {

            // The yearly range is inclusive on both ends, as in the other yearly methods. This
            // method has no company argument and no {EMPRESA} placeholder, so all companies are
            // included.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dt = new DataTable();

            ListaParamsProc listaParam = new ListaParamsProc();
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("DESDE", SqlDbType.Date, desde);
            listaParam.Add("HASTA", SqlDbType.Date, hasta);
            listaParam.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // The country comes from FC.CLI_PAIS, the value stored on the invoice. The name comes
            // through a LEFT JOIN, so a code with no match keeps its row with DESC_PAIS NULL. The
            // IS NOT NULL test checks the client record's COD_PAIS and not the invoice's own
            // value. The pivot groups by COD_PAIS and DESC_PAIS and gives twelve month columns.
            string query = @"SELECT * FROM ( 
	SELECT 
		FCT.TOTAL_IMPORTE, 
		MONTH(FC.FECHA) AS MES, 
		FC.CLI_PAIS COD_PAIS, 
		P.NOMBRE_ES AS DESC_PAIS
	FROM FACTURA_CABECERA FC 
	JOIN FACTURA_CABECERA_TOTALES FCT ON 
		(FC.ID_COMPANY = FCT.ID_COMPANY 
		AND FC.COD_FACTURA = FCT.COD_FACTURA 
		AND FC.COD_EMPRESA = FCT.COD_EMPRESA 
		AND FC.SERIE = FCT.SERIE) 
	JOIN CLIENTE C ON 
		(FC.ID_COMPANY = C.ID_COMPANY 
		AND FC.COD_CLIENTE = C.COD_CLIENTE) 
	LEFT JOIN GALLANEX_PAIS P ON (FC.CLI_PAIS = P.COD_PAIS) 
	WHERE FC.ID_COMPANY = @ID_COMPANY 
	AND FC.SERIE = @SERIE_FACT 
	AND FC.FECHA >= @DESDE 
	AND FC.FECHA <= @HASTA 
	AND C.COD_PAIS IS NOT NULL 
    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
) AS F 
PIVOT ( 
	SUM(F.TOTAL_IMPORTE) 
	FOR F.MES IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) 
) AS P 
ORDER BY DESC_PAIS ASC ";

            // No placeholders need replacing here, so the text and parameters are passed to the
            // query as built.
            try
            {
                //Run the query
                dt = InterfaceSQL.EjecutarConsultaSQL(query, listaParam);

            }
            catch (Exception ex)
            {

            }

            // The result is the pivoted table, or the empty table when the query threw.
            return dt;
        }
    }
}
