/*
 * Reads driver diet records and the service-diet rows tied to them by building SQL text, adding
 * parameters to a ListaParamsProc and running the result through InterfaceSQL.EjecutarConsultaSQL
 * on the inherited TRANS. Every query is limited to the company in Globals.ID_COMPANY. Optional
 * filters are written into a placeholder token in the SQL text with String.Replace just before
 * execution. CargarGrid and CargarFicha sit on top of ConsultaGrid and ConsultaFicha and turn
 * their rows into Dieta objects through LlenaDatos. Each query method catches any exception and
 * throws a new Exception that keeps only the message, so callers lose the original exception type
 * and stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
  /// <summary>
  /// Holds no state of its own beyond what ObjetoTransaccional provides. Each method builds a fresh
  /// parameter list, so calls do not share parameters.
  /// </summary>
  public class ConsultaDieta : ObjetoTransaccional
    {
        public ConsultaDieta() { }
        /// <summary>
        /// Returns DIETA rows joined to their concept description and driver name, newest
        /// FECHA_DIETA first and then highest COD_DIETA. Each key of Filtros is optional. An empty
        /// dictionary returns every diet of the company.
        /// </summary>
        public DataTable ConsultaGrid( Dictionary<string, object> Filtros )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // Both joins are inner joins, so a diet whose concept or driver has no matching row
            // for the same company is left out of the result.
            String SQL =
            "SELECT " +
            "	D.*, " +
            "	DC.DESCRIPCION, " +
            "	C.NOMBRE " +
            "FROM " +
            "	DIETA D " +
            "	JOIN DIETA_CONCEPTO DC ON ( " +
            "		D.ID_COMPANY = DC.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
            "	) " +
            "	JOIN CONDUCTOR C ON ( " +
            "		D.ID_COMPANY = C.ID_COMPANY " +
            "		AND D.COD_CONDUCTOR = C.COD_CONDUCTOR " +
            "	) " +
            "WHERE " +
            "	D.ID_COMPANY = @ID_COMPANY " +
            "   {FILTRO} " +
            "ORDER BY " +
            "	D.FECHA_DIETA DESC, " +
            "	D.COD_DIETA DESC; ";
            try
            {
                // Always added first, because the WHERE clause refers to @ID_COMPANY whatever
                // filters follow.
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );

                String FILTROS = string.Empty;

                // Values may be of any type Convert.ToInt32 accepts, such as a boxed int or a
                // numeric string. A value it cannot convert throws, and the catch rethrows it with
                // only the message.
                if ( Filtros.ContainsKey( "COD_CONDUCTOR" ) )
                {
                    LISTA_PARAM.Add( "COD_CONDUCTOR" , SqlDbType.Int , Convert.ToInt32( Filtros[ "COD_CONDUCTOR" ] ) );
                    FILTROS += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                // The start and end dates are both inclusive. They are sent as SqlDbType.Date, so
                // only the date part of FECHA_INI and FECHA_FIN is compared.
                if( Filtros.ContainsKey( "FECHA_INI" ) )
                {
                    LISTA_PARAM.Add( "FECHA_INI" , SqlDbType.Date , Convert.ToDateTime( Filtros[ "FECHA_INI" ] ) );
                    FILTROS += " AND D.FECHA_DIETA >= @FECHA_INI ";
                }
                if( Filtros.ContainsKey( "FECHA_FIN" ) )
                {
                    LISTA_PARAM.Add( "FECHA_FIN" , SqlDbType.Date , Convert.ToDateTime( Filtros[ "FECHA_FIN" ] ) );
                    FILTROS += " AND D.FECHA_DIETA <= @FECHA_FIN ";
                }

                // For example, with COD_CONDUCTOR 7 and FECHA_INI given, {FILTRO} becomes " AND
                // C.COD_CONDUCTOR = @COD_CONDUCTOR  AND D.FECHA_DIETA >= @FECHA_INI ". With no
                // filters it becomes empty text, which leaves the WHERE clause valid.
                SQL = SQL.Replace( "{FILTRO}" , FILTROS );
                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Returns every column of the DIETA row with this COD_DIETA in the current company. The
        /// table is empty when no such row exists.
        /// </summary>
        public DataTable ConsultaFicha( int COD_DIETA )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            String SQL =
            "SELECT " +
            "	* " +
            "FROM " +
            "	DIETA " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_DIETA = @COD_DIETA ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                LISTA_PARAM.Add( "COD_DIETA" , SqlDbType.Int , COD_DIETA );

                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Lists the diet lines of one liquidation for one company and driver, gathered from
        /// discrete-service diets, reiteration-service diets and plain DIETA rows.
        /// </summary>
        public DataTable ConsultaFichaPorLiquidacion( int NUM_LIQUIDACION , int COD_EMPRESA , int COD_CONDUCTOR )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // The three SELECTs are joined by UNION, not UNION ALL, so rows that are identical in
            // every column appear once. The result takes its column names from the first SELECT:
            // the reiteration code and the empty text of the third branch both land in
            // COD_SERV_DISCRE. The LEFT JOIN keeps a line even when its concept has no
            // DIETA_CONCEPTO row, in which case DESCRIPCION is NULL.
            String SQL =
            "SELECT " +
            "	S.COD_SERV_DISCRE, " +
            "	S.SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	SERV_DISCRE_DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ({FILTROS}) " +

            "UNION " +

            "SELECT " +
            "	S.COD_SERV_REITERACION, " +
            "	'' as SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	SERV_REITERACION_DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( {FILTROS} ) " +

            "UNION " +

            "SELECT " +
            "	'', " +
            "	'' as SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( {FILTROS} ) ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                LISTA_PARAM.Add( "NUM_LIQUIDACION" , SqlDbType.Int , NUM_LIQUIDACION );
                LISTA_PARAM.Add( "COD_EMPRESA" , SqlDbType.Int , COD_EMPRESA );
                LISTA_PARAM.Add( "COD_CONDUCTOR" , SqlDbType.Int , COD_CONDUCTOR );

                // The one filter text serves all three branches because each aliases its source
                // table as S.
                String FILTROS = " S.NUM_LIQUIDACION = @NUM_LIQUIDACION AND S.COD_EMPRESA = @COD_EMPRESA AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                
                // Replace substitutes every occurrence, so one call fills the {FILTROS} token in
                // all three WHERE clauses.
                SQL = SQL.Replace( "{FILTROS}" , FILTROS );

                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Same three-way UNION as the overload above, but for several liquidation, company and
        /// driver triples at once, matched with OR.
        /// </summary>
        public DataTable ConsultaFichaPorLiquidacion( List<DietaLiquidacion> ListDietaLiquidacion )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();

            String FILTROS = string.Empty;
            // COUNT only marks whether a group has already been written. The first group goes in
            // bare, and each later one is preceded by " OR ".
            int COUNT = 0;
            foreach( var Row in ListDietaLiquidacion )
            {
                if( COUNT == 0 )
                    COUNT++;
                else
                    FILTROS += " OR ";

                // The values are written into the SQL text as literals rather than parameters. For
                // two rows (5,1,7) and (6,1,7) the result is "( S.NUM_LIQUIDACION = 5 AND
                // S.COD_EMPRESA = 1 AND S.COD_CONDUCTOR = 7 ) OR ( S.NUM_LIQUIDACION = 6 ... ) ".
                FILTROS += $"( S.NUM_LIQUIDACION = {Row.NUM_LIQUIDACION} " +
                           $" AND S.COD_EMPRESA = {Row.COD_EMPRESA} " +
                           $" AND S.COD_CONDUCTOR = {Row.COD_CONDUCTOR} ) ";
            }
            String SQL =
            "SELECT " +
            "	S.COD_SERV_DISCRE, " +
            "	S.SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	SERV_DISCRE_DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( {FILTROS} ) " +

            "UNION " +

            "SELECT " +
            "	S.COD_SERV_REITERACION, " +
            "	'' as SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	SERV_REITERACION_DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( {FILTROS} ) " +

            "UNION " +

            "SELECT " +
            "	'', " +
            "	'' as SERIE_FACT, " +
            "	S.COD_DIETA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	D.DESCRIPCION, " +
            "	S.COD_CONDUCTOR, " +
            "	S.COD_EMPRESA, " +
            "	S.COD_DIETA_CONCEPTO, " +
            "	S.CANTIDAD, " +
            "	S.PRECIO_UNITARIO, " +
            "	S.FECHA_DIETA, " +
            "	S.NUM_LIQUIDACION, " +
            "	S.IMPORTE " +
            "FROM " +
            "	DIETA S " +
            "	LEFT JOIN DIETA_CONCEPTO D ON ( " +
            "		D.ID_COMPANY = S.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = S.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( {FILTROS} ) ";
            try
            {
                // ID_COMPANY is the only bound parameter here. Every other value is already part
                // of FILTROS.
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                
                SQL = SQL.Replace( "{FILTROS}" , FILTROS );

                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Builds one Dieta per row of ConsultaGrid, in the same order the query returns them. An
        /// empty result gives an empty list, never null.
        /// </summary>
        public List<Dieta> CargarGrid( Dictionary<string , object> Filtros)
        {
            Dieta Obj;
            List<Dieta> Retorno = new List<Dieta>();
            foreach( DataRow rR in this.ConsultaGrid( Filtros ).Rows )
            {
                Obj = new Dieta();
                Obj.LlenaDatos( rR );
                Retorno.Add( Obj );
            }
            return Retorno;
        }
        /// <summary>
        /// Always returns a Dieta object. When no row matches, it is just as the constructor left
        /// it, so callers must tell a missing record apart by its contents, or call Existe first.
        /// </summary>
        public Dieta CargarFicha( int COD_DIETA )
        {
            Dieta Retorno = new Dieta();

            foreach( DataRow rR in this.ConsultaFicha( COD_DIETA ).Rows )
            {
                // The key is ID_COMPANY plus COD_DIETA, so at most one row is expected here. If
                // several came back, the last call to LlenaDatos would decide the values.
                Retorno.LlenaDatos( rR );
            }
            return Retorno;
        }
        /// <summary>
        /// Lists the discrete and reiteration services that one driver started between the two
        /// dates, inclusive. Each service carries its planned and closing times and the sum of its
        /// diet amounts.
        /// </summary>
        public DataTable ConsultaRelacionServiciosSpreadsheetSierra( DateTime FECHA_INI , DateTime FECHA_FIN , int COD_CONDUCTOR )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // TIPO tells the two branches apart. UNION ALL keeps every row from both. SUM(IMPORTE)
            // comes from a LEFT JOIN, so a service with no diet rows still appears, with
            // TOTAL_DIETAS NULL. Each branch groups by all of its non-aggregated columns to allow
            // that SUM. A discrete service matches when the driver is in either COD_CONDUCTOR_1 or
            // COD_CONDUCTOR_2.
            String SQL =
            "SELECT " +
            "	* " +
            "FROM " +
            "	( " +
            "		SELECT " +
            "			SD.COD_SERV_DISCRE as COD_SERVICIO, " +
            "			SD.SERIE_FACT, " +
            "			'DISCRE' as TIPO, " +
            "			SD.COD_SERV_DISCRE as CODIGO_DISPLAY, " +
            "			SD.FECHA_SALIDA, " +
            "			SD.FECHA_LLEGADA, " +
            "			SD.NUM_PLAZAS, " +
            "			C.NOMBRE, " +
            "			SD.DESCRIPCION, " +
            "			SD.HORA_PRESENTACION as HORA_PRESENTA, " +
            "			SD.HORA_SALIDA, " +
            "			SD.HORA_LLEGADA, " +
            "			SDC.HORA_PRESENTA as HORA_PRESENTA_CIERRE, " +
            "			SDC.HORA_SALIDA as HORA_SALIDA_CIERRE, " +
            "			SDC.HORA_LLEGADA as HORA_LLEGADA_CIERRE, " +
            "			SUM(SDD.IMPORTE) as TOTAL_DIETAS " +
            "		FROM " +
            "			SERV_DISCRE SD " +
            "			LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
            "				SD.ID_COMPANY = SDC.ID_COMPANY " +
            "				AND SD.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
            "				AND SD.SERIE_FACT = SDC.SERIE_FACT " +
            "			) " +
            "			LEFT JOIN CLIENTE C ON ( " +
            "				SD.ID_COMPANY = C.ID_COMPANY " +
            "				AND SD.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "			LEFT JOIN SERV_DISCRE_DIETA SDD ON ( " +
            "				SD.ID_COMPANY = SDD.ID_COMPANY " +
            "				AND SD.COD_SERV_DISCRE = SDD.COD_SERV_DISCRE " +
            "				AND SD.SERIE_FACT = SDD.SERIE_FACT " +
            "			) " +
            "		WHERE " +
            "			SD.ID_COMPANY = @ID_COMPANY " +
            "			AND SD.FECHA_SALIDA >= @FECHA_INI " +
            "			AND SD.FECHA_SALIDA <= @FECHA_FIN " +
            "			AND ( " +
            "				SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
            "				OR SD.COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
            "			) " +
            "		GROUP BY " +
            "			SD.COD_SERV_DISCRE, " +
            "			SD.SERIE_FACT, " +
            "			SD.FECHA_SALIDA, " +
            "			SD.FECHA_LLEGADA, " +
            "			SD.NUM_PLAZAS, " +
            "			C.NOMBRE, " +
            "			SD.DESCRIPCION, " +
            "			SD.HORA_PRESENTACION, " +
            "			SD.HORA_SALIDA, " +
            "			SD.HORA_LLEGADA, " +
            "			SDC.HORA_PRESENTA, " +
            "			SDC.HORA_SALIDA, " +
            "			SDC.HORA_LLEGADA  " +
            "		UNION ALL  " +
            "		SELECT " +
            "			SRE.COD_SERV_REITERACION as COD_SERVICIO, " +
            "			SRU.SERIE_FACT, " +
            "			'REITERACION' as TIPO, " +
            "			SRU.COD_SERV_RUTA as CODIGO_DISPLAY, " +
            "			SRE.FECHA_SALIDA, " +
            "			SRE.FECHA_LLEGADA, " +
            "			SRU.NUM_PLAZAS, " +
            "			C.NOMBRE, " +
            "			SRU.DESCRIPCION, " +
            "			SRE.HORA_PRESENTA, " +
            "			SRE.HORA_SALIDA, " +
            "			SRE.HORA_LLEGADA, " +
            "			SREC.HORA_PRESENTA as HORA_PRESENTA_CIERRE, " +
            "			SREC.HORA_SALIDA as HORA_SALIDA_CIERRE, " +
            "			SREC.HORA_LLEGADA as HORA_LLEGADA_CIERRE, " +
            "			SUM(SRED.IMPORTE) as TOTAL_DIETAS " +
            "		FROM " +
            "			SERV_REITERACION SRE " +
            "			JOIN SERV_RUTA SRU ON ( " +
            "				SRE.ID_COMPANY = SRU.ID_COMPANY " +
            "				AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
            "			) " +
            "			JOIN CLIENTE C ON ( " +
            "				SRU.ID_COMPANY = C.ID_COMPANY " +
            "				AND SRU.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "			LEFT JOIN SERV_REITERACION_CIERRE SREC ON ( " +
            "				SRE.ID_COMPANY = SREC.ID_COMPANY " +
            "				AND SRE.COD_SERV_REITERACION = SREC.COD_SERV_REITERACION " +
            "			) " +
            "			LEFT JOIN SERV_REITERACION_DIETA SRED ON ( " +
            "				SRE.ID_COMPANY = SRED.ID_COMPANY " +
            "				AND SRE.COD_SERV_REITERACION = SRED.COD_SERV_REITERACION " +
            "			) " +
            "			JOIN EMPRESA E ON ( " +
            "				SRU.ID_COMPANY = E.ID_COMPANY " +
            "				AND SRU.COD_EMPRESA = E.COD_EMPRESA " +
            "			) " +
            "		WHERE " +
            "			SRE.ID_COMPANY = @ID_COMPANY " +
            "			AND SRE.FECHA_SALIDA >= @FECHA_INI " +
            "			AND SRE.FECHA_SALIDA <= @FECHA_FIN " +
            "			AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR " +
            "		GROUP BY " +
            "			SRE.COD_SERV_REITERACION, " +
            "			SRU.SERIE_FACT, " +
            "			SRU.COD_SERV_RUTA, " +
            "			SRE.FECHA_SALIDA, " +
            "			SRE.FECHA_LLEGADA, " +
            "			SRU.NUM_PLAZAS, " +
            "			C.NOMBRE, " +
            "			SRU.DESCRIPCION, " +
            "			SRE.HORA_PRESENTA, " +
            "			SRE.HORA_SALIDA, " +
            "			SRE.HORA_LLEGADA, " +
            "			SREC.HORA_PRESENTA, " +
            "			SREC.HORA_SALIDA, " +
            "			SREC.HORA_LLEGADA " +
            "	) as QUERY " +
            "ORDER BY " +
            "	QUERY.FECHA_SALIDA ASC, " +
            "	CAST(QUERY.HORA_PRESENTA as TIME) ASC   option(recompile) ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                LISTA_PARAM.Add( "FECHA_INI" , SqlDbType.Date , FECHA_INI );
                LISTA_PARAM.Add( "FECHA_FIN" , SqlDbType.Date , FECHA_FIN );
                LISTA_PARAM.Add( "COD_CONDUCTOR" , SqlDbType.Int , COD_CONDUCTOR );

                // FECHA_INI and FECHA_FIN are sent as SqlDbType.Date, so any time part of the
                // arguments is dropped before comparing with FECHA_SALIDA.
                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Returns one row per driver with two totals over V_DIETA_UNIFICADA in the date range.
        /// TOTAL_DIETA covers rows whose TIPO_DIETA is 'DIETA', and TOTAL_DIETA_SERVICIO covers all
        /// other types. Pass -1 as COD_CONDUCTOR to list every driver who passes the TIPO and
        /// ESTADO conditions.
        /// </summary>
        public DataTable ConsultaTotalesPorConductor( DateTime FECHA_INI , DateTime FECHA_FIN , int COD_CONDUCTOR )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // Both totals come from LEFT JOINs to grouped subqueries, so a driver with no diets in
            // the range still appears, with NULL rather than zero. Each subquery already filters
            // on ID_COMPANY, which is why joining on COD_CONDUCTOR alone is enough.
            String SQL =
            "SELECT " +
            "	C.COD_CONDUCTOR, " +
            "	C.NOMBRE, " +
            "	G.TOTAL_DIETA, " +
            "	S.TOTAL_DIETA_SERVICIO " +
            "FROM " +
            "	CONDUCTOR C " +
            "	LEFT JOIN ( " +
            "		SELECT " +
            "			COD_CONDUCTOR, " +
            "			SUM(IMPORTE) as TOTAL_DIETA " +
            "		FROM " +
            "			V_DIETA_UNIFICADA V " +
            "		WHERE " +
            "			ID_COMPANY = @ID_COMPANY " +
            "			AND TIPO_DIETA = 'DIETA' " +
            "			AND FECHA_DIETA >= @FECHA_INI " +
            "			AND FECHA_DIETA <= @FECHA_FIN " +
            "		GROUP BY " +
            "			COD_CONDUCTOR " +
            "	) as G ON C.COD_CONDUCTOR = G.COD_CONDUCTOR " +
            "	LEFT JOIN ( " +
            "		SELECT " +
            "			COD_CONDUCTOR, " +
            "			SUM(IMPORTE) as TOTAL_DIETA_SERVICIO " +
            "		FROM " +
            "			V_DIETA_UNIFICADA V " +
            "		WHERE " +
            "			ID_COMPANY = @ID_COMPANY " +
            "			AND TIPO_DIETA <> 'DIETA' " +
            "			AND FECHA_DIETA >= @FECHA_INI " +
            "			AND FECHA_DIETA <= @FECHA_FIN " +
            "		GROUP BY " +
            "			COD_CONDUCTOR " +
            "	) as S ON C.COD_CONDUCTOR = S.COD_CONDUCTOR " +
            "WHERE " +
            "	C.ID_COMPANY = @ID_COMPANY " +
            "	AND C.TIPO <> 'C' " +
            "	AND C.ESTADO = 'A' " +
            "	{FILTRO_CONDUCTOR} " +
            "ORDER BY " +
            "	C.NOMBRE ASC ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                LISTA_PARAM.Add( "FECHA_INI" , SqlDbType.Date , FECHA_INI );
                LISTA_PARAM.Add( "FECHA_FIN" , SqlDbType.Date , FECHA_FIN );

                String FILTROS = string.Empty;
                // Only -1 is treated as "all drivers". Any other value, including 0, adds the
                // filter, so a code with no driver returns an empty table.
                if( COD_CONDUCTOR != -1 )
                {
                    LISTA_PARAM.Add( "COD_CONDUCTOR" , SqlDbType.Int , COD_CONDUCTOR );
                    FILTROS = " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                SQL = SQL.Replace( "{FILTRO_CONDUCTOR}" , FILTROS );
                
                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }
        /// <summary>
        /// Groups V_DIETA_UNIFICADA by driver and concept, summing CANTIDAD and IMPORTE. The rows
        /// are chosen by the date of their DIETA_LIQUIDACION, not by the diet date. Ordered by
        /// driver code and then by concept description.
        /// </summary>
        public DataTable ConsultaResumenPorConductor( DateTime FECHA_INI , DateTime FECHA_FIN , string COD_CONDUCTOR )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // DL is a LEFT JOIN, but the BETWEEN on DL.FECHA rejects NULL, so diets with no
            // matching liquidation row are left out. A missing DIETA_CONCEPTO row gives NULL
            // concept columns, grouped together.
            String SQL =
            "SELECT " +
            "	D.COD_CONDUCTOR, " +
            "	C.NOMBRE, " +
            "	DC.COD_DIETA_CONCEPTO, " +
            "	DC.DESCRIPCION, " +
            "	SUM(D.CANTIDAD) NUM_DIETA, " +
            "	SUM(D.IMPORTE) as TOTAL_DIETA " +
            "FROM " +
            "	V_DIETA_UNIFICADA D " +
            "	JOIN CONDUCTOR C ON ( " +
            "		D.ID_COMPANY = C.ID_COMPANY " +
            "		AND D.COD_CONDUCTOR = C.COD_CONDUCTOR " +
            "	) " +
            "	LEFT JOIN DIETA_LIQUIDACION DL ON ( " +
            "		D.ID_COMPANY = DL.ID_COMPANY " +
            "		AND D.COD_EMPRESA = DL.COD_EMPRESA " +
            "		AND D.NUM_LIQUIDACION = DL.NUM_LIQUIDACION " +
            "	) " +
            "	LEFT JOIN DIETA_CONCEPTO DC ON ( " +
            "		D.ID_COMPANY = DC.ID_COMPANY " +
            "		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
            "	) " +
            "WHERE " +
            "	D.ID_COMPANY = @ID_COMPANY " +
            "	AND ( " +
            "		DL.FECHA BETWEEN @FECHA_INI " +
            "		AND @FECHA_FIN " +
            "	) " +
            "	{FILTRO_CONDUCTOR} " +
            "GROUP BY " +
            "	D.COD_CONDUCTOR, " +
            "	C.NOMBRE, " +
            "	DC.COD_DIETA_CONCEPTO, " +
            "	DC.DESCRIPCION " +
            "ORDER BY " +
            "	D.COD_CONDUCTOR ASC, " +
            "	DC.DESCRIPCION ASC ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                // Unlike the other methods, these dates are sent as DateTime, so their time part
                // counts. A FECHA_FIN at midnight only matches DL.FECHA values up to that instant.
                LISTA_PARAM.Add( "FECHA_INI" , SqlDbType.DateTime , FECHA_INI );
                LISTA_PARAM.Add( "FECHA_FIN" , SqlDbType.DateTime , FECHA_FIN );

                String FILTROS = string.Empty;
                // A null or empty string means every driver. Any other text must convert with
                // Convert.ToInt32, or the call throws and the catch rethrows with the message
                // only.
                if( !string.IsNullOrEmpty( COD_CONDUCTOR ) )
                {
                    LISTA_PARAM.Add( "COD_CONDUCTOR" , SqlDbType.Int , Convert.ToInt32( COD_CONDUCTOR ) );
                    FILTROS += " AND D.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                SQL = SQL.Replace( "{FILTRO_CONDUCTOR}" , FILTROS );

                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            return TABLA;
        }

        #region EXTRAS
        /// <summary>
        /// Returns true when a DIETA row with this code exists for the current company. Any failure
        /// reaching the database is thrown, not reported as false.
        /// </summary>
        public bool Existe( int COD_DIETA )
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            String SQL =
            "SELECT " +
            "	COD_DIETA " +
            "FROM " +
            "	DIETA " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_DIETA = @COD_DIETA; ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                LISTA_PARAM.Add( "COD_DIETA" , SqlDbType.Int , COD_DIETA );
                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            // The key is company plus code, so a hit returns one row. Any count above zero is
            // taken as "exists".
            if( TABLA.Rows.Count == 0 )
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the highest COD_DIETA in DIETA for the current company, or 0 when the company
        /// has none. For codes 1, 4 and 9 it returns 9.
        /// </summary>
        public int RecuperaId()
        {
            DataTable TABLA;
            ListaParamsProc LISTA_PARAM = new ListaParamsProc();
            // MAX without GROUP BY always yields exactly one row, holding NULL when no DIETA rows
            // match.
            String SQL =
            "SELECT " +
            "	MAX(COD_DIETA) as MAX_REG " +
            "FROM " +
            "	DIETA " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY; ";
            try
            {
                LISTA_PARAM.Add( "ID_COMPANY" , SqlDbType.Int , Globals.ID_COMPANY );
                TABLA = InterfaceSQL.EjecutarConsultaSQL( SQL , LISTA_PARAM , TRANS );
            }
            catch( Exception ERR ) { throw new Exception( ERR.Message ); }
            // The loop returns on its first pass. The return 0 after it is reached only if the
            // table has no rows.
            foreach( DataRow rR in TABLA.Rows )
            {
                // A NULL MAX arrives as DBNull, whose ToString gives an empty string. That case is
                // mapped to 0.
                String Retorno= rR[ "MAX_REG" ].ToString();
                if( Retorno == string.Empty )
                    return 0;
                else
                    return Convert.ToInt32( Retorno );
            }
            return 0;
        }
        #endregion
    }
}
