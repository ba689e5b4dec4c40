/*
 * Runs yearly reporting queries for the company in Globals.ID_COMPANY and returns each result as
 * the DataTable produced by InterfaceSQL.EjecutarConsultaSQL. Most methods come in pairs. The
 * table form pivots amounts or counts into month columns [1] to [12], one row per group. The
 * _Grafico form returns one VALOR and ARGUMENTO row per group for the whole year. Every method
 * turns Ano into a January 1 to December 31 range, fills a ListaParamsProc, optionally swaps brace
 * placeholders in the SQL for unit filters, then runs the query; any exception from that run is
 * caught and the empty DataTable created at the start is returned instead.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        /// <summary>
        /// Sums GASTO_IMPORTE.IMPORTE per GASTO_FAMILIA for the unit in Globals.Empresa_Activa;
        /// each amount line reaches its family through its GASTO_CONCEPTO, and the label joins code
        /// and description, so family 4 described as X gives ARGUMENTO '4 - X'.
        /// </summary>
        public DataTable GastosPorFamilia_Grafico(int Ano)
        {
            // The range covers the whole of Ano, January 1 through December 31 inclusive, and both
            // bounds go out as SqlDbType.Date. An Ano outside 1 to 9999 makes this constructor
            // throw before the try, so that exception reaches the caller.
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            // ID_COMPANY and COD_EMPRESA are read from Globals at call time, so the rows returned
            // depend on which company and unit are active when the method runs.
            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // ROUND(...,2) applies to each group's total, not to each line. For example, a family
            // whose lines add up to 12.3456 comes back as 12.35. There is no ORDER BY, so row
            // order is left to the database.
            var query = @"SELECT ROUND(SUM(GI.IMPORTE),2) AS VALOR, CONCAT(GF.COD_GASTO_FAMILIA, ' - ', GF.DESCRIPCION) AS ARGUMENTO FROM GASTO G 
                            JOIN GASTO_IMPORTE GI ON(G.ID_COMPANY = GI.ID_COMPANY AND G.COD_GASTO = GI.COD_GASTO AND G.COD_EMPRESA = GI.COD_EMPRESA) JOIN GASTO_CONCEPTO GC ON(GI.ID_COMPANY= GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO= GC.COD_GASTO_CONCEPTO) 
                            JOIN GASTO_FAMILIA GF ON(GC.ID_COMPANY= GF.ID_COMPANY AND GC.COD_GASTO_FAMILIA= GF.COD_GASTO_FAMILIA) WHERE G.ID_COMPANY = @ID_COMPANY AND G.FACTURA_FECHA >= @DESDE AND G.FACTURA_FECHA <= @HASTA 
                            AND G.COD_EMPRESA = @COD_EMPRESA GROUP BY CONCAT(GF.COD_GASTO_FAMILIA, ' - ', GF.DESCRIPCION)";

            // An exception is swallowed here and _table stays the empty DataTable from above.
            // Callers therefore see a failure only as a table with no columns and no rows.
            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }

        /// <summary>
        /// Returns one row per GASTO_CONCEPTO with its code, its description and twelve month
        /// columns. Each month column holds the summed GASTO_IMPORTE.IMPORTE for invoices whose
        /// FACTURA_FECHA falls in that month, and rows are ordered by concept code.
        /// </summary>
        public DataTable GastosPorConcepto(int Ano)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // PIVOT groups by every inner column other than TOTAL_IMPORTE and MES, here
            // COD_GASTO_CONCEPTO and DESCRIPCION, so adding a column to the inner SELECT adds a
            // grouping key and can split rows. Example: 10 in January plus 20 and 5 in March yield
            // [1]=10, [2]=NULL, [3]=25. The GASTO_FAMILIA join also limits rows to concepts that
            // have a matching family.
            var query = @"SELECT * FROM (
                            SELECT GI.IMPORTE AS TOTAL_IMPORTE, MONTH(G.FACTURA_FECHA) AS MES, GC.COD_GASTO_CONCEPTO, GC.DESCRIPCION 
                            FROM GASTO G 
                            JOIN GASTO_IMPORTE GI ON(G.ID_COMPANY = GI.ID_COMPANY AND G.COD_GASTO = GI.COD_GASTO AND G.COD_EMPRESA = GI.COD_EMPRESA) 
                            JOIN GASTO_CONCEPTO GC ON(GI.ID_COMPANY = GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO) 
                            JOIN GASTO_FAMILIA GF ON(GC.ID_COMPANY = GF.ID_COMPANY AND GC.COD_GASTO_FAMILIA = GF.COD_GASTO_FAMILIA) 
                            WHERE G.ID_COMPANY = @ID_COMPANY 
                            AND G.FACTURA_FECHA >= @DESDE 
                            AND G.FACTURA_FECHA <= @HASTA 
                            AND G.COD_EMPRESA = @COD_EMPRESA  
                            ) AS S 
                            PIVOT 
                            ( 
                            SUM(S.TOTAL_IMPORTE) 
                            FOR S.MES 
                            IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) 
                            ) AS P 
                            ORDER BY COD_GASTO_CONCEPTO ASC";

            try
            {
                // On failure the caller gets the empty table, not an exception.
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }
        /// <summary>
        /// Uses the same joins and filters as GastosPorConcepto but without the month split. It
        /// returns one VALOR per 'code - description' concept label for the whole year, rounded to
        /// two decimals.
        /// </summary>
        public DataTable GastosPorConcepto_Grafico(int Ano)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            var query = @"SELECT ROUND(SUM(GI.IMPORTE),2) AS VALOR, CONCAT(GC.COD_GASTO_CONCEPTO, ' - ', GC.DESCRIPCION) AS ARGUMENTO FROM GASTO G JOIN GASTO_IMPORTE GI 
                            ON(G.ID_COMPANY = GI.ID_COMPANY AND G.COD_GASTO = GI.COD_GASTO AND G.COD_EMPRESA = GI.COD_EMPRESA) JOIN GASTO_CONCEPTO GC ON(GI.ID_COMPANY= GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO= GC.COD_GASTO_CONCEPTO) JOIN GASTO_FAMILIA GF 
                            ON(GC.ID_COMPANY= GF.ID_COMPANY AND GC.COD_GASTO_FAMILIA= GF.COD_GASTO_FAMILIA) WHERE G.ID_COMPANY = @ID_COMPANY AND G.FACTURA_FECHA >= @DESDE 
                            AND G.FACTURA_FECHA <= @HASTA AND G.COD_EMPRESA = @COD_EMPRESA GROUP BY CONCAT(GC.COD_GASTO_CONCEPTO, ' - ', GC.DESCRIPCION)";

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }




        /// <summary>
        /// CodEmpresaVehiculo filters VEHICULO.COD_EMPRESA and CodEmpresaGasto filters
        /// GASTO.COD_EMPRESA, independently of each other and of Globals.Empresa_Activa; -1 in
        /// either one drops that filter. Amounts come from GASTO_VEHICULO, and only VEHICULO rows
        /// with TIPO 'P' are included.
        /// </summary>
        public DataTable GastosPorVehiculo(int Ano, int CodEmpresaVehiculo, int CodEmpresaGasto)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            // Both unit parameters are added even when the -1 case strips the clause that refers
            // to them.
            _param.Add("COD_EMPRESA_VEHICULO", SqlDbType.Int, CodEmpresaVehiculo);
            _param.Add("COD_EMPRESA_GASTO", SqlDbType.Int, CodEmpresaGasto);
            // {COD_EMPRESA_VEHICULO} and {COD_EMPRESA_GASTO} are not SQL and must be replaced
            // below before the query runs. The pivot groups by COD_VEHICULO and DESCRIPCION, which
            // holds MATRICULA.
            var query = @"SELECT * FROM (
	                        SELECT GV.IMPORTE AS TOTAL_IMPORTE, MONTH(G.FACTURA_FECHA) AS MES, V.COD_VEHICULO AS COD_VEHICULO, V.MATRICULA AS DESCRIPCION
	                        FROM GASTO G
	                        JOIN GASTO_VEHICULO GV ON (G.ID_COMPANY=GV.ID_COMPANY AND G.COD_GASTO=GV.COD_GASTO AND G.COD_EMPRESA=GV.COD_EMPRESA)
	                        JOIN VEHICULO V ON (GV.ID_COMPANY=V.ID_COMPANY AND GV.COD_VEHICULO=V.COD_VEHICULO)
	                        WHERE G.ID_COMPANY = @ID_COMPANY
	                        AND V.TIPO = 'P'
                         {COD_EMPRESA_VEHICULO}
	                        AND G.FACTURA_FECHA >= @DESDE
	                        AND G.FACTURA_FECHA <= @HASTA
                         {COD_EMPRESA_GASTO}
                        ) AS S
	                        PIVOT
	                        (
		                        SUM(S.TOTAL_IMPORTE)
		                        FOR S.MES
		                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
	                        ) AS P
                        ORDER BY COD_VEHICULO ASC";

            // Example: CodEmpresaVehiculo = 2 inserts 'AND V.COD_EMPRESA=@COD_EMPRESA_VEHICULO'
            // bound to 2, while -1 inserts nothing, so vehicles of every unit in the company
            // count. A placeholder left in place would reach the server as literal braces, fail
            // there, and come back as an empty table through the catch.
            query = CodEmpresaVehiculo == -1 ? query.Replace("{COD_EMPRESA_VEHICULO}", string.Empty) : query.Replace("{COD_EMPRESA_VEHICULO}", "AND V.COD_EMPRESA=@COD_EMPRESA_VEHICULO");
            // Same -1 rule for the GASTO side. Any value other than exactly -1, including 0, adds
            // the filter.
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_GASTO}", string.Empty) : query.Replace("{COD_EMPRESA_GASTO}", "AND G.COD_EMPRESA = @COD_EMPRESA_GASTO");
            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }
        /// <summary>
        /// Returns a whole-year VALOR per 'COD_VEHICULO - MATRICULA' label. It keeps the TIPO 'P'
        /// rule and gives -1 the same meaning for both unit arguments as GastosPorVehiculo.
        /// </summary>
        public DataTable GastosPorVehiculo_Grafico(int Ano, int CodEmpresaVehiculo, int CodEmpresaGasto)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA_VEHICULO", SqlDbType.Int, CodEmpresaVehiculo);
            _param.Add("COD_EMPRESA_GASTO", SqlDbType.Int, CodEmpresaGasto);
            var query = @"SELECT ROUND(SUM(GV.IMPORTE),2) AS VALOR, CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS ARGUMENTO FROM GASTO G JOIN GASTO_VEHICULO GV 
                            ON(G.ID_COMPANY = GV.ID_COMPANY AND G.COD_GASTO = GV.COD_GASTO
                               AND G.COD_EMPRESA = GV.COD_EMPRESA) JOIN VEHICULO V ON 
                               (GV.ID_COMPANY= V.ID_COMPANY AND GV.COD_VEHICULO= V.COD_VEHICULO) WHERE G.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' 
                             {COD_EMPRESA_VEHICULO}
                             AND G.FACTURA_FECHA >= @DESDE 
                             AND G.FACTURA_FECHA <= @HASTA 
                             {COD_EMPRESA_GASTO}
                             GROUP BY CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA)";

            // These replacements must run before EjecutarConsultaSQL. Their text matches
            // GastosPorVehiculo, so the table and chart views filter the same rows.
            query = CodEmpresaVehiculo == -1 ? query.Replace("{COD_EMPRESA_VEHICULO}", string.Empty) : query.Replace("{COD_EMPRESA_VEHICULO}", "AND V.COD_EMPRESA=@COD_EMPRESA_VEHICULO");
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_GASTO}", string.Empty) : query.Replace("{COD_EMPRESA_GASTO}", "AND G.COD_EMPRESA = @COD_EMPRESA_GASTO");

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }


        /// <summary>
        /// Merges two sources per CONDUCTOR into month columns. The first is GASTO_CONDUCTOR
        /// amounts by month of FACTURA_FECHA. The second is NOMINA_CONCEPTO amounts by their MES
        /// value, for NOMINA rows whose FECHA_PUBLICACION lies in Ano. C.TIPO = 'P' applies only to
        /// the GASTO branch; the NOMINA branch instead joins CONDUCTOR on COD_EMPRESA too.
        /// </summary>
        public DataTable GastosPorConductor(int Ano, int CodEmpresaConductor, int CodEmpresaGasto)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA_CONDUCTOR", SqlDbType.Int, CodEmpresaConductor);
            _param.Add("COD_EMPRESA_GASTO", SqlDbType.Int, CodEmpresaGasto);
            // Each branch is pivoted separately, UNION ALL stacks them, and the outer SUM per
            // COD_CONDUCTOR and NOMBRE merges a CONDUCTOR's two rows. UNION ALL matches columns by
            // position, so both inner SELECTs must keep the order amount, MES, code, name.
            // Example: 100 of GASTO and 1500 of NOMINA in January give [1]=1600, because SUM skips
            // the NULL cells of either branch.
            var query = @"SELECT 
	                        G.COD_CONDUCTOR, G.NOMBRE, 
	                        SUM(G.[1]) AS [1], SUM(G.[2]) AS [2], SUM(G.[3]) AS [3], SUM(G.[4]) AS [4], SUM(G.[5]) AS [5], SUM(G.[6]) AS [6], 
	                        SUM(G.[7]) AS [7], SUM(G.[8]) AS [8], SUM(G.[9]) AS [9], SUM(G.[10]) AS [10], SUM(G.[11]) AS [11], SUM(G.[12]) AS [12] FROM (

	                        SELECT * FROM 
	                        (
		                        SELECT 
			                        GC.IMPORTE AS TOTAL_IMPORTE, MONTH(G.FACTURA_FECHA) AS MES, C.COD_CONDUCTOR AS COD_CONDUCTOR, C.NOMBRE AS NOMBRE
		                        FROM 
			                        GASTO G
		                        JOIN 
			                        GASTO_CONDUCTOR GC ON (G.ID_COMPANY=GC.ID_COMPANY AND G.COD_GASTO=GC.COD_GASTO AND G.COD_EMPRESA=GC.COD_EMPRESA)
		                        JOIN 
			                        CONDUCTOR C ON (GC.ID_COMPANY=C.ID_COMPANY AND GC.COD_CONDUCTOR=C.COD_CONDUCTOR)
		                        WHERE 
			                        G.ID_COMPANY = @ID_COMPANY
			                        AND C.TIPO = 'P'
                                    {COD_EMPRESA_CONDUCTOR}
			                        AND G.FACTURA_FECHA >= @DESDE
			                        AND G.FACTURA_FECHA <= @HASTA
                                    {COD_EMPRESA_GASTO}
	                        ) AS SG
	                        PIVOT
	                        (
		                        SUM(SG.TOTAL_IMPORTE)
		                        FOR SG.MES
		                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
	                        ) AS P
	                        UNION ALL
	                        SELECT * FROM 
	                        (
		                        SELECT 
			                        NC.IMPORTE AS TOTAL_IMPORTE, MES, C.COD_CONDUCTOR, C.NOMBRE
		                        FROM 
			                        NOMINA_CONCEPTO NC
		                        JOIN NOMINA N
			                        ON (NC.ID_COMPANY = N.ID_COMPANY AND NC.COD_EMPRESA = N.COD_EMPRESA AND NC.COD_NOMINA = N.COD_NOMINA)
		                        JOIN CONDUCTOR C 
			                        ON (N.ID_COMPANY = C.ID_COMPANY AND N.COD_EMPRESA = C.COD_EMPRESA AND N.COD_CONDUCTOR = C.COD_CONDUCTOR)
		                        WHERE
			                        N.ID_COMPANY = @ID_COMPANY
			                        AND N.FECHA_PUBLICACION >= @DESDE
			                        AND N.FECHA_PUBLICACION <= @HASTA
                                    {COD_EMPRESA_NOMINA}
	                        ) AS SN
	                        PIVOT
	                        (
		                        SUM(SN.TOTAL_IMPORTE)
		                        FOR SN.MES
		                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
	                        ) AS P) AS G
                        GROUP BY G.COD_CONDUCTOR, G.NOMBRE
                        ORDER BY COD_CONDUCTOR ASC ";

            // -1 in CodEmpresaConductor drops the CONDUCTOR unit filter, and only in the GASTO
            // branch, where that placeholder sits.
            query = CodEmpresaConductor == -1 ? query.Replace("{COD_EMPRESA_CONDUCTOR}", string.Empty) : query.Replace("{COD_EMPRESA_CONDUCTOR}", "AND C.COD_EMPRESA=@COD_EMPRESA_CONDUCTOR");
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_GASTO}", string.Empty) : query.Replace("{COD_EMPRESA_GASTO}", "AND G.COD_EMPRESA = @COD_EMPRESA_GASTO");
            // {COD_EMPRESA_NOMINA} has no argument of its own. It is driven by CodEmpresaGasto and
            // binds @COD_EMPRESA_GASTO against N.COD_EMPRESA, so that single argument restricts
            // both the GASTO and the NOMINA branch.
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_NOMINA}", string.Empty) : query.Replace("{COD_EMPRESA_NOMINA}", "AND N.COD_EMPRESA = @COD_EMPRESA_GASTO");

            try
            {
                // All three placeholders are gone by this point; otherwise the server would reject
                // the text and the catch would return the empty table.
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }

        /// <summary>
        /// Each branch rounds its per-label total to two decimals, and the outer SUM then adds the
        /// GASTO and NOMINA figures that share a 'COD_CONDUCTOR - NOMBRE' label. Example: 100.456
        /// and 1500 become 100.46 + 1500 = 1600.46. The outer sum is not rounded again.
        /// </summary>
        public DataTable GastosPorConductor_Grafico(int Ano, int CodEmpresaConductor, int CodEmpresaGasto)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA_CONDUCTOR", SqlDbType.Int, CodEmpresaConductor);
            _param.Add("COD_EMPRESA_GASTO", SqlDbType.Int, CodEmpresaGasto);
            var query = @"SELECT 
	                        SUM(U.VALOR) AS VALOR, U.ARGUMENTO FROM (
	                        SELECT 
		                        ROUND(SUM(GC.IMPORTE),2) AS VALOR,
		                        CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO
	                        FROM 
		                        GASTO G
	                        JOIN GASTO_CONDUCTOR GC 
		                        ON(G.ID_COMPANY = GC.ID_COMPANY AND G.COD_GASTO = GC.COD_GASTO AND G.COD_EMPRESA = GC.COD_EMPRESA)
	                        JOIN CONDUCTOR C 
		                        ON (GC.ID_COMPANY= C.ID_COMPANY AND GC.COD_CONDUCTOR=C.COD_CONDUCTOR)
	                        WHERE 
		                        G.ID_COMPANY = @ID_COMPANY
		                        AND C.TIPO = 'P'
                                {COD_EMPRESA_CONDUCTOR}
		                        AND G.FACTURA_FECHA >= @DESDE
		                        AND G.FACTURA_FECHA <= @HASTA
                                {COD_EMPRESA_GASTO}
	                        GROUP BY 
		                        CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)            

	                        UNION ALL

	                        SELECT 
		                        ROUND(SUM(NC.IMPORTE),2) AS VALOR,
		                        CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS ARGUMENTO
	                        FROM 
		                        NOMINA_CONCEPTO NC
	                        JOIN NOMINA N 
		                        ON (NC.ID_COMPANY = N.ID_COMPANY AND NC.COD_EMPRESA = N.COD_EMPRESA AND NC.COD_NOMINA = N.COD_NOMINA)
	                        JOIN CONDUCTOR C 
		                        ON (N.ID_COMPANY = C.ID_COMPANY AND N.COD_EMPRESA = C.COD_EMPRESA AND N.COD_CONDUCTOR = C.COD_CONDUCTOR)
	                        WHERE 
		                        N.ID_COMPANY = @ID_COMPANY
		                        AND N.FECHA_PUBLICACION >= @DESDE
		                        AND N.FECHA_PUBLICACION <= @HASTA
                                {COD_EMPRESA_NOMINA}
	                        GROUP BY 
		                        CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) ) AS U
                        GROUP BY ARGUMENTO ";

            // Replacement rules are the same as in GastosPorConductor, so the chart and the
            // monthly table cover the same rows.
            query = CodEmpresaConductor == -1 ? query.Replace("{COD_EMPRESA_CONDUCTOR}", string.Empty) : query.Replace("{COD_EMPRESA_CONDUCTOR}", "AND C.COD_EMPRESA=@COD_EMPRESA_CONDUCTOR");
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_GASTO}", string.Empty) : query.Replace("{COD_EMPRESA_GASTO}", "AND G.COD_EMPRESA = @COD_EMPRESA_GASTO");
            // NOMINA rows are filtered by CodEmpresaGasto here as well, not by
            // CodEmpresaConductor.
            query = CodEmpresaGasto == -1 ? query.Replace("{COD_EMPRESA_NOMINA}", string.Empty) : query.Replace("{COD_EMPRESA_NOMINA}", "AND N.COD_EMPRESA = @COD_EMPRESA_GASTO");

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }



        /// <summary>
        /// Builds a month pivot of GASTO_TOTALES.TOTAL_IMPORTE per PROVEEDOR for the active unit,
        /// with one row per COD_PROVEEDOR and NOMBRE ordered by code. The PROVEEDOR is taken from
        /// the GASTO header, so every GASTO_TOTALES row of a GASTO counts in full toward that
        /// header's PROVEEDOR.
        /// </summary>
        public DataTable GastosPorProveedor(int Ano)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            var query = @"SELECT * FROM (
	                        SELECT GT.TOTAL_IMPORTE AS TOTAL_IMPORTE, MONTH(G.FACTURA_FECHA) AS MES, P.COD_PROVEEDOR, P.NOMBRE
	                        FROM GASTO G
	                        JOIN GASTO_TOTALES GT ON (G.ID_COMPANY=GT.ID_COMPANY AND G.COD_GASTO=GT.COD_GASTO AND G.COD_EMPRESA=GT.COD_EMPRESA)
	                        JOIN PROVEEDOR P ON (G.ID_COMPANY=P.ID_COMPANY AND G.COD_PROVEEDOR=P.COD_PROVEEDOR)
	                        WHERE G.ID_COMPANY=@ID_COMPANY
	                        AND G.FACTURA_FECHA >= @DESDE
	                        AND G.FACTURA_FECHA <= @HASTA
	                        AND G.COD_EMPRESA = @COD_EMPRESA
                        ) AS S
                        PIVOT
                        (
	                        SUM(S.TOTAL_IMPORTE)
	                        FOR S.MES
	                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
                        ) AS P
                        ORDER BY COD_PROVEEDOR ASC";

            try
            {
                // Failures return the empty table, as in the other methods.
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }
        /// <summary>
        /// Returns a whole-year VALOR, rounded to two decimals, per 'COD_PROVEEDOR - NOMBRE' label,
        /// using the same joins and filters as GastosPorProveedor.
        /// </summary>
        public DataTable GastosPorProveedor_Grafico(int Ano)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            _param.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            var query = @"SELECT ROUND(SUM(GT.TOTAL_IMPORTE),2) AS VALOR, CONCAT(P.COD_PROVEEDOR,' - ',P.NOMBRE) AS ARGUMENTO FROM GASTO G 
                        JOIN GASTO_TOTALES GT ON (G.ID_COMPANY=GT.ID_COMPANY AND G.COD_GASTO=GT.COD_GASTO AND G.COD_EMPRESA=GT.COD_EMPRESA) JOIN PROVEEDOR P ON (G.ID_COMPANY=P.ID_COMPANY AND G.COD_PROVEEDOR=P.COD_PROVEEDOR) WHERE G.ID_COMPANY=@ID_COMPANY AND G.FACTURA_FECHA >= @DESDE
                        AND G.FACTURA_FECHA <= @HASTA AND G.COD_EMPRESA = @COD_EMPRESA GROUP BY CONCAT(P.COD_PROVEEDOR,' - ',P.NOMBRE)";

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }


        /// <summary>
        /// Counts quotes by status and month of creation (FECHA_ALTA). Status text is taken from
        /// GALLANEX_VALORES_FIJOS rows of type PRESUPUESTO_ESTADO.
        /// </summary>
        public DataTable EstadosPresupuesto(int Ano, Object codEmpresa)
        {
            // The year range applies to FECHA_ALTA here, not to an invoice date.
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            // The pivot's only grouping column is DESCRIPCION, because COUNT consumes ESTADO and
            // FOR consumes MES, so each status text gets one row with a count per month. The
            // Z.TIPO test sits in WHERE, so a PRESUPUESTO whose ESTADO has no PRESUPUESTO_ESTADO
            // row is not counted despite the LEFT JOIN.
            var query = @"SELECT * FROM (
	                        SELECT Z.DESCRIPCION_ES AS DESCRIPCION, MONTH(P.FECHA_ALTA) AS MES, P.ESTADO
	                        FROM PRESUPUESTO P
	                        LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (P.ESTADO=Z.VALOR)
	                        WHERE P.ID_COMPANY=@ID_COMPANY
	                        AND Z.TIPO = 'PRESUPUESTO_ESTADO' 
	                        AND P.FECHA_ALTA >= @DESDE
	                        AND P.FECHA_ALTA <= @HASTA
	                        {EMPRESA}
	                        )AS S
	                        PIVOT 
	                        (
		                        COUNT(S.ESTADO)
		                        FOR S.MES
		                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
	                        ) AS P";

            // codEmpresa may be null, the string 'TODAS', or a value convertible to int. Null and
            // 'TODAS' keep every unit of the company. COD_EMPRESA is added only in the else
            // branch, so the parameter exists exactly when the clause using it does.
            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                // A value Convert.ToInt32 cannot handle throws here, outside the try, and reaches
                // the caller.
                _param.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(codEmpresa));
            }

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }
        /// <summary>
        /// Returns a whole-year count per status text: ARGUMENTO is DESCRIPCION_ES and VALOR is the
        /// number of PRESUPUESTO rows with that status whose FECHA_ALTA falls in Ano.
        /// </summary>
        public DataTable EstadosPresupuesto_Grafico(int Ano, Object codEmpresa)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            var query = @"SELECT Z.DESCRIPCION_ES AS ARGUMENTO, COUNT(P.ESTADO) AS VALOR FROM PRESUPUESTO P LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (P.ESTADO=Z.VALOR) WHERE P.ID_COMPANY=@ID_COMPANY AND Z.TIPO = 'PRESUPUESTO_ESTADO' 
                        AND P.FECHA_ALTA >= @DESDE AND P.FECHA_ALTA <= @HASTA {EMPRESA} GROUP BY Z.DESCRIPCION_ES"
            ;

            // 'TODAS' or null removes the unit filter, exactly as in EstadosPresupuesto.
            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                // Unlike EstadosPresupuesto, codEmpresa is passed as the raw object, without
                // Convert.ToInt32.
                _param.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }

        /// <summary>
        /// Counts PRESUPUESTO rows created in Ano per contact form and month, grouped by CODIGO and
        /// DESCRIPCION from PRESUPUESTO_FORMA_CONTACTO. No WHERE condition touches Z, so quotes
        /// without a matching contact form still count, under a row whose CODIGO and DESCRIPCION
        /// are NULL. COUNT(S.ESTADO) skips quotes whose ESTADO is NULL.
        /// </summary>
        public DataTable PresupuestoFormaContacto(int Ano, Object codEmpresa)
        {
            DateTime _desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime _hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable _table = new DataTable();
            ListaParamsProc _param = new ListaParamsProc();

            _param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _param.Add("DESDE", SqlDbType.Date, _desde);
            _param.Add("HASTA", SqlDbType.Date, _hasta);
            var query = @"SELECT * FROM (
	                        SELECT Z.COD_FORMA_CONTACTO AS CODIGO, Z.DESCRIPCION, MONTH(P.FECHA_ALTA) AS MES, P.ESTADO
	                        FROM PRESUPUESTO P
	                        LEFT JOIN PRESUPUESTO_FORMA_CONTACTO Z ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_FORMA_CONTACTO=Z.COD_FORMA_CONTACTO)
	                        WHERE P.ID_COMPANY=@ID_COMPANY
	                        AND P.FECHA_ALTA >= @DESDE
	                        AND P.FECHA_ALTA <= @HASTA
	                        {EMPRESA}
	                        ) AS S
                        PIVOT 
	                        (
		                        COUNT(S.ESTADO)
		                        FOR S.MES
		                        IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
	                        ) AS P";

            // Same rule for codEmpresa: null or 'TODAS' means no unit filter.
            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                query = query.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                query = query.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                // codEmpresa goes in as the raw object, as in EstadosPresupuesto_Grafico.
                _param.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                // With no ORDER BY in this query, row order is left to the database; a failure
                // again yields the empty table.
                _table = InterfaceSQL.EjecutarConsultaSQL(query, _param);
            }
            catch (Exception)
            {
            }


            return _table;
        }
    }
}
