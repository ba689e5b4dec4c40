/*
 * Runs the audit-log searches behind a paged grid, its record count, a single-entry detail view
 * and per-item histories that combine two databases. Each public entry point takes a Servidor
 * value and routes to a production variant, which runs on InterfaceSQL's default connection, or to
 * a historical variant, which passes Globals.sqlConnGPS. The SQL text of each pair is the same.
 * Grid and count queries fill one template's placeholders with a user-exclusion clause, the
 * optional filters and the cleaned sort, so a grid page and its total agree only while both get
 * the same Filtros. After each data query, a separate GETDATE query reads the server's time, and
 * every returned FECHA_HORA is passed through
 * Utiles.IgualarDiferenciaHorariaEntreServidorYCliente.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Capa_Negocio
{
    /// <summary>
    /// Read-only queries over GALLANEX_AUDITORIA on two servers: production through the default
    /// connection and the historical database through Globals.sqlConnGPS. Every query is limited to
    /// Globals.ID_COMPANY. FECHA_HORA values are shifted from the server clock to the client clock
    /// before they are returned.
    /// </summary>
    public class ConsultaGALLANEXAuditoria
    {
        /// <summary>
        /// The aliases share the two underlying values. CALIDAD, VALIDACION, DESARROLLO, Test and
        /// AuditoriaAlimentacion all compare equal to HISTORICO and take the historical branch of
        /// every dispatcher below. Produccion equals PRODUCCION. Because several names share one
        /// value, ToString on such a value may return any of those names, so compare values rather
        /// than names.
        /// </summary>
        public enum Servidor
        {
            /// <summary>
            /// HISTORICO is 0, the enum's default, so a Servidor field that was never set routes to
            /// the historical database.
            /// </summary>
            HISTORICO,
            /// <summary>
            /// PRODUCCION is 1. Any other integer cast to Servidor matches neither branch and falls
            /// through to each dispatcher's fallback result.
            /// </summary>
            PRODUCCION,
            // Names the screens give to the server that is not production.
            CALIDAD = HISTORICO,
            VALIDACION = HISTORICO,
            DESARROLLO = HISTORICO,
            Test = HISTORICO,
            AuditoriaAlimentacion = HISTORICO,
            Produccion = PRODUCCION,
        }
        #region Atributos
        /// <summary>
        /// Holds the runtime type's full name, "Capa_Negocio.ConsultaGALLANEXAuditoria" for this
        /// class. It is joined with no separator to the front of every message rethrown by the
        /// grid, count and detail queries.
        /// </summary>
        private string _sOrigenError;
        #endregion
        #region Constructor
        public ConsultaGALLANEXAuditoria()
        {
            // Init sets the error prefix that the catch blocks read. If it were skipped, the
            // prefix would be null, and string concatenation treats that as empty.
            Init();
        }
        #endregion
        #region Métodos
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        /// <summary>
        /// The sort column can't be a SQL parameter, so it is pasted in as text. First it is cut
        /// down to letters, digits, underscore, dot, comma, space and square brackets. Commas are
        /// kept so several columns can be given. Example: "A.FECHA_HORA, USUARIO;--" becomes
        /// "A.FECHA_HORA, USUARIO". char.IsLetterOrDigit also keeps non-ASCII letters. Null or
        /// empty input comes back as it was.
        /// </summary>
        private static string SanearOrden(string Valor)
        {
            if (string.IsNullOrEmpty(Valor)) return Valor;
            return new string(Valor.Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == ',' || c == ' ' || c == '[' || c == ']').ToArray());
        }
        /// <summary>
        /// Only ASC or DESC survive, after trimming and upper-casing, so " desc " yields "DESC".
        /// Anything else, null included, yields an empty string, and SQL Server then sorts
        /// ascending by default.
        /// </summary>
        private static string SanearDireccionOrden(string Valor)
        {
            if (string.IsNullOrEmpty(Valor)) return string.Empty;
            string sValor = Valor.Trim().ToUpperInvariant();
            if (sValor == "DESC") return "DESC";
            if (sValor == "ASC") return "ASC";
            return string.Empty;
        }
        /// <summary>
        /// An unrecognised server value returns an empty DataTable with no columns, not an
        /// exception, so a bound grid simply shows nothing.
        /// </summary>
        public DataTable ConsultaGrid(Servidor Servidor, Dictionary<string, object> Filtros, int Offset, int NumRegistros, string Order, string OrderDir)
        {
            if (Servidor == Servidor.HISTORICO)
            {
                return ConsultaGrid_Historico(Filtros, Offset, NumRegistros, Order, OrderDir);
            }
            if (Servidor == Servidor.PRODUCCION)
            {
                return ConsultaGrid_Pro(Filtros, Offset, NumRegistros, Order, OrderDir);
            }
            return new DataTable();
        }
        /// <summary>
        /// An unrecognised server value returns -1, which callers can tell apart from a real count
        /// of 0. Pass the same Filtros as ConsultaGrid so the total matches the pages.
        /// </summary>
        public int ContarRegistros(Servidor Servidor, Dictionary<string, object> Filtros)
        {
            if (Servidor == Servidor.HISTORICO)
            {
                return ContarRegistros_Historico(Filtros);
            }
            if (Servidor == Servidor.PRODUCCION)
            {
                return ContarRegistros_Pro(Filtros);
            }
            return -1;
        }
        /// <summary>
        /// ID_REGISTRO is matched together with Globals.ID_COMPANY, so an id from another company
        /// gives an empty table. An unrecognised server value also gives an empty table.
        /// </summary>
        public DataTable ConsultaFicha(Servidor Servidor, Int32 ID_REGISTRO)
        {
            if (Servidor == Servidor.HISTORICO)
            {
                return ConsultaFicha_Historico(ID_REGISTRO);
            }
            if (Servidor == Servidor.PRODUCCION)
            {
                return ConsultaFicha_Pro(ID_REGISTRO);
            }
            return new DataTable();
        }
        /// <summary>
        /// Fills one GALLANEXAuditoria from the entry's row. If no row matches, the object comes back
        /// as newly constructed. If several rows matched, the last one's data would remain. An
        /// unknown server value returns null rather than an empty object.
        /// </summary>
        public Capa_Negocio.GALLANEXAuditoria CargarFicha(Servidor Servidor, Int32 ID_REGISTRO)
        {
            if (Servidor == Servidor.HISTORICO)
            {
                Capa_Negocio.GALLANEXAuditoria oGALLANEXAuditoria = new Capa_Negocio.GALLANEXAuditoria();
                // The rows from ConsultaFicha_Historico already carry FECHA_HORA shifted to the
                // client clock, so the object receives the adjusted time, not the stored one.
                foreach (DataRow drGALLANEXAuditoria in ConsultaFicha_Historico(ID_REGISTRO).Rows)
                {
                    oGALLANEXAuditoria.LlenaDatos(drGALLANEXAuditoria);
                }
                return oGALLANEXAuditoria;
            }
            if (Servidor == Servidor.PRODUCCION)
            {
                // Same as the historical branch; only the source of the row differs.
                Capa_Negocio.GALLANEXAuditoria oGALLANEXAuditoria = new Capa_Negocio.GALLANEXAuditoria();
                foreach (DataRow drGALLANEXAuditoria in ConsultaFicha_Pro(ID_REGISTRO).Rows)
                {
                    oGALLANEXAuditoria.LlenaDatos(drGALLANEXAuditoria);
                }
                return oGALLANEXAuditoria;
            }
            return null;
        }
        /// <summary>
        /// Reads the chosen server's current time with SELECT GETDATE(). An unrecognised value
        /// makes no query and returns the client's DateTime.Now.
        /// </summary>
        public DateTime GetHoraServidor(Servidor Servidor)
        {
            if (Servidor == Servidor.HISTORICO)
            {
                return GetHoraServidor_Historico();
            }
            if (Servidor == Servidor.PRODUCCION)
            {
                return GetHoraServidor_Pro();
            }
            return DateTime.Now;
        }
        /// <summary>
        /// Builds one page of deduplicated audit rows from production. Paging uses OFFSET/FETCH:
        /// with Offset 40 and NumRegistros 20, the server skips the first 40 sorted rows and
        /// returns rows 41 to 60. SQL Server accepts OFFSET/FETCH only after an ORDER BY, so Order
        /// must still name a column after SanearOrden.
        /// </summary>
        private DataTable ConsultaGrid_Pro(Dictionary<string, object> Filtros, int Offset, int NumRegistros, string Order, string OrderDir)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // The company id is one parameter used in both the subquery and the outer query, so
            // rows of other companies never enter the grouping.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("OFFSET", SqlDbType.Int, Offset);
            // The template below collapses repeated audit rows. The subquery groups by MAC_PC, by
            // FECHA_HORA cut to the whole second (DATEADD subtracts the milliseconds), and by
            // user, table, code and action. It keeps the highest ID_REGISTRO per group, and the
            // join then selects those rows. Example: identical rows at 10:15:07.120 and
            // 10:15:07.870 both become 10:15:07.000, so only the one with the larger id appears.
            ListaParams.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	A.ID_REGISTRO, 
   A.FECHA_HORA, 
	A.COD_USER AS USUARIO, 
	A.TABLA, 
	A.CODIGO, 
	A.ACCION, 
	A.DATA, 
   A.MAC_PC
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
			{VOLCANO_SUBQUERY}
           {FILTROS_SUBQUERY}
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY   
    {VOLCANO}   
    {FILTROS}   
    ORDER BY {ORDER} {ORDER_DIR}   
    OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";
            // Off a development machine, user codes containing VOLCANO are excluded in both the
            // subquery and the outer query; on a development machine both placeholders are
            // removed. Every placeholder must be replaced either way, because leftover braces
            // would reach SQL Server as invalid syntax.
            if (Utiles.SoyMaquinaDesarrollo())
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", string.Empty);  
                sConsulta = sConsulta.Replace("{VOLCANO}", string.Empty);
            }
            else
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", "AND SUB.COD_USER NOT LIKE '%VOLCANO%'");  
                sConsulta = sConsulta.Replace("{VOLCANO}", "AND A.COD_USER NOT LIKE '%VOLCANO%'");
            }
            // Each filter key found in Filtros adds both a parameter and a matching AND clause.
            // Keys are checked only for presence, and unrecognised keys are ignored.
            string sFiltros = string.Empty;
            // FECHA_INI and FECHA_FIN are inclusive bounds. They are compared with the stored
            // FECHA_HORA in the server's clock, because the shift to client time happens only
            // after the query returns.
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListaParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                sFiltros += " AND A.FECHA_HORA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListaParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                sFiltros += " AND A.FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("TIPO"))
            {
                // TIPO is compared with the TABLA column by exact equality, not a pattern.
                ListaParams.Add("TIPO", SqlDbType.NVarChar, Filtros["TIPO"]);
                sFiltros += " AND A.TABLA = @TIPO ";
            }
            if (Filtros.ContainsKey("CODIGO"))
            {
                ListaParams.Add("CODIGO", SqlDbType.NVarChar, Filtros["CODIGO"]);
                sFiltros += " AND A.CODIGO = @CODIGO ";
            }
            if (Filtros.ContainsKey("ACCION"))
            {
                ListaParams.Add("ACCION", SqlDbType.NVarChar, Filtros["ACCION"]);
                sFiltros += " AND A.ACCION = @ACCION ";
            }
            // DATOS and USUARIO are substring matches: the value is wrapped in % and both sides
            // use Latin1_General_CI_AI, which ignores case and accents, so "camion" matches
            // "CAMIÓN". A % or _ typed inside the value acts as a LIKE wildcard.
            if (Filtros.ContainsKey("DATOS"))
            {
                ListaParams.Add("DATOS", SqlDbType.NVarChar, Filtros["DATOS"]);
                sFiltros += " AND A.DATA COLLATE Latin1_General_CI_AI LIKE '%'+@DATOS+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("USUARIO"))
            {
                ListaParams.Add("USUARIO", SqlDbType.NVarChar, Filtros["USUARIO"]);
                sFiltros += " AND A.COD_USER COLLATE Latin1_General_CI_AI LIKE '%'+@USUARIO+'%' COLLATE Latin1_General_CI_AI ";
            }
            // The filter text is used twice: as written for the outer query, and with every "A."
            // rewritten to "SUB." for the subquery, so the grouping sees only rows that pass the
            // filters. The rewrite is plain text replacement, so a new clause must reach columns
            // only through alias A and hold no other "A." sequence.
            sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);
            sConsulta = sConsulta.Replace("{FILTROS_SUBQUERY}", sFiltros.Replace("A.", "SUB."));
            // The cleaned sort column and direction are spliced in as text, while OFFSET and
            // NUMREGISTROS stay bound parameters.
            sConsulta = sConsulta.Replace("{ORDER}", SanearOrden(Order));
            sConsulta = sConsulta.Replace("{ORDER_DIR}", SanearDireccionOrden(OrderDir));
            try
            {
                // The server time is read after the data query and the client time right after it.
                // One pair serves every row, so all timestamps on the page get the same shift.
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
                DateTime dtHoraServidor = GetHoraServidor_Pro();
                DateTime dtHoraCliente = DateTime.Now;
                foreach (DataRow dr in dt.Rows)
                {
                    DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                    dr["FECHA_HORA"] = Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidor, dtHoraCliente, dtHoraOrigen);
                }
                // AcceptChanges marks the rewritten FECHA_HORA values as original, so the returned
                // table shows no pending modifications from the shift.
                dt.AcceptChanges();
            }
            catch (Exception Ex)
            {
                // This also wraps failures from the clock query and from the date conversion. Only
                // the message goes into the new exception, prefixed with the class name; the
                // original exception is not attached.
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Counts the same deduplicated set that ConsultaGrid_Pro pages through. The template and
        /// filters match it, but without ORDER BY or paging, so the total covers all pages.
        /// </summary>
        private int ContarRegistros_Pro(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	COUNT(*) AS COUNT
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
			{VOLCANO_SUBQUERY}
           {FILTROS_SUBQUERY}
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY   
    {VOLCANO}   
    {FILTROS} ";
            // The same machine-based VOLCANO exclusion as the grid query. If the two differ, the
            // count and the pages drift apart.
            if (Utiles.SoyMaquinaDesarrollo())
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", string.Empty);
                sConsulta = sConsulta.Replace("{VOLCANO}", string.Empty);
            }
            else
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", "AND SUB.COD_USER NOT LIKE '%VOLCANO%'");
                sConsulta = sConsulta.Replace("{VOLCANO}", "AND A.COD_USER NOT LIKE '%VOLCANO%'");
            }
               
            // Filters must stay built exactly as in ConsultaGrid_Pro, including the A-to-SUB
            // rewrite below, for the total to describe the grid.
            string sFiltros = string.Empty;
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListaParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                sFiltros += " AND A.FECHA_HORA >= @FECHA_INI ";
            }            
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListaParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                sFiltros += " AND A.FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("TIPO"))
            {
                ListaParams.Add("TIPO", SqlDbType.NVarChar, Filtros["TIPO"]);
                sFiltros += " AND A.TABLA = @TIPO ";
            }
            if (Filtros.ContainsKey("CODIGO"))
            {
                ListaParams.Add("CODIGO", SqlDbType.NVarChar, Filtros["CODIGO"]);
                sFiltros += " AND A.CODIGO = @CODIGO ";
            }
            if (Filtros.ContainsKey("ACCION"))
            {
                ListaParams.Add("ACCION", SqlDbType.NVarChar, Filtros["ACCION"]);
                sFiltros += " AND A.ACCION = @ACCION ";
            }
            if (Filtros.ContainsKey("DATOS"))
            {
                ListaParams.Add("DATOS", SqlDbType.NVarChar, Filtros["DATOS"]);
                sFiltros += " AND A.DATA COLLATE Latin1_General_CI_AI LIKE '%'+@DATOS+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("USUARIO"))
            {
                ListaParams.Add("USUARIO", SqlDbType.NVarChar, Filtros["USUARIO"]);
                sFiltros += " AND A.COD_USER COLLATE Latin1_General_CI_AI LIKE '%'+@USUARIO+'%' COLLATE Latin1_General_CI_AI ";
            }
            sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);
            sConsulta = sConsulta.Replace("{FILTROS_SUBQUERY}", sFiltros.Replace("A.", "SUB."));
            try
            {
                // No clock query or time shift here, since only the COUNT column comes back.
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            // Only the first row is read. An empty string, which is what a DBNull converts to,
            // gives 0, and so does a result with no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string sCount = dr["COUNT"].ToString();
                if (sCount == string.Empty) return 0;
                return Convert.ToInt32(sCount);
            }
            return 0;
        }
        /// <summary>
        /// Returns every column of one audit entry for the current company, with FECHA_HORA shifted
        /// the same way as in the grid.
        /// </summary>
        private DataTable ConsultaFicha_Pro(Int32 ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                // ID_REGISTRO is the key the grid shows, so a row chosen there can be reopened
                // here on the same server.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_AUDITORIA WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO;", ListaParams);
                // The clock pair is taken after the data query, as in the grid, and applied to
                // each returned row.
                DateTime dtHoraServidor = GetHoraServidor_Pro();
                DateTime dtHoraCliente = DateTime.Now;
                foreach (DataRow dr in dt.Rows)
                {
                    DateTime dtFechaOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                    dr["FECHA_HORA"] = Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidor, dtHoraCliente, dtFechaOrigen);
                }
                dt.AcceptChanges();
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Expects the first cell of the first row to hold the production server's current time.
        /// Errors here are not wrapped with the class name, but callers inside a try block wrap
        /// them.
        /// </summary>
        private DateTime GetHoraServidor_Pro()
        {
            string sSQL = "SELECT GETDATE()";
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sSQL);
            return Convert.ToDateTime(dt.Rows[0][0]);
        }
        /// <summary>
        /// Historical twin of ConsultaGrid_Pro. The template, filters, sort cleaning and paging are
        /// identical; it runs through Globals.sqlConnGPS and shifts times with the historical
        /// server's clock.
        /// </summary>
        private DataTable ConsultaGrid_Historico(Dictionary<string, object> Filtros, int Offset, int NumRegistros, string Order, string OrderDir)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("OFFSET", SqlDbType.Int, Offset);
            ListaParams.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	A.ID_REGISTRO,   A.FECHA_HORA, 
	A.COD_USER AS USUARIO, 
	A.TABLA, 
	A.CODIGO, 
	A.ACCION, 
	A.DATA,   A.MAC_PC
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
			{VOLCANO_SUBQUERY}
           {FILTROS_SUBQUERY}
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY   
    {VOLCANO}   
    {FILTROS}   
    ORDER BY {ORDER} {ORDER_DIR}   
    OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";
            // The same machine-based VOLCANO exclusion as on production.
            if (Utiles.SoyMaquinaDesarrollo())
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", string.Empty);
                sConsulta = sConsulta.Replace("{VOLCANO}", string.Empty);
            }
            else
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", "AND SUB.COD_USER NOT LIKE '%VOLCANO%'");
                sConsulta = sConsulta.Replace("{VOLCANO}", "AND A.COD_USER NOT LIKE '%VOLCANO%'");
            }
            // Filter keys, parameters and clauses match the production version one for one.
            string sFiltros = string.Empty;
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListaParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                sFiltros += " AND A.FECHA_HORA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListaParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                sFiltros += " AND A.FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("TIPO"))
            {
                ListaParams.Add("TIPO", SqlDbType.NVarChar, Filtros["TIPO"]);
                sFiltros += " AND A.TABLA = @TIPO ";
            }
            if (Filtros.ContainsKey("CODIGO"))
            {
                ListaParams.Add("CODIGO", SqlDbType.NVarChar, Filtros["CODIGO"]);
                sFiltros += " AND A.CODIGO = @CODIGO ";
            }
            if (Filtros.ContainsKey("ACCION"))
            {
                ListaParams.Add("ACCION", SqlDbType.NVarChar, Filtros["ACCION"]);
                sFiltros += " AND A.ACCION = @ACCION ";
            }
            if (Filtros.ContainsKey("DATOS"))
            {
                ListaParams.Add("DATOS", SqlDbType.NVarChar, Filtros["DATOS"]);
                sFiltros += " AND A.DATA COLLATE Latin1_General_CI_AI LIKE '%'+@DATOS+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("USUARIO"))
            {
                ListaParams.Add("USUARIO", SqlDbType.NVarChar, Filtros["USUARIO"]);
                sFiltros += " AND A.COD_USER COLLATE Latin1_General_CI_AI LIKE '%'+@USUARIO+'%' COLLATE Latin1_General_CI_AI ";
            }
            // The same plain-text A-to-SUB rewrite gives the subquery its filters.
            sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);
            sConsulta = sConsulta.Replace("{FILTROS_SUBQUERY}", sFiltros.Replace("A.", "SUB."));
            sConsulta = sConsulta.Replace("{ORDER}", SanearOrden(Order));
            sConsulta = sConsulta.Replace("{ORDER_DIR}", SanearDireccionOrden(OrderDir));
            try
            {
                // Runs on Globals.sqlConnGPS with no transaction; the other arguments are the same
                // as in the production call.
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
                // Uses the historical server's own clock, because its time may differ from
                // production's.
                DateTime dtHoraServidor = GetHoraServidor_Historico();
                DateTime dtHoraCliente = DateTime.Now;
                foreach (DataRow dr in dt.Rows)
                {
                    DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                    dr["FECHA_HORA"] = Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidor, dtHoraCliente, dtHoraOrigen);
                }
                dt.AcceptChanges();
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Historical twin of ContarRegistros_Pro. Keep its template and filters in step with
        /// ConsultaGrid_Historico so totals match pages.
        /// </summary>
        private int ContarRegistros_Historico(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	COUNT(*) AS COUNT
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
			{VOLCANO_SUBQUERY}
           {FILTROS_SUBQUERY}
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY   
    {VOLCANO}   
    {FILTROS} ";
            // The same VOLCANO exclusion rule as the historical grid query.
            if (Utiles.SoyMaquinaDesarrollo())
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", string.Empty);
                sConsulta = sConsulta.Replace("{VOLCANO}", string.Empty);
            }
            else
            {
                sConsulta = sConsulta.Replace("{VOLCANO_SUBQUERY}", "AND SUB.COD_USER NOT LIKE '%VOLCANO%'");
                sConsulta = sConsulta.Replace("{VOLCANO}", "AND A.COD_USER NOT LIKE '%VOLCANO%'");
            }

            // Filters must stay the same as in ConsultaGrid_Historico.
            string sFiltros = string.Empty;
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListaParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                sFiltros += " AND A.FECHA_HORA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListaParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                sFiltros += " AND A.FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("TIPO"))
            {
                ListaParams.Add("TIPO", SqlDbType.NVarChar, Filtros["TIPO"]);
                sFiltros += " AND A.TABLA = @TIPO ";
            }
            if (Filtros.ContainsKey("CODIGO"))
            {
                ListaParams.Add("CODIGO", SqlDbType.NVarChar, Filtros["CODIGO"]);
                sFiltros += " AND A.CODIGO = @CODIGO ";
            }
            if (Filtros.ContainsKey("ACCION"))
            {
                ListaParams.Add("ACCION", SqlDbType.NVarChar, Filtros["ACCION"]);
                sFiltros += " AND A.ACCION = @ACCION ";
            }
            if (Filtros.ContainsKey("DATOS"))
            {
                ListaParams.Add("DATOS", SqlDbType.NVarChar, Filtros["DATOS"]);
                sFiltros += " AND A.DATA COLLATE Latin1_General_CI_AI LIKE '%'+@DATOS+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("USUARIO"))
            {
                ListaParams.Add("USUARIO", SqlDbType.NVarChar, Filtros["USUARIO"]);
                sFiltros += " AND A.COD_USER COLLATE Latin1_General_CI_AI LIKE '%'+@USUARIO+'%' COLLATE Latin1_General_CI_AI ";
            }
            sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);
            sConsulta = sConsulta.Replace("{FILTROS_SUBQUERY}", sFiltros.Replace("A.", "SUB."));
            try
            {
                // Runs on the historical connection; no time shift is needed for a count.
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            // Same first-row read as the production count: empty text or no rows give 0.
            foreach (DataRow dr in dt.Rows)
            {
                string sCount = dr["COUNT"].ToString();
                if (sCount == string.Empty) return 0;
                return Convert.ToInt32(sCount);
            }
            return 0;
        }
        /// <summary>
        /// Historical twin of ConsultaFicha_Pro. It runs on Globals.sqlConnGPS and uses that
        /// server's clock for the shift.
        /// </summary>
        private DataTable ConsultaFicha_Historico(Int32 ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();
            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_AUDITORIA WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO;", ListaParams, null, Globals.sqlConnGPS, false);
                DateTime dtHoraServidor = GetHoraServidor_Historico();
                DateTime dtHoraCliente = DateTime.Now;
                foreach (DataRow dr in dt.Rows)
                {
                    DateTime dtFechaOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                    dr["FECHA_HORA"] = Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidor, dtHoraCliente, dtFechaOrigen);
                }
                dt.AcceptChanges();
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Same GETDATE query on the historical connection. The casts only give the two nulls their
        /// types.
        /// </summary>
        private DateTime GetHoraServidor_Historico()
        {
            string sSQL = "SELECT GETDATE()";
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, (ListaParamsProc)null, (System.Data.SqlClient.SqlTransaction)null, Globals.sqlConnGPS, false);
            return Convert.ToDateTime(dt.Rows[0][0]);
        }


        /// <summary>
        /// Gathers one item's audit history from both databases. The same SQL runs on production
        /// and then on Globals.sqlConnGPS, so each row's SERVIDOR column tells where it came from.
        /// There are no user filters, paging or sort arguments: TABLA is fixed per method and
        /// CODIGO comes from the argument.
        /// </summary>
        public DataTable ConsultaAuditoriaUnificadaDiscre(int CodServDiscre)
        {
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	'PRODUCCION' AS SERVIDOR,
	A.ID_REGISTRO,
	A.FECHA_HORA,
	A.COD_USER AS USUARIO,
	A.CODIGO,
	A.ACCION,
	A.TABLA,
	A.DATA
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY
	AND A.TABLA = @TABLA
	AND A.CODIGO = @COD_SERV_DISCRE
    {FILTRO_VOLCANO}
ORDER BY 
	A.FECHA_HORA DESC";
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("TABLA", SqlDbType.NVarChar, "SERV_DISCRE");
            // The integer code is bound as NVarChar, as CODIGO is bound everywhere else in this
            // class.
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.NVarChar, CodServDiscre);
            // Here the VOLCANO exclusion depends on the logged-in user being exactly "VOLCANO",
            // not on the machine type used by the grid queries.
            string sFiltroUser = Globals.LoggedUser == "VOLCANO" ? string.Empty : "AND A.COD_USER NOT LIKE '%VOLCANO%' ";
            sConsulta = sConsulta.Replace("{FILTRO_VOLCANO}", sFiltroUser);

            //PRODUCCION
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
            //LOCALIZACION
            sConsulta = sConsulta.Replace("PRODUCCION", "LOCALIZACION");
            // The SQL now selects 'LOCALIZACION' as SERVIDOR, and ListaParams is reused unchanged
            // for this second run. Replace rewrites every occurrence, so "PRODUCCION" must not
            // appear anywhere else in the template.
            DataTable dt_Localizacion = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
            //MERGE
            dt.Merge(dt_Localizacion);
            // After the merge, dt holds rows from both servers. Each row is shifted with the clock
            // of the server named in its SERVIDOR value; anything other than PRODUCCION uses the
            // historical clock.
            DateTime dtHoraServidorPro = GetHoraServidor_Pro();
            DateTime dtHoraServidorHist = GetHoraServidor_Historico();
            DateTime dtHoraCliente = DateTime.Now;
            foreach (DataRow dr in dt.Rows)
            {
                string sServidor = Convert.ToString(dr["SERVIDOR"]);
                DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                dr["FECHA_HORA"] = sServidor == "PRODUCCION" ? Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorPro, dtHoraCliente, dtHoraOrigen) : Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorHist, dtHoraCliente, dtHoraOrigen);
            }
            // Each query sorted only its own rows, so the merged table is sorted again on the
            // adjusted times, and ToTable returns a new table in that order. Example: production
            // rows at 10:00 and 08:00 followed by a historical row at 09:00 come out as 10:00,
            // 09:00, 08:00.
            dt.AcceptChanges();
            dt.DefaultView.Sort = "FECHA_HORA DESC";
            dt = dt.DefaultView.ToTable();
            return dt;
        }

        // Consulta la auditoria de un servicio de reiteracion para la ventana de acciones
        public DataTable ConsultaAuditoriaUnificadaReiteracion(int CodServReiteracion)
        {
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	'PRODUCCION' AS SERVIDOR,
	A.ID_REGISTRO,
	A.FECHA_HORA,
	A.COD_USER AS USUARIO,
	A.CODIGO,
	A.ACCION,
	A.TABLA,
	A.DATA
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT  
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY
	AND A.TABLA = @TABLA
	AND A.CODIGO = @COD_SERV_REITERACION
    {FILTRO_VOLCANO}
ORDER BY 
	A.FECHA_HORA DESC";
            // Same two-server flow as ConsultaAuditoriaUnificadaDiscre, with TABLA fixed to
            // SERV_REITERACION and CODIGO taken from CodServReiteracion.
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("TABLA", SqlDbType.NVarChar, "SERV_REITERACION");
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.NVarChar, CodServReiteracion);
            // The VOLCANO exclusion is dropped only when the logged-in user is exactly "VOLCANO".
            string sFiltroUser = Globals.LoggedUser == "VOLCANO" ? string.Empty : "AND A.COD_USER NOT LIKE '%VOLCANO%' ";
            sConsulta = sConsulta.Replace("{FILTRO_VOLCANO}", sFiltroUser);

            //PRODUCCION
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
            //LOCALIZACION
            sConsulta = sConsulta.Replace("PRODUCCION", "LOCALIZACION");
            // The second run selects 'LOCALIZACION' as SERVIDOR and reuses the same parameters on
            // the historical connection.
            DataTable dt_Localizacion = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
            //MERGE
            dt.Merge(dt_Localizacion);
            // Each row is shifted with the clock of the server its SERVIDOR value names.
            DateTime dtHoraServidorPro = GetHoraServidor_Pro();
            DateTime dtHoraServidorHist = GetHoraServidor_Historico();
            DateTime dtHoraCliente = DateTime.Now;
            foreach (DataRow dr in dt.Rows)
            {
                string sServidor = Convert.ToString(dr["SERVIDOR"]);
                DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                dr["FECHA_HORA"] = sServidor == "PRODUCCION" ? Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorPro, dtHoraCliente, dtHoraOrigen) : Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorHist, dtHoraCliente, dtHoraOrigen);
            }
            // Re-sorting after the shift interleaves both servers' rows by adjusted time, newest
            // first.
            dt.AcceptChanges();
            dt.DefaultView.Sort = "FECHA_HORA DESC";
            dt = dt.DefaultView.ToTable();
            return dt;
        }

        // Consulta la auditoria de un presupuesto para la ventana de acciones
        public DataTable ConsultaAuditoriaUnificadaPresupuesto(int CodPresupuesto)
        {
            //SUBCONSULTA
            string sConsulta = @"SELECT 
	'PRODUCCION' AS SERVIDOR,
	A.ID_REGISTRO,
	A.FECHA_HORA,
	A.COD_USER AS USUARIO,
	A.CODIGO,
	A.ACCION,
	A.TABLA,
	A.DATA
FROM 
	GALLANEX_AUDITORIA A
	JOIN ( 
		SELECT 
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO
		FROM 
			GALLANEX_AUDITORIA SUB
		WHERE 
			SUB.ID_COMPANY = @ID_COMPANY
		GROUP BY 
			SUB.MAC_PC, 
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA), 
			SUB.COD_USER, 
			SUB.TABLA, 
			SUB.CODIGO, 
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO)
WHERE 
	A.ID_COMPANY = @ID_COMPANY
	AND A.TABLA = @TABLA
	AND A.CODIGO = @COD_PRESUPUESTO
    {FILTRO_VOLCANO}
ORDER BY 
	A.FECHA_HORA DESC";
            // Same two-server flow, with TABLA fixed to PRESUPUESTO and CODIGO bound as text from
            // CodPresupuesto.
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("TABLA", SqlDbType.NVarChar, "PRESUPUESTO");
            ListaParams.Add("COD_PRESUPUESTO", SqlDbType.NVarChar, CodPresupuesto);
            // VOLCANO rows stay hidden unless the logged-in user is exactly "VOLCANO".
            string sFiltroUser = Globals.LoggedUser == "VOLCANO" ? string.Empty : "AND A.COD_USER NOT LIKE '%VOLCANO%' ";
            sConsulta = sConsulta.Replace("{FILTRO_VOLCANO}", sFiltroUser);

            //PRODUCCION
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
            //LOCALIZACION
            sConsulta = sConsulta.Replace("PRODUCCION", "LOCALIZACION");
            // The second run, on Globals.sqlConnGPS, reports its rows as LOCALIZACION.
            DataTable dt_Localizacion = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
            //MERGE
            dt.Merge(dt_Localizacion);
            // Both server clocks are read once after the two queries and reused for every row.
            DateTime dtHoraServidorPro = GetHoraServidor_Pro();
            DateTime dtHoraServidorHist = GetHoraServidor_Historico();
            DateTime dtHoraCliente = DateTime.Now;
            foreach (DataRow dr in dt.Rows)
            {
                string sServidor = Convert.ToString(dr["SERVIDOR"]);
                DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                dr["FECHA_HORA"] = sServidor == "PRODUCCION" ? Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorPro, dtHoraCliente, dtHoraOrigen) : Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorHist, dtHoraCliente, dtHoraOrigen);
            }
            // Accept the shifted values, then rebuild the table sorted on FECHA_HORA so rows from
            // both servers interleave.
            dt.AcceptChanges();
            dt.DefaultView.Sort = "FECHA_HORA DESC";
            dt = dt.DefaultView.ToTable();
            return dt;
        }

        //Consulta la auditoria de una ruta para la ventana de acciones
        public DataTable ConsultaAuditoriaUnificadaRuta(int COD_SERV_RUTA)
        {
            //SUBCONSULTA
            string sConsulta = @"SELECT   
	'PRODUCCION' AS SERVIDOR,   
	A.ID_REGISTRO,   
	A.FECHA_HORA,   
	A.COD_USER AS USUARIO,   
	A.CODIGO,   
	A.ACCION,   
	A.TABLA,   
	A.DATA 
FROM   
	GALLANEX_AUDITORIA A   
	JOIN (     
		SELECT       
			MAX(SUB.ID_REGISTRO) AS ID_REGISTRO     
		FROM       
			GALLANEX_AUDITORIA SUB     
		WHERE       
			SUB.ID_COMPANY = @ID_COMPANY     
		GROUP BY       
			SUB.MAC_PC,       
			DATEADD(ms, - DATEPART(ms, SUB.FECHA_HORA), SUB.FECHA_HORA),       
			SUB.COD_USER,       
			SUB.TABLA,       
			SUB.CODIGO,       
			SUB.ACCION 
	) AS SUB ON (A.ID_REGISTRO = SUB.ID_REGISTRO) 
WHERE   
	A.ID_COMPANY = @ID_COMPANY   
	AND A.TABLA = @TABLA   
	AND A.CODIGO = @COD_SERV_RUTA 
    {FILTRO_VOLCANO} 
ORDER BY   
	A.FECHA_HORA DESC ";
            // Same two-server flow, with TABLA fixed to SERV_RUTA and CODIGO bound as text from
            // COD_SERV_RUTA.
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("TABLA", SqlDbType.NVarChar, "SERV_RUTA");
            ListaParams.Add("COD_SERV_RUTA", SqlDbType.NVarChar, COD_SERV_RUTA);
            // The exclusion depends on the logged-in user name, as in the other unified queries.
            string sFiltroUser = Globals.LoggedUser == "VOLCANO" ? string.Empty : "AND A.COD_USER NOT LIKE '%VOLCANO%' ";
            sConsulta = sConsulta.Replace("{FILTRO_VOLCANO}", sFiltroUser);
            //PRODUCCION
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams);
            //LOCALIZACION
            sConsulta = sConsulta.Replace("PRODUCCION", "LOCALIZACION");
            // The second run, after the SERVIDOR literal is swapped, comes from the historical
            // connection with the same parameters.
            DataTable dt_Localizacion = InterfaceSQL.EjecutarConsultaSQL(sConsulta, ListaParams, null, Globals.sqlConnGPS, false);
            //MERGE
            dt.Merge(dt_Localizacion);
            // Rows take the production or the historical clock according to their SERVIDOR value.
            DateTime dtHoraServidorPro = GetHoraServidor_Pro();
            DateTime dtHoraServidorHist = GetHoraServidor_Historico();
            DateTime dtHoraCliente = DateTime.Now;
            foreach (DataRow dr in dt.Rows)
            {
                string sServidor = Convert.ToString(dr["SERVIDOR"]);
                DateTime dtHoraOrigen = Convert.ToDateTime(dr["FECHA_HORA"]);
                dr["FECHA_HORA"] = sServidor == "PRODUCCION" ? Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorPro, dtHoraCliente, dtHoraOrigen) : Utiles.IgualarDiferenciaHorariaEntreServidorYCliente(dtHoraServidorHist, dtHoraCliente, dtHoraOrigen);
            }
            // The final sort on the adjusted FECHA_HORA returns one newest-first timeline across
            // both servers.
            dt.AcceptChanges();
            dt.DefaultView.Sort = "FECHA_HORA DESC";
            dt = dt.DefaultView.ToTable();
            return dt;
        }
        #endregion
    }
}
