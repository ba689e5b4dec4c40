/*
 * Reads expense (GASTO) data for the business layer. Each method builds SQL Server query text,
 * fills a ListaParamsProc with named parameters and runs it through
 * InterfaceSQL.EjecutarConsultaSQL, which returns a DataTable. Every query is limited to
 * Globals.ID_COMPANY, and many also to Globals.Empresa_Activa or to a company code the caller
 * passes in. The filter-driven methods share CrearFiltrosGastos, which turns a key/value
 * dictionary into extra AND clauses and adds the matching parameters to the list it is given, so
 * that same list must then go to the execution call. Several methods post-process the result in
 * C#: they pad missing months or years with zero rows, replace empty quarter sums, or derive VAT
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Query class for expenses. The TRANS value inherited from ObjetoTransaccional is passed to
    /// most InterfaceSQL calls here. The statistics and bank-reconciliation methods call the
    /// overloads without it.
    /// </summary>
    public class ConsultaGasto : ObjetoTransaccional
    {
        public ConsultaGasto()
        {
        }

        /// <summary>
        /// Funcion que obtiene los datos necesarios para rellenar el grid.
        /// </summary>
        /// <returns>Tabla de datos de Gastos.</returns>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            // With these defaults ORDER is "FECHA", which matches none of the cases in the
            // overload, so the grid sorts by G.COD_GASTO descending. OFFSET 0 and Int32.MaxValue
            // rows make the FETCH clause return every matching row, so this overload is an unpaged
            // grid.
            return ConsultaGrid(Filtros, "FECHA", "DESC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Builds one page of the expense grid. The select list, the filter fragments from
        /// CrearFiltrosGastos and a mapped ORDER BY column are spliced into a template by string
        /// replacement, while OFFSET/FETCH take the paging values as parameters. OFFSET is the
        /// number of rows to skip and NUMREGISTROS the number to return, so page 3 with 50 rows per
        /// page is OFFSET 100, NUMREGISTROS 50. No empresa condition is added unless Filtros
        /// carries COD_EMPRESA, so without that key rows of every empresa of the active company
        /// come back.
        /// </summary>
        public DataTable ConsultaGrid(
            Dictionary<string, object> Filtros,
            string ORDER,
            string ORDERDIR,
            int OFFSET,
            int NUMREGISTROS
        )
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Select list of the grid. CONCEPTO joins the distinct concept descriptions of the
            // expense's import lines with ', '; the DISTINCT in the inner derived table stops a
            // concept used on two lines from appearing twice. VEHICULO and CONDUCTOR concatenate
            // every linked plate and driver name. COD_DOCUMENTO is a count of documents, not a
            // code. ALBARAN_RELACIONADO is non-NULL when a reception row points at this expense.
            // The CONVERT to NVARCHAR(MAX) gives STRING_AGG a max result type, so long lists do
            // not fail on the size limit of non-max strings.
            string CAMPOS_CONSULTA =
                @" G.COD_GASTO, G.COD_EMPRESA, " +
                " ( " +
				"	SELECT " +
				"		STRING_AGG( " +
				"			CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
				"			', ' " +
				"		) " +
				"	FROM " +
				"		( " +
				"			SELECT " +
				"				DISTINCT GC.DESCRIPCION " +
				"			FROM " +
				"				GASTO_IMPORTE GI " +
				"				JOIN GASTO_CONCEPTO GC ON ( " +
				"					GI.ID_COMPANY = GC.ID_COMPANY " +
				"					AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
				"				) " +
				"			WHERE " +
				"				GI.ID_COMPANY = G.ID_COMPANY " +
				"				AND GI.COD_GASTO = G.COD_GASTO " +
				"				AND GI.COD_EMPRESA = G.COD_EMPRESA " +
				"		) as SUB_CONCEPTO " +
				") as CONCEPTO, " +
                " GT.TOTAL_BASE, GT.TOTAL_IVA, GT.TOTAL_IMPORTE, GT.TOTAL, " +
                " G.FACTURA_FECHA, G.FECHA_GASTO, G.DESCRIPCION, G.FACTURA_NUM, G.PAGADO,GT.TOTAL, GT.TOTAL_IMPORTE, " +
                " P.NOMBRE as PROVEEDOR, P.NIF, " +
                " (	SELECT " +
				"		STRING_AGG(CONVERT(NVARCHAR(MAX), V.MATRICULA), ', ') " +
				"	FROM " +
				"		GASTO_VEHICULO GV " +
				"		JOIN VEHICULO V ON ( " +
				"			GV.ID_COMPANY = V.ID_COMPANY " +
				"			AND GV.COD_VEHICULO = V.COD_VEHICULO " +
				"		) " +
				"	WHERE " +
				"		GV.ID_COMPANY = G.ID_COMPANY " +
				"		AND GV.COD_GASTO = G.COD_GASTO " +
                "		AND GV.COD_EMPRESA = G.COD_EMPRESA ) as VEHICULO, " +
                " (	SELECT " +
				"		STRING_AGG(CONVERT(NVARCHAR(MAX), C.NOMBRE), ', ') " +
				"	FROM " +
				"		GASTO_CONDUCTOR GC " +
				"		JOIN CONDUCTOR C ON ( " +
				"			GC.ID_COMPANY = C.ID_COMPANY " +
				"			AND GC.COD_CONDUCTOR = C.COD_CONDUCTOR " +
				"		) " +
				"	WHERE " +
				"		GC.ID_COMPANY = G.ID_COMPANY " +
				"		AND GC.COD_GASTO = G.COD_GASTO " +
                "		AND GC.COD_EMPRESA = G.COD_EMPRESA ) as CONDUCTOR, " +
                " ( " +
				"	SELECT " +
				"		COUNT(*) " +
				"	FROM " +
				"		GASTO_DOCUMENTO GD " +
				"	WHERE " +
				"		G.ID_COMPANY = GD.ID_COMPANY " +
				"		AND G.COD_GASTO = GD.COD_GASTO " +
				"		AND G.COD_EMPRESA = GD.COD_EMPRESA " +
				") as COD_DOCUMENTO, " +
                " G.PAGADO_CONDUCTOR, G.FECHA_LIQUIDADO_CONDUCTOR, G.CONTABILIZADO, G.FECHA_TRASPASO, G.COD_USUARIO_TRASPASO, " +
                " (	SELECT TOP 1 COD_GASTO " +
				"	FROM " +
				"		TALLER_PEDIDO_RECEPCION TPR " +
				"	WHERE " +
				"		TPR.ID_COMPANY = G.ID_COMPANY " +
				"		AND TPR.COD_GASTO = G.COD_GASTO " +
                "		AND TPR.COD_EMPRESA = G.COD_EMPRESA ) as ALBARAN_RELACIONADO, " +
                "CONPAGO.COD_CONDUCTOR as COD_CONDUCTOR_PAGADO, CONPAGO.NOMBRE as CONDUCTOR_PAGADO, " +
                " G.NOTAS ";

            // Query template in which {FILTROS}, {ORDER} and {ORDERDIR} are plain text
            // placeholders replaced below, while @ID_COMPANY, @OFFSET and @NUMREGISTROS are real
            // parameters. The LEFT JOINs keep expenses that have no totals row, no supplier or no
            // G.COD_CONDUCTOR driver. The filter fragments that test GT and P depend on these
            // aliases being declared here. OFFSET/FETCH is only valid after an ORDER BY, which is
            // why the ORDER BY placeholder must always be filled.
            string SqlQuery =
                "SELECT " +
                CAMPOS_CONSULTA +
                " FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	{FILTROS} " +
                "ORDER BY " +
                "	{ORDER} {ORDERDIR} " +
                "OFFSET @OFFSET ROWS " +
                "FETCH NEXT @NUMREGISTROS ROWS ONLY; " +
                "";

            try
            {
                // These three names are fixed by this method; none of the keys handled by
                // CrearFiltrosGastos produces a parameter with the same name, so the list never
                // gets them twice.
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                ListParams.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Every fragment starts with AND, so it appends to the G.ID_COMPANY condition. An
                // empty dictionary replaces the placeholder with an empty string, meaning no extra
                // condition. The parameters that the fragments use are added to ListParams through
                // the ref argument, so this call must come before execution.
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));

                //Order
                string ORDERBY = "G.COD_GASTO";
                // The direction is reduced to ASC or DESC. An empty string, or any value other
                // than ASC (ignoring case and surrounding spaces), becomes DESC; " asc " is kept
                // as typed and is still valid SQL. A null ORDERDIR stays null, and String.Replace
                // with a null new value removes the placeholder, which leaves SQL Server's default
                // ascending order.
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                else if (ORDERDIR != null && !string.Equals(ORDERDIR.Trim(), "ASC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "DESC";
                // ORDER is mapped onto a fixed column expression. Any unlisted name, including
                // null and the "FECHA" sent by the short overload, keeps the G.COD_GASTO default,
                // so only these fixed strings ever reach the ORDER BY text.
                if (ORDER == "COD_GASTO")
                {
                    ORDERBY = "G.COD_GASTO";
                }
                else if (ORDER == "CONCEPTO")
                {
                    // The outer query has no GC or V alias; those exist only inside subqueries.
                    // CONCEPTO and VEHICULO therefore sort by their select-list aliases.
                    ORDERBY = "CONCEPTO";
                }
                else if (ORDER == "FECHA_GASTO")
                {
                    ORDERBY = "G.FECHA_GASTO";
                }
                else if (ORDER == "FACTURA_FECHA")
                {
                    ORDERBY = "G.FACTURA_FECHA";
                }
                else if (ORDER == "TOTAL")
                {
                    // Expenses without a totals row have a NULL GT.TOTAL after the LEFT JOIN. SQL
                    // Server sorts NULL lowest, so these expenses come first in ascending order
                    // and last in descending order.
                    ORDERBY = "GT.TOTAL";
                }
                else if (ORDER == "PROVEEDOR")
                {
                    // Expenses without a supplier have a NULL P.NOMBRE and group together at one
                    // end of the sort, in the same way as missing totals.
                    ORDERBY = "P.NOMBRE";
                }
                else if (ORDER == "FACTURA_NUM")
                {
                    ORDERBY = "G.FACTURA_NUM";
                }
                else if (ORDER == "VEHICULO")
                {
                    // VEHICULO is the select-list alias of the aggregated plate list, so the sort
                    // compares the whole comma-joined text. An expense with several plates is
                    // ordered by that combined string.
                    ORDERBY = "VEHICULO";
                }
                else if (ORDER == "DESCRIPCION")
                {
                    ORDERBY = "G.DESCRIPCION";
                }
                SqlQuery = SqlQuery.Replace("{ORDER}", ORDERBY);
                SqlQuery = SqlQuery.Replace("{ORDERDIR}", ORDERDIR);

                // The whole statement, filter fragments included, runs as one parameterised
                // command, and the inherited TRANS is passed along.
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            // Reached only when the query succeeded. On failure the catch above throws a new plain
            // Exception that carries only the original message, so callers do not get the original
            // exception type or stack trace.
            return RetValue;
        }

        /// <summary>
        /// Export with one row per expense–vehicle link. The inner JOINs to GASTO_VEHICULO and
        /// VEHICULO drop expenses that have no vehicle. An expense is repeated once per linked
        /// vehicle, and each row carries that link's GV.IMPORTE next to the expense-wide GT totals.
        /// Summing GT.TOTAL over the result therefore counts a two-vehicle expense twice, while
        /// summing IMPORTE does not. Rows come grouped by vehicle code, with the newest expense
        /// date first within each vehicle.
        /// </summary>
        public DataTable ExportarGastosPorVehiculo(Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // {FILTROS} is glued straight onto "ORDER BY" with no separator. This works because
            // the template has a space before the placeholder and every fragment that
            // CrearFiltrosGastos emits ends with a space.
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO, " +
                "	GT.TOTAL_BASE, " +
                "	GT.TOTAL_IVA, " +
                "	GT.TOTAL_IMPORTE, " +
                "	GT.TOTAL, " +
                "	G.FACTURA_FECHA, " +
                "	G.FECHA_GASTO, " +
                "	G.DESCRIPCION, " +
                "	G.FACTURA_NUM, " +
                "	G.PAGADO, " +
                "	P.NOMBRE as PROVEEDOR, " +
                "	P.NIF, " +
                "	GV.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	GV.IMPORTE, " +
                "	G.PAGADO_CONDUCTOR, " +
                "	G.FECHA_LIQUIDADO_CONDUCTOR, " +
                "	G.CONTABILIZADO, " +
                "	G.FECHA_TRASPASO, " +
                "	G.COD_USUARIO_TRASPASO, " +
                "	( " +
                "		SELECT " +
                "			TOP 1 COD_GASTO " +
                "		FROM " +
                "			TALLER_PEDIDO_RECEPCION TPR " +
                "		WHERE " +
                "			TPR.ID_COMPANY = G.ID_COMPANY " +
                "			AND TPR.COD_GASTO = G.COD_GASTO " +
                "			AND TPR.COD_EMPRESA = G.COD_EMPRESA " +
                "	) as ALBARAN_RELACIONADO, " +
                "	CONPAGO.COD_CONDUCTOR as COD_CONDUCTOR_PAGADO, " +
                "	CONPAGO.NOMBRE as CONDUCTOR_PAGADO, " +
                "	G.NOTAS " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_VEHICULO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "	) " +
                "	JOIN VEHICULO V ON ( " +
                "		GV.ID_COMPANY = V.ID_COMPANY " +
                "		AND GV.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE" +
                "	G.ID_COMPANY = @ID_COMPANY {FILTROS}" +
                "ORDER BY " +
                "	V.COD_VEHICULO ASC, " +
                "	G.FECHA_GASTO DESC " +
                "";

            try
            {
                // Only the company is fixed here. The empresa is restricted only if Filtros
                // carries a COD_EMPRESA key.
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Same shape as the vehicle export, but per driver link. The inner JOINs to
        /// GASTO_CONDUCTOR (alias GC) and CONDUCTOR keep only expenses with at least one linked
        /// driver, and emit one row per driver with that link's GC.IMPORTE. The outer GC alias does
        /// not clash with the GC declared inside the CONCEPTO subquery or inside the concept and
        /// driver filters, because an alias declared in a subquery hides the outer one there. Rows
        /// are ordered by driver code, then newest expense date.
        /// </summary>
        public DataTable ExportarGastosPorConductor(Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO, " +
                "	GT.TOTAL_BASE, " +
                "	GT.TOTAL_IVA, " +
                "	GT.TOTAL_IMPORTE, " +
                "	GT.TOTAL, " +
                "	G.FACTURA_FECHA, " +
                "	G.FECHA_GASTO, " +
                "	G.DESCRIPCION, " +
                "	G.FACTURA_NUM, " +
                "	G.PAGADO, " +
                "	GT.TOTAL, " +
                "	GT.TOTAL_IMPORTE, " +
                "	P.NOMBRE as PROVEEDOR, " +
                "	P.NIF, " +
                "	GC.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	GC.IMPORTE, " +
                "	( " +
                "		SELECT " +
                "			COUNT(*) " +
                "		FROM " +
                "			GASTO_DOCUMENTO GD " +
                "		WHERE " +
                "			G.ID_COMPANY = GD.ID_COMPANY " +
                "			AND G.COD_GASTO = GD.COD_GASTO " +
                "			AND G.COD_EMPRESA = GD.COD_EMPRESA " +
                "	) as COD_DOCUMENTO, " +
                "	G.PAGADO_CONDUCTOR, " +
                "	G.FECHA_LIQUIDADO_CONDUCTOR, " +
                "	G.CONTABILIZADO, " +
                "	G.FECHA_TRASPASO, " +
                "	G.COD_USUARIO_TRASPASO, " +
                "	( " +
                "		SELECT " +
                "			TOP 1 COD_GASTO " +
                "		FROM " +
                "			TALLER_PEDIDO_RECEPCION TPR " +
                "		WHERE " +
                "			TPR.ID_COMPANY = G.ID_COMPANY " +
                "			AND TPR.COD_GASTO = G.COD_GASTO " +
                "			AND TPR.COD_EMPRESA = G.COD_EMPRESA " +
                "	) as ALBARAN_RELACIONADO, " +
                "	CONPAGO.COD_CONDUCTOR as COD_CONDUCTOR_PAGADO, " +
                "	CONPAGO.NOMBRE as CONDUCTOR_PAGADO, " +
                "	G.NOTAS " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_CONDUCTOR GC ON ( " +
                "		G.ID_COMPANY = GC.ID_COMPANY " +
                "		AND G.COD_GASTO = GC.COD_GASTO " +
                "		AND G.COD_EMPRESA = GC.COD_EMPRESA " +
                "	) " +
                "	JOIN CONDUCTOR C ON ( " +
                "		GC.ID_COMPANY = C.ID_COMPANY " +
                "		AND GC.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY {FILTROS}" +
                "ORDER BY " +
                "	C.COD_CONDUCTOR ASC, " +
                "	G.FECHA_GASTO DESC "+
                "";

            try
            {
                // In this export the COD_CONDUCTOR filter key tests G.COD_CONDUCTOR, the column
                // returned as COD_CONDUCTOR_PAGADO, not the GC rows produced by the join. Use the
                // COD_CONDUCTOR_GASTO key to narrow on linked drivers.
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Expenses of the active company for one invoice month. The OUTER APPLY to GASTO_DOCUMENTO
        /// takes at most one document per expense, so rows are not repeated. The document
        /// count comes from the COD_DOCUMENTO subquery instead.
        /// </summary>
        public DataTable ConsultaExportarDocs(int ANO, int MES)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Unlike the grid, the vehicle comes from the single G.COD_VEHICULO column through a
            // LEFT JOIN. That gives at most one plate per expense, and NULL when the column is
            // unset. The period test uses YEAR and MONTH of FACTURA_FECHA: MES 2 matches any
            // invoice dated in February of year ANO, whatever its day. Rows are ordered oldest
            // invoice first.
            string SqlQuery =
                "SELECT " +
                "	G.COD_GASTO, " +
                "	G.FACTURA_FECHA, " +
                "	P.COD_PROVEEDOR, " +
                "	P.NIF, " +
                "	P.NOMBRE as PROVEEDOR, " +
                "	V.MATRICULA, " +
                "	G.PAGADO, " +
                "	G.DESCRIPCION, " +
                "( " +
                "	SELECT " +
                "		STRING_AGG( " +
                "			CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "			', ' " +
                "		) " +
                "	FROM " +
                "		( " +
                "			SELECT " +
                "				DISTINCT GC.DESCRIPCION " +
                "			FROM " +
                "				GASTO_IMPORTE GI " +
                "				JOIN GASTO_CONCEPTO GC ON ( " +
                "					GI.ID_COMPANY = GC.ID_COMPANY " +
                "					AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "				) " +
                "			WHERE " +
                "				GI.ID_COMPANY = G.ID_COMPANY " +
                "				AND GI.COD_GASTO = G.COD_GASTO " +
                "				AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "		) as SUB_CONCEPTO " +
                ") as CONCEPTO, " +
                "    G.FACTURA_NUM, " +
                "	GT.TOTAL_BASE, " +
                "	GT.TOTAL_IVA, " +
                "	GT.TOTAL_IMPORTE, " +
                "	GT.TOTAL, " +
                "	G.COD_GASTO_CONCEPTO, " +
                "	G.FECHA_GASTO," +
                "	G.COD_EMPRESA," +
                "	GT.TOTAL_BASE, " +
                "   GT.TOTAL_IVA, " +
                "   G.FACTURA_FECHA, " +
                "   G.FECHA_GASTO, " +
                "   G.DESCRIPCION, " +
                "   G.FACTURA_NUM, " +
                "   G.PAGADO,GT.TOTAL, GT.TOTAL_IMPORTE, " +
                "   V.COD_VEHICULO, " +
                "   V.MATRICULA as VEHICULO, " +
                "	G.NOTAS, " +
                "	( " +
                "		SELECT " +
                "			COUNT(*) " +
                "		FROM " +
                "			GASTO_DOCUMENTO GD " +
                "		WHERE " +
                "			G.ID_COMPANY = GD.ID_COMPANY " +
                "			AND G.COD_GASTO = GD.COD_GASTO " +
                "			AND G.COD_EMPRESA = GD.COD_EMPRESA " +
                "	) as COD_DOCUMENTO, " +
                "	G.PAGADO_CONDUCTOR, " +
                "	G.FECHA_LIQUIDADO_CONDUCTOR " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN VEHICULO V ON ( " +
                "		G.ID_COMPANY = V.ID_COMPANY " +
                "		AND G.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	OUTER APPLY ( SELECT TOP 1 * FROM GASTO_DOCUMENTO GD WHERE " +
                "		G.ID_COMPANY = GD.ID_COMPANY " +
                "		AND G.COD_GASTO = GD.COD_GASTO " +
                "		AND G.COD_EMPRESA = GD.COD_EMPRESA " +
                "	) GD " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	AND YEAR(G.FACTURA_FECHA) = @ANO " +
                "	AND MONTH(G.FACTURA_FECHA) = @MES " +
                "ORDER BY " +
                "	G.FACTURA_FECHA ASC" +
                "";

            try
            {
                // The empresa is always the active one from Globals. ANO and MES are not
                // range-checked, so MES 13 matches no row and returns an empty table rather than
                // failing.
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
                ListParams.Add("ANO", SqlDbType.Int, ANO);
                ListParams.Add("MES", SqlDbType.Int, MES);

                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Expenses attached to one discretionary service, identified by the pair COD_SERV_DISCRE
        /// and SERIE_FACT, with no empresa condition. FECHA is the invoice date, newest first.
        /// TOTAL_IMPORTE is NULL for an expense that has no totals row.
        /// </summary>
        public DataTable ConsultaGastosServicioDiscrecional(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.DESCRIPCION, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO, " +
                "	G.FACTURA_FECHA as FECHA, " +
                "	GT.TOTAL_IMPORTE, " +
                "	G.COD_EMPRESA " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_SERV_DISCRE = @COD_SERV_DISCRE " +
                "	AND G.SERIE_FACT = @SERIE_FACT " +
                "ORDER BY " +
                "	G.FACTURA_FECHA DESC ";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                ListParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Expense list for one vehicle across all empresas of the company, found through
        /// GASTO_VEHICULO (aliased V here, not VEHICULO), with the empresa name from EMPRESA. The
        /// inner join to EMPRESA drops any expense whose empresa row does not exist. Rows are
        /// sorted newest invoice first.
        /// </summary>
        public DataTable ConsultaGastosGridVehiculo(int COD_VEHICULO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	E.NOMBRE as NOMBRE_EMPRESA, " +
                "	G.FECHA_GASTO, " +
                "	G.DESCRIPCION, " +
                "	G.FACTURA_FECHA as FECHA, " +
                "	G.FACTURA_NUM, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_VEHICULO V ON ( " +
                "		G.ID_COMPANY = V.ID_COMPANY " +
                "		AND G.COD_GASTO = V.COD_GASTO " +
                "		AND G.COD_EMPRESA = V.COD_EMPRESA " +
                "	) " +
                "	JOIN EMPRESA E ON ( " +
                "		G.ID_COMPANY = E.ID_COMPANY " +
                "		AND G.COD_EMPRESA = E.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND V.COD_VEHICULO = @COD_VEHICULO " +
                "ORDER BY " +
                "	G.FACTURA_FECHA DESC; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Driver counterpart of ConsultaGastosGridVehiculo. It matches drivers linked in
        /// GASTO_CONDUCTOR (alias CON), not the G.COD_CONDUCTOR column that the COD_CONDUCTOR grid
        /// filter uses.
        /// </summary>
        public DataTable ConsultaGastosGridConductor(int COD_CONDUCTOR)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	E.NOMBRE as NOMBRE_EMPRESA, " +
                "	G.FECHA_GASTO, " +
                "	G.DESCRIPCION, " +
                "	G.FACTURA_FECHA as FECHA, " +
                "	G.FACTURA_NUM, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_CONDUCTOR CON ON ( " +
                "		G.ID_COMPANY = CON.ID_COMPANY " +
                "		AND G.COD_GASTO = CON.COD_GASTO " +
                "		AND G.COD_EMPRESA = CON.COD_EMPRESA " +
                "	) " +
                "	JOIN EMPRESA E ON ( " +
                "		G.ID_COMPANY = E.ID_COMPANY " +
                "		AND G.COD_EMPRESA = E.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND CON.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "ORDER BY " +
                "	G.FACTURA_FECHA DESC; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Expenses tied to one workshop work order through G.COD_TALLER_ORDEN_TRABAJO, in any
        /// empresa, newest invoice first. The tab that opens the next string supplies the separator
        /// after "WHERE".
        /// </summary>
        public DataTable ConsultaGastosTallerOrdenTrabajo(int COD_TALLER_ORDEN_TRABAJO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                @"SELECT " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	G.FACTURA_FECHA as FECHA, " +
                "	G.DESCRIPCION, " +
                "	G.FACTURA_NUM, " +
                "	( " +
                "		SELECT " +
                "			STRING_AGG( " +
                "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                "				', ' " +
                "			) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					DISTINCT GC.DESCRIPCION " +
                "				FROM " +
                "					GASTO_IMPORTE GI " +
                "					JOIN GASTO_CONCEPTO GC ON ( " +
                "						GI.ID_COMPANY = GC.ID_COMPANY " +
                "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "					) " +
                "				WHERE " +
                "					GI.ID_COMPANY = G.ID_COMPANY " +
                "					AND GI.COD_GASTO = G.COD_GASTO " +
                "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) as SUB_CONCEPTO " +
                "	) as CONCEPTO " +
                "FROM " +
                "	GASTO G " +
                "WHERE" +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO " +
                "ORDER BY " +
                "	G.FACTURA_FECHA DESC; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Full GASTO row for an expense in the active empresa (Globals.Empresa_Activa); the
        /// overload below takes the empresa explicitly. All three key columns are compared, so the
        /// same COD_GASTO under another empresa is not returned. An unknown key gives an empty
        /// table.
        /// </summary>
        public DataTable ConsultaFicha(int COD_GASTO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                "SELECT \t* " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GASTO = @COD_GASTO " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Used by CargarFicha. It returns zero rows when the key does not exist, so callers that
        /// index Rows[0] must check the count first.
        /// </summary>
        public DataTable ConsultaFicha(int COD_GASTO, int COD_EMPRESA)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                "SELECT \t* " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GASTO = @COD_GASTO " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            return RetValue;
        }

        /// <summary>
        /// Funcion para la carga de datos del grafico de gastos de un vehiculo en los ultimos 12 meses.
        /// </summary>
        /// <param name="CodVehiculo">Codigo de vehiculo.</param>
        /// <returns>Numero de gastos por mes para cargar el grafico.</returns>
        public DataTable ConsultaGraficaVehiculo(int CodVehiculo)
        {
            // Starts with no columns. The first Merge copies the schema of the per-month result,
            // and each later Merge appends that month's row.
            DataTable dt = new DataTable();

            // Twelve iterations, from twelve months back to one month back, so the current month
            // is not included. If the current month is March, i = 12 gives March of the previous
            // year and i = 1 gives February. Each month is a separate query.
            for (int i = 12; i >= 1; i--)
            {
                DateTime Fecha = DateTime.Now.AddMonths(-i);

                int Mes = Fecha.Month;
                int Ano = Fecha.Year;

                ListaParamsProc ListParams = new ListaParamsProc();
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("MES", SqlDbType.Int, Mes);
                ListParams.Add("ANO", SqlDbType.Int, Ano);
                ListParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                // Counts GASTO rows for the vehicle in that month using the single G.COD_VEHICULO
                // column, not the GASTO_VEHICULO links. The filter and grouping on one year and
                // month leave at most one row. COL is the chart label built in SQL as month/year
                // without zero padding; MES 3 gives '3/' followed by the year.
                string SqlQuery =
                    " SELECT YEAR(FECHA_GASTO) AS ANO, MONTH(FECHA_GASTO) AS MES, COUNT(*) NUM, CONCAT(@MES, CONCAT('/', @ANO)) AS COL " +
                    " FROM GASTO " +
                    " WHERE ID_COMPANY=@ID_COMPANY AND MONTH(FECHA_GASTO)=@MES AND YEAR(FECHA_GASTO)=@ANO AND COD_VEHICULO=@COD_VEHICULO";
                SqlQuery +=
                    "  GROUP BY YEAR(FECHA_GASTO), MONTH(FECHA_GASTO) " +
                    "  ORDER BY ANO ASC, MES ASC";
                // This method has no try/catch, so query errors reach the caller with their
                // original type.
                DataTable DtFila = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);

                // A month with no expenses returns no row, so a zero row with the same label
                // format is added. NewRow relies on the columns of the empty result. The final
                // table therefore has exactly twelve rows, one per month, in the loop's
                // chronological order.
                if (DtFila.Rows.Count == 0)
                {
                    DataRow drnew = DtFila.NewRow();
                    drnew["ANO"] = Ano;
                    drnew["MES"] = Mes;
                    drnew["NUM"] = 0;
                    drnew["COL"] = Mes.ToString() + "/" + Ano.ToString();
                    DtFila.Rows.Add(drnew);
                }

                dt.Merge(DtFila);
            }
            return dt;
        }

        /// <summary>
        /// Runs ConsultaFicha with the explicit empresa and hands each returned row to LlenaDatos.
        /// When no row matches, the Gasto is returned as constructed, with LlenaDatos never called.
        /// </summary>
        public Gasto CargarFicha(int COD_GASTO, int COD_EMPRESA)
        {
            Gasto Registro = new Gasto();

            foreach (DataRow Fila in ConsultaFicha(COD_GASTO, COD_EMPRESA).Rows)
            {
                Registro.LlenaDatos(Fila);
            }
            return Registro;
        }

        /// <summary>
        /// True only when the expense exists in the active empresa. The same COD_GASTO under
        /// another empresa does not count.
        /// </summary>
        public bool Existe(int COD_GASTO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                "SELECT " +
                "	COD_GASTO " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GASTO = @COD_GASTO " +
                "	AND COD_EMPRESA = @COD_EMPRESA; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
                ListParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            if (RetValue.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Duplicate-invoice check. It returns true when any expense of the company, in any
        /// empresa, has exactly this invoice number for the supplier.
        /// </summary>
        public bool BuscarGastoPorProveedorYFactura(string FACTURA_NUM, int COD_PROVEEDOR)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();

            // An empty invoice number never counts as a duplicate and skips the query. A null
            // value is not caught by this test, since null is not equal to string.Empty.
            if (FACTURA_NUM == string.Empty)
                return false;

            string SqlQuery =
                "SELECT \tCOD_GASTO " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FACTURA_NUM = @FACTURA_NUM " +
                "	AND COD_PROVEEDOR = @COD_PROVEEDOR " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("FACTURA_NUM", SqlDbType.NVarChar, FACTURA_NUM);
                ListParams.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            if (RetValue.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Finds the expense created from a given COD_FACTURA_PRO in any empresa. It returns -1
        /// when none exists. With several matches it takes the first returned row, and without an
        /// ORDER BY which row that is is not fixed.
        /// </summary>
        public int ObtenerGastoRelacionado(string COD_FACTURA_PRO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                "SELECT " +
                "	COD_GASTO " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_FACTURA_PRO = @COD_FACTURA_PRO; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, COD_FACTURA_PRO);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            if (RetValue.Rows.Count == 0)
                return -1;
            else
                return Convert.ToInt32(RetValue.Rows[0]["COD_GASTO"]);
        }

        /// <summary>
        /// Highest COD_GASTO in the given empresa, or 0 when the empresa has none. MAX over no rows
        /// still yields one row holding NULL, whose ToString is empty, hence the empty-string test
        /// below.
        /// </summary>
        public int RecuperaId(int COD_EMPRESA)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string cadenaSql =
                "SELECT " +
                "	MAX(COD_GASTO) as MAX_REG " +
                "FROM " +
                "	GASTO " +
                "WHERE	" +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_EMPRESA = @COD_EMPRESA; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(cadenaSql, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            // The loop body returns on the first row, so it only reads row 0. The final return 0
            // covers an empty table.
            foreach (DataRow Fila in RetValue.Rows)
            {
                string CadenaTemporal = Fila["MAX_REG"].ToString();

                if (CadenaTemporal == String.Empty)
                    return 0;

                return Convert.ToInt32(CadenaTemporal);
            }
            return 0;
        }

        /// <summary>
        /// Row count for the grid filters. It uses the same FROM and joins as ConsultaGrid, so
        /// fragments on GT and P resolve. Unlike ConsultaGrid, an empresa condition is always
        /// present: the template already holds it, bound either to the COD_EMPRESA filter value or,
        /// when that key is absent, to the active empresa.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery =
                "SELECT " +
                "	COUNT(*) as COUNT " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA {FILTROS}" +
                "";
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // When the key is present, CrearFiltrosGastos also appends "AND G.COD_EMPRESA =
            // @COD_EMPRESA". The condition then appears twice against the same single parameter,
            // which has the same effect as once.
            if (!Filtros.ContainsKey("COD_EMPRESA"))
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
            // Not wrapped in try/catch, so SQL errors reach the caller with their original type.
            RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            foreach (DataRow Fila in RetValue.Rows)
            {
                string CadenaTemporal = Fila["COUNT"].ToString();

                if (CadenaTemporal == String.Empty)
                    return 0;

                return Convert.ToInt32(CadenaTemporal);
            }
            return 0;
        }

        /// <summary>
        /// Turns filter keys into SQL text. Each recognised key appends an AND fragment, and every
        /// key except TRASPASABLE_CONTABILIDAD and CONTABILIZADO adds a parameter named after the
        /// key. Unknown keys are ignored and an empty dictionary yields an empty string; a null
        /// Filtros throws on the first ContainsKey. Fragments use the aliases G, GT and P, so every
        /// host query must declare them. Every fragment ends with a space, because hosts put text
        /// such as ORDER BY directly after the placeholder. Each call adds its parameters again, so
        /// a list must not go through two calls.
        /// </summary>
        private string CrearFiltrosGastos(ref ListaParamsProc ListParams, Dictionary<string, object> Filtros)
        {
            string CadenaTemporal = string.Empty;

            if (Filtros.ContainsKey("COD_GASTO"))
            {
                // Convert.ToInt32 accepts boxed numbers or numeric strings. A value that cannot be
                // converted throws FormatException or InvalidCastException before any SQL runs.
                // The same holds for the other converted keys below.
                ListParams.Add("COD_GASTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_GASTO"]));
                CadenaTemporal += " AND G.COD_GASTO = @COD_GASTO ";
            }
            // Contar declares @COD_EMPRESA itself only when this key is absent, so the name is
            // added once.
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                CadenaTemporal += " AND G.COD_EMPRESA = @COD_EMPRESA ";
            }
            // Matches when any import line of the expense uses the concept. Because this is an IN
            // test and not a join, an expense with two lines of that concept still appears once.
            if (Filtros.ContainsKey("COD_GASTO_CONCEPTO"))
            {
                ListParams.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_GASTO_CONCEPTO"]));
                CadenaTemporal +=
                    " AND @COD_GASTO_CONCEPTO IN ( " +
                    "	    SELECT " +
                    "		    GI.COD_GASTO_CONCEPTO " +
                    "	    FROM " +
                    "		    GASTO_IMPORTE GI " +
                    "	    WHERE " +
                    "		    GI.ID_COMPANY = G.ID_COMPANY " +
                    "		    AND GI.COD_GASTO = G.COD_GASTO " +
                    "		    AND GI.COD_EMPRESA = G.COD_EMPRESA ) ";
            }
            // Substring match on the concept description of any import line. The value sits inside
            // '%'+...+'%', so % or _ typed by the user keep their LIKE wildcard meaning.
            if (Filtros.ContainsKey("DES_GASTO_CONCEPTO"))
            {
                ListParams.Add("DES_GASTO_CONCEPTO", SqlDbType.NVarChar, Filtros["DES_GASTO_CONCEPTO"]);
                CadenaTemporal +=
                    " AND EXISTS ( " +
                    "	    SELECT " +
                    "		    1 " +
                    "	    FROM " +
                    "		    GASTO_IMPORTE GI " +
                    "		    JOIN GASTO_CONCEPTO GC ON ( " +
                    "		    	GI.ID_COMPANY = GC.ID_COMPANY " +
                    "		    	AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                    "		    ) " +
                    "	    WHERE " +
                    "		    GI.ID_COMPANY = G.ID_COMPANY " +
                    "		    AND GI.COD_GASTO = G.COD_GASTO " +
                    "		    AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                    "		    AND GC.DESCRIPCION LIKE '%'+@DES_GASTO_CONCEPTO+'%' ) ";
            }
            if (Filtros.ContainsKey("TIPO_GASTO"))
            {
                ListParams.Add("TIPO_GASTO", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_GASTO"]));
                CadenaTemporal += " AND G.TIPO_GASTO = @TIPO_GASTO ";
            }
            // Both invoice-date bounds are inclusive (>= and <=). Either bound can be given alone
            // for an open-ended range.
            if (Filtros.ContainsKey("FACTURA_FECHA_MIN"))
            {
                ListParams.Add("FACTURA_FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FACTURA_FECHA_MIN"]));
                CadenaTemporal += " AND G.FACTURA_FECHA >= @FACTURA_FECHA_MIN ";
            }
            if (Filtros.ContainsKey("FACTURA_FECHA_MAX"))
            {
                ListParams.Add("FACTURA_FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FACTURA_FECHA_MAX"]));
                CadenaTemporal += " AND G.FACTURA_FECHA <= @FACTURA_FECHA_MAX ";
            }
            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                ListParams.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                CadenaTemporal += " AND G.COD_PROVEEDOR = @COD_PROVEEDOR ";
            }
            if (Filtros.ContainsKey("DESCRIPCION"))
            {
                ListParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                CadenaTemporal += " AND G.DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";
            }
            // Case- and accent-insensitive match on the supplier name. Both sides are forced to
            // Latin1_General_CI_AI, so a search typed without accents finds names written with
            // them. Expenses without a supplier have a NULL P.NOMBRE after the LEFT JOIN and never
            // match.
            if (Filtros.ContainsKey("PROVEEDOR"))
            {
                ListParams.Add("PROVEEDOR", SqlDbType.VarChar, Convert.ToString(Filtros["PROVEEDOR"]));
                CadenaTemporal += " AND P.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@PROVEEDOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            // Matches expenses that have this vehicle among their GASTO_VEHICULO links. It does
            // not test the G.COD_VEHICULO column used by ConsultaExportarDocs and the vehicle
            // chart.
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                ListParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                CadenaTemporal +=
                    " AND @COD_VEHICULO IN ( " +
                    "	    SELECT " +
                    "	    	GV.COD_VEHICULO " +
                    "	    FROM " +
                    "	    	GASTO_VEHICULO GV " +
                    "	    WHERE " +
                    "	    	GV.ID_COMPANY = G.ID_COMPANY " +
                    "	    	AND GV.COD_GASTO = G.COD_GASTO " +
                    "	    	AND GV.COD_EMPRESA = G.COD_EMPRESA ) ";
            }
            // The key name differs from the column it filters. GASTO_VINCULADO_A is compared by
            // exact equality with G.APLICA.
            if (Filtros.ContainsKey("GASTO_VINCULADO_A"))
            {
                string Aplica = Convert.ToString(Filtros["GASTO_VINCULADO_A"]);
                ListParams.Add("GASTO_VINCULADO_A", SqlDbType.NVarChar, Aplica);
                CadenaTemporal += " AND G.APLICA = @GASTO_VINCULADO_A ";
            }
            // Exact match on G.PAGADO. An expense whose PAGADO is NULL never matches, whatever
            // value is given.
            if (Filtros.ContainsKey("PAGADO"))
            {
                ListParams.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                CadenaTemporal += " AND G.PAGADO = @PAGADO ";
            }
            if (Filtros.ContainsKey("COD_TALLER_ORDEN_TRABAJO"))
            {
                ListParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_TALLER_ORDEN_TRABAJO"]));
                CadenaTemporal += " AND G.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO ";
            }
            // These bounds test FECHA_GASTO, the expense date, while the FACTURA_FECHA_MIN/MAX
            // keys test the invoice date. Both pairs are inclusive.
            if (Filtros.ContainsKey("GASTO_FECHA_MIN"))
            {
                ListParams.Add("GASTO_FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["GASTO_FECHA_MIN"]));
                CadenaTemporal += " AND G.FECHA_GASTO >= @GASTO_FECHA_MIN ";
            }
            if (Filtros.ContainsKey("GASTO_FECHA_MAX"))
            {
                ListParams.Add("GASTO_FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["GASTO_FECHA_MAX"]));
                CadenaTemporal += " AND G.FECHA_GASTO <= @GASTO_FECHA_MAX ";
            }
            if (Filtros.ContainsKey("NOTAS"))
            {
                ListParams.Add("NOTAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS"]));
                CadenaTemporal += " AND G.NOTAS LIKE '%'+@NOTAS+'%' ";
            }
            // The invoice number is matched as a substring here, unlike
            // BuscarGastoPorProveedorYFactura, which compares the whole value.
            if (Filtros.ContainsKey("FACTURA_NUM"))
            {
                ListParams.Add("FACTURA_NUM", SqlDbType.VarChar, Convert.ToString(Filtros["FACTURA_NUM"]));
                CadenaTemporal += " AND G.FACTURA_NUM LIKE '%'+@FACTURA_NUM+'%' ";
            }
            if (Filtros.ContainsKey("MATRICULA"))
            {
                // The dictionary value goes into the parameter without conversion, unlike most
                // keys. The fragment begins with "AND" and no leading space, so it depends on the
                // trailing space left by the host template or by the previous fragment.
                ListParams.Add("MATRICULA", SqlDbType.VarChar, Filtros["MATRICULA"]);
                CadenaTemporal +=
                    "AND EXISTS ( " +
                    "	    SELECT " +
                    "	    	1 " +
                    "	    FROM " +
                    "	    	GASTO_VEHICULO GV " +
                    "	    	JOIN VEHICULO V ON ( " +
                    "	    		GV.ID_COMPANY = V.ID_COMPANY " +
                    "	    		AND GV.COD_VEHICULO = V.COD_VEHICULO " +
                    "	    	) " +
                    "	    WHERE " +
                    "	    	GV.ID_COMPANY = G.ID_COMPANY " +
                    "	    	AND GV.COD_GASTO = G.COD_GASTO " +
                    "	    	AND GV.COD_EMPRESA = G.COD_EMPRESA " +
                    "	    	AND V.MATRICULA LIKE '%' + @MATRICULA + '%' ) ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                // Compared with G.COD_CONDUCTOR, the column that the host queries join to CONPAGO.
                // The value is passed unconverted as an Int parameter.
                ListParams.Add("COD_CONDUCTOR", SqlDbType.Int, Filtros["COD_CONDUCTOR"]);
                CadenaTemporal += " AND G.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }
            // This key tests the GASTO_CONDUCTOR links instead, as COD_VEHICULO does for vehicles.
            // Its GC alias is local to the subquery. Like MATRICULA, the fragment relies on the
            // preceding trailing space.
            if (Filtros.ContainsKey("COD_CONDUCTOR_GASTO"))
            {
                ListParams.Add("COD_CONDUCTOR_GASTO", SqlDbType.Int, Filtros["COD_CONDUCTOR_GASTO"]);
                CadenaTemporal +=
                    "AND @COD_CONDUCTOR_GASTO IN ( " +
                    "	    SELECT " +
                    "	    	GC.COD_CONDUCTOR " +
                    "	    FROM " +
                    "	    	GASTO_CONDUCTOR GC " +
                    "	    WHERE " +
                    "	    	GC.ID_COMPANY = G.ID_COMPANY " +
                    "	    	AND GC.COD_GASTO = G.COD_GASTO " +
                    "	    	AND GC.COD_EMPRESA = G.COD_EMPRESA ) ";
            }
            // No parameter is used here. The value is reduced to the literal 1 (input 1) or 0 (any
            // other integer) and written into the SQL text, so only one of those two characters
            // enters the statement. A non-numeric value throws in Convert.ToInt32.
            if (Filtros.ContainsKey("TRASPASABLE_CONTABILIDAD"))
            {
                string Traspasable = "0";
                if (Convert.ToInt32(Filtros["TRASPASABLE_CONTABILIDAD"]) == 1)
                    Traspasable = "1";

                CadenaTemporal += " AND G.TRASPASABLE_CONTABILIDAD = " + Traspasable + " ";
            }
            if (Filtros.ContainsKey("TOTAL_MIN"))
            {
                ListParams.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                CadenaTemporal += " AND GT.TOTAL >= @TOTAL_MIN ";
            }
            if (Filtros.ContainsKey("TOTAL_MAX"))
            {
                ListParams.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                CadenaTemporal += " AND GT.TOTAL <= @TOTAL_MAX ";
            }
            // Value 1 selects expenses marked 'S'. Any other integer selects 'N' or NULL, so NULL
            // counts as not posted. Rows holding any other letter are matched by neither branch.
            if (Filtros.ContainsKey("CONTABILIZADO"))
            {
                if (Convert.ToInt32(Filtros["CONTABILIZADO"]) == 1)
                    CadenaTemporal += " AND G.CONTABILIZADO = 'S' ";
                else
                    CadenaTemporal += " AND ( G.CONTABILIZADO = 'N' OR G.CONTABILIZADO IS NULL ) ";
            }
            return CadenaTemporal;
        }

        /// <summary>
        /// Funcion que devuelve el importe pagado del gasto COD_GASTO
        /// </summary>
        /// <param name="COD_GASTO">Gasto</param>
        /// <param name="COD_EMPRESA">Empresa</param>
        /// <returns></returns>
        public decimal ImportePagado(int COD_GASTO, int COD_EMPRESA)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Sums the vencimiento amounts of one expense that are marked paid, and a NULL PAGADO
            // also counts as paid. For example, vencimientos of 100 ('S'), 50 ('N') and 30 (NULL)
            // give 130. SUM over no rows returns one NULL row, which becomes 0 below.
            string SqlQuery =
                "SELECT " +
                "	SUM(IMPORTE) as IMPORTE " +
                "FROM " +
                "	GASTO_VENCIMIENTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GASTO = @COD_GASTO " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "	AND ( " +
                "		PAGADO = 'S' " +
                "		OR PAGADO IS NULL " +
                "	) " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            // DBNull prints as an empty string, so a NULL sum returns 0. Otherwise the decimal is
            // printed and parsed back with the current culture on both sides, which keeps the
            // value.
            foreach (DataRow Fila in RetValue.Rows)
            {
                string CadenaTemporal = Fila["IMPORTE"].ToString();

                if (CadenaTemporal == String.Empty)
                    return 0;

                return Convert.ToDecimal(CadenaTemporal);
            }
            return 0;
        }

        public decimal ImportePendienteInsertarVencimientos(int COD_GASTO, int COD_EMPRESA)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Sums every vencimiento amount of the expense regardless of PAGADO, or 0 when there
            // are none. With the example above, the 50 ('N') row is included here as well, giving
            // 180.
            string SqlQuery =
                "SELECT " +
                "	SUM(IMPORTE) as IMPORTE " +
                "FROM " +
                "	GASTO_VENCIMIENTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GASTO = @COD_GASTO " +
                "	AND COD_EMPRESA = @COD_EMPRESA; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            foreach (DataRow Fila in RetValue.Rows)
            {
                string CadenaTemporal = Fila["IMPORTE"].ToString();

                if (CadenaTemporal == String.Empty)
                    return 0;

                return Convert.ToDecimal(CadenaTemporal);
            }
            return 0;
        }

        /// <summary>
        /// VAT summary per invoice month and VAT type for one empresa, read from GASTO_TOTALES_IVA.
        /// Each row holds the base, the VAT and their sum for one month/type pair, ordered by month
        /// and then VAT code.
        /// </summary>
        public DataTable TotalesAgrupadosPorIVAyMES(string SERIE_FACT, int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();

            // MES is the year, '-', and a two-digit month: RIGHT('0' + '3', 2) gives '03' and
            // RIGHT('0' + '11', 2) gives '11', so the text sorts in calendar order. The same
            // expression is repeated in GROUP BY because SQL Server cannot group on a select-list
            // alias.
            string SqlQuery =
                "SELECT " +
                "	CONCAT( " +
                "		YEAR(G.FACTURA_FECHA), " +
                "		'-', " +
                "		RIGHT('0' + RTRIM(MONTH(G.FACTURA_FECHA)), 2) " +
                "	) MES, " +
                "	I.COD_IVA, " +
                "	I.NOMBRE IVA, " +
                "	SUM(GT.IMPORTE_BASE) SUM_IMPORTE_BASE, " +
                "	SUM(GT.IMPORTE_IVA) SUM_IMPORTE_IVA, " +
                "	(SUM(GT.IMPORTE_BASE) + SUM(GT.IMPORTE_IVA)) SUM_TOTAL " +
                "FROM " +
                "	GASTO_TOTALES_IVA GT " +
                "	JOIN GASTO G ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	JOIN IVA I ON ( " +
                "		GT.ID_COMPANY = I.ID_COMPANY " +
                "		AND GT.COD_IVA = I.COD_IVA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	{FILTROS} " +
                "GROUP BY " +
                "	CONCAT( " +
                "		YEAR(G.FACTURA_FECHA), " +
                "		'-', " +
                "		RIGHT('0' + RTRIM(MONTH(G.FACTURA_FECHA)), 2) " +
                "	), " +
                "	I.COD_IVA, " +
                "	I.NOMBRE " +
                "ORDER BY " +
                "	MES, " +
                "	COD_IVA " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                string Filtros = string.Empty;
                // The date bounds are optional. DateTime.MinValue as FECHA_INI means no date
                // filter at all. FECHA_FIN is applied only when FECHA_INI is set and FECHA_FIN is
                // below DateTime.MaxValue, so an end date passed alone is ignored and every month
                // is returned.
                if (FECHA_INI > DateTime.MinValue)
                {
                    Filtros += " AND G.FACTURA_FECHA >= @FECHA_INI ";
                    ListParams.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);

                    if (FECHA_FIN < DateTime.MaxValue)
                    {
                        Filtros += " AND G.FACTURA_FECHA <= @FECHA_FIN ";
                        ListParams.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
                    }
                }

                SqlQuery = SqlQuery.Replace("{FILTROS}", Filtros);

                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Returns a one-row table. TOTAL is the sum of GT.TOTAL over the filtered expenses, and
        /// PAGADO is the sum of their vencimiento amounts marked 'S'. Both queries run through the
        /// overload without TRANS and outside any try/catch.
        /// </summary>
        public DataTable ConsultaEstadisticasGrid_Pendientes(Dictionary<string, object> Filtros)
        {
            ListaParamsProc ListParams = new ListaParamsProc();
            string SqlQuery = string.Empty;

            #region Gastos el importe no se reparte en vencimientos
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Inner JOIN to GASTO_TOTALES, so an expense with no totals row adds nothing to TOTAL.
            // The supplier and driver joins exist so that the filter fragments find their aliases.
            SqlQuery =
                "SELECT " +
                "	SUM (GT.TOTAL) " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	{FILTROS} " +
                "";
            SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
            DataTable dtTotal = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams);
            #endregion

            #region Gastos el importe para cada vencimiento
            // A fresh list is needed because CrearFiltrosGastos adds the same parameter names
            // again for the second query.
            ListParams = new ListaParamsProc();
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Only vencimientos with PAGADO exactly 'S' count here. Unlike ImportePagado, a NULL
            // PAGADO is not treated as paid. An expense with several paid vencimientos contributes
            // each of them.
            SqlQuery =
                "SELECT " +
                "	SUM (GV.IMPORTE) " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "	) " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND GV.PAGADO = 'S' " +
                "	{FILTROS} " +
                "";
            SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
            DataTable dtPagadoVto = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams);
            #endregion

            decimal Total = 0, Pagado = 0;
            // Convert.ToString of DBNull is empty. A NULL sum, meaning no matching rows, therefore
            // leaves the value at 0 instead of failing in Convert.ToDecimal.
            if (dtTotal.Rows.Count > 0 && Convert.ToString(dtTotal.Rows[0][0]).Length > 0)
                Total = Convert.ToDecimal(dtTotal.Rows[0][0]);
            if (dtPagadoVto.Rows.Count > 0 && Convert.ToString(dtPagadoVto.Rows[0][0]).Length > 0)
                Pagado = Convert.ToDecimal(dtPagadoVto.Rows[0][0]);

            // The table is built in memory with typed decimal columns. AcceptChanges below marks
            // its single row as Unchanged, like loaded data.
            DataTable Consulta = new DataTable();
            Consulta.Columns.Add("TOTAL", typeof(decimal));
            Consulta.Columns.Add("PAGADO", typeof(decimal));
            DataRow NewRow = Consulta.NewRow();
            NewRow["TOTAL"] = Total;
            NewRow["PAGADO"] = Pagado;
            Consulta.Rows.Add(NewRow);
            Consulta.AcceptChanges();
            return Consulta;
        }

        /// <summary>
        /// Builds two monthly series over the filtered expenses. List item 0 holds GT.TOTAL per
        /// invoice month. Item 1 holds the vencimiento amounts marked 'S', grouped by the expense's
        /// invoice month rather than by payment date. Both end up covering the same months, gaps
        /// filled with 0 and sorted ascending, so row i of one lines up with row i of the other.
        /// </summary>
        public List<DataTable> ConsultaEstadisticasGrid_Total_VS_Pagado_12UltimosMeses(Dictionary<string, object> Filtros)
        {
            // The window spans 13 calendar months, from the first day of the month twelve months
            // back to the last day of the current month. If today is in March, it runs from 1
            // March of the previous year to 31 March of this year.
            DateTime FechaInicio = DateTime.Today.AddMonths(-12);
            DateTime InicioMes = new DateTime(FechaInicio.Year, FechaInicio.Month, 1);
            DateTime FinMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            string SqlQuery = string.Empty;
            ListaParamsProc ListParams = new ListaParamsProc();

            #region Importe de todos los gastos agrupados por Mes
            // Clearing Params lets the same list object be reused for the second query, where
            // CrearFiltrosGastos adds its parameters again.
            ListParams.Params.Clear();
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListParams.Add("FECHA_INI", SqlDbType.Date, InicioMes);
            ListParams.Add("FECHA_FIN", SqlDbType.Date, FinMes);
            // ORDEN ('yyyy-MM') is the sort and lookup key, and MES ('MM-yyyy') is the display
            // label. These patterns must match the C# ToString formats used below, or every month
            // would be treated as missing and duplicated.
            SqlQuery =
                "SELECT " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM') as ORDEN, " +
                "	FORMAT(G.FACTURA_FECHA, 'MM-yyyy') as MES, " +
                "	SUM(GT.TOTAL) as TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.FACTURA_FECHA >= @FECHA_INI " +
                "	AND G.FACTURA_FECHA <= @FECHA_FIN " +
                "	{FILTROS} " +
                "GROUP BY " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM'), " +
                "	FORMAT(G.FACTURA_FECHA, 'MM-yyyy') " +
                "ORDER BY " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM') " +
                "";
            SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
            DataTable dtGastosTotales = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams);
            #endregion

            #region Importe de todos los gastos pagados agrupados por Mes
            ListParams.Params.Clear();
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListParams.Add("FECHA_INI", SqlDbType.Date, InicioMes);
            ListParams.Add("FECHA_FIN", SqlDbType.Date, FinMes);
            // The test PAGADO = 'S' sits in an inner JOIN, so it filters like a WHERE condition.
            // Expenses with no paid vencimiento drop out, and a month with none gets a zero row
            // later.
            SqlQuery =
                "SELECT " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM') as ORDEN, " +
                "	FORMAT(G.FACTURA_FECHA, 'MM-yyyy') as MES, " +
                "	SUM(GV.IMPORTE) as TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "		AND GV.PAGADO = 'S' " +
                "	) " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.FACTURA_FECHA >= @FECHA_INI " +
                "	AND G.FACTURA_FECHA <= @FECHA_FIN " +
                "	{FILTROS} " +
                "GROUP BY " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM'), " +
                "	FORMAT(G.FACTURA_FECHA, 'MM-yyyy') " +
                "ORDER BY " +
                "	FORMAT(G.FACTURA_FECHA, 'yyyy-MM') " +
                "";
            SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
            DataTable dtGastosPagados = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams);
            #endregion

            // Walks month starts from InicioMes up to today, 13 steps, and adds a zero row to each
            // series for any ORDEN key it lacks. The Select filter quotes the key as text to match
            // the string column produced by FORMAT.
            while (InicioMes <= DateTime.Today)
            {
                string Orden = InicioMes.ToString("yyyy-MM");
                string Mes = InicioMes.ToString("MM-yyyy");

                DataRow[] Registros1 = dtGastosTotales.Select("ORDEN = '" + Orden + "'");
                if (Registros1.Length == 0)
                {
                    DataRow New = dtGastosTotales.NewRow();
                    New["ORDEN"] = Orden;
                    New["MES"] = Mes;
                    New["TOTAL"] = 0;
                    dtGastosTotales.Rows.Add(New);
                }

                DataRow[] Registros2 = dtGastosPagados.Select("ORDEN = '" + Orden + "'");
                if (Registros2.Length == 0)
                {
                    DataRow New = dtGastosPagados.NewRow();
                    New["ORDEN"] = Orden;
                    New["MES"] = Mes;
                    New["TOTAL"] = 0;
                    dtGastosPagados.Rows.Add(New);
                }
                InicioMes = InicioMes.AddMonths(1);
            }

            // Added rows sit at the end of the table, so sorting a DataView on the text key ORDEN
            // restores calendar order. ToTable returns a new table in that order.
            DataView View1 = new DataView(dtGastosTotales);
            View1.Sort = "ORDEN ASC";
            dtGastosTotales = View1.ToTable();

            DataView View2 = new DataView(dtGastosPagados);
            View2.Sort = "ORDEN ASC";
            dtGastosPagados = View2.ToTable();

            List<DataTable> Consulta = new List<DataTable>();
            Consulta.Add(dtGastosTotales);
            Consulta.Add(dtGastosPagados);

            return Consulta;
        }
    
        public DataTable ConsultaGastosPendientesDeLiquidarConConductor(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN, int COD_CONDUCTOR)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Returns expenses marked PAGADO_CONDUCTOR = 1 and not yet settled
            // (FECHA_LIQUIDADO_CONDUCTOR NULL), with their discretionary service and the driver
            // from G.COD_CONDUCTOR. The inner joins keep only expenses that have a totals row, a
            // SERV_DISCRE matching both code and series, and an existing driver.
            string SqlQuery =
                "SELECT " +
                "	SD.COD_SERV_DISCRE, " +
                "	SD.FECHA_SALIDA, " +
                "	SD.HORA_SALIDA, " +
                "	SD.DESCRIPCION as DESCRIPCION_SERVICIO, " +
                "	G.NOTAS, " +
                "	G.COD_GASTO, " +
                "	G.COD_EMPRESA, " +
                "	G.DESCRIPCION as DESCRIPCION_GASTO, " +
                "	G.PAGADO, " +
                "	G.FACTURA_FECHA, " +
                "	CO.COD_CONDUCTOR, " +
                "	CO.NOMBRE as CONDUCTOR, " +
                "	GT.TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	JOIN SERV_DISCRE SD ON ( " +
                "		G.ID_COMPANY = SD.ID_COMPANY " +
                "		AND G.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "		AND G.SERIE_FACT = SD.SERIE_FACT " +
                "	) " +
                "	JOIN CONDUCTOR CO ON ( " +
                "		G.ID_COMPANY = CO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	AND G.FACTURA_FECHA >= @FECHA_INI " +
                "	AND G.FACTURA_FECHA <= @FECHA_FIN " +
                "	AND G.PAGADO_CONDUCTOR = 1 " +
                "	AND G.FECHA_LIQUIDADO_CONDUCTOR IS NULL " +
                "	{CONDUCTOR} " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                ListParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                ListParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                // COD_CONDUCTOR -1 means all drivers. The parameter is still sent, but the
                // condition that uses it is left out of the text.
                string Conductor = string.Empty;
                if (COD_CONDUCTOR != -1)
                    Conductor = " AND CO.COD_CONDUCTOR = @COD_CONDUCTOR ";

                SqlQuery = SqlQuery.Replace("{CONDUCTOR}", Conductor);

                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public DataTable ConsultaDistinctConductoresConGastosPendienteDeLiquidar(int CodEmpresa, DateTime FechaIni, DateTime FechaFin)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // One row per driver with the sum of GT.TOTAL over that driver's unsettled expenses in
            // the date range. The PAGADO_CONDUCTOR and FECHA_LIQUIDADO_CONDUCTOR conditions are
            // the same as in ConsultaGastosPendientesDeLiquidarConConductor. The joins differ:
            // this query joins GASTO_CONCEPTO on G.COD_GASTO_CONCEPTO instead of SERV_DISCRE, so
            // an expense counts here only if that column matches a concept, and it need not belong
            // to a discretionary service.
            string SqlQuery =
                "SELECT " +
                "	CO.COD_CONDUCTOR, " +
                "	CO.NOMBRE as CONDUCTOR, " +
                "	SUM(GT.TOTAL) as TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	JOIN GASTO_CONCEPTO GC ON ( " +
                "		G.ID_COMPANY = GC.ID_COMPANY " +
                "		AND G.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                "	) " +
                "	JOIN CONDUCTOR CO ON ( " +
                "		G.ID_COMPANY = CO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CO.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	AND G.FACTURA_FECHA >= @FECHA_INI " +
                "	AND G.FACTURA_FECHA <= @FECHA_FIN " +
                "	AND G.PAGADO_CONDUCTOR = 1 " +
                "	AND G.FECHA_LIQUIDADO_CONDUCTOR IS NULL " +
                "GROUP BY " +
                "	CO.COD_CONDUCTOR, " +
                "	CO.NOMBRE " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                ListParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                ListParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public DataTable DesgloseIVA(DateTime FechaIni, DateTime FechaFin)
        {
            // Builds a per-expense VAT breakdown for the active empresa within an invoice-date
            // range. The import lines are pivoted so that each VAT type becomes a column COD_IVA_n
            // holding the summed line amounts of that type. A second pass adds IMPORTE_COD_IVA_n
            // with the VAT computed from that type's percentage.
            ListaParamsProc ListParams = new ListaParamsProc();
            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            ListParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // PIVOT groups by every column of QUERY except the pivoted IMPORTE and COD_IVA. All
            // the other columns describe the expense, its totals, supplier, group and vehicle,
            // which gives one row per expense. The inner joins to PROVEEDOR and PROVEEDOR_GRUPO
            // leave out expenses without a supplier or supplier group.
            string SqlQuery =
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			G.COD_GASTO, " +
                "			G.COD_EMPRESA, " +
                "			G.FECHA_GASTO, " +
                "			G.FACTURA_FECHA, " +
                "			PRO.COD_PROVEEDOR, " +
                "			PRO.NIF, " +
                "			PRO.NOMBRE as PROVEEDOR, " +
                "			V.COD_VEHICULO, " +
                "			V.MATRICULA, " +
                "			G.TIPO_GASTO, " +
                "			PROG.COD_PROVEEDOR_GRUPO, " +
                "			PROG.DESCRIPCION as PROVEEDOR_GRUPO, " +
                "			PRO.COD_POSTAL as PRO_COD_POSTAL, " +
                "			CONCAT('COD_IVA_', I.COD_IVA) as COD_IVA, " +
                "			GI.IMPORTE, " +
                "			GT.TOTAL_IMPORTE, " +
                "			GT.TOTAL_BASE, " +
                "			GT.TOTAL_IVA, " +
                "			GT.TOTAL " +
                "		FROM " +
                "			GASTO G " +
                "			JOIN GASTO_TOTALES GT ON ( " +
                "				G.ID_COMPANY = GT.ID_COMPANY " +
                "				AND G.COD_GASTO = GT.COD_GASTO " +
                "				AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "			) " +
                "			JOIN GASTO_IMPORTE GI ON ( " +
                "				G.ID_COMPANY = GI.ID_COMPANY " +
                "				AND G.COD_GASTO = GI.COD_GASTO " +
                "				AND G.COD_EMPRESA = GI.COD_EMPRESA " +
                "			) " +
                "			JOIN IVA I ON ( " +
                "				GI.ID_COMPANY = I.ID_COMPANY " +
                "				AND GI.COD_IVA = I.COD_IVA " +
                "			) " +
                "			JOIN PROVEEDOR PRO ON ( " +
                "				G.ID_COMPANY = PRO.ID_COMPANY " +
                "				AND G.COD_PROVEEDOR = PRO.COD_PROVEEDOR " +
                "			) " +
                "			JOIN PROVEEDOR_GRUPO PROG ON ( " +
                "				PRO.ID_COMPANY = PROG.ID_COMPANY " +
                "				AND PRO.COD_PROVEEDOR_GRUPO = PROG.COD_PROVEEDOR_GRUPO " +
                "			) " +
                "			LEFT JOIN VEHICULO V ON ( " +
                "				G.ID_COMPANY = V.ID_COMPANY " +
                "				AND G.COD_VEHICULO = V.COD_VEHICULO " +
                "			) " +
                "		WHERE " +
                "			G.ID_COMPANY = @ID_COMPANY " +
                "			AND G.FACTURA_FECHA >= @FECHA_INI " +
                "			AND G.FACTURA_FECHA <= @FECHA_FIN " +
                "			AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	) as QUERY PIVOT( " +
                "		SUM(QUERY.IMPORTE) FOR QUERY.COD_IVA IN( {STRING_COD_IVA} ) " +
                "	) as PIVOTE " +
                "";
            // The IN list is built from the VAT types returned by ConsultaIVA().ConsultaGrid().
            // For example, codes 1 and 3 give "[COD_IVA_1],[COD_IVA_3]" once the trailing comma is
            // trimmed. ListaPorcIVA keeps each code's POR_IVA for the second pass; a code listed
            // twice would make Dictionary.Add throw here, outside any try.
            Dictionary<int, decimal> ListaPorcIVA = new Dictionary<int, decimal>();
            DataTable Tipos = new ConsultaIVA().ConsultaGrid();
            string CamposIVA = string.Empty;
            foreach (DataRow Fila in Tipos.Rows)
            {
                CamposIVA += "[COD_IVA_" + Fila["COD_IVA"] + "],";
                ListaPorcIVA.Add(Convert.ToInt32(Fila["COD_IVA"]), Convert.ToDecimal(Fila["POR_IVA"]));
            }
            CamposIVA = CamposIVA.TrimEnd(',');
            SqlQuery = SqlQuery.Replace("{STRING_COD_IVA}", CamposIVA);

            DataTable Consulta = new DataTable();


            // Any exception from the query is caught and discarded, which leaves Consulta as the
            // empty table. This includes the SQL error raised when there are no VAT types and the
            // IN list is empty.
            try
            {
                Consulta = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception)
            {
            }

            // With no rows there is nothing to break down, so the empty table is returned without
            // any IMPORTE_COD_IVA_ columns.
            if (Consulta.Rows.Count == 0)
                return Consulta;


            //Ahora con esta consulta hacer el desgloce de des del importe de las columnas COD_IVA_[COD_IVA] calcular el importe y poner eso en
            //IMPORTE_COD_IVA_[COD_IVA]
            DataTable ConsultaDesglose = Consulta.Copy();

            // Columns are enumerated on Consulta while new columns are added to the copy, so the
            // collection being iterated never changes during the loop.
            foreach (DataColumn Col in Consulta.Columns)
            {
                if (Col.ColumnName.StartsWith("COD_IVA_"))
                {
                    // Substring(8) drops the 8-character prefix "COD_IVA_" and leaves the numeric
                    // code used as the key into ListaPorcIVA.
                    int CodIVA = Convert.ToInt32(Col.ColumnName.Substring(8));
                    ConsultaDesglose.Columns.Add("IMPORTE_COD_IVA_" + CodIVA, typeof(decimal));
                    foreach (DataRow Fila in ConsultaDesglose.Rows)
                    {
                        if (Fila[Col.ColumnName] != DBNull.Value)
                        {
                            decimal Importe = Convert.ToDecimal(Fila[Col.ColumnName]);
                            // VAT = amount × percentage / 100, so an amount of 200 under a type
                            // with POR_IVA 21 gives 42. A NULL cell means the expense has no lines
                            // of that type and leaves the new column NULL as well.
                            decimal PorIva = (Importe * ListaPorcIVA[CodIVA]) / 100;
                            Fila["IMPORTE_COD_IVA_" + CodIVA] = PorIva;
                        }
                    }
                }
            }

            return ConsultaDesglose;
        }

        public DataTable ConsultaIngresosVSGastos(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Sums the import lines GI.IMPORTE per invoice month, concept family, concept,
            // supplier group and supplier for one empresa. The LEFT JOINs keep expenses without a
            // supplier, grouped under a NULL supplier and group. The inner joins drop lines whose
            // concept or family row does not exist. MES has no zero padding (month 3 gives the
            // year followed by '-3') and there is no ORDER BY, so row order is not fixed.
            string SqlQuery =
                    "SELECT " +
                    "	CONCAT(YEAR(G.FACTURA_FECHA), '-', MONTH(G.FACTURA_FECHA)) as MES, " +
                    "	GF.COD_GASTO_FAMILIA, " +
                    "	GF.DESCRIPCION as FAMILIA, " +
                    "	GC.COD_GASTO_CONCEPTO, " +
                    "	GC.DESCRIPCION as CONCEPTO, " +
                    "	SUM(GI.IMPORTE) as TOTAL, " +
                    "	PG.COD_PROVEEDOR_GRUPO, " +
                    "	PG.DESCRIPCION as PROVEEDOR_GRUPO, " +
                    "	P.COD_PROVEEDOR, " +
                    "	P.NOMBRE as PROVEEDOR " +
                    "FROM " +
                    "	GASTO G " +
                    "	JOIN GASTO_IMPORTE GI ON ( " +
                    "		G.ID_COMPANY = GI.ID_COMPANY " +
                    "		AND G.COD_GASTO = GI.COD_GASTO " +
                    "		AND G.COD_EMPRESA = GI.COD_EMPRESA " +
                    "	) " +
                    "	JOIN GASTO_CONCEPTO GC ON ( " +
                    "		GI.ID_COMPANY = GC.ID_COMPANY " +
                    "		AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                    "	) " +
                    "	JOIN GASTO_FAMILIA GF ON ( " +
                    "		GC.ID_COMPANY = GF.ID_COMPANY " +
                    "		AND GC.COD_GASTO_FAMILIA = GF.COD_GASTO_FAMILIA " +
                    "	) " +
                    "	LEFT JOIN PROVEEDOR P ON ( " +
                    "		G.ID_COMPANY = P.ID_COMPANY " +
                    "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                    "	) " +
                    "	LEFT JOIN PROVEEDOR_GRUPO PG ON ( " +
                    "		P.ID_COMPANY = PG.ID_COMPANY " +
                    "		AND P.COD_PROVEEDOR_GRUPO = PG.COD_PROVEEDOR_GRUPO " +
                    "	) " +
                    "WHERE " +
                    "	G.ID_COMPANY = @ID_COMPANY " +
                    "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                    "	AND G.FACTURA_FECHA >= @FECHA_INI " +
                    "	AND G.FACTURA_FECHA <= @FECHA_FIN " +
                    "GROUP BY " +
                    "	CONCAT(YEAR(G.FACTURA_FECHA), '-', MONTH(G.FACTURA_FECHA)), " +
                    "	GF.COD_GASTO_FAMILIA, " +
                    "	GF.DESCRIPCION, " +
                    "	GC.COD_GASTO_CONCEPTO, " +
                    "	GC.DESCRIPCION, " +
                    "	PG.COD_PROVEEDOR_GRUPO, " +
                    "	PG.DESCRIPCION, " +
                    "	P.COD_PROVEEDOR, " +
                    "	P.NOMBRE; " +
                    "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                ListParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public int TotalGastosColumna(Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // NUM_GASTOS holds MAX(GV.ID_VENCIMIENTO) over the vencimientos of the filtered
            // expenses, the highest vencimiento number any of them has. The inner JOIN matches
            // GASTO_VENCIMIENTO on ID_COMPANY and COD_GASTO only and removes expenses without
            // vencimientos. The method returns 0 when nothing matches.
            string SqlQuery =
                "SELECT " +
                "	MAX(GV.ID_VENCIMIENTO) as NUM_GASTOS " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "	JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "	) " +
                "WHERE " +
                "	GV.ID_COMPANY = @ID_COMPANY {FILTROS}" +
                "";
            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            foreach (DataRow Fila in RetValue.Rows)
            {
                string CadenaTemporal = Fila["NUM_GASTOS"].ToString();

                if (CadenaTemporal == String.Empty)
                    return 0;

                return Convert.ToInt32(CadenaTemporal);
            }
            return 0;
        }

        public DataTable ConsultaBackgroundFacturacionPorAnoProveedor(SqlConnection sqlConn, int COD_PROVEEDOR)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Yearly invoiced totals for one supplier over the current year and the three before,
            // across all empresas of the company. HAVING keeps years from YEAR(GETDATE()) - 3
            // onwards, so four rows come back when there are no gaps.
            string SqlQuery =
                "SELECT " +
                "	YEAR(G.FACTURA_FECHA) as ANO, " +
                "	SUM(GT.TOTAL) as TOTAL_FACTURADO " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA" +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_PROVEEDOR = @COD_PROVEEDOR " +
                "GROUP BY " +
                "	YEAR(G.FACTURA_FECHA) " +
                "HAVING " +
                "	YEAR(G.FACTURA_FECHA) >= YEAR(GETDATE()) - 3 " +
                "";

            ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListParams.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            // Uses the SqlConnection passed in by the caller rather than the default one, and is
            // not wrapped in try/catch.
            RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS, sqlConn, false);
            // When the row count is not four, each of the four years that has no row is added with
            // TOTAL_FACTURADO 0. The table is then sorted by year ascending, so the normal result
            // is four rows, oldest first.
            if (RetValue.Rows.Count != 4)
            {
                // Four iterations stepping back one year from today: the current year, then minus
                // one, two and three. The Select filter "ANO = <year>" compares numbers, since ANO
                // comes from YEAR() as a number.
                for (DateTime Fecha = DateTime.Today; Fecha.Year >= DateTime.Today.Year - 3; Fecha = Fecha.AddYears(-1))
                {
                    DataRow[] Registro = RetValue.Select("ANO = " + Fecha.Year.ToString());
                    if (Registro.Length == 0)
                    {
                        DataRow New = RetValue.NewRow();
                        New["ANO"] = Fecha.Year;
                        New["TOTAL_FACTURADO"] = 0;
                        RetValue.Rows.Add(New);
                    }
                }
                // Marks the padded rows Unchanged before the view copies the table.
                RetValue.AcceptChanges();
            }

            DataView View = new DataView(RetValue);
            View.Sort = "ANO ASC";
            RetValue = View.ToTable();

            return RetValue;
        }

        public DataTable GastosPendientesProveedor(SqlConnection sqlConn, Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Returns one row per vencimiento of each filtered expense. COBRADO is the vencimiento
            // amount when PAGADO = 'S' and 0 otherwise. An expense with no vencimientos still
            // yields one row, with COBRADO 0 because GV.PAGADO is NULL. GT.TOTAL is repeated on
            // every row of the same expense, so summing TOTAL needs one value per COD_GASTO.
            string SqlQuery =
                "SELECT " +
                "   G.COD_GASTO, " +
                "	GT.TOTAL, " +
                "	CASE " +
                "		WHEN GV.PAGADO = 'S' THEN (GV.IMPORTE) " +
                "		ELSE 0 " +
                "	END as COBRADO " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	{FILTROS} " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
                // A null sqlConn falls back to the overload without a connection argument. Either
                // way the filter parameters are already in ListParams.
                if (sqlConn != null)
                    RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS, sqlConn, false);
                else
                    RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public DataTable GastosPendientesVctoProveedor(SqlConnection sqlConn, Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Same row shape as GastosPendientesProveedor, but PENDIENTE_VCTO holds the amount of
            // vencimientos marked 'N', and only vencimientos dated before GETDATE() are kept. That
            // WHERE test on GV turns the LEFT JOIN into an inner join, because expenses without
            // vencimientos have a NULL GV.FECHA and drop out. A NULL PAGADO counts as 0 here.
            string SqlQuery =
                "SELECT " +
                "	G.COD_GASTO, " +
                "	GT.TOTAL, " +
                "	CASE " +
                "		WHEN GV.PAGADO = 'N' THEN (GV.IMPORTE) " +
                "		ELSE 0 " +
                "	END as PENDIENTE_VCTO " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	LEFT JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR CONPAGO ON ( " +
                "		G.ID_COMPANY = CONPAGO.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = CONPAGO.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND GV.FECHA < GETDATE() " +
                "	{FILTROS} " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                SqlQuery = SqlQuery.Replace("{FILTROS}", CrearFiltrosGastos(ref ListParams, Filtros));
                if (sqlConn != null)
                    RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS, sqlConn, false);
                else
                    RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public DataTable ConsultaGastosSinVencimientoEntrePeriodo(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Expenses of one empresa with a positive total and no vencimiento rows, invoiced
            // between FECHA_INI and FECHA_FIN, both ends included by BETWEEN. The LEFT JOIN
            // together with GV.ID_VENCIMIENTO IS NULL keeps only expenses for which the join found
            // nothing. GT.TOTAL > 0 also drops expenses with no totals row, where TOTAL is NULL.
            string SqlQuery =
                "SELECT " +
                "	G.COD_GASTO, " +
                "	G.FACTURA_FECHA, " +
                "	G.DESCRIPCION, " +
                "	GT.TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	LEFT JOIN GASTO_VENCIMIENTO GV ON ( " +
                "		G.ID_COMPANY = GV.ID_COMPANY " +
                "		AND G.COD_GASTO = GV.COD_GASTO " +
                "		AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "	AND GV.ID_VENCIMIENTO IS NULL " +
                "	AND GT.TOTAL > 0 " +
                "	AND G.FACTURA_FECHA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                "ORDER BY " +
                "	G.FACTURA_FECHA ASC, " +
                "	COD_GASTO ASC; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListParams.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
                ListParams.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public DataTable Empresas347PorCliente(int EJERCICIO)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Per supplier: the yearly total of the active empresa's expenses for EJERCICIO, split
            // into quarters T1..T4 by invoice month (1–3, 4–6, 7–9, 10–12). Each quarter is a
            // correlated subquery keyed on G.COD_PROVEEDOR, which is why that column is also in
            // GROUP BY. A quarter with no expenses sums to NULL and is set to 0 after the query.
            string SqlQuery =
                "SELECT " +
                "	P.COD_PROVEEDOR, " +
                "	P.NIF, " +
                "	P.NOMBRE, " +
                "	( " +
                "		SELECT " +
                "			SUM(GT.TOTAL) " +
                "		FROM " +
                "			GASTO G1 " +
                "			JOIN GASTO_TOTALES GT ON ( " +
                "				G1.ID_COMPANY = GT.ID_COMPANY " +
                "				AND G1.COD_GASTO = GT.COD_GASTO " +
                "				AND G1.COD_EMPRESA = GT.COD_EMPRESA " +
                "			) " +
                "		WHERE " +
                "			G1.ID_COMPANY = @ID_COMPANY " +
                "			AND YEAR(G1.FACTURA_FECHA) = @EJERCICIO " +
                "			AND (MONTH(G1.FACTURA_FECHA) = 1 OR MONTH(G1.FACTURA_FECHA) = 2 OR MONTH(G1.FACTURA_FECHA) = 3) " +
                "			AND G1.COD_EMPRESA = @COD_EMPRESA " +
                "			AND G1.COD_PROVEEDOR = G.COD_PROVEEDOR " +
                "	) T1, " +
                "	( " +
                "		SELECT " +
                "			SUM(GT.TOTAL) " +
                "		FROM " +
                "			GASTO G1 " +
                "			JOIN GASTO_TOTALES GT ON ( " +
                "				G1.ID_COMPANY = GT.ID_COMPANY " +
                "				AND G1.COD_GASTO = GT.COD_GASTO " +
                "				AND G1.COD_EMPRESA = GT.COD_EMPRESA " +
                "			) " +
                "		WHERE " +
                "			G1.ID_COMPANY = @ID_COMPANY " +
                "			AND YEAR(G1.FACTURA_FECHA) = @EJERCICIO " +
                "			AND (MONTH(G1.FACTURA_FECHA) = 4 OR MONTH(G1.FACTURA_FECHA) = 5 OR MONTH(G1.FACTURA_FECHA) = 6) " +
                "			AND G1.COD_EMPRESA = @COD_EMPRESA " +
                "			AND G1.COD_PROVEEDOR = G.COD_PROVEEDOR " +
                "	) T2, " +
                "	( " +
                "		SELECT " +
                "			SUM(GT.TOTAL) " +
                "		FROM " +
                "			GASTO G1 " +
                "			JOIN GASTO_TOTALES GT ON ( " +
                "				G1.ID_COMPANY = GT.ID_COMPANY " +
                "				AND G1.COD_GASTO = GT.COD_GASTO " +
                "				AND G1.COD_EMPRESA = GT.COD_EMPRESA " +
                "			) " +
                "		WHERE " +
                "			G1.ID_COMPANY = @ID_COMPANY " +
                "			AND YEAR(G1.FACTURA_FECHA) = @EJERCICIO " +
                "			AND (MONTH(G1.FACTURA_FECHA) = 7 OR MONTH(G1.FACTURA_FECHA) = 8 OR MONTH(G1.FACTURA_FECHA) = 9) " +
                "			AND G1.COD_EMPRESA = @COD_EMPRESA " +
                "			AND G1.COD_PROVEEDOR = G.COD_PROVEEDOR " +
                "	) T3, " +
                "	( " +
                "		SELECT " +
                "			SUM(GT.TOTAL) " +
                "		FROM " +
                "			GASTO G1 " +
                "			JOIN GASTO_TOTALES GT ON ( " +
                "				G1.ID_COMPANY = GT.ID_COMPANY " +
                "				AND G1.COD_GASTO = GT.COD_GASTO " +
                "				AND G1.COD_EMPRESA = GT.COD_EMPRESA " +
                "			) " +
                "		WHERE " +
                "			G1.ID_COMPANY = @ID_COMPANY " +
                "			AND YEAR(G1.FACTURA_FECHA) = @EJERCICIO " +
                "			AND (MONTH(G1.FACTURA_FECHA) = 10 OR MONTH(G1.FACTURA_FECHA) = 11 OR MONTH(G1.FACTURA_FECHA) = 12) " +
                "			AND G1.COD_EMPRESA = @COD_EMPRESA " +
                "			AND G1.COD_PROVEEDOR = G.COD_PROVEEDOR " +
                "	) T4, " +
                "	SUM(TOTAL) TOTAL " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "	) " +
                "	JOIN PROVEEDOR P ON ( " +
                "		G.ID_COMPANY = P.ID_COMPANY " +
                "		AND G.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "WHERE " +
                "	P.ID_COMPANY = @ID_COMPANY " +
                "	AND YEAR(G.FACTURA_FECHA) = @EJERCICIO " +
                "	AND G.COD_EMPRESA = @COD_EMPRESA " +
                "GROUP BY " +
                "	P.COD_PROVEEDOR, " +
                "	P.NIF, " +
                "	P.NOMBRE, " +
                "	G.COD_PROVEEDOR " +
                "HAVING " +
                "	SUM(TOTAL) >= @IMPORTE " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
                // The threshold sent as @IMPORTE is 3005, as a Decimal. A supplier whose yearly
                // sum is exactly 3005 is included, because HAVING uses >=.
                ListParams.Add("IMPORTE", SqlDbType.Decimal, 3005);

                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);

                // Convert.ToString(DBNull) is empty, so only the NULL quarters become 0. The edits
                // are made in place on the table that is returned.
                for (int i = 0; i < RetValue.Rows.Count; i++)
                {
                    if (Convert.ToString(RetValue.Rows[i]["T1"]) == string.Empty)
                        RetValue.Rows[i]["T1"] = 0;
                    if (Convert.ToString(RetValue.Rows[i]["T2"]) == string.Empty)
                        RetValue.Rows[i]["T2"] = 0;
                    if (Convert.ToString(RetValue.Rows[i]["T3"]) == string.Empty)
                        RetValue.Rows[i]["T3"] = 0;
                    if (Convert.ToString(RetValue.Rows[i]["T4"]) == string.Empty)
                        RetValue.Rows[i]["T4"] = 0;
                }
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        public bool ExisteGastoCreadoAPartirDeUnaFacturaColaborador(string COD_FACTURA_PRO, int codEmpresa)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Like ObtenerGastoRelacionado, but limited to one empresa and only reporting whether
            // any expense carries this COD_FACTURA_PRO.
            string SqlQuery =
                "SELECT " +
                "	COD_GASTO " +
                "FROM " +
                "	GASTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_FACTURA_PRO = @COD_FACTURA_PRO " +
                "  AND COD_EMPRESA = @COD_EMPRESA " +
                "; " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, COD_FACTURA_PRO);
                ListParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }

            if (RetValue.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public DataTable ConsultaGastosLiquidadosPorConductor(Dictionary<string, object> Filtros)
        {
            DataTable RetValue;
            ListaParamsProc ListParams = new ListaParamsProc();
            // Returns expenses with PAGADO_CONDUCTOR = 1, together with their driver, their
            // empresa and an optional discretionary service. LIQUIDADO in the result is 1 when
            // FECHA_LIQUIDADO_CONDUCTOR is set and 0 otherwise. The LEFT JOIN to SERV_DISCRE keeps
            // expenses without a service and gives them NULL service columns. The inner joins
            // require a totals row, an empresa and a driver.
            string SqlQuery =
                "SELECT " +
                "	G.COD_GASTO, " +
                "	G.DESCRIPCION as DESCRIPCION_GASTO, " +
                "	G.FACTURA_FECHA, " +
                "	G.FECHA_LIQUIDADO_CONDUCTOR, " +
                "	CASE " +
                "		WHEN G.FECHA_LIQUIDADO_CONDUCTOR IS NULL THEN 0 " +
                "		ELSE 1 " +
                "	END as LIQUIDADO, " +
                "	GT.TOTAL, " +
                "	E.COD_EMPRESA, " +
                "	E.NOMBRE as NOMBRE_EMPRESA, " +
                "	D.COD_SERV_DISCRE, " +
                "	D.DESCRIPCION as DESCRIPCION_DISCRECIONAL, " +
                "	D.FECHA_SALIDA, " +
                "	D.HORA_SALIDA, " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE as NOMBRE_CONDUCTOR " +
                "FROM " +
                "	GASTO G " +
                "	JOIN GASTO_TOTALES GT ON ( " +
                "		G.ID_COMPANY = GT.ID_COMPANY " +
                "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                "		AND G.COD_GASTO = GT.COD_GASTO " +
                "	) " +
                "	JOIN EMPRESA E ON ( " +
                "		G.ID_COMPANY = E.ID_COMPANY " +
                "		AND G.COD_EMPRESA = E.COD_EMPRESA " +
                "	) " +
                "	JOIN CONDUCTOR C ON ( " +
                "		G.ID_COMPANY = C.ID_COMPANY " +
                "		AND G.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN SERV_DISCRE D ON ( " +
                "		G.ID_COMPANY = D.ID_COMPANY " +
                "		AND G.COD_SERV_DISCRE = D.COD_SERV_DISCRE " +
                "		AND G.SERIE_FACT = D.SERIE_FACT " +
                "	) " +
                "WHERE " +
                "	G.ID_COMPANY = @ID_COMPANY " +
                "	AND G.PAGADO_CONDUCTOR = 1 " +
                "	{FILTROS} " +
                "";

            try
            {
                ListParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // This method builds its own filter text instead of calling CrearFiltrosGastos. It
                // recognises FECHA_INI and FECHA_FIN (inclusive invoice-date bounds), COD_EMPRESA,
                // COD_CONDUCTOR (tested against G.COD_CONDUCTOR) and LIQUIDADO; other keys are
                // ignored.
                string Filtros2 = string.Empty;
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    ListParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    Filtros2 += " AND G.FACTURA_FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    ListParams.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    Filtros2 += " AND G.FACTURA_FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    ListParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    Filtros2 += " AND G.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    ListParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    Filtros2 += " AND G.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                // Any non-zero LIQUIDADO gives "IS NOT NULL", which keeps settled expenses only.
                // Zero gives "IS  NULL", which keeps unsettled ones; the doubled space does not
                // matter to SQL.
                if (Filtros.ContainsKey("LIQUIDADO"))
                {
                    string Liquidado = string.Empty;
                    if (Convert.ToBoolean(Convert.ToInt32(Filtros["LIQUIDADO"])))
                        Liquidado = "NOT";

                    Filtros2 += " AND G.FECHA_LIQUIDADO_CONDUCTOR IS " + Liquidado + " NULL ";
                }
                SqlQuery = SqlQuery.Replace("{FILTROS}", Filtros2);
                RetValue = InterfaceSQL.EjecutarConsultaSQL(SqlQuery, ListParams, TRANS);
            }
            catch (Exception e)
            {
                //Se lanza hacia el nivel superior
                throw new Exception(e.Message);
            }
            return RetValue;
        }

        /// <summary>
        /// Función que dado una empresa obtiene todos los gastos que no se han cobrado ni pagado.
        /// Se usa para la conciliación bancaria
        /// </summary>
        /// <param name="codEmpresa">Código de empresa</param>
        /// <returns>DataTable de gastos traídos</returns>
        public DataTable ConsultaConciliacionBancaria(int codEmpresa)
        {
            // Sums only vencimientos with PAGADO = 'S'. Putting that test in the LEFT JOIN's ON
            // clause keeps expenses that have no paid vencimiento, with IMPORTE_COBRADO NULL; the
            // same test in WHERE would drop them. Expenses are limited to PAGADO NULL, 'N' or 'P',
            // and the GROUP BY yields one row per expense. COD_GASTO is cast to text as
            // COD_FACTURA, and the supplier name is returned as CLI_NOMBRE.
            string sqlQuery =
                    @"SELECT
                        SUM(GV.IMPORTE) as IMPORTE_COBRADO,
                        G.PAGADO,
                        G.FACTURA_FECHA AS FECHA,
                        CAST(G.COD_GASTO AS VARCHAR(50)) AS COD_FACTURA,
                        P.NOMBRE AS CLI_NOMBRE,
                        GT.TOTAL 
                        FROM
                        GASTO G
                        LEFT JOIN GASTO_VENCIMIENTO GV ON (
						G.ID_COMPANY = GV.ID_COMPANY
                        AND G.COD_GASTO = GV.COD_GASTO
                        AND G.COD_EMPRESA = GV.COD_EMPRESA
                        AND GV.PAGADO = 'S'
					  )
					  JOIN PROVEEDOR P ON (
						G.ID_COMPANY = P.ID_COMPANY
						AND G.COD_PROVEEDOR = P.COD_PROVEEDOR
					  )
                      JOIN GASTO_TOTALES GT ON (
                        G.ID_COMPANY = GT.ID_COMPANY
                        AND G.COD_GASTO = GT.COD_GASTO
                        AND G.COD_EMPRESA = GT.COD_EMPRESA
                     )
                    WHERE
                        G.ID_COMPANY = @ID_COMPANY
                        AND G.COD_EMPRESA = @COD_EMPRESA
                        AND (G.PAGADO IS NULL OR G.PAGADO IN ('N', 'P')) 
                    GROUP BY
                        G.PAGADO,
                       	G.FACTURA_FECHA,
				        G.COD_GASTO,
    	                P.NOMBRE,
                        GT.TOTAL
                    ";
            // Runs without TRANS and outside any try/catch, so errors reach the caller unchanged.
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);


            return InterfaceSQL.EjecutarConsultaSQL(sqlQuery, lstParams);
        }
    }
}
