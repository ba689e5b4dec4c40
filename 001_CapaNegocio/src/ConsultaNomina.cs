/*
 * Reads payroll data for the current company: a paged grid with one column per payroll concept, a
 * matching row count, a read and signature report, income and cost listings, single-record lookups
 * and driver lookups. Every query limits rows to Globals.ID_COMPANY and runs through
 * InterfaceSQL.EjecutarConsultaSQL; the driver and cost lookups at the end run without the
 * inherited TRANS. ConsultaGrid, ContarRegistros and ConsultaInformeLectura share one filter
 * dictionary keyed by Filtros. GetFiltrosNominas turns it into AND clauses and adds the matching
 * parameters to the caller's list. ConsultaGrid also passes the same filters as positional
 * sp_executesql arguments, so both translations must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Keeps no query state between calls apart from the error prefix; each method builds a fresh
    /// parameter list, so the methods can be called in any order.
    /// </summary>
    public class ConsultaNomina : ObjetoTransaccional
    {
        #region Variables Globales

        /// <summary>
        /// Full type name of the instance, put without a separator in front of the message of
        /// errors rethrown by ConsultaFicha, Existe and RecuperaId.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region Métodos Iniciales

        public ConsultaNomina()
        {
            Init();
        }

        private void Init()
        {
            // GetType() returns the runtime type, so a subclass reports its own name here.
            _sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region Métodos de Consultas

        public DataTable ConsultaGrid(Dictionary<Filtros, object> filtros)
        {
            // Default page: the first 1000 rows, starting at offset 0.
            return ConsultaGrid(filtros, 0, 1000);
        }

        /// <summary>
        /// Returns one page of payrolls, each with a column per concept amount plus COSTE_EMPRESA.
        /// offset and numRegistros feed OFFSET/FETCH: offset 2000 with numRegistros 1000 returns
        /// rows 2001 to 3000 of the order by year and month descending, then driver ascending.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<Filtros, object> filtros, int offset, int numRegistros)
        {
            ListaParamsProc parametros = new ListaParamsProc();

            // These three are parameters of the outer batch, which hands them to the inner query
            // through sp_executesql.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("OFFSET", SqlDbType.Int, offset);
            parametros.Add("NUMREGISTROS", SqlDbType.Int, numRegistros);

            // Sin filtros se aplica por defecto el filtro de la empresa activa.
            if (filtros == null)
            {
                filtros = new Dictionary<Filtros, object>();
                // The default uses Globals.Empresa_Activa, so a null dictionary still yields a
                // company filter, both in the WHERE fragment and in the positional arguments.
                filtros.Add(Filtros.CodEmpresa, Globals.Empresa_Activa);
            }

            // The pivot column list comes from the company's concepts at run time, so the
            // statement is built as text and run through sp_executesql. The {FILTROS} fragment
            // lands inside that inner query and sees only the parameters passed at the end.
            // SUBSTRING(x, 0, LEN(x)) returns LEN-1 characters, which drops the trailing
            // separator: '[A],[B],' becomes '[A],[B]'. The aliased list keeps its trailing comma
            // and the cost sum ends in '+ 0', so a company without such concepts still gets valid
            // SQL; with no concepts at all the PIVOT gets a placeholder column that no row fills.
            // Pivoted concepts get a '_pivot_' prefix so that a concept named like a fixed column,
            // such as DESCRIPCION, does not clash with it. COSTE_EMPRESA adds only concepts with
            // PERMITIR_MODIFICAR = 0, and a missing amount counts as 0.
            string sql1 = @"
                DECLARE @COLUMNAS_PIVOT NVARCHAR(MAX) = ''
                DECLARE @COLUMNAS_PIVOT_CON_ALIAS NVARCHAR(MAX) = ''
                DECLARE @COLUMNAS_SUM_COSTE_EMPRESA NVARCHAR(MAX) = ''
                DECLARE @QUERY NVARCHAR(MAX) = ''

                SELECT 
	                @COLUMNAS_PIVOT = @COLUMNAS_PIVOT + QUOTENAME(DESCRIPCION) + ','
                FROM 
	                NOMINA_CONCEPTO_MAESTRO
                WHERE 
	                ID_COMPANY = @ID_COMPANY

                SET @COLUMNAS_PIVOT = SUBSTRING(@COLUMNAS_PIVOT, 0, LEN(@COLUMNAS_PIVOT))
                IF @COLUMNAS_PIVOT = '' SET @COLUMNAS_PIVOT = '[_pivot_]'

                SELECT 
	                @COLUMNAS_PIVOT_CON_ALIAS = @COLUMNAS_PIVOT_CON_ALIAS + QUOTENAME(DESCRIPCION) + ' AS '+QUOTENAME(CONCAT('_pivot_', DESCRIPCION))+','
                FROM 
	                NOMINA_CONCEPTO_MAESTRO
                WHERE 
	                ID_COMPANY = @ID_COMPANY

                SELECT 
	                @COLUMNAS_SUM_COSTE_EMPRESA = @COLUMNAS_SUM_COSTE_EMPRESA + ' ISNULL('+ QUOTENAME(DESCRIPCION) + ', 0) +'
                FROM 
	                NOMINA_CONCEPTO_MAESTRO
                WHERE 
	                ID_COMPANY = @ID_COMPANY
                    AND PERMITIR_MODIFICAR = 0

                SET @COLUMNAS_SUM_COSTE_EMPRESA = @COLUMNAS_SUM_COSTE_EMPRESA + ' 0'

                SET @QUERY = 
                ' SELECT 
	                COD_NOMINA, 
	                COD_CONDUCTOR, 
	                CONDUCTOR, 
	                NIF, 
	                ANO, 
	                MES, 
	                FECHA_PUBLICACION, 
	                FECHA_LEIDO, 
	                TIENE_DOCUMENTOS, 
	                DESCRIPCION, 
	                ' + @COLUMNAS_PIVOT_CON_ALIAS + '
	                ' + @COLUMNAS_SUM_COSTE_EMPRESA + ' AS COSTE_EMPRESA
                FROM (
	                SELECT 
		                N.COD_NOMINA, 
		                N.COD_CONDUCTOR, 
		                C.NOMBRE AS CONDUCTOR, 
		                C.NIF, 
		                N.ANO, 
		                N.MES, 
		                N.FECHA_PUBLICACION, 
		                NL.FECHA_LEIDO, 
		                (
			                SELECT CASE WHEN COUNT(ND.COD_DOCUMENTO) > 0 THEN 1 ELSE 0 END AS NUM_DOCUMENTOS
			                FROM NOMINA_DOCUMENTO ND 
			                WHERE ND.ID_COMPANY = N.ID_COMPANY 
			                AND ND.COD_EMPRESA = N.COD_EMPRESA 
			                AND ND.COD_NOMINA = N.COD_NOMINA
		                ) AS TIENE_DOCUMENTOS,
		                NCM.DESCRIPCION AS DESCRIPCION_NOMINA_CONCEPTO, 
		                NC.IMPORTE, 
		                N.DESCRIPCION 
	                FROM 
		                NOMINA N
		                LEFT JOIN CONDUCTOR C ON (
			                N.ID_COMPANY = C.ID_COMPANY 
			                AND N.COD_CONDUCTOR = C.COD_CONDUCTOR
		                )
		                LEFT JOIN NOMINA_CONCEPTO NC ON (
			                N.ID_COMPANY = NC.ID_COMPANY 
			                AND N.COD_EMPRESA = NC.COD_EMPRESA 
			                AND N.COD_NOMINA = NC.COD_NOMINA
		                )
		                LEFT JOIN NOMINA_CONCEPTO_MAESTRO NCM ON (
			                NC.ID_COMPANY = NCM.ID_COMPANY 
			                AND NC.COD_NOMINA_CONCEPTO = NCM.COD_NOMINA_CONCEPTO
		                )
		                LEFT JOIN NOMINA_LEIDO NL ON (
			                N.ID_COMPANY = NL.ID_COMPANY
                            AND N.COD_EMPRESA = NL.COD_EMPRESA 
                            AND N.COD_NOMINA = NL.COD_NOMINA
		                )
	                WHERE 
		                N.ID_COMPANY = @ID_COMPANY
                        {FILTROS}
                ) AS QUERY
                PIVOT (
	                SUM(IMPORTE) FOR DESCRIPCION_NOMINA_CONCEPTO IN (' + @COLUMNAS_PIVOT + ')
                ) P 
                ORDER BY 
                    ANO DESC, 
                    MES DESC, 
                    COD_CONDUCTOR ASC
                OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY
                '

                EXEC SP_EXECUTESQL @QUERY, 
                N'@ID_COMPANY INT,  
                @OFFSET INT,
                @NUMREGISTROS INT, 
                @COD_EMPRESA INT,
                @COD_CONDUCTOR INT,
                @DESDE INT,
                @HASTA INT,
                @DESCRIPCION NVARCHAR(MAX),
                @FECHA_PUBLICACION_INI DATE,
                @FECHA_PUBLICACION_FIN DATE,
                @NOMBRE_CONDUCTOR VARCHAR(MAX),
                @NIF VARCHAR(100)',
                @ID_COMPANY,  
                @OFFSET,
                @NUMREGISTROS,
                {VARIABLES_FILTROS} ";

            // Builds the nine positional values for @COD_EMPRESA through @NIF, in the exact order
            // of the sp_executesql declaration after @NUMREGISTROS; a shifted or missing entry
            // would bind a value to the wrong parameter. A missing filter passes NULL, and
            // GetFiltrosNominas then emits no clause that reads that parameter.
            string varFiltros = string.Empty;
            // Integer filters are written as literals; Convert.ToInt32 throws on a non-numeric
            // value before any SQL runs.
            varFiltros += filtros.ContainsKey(Filtros.CodEmpresa) ? Convert.ToInt32(filtros[Filtros.CodEmpresa]).ToString() : "NULL";
            varFiltros += ", " + (filtros.ContainsKey(Filtros.CodConductor) ? Convert.ToInt32(filtros[Filtros.CodConductor]).ToString() : "NULL");
            // Year and month combine into one comparable number, year*100+month: year 2023 with
            // month 4 gives 202304, the same value GetFiltrosNominas computes for DESDE. Both keys
            // are needed; with only one of them the argument is NULL.
            varFiltros += ", " + (filtros.ContainsKey(Filtros.DesdeAno) && filtros.ContainsKey(Filtros.DesdeMes) ? (Convert.ToInt32(filtros[Filtros.DesdeAno].ToString()) * 100 + Convert.ToInt32(filtros[Filtros.DesdeMes].ToString())).ToString() : "NULL");
            varFiltros += ", " + (filtros.ContainsKey(Filtros.HastaAno) && filtros.ContainsKey(Filtros.HastaMes) ? (Convert.ToInt32(filtros[Filtros.HastaAno].ToString()) * 100 + Convert.ToInt32(filtros[Filtros.HastaMes].ToString())).ToString() : "NULL");
            // Text filters are not inlined: the argument names the outer batch parameter
            // @DESCRIPCION, which GetFiltrosNominas adds to parametros under the same key check,
            // so sp_executesql hands its value to the inner query.
            varFiltros += ", " + (filtros.ContainsKey(Filtros.DescripcionDocumento) ? "@DESCRIPCION" : "NULL");
            // Dates go in as quoted text in yyyy-MM-dd form, which the DATE parameters of the
            // declaration receive.
            varFiltros += ", " + (filtros.ContainsKey(Filtros.FechaPublicacionIni) ? "'" + Convert.ToDateTime(filtros[Filtros.FechaPublicacionIni]).ToString("yyyy-MM-dd") + "'" : "NULL");
            varFiltros += ", " + (filtros.ContainsKey(Filtros.FechaPublicacionFin) ? "'" + Convert.ToDateTime(filtros[Filtros.FechaPublicacionFin]).ToString("yyyy-MM-dd") + "'" : "NULL");
            // Forwarded the same way as @DESCRIPCION. The Leido filter needs no argument because
            // its clause uses no parameter.
            varFiltros += ", " + (filtros.ContainsKey(Filtros.NombreConductor) ? "@NOMBRE_CONDUCTOR" : "NULL");
            varFiltros += ", " + (filtros.ContainsKey(Filtros.NifConductor) ? "@NIF" : "NULL");

            // {VARIABLES_FILTROS} lies outside the @QUERY string literal, so the quotes of its
            // date literals stay single.
            sql1 = sql1.Replace("{VARIABLES_FILTROS}", varFiltros);
            // The fragment lands inside the @QUERY literal and refers to the inner sp_executesql
            // parameters. This call also adds the outer parameters that pass on @DESCRIPCION,
            // @NOMBRE_CONDUCTOR and @NIF.
            sql1 = sql1.Replace("{FILTROS}", GetFiltrosNominas(ref parametros, filtros));
            // Must run after the {FILTROS} replacement. The LIKE clauses bring '%' literals into
            // the quoted @QUERY text, where every quote has to be doubled, so '%' becomes ''%''
            // and the outer string does not end early.
            sql1 = sql1.Replace("'%'", "''%''");

            return InterfaceSQL.EjecutarConsultaSQL(sql1, parametros, TRANS);
        }

        /// <summary>
        /// Counts the payrolls that pass the same filters as ConsultaGrid, without the
        /// NOMINA_CONCEPTO join, so no rows are added per concept. GetFiltrosNominas reads filtros
        /// directly, so ConsultaGrid's default of the active company for a null dictionary does not
        /// apply here.
        /// </summary>
        public int ContarRegistros(Dictionary<Filtros, object> filtros)
        {
            // No column of CONDUCTOR or NOMINA_LEIDO is selected, but the joins stay because the
            // fragment may hold clauses on C.NOMBRE, C.NIF and NL.FECHA_LEIDO.
            string sql1 = @"SELECT 
	                            COUNT(*) AS [COUNT]
                            FROM 
	                            NOMINA N
                                LEFT JOIN CONDUCTOR C ON (
                                    N.ID_COMPANY = C.ID_COMPANY 
                                    AND N.COD_CONDUCTOR = C.COD_CONDUCTOR
                                )
                                LEFT JOIN NOMINA_LEIDO NL ON (
		                            N.ID_COMPANY = NL.ID_COMPANY
                                    AND N.COD_EMPRESA = NL.COD_EMPRESA 
                                    AND N.COD_NOMINA = NL.COD_NOMINA
                                )
                            WHERE 
	                            N.ID_COMPANY = @ID_COMPANY
	                            {FILTROS} ";

            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sql1 = sql1.Replace("{FILTROS}", GetFiltrosNominas(ref parametros, filtros));

            DataTable dt1 = InterfaceSQL.EjecutarConsultaSQL(sql1, parametros, TRANS);

            // COUNT(*) yields a single row, so the loop returns on its first pass. The
            // empty-string check and the final return 0 cover only a result without that value.
            foreach (DataRow var in dt1.Rows)
            {
                string total = var["COUNT"].ToString();

                if (total == string.Empty)
                    return 0;

                return Convert.ToInt32(total);
            }

            return 0;
        }

        /// <summary>
        /// Turns each filter key present into an ' AND ...' clause, adds the parameter that clause
        /// uses to parametros, and returns the joined text; an empty dictionary gives an empty
        /// string. The text starts with AND and uses the aliases N, C and NL, so the host query
        /// needs an existing WHERE condition and those aliases.
        /// </summary>
        public string GetFiltrosNominas(ref ListaParamsProc parametros, Dictionary<Filtros, object> filtros)
        {
            string sqlfiltros = string.Empty;

            if (filtros.ContainsKey(Filtros.CodEmpresa))
            {
                parametros.Add("COD_EMPRESA", SqlDbType.Int, filtros[Filtros.CodEmpresa]);
                sqlfiltros += " AND N.COD_EMPRESA = @COD_EMPRESA ";
            }

            if (filtros.ContainsKey(Filtros.CodConductor))
            {
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, filtros[Filtros.CodConductor]);
                sqlfiltros += " AND N.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            // Applies only when both year and month are present. Periods compare as
            // year*100+month: a start of year 2023, month 11 gives 202311, so a payroll of year
            // 2024, month 2 (202402) passes, while month 10 of 2023 (202310) does not.
            if (filtros.ContainsKey(Filtros.DesdeAno) && filtros.ContainsKey(Filtros.DesdeMes))
            {
                int desde = Convert.ToInt32(filtros[Filtros.DesdeAno].ToString()) * 100 + Convert.ToInt32(filtros[Filtros.DesdeMes].ToString());

                parametros.Add("DESDE", SqlDbType.Int, desde);
                sqlfiltros += " AND (N.ANO * 100 + N.MES) >= @DESDE ";
            }

            if (filtros.ContainsKey(Filtros.HastaAno) && filtros.ContainsKey(Filtros.HastaMes))
            {
                int hasta = Convert.ToInt32(filtros[Filtros.HastaAno].ToString()) * 100 + Convert.ToInt32(filtros[Filtros.HastaMes].ToString());

                parametros.Add("HASTA", SqlDbType.Int, hasta);
                sqlfiltros += " AND (N.ANO * 100 + N.MES) <= @HASTA ";
            }

            if (filtros.ContainsKey(Filtros.DescripcionDocumento))
            {
                parametros.Add("DESCRIPCION", SqlDbType.VarChar, filtros[Filtros.DescripcionDocumento]);
                // Substring match that ignores case and accents, through Latin1_General_CI_AI on
                // both sides. ConsultaGrid relies on these exact '%' literals when it doubles
                // their quotes.
                sqlfiltros += " AND N.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%' + @DESCRIPCION + '%' COLLATE Latin1_General_CI_AI ";
            }

            if (filtros.ContainsKey(Filtros.FechaPublicacionIni))
            {
                parametros.Add("FECHA_PUBLICACION_INI", SqlDbType.Date, filtros[Filtros.FechaPublicacionIni]);
                // Both publication-date bounds are inclusive.
                sqlfiltros += " AND N.FECHA_PUBLICACION >= @FECHA_PUBLICACION_INI ";
            }

            if (filtros.ContainsKey(Filtros.FechaPublicacionFin))
            {
                parametros.Add("FECHA_PUBLICACION_FIN", SqlDbType.Date, filtros[Filtros.FechaPublicacionFin]);
                sqlfiltros += " AND N.FECHA_PUBLICACION <= @FECHA_PUBLICACION_FIN ";
            }

            if (filtros.ContainsKey(Filtros.NombreConductor))
            {
                parametros.Add("NOMBRE_CONDUCTOR", SqlDbType.VarChar, filtros[Filtros.NombreConductor]);
                sqlfiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%' + @NOMBRE_CONDUCTOR + '%' COLLATE Latin1_General_CI_AI ";
            }

            if (filtros.ContainsKey(Filtros.NifConductor))
            {
                parametros.Add("NIF", SqlDbType.VarChar, filtros[Filtros.NifConductor]);
                sqlfiltros += " AND C.NIF COLLATE Latin1_General_CI_AI LIKE '%' + @NIF + '%' COLLATE Latin1_General_CI_AI ";
            }

            // Read state comes from the LEFT JOIN: a payroll with no NOMINA_LEIDO row has a NULL
            // FECHA_LEIDO and counts as unread. Any value above 0 selects read payrolls; 0 or a
            // negative value selects unread ones.
            if (filtros.ContainsKey(Filtros.Leido))
            {
                int leido = Convert.ToInt32(filtros[Filtros.Leido]);

                if (leido > 0)
                    sqlfiltros += " AND NL.FECHA_LEIDO IS NOT NULL ";
                else
                    sqlfiltros += " AND NL.FECHA_LEIDO IS NULL ";
            }

            return sqlfiltros;
        }

        /// <summary>
        /// Sums each concept's amounts per month for one company, over payrolls published between
        /// FECHA_INI and FECHA_FIN inclusive. The month key CONCAT(ANO, '-', MES) has no zero
        /// padding, so year 2023, month 4 reads '2023-4'. The query has no ORDER BY, so row order
        /// is not fixed.
        /// </summary>
        public DataTable ConsultaIngresosVSGastos(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            DataTable dtGrid;
            ListaParamsProc sqlParms = new ListaParamsProc();

            // NOMINA is joined with LEFT JOIN, but the WHERE tests on N.FECHA_PUBLICACION reject
            // rows where it is NULL, so concept lines without a matching payroll drop out.
            string sql1 = @"SELECT  
	                            CONCAT(ANO, '-', MES) AS MES, 
	                            NC.COD_NOMINA_CONCEPTO,
	                            NCM.DESCRIPCION AS CONCEPTO,
	                            SUM(IMPORTE) AS TOTAL
                            FROM 
	                            NOMINA_CONCEPTO NC
		                            LEFT JOIN NOMINA N 
			                            ON NC.ID_COMPANY = N.ID_COMPANY 
			                            AND NC.COD_EMPRESA = N.COD_EMPRESA 
			                            AND NC.COD_NOMINA = N.COD_NOMINA
		                            LEFT JOIN NOMINA_CONCEPTO_MAESTRO NCM 
			                            ON NC.ID_COMPANY = NCM.ID_COMPANY 
			                            AND NC.COD_NOMINA_CONCEPTO = NCM.COD_NOMINA_CONCEPTO 
                            WHERE 
	                            NC.ID_COMPANY = @ID_COMPANY
	                            AND NC.COD_EMPRESA = @COD_EMPRESA
	                            AND N.FECHA_PUBLICACION >= @FECHA_INI
	                            AND N.FECHA_PUBLICACION <= @FECHA_FIN
                            GROUP BY 
	                            CONCAT(ANO, '-', MES), 
	                            NC.COD_NOMINA_CONCEPTO,
	                            NCM.DESCRIPCION ";

            try
            {
                sqlParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                sqlParms.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                sqlParms.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                sqlParms.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                dtGrid = InterfaceSQL.EjecutarConsultaSQL(sql1, sqlParms, TRANS);

            }
            catch (Exception mierror)
            {
                // Rethrows as a plain Exception that carries only the original message, without
                // the type-name prefix used by the lookups below.
                throw new Exception(mierror.Message);
            }
            return dtGrid;
        }

        /// <summary>
        /// Lists the payrolls that pass the filters, with their read date and signature data;
        /// unread payrolls show NULL in those columns. Unlike ConsultaGrid it has no paging and no
        /// concept columns, and filtros must not be null.
        /// </summary>
        public DataTable ConsultaInformeLectura(Dictionary<Filtros, object> filtros)
        {
            string sql1 = @"
                SELECT 
                    N.COD_NOMINA,
                    N.ANO,
                    N.MES,
                    N.DESCRIPCION,
                    N.COD_CONDUCTOR, 
                    C.NIF,
                    C.NOMBRE AS CONDUCTOR,
                    NL.FECHA_LEIDO,
                    NL.DATOS AS DATOS_FIRMA,
                    NL.FIRMA AS IMG_FIRMA
                FROM 
                    NOMINA N
                    LEFT JOIN CONDUCTOR C ON (
		                N.ID_COMPANY = C.ID_COMPANY 
		                AND N.COD_CONDUCTOR = C.COD_CONDUCTOR
	                )
                    LEFT JOIN NOMINA_LEIDO NL ON (
                        N.ID_COMPANY = NL.ID_COMPANY
                        AND N.COD_EMPRESA = NL.COD_EMPRESA 
                        AND N.COD_NOMINA = NL.COD_NOMINA
                   )
                WHERE 
                    N.ID_COMPANY = @ID_COMPANY
                    {FILTROS}
                ";

            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sql1 = sql1.Replace("{FILTROS}", GetFiltrosNominas(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(sql1, parametros, TRANS);
        }

        public DataTable ConsultaFicha(int COD_EMPRESA, int COD_NOMINA)
        {
            string sql;
            DataTable dtGrid;
            ListaParamsProc sqlParms = new ListaParamsProc();

            try
            {
                sqlParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                sqlParms.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                sqlParms.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);

                sql = "SELECT * FROM NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
                dtGrid = InterfaceSQL.EjecutarConsultaSQL(sql, sqlParms, TRANS);
            }
            catch (Exception mierror)
            {
                // The message gets the full type name in front, with no separator.
                throw new Exception(_sOrigenError + mierror.Message);
            }
            return dtGrid;
        }

        /// <summary>
        /// Fills one Nomina through LlenaDatos for each returned row. When no row matches the key,
        /// the newly constructed Nomina is returned unchanged, so use Existe to tell a missing
        /// payroll apart.
        /// </summary>
        public Nomina CargarFicha(int COD_EMPRESA, int COD_NOMINA)
        {
            Nomina rdatos = new Nomina();
            DataTable dtGrid = ConsultaFicha(COD_EMPRESA, COD_NOMINA);
            foreach (DataRow row in dtGrid.Rows)
            {
                rdatos.LlenaDatos(row);
            }
            return rdatos;
        }

        public bool Existe(int COD_EMPRESA, int COD_NOMINA)
        {
            string sql;
            DataTable dtGrid;
            ListaParamsProc sqlParms = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
            sqlParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParms.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            sqlParms.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);

            try
            {
                dtGrid = InterfaceSQL.EjecutarConsultaSQL(sql, sqlParms, TRANS);
            }
            catch (Exception mierror)
            {
                throw new Exception(_sOrigenError + mierror.Message);
            }
            // True when at least one NOMINA row has this key.
            if (dtGrid.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_NOMINA for the company and empresa, or 0 when there is none. MAX
        /// over no rows still returns one row holding NULL, which ToString turns into an empty
        /// string; the check maps that to 0.
        /// </summary>
        public int RecuperaId(int codEmpresa)
        {
            string sql;
            DataTable dtGrid;
            ListaParamsProc sqlParms = new ListaParamsProc();

            sqlParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParms.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            sql = "SELECT MAX(COD_NOMINA) AS MAX_REG FROM NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA";

            try
            {
                dtGrid = InterfaceSQL.EjecutarConsultaSQL(sql, sqlParms, TRANS);
            }
            catch (Exception mierror)
            {
                throw new Exception(_sOrigenError + mierror.Message);
            }

            foreach (DataRow row in dtGrid.Rows)
            {
                string registros = row["MAX_REG"].ToString();

                if (registros == string.Empty)
                    return 0;

                return Convert.ToInt32(registros);
            }
            return 0;
        }

        public DataTable ConsultaConductorPorNifNormalizado(List<string> nifs)
        {
            List<string> nifsEntrecomillados = new List<string>();

            // Reading Count before each Add gives 0, 1, 2 and so on, the same indices the
            // parameter loop below uses.
            foreach (string val in nifs)
                nifsEntrecomillados.Add("@NIF" + nifsEntrecomillados.Count);

            string cadenaNifs = string.Join(",", nifsEntrecomillados);

            string sql1 = @"SELECT 
	                            C.COD_CONDUCTOR,
	                            C.NOMBRE AS CONDUCTOR,
	                            C.NIF,
                                CT.COD_CONDUCTOR_TIPO,
	                            CT.DESCRIPCION AS GRUPO
                            FROM 
	                            CONDUCTOR C
	                            JOIN CONDUCTOR_TIPO CT ON (
		                            C.ID_COMPANY=CT.ID_COMPANY
		                            AND C.COD_CONDUCTOR_TIPO=CT.COD_CONDUCTOR_TIPO
	                            )
                            WHERE 
	                            C.ID_COMPANY = @ID_COMPANY
	                            AND C.COD_EMPRESA = @COD_EMPRESA
	                            AND DBO.FN_NORMALIZAR_NIF(NIF) IN (" + cadenaNifs + @")
                            ORDER BY 
                                C.NIF ASC ";

            ListaParamsProc d = new ListaParamsProc();

            d.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            d.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            for (int i = 0; i < nifs.Count; i++)
                d.Add("NIF" + i, SqlDbType.VarChar, Utiles.QuitarCaracteresEspecialesParaCifNifNie(nifs[i]));

            return InterfaceSQL.EjecutarConsultaSQL(sql1, d);
        }

        /// <summary>
        /// Returns one company's drivers with TIPO 'P', ESTADO 'A' and a non-blank NIF, ordered by
        /// name. Each row has four amount columns set to 0 under display headers. Runs without
        /// TRANS.
        /// </summary>
        public DataTable ConsultaPlantillaConConductores(int codEmpresa)
        {
            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            string sql1 = @"SELECT 
	                            C.COD_CONDUCTOR as [Código],
	                            C.NOMBRE as [Nombre],
	                            C.NIF, 
	                            0 as [Líquido a percibir],
	                            0 as [Seg. Social Trabajador],
	                            0 as [Seg. Social Empresa],
	                            0 as [I.R.P.F.]
                            FROM 
	                            CONDUCTOR C
                            WHERE 
	                            C.ID_COMPANY = @ID_COMPANY
	                            AND C.COD_EMPRESA = @COD_EMPRESA
	                            AND C.TIPO = 'P'
	                            AND C.ESTADO = 'A'
	                            AND (C.NIF IS NOT NULL AND LEN(TRIM(C.NIF)) > 0)
                            ORDER BY 
	                            C.NOMBRE ASC ";

            return InterfaceSQL.EjecutarConsultaSQL(sql1, parametros);
        }

        /// <summary>
        /// Lists each concept amount of every payroll in the month range, one row per concept line,
        /// ordered by driver, year and month. The range works on whole months, so any day of the
        /// start month includes that whole month. Inner joins drop payrolls with no driver row or
        /// no concept lines. PERMITIR_MODIFICAR is the flag that decides which concepts
        /// ConsultaGrid adds into COSTE_EMPRESA.
        /// </summary>
        public DataTable ConsultaCostesDeNominas(int codEmpresa, DateTime fechaIni, DateTime fechaFin, int codConductor = -1)
        {
            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            parametros.Add("FECHA_INI", SqlDbType.Date, fechaIni);
            parametros.Add("FECHA_FIN", SqlDbType.Date, fechaFin);
            // Always added, even at -1, but the query uses it only when {CONDUCTOR} is filled in.
            parametros.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

            string sql1 = @"SELECT 
	                            N.COD_EMPRESA, 
	                            N.COD_NOMINA, 
	                            C.COD_CONDUCTOR, 
	                            C.NOMBRE as [CONDUCTOR_NOMBRE],
	                            N.ANO, 
	                            N.MES, 
	                            NC.IMPORTE, 
	                            NCM.COD_NOMINA_CONCEPTO,
	                            NCM.DESCRIPCION as [CONCEPTO],
                                NCM.PERMITIR_MODIFICAR
                            FROM 
	                            NOMINA N
	                            JOIN CONDUCTOR C ON (
		                            N.ID_COMPANY = C.ID_COMPANY 
		                            AND N.COD_CONDUCTOR = C.COD_CONDUCTOR 
	                            )
	                            JOIN NOMINA_CONCEPTO NC ON (
		                            N.ID_COMPANY = NC.ID_COMPANY
		                            AND N.COD_EMPRESA = NC.COD_EMPRESA
		                            AND N.COD_NOMINA = NC.COD_NOMINA
	                            )
	                            JOIN NOMINA_CONCEPTO_MAESTRO NCM ON (
		                            NC.ID_COMPANY = NCM.ID_COMPANY
		                            AND NC.COD_NOMINA_CONCEPTO = NCM.COD_NOMINA_CONCEPTO
	                            )
                            WHERE
	                            N.ID_COMPANY = @ID_COMPANY
	                            AND N.COD_EMPRESA = @COD_EMPRESA
	                            AND (N.ANO * 100 + N.MES) >= (YEAR(@FECHA_INI) * 100 + MONTH(@FECHA_INI))
	                            AND (N.ANO * 100 + N.MES) <= (YEAR(@FECHA_FIN) * 100 + MONTH(@FECHA_FIN)) 
                                {CONDUCTOR}
                            ORDER BY 
	                            C.COD_CONDUCTOR ASC,
	                            N.ANO ASC,
	                            N.MES ASC; ";

            // -1 means all drivers and leaves the placeholder empty; any other value, 0 included,
            // filters on that driver.
            string cond = codConductor == -1 ? string.Empty : "AND C.COD_CONDUCTOR = @COD_CONDUCTOR";
            sql1 = sql1.Replace("{CONDUCTOR}", cond);

            return InterfaceSQL.EjecutarConsultaSQL(sql1, parametros);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Keys of the filter dictionary read by ConsultaGrid and GetFiltrosNominas.
        /// </summary>
        public enum Filtros
        {
            CodEmpresa,
            CodConductor,
            DesdeAno,
            DesdeMes,
            HastaAno,
            HastaMes,
            DescripcionDocumento,
            FechaPublicacionIni,
            FechaPublicacionFin,
            NombreConductor,
            NifConductor,
            Leido,
            // Names the screens use for the filters above.
            EMPRESA = CodEmpresa, COD_EMPRESA = CodEmpresa, COD_CONDUCTOR = CodConductor, NOMBRE = NombreConductor, NIF = NifConductor,
            /// <summary>
            /// Each alias has the same underlying value as its target, so Filtros.NIF and
            /// Filtros.NifConductor are one dictionary key: adding both with Dictionary.Add throws,
            /// and ToString on such a value may return either name.
            /// </summary>
            DESDE_ANO = DesdeAno, DESDE_MES = DesdeMes, HASTA_ANO = HastaAno, HASTA_MES = HastaMes,
            NOM_YEAR_DESDE = DesdeAno, NOM_MES_DESDE = DesdeMes, NOM_YEAR_HASTA = HastaAno, NOM_MES_HASTA = HastaMes,
            NOM_DESCRIPCION = DescripcionDocumento, NOM_FECHA_PUBLICACION_INI = FechaPublicacionIni, NOM_FECHA_PUBLICACION_FIN = FechaPublicacionFin,
            HAS_READ = Leido
        }

        #endregion
    }
}
