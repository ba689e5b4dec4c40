/*
 * Reads one calendar year of billing from SQL Server for the company and invoice series held in
 * Globals, and totals it by vehicle, vehicle type, driver, service type or client group. Each
 * _Grid method pivots detail-line totals into twelve month columns per group, and each _Grafico
 * method returns one rounded VALOR per ARGUMENTO label. Every method takes the same steps: it
 * builds the year range and base parameters, fills the {EMPRESA} and {EMPRESA2} placeholders with
 * an extra filter or with nothing, and runs the statement through
 * InterfaceSQL.EjecutarConsultaSQL. Every query leaves out headers whose COD_FACTURA_ABONO or
 * COD_FACTURA_RELACIONADA holds a value. Failures are swallowed, so callers get an empty table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        /// <summary>
        /// Returns one row per vehicle, with columns [1] to [12] holding that month's summed
        /// TOTAL_IMPORTE. Filters on the invoice's company (empresa) and on the vehicle's own
        /// company (empresa2) are independent, and either can be skipped.
        /// </summary>
        public DataTable FacturacionPorVehiculo_Grid(int Ano, object empresa, object empresa2)
        {
            // The range runs from the first to the last day of Ano, sent as SqlDbType.Date and
            // compared inclusively. An Ano outside 1 to 9999 makes the DateTime constructor throw
            // here, before the try block, so that error does reach the caller.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            // This starts as an empty table so that the catch path still returns a non-null
            // DataTable, one with no columns and no rows.
            DataTable dtb = new DataTable();
            // These four parameters are needed by every variant of the statement. The optional
            // company parameters are added later, only when their placeholder is replaced by a
            // filter that names them.
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // The inner SELECT yields one row per FACTURA_DETALLE_TOTALES line, tagged with the
            // header's month. PIVOT groups by all columns it does not pivot (COD_VEHICULO and
            // DESCRIPCION) and sums each month into its own column. For example, a vehicle with
            // 100 in March and 50 plus 25 in May gets [3]=100 and [5]=75. Its other months are
            // NULL, not 0. Inner joins drop detail lines that have no matching vehicle.
            string consulta =
@"SELECT * FROM ( " +
@"	SELECT FDT.TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES, V.COD_VEHICULO, V.MATRICULA AS DESCRIPCION " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY = FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA = FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
@"		AND FC.SERIE = FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY = FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA = FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
@"		AND FD.SERIE = FDT.SERIE " +
@"		AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
@"		AND FD.TIPO = FDT.TIPO) " +
@"	JOIN VEHICULO V ON " +
@"		(FD.ID_COMPANY = V.ID_COMPANY  " +
@"		AND FD.COD_VEHICULO = V.COD_VEHICULO) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY " +
@"	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA " +
@"	AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA}   
        {EMPRESA2}) AS S PIVOT ( " +
@"	SUM(S.TOTAL_IMPORTE) " +
@"	FOR S.MES " +
@"	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
@") AS P ORDER BY COD_VEHICULO ASC";

            // A null value or the exact, case-sensitive text "TODAS" means no company filter. Any
            // other value is sent as an Int parameter.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                // Each placeholder must be replaced on both branches. Literal braces left in the
                // text would make the statement invalid, and the empty catch would then turn that
                // into an empty result.
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                // The filter text and its parameter are added together, so the @COD_EMPRESA
                // reference always has a value bound to it.
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA = @COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // This second filter tests V.COD_EMPRESA, the company of the vehicle, not the company
            // on the invoice header. Combined with the first filter it can select, for example,
            // one company's invoices for another company's vehicles.
            if (empresa2 == null || Convert.ToString(empresa2) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA2}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA2}", "AND V.COD_EMPRESA = @COD_EMPRESA2 ");
                parametros.Add("COD_EMPRESA2", SqlDbType.Int, empresa2);
            }

            // Any exception from the query is caught and discarded. The caller gets the empty
            // table from above and cannot tell a failed query from a year with no billing.
            try
            {   
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Returns the chart form of the vehicle figures. There is one row per "code - plate" label
        /// (ARGUMENTO) with the year's total in VALOR, using the same filters as
        /// FacturacionPorVehiculo_Grid.
        /// </summary>
        public DataTable FacturacionPorVehiculo_Grafico(int Ano, object empresa, object empresa2)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // Rows are grouped by the concatenated label, not by COD_VEHICULO alone. ROUND is
            // applied after summing, so for example 10.004 and 10.004 give 20.01. There is no
            // ORDER BY, so row order is whatever the server returns.
            string consulta =
 @"SELECT ROUND(SUM(FDT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS ARGUMENTO FROM FACTURA_CABECERA FC " +
 @"JOIN FACTURA_DETALLE FD ON " +
 @"	(FC.ID_COMPANY = FD.ID_COMPANY " +
 @"	AND FC.COD_FACTURA = FD.COD_FACTURA " +
 @"	AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
 @"	AND FC.SERIE = FD.SERIE) " +
 @"JOIN FACTURA_DETALLE_TOTALES FDT ON " +
 @"	(FD.ID_COMPANY = FDT.ID_COMPANY " +
 @"	AND FD.COD_FACTURA = FDT.COD_FACTURA " +
 @"	AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
 @"	AND FD.SERIE = FDT.SERIE " +
 @"	AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
 @"	AND FD.TIPO = FDT.TIPO) " +
 @"JOIN VEHICULO V ON " +
 @"	(FD.ID_COMPANY = V.ID_COMPANY AND FD.COD_VEHICULO = V.COD_VEHICULO) " +
 @"WHERE FC.ID_COMPANY = @ID_COMPANY " +
 @"AND FC.FECHA >= @DESDE " +
 @"AND FC.FECHA <= @HASTA " +
 @"AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
 {EMPRESA} {EMPRESA2} GROUP BY CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA)";

            // Same rule as in the grid method: null or "TODAS" leaves the header company
            // unfiltered.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA = @COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // empresa2 again restricts by the vehicle's company, with its own @COD_EMPRESA2
            // parameter.
            if (empresa2 == null || Convert.ToString(empresa2) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA2}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA2}", "AND V.COD_EMPRESA = @COD_EMPRESA2 ");
                parametros.Add("COD_EMPRESA2", SqlDbType.Int, empresa2);
            }

            // A failure yields an empty table with no VALOR or ARGUMENTO columns. Code that reads
            // those columns by name must allow for that.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Same monthly pivot as the vehicle grid, but grouped by vehicle type through
        /// VEHICULO_TIPO. It takes only the header company filter.
        /// </summary>
        public DataTable FacturacionPorVehiculoTipo_Grid(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // The extra join to VEHICULO_TIPO is also an inner join. Lines whose vehicle has no
            // matching type row are dropped from every month.
            string consulta =
@"SELECT * FROM  ( " +
@"	SELECT FDT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES, VT.COD_VEHICULO_TIPO, VT.DESCRIPCION  " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY = FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA = FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
@"		AND FC.SERIE = FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY = FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA = FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
@"		AND FD.SERIE = FDT.SERIE " +
@"		AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
@"		AND FD.TIPO = FDT.TIPO) " +
@"	JOIN VEHICULO V ON " +
@"		(FD.ID_COMPANY = V.ID_COMPANY AND FD.COD_VEHICULO = V.COD_VEHICULO) " +
@"	JOIN VEHICULO_TIPO VT ON " +
@"		(V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY " +
@"	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA   
        AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA} ) AS S PIVOT ( " +
@"	SUM(S.TOTAL_IMPORTE) " +
@"	FOR S.MES " +
@"	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
@") AS P ORDER BY COD_VEHICULO_TIPO ASC";

            // Only one placeholder exists here, so only the {EMPRESA} replacement is needed.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // The error handling is the same as in the other methods: an exception leaves dtb
            // empty.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Chart totals per vehicle type. Unlike the grid, it keeps only vehicles with V.TIPO = 'P'
        /// and tests the year against the detail's FD.FECHA_SALIDA rather than the header date. The
        /// two outputs can therefore disagree for the same year.
        /// </summary>
        public DataTable FacturacionPorVehiculoTipo_Grafico(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // ARGUMENTO is "type code - description". VALOR is the rounded sum over all matching
            // detail totals of that type.
            string consulta =
            @"SELECT ROUND(SUM(FDT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION) AS ARGUMENTO " +
            @"	FROM FACTURA_CABECERA FC " +
            @"	JOIN FACTURA_DETALLE FD ON " +
            @"		(FC.ID_COMPANY=FD.ID_COMPANY  " +
            @"		AND FC.COD_FACTURA=FD.COD_FACTURA " +
            @"		AND FC.COD_EMPRESA=FD.COD_EMPRESA " +
            @"		AND FC.SERIE=FD.SERIE) " +
            @"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
            @"		(FD.ID_COMPANY=FDT.ID_COMPANY " +
            @"		AND FD.COD_FACTURA=FDT.COD_FACTURA " +
            @"		AND FD.COD_EMPRESA=FDT.COD_EMPRESA " +
            @"		AND FD.SERIE=FDT.SERIE " +
            @"		AND FD.COD_SERVICIO=FDT.COD_SERVICIO " +
            @"		AND FD.TIPO=FDT.TIPO) " +
            @"	JOIN VEHICULO V ON " +
            @"		(FD.ID_COMPANY=V.ID_COMPANY AND FD.COD_VEHICULO=V.COD_VEHICULO) " +
            @"	JOIN VEHICULO_TIPO VT ON " +
            @"		(V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) WHERE FC.ID_COMPANY = @ID_COMPANY " +
            @"	AND V.TIPO = 'P'  " +
            @"	AND FD.FECHA_SALIDA >= @DESDE " +
            @"	AND FD.FECHA_SALIDA <= @HASTA      AND FC.SERIE = @SERIE_FACT  
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
            {EMPRESA} GROUP BY CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION)";

            // A null value or "TODAS" drops the header company condition. Otherwise it is bound as
            // an Int parameter.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // A swallowed exception returns the empty table, as in the other methods.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Monthly pivot per driver. Each detail line is assigned through FD.COD_CONDUCTOR, so one
        /// invoice can spread across several drivers.
        /// </summary>
        public DataTable FacturacionPorConductor_Grid(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // The inner join to CONDUCTOR drops detail lines without a matching driver. Such lines
            // count in no driver's totals.
            string consulta =
@"SELECT * FROM  ( " +
@"	SELECT FDT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES, CON.COD_CONDUCTOR, CON.NOMBRE AS DESCRIPCION " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY=FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA=FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA=FD.COD_EMPRESA " +
@"		AND FC.SERIE=FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY=FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA=FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA=FDT.COD_EMPRESA " +
@"		AND FD.SERIE=FDT.SERIE " +
@"		AND FD.COD_SERVICIO=FDT.COD_SERVICIO " +
@"		AND FD.TIPO=FDT.TIPO) " +
@"	JOIN CONDUCTOR CON ON " +
@"		(FD.ID_COMPANY=CON.ID_COMPANY AND FD.COD_CONDUCTOR=CON.COD_CONDUCTOR) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY " +
@"	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA   
        AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA} ) AS S PIVOT ( " +
@"	SUM(S.TOTAL_IMPORTE) " +
@"	FOR S.MES " +
@"	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
@") AS P ORDER BY COD_CONDUCTOR ASC";

            // Same null/"TODAS" test, which decides whether @COD_EMPRESA is added.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // Errors are discarded and the initial empty DataTable is returned.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Chart totals per driver, ordered by the "code - name" label.
        /// </summary>
        public DataTable FacturacionPorConductor_Grafico(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // The ORDER BY works on the concatenated text, so codes compare as text. For example,
            // "10 - ..." sorts before "2 - ...". This single literal holds newlines, which SQL
            // Server treats as whitespace.
            string consulta =
@"SELECT ROUND(SUM(FDT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO 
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
 JOIN CONDUCTOR C ON 
	(FD.ID_COMPANY = C.ID_COMPANY 
	AND FD.COD_CONDUCTOR = C.COD_CONDUCTOR ) 
WHERE FC.ID_COMPANY = @ID_COMPANY  
 	AND FC.FECHA >= @DESDE " +
 	@"AND FC.FECHA <= @HASTA   
 	 AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
        {EMPRESA} GROUP BY CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) ORDER BY CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) ASC";

            // Adds the header company filter only when a specific company is given.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // A query failure gives the same empty-table result as the other methods.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Monthly pivot per service type. Each line's type comes from FD.COD_SERVICIO_TIPO, so
        /// different lines of one invoice can go to different types.
        /// </summary>
        public DataTable FacturacionPorTipoServicio_Grid(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // PIVOT groups by COD_SERVICIO_TIPO and DESCRIPCION. A type whose description differed
            // between rows would appear once per description. Within one query both come from the
            // same ST row.
            string consulta =
@"SELECT * FROM  ( " +
@"	SELECT FDT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY=FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA=FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA=FD.COD_EMPRESA " +
@"		AND FC.SERIE=FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY=FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA=FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA=FDT.COD_EMPRESA " +
@"		AND FD.SERIE=FDT.SERIE " +
@"		AND FD.COD_SERVICIO=FDT.COD_SERVICIO " +
@"		AND FD.TIPO=FDT.TIPO) " +
@"	JOIN SERVICIO_TIPO ST ON " +
@"		(FD.ID_COMPANY=ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY " +
@"	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA  
        AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA} ) AS S PIVOT ( " +
@"	SUM(S.TOTAL_IMPORTE) " +
@"	FOR S.MES " +
@"	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
@") AS P ORDER BY COD_SERVICIO_TIPO ASC";

            // Same company filter rule; only FC.COD_EMPRESA is tested.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // Exceptions are swallowed here too.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Chart totals per service type, labelled "type code - description". There is no ORDER BY,
        /// so row order is left to the server.
        /// </summary>
        public DataTable FacturacionPorTipoServicio_Grafico(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // The WHERE clause matches the grid method's, so each label's VALOR equals that type's
            // twelve monthly grid values summed, up to the final rounding.
            string consulta =
@"SELECT ROUND(SUM(FDT.TOTAL_IMPORTE), 2) AS VALOR, CONCAT(ST.COD_SERVICIO_TIPO, ' - ', ST.DESCRIPCION) AS ARGUMENTO " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY=FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA=FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA=FD.COD_EMPRESA " +
@"		AND FC.SERIE=FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY=FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA=FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA=FDT.COD_EMPRESA " +
@"		AND FD.SERIE=FDT.SERIE " +
@"		AND FD.COD_SERVICIO=FDT.COD_SERVICIO " +
@"		AND FD.TIPO=FDT.TIPO) " +
@"	JOIN SERVICIO_TIPO ST ON " +
@"		(FD.ID_COMPANY = ST.ID_COMPANY " +
@"		AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO ) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY 
	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA  
        AND FC.SERIE = @SERIE_FACT  
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA} GROUP BY CONCAT(ST.COD_SERVICIO_TIPO, ' - ', ST.DESCRIPCION) ";

            // A null value or "TODAS" leaves all of the company's invoices in scope.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // Errors produce an empty table, as elsewhere.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            return dtb;
        }

        /// <summary>
        /// Monthly pivot per client group. Unlike the other groupings, this one goes through the
        /// header's COD_CLIENTE, so every line of an invoice counts for its header client's group.
        /// </summary>
        public DataTable FacturacionPorTipoCliente_Grid(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            DataTable dtb = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, desde);
            parametros.Add("HASTA", SqlDbType.Date, hasta);
            parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            // Both CLIENTE and CLIENTE_GRUPO are inner joins. Invoices whose client or client
            // group has no matching row are left out.
            string consulta =
@"SELECT * FROM  ( " +
@"	SELECT FDT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(FC.FECHA) AS MES, CG.COD_CLIENTE_GRUPO, CG.DESCRIPCION " +
@"	FROM FACTURA_CABECERA FC " +
@"	JOIN FACTURA_DETALLE FD ON " +
@"		(FC.ID_COMPANY=FD.ID_COMPANY  " +
@"		AND FC.COD_FACTURA=FD.COD_FACTURA " +
@"		AND FC.COD_EMPRESA=FD.COD_EMPRESA " +
@"		AND FC.SERIE=FD.SERIE) " +
@"	JOIN FACTURA_DETALLE_TOTALES FDT ON " +
@"		(FD.ID_COMPANY=FDT.ID_COMPANY " +
@"		AND FD.COD_FACTURA=FDT.COD_FACTURA " +
@"		AND FD.COD_EMPRESA=FDT.COD_EMPRESA " +
@"		AND FD.SERIE=FDT.SERIE " +
@"		AND FD.COD_SERVICIO=FDT.COD_SERVICIO " +
@"		AND FD.TIPO=FDT.TIPO) " +
@"	JOIN CLIENTE C ON " +
@"		(FC.ID_COMPANY=C.ID_COMPANY AND FC.COD_CLIENTE=C.COD_CLIENTE) " +
@"	JOIN CLIENTE_GRUPO CG ON " +
@"		(C.ID_COMPANY=CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO=CG.COD_CLIENTE_GRUPO) " +
@"	WHERE FC.ID_COMPANY = @ID_COMPANY " +
@"	AND FC.FECHA >= @DESDE " +
@"	AND FC.FECHA <= @HASTA   
        AND FC.SERIE = @SERIE_FACT   
        AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) 
        AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) 
        {EMPRESA} ) AS S PIVOT ( " +
@"	SUM(S.TOTAL_IMPORTE) " +
@"	FOR S.MES " +
@"	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
@") AS P ORDER BY COD_CLIENTE_GRUPO ASC";

            // The header company filter is added only for a specific company value.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                consulta = consulta.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                consulta = consulta.Replace("{EMPRESA}", "AND FC.COD_EMPRESA=@COD_EMPRESA ");
                parametros.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            // A swallowed exception returns the empty table created at the start.
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);
            }
            catch (Exception)
            {
                
            }

            // Months with no billing for a group come back as DBNull, so display code must allow
            // for missing values.
            return dtb;
        }
    }
}
