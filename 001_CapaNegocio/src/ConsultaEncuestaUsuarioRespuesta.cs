/*
 * Builds and runs the SQL Server queries behind a survey-response screen: a paged, filtered grid
 * of responses with their average score, a matching count, overall averages, a twelve-month trend,
 * single-response lookups and an export call. Each grid-style query unions two branches. One
 * covers responses whose TIPO_SERVICIO is 'D', joined to SERV_DISCRE. The other covers 'R', joined
 * to SERV_REITERACION and SERV_RUTA. ConsultaGrid, Contar and ConsultaMediasGrid read the same
 * filter dictionary with the same keys, turning each present key into one parameter plus a WHERE
 * fragment for each branch. Every query passes Globals.ID_COMPANY, and most pass TRANS from the
 * base class to InterfaceSQL.EjecutarConsultaSQL.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Declares no fields of its own; each method builds a fresh parameter list and SQL text, so
    /// calls do not depend on one another or on their order.
    /// </summary>
    public class ConsultaEncuestaUsuarioRespuesta : ObjetoTransaccional
    {
        public ConsultaEncuestaUsuarioRespuesta()
        {

        }

        #region Consultas SELECT
        /// <summary>
        /// Returns every matching response ordered by service date ascending: offset 0 with
        /// Int32.MaxValue rows makes the FETCH clause take the whole result.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "FECHA_SERVICIO", "ASC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Fills a SQL template that has placeholders for filters, HAVING, sort column and
        /// direction, then runs it. OFFSET is the number of rows skipped and NUMREGISTROS the
        /// number returned; OFFSET 20 with NUMREGISTROS 10 gives the third page of ten.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dtRes;
            // ID_COMPANY, NUMREGISTROS and OFFSET are always added. Filter parameters are added
            // further down only for keys present in Filtros, each name once, even though both
            // branches refer to it.
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            Parametros.Add("OFFSET", SqlDbType.Int, OFFSET);
            // These collect ' AND ...' fragments for the 'D' and 'R' branches separately, because
            // each branch reaches its service data through different aliases (SD versus SR and
            // RU).
            string s_filtrosD = string.Empty;
            string s_filtrosR = string.Empty;
            // HAVING 1=1 is a seed to which score conditions are appended with AND; if it is still
            // unchanged after the filters, the {HAVING} placeholder is removed instead.
            string s_having = " HAVING 1=1 ";


            // The inner joins to EUT and EUTP give each response one row per question of every
            // type of its survey, and the LEFT JOIN to the details leaves VALOR NULL for
            // unanswered questions. AVG skips those NULLs: three questions answered 4, 5 and
            // nothing give NOTA 4.5. With an integer VALOR, AVG alone would return an integer; the
            // 1.0 factor makes it decimal. CODIGO_RUTA is NULL in the 'D' branch so both sides of
            // the UNION ALL have matching columns. SQL Server requires the ORDER BY for
            // OFFSET/FETCH.
            string s_SQL = @"SELECT EUR.COD_ENCUESTA_RESPUESTA,
	EU.COD_ENCUESTA, EU.NOMBRE AS ENCUESTA_NOMBRE,
	AVG(1.0*EURD.VALOR) AS NOTA,
	EUR.FECHA_HORA,
    SD.FECHA_SALIDA AS FECHA_SERVICIO,
    SD.DESCRIPCION AS SERVICIO_DESCRIPCION,
    EUR.OBSERVACIONES,
	C.NOMBRE AS CONDUCTOR_NOMBRE,
	V.MATRICULA,
	EUR.EMAIL,
    EUR.TIPO_SERVICIO,
	NULL AS CODIGO_RUTA
    FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_DISCRE SD ON (
		EUR.ID_COMPANY = SD.ID_COMPANY AND 
		EUR.COD_SERVICIO = SD.COD_SERV_DISCRE AND 
		EUR.SERIE_FACT = SD.SERIE_FACT
	)
	LEFT JOIN CONDUCTOR C ON (
		SD.ID_COMPANY = C.ID_COMPANY AND 
		SD.COD_CONDUCTOR_1 = C.COD_CONDUCTOR 
	)
	LEFT JOIN VEHICULO V ON (
		SD.ID_COMPANY = V.ID_COMPANY AND 
		SD.COD_VEHICULO = V.COD_VEHICULO 
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'D'
	{FILTROS_D}
	GROUP BY EUR.COD_ENCUESTA_RESPUESTA,
		EU.COD_ENCUESTA, EU.NOMBRE,
		EUR.FECHA_HORA,
		SD.FECHA_SALIDA,
		SD.DESCRIPCION,
		EUR.OBSERVACIONES,
		C.NOMBRE,
		V.MATRICULA,
		EUR.EMAIL,
        EUR.TIPO_SERVICIO
    {HAVING}
    UNION ALL
    SELECT EUR.COD_ENCUESTA_RESPUESTA,
	EU.COD_ENCUESTA, EU.NOMBRE AS ENCUESTA_NOMBRE,
	AVG(1.0*EURD.VALOR) AS NOTA,
	EUR.FECHA_HORA,
    SR.FECHA_SALIDA AS FECHA_SERVICIO,
    RU.DESCRIPCION AS SERVICIO_DESCRIPCION,
    EUR.OBSERVACIONES,
	C.NOMBRE AS CONDUCTOR_NOMBRE,
	V.MATRICULA,
	EUR.EMAIL,
    EUR.TIPO_SERVICIO,
	SR.COD_SERV_RUTA AS CODIGO_RUTA
	FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_REITERACION SR ON (
		EUR.ID_COMPANY = SR.ID_COMPANY AND 
		EUR.COD_SERVICIO = SR.COD_SERV_REITERACION
	)
	JOIN SERV_RUTA RU ON (
		SR.ID_COMPANY = RU.ID_COMPANY AND 
		SR.COD_SERV_RUTA = RU.COD_SERV_RUTA
	)
	LEFT JOIN CONDUCTOR C ON (
		SR.ID_COMPANY = C.ID_COMPANY AND 
		SR.COD_CONDUCTOR = C.COD_CONDUCTOR
	)
	LEFT JOIN VEHICULO V ON (
		SR.ID_COMPANY = V.ID_COMPANY AND 
		SR.COD_VEHICULO = V.COD_VEHICULO
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'R'
	{FILTROS_R}
	GROUP BY EUR.COD_ENCUESTA_RESPUESTA,
		EU.COD_ENCUESTA, EU.NOMBRE,
		EUR.FECHA_HORA,
		SR.FECHA_SALIDA,
		RU.DESCRIPCION,
		EUR.OBSERVACIONES,
		C.NOMBRE,
		V.MATRICULA,
		EUR.EMAIL,
        EUR.TIPO_SERVICIO,
		SR.COD_SERV_RUTA
    {HAVING}
    ORDER BY {ORDER} {ORDERDIR} 
    OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";



            // Presence of the key, not its value, switches a filter on. Values are converted
            // before any try block, so a value Convert cannot handle throws its own exception to
            // the caller. Both branches share the single @COD_ENCUESTA parameter.
            if (Filtros.ContainsKey("COD_ENCUESTA"))
            {
                Parametros.Add("COD_ENCUESTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA"]));
                s_filtrosD += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
                s_filtrosR += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
            }

            // Date limits compare the service's departure date (SD.FECHA_SALIDA or
            // SR.FECHA_SALIDA), not the time the response was recorded. Both ends are inclusive,
            // and the parameters are typed Date.
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                Parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                s_filtrosD += " AND SD.FECHA_SALIDA >= @FECHA_INI ";
                s_filtrosR += " AND SR.FECHA_SALIDA >= @FECHA_INI ";
            }

            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                Parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                s_filtrosD += " AND SD.FECHA_SALIDA <= @FECHA_FIN ";
                s_filtrosR += " AND SR.FECHA_SALIDA <= @FECHA_FIN ";
            }

            // Score limits go into HAVING because they test the per-response average, which exists
            // only after GROUP BY. For example, PUNTUACION_INI 3 keeps a response averaging 3.0
            // and drops one averaging 2.5.
            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                Parametros.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                s_having += " AND AVG(1.0*EURD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                Parametros.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                s_having += " AND AVG(1.0*EURD.VALOR) <= @PUNTUACION_FIN ";
            }

            // This is the service type code (COD_SERVICIO_TIPO on SD or RU), passed as NVarChar
            // without conversion. It is separate from EUR.TIPO_SERVICIO, which picks the branch.
            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                Parametros.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                s_filtrosD += " AND SD.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                s_filtrosR += " AND RU.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
            }

            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                s_filtrosD += " AND SD.COD_VEHICULO = @COD_VEHICULO ";
                // The vehicle code is read from the service row, not from the VEHICULO join, so a
                // response still matches when that LEFT JOIN finds no vehicle.
                s_filtrosR += " AND SR.COD_VEHICULO = @COD_VEHICULO ";
            }

            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                // The 'D' branch tests COD_CONDUCTOR_1, the same column its CONDUCTOR join uses;
                // the 'R' branch tests SR.COD_CONDUCTOR.
                s_filtrosD += " AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR ";
                s_filtrosR += " AND SR.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                s_filtrosD += " AND SD.COD_CLIENTE = @COD_CLIENTE ";
                // For 'R' responses the customer is taken from the route (RU) rather than from the
                // repetition row.
                s_filtrosR += " AND RU.COD_CLIENTE = @COD_CLIENTE ";
            }
            // An empty fragment leaves a branch with only its company and TIPO_SERVICIO
            // conditions.
            s_SQL = s_SQL.Replace("{FILTROS_D}", s_filtrosD);
            s_SQL = s_SQL.Replace("{FILTROS_R}", s_filtrosR);
            // String.Replace substitutes every occurrence, so the {HAVING} after each GROUP BY
            // gets the same condition, and the score limits apply to both branches.
            if (s_having == " HAVING 1=1 ")
                s_SQL = s_SQL.Replace("{HAVING}", "");
            else
                s_SQL = s_SQL.Replace("{HAVING}", s_having);

            // Only the four ORDER keys below map to a SQL expression; the caller's ORDER text
            // itself never goes into the SQL.
            string s_order = String.Empty;
            // An empty or unrecognised direction becomes DESC. Recognised values are tested after
            // Trim and ToUpper but inserted as given, so ' asc ' is kept as it is. A null ORDERDIR
            // skips both tests, and String.Replace with a null replacement removes {ORDERDIR},
            // leaving SQL Server's default ascending order.
            if (ORDERDIR == String.Empty)
                ORDERDIR = " DESC ";
            else if (ORDERDIR != null && ORDERDIR.Trim().ToUpper() != "ASC" && ORDERDIR.Trim().ToUpper() != "DESC")
                ORDERDIR = " DESC ";

            if (ORDER == "ENCUESTA_NOMBRE")
                s_order = " EU.NOMBRE ";

            // Sorting by NOTA repeats the same aggregate expression that the select list names
            // NOTA.
            if (ORDER == "NOTA")
                s_order = " AVG(1.0*EURD.VALOR) ";

            if (ORDER == "FECHA_HORA")
                s_order = " EUR.FECHA_HORA ";

            // FECHA_SERVICIO maps to the column that the 'D' branch selects under that name.
            if (ORDER == "FECHA_SERVICIO")
                s_order = " SD.FECHA_SALIDA ";

            s_SQL = s_SQL.Replace("{ORDER}", s_order);
            s_SQL = s_SQL.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                // EjecutarConsultaSQL receives finished text: only values travel as parameters,
                // while the filter fragments, sort expression and direction are already spliced
                // in.
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
            }
            catch (Exception x)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message,
                // so the original exception type and stack trace do not reach the caller; the
                // other try blocks below do the same.
                throw new Exception(x.Message);
            }

            return dtRes;
        }


        /// <summary>
        /// Consulta la respuesta de encuesta indicada.
        /// </summary>
        /// <returns>Los datos.</returns>
        /// <exception cref="Exception">Si la consulta falla.</exception>
        public DataTable ConsultaFicha(int COD_ENCUESTA_RESPUESTA)
        {
            DataTable dtRes;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                // Selects every column of the one response with this code for the company; an
                // unknown code gives an empty table.
                string s_SQL = String.Format(@"SELECT * FROM ENCUESTA_USUARIO_RESPUESTA
                    WHERE ID_COMPANY = @ID_COMPANY
                        AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA;");
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
            return dtRes;
        }

        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable dtRes;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                // Matches by service code and invoice series, the same pair the 'D' branch uses to
                // join SERV_DISCRE. There is no TIPO_SERVICIO test, so any response stored with
                // this COD_SERVICIO and SERIE_FACT is returned.
                string s_SQL = String.Format(@"SELECT * FROM ENCUESTA_USUARIO_RESPUESTA
                    WHERE ID_COMPANY = @ID_COMPANY
                        AND COD_SERVICIO = @COD_SERV_DISCRE
                        AND SERIE_FACT = @SERIE_FACT");
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The parameter named COD_SERV_DISCRE is bound to the COD_SERVICIO column.
                Parametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                Parametros.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
            return dtRes;
        }

        public EncuestaUsuarioRespuesta CargarFicha(int COD_ENCUESTA_RESPUESTA)
        {
            // Creates a fresh object and hands each returned row to its LlenaDatos in turn. With
            // no row it returns the object as constructed, so the result is never null.
            EncuestaUsuarioRespuesta eur = new EncuestaUsuarioRespuesta();
            DataTable dt = ConsultaFicha(COD_ENCUESTA_RESPUESTA);
            foreach (DataRow dr in dt.Rows)
            {
                eur.LlenaDatos(dr);
            }
            return eur;
        }


        public EncuestaUsuarioRespuesta CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            // Works like the overload above but looks the response up by service and invoice
            // series. When several responses match, LlenaDatos is called once per row, in table
            // order.
            EncuestaUsuarioRespuesta eur = new EncuestaUsuarioRespuesta();
            DataTable dt = ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT);
            foreach (DataRow dr in dt.Rows)
            {
                eur.LlenaDatos(dr);
            }
            return eur;
        }

        /// <summary>
        /// Mira si existe la respuesta de encuesta en la base de datos.
        /// </summary>
        /// <param name="COD_ENCUESTA">El Código de la encuesta.</param>
        /// <param name="COD_ENCUESTA_RESPUESTA">El Código de la respuesta a mirar si existe.</param>
        /// <returns>Si existe.</returns>
        /// <exception cref="Exception">Si la consulta falla.</exception>
        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_RESPUESTA)
        {
            string s_SQL;
            DataTable dtRes;
            ListaParamsProc Parametros = new ListaParamsProc();
            s_SQL = "SELECT COD_ENCUESTA " +
                "FROM ENCUESTA_USUARIO_RESPUESTA " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_ENCUESTA = @COD_ENCUESTA " +
                "AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            Parametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            try
            {
                // Only the row count matters: any returned row means the survey and response pair
                // exists. This call, ExistenRespuestas and RecuperaId do not pass TRANS.
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
            if (dtRes.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public bool ExistenRespuestas(int COD_ENCUESTA)
        {
            string s_SQL;
            DataTable dtRes;
            ListaParamsProc Parametros = new ListaParamsProc();
            // Returns true when the survey has at least one stored response for the company. Every
            // matching row is fetched, although only the count is tested.
            s_SQL = "SELECT COD_ENCUESTA " +
                "FROM ENCUESTA_USUARIO_RESPUESTA " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_ENCUESTA = @COD_ENCUESTA";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
            if (dtRes.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el mayor código de identificador de la tabla ENCUESTA_USUARIO_RESPUESTA.
        /// </summary>
        /// <returns>El mayor código de identificador.</returns>
        /// <exception cref="Exception">Si la consulta falla.</exception>
        public int RecuperaId()
        {
            string s_SQL;
            DataTable dtRes;
            ListaParamsProc Parametros = new ListaParamsProc();
            // MAX over no rows still returns one row, holding NULL.
            s_SQL = "SELECT MAX(COD_ENCUESTA_RESPUESTA) AS MAX_REG FROM ENCUESTA_USUARIO_RESPUESTA " +
                "WHERE ID_COMPANY = @ID_COMPANY";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }

            foreach (DataRow dr in dtRes.Rows)
            {
                // DBNull.ToString() yields an empty string, so a company with no responses returns
                // 0; otherwise the highest code, say 57, is returned. The loop returns on its
                // first row, so the final return 0 is reached only when no row comes back.
                string s_valor = dr["MAX_REG"].ToString();
                if (s_valor == String.Empty)
                    return 0;
                return Convert.ToInt32(s_valor);
            }
            return 0;
        }

        /// <summary>
        /// Cuenta los datos de la tabla.
        /// </summary>
        /// <returns>El número de registros de la tabla.</returns>
        /// <exception cref="Exception">Si la consulta falla.</exception>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable dtRes = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string s_filtrosD = string.Empty;
            string s_filtrosR = string.Empty;
            string s_having = " HAVING 1=1 ";

            // Each inner branch yields one row per group that passes the filters and HAVING, and
            // the outer COUNT counts those rows. The inner value is the quotient of two counts.
            // The divisor is never zero, because EUTP is inner-joined on its question code, so
            // every row is non-null and counted once. CONDUCTOR and VEHICULO are not joined here
            // because the driver and vehicle filters test SD, SR and RU columns.
            string s_SQL = @"SELECT COUNT(COUNT_REGISTROS) AS COUNT_REGISTROS
	FROM (
		SELECT (COUNT(EUR.COD_ENCUESTA_RESPUESTA) / COUNT(EUTP.COD_ENCUESTA_TIPO_PREGUNTA) ) AS COUNT_REGISTROS
		FROM ENCUESTA_USUARIO_RESPUESTA EUR
		JOIN ENCUESTA_USUARIO EU ON (
		    EUR.ID_COMPANY = EU.ID_COMPANY AND 
		    EUR.COD_ENCUESTA = EU.COD_ENCUESTA
        )
		JOIN SERV_DISCRE SD ON (
		    EUR.ID_COMPANY = SD.ID_COMPANY AND 
		    EUR.COD_SERVICIO = SD.COD_SERV_DISCRE AND 
		    EUR.SERIE_FACT = SD.SERIE_FACT
	    )
		JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		    EU.ID_COMPANY = EUT.ID_COMPANY AND 
		    EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	    )
		JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		    EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		    EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		    EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	    )
		LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		    EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		    EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		    EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		    EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	    )
	    WHERE EUR.ID_COMPANY = @ID_COMPANY
	        AND EUR.TIPO_SERVICIO = 'D'
	        {FILTROS_D}
	    GROUP BY EUR.COD_ENCUESTA_RESPUESTA,
		    EU.NOMBRE,
		    EUR.FECHA_HORA,
		    SD.FECHA_SALIDA,
		    SD.DESCRIPCION
	    {HAVING}
	    UNION ALL
    	SELECT (COUNT(EUR.COD_ENCUESTA_RESPUESTA) / COUNT(EUTP.COD_ENCUESTA_TIPO_PREGUNTA) ) AS COUNT_REGISTROS
	    FROM ENCUESTA_USUARIO_RESPUESTA EUR
		JOIN ENCUESTA_USUARIO EU ON (
		    EUR.ID_COMPANY = EU.ID_COMPANY AND 
		    EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	    )
		JOIN SERV_REITERACION SR ON (
		    EUR.ID_COMPANY = SR.ID_COMPANY AND 
		    EUR.COD_SERVICIO = SR.COD_SERV_REITERACION
	    )
		JOIN SERV_RUTA RU ON (
		    SR.ID_COMPANY = RU.ID_COMPANY AND 
		    SR.COD_SERV_RUTA = RU.COD_SERV_RUTA
	    )
		JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		    EU.ID_COMPANY = EUT.ID_COMPANY AND 
		    EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	    )
		JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		    EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		    EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		    EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	    )
		LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		    EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		    EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		    EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		    EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	    )
	    WHERE EUR.ID_COMPANY = @ID_COMPANY
	        AND EUR.TIPO_SERVICIO = 'R'
	        {FILTROS_R}
	    GROUP BY EUR.COD_ENCUESTA_RESPUESTA,
		    EU.NOMBRE,
		    EUR.FECHA_HORA,
		    SR.FECHA_SALIDA,
		    RU.DESCRIPCION
	    {HAVING}
    ) AS SUBQUERY;";

            // The filter block mirrors ConsultaGrid key for key with the same aliases; a filter
            // changed in one must be changed here too, or the count and the grid rows will
            // disagree.
            if (Filtros.ContainsKey("COD_ENCUESTA"))
            {
                Parametros.Add("COD_ENCUESTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA"]));
                s_filtrosD += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
                s_filtrosR += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
            }

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                Parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                s_filtrosD += " AND SD.FECHA_SALIDA >= @FECHA_INI ";
                s_filtrosR += " AND SR.FECHA_SALIDA >= @FECHA_INI ";
            }

            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                Parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                s_filtrosD += " AND SD.FECHA_SALIDA <= @FECHA_FIN ";
                s_filtrosR += " AND SR.FECHA_SALIDA <= @FECHA_FIN ";
            }

            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                Parametros.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                s_having += " AND AVG(1.0 * EURD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                Parametros.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                s_having += " AND AVG(1.0 * EURD.VALOR) <= @PUNTUACION_FIN ";
            }

            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                Parametros.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                s_filtrosD += " AND SD.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                s_filtrosR += " AND RU.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
            }

            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                s_filtrosD += " AND SD.COD_VEHICULO = @COD_VEHICULO ";
                s_filtrosR += " AND SR.COD_VEHICULO = @COD_VEHICULO ";
            }

            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                s_filtrosD += " AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR ";
                s_filtrosR += " AND SR.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                s_filtrosD += " AND SD.COD_CLIENTE = @COD_CLIENTE ";
                s_filtrosR += " AND RU.COD_CLIENTE = @COD_CLIENTE ";
            }
            s_SQL = s_SQL.Replace("{FILTROS_D}", s_filtrosD);
            s_SQL = s_SQL.Replace("{FILTROS_R}", s_filtrosR);
            // As in ConsultaGrid, the seed is dropped when no score limit was added; otherwise the
            // same HAVING text goes into both branches.
            if (s_having == " HAVING 1=1 ")
                s_SQL = s_SQL.Replace("{HAVING}", "");
            else
                s_SQL = s_SQL.Replace("{HAVING}", s_having);
            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
            // An aggregate query without GROUP BY returns one row, so the first cell holds the
            // count, 0 when no response matches.
            if (dtRes.Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt32(dtRes.Rows[0][0]);
        }

        /// <summary>
        /// Returns one row per branch, 'D' and 'R', each holding the average of every answered
        /// value pooled across all matching responses, or NULL when the branch has no answer. There
        /// is no GROUP BY, so each answer weighs the same. For example, one response answering 5,
        /// 5, 5, 5 and another answering 1 pool to 4.2, where averaging per response would give 3.
        /// </summary>
        public DataTable ConsultaMediasGrid(Dictionary<string, object> Filtros)
        {
            string s_SQL = @"SELECT AVG(1.0 * EURD.VALOR) AS MEDIA
	FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_DISCRE SD ON (
		EUR.ID_COMPANY = SD.ID_COMPANY AND 
		EUR.COD_SERVICIO = SD.COD_SERV_DISCRE AND 
		EUR.SERIE_FACT = SD.SERIE_FACT
	)
	LEFT JOIN CONDUCTOR C ON (
		SD.ID_COMPANY = C.ID_COMPANY AND 
		SD.COD_CONDUCTOR_1 = C.COD_CONDUCTOR
	)
	LEFT JOIN VEHICULO V ON (
		SD.ID_COMPANY = V.ID_COMPANY AND 
		SD.COD_VEHICULO = V.COD_VEHICULO
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'D'
	{FILTROS_D}
    UNION ALL
    SELECT AVG(1.0 * EURD.VALOR) AS MEDIA
	FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_REITERACION SR ON (
		EUR.ID_COMPANY = SR.ID_COMPANY AND 
		EUR.COD_SERVICIO = SR.COD_SERV_REITERACION
	)
	JOIN SERV_RUTA RU ON (
		SR.ID_COMPANY = RU.ID_COMPANY AND 
		SR.COD_SERV_RUTA = RU.COD_SERV_RUTA
	)
	LEFT JOIN CONDUCTOR C ON (
		SR.ID_COMPANY = C.ID_COMPANY AND 
		SR.COD_CONDUCTOR = C.COD_CONDUCTOR
	)
	LEFT JOIN VEHICULO V ON (
		SR.ID_COMPANY = V.ID_COMPANY AND 
		SR.COD_VEHICULO = V.COD_VEHICULO
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'R'
	{FILTROS_R}
    ";


            string s_filtrosD = string.Empty;
            string s_filtrosR = string.Empty;
            string s_having = " HAVING 1=1 ";

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The filters match ConsultaGrid's keys, aliases and fragments.
            if (Filtros.ContainsKey("COD_ENCUESTA"))
            {
                Parametros.Add("COD_ENCUESTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA"]));
                s_filtrosD += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
                s_filtrosR += " AND EU.COD_ENCUESTA = @COD_ENCUESTA ";
            }

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                Parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                s_filtrosD += " AND SD.FECHA_SALIDA >= @FECHA_INI ";
                s_filtrosR += " AND SR.FECHA_SALIDA >= @FECHA_INI ";
            }

            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                Parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                s_filtrosD += " AND SD.FECHA_SALIDA <= @FECHA_FIN ";
                s_filtrosR += " AND SR.FECHA_SALIDA <= @FECHA_FIN ";
            }

            if (Filtros.ContainsKey("PUNTUACION_INI"))
            {
                Parametros.Add("PUNTUACION_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_INI"]));
                s_having += " AND AVG(1.0 * EURD.VALOR) >= @PUNTUACION_INI ";
            }
            if (Filtros.ContainsKey("PUNTUACION_FIN"))
            {
                Parametros.Add("PUNTUACION_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["PUNTUACION_FIN"]));
                s_having += " AND AVG(1.0 * EURD.VALOR) <= @PUNTUACION_FIN ";
            }

            if (Filtros.ContainsKey("TIPO_SERVICIO"))
            {
                Parametros.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                s_filtrosD += " AND SD.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                s_filtrosR += " AND RU.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
            }

            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                s_filtrosD += " AND SD.COD_VEHICULO = @COD_VEHICULO ";
                s_filtrosR += " AND SR.COD_VEHICULO = @COD_VEHICULO ";
            }

            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                s_filtrosD += " AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR ";
                s_filtrosR += " AND SR.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                Parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                s_filtrosD += " AND SD.COD_CLIENTE = @COD_CLIENTE ";
                s_filtrosR += " AND RU.COD_CLIENTE = @COD_CLIENTE ";
            }
            // Only the two filter placeholders appear in this template.
            s_SQL = s_SQL.Replace("{FILTROS_D}", s_filtrosD);
            s_SQL = s_SQL.Replace("{FILTROS_R}", s_filtrosR);
            if (s_having == " HAVING 1=1 ")
                s_SQL = s_SQL.Replace("{HAVING}", "");
            else
                s_SQL = s_SQL.Replace("{HAVING}", s_having);
            // This method has no try block, so a failure reaches the caller with its original
            // exception.
            return InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
        }

        /// <summary>
        /// Returns one row per calendar month for the twelve months ending with the current one.
        /// MES is MM-yyyy, ORDEN is yy-MM, and MEDIA is the pooled average of answered values
        /// recorded in that month, or 0 for months without data.
        /// </summary>
        public DataTable ConsultaMediasGrid_12Meses()
        {
            // The window starts on day 1 of the month eleven months back, so together with the
            // current month it spans twelve. A day in March, for instance, starts it on the first
            // of April of the previous year.
            DateTime FechaIni = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            FechaIni = FechaIni.AddMonths(-11);

            // The window ends on the last day of the current month; both limits are sent as Date
            // parameters.
            DateTime FechaFin = new DateTime(DateTime.Today.Year, DateTime.Today.Month,
                DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            // Months come from the response's own FECHA_HORA, not from the service date used by
            // the grid filters. The inner union lists each question row with its month, and
            // unanswered questions carry NULL VALOR, which AVG ignores. FORMAT produces MES for
            // display and ORDEN, which sorts as text in time order because the two-digit year
            // leads.
            string s_SQL = @"SELECT MES, ORDEN, AVG(VALOR) AS MEDIA FROM (SELECT FORMAT(EUR.FECHA_HORA, 'MM-yyyy') AS MES, 
    FORMAT(EUR.FECHA_HORA, 'yy-MM') AS ORDEN, 1.0 * EURD.VALOR AS VALOR
	FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_DISCRE SD ON (
		EUR.ID_COMPANY = SD.ID_COMPANY AND 
		EUR.COD_SERVICIO = SD.COD_SERV_DISCRE AND 
		EUR.SERIE_FACT = SD.SERIE_FACT
	)
	LEFT JOIN CONDUCTOR C ON (
		SD.ID_COMPANY = C.ID_COMPANY AND 
		SD.COD_CONDUCTOR_1 = C.COD_CONDUCTOR
	)
	LEFT JOIN VEHICULO V ON (
		SD.ID_COMPANY = V.ID_COMPANY AND 
		SD.COD_VEHICULO = V.COD_VEHICULO
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'D'
	AND EUR.FECHA_HORA >= @FECHA_INI
    AND EUR.FECHA_HORA <= @FECHA_FIN
    UNION ALL
    SELECT FORMAT(EUR.FECHA_HORA, 'MM-yyyy') AS MES, 
    FORMAT(EUR.FECHA_HORA, 'yy-MM') AS ORDEN, 1.0 * EURD.VALOR AS VALOR
	FROM ENCUESTA_USUARIO_RESPUESTA EUR
	JOIN ENCUESTA_USUARIO EU ON (
		EUR.ID_COMPANY = EU.ID_COMPANY AND 
		EUR.COD_ENCUESTA = EU.COD_ENCUESTA
	)
	JOIN SERV_REITERACION SR ON (
		EUR.ID_COMPANY = SR.ID_COMPANY AND 
		EUR.COD_SERVICIO = SR.COD_SERV_REITERACION
	)
	JOIN SERV_RUTA RU ON (
		SR.ID_COMPANY = RU.ID_COMPANY AND 
		SR.COD_SERV_RUTA = RU.COD_SERV_RUTA
	)
	LEFT JOIN CONDUCTOR C ON (
		SR.ID_COMPANY = C.ID_COMPANY AND 
		SR.COD_CONDUCTOR = C.COD_CONDUCTOR
	)
	LEFT JOIN VEHICULO V ON (
		SR.ID_COMPANY = V.ID_COMPANY AND 
		SR.COD_VEHICULO = V.COD_VEHICULO
	)
	JOIN ENCUESTA_USUARIO_TIPO EUT ON (
		EU.ID_COMPANY = EUT.ID_COMPANY AND 
		EU.COD_ENCUESTA = EUT.COD_ENCUESTA
	)
	JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
		EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
		EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
		EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
	)
	LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
		EUR.ID_COMPANY = EURD.ID_COMPANY AND 
		EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
		EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO AND 
		EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
	)
	WHERE EUR.ID_COMPANY = @ID_COMPANY
	AND EUR.TIPO_SERVICIO = 'R'
	AND EUR.FECHA_HORA >= @FECHA_INI
    AND EUR.FECHA_HORA <= @FECHA_FIN
    ) T GROUP BY MES, ORDEN
    ORDER BY ORDEN ASC ";

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Parametros.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);

            // The copy keeps dt unchanged for the lookups below while zero rows are added to
            // dtdef.
            DataTable dtdef = dt.Copy();
            // completar meses a 0
            while (FechaIni <= DateTime.Today)
            {
                // The loop advances one month at a time from the window start while that
                // first-of-month is not after today, which visits the twelve months of the window.
                string s_orden = FechaIni.ToString("yy-MM");
                string s_mes = FechaIni.ToString("MM-yyyy");
                // A month with both trip and route data has one row, averaged over both.
                DataRow[] drs = dt.Select("MES = '" + s_mes + "'");
                // A month that has a row in dt is left as the query produced it, even when its
                // MEDIA is NULL because none of its questions were answered; only absent months
                // get MEDIA 0.
                if (drs.Length == 0)
                {
                    DataRow dr = dtdef.NewRow();
                    dr["MES"] = s_mes;
                    dr["ORDEN"] = s_orden;
                    dr["MEDIA"] = 0;
                    dtdef.Rows.Add(dr);
                }

                FechaIni = FechaIni.AddMonths(1);
            }

            // Added rows sit at the end of dtdef, so sorting by ORDEN through a DataView and
            // rebuilding the table puts the months back in chronological order.
            DataView dvOrdenada = new DataView(dtdef);
            dvOrdenada.Sort = "ORDEN ASC";
            dtdef = dvOrdenada.ToTable();

            return dtdef;
        }

        /// <summary>
        /// Averages the answered values of one response over every question of its survey, ignoring
        /// unanswered ones; the 1.0 factor keeps the result decimal.
        /// </summary>
        public decimal CalcularMedia(int COD_ENCUESTA_RESPUESTA)
        {
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);

            DataTable ENC = new DataTable();
            string s_SQL = @"SELECT AVG(1.0 * EURD.VALOR) AS MEDIA
            FROM ENCUESTA_USUARIO EU
            JOIN ENCUESTA_USUARIO_RESPUESTA EUR ON (
                EU.ID_COMPANY = EUR.ID_COMPANY AND 
                EU.COD_ENCUESTA = EUR.COD_ENCUESTA
            )
            JOIN ENCUESTA_USUARIO_TIPO EUT ON (
                EU.ID_COMPANY = EUT.ID_COMPANY AND 
                EU.COD_ENCUESTA = EUT.COD_ENCUESTA
            )
            JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON (
                EUT.ID_COMPANY = EUTP.ID_COMPANY AND 
                EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND 
                EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO
            )
            LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON (
                EUR.ID_COMPANY = EURD.ID_COMPANY AND 
                EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND 
                EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO 
                AND EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA
            )
            WHERE EU.ID_COMPANY = @ID_COMPANY
            AND EUR.COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA";

            try
            {
                ENC = InterfaceSQL.EjecutarConsultaSQL(s_SQL, Parametros, TRANS);
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }

            // The aggregate returns a single row. A NULL average, from an unknown code or from a
            // response with no answered question, becomes 0, so a result of 0 does not tell those
            // cases apart from a real average of 0.
            if (ENC.Rows.Count != 1)
                return 0;
            else
            {
                if (ENC.Rows[0][0] == System.DBNull.Value)
                    return 0;
                else
                    return Convert.ToDecimal(ENC.Rows[0][0]);
            }
        }

        public DataTable ConsultaEncuestasUsuariosRespuestas(int CodEncuesta, DateTime FechaIni, DateTime FechaFin, string s_pregunta, string s_descripcion)
        {
            // Runs the export stored procedure for one survey and date range; the columns of the
            // result are whatever the procedure returns.
            string s_query = "EXEC STORED_EXPORTAR_ENCUESTAS_USUARIO @ID_COMPANY,@COD_ENCUESTA,@FECHA_INI,@FECHA_FIN";

            ListaParamsProc parametros_Query = new ListaParamsProc();
            parametros_Query.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros_Query.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);
            parametros_Query.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            parametros_Query.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            DataTable dt = new DataTable();

            try
            {
                // No TRANS is passed here, and any exception is discarded, so a failing call
                // returns the empty DataTable created above, with no columns or rows.
                dt = InterfaceSQL.EjecutarConsultaSQL(s_query, parametros_Query);
            }
            catch (Exception) { }

            return dt;
        }
        #endregion
    }
}
