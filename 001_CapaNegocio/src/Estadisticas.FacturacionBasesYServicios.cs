/*
 * Builds yearly statistics tables for invoicing and services. Each method runs one parameterised
 * SQL query over a calendar year through InterfaceSQL.EjecutarConsultaSQL and returns the
 * resulting DataTable. Grid methods pivot rows into twelve month columns [1]..[12], while chart
 * methods return an aggregated VALOR with an ARGUMENTO label per category. Invoice queries read
 * the company from Globals.ID_COMPANY and leave out invoices carrying a COD_FACTURA_ABONO or
 * COD_FACTURA_RELACIONADA; the payment-method and base queries can narrow to one empresa through a
 * placeholder that is filled only together with its parameter. Service queries read
 * V_SERV_UNIFICADA and skip rows whose ESTADO is 'A', and every query exception is swallowed so
 * the caller gets an empty table.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        /// <summary>
        /// FACTURACION POR PAIS DEL CLIENTE GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable FacturacionPorPaisCliente_Grafico(int Ano)
        {
            // The year becomes the range 1 January to 31 December, and both ends are compared
            // inclusively in the query. These constructors run outside the try block, so a year
            // outside 1..9999 throws ArgumentOutOfRangeException to the caller instead of
            // producing an empty table.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            // Stays a column-less empty table when the query throws, and is returned as is.
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            // Each name added here must match an @ name in the SQL text below, without the @ sign.
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            // Binds the active invoice series, which the query compares with FC.SERIE so only that
            // series is counted.
            Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

            // VALOR counts each invoice once, however many FACTURA_DETALLE and
            // FACTURA_DETALLE_TOTALES rows it matches in the joins.
            String strSql = "SELECT COUNT(DISTINCT CONCAT(FC.COD_EMPRESA, '|', FC.COD_FACTURA)) AS VALOR, P.NOMBRE_ES AS ARGUMENTO, P.COD_PAIS AS COD_PAIS " +
                             "FROM FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON " +
                             "	(FC.ID_COMPANY = FD.ID_COMPANY " +
                             "	AND FC.COD_FACTURA = FD.COD_FACTURA " +
                             "	AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                             "	AND FC.SERIE = FD.SERIE) " +
                             "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
                             "	(FD.ID_COMPANY = FDT.ID_COMPANY " +
                             "	AND FD.COD_FACTURA = FDT.COD_FACTURA " +
                             "	AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
                             "	AND FD.SERIE = FDT.SERIE " +
                             "	AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
                             "	AND FD.TIPO = FDT.TIPO) " +
                             "JOIN CLIENTE C ON " +
                             "	(FD.ID_COMPANY = C.ID_COMPANY " +
                             "	AND FC.COD_CLIENTE = C.COD_CLIENTE) " +
                             "LEFT JOIN GALLANEX_PAIS P ON (C.COD_PAIS = P.COD_PAIS) " +
                             "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                            "AND FC.SERIE = @SERIE_FACT " +
                            "AND FC.FECHA >= @DESDE " +
                             "AND FC.FECHA <= @HASTA " +
                             "AND C.COD_PAIS IS NOT NULL " +
                             "   AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                             "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                             " GROUP BY P.NOMBRE_ES, P.COD_PAIS ORDER BY P.NOMBRE_ES, P.COD_PAIS ";

            // Clients whose COD_PAIS has no matching GALLANEX_PAIS row are kept by the LEFT JOIN
            // and fall into a group with a null ARGUMENTO. Clients with no COD_PAIS at all are
            // removed by the IS NOT NULL test. Invoices whose abono or related-invoice code is
            // either empty or NULL both count as unlinked, because the query accepts both forms.
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            // Rows are ordered by country name and then by code, with columns VALOR, ARGUMENTO and
            // COD_PAIS.
            return dtDatos;
        }


        /// <summary>
        /// FACTURACION POR FORMA DE PAGO GRID (PeriodoConsultas)
        /// </summary>
        public DataTable FacturacionPorFormaPago_Grid(int ano, Object empresa)
        {
            // Returned empty if anything inside the try block throws, including the date
            // construction for an out-of-range year.
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            // The inner query yields one row per invoice totals row, together with its month.
            // PIVOT sums TOTAL_IMPORTE into columns [1]..[12] and groups by the remaining columns,
            // COD_FORMA_PAGO and DESCRIPCION, so each payment method becomes one row. A month with
            // no invoices for that method shows NULL rather than 0. For example, two March
            // invoices of 100 and 50 with the same method put 150 in that row's [3].
            string consulta = "SELECT " +
                        "	* " +
                        "FROM " +
                        "	( " +
                        "		SELECT " +
                        "			FCT.TOTAL_IMPORTE, " +
                        "			MONTH(FC.FECHA) as MES, " +
                        "			FC.COD_FORMA_PAGO, " +
                        "			FP.DESCRIPCION " +
                        "		FROM " +
                        "			FACTURA_CABECERA_TOTALES FCT " +
                        "			JOIN FACTURA_CABECERA FC ON ( " +
                        "				FCT.ID_COMPANY = FC.ID_COMPANY " +
                        "				AND FCT.COD_FACTURA = FC.COD_FACTURA " +
                        "				AND FCT.COD_EMPRESA = FC.COD_EMPRESA " +
                        "				AND FCT.SERIE = FC.SERIE " +
                        "			) " +
                        "			JOIN FORMA_PAGO FP ON ( " +
                        "				FC.ID_COMPANY = FP.ID_COMPANY " +
                        "				AND FC.COD_FORMA_PAGO = FP.COD_FORMA_PAGO " +
                        "			) " +
                        "		WHERE " +
                        "			FCT.ID_COMPANY = @ID_COMPANY " +
                        "			AND FC.FECHA >= @FECHA_INI " +
                        "			AND FC.FECHA <= @FECHA_FIN" +
                        "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                        "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                        "			{EMPRESA} " +
                        "	) as F PIVOT ( " +
                        "		SUM(F.TOTAL_IMPORTE) " +
                        "		FOR F.MES " +
                        "		IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                        "	) as P ORDER BY " +
                        "	DESCRIPCION ASC; ";

            // Unlike the country chart, the date construction sits inside the try here, so an
            // invalid year also ends in an empty table.
            try
            {
                // FECHA_INI and FECHA_FIN are both inclusive, so invoices dated 31 December are
                // counted.
                DateTime desde = new DateTime(ano, 1, 1, 0, 0, 0);
                DateTime hasta = new DateTime(ano, 12, 31, 0, 0, 0);

                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("FECHA_INI", SqlDbType.Date, desde);
                Params.Add("FECHA_FIN", SqlDbType.Date, hasta);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // A null empresa or the exact text "TODAS" means all empresas: the placeholder
                // becomes empty and no parameter is added. The == comparison is ordinal and
                // case-sensitive. Any other value inserts a filter on FCT.COD_EMPRESA; for
                // example, empresa 3 yields " AND FCT.COD_EMPRESA = @COD_EMPRESA " with 3 bound.
                String pIf_Empresa = ((empresa == null) || Convert.ToString(empresa) == "TODAS") ? String.Empty : " AND FCT.COD_EMPRESA = @COD_EMPRESA ";
                // The parameter is added exactly when the filter text is present, which keeps the
                // SQL and the parameter list in step. The value is passed on as the Object
                // received, typed as Int.
                if (!String.IsNullOrEmpty(pIf_Empresa)) Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);

                // The placeholder sits inside the inner query after the abono conditions, so the
                // filter removes rows before the pivot sums them.
                consulta = consulta.Replace("{EMPRESA}", pIf_Empresa);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, Params);
            }
            catch (Exception) { }
            // The result has COD_FORMA_PAGO, DESCRIPCION and twelve month columns, ordered by
            // description.
            return dtDatos;
        }

        /// <summary>
        /// FACTURACION POR FORMA DE PAGO GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable FacturacionPorFormaPago_Grafico(int ano, Object empresa)
        {
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            // Sums TOTAL_IMPORTE per payment method over the whole year, and rounds only the
            // yearly sum to two decimals, not each invoice. ARGUMENTO joins code and description,
            // so code 2 with description "Contado" reads "2 - Contado". There is no ORDER BY, so
            // the row order is left to the server.
            string consulta = "SELECT " +
                        "	ROUND(SUM(FCT.TOTAL_IMPORTE), 2) as VALOR, " +
                        "	CONCAT(FP.COD_FORMA_PAGO, ' - ', FP.DESCRIPCION) as ARGUMENTO " +
                        "FROM " +
                        "	FACTURA_CABECERA_TOTALES FCT " +
                        "	JOIN FACTURA_CABECERA FC ON ( " +
                        "		FCT.ID_COMPANY = FC.ID_COMPANY " +
                        "		AND FCT.COD_FACTURA = FC.COD_FACTURA " +
                        "		AND FCT.COD_EMPRESA = FC.COD_EMPRESA " +
                        "		AND FCT.SERIE = FC.SERIE " +
                        "	) " +
                        "	JOIN FORMA_PAGO FP ON ( " +
                        "		FC.ID_COMPANY = FP.ID_COMPANY " +
                        "		AND FC.COD_FORMA_PAGO = FP.COD_FORMA_PAGO " +
                        "	) " +
                        "WHERE " +
                        "	FCT.ID_COMPANY = @ID_COMPANY " +
                        "	AND FC.FECHA >= @FECHA_INI " +
                        "	AND FC.FECHA <= @FECHA_FIN" +
                        "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                        "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                        "	{EMPRESA} " +
                        "GROUP BY " +
                        "	CONCAT(FP.COD_FORMA_PAGO, ' - ', FP.DESCRIPCION); ";

            // The try covers both the date construction and the query call, as in the grid
            // variant.
            try
            {
                DateTime desde = new DateTime(ano, 1, 1, 0, 0, 0);
                DateTime hasta = new DateTime(ano, 12, 31, 0, 0, 0);

                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("FECHA_INI", SqlDbType.Date, desde);
                Params.Add("FECHA_FIN", SqlDbType.Date, hasta);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // Uses the same all-or-one empresa rule as FacturacionPorFormaPago_Grid, filtering
                // on the FCT alias.
                String pIf_Empresa = ((empresa == null) || Convert.ToString(empresa) == "TODAS") ? String.Empty : " AND FCT.COD_EMPRESA = @COD_EMPRESA ";
                if (!String.IsNullOrEmpty(pIf_Empresa)) Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);

                consulta = consulta.Replace("{EMPRESA}", pIf_Empresa);

                // On success the columns are VALOR and ARGUMENTO, the shape shared by the other
                // chart methods.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, Params);
            }
            catch (Exception) { }
            return dtDatos;
        }


        /// <summary>
        /// FACTURACION POR BASES GRID (PeriodoConsultas)
        /// </summary>
        public DataTable FacturacionPorBases_Grid(int ano, Object empresa)
        {
            // Stays empty when the try block throws.
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            // Four UNION ALL branches feed one pivot. ORDEN 1 rows carry each IVA line's
            // IMPORTE_BASE under the IVA name, while ORDEN 2, 3 and 4 carry the invoice's
            // TOTAL_IMPORTE, TOTAL_IVA and TOTAL under fixed labels. UNION ALL keeps equal rows,
            // such as two invoices with the same amount in the same month, which plain UNION would
            // merge before summing. For example, a March invoice with bases of 100 and 50 at two
            // rates adds 100 and 50 to those rates' [3] cells and adds its header total to 'Total
            // Importe' [3].
            string consulta = "SELECT " +
                    "	* " +
                    "FROM " +
                    "	( " +
                    "		SELECT " +
                    "			FCTI.IMPORTE_BASE as VALOR, " +
                    "			MONTH(FC.FECHA) as MES, " +
                    "			I.NOMBRE,          1 as ORDEN " +
                    "		FROM " +
                    "			FACTURA_CABECERA_TOTALES_IVA FCTI " +
                    "			JOIN FACTURA_CABECERA FC ON ( " +
                    "				FCTI.ID_COMPANY = FC.ID_COMPANY " +
                    "				AND FCTI.COD_FACTURA = FC.COD_FACTURA " +
                    "				AND FCTI.COD_EMPRESA = FC.COD_EMPRESA " +
                    "				AND FCTI.SERIE = FC.SERIE " +
                    "			) " +
                    "			JOIN IVA I ON ( " +
                    "				FCTI.ID_COMPANY = I.ID_COMPANY " +
                    "				AND FCTI.COD_IVA = I.COD_IVA " +
                    "			) " +
                    "		WHERE " +
                    "			FCTI.ID_COMPANY = @ID_COMPANY " +
                    "			AND FC.FECHA >= @FECHA_INI " +
                    "			AND FC.FECHA <= @FECHA_FIN" +
                    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                    "			{EMPRESA_I} " +
                    "		UNION ALL " +
                    "		SELECT " +
                    "			FCT.TOTAL_IMPORTE as VALOR, " +
                    "			MONTH(FC.FECHA) as MES, " +
                    "			'Total Importe' as NOMBRE,           2 as ORDEN " +
                    "		FROM " +
                    "			FACTURA_CABECERA_TOTALES FCT " +
                    "			JOIN FACTURA_CABECERA FC ON ( " +
                    "				FCT.ID_COMPANY = FC.ID_COMPANY " +
                    "				AND FCT.COD_FACTURA = FC.COD_FACTURA " +
                    "				AND FCT.COD_EMPRESA = FC.COD_EMPRESA " +
                    "				AND FCT.SERIE = FC.SERIE " +
                    "			) " +
                    "		WHERE " +
                    "			FCT.ID_COMPANY = @ID_COMPANY " +
                    "			AND FC.FECHA >= @FECHA_INI " +
                    "			AND FC.FECHA <= @FECHA_FIN" +
                    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                    "			{EMPRESA} " +
                    "		UNION ALL " +
                    "		SELECT " +
                    "			FCT.TOTAL_IVA as VALOR, " +
                    "			MONTH(FC.FECHA) as MES, " +
                    "			'Total IVA' as NOMBRE,           3 as ORDEN " +
                    "		FROM " +
                    "			FACTURA_CABECERA_TOTALES FCT " +
                    "			JOIN FACTURA_CABECERA FC ON ( " +
                    "				FCT.ID_COMPANY = FC.ID_COMPANY " +
                    "				AND FCT.COD_FACTURA = FC.COD_FACTURA " +
                    "				AND FCT.COD_EMPRESA = FC.COD_EMPRESA " +
                    "				AND FCT.SERIE = FC.SERIE " +
                    "			) " +
                    "		WHERE " +
                    "			FCT.ID_COMPANY = @ID_COMPANY " +
                    "			AND FC.FECHA >= @FECHA_INI " +
                    "			AND FC.FECHA <= @FECHA_FIN" +
                    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                    "			{EMPRESA} " +
                    "		UNION ALL " +
                    "		SELECT " +
                    "			FCT.TOTAL as VALOR, " +
                    "			MONTH(FC.FECHA) as MES, " +
                    "			'Total' as NOMBRE,           4 as ORDEN " +
                    "		FROM " +
                    "			FACTURA_CABECERA_TOTALES FCT " +
                    "			JOIN FACTURA_CABECERA FC ON ( " +
                    "				FCT.ID_COMPANY = FC.ID_COMPANY " +
                    "				AND FCT.COD_FACTURA = FC.COD_FACTURA " +
                    "				AND FCT.COD_EMPRESA = FC.COD_EMPRESA " +
                    "				AND FCT.SERIE = FC.SERIE " +
                    "			) " +
                    "		WHERE " +
                    "			FCT.ID_COMPANY = @ID_COMPANY " +
                    "			AND FC.FECHA >= @FECHA_INI " +
                    "			AND FC.FECHA <= @FECHA_FIN" +
                    "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                    "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                    "			{EMPRESA} " +
                    "	) as F PIVOT ( " +
                    "		SUM(F.VALOR) " +
                    "		FOR F.MES " +
                    "		IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                    "	) as P ORDER BY " +
                    "	ORDEN ASC;";

            // The try block also covers the date construction, so an out-of-range year returns an
            // empty table.
            try
            {
                DateTime desde = new DateTime(ano, 1, 1, 0, 0, 0);
                DateTime hasta = new DateTime(ano, 12, 31, 0, 0, 0);

                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("FECHA_INI", SqlDbType.Date, desde);
                Params.Add("FECHA_FIN", SqlDbType.Date, hasta);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // The header branches filter on FCT and the IVA branch on FCTI, so each alias
                // needs its own filter text. Both texts stay empty when all empresas are
                // requested.
                String pIf_Empresa = String.Empty;
                String pIf_Empresa_I = String.Empty;
                // The filters are applied only for a non-null empresa whose text is not exactly
                // "TODAS", the same rule as in the other empresa-aware methods.
                if ((empresa != null) && (Convert.ToString(empresa) != "TODAS"))
                {
                    pIf_Empresa = " AND FCT.COD_EMPRESA = @COD_EMPRESA ";
                    pIf_Empresa_I = " AND FCTI.COD_EMPRESA = @COD_EMPRESA ";
                    // One @COD_EMPRESA parameter serves all four branches, since all of them share
                    // a single parameter list.
                    Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);
                }

                // {EMPRESA} is not a substring of {EMPRESA_I}, because an underscore follows
                // EMPRESA there. This replace therefore leaves {EMPRESA_I} untouched, and the
                // order of the two replaces does not matter.
                consulta = consulta.Replace("{EMPRESA}", pIf_Empresa);
                consulta = consulta.Replace("{EMPRESA_I}", pIf_Empresa_I);
                // PIVOT groups by NOMBRE and ORDEN, and ORDER BY ORDEN puts the per-rate rows
                // first and the three totals last. Rows within ORDEN 1 have no set order among
                // themselves.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, Params);
            }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// FACTURACION POR BASES GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable FacturacionPorBases_Grafico(int ano, Object empresa)
        {
            // Stays empty when the try block throws.
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            // Sums the IVA-line bases per IVA name across the year and rounds after summing.
            // Unlike the grid, it has no total rows and no ORDER BY. Grouping is by name only, so
            // two IVA codes that share a NOMBRE merge into one chart value.
            string consulta = "SELECT " +
                        "	ROUND(SUM(FCTI.IMPORTE_BASE), 2) as VALOR, " +
                        "	I.NOMBRE as ARGUMENTO " +
                        "FROM " +
                        "	FACTURA_CABECERA_TOTALES_IVA FCTI " +
                        "	JOIN FACTURA_CABECERA FC ON ( " +
                        "		FCTI.ID_COMPANY = FC.ID_COMPANY " +
                        "		AND FCTI.COD_FACTURA = FC.COD_FACTURA " +
                        "		AND FCTI.COD_EMPRESA = FC.COD_EMPRESA " +
                        "		AND FCTI.SERIE = FC.SERIE " +
                        "	) " +
                        "	JOIN IVA I ON ( " +
                        "		FCTI.ID_COMPANY = I.ID_COMPANY " +
                        "		AND FCTI.COD_IVA = I.COD_IVA " +
                        "	) " +
                        "WHERE " +
                        "	FCTI.ID_COMPANY = @ID_COMPANY " +
                        "	AND FC.FECHA >= @FECHA_INI " +
                        "	AND FC.FECHA <= @FECHA_FIN" +
                        "    AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL) " +
                        "    AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL) " +
                        "	{EMPRESA} " +
                        "GROUP BY " +
                        "	I.NOMBRE;";

            // The try block covers the date construction, the parameter setup and the query.
            try
            {
                DateTime desde = new DateTime(ano, 1, 1, 0, 0, 0);
                DateTime hasta = new DateTime(ano, 12, 31, 0, 0, 0);

                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("FECHA_INI", SqlDbType.Date, desde);
                Params.Add("FECHA_FIN", SqlDbType.Date, hasta);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);


                // The filter here targets FCTI, because FACTURA_CABECERA_TOTALES is not part of
                // this query.
                String pIf_Empresa = ((empresa == null) || Convert.ToString(empresa) == "TODAS") ? String.Empty : " AND FCTI.COD_EMPRESA = @COD_EMPRESA ";
                if (!String.IsNullOrEmpty(pIf_Empresa)) Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);

                consulta = consulta.Replace("{EMPRESA}", pIf_Empresa);

                // The result has the columns VALOR and ARGUMENTO.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, Params);
            }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO VEHICULO GRID (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorVehiculo_Grid(int Ano)
        {
            // Service queries bound S.FECHA_SALIDA by the same inclusive 1 January to 31 December
            // range. These lines sit outside any try, so an out-of-range year throws to the
            // caller.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            // Returned empty when the query throws.
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);


            // The inner query emits one row per service with its month, and PIVOT counts COD_SERV
            // per month. Because COD_SERV is consumed by the count, the rows are grouped by
            // COD_VEHICULO and DESCRIPCION, the view's MATRICULA. Only services whose vehicle has
            // TIPO 'P' in VEHICULO count. For example, a vehicle with three services in May and
            // one in June shows 3 in [5] and 1 in [6].
            string strSql = "SELECT * FROM " +
                                    " ( " +
                                    "SELECT S.COD_SERV, MONTH(S.FECHA_SALIDA) AS MES, S.COD_VEHICULO, S.MATRICULA AS DESCRIPCION " +
                                    "FROM V_SERV_UNIFICADA S " +
                                    "JOIN VEHICULO V ON " +
                                    "		(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                                    "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                    "AND S.FECHA_SALIDA >= @DESDE " +
                                    "AND S.FECHA_SALIDA <= @HASTA " +
                                    "AND S.COD_VEHICULO IS NOT NULL " +
                                    "AND V.TIPO='P' " +
                                    "AND S.ESTADO<>'A' ) AS S PIVOT ( " +
                                    "COUNT(S.COD_SERV) " +
                                    "FOR S.MES " +
                                    "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])" +
                                    ") AS P ORDER BY COD_VEHICULO ASC";

            // Rows are ordered by vehicle code.
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO VEHICULO GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorVehiculo_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Counts services per vehicle for the whole year. COD_VEHICULO is grouped alongside
            // the label so ORDER BY can use the code. A vehicle whose services carry two different
            // MATRICULA values in the view yields two entries.
            string strSql = "SELECT COUNT(S.COD_SERV) AS VALOR, CONCAT(S.COD_VEHICULO, ' - ', S.MATRICULA) AS ARGUMENTO, S.COD_VEHICULO FROM V_SERV_UNIFICADA S " +
                            " JOIN VEHICULO V ON " +
                            "	(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                            " WHERE S.ID_COMPANY = @ID_COMPANY " +
                            " AND S.FECHA_SALIDA >= @DESDE " +
                            " AND S.FECHA_SALIDA <= @HASTA " +
                            " AND S.COD_VEHICULO IS NOT NULL " +
                            " AND V.TIPO='P' " +
                            " AND S.ESTADO<>'A' " +
                            "GROUP BY CONCAT(S.COD_VEHICULO, ' - ', S.MATRICULA), S.COD_VEHICULO ORDER BY S.COD_VEHICULO";

            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO VEHICULO TIPO GRID (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorVehiculoTipo_Grid(int Ano)
        {
            // Same inclusive year bounds as the other service queries, also built outside the try.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);


            // Adding VEHICULO_TIPO makes the pivot group by COD_VEHICULO_TIPO and DESCRIPCION, so
            // the services of every TIPO 'P' vehicle of one type add up in a single row. A vehicle
            // whose COD_VEHICULO_TIPO has no VEHICULO_TIPO row drops out through the inner join.
            string strSql = "SELECT * FROM " +
                                    " ( " +
                                    "SELECT S.COD_SERV, MONTH(S.FECHA_SALIDA) AS MES, VT.COD_VEHICULO_TIPO, VT.DESCRIPCION " +
                                    "FROM V_SERV_UNIFICADA S " +
                                    "JOIN VEHICULO V ON " +
                                    "		(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                                    "JOIN VEHICULO_TIPO VT ON " +
                                    "		(V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                                    "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                    "AND S.FECHA_SALIDA >= @DESDE " +
                                    "AND S.FECHA_SALIDA <= @HASTA " +
                                    "AND S.COD_VEHICULO IS NOT NULL " +
                                    "AND V.TIPO='P' " +
                                    "AND S.ESTADO<>'A' ) AS S PIVOT ( " +
                                    "COUNT(S.COD_SERV) " +
                                    "FOR S.MES " +
                                    "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])" +
                                    ") AS P ORDER BY COD_VEHICULO_TIPO ASC";

            // Rows are ordered by vehicle type code.
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO VEHICULO TIPO GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorVehiculoTipo_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Gives yearly counts per vehicle type, labelled "code - description" and ordered by
            // type code. The same TIPO 'P' and ESTADO filters apply as in the grid.
            string strSql = "SELECT COUNT(S.COD_SERV) AS VALOR, CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION) AS ARGUMENTO, VT.COD_VEHICULO_TIPO FROM V_SERV_UNIFICADA S " +
                            " JOIN VEHICULO V ON " +
                            "	(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                            " JOIN VEHICULO_TIPO VT ON " +
                            "	(V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) " +
                            "WHERE S.ID_COMPANY = @ID_COMPANY " +
                            " AND S.FECHA_SALIDA >= @DESDE " +
                            " AND S.FECHA_SALIDA <= @HASTA " +
                            " AND S.COD_VEHICULO IS NOT NULL " +
                            " AND V.TIPO='P' " +
                            " AND S.ESTADO<>'A' " +
                            "GROUP BY CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION), VT.COD_VEHICULO_TIPO ORDER BY VT.COD_VEHICULO_TIPO";

            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        ///  SERVICIOS POR CONDUCTOR GRID (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorConductor_Grid(int Ano)
        {
            // Same inclusive year bounds as the other service queries, built outside the try.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);


            // The join matches a driver on either COD_CONDUCTOR_1 or COD_CONDUCTOR_2. A service
            // with two different drivers therefore yields one row for each and is counted under
            // both. A service that lists the same driver twice matches that CONDUCTOR row once and
            // counts once. Services without COD_CONDUCTOR_1 are left out even when COD_CONDUCTOR_2
            // is set, and only drivers with TIPO 'P' appear.
            string strSql = "SELECT * FROM " +
                                    " ( " +
                                    "SELECT S.COD_SERV, MONTH(S.FECHA_SALIDA) AS MES, CON.COD_CONDUCTOR AS COD_CONDUCTOR, CON.NOMBRE " +
                                    "FROM V_SERV_UNIFICADA S " +
                                    "JOIN CONDUCTOR CON ON " +
                                    "		(    " +
                                    "		    (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)" +
                                    "		    OR" +
                                    "		    (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR_2=CON.COD_CONDUCTOR)" +
                                    "		) " +
                                    "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                    "AND S.FECHA_SALIDA >= @DESDE " +
                                    "AND S.FECHA_SALIDA <= @HASTA " +
                                    "AND S.COD_CONDUCTOR_1 IS NOT NULL " +
                                    "AND CON.TIPO='P' " +
                                    "AND S.ESTADO<>'A' ) AS S PIVOT ( " +
                                    "COUNT(S.COD_SERV) " +
                                    "FOR S.MES " +
                                    "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])" +
                                    ") AS P ORDER BY COD_CONDUCTOR ASC";

            // Rows are ordered by driver code, with columns COD_CONDUCTOR, NOMBRE and [1]..[12].
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO CONDUCTOR GRAFICO (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorConductor_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Uses the same either-driver join as the grid to give a yearly count per driver. This
            // query has no COD_CONDUCTOR_1 IS NOT NULL test, so a service with only
            // COD_CONDUCTOR_2 set still counts for that driver. The label reads "code - name".
            string strSql = "SELECT COUNT(S.COD_SERV) AS VALOR, CONCAT(C.COD_CONDUCTOR,' - ',C.NOMBRE) AS ARGUMENTO,  C.COD_CONDUCTOR FROM V_SERV_UNIFICADA S JOIN CONDUCTOR C ON " +
                        "    ( " +
                        "	    (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR_1=C.COD_CONDUCTOR)" +
                        "        OR" +
                        "        (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR_2=C.COD_CONDUCTOR)" +
                        "    )" +
                        "WHERE S.ID_COMPANY = @ID_COMPANY " +
                        "AND S.FECHA_SALIDA >= @DESDE " +
                        "AND S.FECHA_SALIDA <= @HASTA " +
                        "AND C.TIPO='P' " +
                        "AND S.ESTADO<>'A' " +
                        "GROUP BY CONCAT(C.COD_CONDUCTOR,' - ',C.NOMBRE), C.COD_CONDUCTOR ORDER BY C.COD_CONDUCTOR";

            // Rows are ordered by driver code, and an exception leaves the table empty.
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }

        /// <summary>
        /// SERVICIOS POR TIPO DE SERVICIO GRID (PeriodoConsultas)
        /// </summary>
        public DataTable ServiciosPorTipoServicio_Grid(int Ano)
        {
            // Same inclusive year bounds, built outside the try, so an invalid year throws to the
            // caller.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);
            DataTable dtDatos = new DataTable();

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);
            Params.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);


            // Reads the type code and description straight from V_SERV_UNIFICADA with no joins.
            // Every service with a COD_SERVICIO_TIPO and an ESTADO other than 'A' counts, whatever
            // its vehicle or driver. The pivot groups by COD_SERVICIO_TIPO and
            // DESCRIPCION_SERVICIO_TIPO, giving one row per type with twelve monthly counts.
            string strSql = "SELECT * FROM ( " +
                                    "SELECT S.COD_SERV, MONTH(S.FECHA_SALIDA) AS MES, S.COD_SERVICIO_TIPO, S.DESCRIPCION_SERVICIO_TIPO " +
                                    "FROM V_SERV_UNIFICADA S " +
                                    "WHERE S.ID_COMPANY = @ID_COMPANY " +
                                    "AND S.FECHA_SALIDA >= @DESDE " +
                                    "AND S.FECHA_SALIDA <= @HASTA " +
                                    "AND S.COD_SERVICIO_TIPO IS NOT NULL " +
                                    "AND S.ESTADO<>'A' ) AS S PIVOT ( " +
                                    "COUNT(S.COD_SERV) " +
                                    "FOR S.MES " +
                                    "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])" +
                                    ") AS P ORDER BY COD_SERVICIO_TIPO ASC";

            // Rows are ordered by service type code.
            try { dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSql, Params); }
            catch (Exception) { }
            return dtDatos;
        }
    }
}
