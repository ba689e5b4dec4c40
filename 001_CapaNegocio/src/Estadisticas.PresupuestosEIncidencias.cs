/*
 * Builds yearly statistics on budgets, budget services, service incidents and complaints. Each
 * report is a DataTable read through InterfaceSQL.EjecutarConsultaSQL, with parameters limited to
 * Globals.ID_COMPANY and to 1 January through 31 December of the year passed in. Most reports come
 * in pairs: a grid method pivots rows into month columns [1] to [12], and a _Grafico method
 * returns ARGUMENTO and VALOR, with one row per group for the whole year. The budget reports take
 * a company code, where null or "TODAS" means no filter and any other value fills the {EMPRESA}
 * placeholder with a COD_EMPRESA condition. A failing query yields an empty DataTable in every
 * method except the sales-per-commercial pair, which rethrows; the incident-type and
 * complaint-type reports share ConsultaPorTipo for parameters and the optional pivot.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        #region Form contacto

        /// <summary>
        /// Counts the year's budgets per contact form, by FECHA_ALTA. The LEFT JOIN keeps budgets
        /// whose COD_FORMA_CONTACTO has no matching PRESUPUESTO_FORMA_CONTACTO row, and all of them
        /// fall into one group with a null ARGUMENTO. For example, 30 matched budgets and 10
        /// unmatched ones give two rows: (description, 30) and (null, 10).
        /// </summary>
        public DataTable PresupuestoFormaContacto_Grafico(int Ano, object codEmpresa)
        {

            // The DateTime constructors run outside the try, so a year outside 1 to 9999 throws
            // ArgumentOutOfRangeException to the caller instead of giving an empty table. The same
            // holds in every method here.
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            string sql = "SELECT Z.DESCRIPCION AS ARGUMENTO, COUNT(*) AS VALOR FROM PRESUPUESTO P " +
                "LEFT JOIN PRESUPUESTO_FORMA_CONTACTO Z " +
                "ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_FORMA_CONTACTO=Z.COD_FORMA_CONTACTO) " +
                "WHERE P.ID_COMPANY=@ID_COMPANY AND P.FECHA_ALTA >= @DESDE AND P.FECHA_ALTA <= @HASTA {EMPRESA} " +
                "GROUP BY Z.DESCRIPCION";

            // Null is tested first. Any other value is compared as text, so only the string
            // "TODAS" means all companies; any other value, text or number, is passed on as the
            // Int parameter COD_EMPRESA.
            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                // The replacement begins with AND because the placeholder follows the last WHERE
                // condition. The text and the parameter are added together, so the SQL never names
                // @COD_EMPRESA without a value for it.
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                // Any exception is caught here, and dt keeps the empty table created above, so
                // callers get no rows instead of an error.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Conocido

        /// <summary>
        /// Grid of the year's budgets per PRESUPUESTO_CONOCIDO entry, with one column per month of
        /// FECHA_ALTA. PIVOT groups by every inner column that is neither counted nor spread, here
        /// CODIGO and DESCRIPCION. Each month cell counts the rows whose ESTADO is not null.
        /// Budgets without a matching row form one row with null CODIGO and DESCRIPCION.
        /// </summary>
        public DataTable PresupuestoConocido(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            // The inner SELECT may list only the row-key columns, MES and the counted ESTADO. Any
            // extra column would become another grouping key and split the rows.
            string sql = "SELECT * FROM ( " +
	            "SELECT Z.COD_CONOCIDO AS CODIGO, Z.DESCRIPCION, MONTH(P.FECHA_ALTA) AS MES, P.ESTADO " +
	            "FROM PRESUPUESTO P " +
	            "LEFT JOIN PRESUPUESTO_CONOCIDO Z " +
	            "ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_CONOCIDO=Z.COD_CONOCIDO) " +
	            "WHERE P.ID_COMPANY=@ID_COMPANY " +
	            "AND P.FECHA_ALTA >= @DESDE " +
	            "AND P.FECHA_ALTA <= @HASTA " +
	            "{EMPRESA} " +
                ") AS S PIVOT ( " +
	            "COUNT(S.ESTADO) " +
	            "FOR S.MES " +
	            "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Chart version of PresupuestoConocido with the same filter. COUNT(*) counts every budget,
        /// including those with a null ESTADO, which the grid's COUNT(S.ESTADO) skips, so the two
        /// totals differ when ESTADO is null.
        /// </summary>
        public DataTable PresupuestoConocido_Grafico(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            string sql = "SELECT Z.DESCRIPCION AS ARGUMENTO, COUNT(*) AS VALOR FROM PRESUPUESTO P " +
                "LEFT JOIN PRESUPUESTO_CONOCIDO Z " +
                "ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_CONOCIDO=Z.COD_CONOCIDO) " +
                "WHERE P.ID_COMPANY=@ID_COMPANY AND P.FECHA_ALTA >= @DESDE AND P.FECHA_ALTA <= @HASTA {EMPRESA} " +
                "GROUP BY Z.DESCRIPCION";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Atendido por

        /// <summary>
        /// Grid of the year's budgets per user, by month of FECHA_ALTA. The pivot's COUNT consumes
        /// CODIGO (P.COD_USUARIO), so rows are keyed only by NOMBRE and DESCRIPCION. A budget with
        /// a null COD_USUARIO adds nothing to its month cell.
        /// </summary>
        public DataTable PresupuestoAtendidoPor(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            // The user code is not a grouping column after the pivot, so two users with the same
            // NOMBRE and DESCRIPCION merge into one row.
            string sql = "SELECT * FROM ( " +
	            "SELECT P.COD_USUARIO AS CODIGO, Z.NOMBRE, Z.DESCRIPCION, MONTH(P.FECHA_ALTA) AS MES " +
	            "FROM PRESUPUESTO P " +
	            "LEFT JOIN USUARIO Z " +
	            "ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_USUARIO=Z.COD_USUARIO) " +
	            "WHERE P.ID_COMPANY=@ID_COMPANY " +
	            "AND P.FECHA_ALTA >= @DESDE " +
	            "AND P.FECHA_ALTA <= @HASTA " +
	            "{EMPRESA} " +
                ") AS S PIVOT ( " +
	            "COUNT(S.CODIGO) " +
	            "FOR S.MES " +
	            "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
                ") AS P";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Chart per user name. Because of the LEFT JOIN, budgets whose user has no USUARIO row are
        /// grouped under a null ARGUMENTO. GROUP BY Z.NOMBRE adds together users that share a name.
        /// </summary>
        public DataTable PresupuestoAtendidoPor_Grafico(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            string sql = "SELECT Z.NOMBRE AS ARGUMENTO, COUNT(*) AS VALOR FROM PRESUPUESTO P " +
                "LEFT JOIN USUARIO Z ON (P.ID_COMPANY=Z.ID_COMPANY AND P.COD_USUARIO=Z.COD_USUARIO) " +
                "WHERE P.ID_COMPANY=@ID_COMPANY AND P.FECHA_ALTA >= @DESDE AND P.FECHA_ALTA <= @HASTA {EMPRESA} " +
                "GROUP BY Z.NOMBRE";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Importe con rechazados

        /// <summary>
        /// Grid of service amounts, with one row per status and months taken from PS.FECHA_SALIDA,
        /// not from the budget's FECHA_ALTA. Each service adds TOTAL_IMPORTE times NUM_VEHICULOS.
        /// If its budget has ESTADO 'R', the amount goes under 'R' whatever the service's own
        /// status; otherwise it goes under PS.ESTADO. The inner joins leave out services without a
        /// PRESUPUESTO_SERVICIO_TOTALES row.
        /// </summary>
        public DataTable PresupuestoServicioImporteConRechazados(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // These reports name their range parameters FECHA_INI and FECHA_FIN, and the names
            // must match the @ names in the SQL below.
            pLista.Add("FECHA_INI", SqlDbType.Date, desde);
            pLista.Add("FECHA_FIN", SqlDbType.Date, hasta);

            // For example, a service with TOTAL_IMPORTE 250, NUM_VEHICULOS 3 and FECHA_SALIDA in
            // March, on a budget with ESTADO 'R', adds 750 to row 'R', column [3]. The pivot's SUM
            // leaves a month NULL, not 0, when it has no services.
            string sql = "SELECT * FROM ( " +
	            "SELECT (PST.TOTAL_IMPORTE * PS.NUM_VEHICULOS) AS TOTAL_IMPORTE, MONTH(PS.FECHA_SALIDA) AS MES, " +
	            "CASE " +
	            "    WHEN P.ESTADO='R' THEN 'R' " +
	            "    ELSE PS.ESTADO END AS ESTADO " +
	            "FROM PRESUPUESTO P " +
	            "JOIN PRESUPUESTO_SERVICIO PS " +
	            "ON (P.ID_COMPANY=PS.ID_COMPANY AND P.COD_PRESUPUESTO=PS.COD_PRESUPUESTO) " +
	            "JOIN PRESUPUESTO_SERVICIO_TOTALES PST " +
	            "ON (PS.ID_COMPANY=PST.ID_COMPANY AND PS.COD_PRESUPUESTO=PST.COD_PRESUPUESTO " +
		            "AND PS.COD_SERVICIO=PST.COD_SERVICIO) " +
	            "WHERE P.ID_COMPANY = @ID_COMPANY " +
	            "AND PS.FECHA_SALIDA >= @FECHA_INI " +
	            "AND PS.FECHA_SALIDA <= @FECHA_FIN " +
	            "{EMPRESA} " +
            ") AS S PIVOT ( " +
	            "SUM(S.TOTAL_IMPORTE) " +
	            "FOR S.MES " +
	            "IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) " +
            ") AS P";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Chart version: VALOR is each status's total for the year. The CASE is repeated in GROUP
        /// BY because SQL Server cannot group by the ARGUMENTO alias.
        /// </summary>
        public DataTable PresupuestoServicioImporteConRechazados_Grafico(int Ano, object codEmpresa)
        {

            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("FECHA_INI", SqlDbType.Date, desde);
            pLista.Add("FECHA_FIN", SqlDbType.Date, hasta);

            // Here {EMPRESA} sits between the ID_COMPANY test and the following AND. Both
            // replacements still give valid SQL: an empty one leaves "= @ID_COMPANY  AND
            // PS.FECHA_SALIDA", and the other adds one more ANDed condition.
            string sql = "SELECT SUM(PST.TOTAL_IMPORTE * PS.NUM_VEHICULOS) AS VALOR, " +
                "CASE " +
                "    WHEN P.ESTADO='R' THEN 'R' " +
                "    ELSE PS.ESTADO END AS ARGUMENTO " +
                "FROM PRESUPUESTO P JOIN PRESUPUESTO_SERVICIO PS ON (P.ID_COMPANY=PS.ID_COMPANY AND " +
                "P.COD_PRESUPUESTO=PS.COD_PRESUPUESTO) JOIN PRESUPUESTO_SERVICIO_TOTALES PST ON " +
                "(PS.ID_COMPANY=PST.ID_COMPANY AND PS.COD_PRESUPUESTO=PST.COD_PRESUPUESTO AND " +
                "PS.COD_SERVICIO=PST.COD_SERVICIO) WHERE P.ID_COMPANY = @ID_COMPANY {EMPRESA} AND " +
                "PS.FECHA_SALIDA >= @FECHA_INI AND PS.FECHA_SALIDA <= @FECHA_FIN " +
                "GROUP BY CASE WHEN P.ESTADO='R' THEN 'R' ELSE PS.ESTADO END";

            if (codEmpresa == null || Convert.ToString(codEmpresa) == "TODAS")
            {
                sql = sql.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                sql = sql.Replace("{EMPRESA}", "AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Ventas por comercial

        /// <summary>
        /// Grid of sold amounts per user and per month of the budget's FECHA_ALTA. It sums
        /// SERV_DISCRE_TOTALES.TOTAL_IMPORTE of the SERV_DISCRE rows linked to each budget service.
        /// Only budget services with PS.ESTADO 'S' count. Linked rows with ESTADO 'A' are left out,
        /// and rows with a null ESTADO are kept by the explicit IS NULL test, because "&lt;&gt;
        /// 'A'" alone is not true for NULL.
        /// </summary>
        public DataTable PresupuestoVentasPorComercial_Grid(int Ano, object empresa)
        {
            // CONTROL DE FECHAS
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();
            ListaParamsProc pLista = new ListaParamsProc();
            // The inner joins drop budgets without a user, a service or linked totals. SUM
            // consumes TOTAL_IMPORTE and FOR consumes MES, so the pivoted rows are keyed by NOMBRE
            // alone, and months with no sales are NULL.
            string sql = @"SELECT * FROM(
	                            SELECT DT.TOTAL_IMPORTE, Z.NOMBRE, MONTH(P.FECHA_ALTA) AS MES
	                            FROM PRESUPUESTO P
	                            JOIN USUARIO Z
	                            ON (P.ID_COMPANY = Z.ID_COMPANY AND P.COD_USUARIO = Z.COD_USUARIO)
	                            JOIN PRESUPUESTO_SERVICIO PS
	                            ON (P.ID_COMPANY = PS.ID_COMPANY AND P.COD_PRESUPUESTO = PS.COD_PRESUPUESTO)
	                            JOIN SERV_DISCRE D
	                            ON (
		                            PS.ID_COMPANY = D.ID_COMPANY
		                            AND PS.COD_PRESUPUESTO = D.COD_PRESUPUESTO
		                            AND PS.COD_SERVICIO = D.COD_PRESUPUESTO_SERVICIO
	                            )
	                            JOIN SERV_DISCRE_TOTALES DT
	                            ON (
		                            D.ID_COMPANY = DT.ID_COMPANY
		                            AND D.COD_SERV_DISCRE = DT.COD_SERV_DISCRE
		                            AND D.SERIE_FACT = DT.SERIE_FACT
	                            )
	                            WHERE P.ID_COMPANY = @ID_COMPANY
	                            AND P.FECHA_ALTA >= @DESDE
	                            AND P.FECHA_ALTA <= @HASTA
	                            AND PS.ESTADO = 'S'
	                            AND (D.ESTADO IS NULL OR D.ESTADO <> 'A')
	                            {EMPRESA}) AS S PIVOT(
	                            SUM(S.TOTAL_IMPORTE)
	                            FOR S.MES
	                            IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS P;";


            if (empresa == null || Convert.ToString(empresa) == "TODAS")
                sql = sql.Replace("{EMPRESA}", string.Empty);
            else
            {
                sql = sql.Replace("{EMPRESA}", " AND P.COD_EMPRESA = @COD_EMPRESA");
                pLista.Add("COD_EMPRESA", System.Data.SqlDbType.Int, empresa);
            }

            try
            {
                pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pLista.Add("DESDE", SqlDbType.Date, desde);
                pLista.Add("HASTA", SqlDbType.Date, hasta);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this one passes failures on. The new Exception carries
                // only the message, so the original exception type, the inner exception and the
                // stack trace are not passed on.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Chart version of the sales grid, with the same joins and filters. It sums per NOMBRE
        /// over the whole year, and {EMPRESA} comes before GROUP BY, so a company condition joins
        /// the WHERE.
        /// </summary>
        public DataTable PresupuestoVentasPorComercial_Grafico(int Ano, object empresa)
        {
            // CONTROL DE FECHAS
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();
            ListaParamsProc pLista = new ListaParamsProc();
            string sql = @"SELECT Z.NOMBRE AS ARGUMENTO, SUM(DT.TOTAL_IMPORTE) AS VALOR FROM PRESUPUESTO P JOIN USUARIO Z ON (P.ID_COMPANY = Z.ID_COMPANY AND P.COD_USUARIO = Z.COD_USUARIO) JOIN PRESUPUESTO_SERVICIO PS ON (P.ID_COMPANY = PS.ID_COMPANY AND P.COD_PRESUPUESTO = PS.COD_PRESUPUESTO) JOIN SERV_DISCRE D ON (
		    PS.ID_COMPANY = D.ID_COMPANY
		    AND PS.COD_PRESUPUESTO = D.COD_PRESUPUESTO
		    AND PS.COD_SERVICIO = D.COD_PRESUPUESTO_SERVICIO
	    ) JOIN SERV_DISCRE_TOTALES DT ON (
		    D.ID_COMPANY = DT.ID_COMPANY
		    AND D.COD_SERV_DISCRE = DT.COD_SERV_DISCRE
		    AND D.SERIE_FACT = DT.SERIE_FACT
	    ) WHERE P.ID_COMPANY = @ID_COMPANY AND P.FECHA_ALTA >= @DESDE AND P.FECHA_ALTA <= @HASTA AND PS.ESTADO = 'S' AND (D.ESTADO IS NULL OR D.ESTADO <> 'A') {EMPRESA} GROUP BY Z.NOMBRE";


            if (empresa == null || Convert.ToString(empresa) == "TODAS")
                sql = sql.Replace("{EMPRESA}", string.Empty);
            else
            {
                sql = sql.Replace("{EMPRESA}", " AND P.COD_EMPRESA = @COD_EMPRESA");
                // The leading space in the replacement keeps it apart from the closing parenthesis
                // of the previous condition.
                pLista.Add("COD_EMPRESA", System.Data.SqlDbType.Int, empresa);
            }

            try
            {
                pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pLista.Add("DESDE", SqlDbType.Date, desde);
                pLista.Add("HASTA", SqlDbType.Date, hasta);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception ex)
            {
                // The error is rethrown with its message only, as in the grid method.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        #endregion

        #region Incidencias a cliente

        /// <summary>
        /// Grid of incidents per client and month, without a company filter. UNION ALL merges two
        /// sources: one-off service incidents find the client through SERV_DISCRE.COD_CLIENTE, and
        /// repeated-service incidents find it through SERV_REITERACION and its SERV_RUTA's
        /// COD_CLIENTE.
        /// </summary>
        public DataTable IncidenciasCliente(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            // COD_CLIENTE is selected twice because PIVOT consumes the counted CODIGO. The second
            // copy stays a grouping column, so rows are keyed by COD_CLIENTE and NOMBRE, and a
            // client with incidents from both sources gets one row with combined counts.
            string sql = "SELECT * FROM ( " +
            "	SELECT CLI.COD_CLIENTE AS CODIGO, CLI.COD_CLIENTE, CLI.NOMBRE,  MONTH(SDI.FECHA) AS MES " +
            "	FROM SERV_DISCRE_INCIDENCIA SDI " +
            "	JOIN SERV_DISCRE SD ON (SDI.ID_COMPANY=SD.ID_COMPANY  " +
            "							AND SDI.COD_SERV_DISCRE=SD.COD_SERV_DISCRE  " +
            "							AND SDI.SERIE_FACT=SD.SERIE_FACT) " +
            "	JOIN CLIENTE CLI ON (SD.ID_COMPANY=CLI.ID_COMPANY " +
            "						 AND SD.COD_CLIENTE=CLI.COD_CLIENTE) " +
            "	WHERE SDI.ID_COMPANY=@ID_COMPANY " +
            "	AND SDI.FECHA >= @DESDE " +
            "	AND SDI.FECHA <= @HASTA " +
            "   UNION ALL " +
            "   SELECT CLI.COD_CLIENTE AS CODIGO, CLI.COD_CLIENTE, CLI.NOMBRE, MONTH(SRI.FECHA) AS MES " +
            "	FROM SERV_REITERACION_INCI SRI " +
            "	JOIN SERV_REITERACION SRE ON (SRI.ID_COMPANY=SRE.ID_COMPANY AND SRI.COD_SERV_REITERACION=SRE.COD_SERV_REITERACION) " +
            "	JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
            "	JOIN CLIENTE CLI ON (SRU.ID_COMPANY=CLI.ID_COMPANY AND SRU.COD_CLIENTE=CLI.COD_CLIENTE) " +
            "	WHERE SRI.ID_COMPANY=@ID_COMPANY " +
            "	AND SRI.FECHA >= @DESDE " +
            "	AND SRI.FECHA <= @HASTA) AS S " +
            "	PIVOT ( " +
            "	COUNT(S.CODIGO) " +
            "	FOR S.MES " +
            "	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])  " +
            "	) AS P " +
            "option(recompile)";

            // Any failure leaves the empty table, as in the budget reports.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Chart version of IncidenciasCliente. Each UNION ALL branch is grouped on its own, so a
        /// client with 4 one-off and 2 repeated incidents gives two rows, (name, 4) and (name, 2).
        /// Adding VALOR per ARGUMENTO gives the grid's total for the year.
        /// </summary>
        public DataTable IncidenciasCliente_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            // option(recompile) makes SQL Server compile a new plan on each run for the actual
            // @DESDE and @HASTA values. It applies to the whole UNION ALL statement.
            string sql = "SELECT CLI.NOMBRE AS ARGUMENTO, COUNT(*) AS VALOR FROM SERV_DISCRE_INCIDENCIA SDI " +
                "JOIN SERV_DISCRE SD ON (SDI.ID_COMPANY=SD.ID_COMPANY  " +
                "						AND SDI.COD_SERV_DISCRE=SD.COD_SERV_DISCRE  " +
                "						AND SDI.SERIE_FACT=SD.SERIE_FACT) JOIN CLIENTE CLI ON (SD.ID_COMPANY=CLI.ID_COMPANY " +
                "						AND SD.COD_CLIENTE=CLI.COD_CLIENTE) WHERE SDI.ID_COMPANY=@ID_COMPANY " +
                "AND SDI.FECHA >= @DESDE AND SDI.FECHA <= @HASTA GROUP BY CLI.NOMBRE " +
                "UNION ALL " +
                "SELECT CLI.NOMBRE AS ARGUMENTO, COUNT(*) AS VALOR FROM SERV_REITERACION_INCI SRI " +
                "JOIN SERV_REITERACION SRE ON (SRI.ID_COMPANY=SRE.ID_COMPANY AND SRI.COD_SERV_REITERACION=SRE.COD_SERV_REITERACION) " +
                "JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
                "JOIN CLIENTE CLI ON (SRU.ID_COMPANY=CLI.ID_COMPANY AND SRU.COD_CLIENTE=CLI.COD_CLIENTE) " +
                "WHERE SRI.ID_COMPANY=@ID_COMPANY AND SRI.FECHA >= @DESDE AND SRI.FECHA <= @HASTA " +
                "GROUP BY CLI.NOMBRE " +
                "option(recompile)";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Incidencias a conductor

        /// <summary>
        /// Grid of incidents per driver and month. One-off incidents use the service's
        /// COD_CONDUCTOR_1, and repeated ones use the repetition's COD_CONDUCTOR. In the second
        /// branch, the join to SERV_RUTA selects no columns; it only keeps repetitions that have a
        /// matching route row.
        /// </summary>
        public DataTable IncidenciasConductor(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            // As in IncidenciasCliente, COD_CONDUCTOR is repeated beside CODIGO, so it survives
            // the pivot as a row key next to NOMBRE.
            string sql = "SELECT * FROM ( " +
            "	SELECT CON.COD_CONDUCTOR AS CODIGO, CON.COD_CONDUCTOR, CON.NOMBRE, MONTH(SDI.FECHA) AS MES " +
            "	FROM SERV_DISCRE_INCIDENCIA SDI " +
            "	JOIN SERV_DISCRE SD ON (SDI.ID_COMPANY=SD.ID_COMPANY  " +
            "							AND SDI.COD_SERV_DISCRE=SD.COD_SERV_DISCRE  " +
            "							AND SDI.SERIE_FACT=SD.SERIE_FACT) " +
            "	JOIN CONDUCTOR CON ON (SD.ID_COMPANY=CON.ID_COMPANY " +
            "						 AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) " +
            "	WHERE SDI.ID_COMPANY=@ID_COMPANY " +
            "	AND SDI.FECHA >= @DESDE " +
            "	AND SDI.FECHA <= @HASTA " +
            "	UNION ALL " +
            "	SELECT CON.COD_CONDUCTOR AS CODIGO, CON.COD_CONDUCTOR, CON.NOMBRE, MONTH(SRI.FECHA) AS MES " +
            "	FROM SERV_REITERACION_INCI SRI " +
            "	JOIN SERV_REITERACION SRE ON (SRI.ID_COMPANY=SRE.ID_COMPANY AND SRI.COD_SERV_REITERACION=SRE.COD_SERV_REITERACION) " +
            "	JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
            "	JOIN CONDUCTOR CON ON (SRE.ID_COMPANY=CON.ID_COMPANY AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR) " +
            "	WHERE SRI.ID_COMPANY=@ID_COMPANY " +
            "	AND SRI.FECHA >= @DESDE " +
            "	AND SRI.FECHA <= @HASTA) AS S " +
            "	PIVOT ( " +
            "	COUNT(S.CODIGO) " +
            "	FOR S.MES " +
            "	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])  " +
            "	) AS P " +
            "option(recompile)";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Chart per driver name. Each source is grouped separately, so a driver with both kinds of
        /// incident gets two rows. The repeated branch joins CONDUCTOR directly from
        /// SERV_REITERACION, without SERV_RUTA.
        /// </summary>
        public DataTable IncidenciasConductor_Grafico(int Ano)
        {
            DateTime desde = new DateTime(Ano, 1, 1);
            DateTime hasta = new DateTime(Ano, 12, 31);

            DataTable dt = new DataTable();

            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, desde);
            pLista.Add("HASTA", SqlDbType.Date, hasta);

            string sql = "SELECT CON.NOMBRE AS ARGUMENTO, COUNT(*) AS VALOR FROM SERV_DISCRE_INCIDENCIA SDI " +
                "JOIN SERV_DISCRE SD ON (SDI.ID_COMPANY=SD.ID_COMPANY  " +
                "						AND SDI.COD_SERV_DISCRE=SD.COD_SERV_DISCRE  " +
                "						AND SDI.SERIE_FACT=SD.SERIE_FACT) JOIN CONDUCTOR CON ON (SD.ID_COMPANY=CON.ID_COMPANY " +
                "						AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) WHERE SDI.ID_COMPANY=@ID_COMPANY " +
                "AND SDI.FECHA >= @DESDE AND SDI.FECHA <= @HASTA GROUP BY CON.NOMBRE " +
                "UNION ALL " +
                "SELECT CON.NOMBRE AS ARGUMENTO, COUNT(*) AS VALOR FROM SERV_REITERACION_INCI SRI " +
                "JOIN SERV_REITERACION SRE ON (SRI.ID_COMPANY=SRE.ID_COMPANY AND SRI.COD_SERV_REITERACION=SRE.COD_SERV_REITERACION) " +
                "JOIN CONDUCTOR CON ON (SRE.ID_COMPANY=CON.ID_COMPANY AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR) " +
                "WHERE SRI.ID_COMPANY=@ID_COMPANY AND SRI.FECHA >= @DESDE AND SRI.FECHA <= @HASTA " +
                "GROUP BY CON.NOMBRE " +
                "option(recompile)";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion

        #region Incidencias por tipo

        /// <summary>
        /// Monthly grid of the year's service incidents per incident type, from one-off services
        /// (SERV_DISCRE_INCIDENCIA) and repeated services (SERV_REITERACION_INCI) together.
        /// </summary>
        public DataTable IncidenciasTipo(int Ano)
        {
            return ConsultaPorTipo(Ano, "SELECT IT.COD_INCIDENCIA_TIPO AS CODIGO, IT.COD_INCIDENCIA_TIPO, IT.DESCRIPCION, MONTH(I.FECHA) AS MES " +
                "FROM (SELECT ID_COMPANY, COD_INCIDENCIA_TIPO, FECHA FROM SERV_DISCRE_INCIDENCIA UNION ALL SELECT ID_COMPANY, COD_INCIDENCIA_TIPO, FECHA FROM SERV_REITERACION_INCI) I " +
                "JOIN INCIDENCIA_TIPO IT ON (I.ID_COMPANY=IT.ID_COMPANY AND I.COD_INCIDENCIA_TIPO=IT.COD_INCIDENCIA_TIPO) " +
                "WHERE I.ID_COMPANY=@ID_COMPANY AND I.FECHA >= @DESDE AND I.FECHA <= @HASTA", "COD_INCIDENCIA_TIPO");
        }

        /// <summary>
        /// Chart version: ARGUMENTO the incident type, VALOR its incidents in the year.
        /// </summary>
        public DataTable IncidenciasTipo_Grafico(int Ano)
        {
            // Because the union happens inside I, before GROUP BY, a type with incidents in both
            // tables gets a single row, unlike the client and driver charts. Passing null keeps
            // ConsultaPorTipo from wrapping the query in the pivot.
            return ConsultaPorTipo(Ano, "SELECT IT.DESCRIPCION AS ARGUMENTO, COUNT(*) AS VALOR " +
                "FROM (SELECT ID_COMPANY, COD_INCIDENCIA_TIPO, FECHA FROM SERV_DISCRE_INCIDENCIA UNION ALL SELECT ID_COMPANY, COD_INCIDENCIA_TIPO, FECHA FROM SERV_REITERACION_INCI) I " +
                "JOIN INCIDENCIA_TIPO IT ON (I.ID_COMPANY=IT.ID_COMPANY AND I.COD_INCIDENCIA_TIPO=IT.COD_INCIDENCIA_TIPO) " +
                "WHERE I.ID_COMPANY=@ID_COMPANY AND I.FECHA >= @DESDE AND I.FECHA <= @HASTA GROUP BY IT.DESCRIPCION", null);
        }

        #endregion

        #region Reclamaciones por tipo

        /// <summary>
        /// Monthly grid of the year's complaints per complaint type.
        /// </summary>
        public DataTable ReclamacionesTipo(int Ano)
        {
            // Only the RECLAMACION table is read, and the month comes from R.FECHA.
            // COD_RECLAMACION_TIPO is kept beside CODIGO as the row key and the ORDER BY column.
            return ConsultaPorTipo(Ano, "SELECT RT.COD_RECLAMACION_TIPO AS CODIGO, RT.COD_RECLAMACION_TIPO, RT.DESCRIPCION, MONTH(R.FECHA) AS MES " +
                "FROM RECLAMACION R JOIN RECLAMACION_TIPO RT ON (R.ID_COMPANY=RT.ID_COMPANY AND R.COD_RECLAMACION_TIPO=RT.COD_RECLAMACION_TIPO) " +
                "WHERE R.ID_COMPANY=@ID_COMPANY AND R.FECHA >= @DESDE AND R.FECHA <= @HASTA", "COD_RECLAMACION_TIPO");
        }

        /// <summary>
        /// Chart version: ARGUMENTO the complaint type, VALOR its complaints in the year.
        /// </summary>
        public DataTable ReclamacionesTipo_Grafico(int Ano)
        {
            // GROUP BY is part of the SQL passed in. Null Orden is needed here, because the pivot
            // wrapper would need CODIGO and MES columns that this query lacks.
            return ConsultaPorTipo(Ano, "SELECT RT.DESCRIPCION AS ARGUMENTO, COUNT(*) AS VALOR " +
                "FROM RECLAMACION R JOIN RECLAMACION_TIPO RT ON (R.ID_COMPANY=RT.ID_COMPANY AND R.COD_RECLAMACION_TIPO=RT.COD_RECLAMACION_TIPO) " +
                "WHERE R.ID_COMPANY=@ID_COMPANY AND R.FECHA >= @DESDE AND R.FECHA <= @HASTA GROUP BY RT.DESCRIPCION", null);
        }

        /// <summary>
        /// Runs a per-type query over the year (@DESDE 1 January, @HASTA 31 December). With an
        /// order column, the query (CODIGO, the type's columns, MES) is pivoted into months 1 to
        /// 12, counting CODIGO; without one it runs as it is. A failure gives an empty table.
        /// </summary>
        private DataTable ConsultaPorTipo(int Ano, string sql, string Orden)
        {
            // The parameters are built here, so each caller's SQL must use @ID_COMPANY, @DESDE and
            // @HASTA. No COD_EMPRESA filter applies to these reports.
            ListaParamsProc pLista = new ListaParamsProc();
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("DESDE", SqlDbType.Date, new DateTime(Ano, 1, 1));
            pLista.Add("HASTA", SqlDbType.Date, new DateTime(Ano, 12, 31));

            // For example, Orden "COD_RECLAMACION_TIPO" wraps the complaint query as SELECT * FROM
            // ( query ) AS S PIVOT (COUNT(S.CODIGO) FOR S.MES IN ([1]..[12])) AS P ORDER BY
            // COD_RECLAMACION_TIPO. Orden is pasted into the SQL text, so it must name a column
            // that survives the pivot.
            if (Orden != null)
                sql = "SELECT * FROM ( " + sql + " ) AS S PIVOT ( COUNT(S.CODIGO) FOR S.MES IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12]) ) AS P ORDER BY " + Orden;

            DataTable dt = new DataTable();
            try
            {
                // An exception is swallowed and dt stays the empty table created just above.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pLista);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        #endregion
    }
}
