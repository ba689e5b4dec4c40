/*
 * Reads trip records from SERV_REITERACION and returns them as DataTables, counts or
 * ServReiteracion objects, along with each trip's route, vehicle, driver, assistant, client and
 * closing data. Each query is literal SQL text, scoped to Globals.ID_COMPANY through the
 * @ID_COMPANY parameter, and run by InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS. The
 * grid, count and detailed-export queries share one filter vocabulary: each recognised key in
 * Filtros adds a parameter and a fixed AND clause that fills the {FILTROS} placeholder. Sort
 * column and direction are picked from fixed lists before they reach the text. CargarGrid and
 * CargarFicha build on ConsultaGrid and ConsultaFicha and pass each row to
 * ServReiteracion.LlenaDatos.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// The class's own fields hold only the error prefix, so each method builds its own parameter
    /// list and SQL string and the methods can be called in any order.
    /// </summary>
    public class ConsultaServReiteracion : ObjetoTransaccional
    {
        /// <summary>
        /// Runtime type name, set once in the constructor. ConsultaFicha(int),
        /// ObtenerInformacionBasicaDietario, Existe, RecuperaId and both Analisis methods put it
        /// directly in front of the exception message with no separator. The other methods rethrow
        /// the bare message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServReiteracion()
        {
            // GetType() returns the runtime type, so an instance of a derived class would store
            // that class's name here.
            _sOrigenError = this.GetType().ToString();
        }

        #region Consultas

        /// <summary>
        /// Lists the route code and vehicle COD_SAE for each trip leaving on the given day. The
        /// inner join drops trips whose vehicle row is missing, and the WHERE drops vehicles whose
        /// COD_SAE is NULL or empty. Rows are sorted by COD_SAE and then by route, so all routes of
        /// one vehicle code sit next to each other.
        /// </summary>
        public DataTable ConsultaSAE_Zalvelix(DateTime DIA)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                RE.COD_SERV_RUTA, 
	                V.COD_SAE
                FROM 
	                VEHICULO V
	                JOIN SERV_REITERACION RE ON (
		                RE.ID_COMPANY = V.ID_COMPANY
		                AND RE.COD_VEHICULO = V.COD_VEHICULO
	                )
                WHERE
	                RE.ID_COMPANY = @ID_COMPANY
	                AND RE.FECHA_SALIDA = @DIA
	                AND (
		                V.COD_SAE IS NOT NULL
		                AND LEN(V.COD_SAE) > 0
	                )
                ORDER BY 
	                V.COD_SAE,
	                RE.COD_SERV_RUTA
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // SqlDbType.Date sends only the date part of DIA, so any time of day in the
                // argument plays no part in the comparison with FECHA_SALIDA.
                listaParams.Add("DIA", SqlDbType.Date, DIA);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                // The new Exception carries only the message text. The original exception type and
                // stack trace are not attached to it.
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Returns the coordinates of each stop of each route that has a trip on the given day,
        /// skipping trips whose ESTADO is 'C'. The ESTADO IS NULL branch is needed because NULL
        /// &lt;&gt; 'C' is not true in SQL, so trips with no status would otherwise drop out. A
        /// route with no stops still gives one row with all three columns NULL. A route with two
        /// trips that day lists its stops twice.
        /// </summary>
        public DataTable ConsultaParadasLocalizacion(DateTime DIA)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                RUP.COD_SERV_RUTA,
	                RUP.COOR_X,
	                RUP.COOR_Y
                FROM 
	                SERV_REITERACION R
	                JOIN SERV_RUTA RU ON (
		                R.ID_COMPANY = RU.ID_COMPANY
		                AND R.COD_SERV_RUTA = RU.COD_SERV_RUTA
	                )
	                LEFT JOIN SERV_RUTA_PARADA RUP ON (
		                RU.ID_COMPANY = RUP.ID_COMPANY
		                AND RU.COD_SERV_RUTA = RUP.COD_SERV_RUTA
	                )
                WHERE
	                R.ID_COMPANY = @ID_COMPANY
	                AND R.FECHA_SALIDA = @DIA
	                AND (
		                R.ESTADO IS NULL
		                OR R.ESTADO <> 'C'
	                )
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("DIA", SqlDbType.Date, DIA);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Loads all trips of one route, newest departure first. It builds a one-key filter and
        /// delegates with offset 0 and int.MaxValue rows, which returns the whole set as a single
        /// page.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_RUTA)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("COD_SERV_RUTA", COD_SERV_RUTA);

            return this.ConsultaGrid(parametros, "FECHA_SALIDA", "DESC", 0, int.MaxValue);
        }

        /// <summary>
        /// Every trip matching the filters, newest departure first, in a single page.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return this.ConsultaGrid(Filtros, "FECHA_SALIDA", "DESC", 0, int.MaxValue);
        }

        /// <summary>
        /// Paged form that always uses the on-screen column list, because Exportar is passed as
        /// false.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return this.ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Core grid query. It fills the template's placeholders: {CAMPOS} with one of two column
        /// lists, {FILTROS} with a clause for each recognised Filtros key, and {ORDER}/{ORDERDIR}
        /// from a fixed sort map. OFFSET/FETCH pages the result, so OFFSET 20 with NUMREGISTROS 10
        /// returns the rows ranked 21 to 30 under the chosen order. Keys not tested below are
        /// ignored without error.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool Exportar)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Every join is LEFT, so a trip with no vehicle, route, driver, assistant, client, INE
            // value or closing row still appears, with NULLs in those columns. The INE lookup
            // matches only on TIPO and VALOR, not on ID_COMPANY. A trip with two
            // SERV_REITERACION_CIERRE rows would produce two rows.
            string SQL =
                @"
                SELECT 
	                {CAMPOS}
                FROM 
	                SERV_REITERACION S
	                LEFT JOIN VEHICULO V ON (
		                S.ID_COMPANY =V.ID_COMPANY
		                AND S.COD_VEHICULO = V.COD_VEHICULO
	                )
	                LEFT JOIN SERV_RUTA R ON (
		                S.ID_COMPANY =R.ID_COMPANY
		                AND S.COD_SERV_RUTA = R.COD_SERV_RUTA
	                )
	                LEFT JOIN CONDUCTOR C ON (
		                S.ID_COMPANY =C.ID_COMPANY
		                AND S.COD_CONDUCTOR = C.COD_CONDUCTOR
	                )
	                LEFT JOIN ASISTENTE A ON (
		                S.ID_COMPANY = A.ID_COMPANY
		                AND S.COD_ASISTENTE = A.COD_ASISTENTE
	                )
	                LEFT JOIN CLIENTE CLI ON (
		                R.ID_COMPANY = CLI.ID_COMPANY
		                AND R.COD_CLIENTE = CLI.COD_CLIENTE
	                )
	                LEFT JOIN GALLANEX_VALORES_FIJOS VF ON (
		                VF.TIPO = 'INE'
		                AND VF.VALOR = R.COD_INE
	                )
	                LEFT JOIN SERV_REITERACION_CIERRE SC ON (
		                S.ID_COMPANY = SC.ID_COMPANY
		                AND S.COD_SERV_REITERACION = SC.COD_SERV_REITERACION
	                )
                WHERE 
	                S.ID_COMPANY = @ID_COMPANY
	                {FILTROS}
                ORDER BY 
	                {ORDER} {ORDERDIR}
                OFFSET @OFFSET
                ROWS FETCH NEXT @NUMREGISTROS
                ROWS ONLY
                ";

            string CAMPOS;

            // The export list returns HORA_SALIDA and HORA_LLEGADA as 'HH:mm' text through FORMAT.
            // It leaves out KMS_INICIO, KMS_RECORRIDOS and the ES_REFUERZO, ES_LINEA_REGULAR and
            // CERRADO flags, which only the screen list computes.
            if (Exportar)
            {
                CAMPOS =
                    @"
                     R.COD_SERV_RUTA,
                     S.FECHA_SALIDA,
                     S.FECHA_LLEGADA,
                     V.MATRICULA,
                     C.NOMBRE,
                     S.NUM_PLAZAS,
                     S.COD_SERV_REITERACION,
                     R.DESCRIPCION DESCRIPCION_RUTA,
                     S.COD_FACTURA,
                     S.HORA_PRESENTA,
                     FORMAT(S.HORA_SALIDA, 'HH:mm') AS HORA_SALIDA,
                     FORMAT(S.HORA_LLEGADA, 'HH:mm') AS HORA_LLEGADA,
                     A.NOMBRE ASISTENTE,
                     CLI.NOMBRE CLIENTE,
                     VF.VALOR AS COD_INE,
                     VF.DESCRIPCION_ES AS DESCRIPCION_INE
                    ";
            }
            else
            {
                // ES_REFUERZO turns NULL and 0 into BIT 0 and any other value into 1.
                // KMS_RECORRIDOS is end minus start odometer: KMS_INICIO 10000 and KMS_FIN 10250
                // give 250, and the value is NULL when there is no closing row. ES_LINEA_REGULAR
                // is 1 only for a positive regular-line code. CERRADO is 1 exactly when a closing
                // row was joined.
                CAMPOS =
                @"
                 R.COD_SERV_RUTA,
                 S.FECHA_SALIDA,
                 S.FECHA_LLEGADA,
                 V.MATRICULA,
                 C.NOMBRE,
                 S.NUM_PLAZAS,
                 S.COD_SERV_REITERACION,
                 R.DESCRIPCION DESCRIPCION_RUTA,
                 S.COD_FACTURA,
                 S.HORA_PRESENTA,
                 S.HORA_SALIDA,
                 S.HORA_LLEGADA,
                 A.NOMBRE ASISTENTE,
                 CLI.NOMBRE CLIENTE,
                 VF.VALOR AS COD_INE,
                 VF.DESCRIPCION_ES AS DESCRIPCION_INE,
                 SC.KMS_INICIO,
				 CAST(
					CASE
						WHEN S.ES_REFUERZO IS NULL
						OR S.ES_REFUERZO = 0 THEN 0
						ELSE 1
					END
				 AS BIT
				 ) AS ES_REFUERZO,
                 (SC.KMS_FIN - SC.KMS_INICIO) AS KMS_RECORRIDOS,
				 CASE
					WHEN (
						R.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL
						AND R.COD_SERV_RUTA_LINEA_REGULAR > 0
					) THEN 1
					ELSE 0
				 END AS ES_LINEA_REGULAR,
				 CASE WHEN SC.COD_SERV_REITERACION IS NOT NULL THEN 1 ELSE 0 END  AS CERRADO
                ";
            }

            // The column list is substituted before the try block. The filter and sort
            // placeholders are filled inside it, so a filter value that fails to convert comes out
            // as the rethrown Exception.
            SQL = SQL.Replace("{CAMPOS}", CAMPOS);

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The paging values travel as parameters and are never spliced into the SQL text.
                listaParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                listaParams.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Each recognised key appends its own clause beginning with AND, after the fixed
                // company condition. With no recognised keys the string stays empty and only the
                // company filter applies. Filter values always go through parameters; only fixed
                // clause text is concatenated.
                string FILTROS = string.Empty;

                #region Filtros

                if (Filtros.ContainsKey("COD_SERV_REITERACION"))
                {
                    // Convert.ToInt32 accepts boxed numbers or numeric strings and turns a null
                    // value into 0. Text that is not a number throws, and the catch turns that
                    // into a plain Exception.
                    listaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_REITERACION"]));
                    FILTROS += " AND S.COD_SERV_REITERACION = @COD_SERV_REITERACION ";
                }

                if (Filtros.ContainsKey("COD_SERV_RUTA"))
                {
                    listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                    FILTROS += " AND S.COD_SERV_RUTA = @COD_SERV_RUTA ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    FILTROS += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    // The client belongs to the route, so this tests R.COD_CLIENTE. Because
                    // SERV_RUTA is LEFT JOINed, a trip with no route fails the test, since NULL
                    // never equals the parameter.
                    FILTROS += " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_INI"))
                {
                    listaParams.Add("FECHA_SALIDA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_INI"]));
                    FILTROS += " AND S.FECHA_SALIDA >= @FECHA_SALIDA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_FIN"))
                {
                    listaParams.Add("FECHA_SALIDA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_FIN"]));
                    // Both date bounds are inclusive and are sent as DateTime with whatever time
                    // the caller supplied, so an end bound at midnight matches only rows whose
                    // FECHA_SALIDA is at or before that midnight.
                    FILTROS += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_FIN ";
                }

                if(Filtros.ContainsKey("DESCRIPCION_RUTA"))
                {
                    listaParams.Add("DESCRIPCION_RUTA", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION_RUTA"]));
                    // Case- and accent-insensitive substring match: the parameter is wrapped in %
                    // on both sides, so 'avila' matches a description containing 'Ávila'. A % or _
                    // inside the value acts as a LIKE wildcard, because it becomes part of the
                    // pattern.
                    FILTROS += " AND R.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION_RUTA+'%' COLLATE Latin1_General_CI_AI ";
                }
                
                if (Filtros.ContainsKey("COD_AGREGACION"))
                {
                    listaParams.Add("COD_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_AGREGACION"]));
                    FILTROS += " AND R.COD_SERV_AGREGACION=@COD_AGREGACION ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += "AND R.COD_EMPRESA=@COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("COD_ASISTENTE"))
                {
                    listaParams.Add("COD_ASISTENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ASISTENTE"]));
                    FILTROS += " AND S.COD_ASISTENTE=@COD_ASISTENTE ";
                }

                // Three-way filter on the route flag: 1 keeps routes flagged 1, 0 keeps routes
                // flagged 0 or NULL, and any other number adds nothing. No parameter is needed,
                // because the clause holds only literals.
                if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
                {
                    int visibleAppAsi = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);

                    if (visibleAppAsi == 1)
                        FILTROS += " AND R.VISIBLE_EN_APP_SCHOOLS = 1 ";

                    if (visibleAppAsi == 0)
                        FILTROS += " AND (R.VISIBLE_EN_APP_SCHOOLS = 0 OR R.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
                }

                #endregion

                SQL = SQL.Replace("{FILTROS}", FILTROS);

                string ORDERBY = "FECHA_SALIDA";

                // Direction is reduced to exactly ASC or DESC. Null, empty, or anything other than
                // a case-insensitive 'asc' after trimming becomes DESC, so ' Asc ' gives ASC and
                // 'up' gives DESC.
                ORDERDIR = (ORDERDIR ?? string.Empty).Trim().ToUpperInvariant() == "ASC" ? "ASC" : "DESC";

                // The sort expression comes only from this fixed map, so the caller's ORDER text
                // never reaches the SQL. An unknown or null ORDER keeps the plain FECHA_SALIDA
                // name.
                if (ORDER == "FECHA_SALIDA")
                {
                    // FECHA_SALIDA and HORA_SALIDA give the same two-key sort: the date, then the
                    // departure time as style-108 text cut to five characters (hh:mi). ORDERDIR is
                    // written after the date here and added again after the time by the {ORDERDIR}
                    // replacement. With DESC the result reads 'S.FECHA_SALIDA DESC, CONVERT(...)
                    // DESC', so both keys follow the same direction.
                    ORDERBY = "S.FECHA_SALIDA " + ORDERDIR + ", CONVERT(NVARCHAR(5),S.HORA_SALIDA,108) ";
                }
                else if (ORDER == "HORA_SALIDA")
                {
                    ORDERBY = "S.FECHA_SALIDA " + ORDERDIR + ", CONVERT(NVARCHAR(5),S.HORA_SALIDA,108) ";
                }
                else if (ORDER == "MATRICULA")
                    ORDERBY = "V.MATRICULA";
                else if (ORDER == "NOMBRE")
                    ORDERBY = "C.NOMBRE";
                else if (ORDER == "DESCRIPCION_RUTA")
                    ORDERBY = "R.DESCRIPCION";
                else if (ORDER == "COD_SERV_REITERACION")
                    ORDERBY = "S.COD_SERV_REITERACION";

                SQL = SQL.Replace("{ORDER}", ORDERBY);

                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

                // SQL Server accepts OFFSET/FETCH only together with ORDER BY, which the template
                // always supplies because {ORDER} is always replaced.
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Route-level detailed export that returns one row per stop of each matching SERV_RUTA,
        /// along with the route's regular-line description and client name. A route without stops
        /// still gives one row with NULL stop columns. Unlike ConsultaGrid, there is no paging and
        /// no switch between column lists.
        /// </summary>
        public DataTable ConsultaExportDetallado(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, bool LineasRegulares)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                {CAMPOS}
                FROM 
	                SERV_RUTA R
	                LEFT JOIN SERV_RUTA_PARADA RP ON (
		                R.ID_COMPANY =RP.ID_COMPANY
		                AND R.COD_SERV_RUTA = RP.COD_SERV_RUTA
	                )
	                LEFT JOIN SERV_RUTA_LINEA_REGULAR RLR ON (
		                R.ID_COMPANY =RLR.ID_COMPANY
		                AND R.COD_SERV_RUTA_LINEA_REGULAR = RLR.COD_SERV_RUTA_LINEA_REGULAR
	                )
	                LEFT JOIN CLIENTE CLI ON (
		                R.ID_COMPANY = CLI.ID_COMPANY
		                AND R.COD_CLIENTE = CLI.COD_CLIENTE
	                )
                WHERE 
	                R.ID_COMPANY = @ID_COMPANY
	                {FILTROS}
	                {LINEA_REGULAR}
                ORDER BY 
	                {ORDER} {ORDERDIR}
                ";

            string LINEA_REGULAR = " AND R.COD_SERV_RUTA_LINEA_REGULAR IS NULL ";

            // The two clauses are mutually exclusive. False keeps routes with no regular-line code
            // and true keeps routes that have one, so one call never returns both kinds.
            if (LineasRegulares)
                LINEA_REGULAR = " AND R.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL ";

            SQL = SQL.Replace("{LINEA_REGULAR}", LINEA_REGULAR);

            // FORMAT turns dates into 'dd/MM/yyyy' text and times into 'HH:mm' text, so the caller
            // gets strings rather than date or time values for these columns.
            string CAMPOS =
                @"
                 R.COD_SERV_RUTA_LINEA_REGULAR AS COD_LINEA_REGULAR,
                 RLR.DESCRIPCION AS LINEA_REGULAR,
                 R.COD_SERV_RUTA,
                 CLI.NOMBRE AS CLIENTE,
                 R.DESCRIPCION,
                 FORMAT(R.FECHA_INICIO, 'dd/MM/yyyy') AS FECHA_INICIO,
                 FORMAT(R.FECHA_FIN, 'dd/MM/yyyy') AS FECHA_FIN,
                 FORMAT(R.HORA_SALIDA, 'HH:mm') AS HORA_SALIDA,
                 FORMAT(R.HORA_LLEGADA, 'HH:mm') AS HORA_LLEGADA,
                 FORMAT(RP.HORA_PARADA, 'HH:mm') AS HORA_PARADA,
                 RP.LUGAR_PARADA,
                 RP.POBLACION,
                 RP.COOR_X,
                 RP.COOR_Y
                ";

            SQL = SQL.Replace("{CAMPOS}", CAMPOS);

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                #region Filtros

                // Trip-level conditions are collected here and applied through the route's trips.
                string FILTROS_S = string.Empty;

                // Trip-level keys (trip, driver, vehicle, departure dates, assistant) go into
                // FILTROS_S with an S. prefix. Route-level keys go straight into FILTROS against
                // R.
                if (Filtros.ContainsKey("COD_SERV_REITERACION"))
                {
                    listaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_REITERACION"]));
                    FILTROS_S += " AND S.COD_SERV_REITERACION = @COD_SERV_REITERACION ";
                }

                if (Filtros.ContainsKey("COD_SERV_RUTA"))
                {
                    listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                    // The route code is tested on R here, whereas ConsultaGrid tests
                    // S.COD_SERV_RUTA, because the base table of this query is SERV_RUTA.
                    FILTROS += " AND R.COD_SERV_RUTA = @COD_SERV_RUTA ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS_S += " AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    FILTROS_S += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS += " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_INI"))
                {
                    listaParams.Add("FECHA_SALIDA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_INI"]));
                    FILTROS_S += " AND S.FECHA_SALIDA >= @FECHA_SALIDA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_FIN"))
                {
                    listaParams.Add("FECHA_SALIDA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_FIN"]));
                    FILTROS_S += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_FIN ";
                }

                if (Filtros.ContainsKey("DESCRIPCION_RUTA"))
                {
                    listaParams.Add("DESCRIPCION_RUTA", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION_RUTA"]));
                    FILTROS += " AND R.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION_RUTA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_AGREGACION"))
                {
                    listaParams.Add("COD_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_AGREGACION"]));
                    FILTROS += " AND R.COD_SERV_AGREGACION=@COD_AGREGACION ";
                }
                
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += "AND R.COD_EMPRESA=@COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("COD_ASISTENTE"))
                {
                    listaParams.Add("COD_ASISTENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ASISTENTE"]));
                    FILTROS_S += " AND S.COD_ASISTENTE=@COD_ASISTENTE ";
                }

                // All trip conditions sit inside one EXISTS, so a route qualifies only if a single
                // trip satisfies all of them together. Given driver 5 and a date range, a route
                // whose driver-5 trips all fall outside the range is dropped, even if its other
                // trips lie inside it. With no trip-level keys no subquery is added, and routes
                // without trips can appear.
                if (FILTROS_S != string.Empty)
                    FILTROS += " AND EXISTS (SELECT 1 FROM SERV_REITERACION S WHERE S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA " + FILTROS_S + ") ";

                if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
                {
                    int visibleAppAsi = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);

                    if (visibleAppAsi == 1)
                        FILTROS += " AND R.VISIBLE_EN_APP_SCHOOLS = 1 ";

                    if (visibleAppAsi == 0)
                        FILTROS += " AND (R.VISIBLE_EN_APP_SCHOOLS = 0 OR R.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
                }

                #endregion

                SQL = SQL.Replace("{FILTROS}", FILTROS);

                string ORDERBY = "FECHA_SALIDA";

                ORDERDIR = (ORDERDIR ?? string.Empty).Trim().ToUpperInvariant() == "ASC" ? "ASC" : "DESC";

                if (ORDER == "FECHA_SALIDA")
                {
                    // The qualified R.FECHA_INICIO sorts on the stored date, not on the
                    // 'dd/MM/yyyy' text column of the same name, so the order stays chronological.
                    ORDERBY = "R.FECHA_INICIO " + ORDERDIR + ", CONVERT(NVARCHAR(5),R.HORA_SALIDA,108) ";
                }
                else if (ORDER == "HORA_SALIDA")
                {
                    ORDERBY = "R.FECHA_INICIO " + ORDERDIR + ", CONVERT(NVARCHAR(5),R.HORA_SALIDA,108) ";
                }
                else if (ORDER == "MATRICULA")
                    ORDERBY = "(SELECT MIN(V.MATRICULA) FROM SERV_REITERACION S JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) WHERE S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA)";
                else if (ORDER == "NOMBRE")
                    ORDERBY = "(SELECT MIN(C.NOMBRE) FROM SERV_REITERACION S JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR) WHERE S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA)";
                else if (ORDER == "DESCRIPCION_RUTA")
                    ORDERBY = "R.DESCRIPCION";
                else if (ORDER == "COD_SERV_REITERACION")
                    ORDERBY = "S.COD_SERV_REITERACION";

                SQL = SQL.Replace("{ORDER}", ORDERBY);

                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Counts trips using the same Filtros keys and clause text as ConsultaGrid, with no paging
        /// or sorting. Only vehicle, route and driver are joined, and of these the filters
        /// reference only the route.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
                    COUNT(*) COUNT
                FROM 
	                SERV_REITERACION S
	                LEFT JOIN VEHICULO V ON (
		                S.ID_COMPANY =V.ID_COMPANY
		                AND S.COD_VEHICULO = V.COD_VEHICULO
	                )
	                LEFT JOIN SERV_RUTA R ON (
		                S.ID_COMPANY =R.ID_COMPANY
		                AND S.COD_SERV_RUTA = R.COD_SERV_RUTA
	                )
	                LEFT JOIN CONDUCTOR C ON (
		                S.ID_COMPANY =C.ID_COMPANY
		                AND S.COD_CONDUCTOR = C.COD_CONDUCTOR
	                )
                WHERE 
	                S.ID_COMPANY = @ID_COMPANY
	                {FILTROS}
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                #region Filtros

                if (Filtros.ContainsKey("COD_SERV_REITERACION"))
                {
                    listaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_REITERACION"]));
                    FILTROS += " AND S.COD_SERV_REITERACION = @COD_SERV_REITERACION ";
                }

                if (Filtros.ContainsKey("COD_SERV_RUTA"))
                {
                    listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                    FILTROS += " AND S.COD_SERV_RUTA = @COD_SERV_RUTA ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    FILTROS += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS += " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_INI"))
                {
                    listaParams.Add("FECHA_SALIDA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_INI"]));
                    FILTROS += " AND S.FECHA_SALIDA >= @FECHA_SALIDA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_FIN"))
                {
                    listaParams.Add("FECHA_SALIDA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_FIN"]));
                    FILTROS += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_FIN ";
                }

                if (Filtros.ContainsKey("DESCRIPCION_RUTA"))
                {
                    listaParams.Add("DESCRIPCION_RUTA", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION_RUTA"]));
                    FILTROS += " AND R.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION_RUTA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_AGREGACION"))
                {
                    listaParams.Add("COD_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_AGREGACION"]));
                    FILTROS += " AND R.COD_SERV_AGREGACION = @COD_AGREGACION ";
                }
              
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += "AND R.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("COD_ASISTENTE"))
                {
                    listaParams.Add("COD_ASISTENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ASISTENTE"]));
                    FILTROS += " AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
                {
                    int visibleAppAsi = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);

                    if (visibleAppAsi == 1)
                        FILTROS += " AND R.VISIBLE_EN_APP_SCHOOLS = 1 ";

                    if (visibleAppAsi == 0)
                        FILTROS += " AND (R.VISIBLE_EN_APP_SCHOOLS = 0 OR R.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
                }

                #endregion

                SQL = SQL.Replace("{FILTROS}", FILTROS);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // COUNT(*) with no GROUP BY yields one row, so the loop returns on its first pass. The
            // empty-string check and the final return 0 matter only for a DBNull value or an empty
            // table.
            foreach (DataRow dr in dtConsulta.Rows)
            {
                string retorno = dr["COUNT"].ToString();

                if (retorno == string.Empty)
                    return 0;

                return Convert.ToInt32(retorno);
            }

            return 0;
        }

        /// <summary>
        /// Fetches every column of one trip by its code within the current company. The table is
        /// empty when the code does not exist there.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                * 
                FROM 
	                SERV_REITERACION 
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_REITERACION = @COD_SERV_REITERACION
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Finds the trips of a route on one calendar date; DIA is sent as SqlDbType.Date, so its
        /// time part is dropped. If a route has several trips that day, all of them are returned.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_RUTA, DateTime DIA)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                * 
                FROM 
	                SERV_REITERACION 
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_RUTA = @COD_SERV_RUTA
	                AND FECHA_SALIDA = @DIA
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                listaParams.Add("DIA", SqlDbType.Date, DIA);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        #endregion Consultas

        #region Carga Objetos

        /// <summary>
        /// Materialises every trip of the route through ConsultaGrid(int). Each ServReiteracion is
        /// therefore filled from the on-screen column list (plate, driver name, flags and so on),
        /// not from the raw table row.
        /// </summary>
        public List<ServReiteracion> CargarGrid(int COD_SERV_RUTA)
        {
            ServReiteracion dato;

            List<ServReiteracion> Lista = new List<ServReiteracion>();
            foreach (DataRow dr in this.ConsultaGrid(COD_SERV_RUTA).Rows)
            {
                dato = new ServReiteracion();
                dato.LlenaDatos(dr);
                Lista.Add(dato);
            }
            return Lista;
        }

        /// <summary>
        /// Always returns an object. When no row matches, the newly constructed ServReiteracion
        /// comes back unfilled, so a missing trip is not signalled by null; Existe checks existence
        /// separately.
        /// </summary>
        public ServReiteracion CargarFicha(int COD_SERV_REITERACION)
        {
            ServReiteracion Dato = new ServReiteracion();
            foreach (DataRow dr in this.ConsultaFicha(COD_SERV_REITERACION).Rows)
                Dato.LlenaDatos(dr);
            return Dato;
        }

        /// <summary>
        /// Same pattern keyed by route and date. If several trips match, each row is passed to
        /// LlenaDatos on the same object in turn.
        /// </summary>
        public ServReiteracion CargarFicha(int COD_SERV_DIA, DateTime DIA)
        {
            ServReiteracion Dato = new ServReiteracion();

            foreach (DataRow dr in this.ConsultaFicha(COD_SERV_DIA, DIA).Rows)
                Dato.LlenaDatos(dr);

            return Dato;
        }

        #endregion Carga Objetos

        #region Recupera información

        /// <summary>
        /// Builds one row of header data for a single trip: client contact, route description,
        /// seats, dates and times, assistant, vehicle and driver. The argument is compared with
        /// S.COD_SERV_REITERACION, so it selects a trip by its trip code. The client is reached
        /// through the route's COD_CLIENTE. Columns such as LUGAR_SALIDA, GRUPO or VUELO are
        /// constant empty strings, so the result has those column names but no data in them.
        /// </summary>
        public DataTable ObtenerInformacionBasicaDietario(int COD_SERV_RUTA)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                C.NOMBRE,
	                C.TELEFONO_1,
	                C.MOVIL_SMS,
	                SR.DESCRIPCION,
	                S.NUM_PLAZAS,
	                '' AS LUGAR_SALIDA,
	                '' AS LUGAR_LLEGADA,
	                '' AS ITINERARIO,
                    S.FECHA_SALIDA,
                    S.HORA_SALIDA,
                    S.HORA_PRESENTA AS HORA_PRESENTACION,
                    S.FECHA_LLEGADA,
                    S.HORA_LLEGADA,
                    A.COD_ASISTENTE,
                    A.NOMBRE AS ASISTENTE,
	                '' AS GRUPO,
	                '' AS RESPONSABLE,
	                '' AS PLACA,
	                '' AS VUELO,
	                '' AS REFERENCIA,
	                '' AS ANOTACIONES,
	                V.COD_VEHICULO,
	                V.MATRICULA,
	                CON.COD_CONDUCTOR,
	                CON.NOMBRE AS CONDUCTOR
                FROM 
	                SERV_REITERACION S
	                LEFT JOIN SERV_RUTA SR ON (
		                S.ID_COMPANY = SR.ID_COMPANY
		                AND S.COD_SERV_RUTA = SR.COD_SERV_RUTA
	                )
	                LEFT JOIN CLIENTE C ON (
		                SR.ID_COMPANY = C.ID_COMPANY
		                AND SR.COD_CLIENTE = C.COD_CLIENTE
	                )
	                LEFT JOIN VEHICULO V ON (
		                S.ID_COMPANY = V.ID_COMPANY
		                AND S.COD_VEHICULO = V.COD_VEHICULO
	                )
	                LEFT JOIN CONDUCTOR CON ON (
		                S.ID_COMPANY = CON.ID_COMPANY
		                AND S.COD_CONDUCTOR = CON.COD_CONDUCTOR
	                )
                    LEFT JOIN ASISTENTE A ON (
                        S.ID_COMPANY = A.ID_COMPANY
                        AND S.COD_ASISTENTE = A.COD_ASISTENTE
                    )                    
                WHERE 
	                S.ID_COMPANY = @ID_COMPANY
	                AND S.COD_SERV_REITERACION = @COD_SERV_RUTA
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Counts the trips of one route per month of the given year. Months with no trips produce
        /// no row, so trips only in months 2 and 5 give two rows (MES 2 and MES 5), not twelve.
        /// </summary>
        public DataTable ConsultaCountServiciosPorMes(int COD_SERV_RUTA, int ANO)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
               @"
                SELECT 
	               MONTH(FECHA_SALIDA) AS MES,
	               COUNT(*) NUM_SERVICIOS
                FROM 
	                SERV_REITERACION 
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_RUTA = @COD_SERV_RUTA
	                AND YEAR(FECHA_SALIDA) = @ANO
                GROUP BY 
	                MONTH(FECHA_SALIDA)
                ORDER BY 
	                MONTH(FECHA_SALIDA)
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                listaParams.Add("ANO", SqlDbType.Int, ANO);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtConsulta;
        }

        #endregion Recupera información

        #region Chequea información

        /// <summary>
        /// True when the query returns at least one row for this code in the current company. Only
        /// the row count is examined.
        /// </summary>
        public bool Existe(int COD_SERV_REITERACION)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                COD_SERV_REITERACION
                FROM 
	                SERV_REITERACION 
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_REITERACION = @COD_SERV_REITERACION;
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_SERV_REITERACION of the current company. MAX with no GROUP BY
        /// gives one row, and over no trips that row holds NULL. DBNull.ToString() gives an empty
        /// string, which the loop turns into 0. With codes 3, 8 and 57 stored, the result is 57.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                MAX(COD_SERV_REITERACION) AS MAX_REG
                FROM 
	                SERV_REITERACION 
                WHERE 
	                ID_COMPANY = @ID_COMPANY;
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtConsulta.Rows)
            {
                string retorno = dr["MAX_REG"].ToString();

                if (retorno == string.Empty)
                    return 0;

                return Convert.ToInt32(retorno);
            }

            return 0;
        }

        #endregion Chequea información

        #region Analisis KMS - Importe Reiteracion

        /// <summary>
        /// Per-trip kilometre and amount analysis. Inner joins to route and client drop trips that
        /// lack either; driver, assistant, vehicle, closing and invoice-total rows are optional.
        /// KMS_DIFERENCIA is real minus planned: start 10000, end 10250 and planned 230 give
        /// KMS_REALES 250 and KMS_DIFERENCIA 20, and both are NULL without a closing row.
        /// TOTAL_IMPORTE is taken from the FACTURA_DETALLE_TOTALES row of TIPO 'R' matching the
        /// trip and its COD_FACTURA, and is NULL if none matches.
        /// </summary>
        public DataTable AnalisisKmsImporteReiteracion(Dictionary<string, object> Filtros)
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            string SQL =
                @"
                SELECT 
	                RE.COD_SERV_REITERACION,
	                CLI.COD_CLIENTE,
	                CLI.NOMBRE NOMBRE_CLIENTE,
	                RU.COD_SERV_RUTA,
	                RU.DESCRIPCION,
	                RE.FECHA_SALIDA,
	                RE.HORA_SALIDA,
	                V.COD_VEHICULO,
	                V.MATRICULA,
	                C.COD_CONDUCTOR,
	                C.NOMBRE NOMBRE_CONDUCTOR,
	                A.COD_ASISTENTE,
	                A.NOMBRE NOMBRE_ASISTENTE,
	                RE.NUM_PLAZAS,
	                RU.KMS KMS_PREVISTOS,
	                (REC.KMS_FIN - REC.KMS_INICIO) KMS_REALES,
	                (REC.KMS_FIN - REC.KMS_INICIO) - RU.KMS KMS_DIFERENCIA,
	                FDT.TOTAL_IMPORTE
                FROM 
	                SERV_REITERACION RE
	                JOIN SERV_RUTA RU ON (
		                RE.ID_COMPANY = RU.ID_COMPANY
		                AND RE.COD_SERV_RUTA = RU.COD_SERV_RUTA
	                )
	                JOIN CLIENTE CLI ON (
		                RU.ID_COMPANY = CLI.ID_COMPANY
		                AND RU.COD_CLIENTE = CLI.COD_CLIENTE
	                )
	                LEFT JOIN CONDUCTOR C ON (
		                RE.ID_COMPANY = C.ID_COMPANY
		                AND RE.COD_CONDUCTOR = C.COD_CONDUCTOR
	                )
	                LEFT JOIN ASISTENTE A ON (
		                RE.ID_COMPANY = A.ID_COMPANY
		                AND RE.COD_ASISTENTE = A.COD_ASISTENTE
	                )
	                LEFT JOIN VEHICULO V ON (
		                RE.ID_COMPANY = V.ID_COMPANY
		                AND RE.COD_VEHICULO = V.COD_VEHICULO
	                )
	                LEFT JOIN SERV_REITERACION_CIERRE REC ON (
		                RE.ID_COMPANY = REC.ID_COMPANY
		                AND RE.COD_SERV_REITERACION = REC.COD_SERV_REITERACION
	                )
	                LEFT JOIN FACTURA_DETALLE_TOTALES FDT ON (
		                RE.ID_COMPANY = FDT.ID_COMPANY
		                AND RE.COD_SERV_REITERACION = FDT.COD_SERVICIO
		                AND FDT.TIPO = 'R'
		                AND RE.COD_FACTURA = FDT.COD_FACTURA
	                )
                WHERE 
	                RE.ID_COMPANY = @ID_COMPANY
	                {FILTROS}
                ORDER BY
	                CLI.NOMBRE,
	                RU.COD_SERV_RUTA,
	                RE.FECHA_SALIDA ASC;
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                // The start bound is inclusive and is used with whatever time the caller supplied.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    listaParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    FILTROS += " AND RE.FECHA_SALIDA >= @FECHA_INI ";
                }

                // The end bound becomes exclusive on the following day. AddDays(1) moves FECHA_FIN
                // on day D to day D+1 at the same time of day, and the test is strict less-than.
                // With a midnight FECHA_FIN, every departure during day D is included whatever its
                // time.
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    DateTime fechaFinMasUnDia = Convert.ToDateTime(Filtros["FECHA_FIN"]).AddDays(1);
                    listaParams.Add("FECHA_FIN_DIA_SIGUIENTE", SqlDbType.DateTime, Convert.ToDateTime(fechaFinMasUnDia));

                    FILTROS += " AND RE.FECHA_SALIDA < @FECHA_FIN_DIA_SIGUIENTE ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    listaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    // Tested on RU because the client is reached only through the route. The route
                    // join is inner here, so every returned row has a route to test.
                    FILTROS += " AND RU.COD_CLIENTE = @COD_CLIENTE ";
                }

                SQL = SQL.Replace("{FILTROS}", FILTROS);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Merges the current company's route trips and SERV_DISCRE services into one list with no
        /// extra filters. Each row is tagged with TIPO 'RUTA' or 'DISCRE' and carries its own code
        /// in CODIGO_SERVICIO. UNION ALL needs both branches to list the same number of columns in
        /// the same order, so the SERV_DISCRE branch puts '' in COD_SERV_RUTA and takes its
        /// description and planned KMS from the service itself.
        /// </summary>
        public DataTable AnalisisKmsImporteReiteracionTMPBARAZA()
        {
            DataTable dtConsulta;
            ListaParamsProc listaParams = new ListaParamsProc();

            // In the SERV_DISCRE branch, the driver comes from COD_CONDUCTOR_1, and the closing
            // and totals rows are matched on SERIE_FACT as well as the service code. The outer
            // ORDER BY sorts the merged set by departure date, then by HORA_SALIDA cast to TIME,
            // so both kinds of service interleave by time of day within each date.
            string SQL =
                @"
                SELECT
					*
				FROM
				(
					SELECT 
						RE.ID_COMPANY,
						'RUTA' TIPO,
						RE.COD_SERV_REITERACION CODIGO_SERVICIO,
						CLI.COD_CLIENTE,
						CLI.NOMBRE NOMBRE_CLIENTE,
						RU.COD_SERV_RUTA,
						RU.DESCRIPCION,
						RE.FECHA_SALIDA,
						RE.HORA_SALIDA,
						V.COD_VEHICULO,
						V.MATRICULA,
						C.COD_CONDUCTOR,
						C.NOMBRE NOMBRE_CONDUCTOR,
						RU.KMS KMS_PREVISTOS,
						(REC.KMS_FIN - REC.KMS_INICIO) KMS_REALES,
						(REC.KMS_FIN - REC.KMS_INICIO) - RU.KMS KMS_DIFERENCIA,
						FDT.TOTAL_IMPORTE
					FROM 
						SERV_REITERACION RE
						JOIN SERV_RUTA RU ON (
							RE.ID_COMPANY = RU.ID_COMPANY
							AND RE.COD_SERV_RUTA = RU.COD_SERV_RUTA
						)
						JOIN CLIENTE CLI ON (
							RU.ID_COMPANY = CLI.ID_COMPANY
							AND RU.COD_CLIENTE = CLI.COD_CLIENTE
						)
						LEFT JOIN CONDUCTOR C ON (
							RE.ID_COMPANY = C.ID_COMPANY
							AND RE.COD_CONDUCTOR = C.COD_CONDUCTOR
						)
						LEFT JOIN VEHICULO V ON (
							RE.ID_COMPANY = V.ID_COMPANY
							AND RE.COD_VEHICULO = V.COD_VEHICULO
						)
						LEFT JOIN SERV_REITERACION_CIERRE REC ON (
							RE.ID_COMPANY = REC.ID_COMPANY
							AND RE.COD_SERV_REITERACION = REC.COD_SERV_REITERACION
						)
						LEFT JOIN FACTURA_DETALLE_TOTALES FDT ON (
							RE.ID_COMPANY = FDT.ID_COMPANY
							AND RE.COD_SERV_REITERACION = FDT.COD_SERVICIO
							AND FDT.TIPO = 'R'
							AND RE.COD_FACTURA = FDT.COD_FACTURA
						)
					WHERE 
						RE.ID_COMPANY = @ID_COMPANY
					UNION ALL
					SELECT 
						S.ID_COMPANY,
						'DISCRE' TIPO,
						S.COD_SERV_DISCRE CODIGO_SERVICIO,
						CLI.COD_CLIENTE,
						CLI.NOMBRE NOMBRE_CLIENTE,
						'' COD_SERV_RUTA,
						S.DESCRIPCION,
						S.FECHA_SALIDA,
						S.HORA_SALIDA,
						V.COD_VEHICULO,
						V.MATRICULA,
						C.COD_CONDUCTOR,
						C.NOMBRE NOMBRE_CONDUCTOR,
						S.KMS KMS_PREVISTOS,
						(SDC.KMS_FIN - SDC.KMS_INICIO) KMS_REALES,
						(SDC.KMS_FIN - SDC.KMS_INICIO) - S.KMS KMS_DIFERENCIA,
						SDT.TOTAL_IMPORTE
					FROM 
						SERV_DISCRE S
						JOIN CLIENTE CLI ON (
							S.ID_COMPANY = CLI.ID_COMPANY
							AND S.COD_CLIENTE = CLI.COD_CLIENTE
						)
						LEFT JOIN CONDUCTOR C ON (
							S.ID_COMPANY = C.ID_COMPANY
							AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR
						)
						LEFT JOIN VEHICULO V ON (
							S.ID_COMPANY = V.ID_COMPANY
							AND S.COD_VEHICULO = V.COD_VEHICULO
						)
						LEFT JOIN SERV_DISCRE_CIERRE SDC ON (
							S.ID_COMPANY = SDC.ID_COMPANY
							AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE
							AND S.SERIE_FACT = SDC.SERIE_FACT
						)
						LEFT JOIN SERV_DISCRE_TOTALES SDT ON (
							S.ID_COMPANY = SDT.ID_COMPANY
							AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE
							AND S.SERIE_FACT = SDT.SERIE_FACT
						)
					WHERE 
						S.ID_COMPANY = @ID_COMPANY
				) AS SUBQUERY
				ORDER BY
					FECHA_SALIDA ASC,
					CAST(HORA_SALIDA AS TIME);
                ";

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParams, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        #endregion Analisis KMS - Importe Reiteracion        
    }
}
