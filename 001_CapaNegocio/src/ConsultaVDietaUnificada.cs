/*
 * Builds and runs read-only SQL against the V_DIETA_UNIFICADA view for the company in
 * Globals.ID_COMPANY, returning DataTables for grids, counts, settlement listings and chart
 * statistics. Most public methods follow one path: they collect typed parameters in a
 * ListaParamsProc, splice optional WHERE fragments into a SQL template by replacing placeholders
 * such as {FILTROS}, then pass the text to InterfaceSQL.EjecutarConsultaSQL. The same Filtros
 * dictionary keys drive ConsultaGrid, ContarDietas and both statistics methods, so a key added to
 * one needs adding to the others for pages, totals and charts to agree. Values written into the
 * SQL text rather than passed as parameters go through ListaEnteros or ListaIdentificadores first,
 * or come from typed int lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;


namespace Capa_Negocio 
{

    /// <summary>
    /// Most queries pass the inherited TRANS to EjecutarConsultaSQL; the two statistics methods use
    /// the overload without it.
    /// </summary>
    public class ConsultaVDietaUnificada : ObjetoTransaccional
    {                
        
        /// <summary>
        /// Prefix for rethrown error messages: the full runtime type name, set once by Init and
        /// prepended to the inner message with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVDietaUnificada()
        {
            Init();
        }

        private void Init()
        {
            // GetType() returns the runtime type, so a derived class would get its own name in
            // error messages rather than this one.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Reduces a comma-separated value to the integer tokens it contains, rejoined with commas,
        /// because the result is written straight into SQL IN (...) lists rather than passed as a
        /// parameter. Example: " 3, x ,12," gives "3,12"; a null or wholly non-numeric input gives
        /// an empty string.
        /// </summary>
        private static string ListaEnteros(object valor)
        {
            List<string> codigos = new List<string>();
            foreach (string parte in Convert.ToString(valor).Split(',')) {
                int codigo;
                // Emitting codigo.ToString() instead of the raw token drops spaces and signs, so
                // "+5" becomes "5"; tokens outside the Int32 range fail TryParse and are dropped.
                if (int.TryParse(parte.Trim(), out codigo)) codigos.Add(codigo.ToString());
            }
            // Order and duplicates of the valid tokens are kept as given.
            return string.Join(",", codigos);
        }

        /// <summary>
        /// Parses a comma-separated list of names into bracket-quoted SQL Server identifiers for a
        /// PIVOT IN list. A name may be bare, [bracketed] or "double-quoted"; inside quotes a
        /// doubled closer stands for one literal closer and commas are kept as text. Each name is
        /// rewrapped in brackets with any ] doubled. Example: Alfa, [A]]B], "X""Y" gives
        /// [Alfa],[A]]B],[X"Y].
        /// </summary>
        private static string ListaIdentificadores(string valor)
        {
            List<string> nombres = new List<string>();
            // Null is treated as empty and yields an empty string.
            string texto = valor ?? string.Empty;
            int i = 0;
            // Each pass first skips whitespace and stray commas, so empty entries such as a,,b or
            // a trailing comma produce no name.
            while (i < texto.Length) {
                while (i < texto.Length && (char.IsWhiteSpace(texto[i]) || texto[i] == ',')) i++;
                if (i >= texto.Length) break;
                StringBuilder nombre = new StringBuilder();
                // The first character picks the mode: [ closes with ], a double quote closes with
                // a double quote, and anything else is a bare name read up to the next comma, with
                // the null character marking bare mode.
                char cierre = texto[i] == '[' ? ']' : texto[i] == '"' ? '"' : '\0';
                if (cierre != '\0') {
                    i++;
                    while (i < texto.Length) {
                        if (texto[i] == cierre) {
                            // A doubled closer (]] or two double quotes) is an escaped literal and
                            // is kept once; a single closer ends the name. If the closer never
                            // appears, the name runs to the end of the text.
                            if (i + 1 < texto.Length && texto[i + 1] == cierre) { nombre.Append(cierre); i += 2; continue; }
                            i++;
                            break;
                        }
                        nombre.Append(texto[i++]);
                    }
                    while (i < texto.Length && texto[i] != ',') i++;
                    // Any text between the closing quote and the next comma is skipped and lost.
                    // The captured name is stored unescaped, so its ] characters are doubled again
                    // here before bracketing.
                    nombres.Add("[" + nombre.ToString().Replace("]", "]]") + "]");
                } else {
                    while (i < texto.Length && texto[i] != ',') nombre.Append(texto[i++]);
                    // Bare names are trimmed, so "  Alfa  " becomes [Alfa]; a ] inside a bare name
                    // is doubled the same way.
                    nombres.Add("[" + nombre.ToString().Trim().Replace("]", "]]") + "]");
                }
            }
            // Names keep input order and duplicates are not removed.
            return string.Join(",", nombres);
        }
    

        /// <summary>
        /// Loads every non-pending row of the company with no filters, newest FECHA_DIETA first.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return ConsultaGrid(new Dictionary<string, object>());
        }

        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            // Defaults: FECHA_DIETA descending, OFFSET 0 and FETCH Int32.MaxValue, so one page
            // holds every matching row.
            return ConsultaGrid(Filtros, "FECHA_DIETA", "DESC", 0, Int32.MaxValue);
        }
        
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // Uses the grid column list, without the vehicle columns.
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Pages V_DIETA_UNIFICADA for grid display. Rows whose PENDIENTE_VALIDAR is neither NULL
        /// nor 0 are excluded; each present Filtros key adds one AND clause; ORDER is mapped
        /// through a fixed column list and ORDERDIR reduced to ASC or DESC before both are written
        /// into the text; OFFSET and NUMREGISTROS are parameters. For page 3 of 50 rows a caller
        /// passes OFFSET 100 and NUMREGISTROS 50.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            string Campos = string.Empty;
            // Both lists end in a space because Campos is glued directly before FROM in the
            // template below.
            if(!ConsultaExportar) {
                Campos = "TIPO_DIETA, ID, SERIE, COD_SERVICIO, DESC_SERVICIO, FECHA_DIETA, COD_DIETA_CONCEPTO, DESCRIPCION, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NUM_LIQUIDACION, COD_CONDUCTOR, CONDUCTOR, COD_EMPRESA, EMPRESA, NOTAS, ESTADO_DIETA ";
            }
            else { //Tambien recogemos la matricula y su codigo de vehiculo para uso en ExcelUI
                Campos = "TIPO_DIETA, ID, SERIE, COD_SERVICIO, DESC_SERVICIO, FECHA_DIETA, COD_DIETA_CONCEPTO, DESCRIPCION, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NUM_LIQUIDACION, COD_CONDUCTOR, CONDUCTOR, COD_EMPRESA, EMPRESA, NOTAS, ESTADO_DIETA, COD_VEHICULO, MATRICULA ";
            }
            // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, which is why the ORDER
            // BY is always present in the template.
            string sql = "SELECT " + Campos + "FROM V_DIETA_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR=0) {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            p.Add("OFFSET", SqlDbType.Int, OFFSET);
            // FILTROS collects the optional clauses; each starts with AND, so leaving it empty
            // keeps the fixed WHERE valid.
            string FILTROS = string.Empty;
            // Filter values are converted with Convert.ToInt32, Convert.ToDateTime or
            // Convert.ToString inside the try, so a value of the wrong type surfaces as the
            // wrapped exception below.
            try {
                /*Filtros*/
                if(Filtros.ContainsKey("TIPO_DIETA")) {
                    p.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                    FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
                }
                if(Filtros.ContainsKey("COD_EMPRESA")) {
                    p.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
                }
                if(Filtros.ContainsKey("FECHA_DIETA_INI")) {
                    // Date bounds are inclusive, and FECHA_DIETA_INI and FECHA_DIETA_FIN can be
                    // given independently of each other.
                    p.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                    FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
                }
                if(Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                    p.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                    FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
                }
                if(Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                    p.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                    FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
                }
                if(Filtros.ContainsKey("COD_CONDUCTOR")) {
                    p.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
                }
                if(Filtros.ContainsKey("CONDUCTOR")) {
                    p.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                    // Text filters are substring matches: the value is a parameter and the %
                    // wildcards are concatenated in SQL, so % or _ typed by a user still act as
                    // LIKE wildcards. Latin1_General_CI_AI on both sides makes the match ignore
                    // case and accents.
                    FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("DESCRIPCION")) {
                    p.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("EMPRESA")) {
                    p.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                    FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("ESTADO")) {
                    p.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                    // The ESTADO key filters the ESTADO_CHILE column, not ESTADO_DIETA, by exact
                    // equality as NVarChar.
                    FILTROS += " AND ESTADO_CHILE = @ESTADO ";
                }
                // LIQUIDADO takes no parameter: 1 keeps rows with a positive NUM_LIQUIDACION, 0
                // keeps rows whose NUM_LIQUIDACION is NULL or 0, and any other number adds no
                // clause. A row with a negative NUM_LIQUIDACION fits neither branch.
                if(Filtros.ContainsKey("LIQUIDADO")) {
                    int LIQUIDADO = Convert.ToInt32(Filtros["LIQUIDADO"]);
                    if (LIQUIDADO == 1) FILTROS += " AND NUM_LIQUIDACION IS NOT NULL AND NUM_LIQUIDACION > 0 ";
                    else if (LIQUIDADO == 0) FILTROS += " AND (NUM_LIQUIDACION IS NULL OR NUM_LIQUIDACION = 0) ";
                }
                if(Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                    // The concept list is spliced into the text, so it passes through ListaEnteros
                    // first; input "4,abc,9" yields IN (4,9).
                    FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
                }
                sql = sql.Replace("{FILTROS}", FILTROS);
                /*Ordenación*/
                string SORT = "FECHA_DIETA";
                // An empty direction becomes DESC, and any non-null value other than ASC or DESC,
                // compared ignoring case, is also forced to DESC. A null direction passes both
                // tests unchanged; String.Replace with null then removes the placeholder, leaving
                // SQL Server's default ascending order.
                if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
                if (ORDERDIR != null && !ORDERDIR.Equals("ASC", StringComparison.OrdinalIgnoreCase) && !ORDERDIR.Equals("DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "DESC";
                // ORDER is matched case-sensitively against this list; VISTIPO_DIETA sorts by
                // TIPO_DIETA, and any unlisted value, null included, falls back to FECHA_DIETA, so
                // only these column names reach ORDER BY.
                if (ORDER == "VISTIPO_DIETA") SORT = "TIPO_DIETA";
                else if (ORDER == "FECHA_DIETA") SORT = "FECHA_DIETA";
                else if (ORDER == "COD_CONDUCTOR") SORT = "COD_CONDUCTOR";
                else if (ORDER == "CONDUCTOR") SORT = "CONDUCTOR";
                else if (ORDER == "DESCRIPCION") SORT = "DESCRIPCION";
                else if (ORDER == "CANTIDAD") SORT = "CANTIDAD";
                else if (ORDER == "PRECIO_UNITARIO") SORT = "PRECIO_UNITARIO";
                else if (ORDER == "IMPORTE") SORT = "IMPORTE";
                else if (ORDER == "EMPRESA") SORT = "EMPRESA";
                else if (ORDER == "NUM_LIQUIDACION") SORT = "NUM_LIQUIDACION";

                sql = sql.Replace("{ORDER}", SORT);
                sql = sql.Replace("{ORDERDIR}", ORDERDIR);
                // By now the template reads, for example, ... ORDER BY IMPORTE ASC OFFSET @OFFSET
                // ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY.
                resultado = InterfaceSQL.EjecutarConsultaSQL(sql, p, TRANS);
            }
            catch(Exception ex) {
                // Any failure is rethrown as a plain Exception whose message is _sOrigenError
                // followed by the original message; the original exception is not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Counts the rows ConsultaGrid pages through for the same Filtros, with the same fixed
        /// conditions and per-key clauses but no ordering or paging; grid totals match the pages
        /// only while both filter blocks stay identical.
        /// </summary>
        public int ContarDietas(Dictionary<string, object> Filtros)
        {
            string sql = "SELECT COUNT(*) COUNT FROM V_DIETA_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR=0) {FILTROS}; ";
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string FILTROS = string.Empty;
            try {
                /*Filtros*/
                if(Filtros.ContainsKey("TIPO_DIETA")) {
                    p.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                    FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
                }
                if(Filtros.ContainsKey("COD_EMPRESA")) {
                    p.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
                }
                if(Filtros.ContainsKey("FECHA_DIETA_INI")) {
                    p.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                    FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
                }
                if(Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                    p.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                    FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
                }
                if(Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                    p.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                    FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
                }
                if(Filtros.ContainsKey("COD_CONDUCTOR")) {
                    p.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
                }
                if(Filtros.ContainsKey("CONDUCTOR")) {
                    p.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                    FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("DESCRIPCION")) {
                    p.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("EMPRESA")) {
                    p.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                    FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if(Filtros.ContainsKey("ESTADO")) {
                    p.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                    FILTROS += " AND ESTADO_CHILE = @ESTADO ";
                }
                if(Filtros.ContainsKey("LIQUIDADO")) {
                    int LIQUIDADO = Convert.ToInt32(Filtros["LIQUIDADO"]);
                    if (LIQUIDADO == 1) FILTROS += " AND NUM_LIQUIDACION IS NOT NULL AND NUM_LIQUIDACION > 0 ";
                    else if (LIQUIDADO == 0) FILTROS += " AND (NUM_LIQUIDACION IS NULL OR NUM_LIQUIDACION = 0) ";
                }
                if(Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                    FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
                }
                sql = sql.Replace("{FILTROS}", FILTROS);
                resultado = InterfaceSQL.EjecutarConsultaSQL(sql, p, TRANS);
            }
            catch(Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow fila in resultado.Rows) {
                string count = fila["COUNT"].ToString();
                // COUNT(*) returns one row, so the loop reads only the first row and returns; an
                // empty value maps to 0, and an empty table falls through to the final return 0.
                if (count == string.Empty) return 0;
                else return Convert.ToInt32(count);
            }
            return 0;
        }

        /// <summary>
        /// Returns a one-row table with TOTAL, the summed IMPORTE of unsettled rows, and PAGADO,
        /// the summed IMPORTE of settled rows, under the grid's Filtros keys except LIQUIDADO,
        /// which is ignored here. Unlike ConsultaGrid these sums do not test PENDIENTE_VALIDAR, and
        /// conversion errors in the filters propagate unwrapped because there is no try.
        /// </summary>
        public DataTable ConsultaEstadisticasGrid_Pendientes(Dictionary<string, object> Filtros)
        {
            ListaParamsProc lcol = new ListaParamsProc();
            string sql = string.Empty;
            string FILTROS = string.Empty;
            lcol.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            /*Dietas pendientes de liquidar*/
            sql = "SELECT SUM (V.IMPORTE) FROM V_DIETA_UNIFICADA V WHERE V.ID_COMPANY = @ID_COMPANY AND (NUM_LIQUIDACION IS NULL OR NUM_LIQUIDACION = 0) {FILTROS}";
            // Settled and unsettled are split by NUM_LIQUIDACION: NULL or 0 in this query,
            // positive in the second, matching the two LIQUIDADO branches of ConsultaGrid.
            FILTROS = string.Empty;
            if (Filtros.ContainsKey("TIPO_DIETA")) {
                lcol.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA")) {
                lcol.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_INI")) {
                lcol.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                lcol.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
            }
            if (Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                lcol.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                lcol.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
            }
            if (Filtros.ContainsKey("CONDUCTOR")) {
                lcol.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DESCRIPCION")) {
                lcol.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("EMPRESA")) {
                lcol.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO")) {
                lcol.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                FILTROS += " AND ESTADO_CHILE = @ESTADO ";
            }
            if (Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
            }
            sql = sql.Replace("{FILTROS}", FILTROS);
            // Runs through the two-argument overload, without TRANS.
            DataTable lPendientes = InterfaceSQL.EjecutarConsultaSQL(sql, lcol);

            /*Dietas liquidadas*/
            lcol = new ListaParamsProc();
            // A new ListaParamsProc is created because the second query adds the same parameter
            // names again from scratch.
            lcol.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT SUM (V.IMPORTE) FROM V_DIETA_UNIFICADA V WHERE V.ID_COMPANY = @ID_COMPANY AND NUM_LIQUIDACION IS NOT NULL AND NUM_LIQUIDACION > 0 {FILTROS}";
            FILTROS = string.Empty;
            if (Filtros.ContainsKey("TIPO_DIETA")) {
                lcol.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA")) {
                lcol.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_INI")) {
                lcol.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                lcol.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
            }
            if (Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                lcol.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                lcol.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
            }
            if (Filtros.ContainsKey("CONDUCTOR")) {
                lcol.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DESCRIPCION")) {
                lcol.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("EMPRESA")) {
                lcol.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO")) {
                lcol.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                FILTROS += " AND ESTADO_CHILE = @ESTADO ";
            }
            if (Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
            }
            sql = sql.Replace("{FILTROS}", FILTROS);

            DataTable lLiquidados = InterfaceSQL.EjecutarConsultaSQL(sql, lcol);

            /*Generamos la respuesta*/
            decimal vPendientes = 0;
            decimal vLiquidados = 0;

            // SUM over no rows yields NULL, which Convert.ToString renders as an empty string, so
            // the total stays 0 instead of Convert.ToDecimal failing on DBNull.
            if (lPendientes.Rows.Count > 0 && Convert.ToString(lPendientes.Rows[0][0]).Length > 0) vPendientes = Convert.ToDecimal(lPendientes.Rows[0][0]);
            if (lLiquidados.Rows.Count > 0 && Convert.ToString(lLiquidados.Rows[0][0]).Length > 0) vLiquidados = Convert.ToDecimal(lLiquidados.Rows[0][0]);

            // The result is built in memory with decimal columns, so callers get exactly one row
            // even when both sums are NULL.
            DataTable receive = new DataTable();
            receive.Columns.Add("TOTAL", typeof(decimal));
            receive.Columns.Add("PAGADO", typeof(decimal));

            DataRow rPendriente = receive.NewRow();
            rPendriente["TOTAL"] = vPendientes;
            rPendriente["PAGADO"] = vLiquidados;

            receive.Rows.Add(rPendriente);

            // AcceptChanges marks the new row Unchanged, so the returned table carries no pending
            // additions.
            receive.AcceptChanges();

            return receive;
        }

        /// <summary>
        /// Builds monthly IMPORTE totals for a 13-month window: the first table of the list holds
        /// all rows per month, the second only settled rows with a positive NUM_LIQUIDACION. Both
        /// get a zero row for every month of the window that has no data and are sorted by ORDEN,
        /// so they line up month by month. Filtros keys match the grid's minus LIQUIDADO, and
        /// FECHA_DIETA_INI or FECHA_DIETA_FIN can only narrow the window.
        /// </summary>
        public List<DataTable> ConsultaEstadisticasGrid_Total_VS_Pagado_12UltimosMeses(Dictionary<string, object> Filtros)
        {
            var fechaInicial = DateTime.Today.AddMonths(-12);
            // If today falls in month M, the window runs from the first day of M in the previous
            // year to the last day of M in this year, which is 13 calendar months.
            var primerDiaDelMes = new DateTime(fechaInicial.Year, fechaInicial.Month, 1);
            var ultimoDiaDelMes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            string sql = string.Empty;
            string FILTROS = string.Empty;

            /*COSTE*/
            ListaParamsProc lcol = new ListaParamsProc();
            lcol.Params.Clear();
            // FECHA_INI and FECHA_FIN are typed Date, so the window bounds carry no time part.
            lcol.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lcol.Add("FECHA_INI", SqlDbType.Date, primerDiaDelMes);
            lcol.Add("FECHA_FIN", SqlDbType.Date, ultimoDiaDelMes);
            // ORDEN (yyyy-MM) sorts chronologically as text and is the key used later to find and
            // order months; MES (MM-yyyy) is the display label. Both formats of one date fall in
            // the same month, so grouping on both still yields one row per month.
            sql = "SELECT FORMAT(V.FECHA_DIETA, 'yyyy-MM') AS ORDEN, FORMAT(V.FECHA_DIETA, 'MM-yyyy') AS MES, SUM(V.IMPORTE) AS TOTAL " +
                            "FROM V_DIETA_UNIFICADA V WHERE V.ID_COMPANY = @ID_COMPANY AND V.FECHA_DIETA >= @FECHA_INI AND V.FECHA_DIETA <= @FECHA_FIN {FILTROS} GROUP BY FORMAT(V.FECHA_DIETA, 'yyyy-MM'), FORMAT(V.FECHA_DIETA, 'MM-yyyy') ORDER BY FORMAT(V.FECHA_DIETA, 'yyyy-MM')";

            FILTROS = string.Empty;
            if (Filtros.ContainsKey("TIPO_DIETA")) {
                lcol.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA")) {
                lcol.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_INI")) {
                lcol.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                lcol.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
            }
            if (Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                lcol.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                lcol.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
            }
            if (Filtros.ContainsKey("CONDUCTOR")) {
                lcol.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DESCRIPCION")) {
                lcol.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("EMPRESA")) {
                lcol.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO")) {
                lcol.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                FILTROS += " AND ESTADO_CHILE = @ESTADO ";
            }
            if (Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
            }
            sql = sql.Replace("{FILTROS}", FILTROS);
            DataTable receiveCoste = InterfaceSQL.EjecutarConsultaSQL(sql, lcol);
        

            /*IMPORTE LIQUIDADO*/
            lcol.Params.Clear();
            // The same ListaParamsProc is reused after Params.Clear(), so the settled query starts
            // again from the three base parameters.
            lcol.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lcol.Add("FECHA_INI", SqlDbType.Date, primerDiaDelMes);
            lcol.Add("FECHA_FIN", SqlDbType.Date, ultimoDiaDelMes);
            // Same shape as the first query plus the settled condition, so ORDEN values of both
            // tables are directly comparable.
            sql = "SELECT FORMAT(V.FECHA_DIETA, 'yyyy-MM') AS ORDEN, FORMAT(V.FECHA_DIETA, 'MM-yyyy') AS MES, SUM(V.IMPORTE) AS TOTAL " +
                            "FROM V_DIETA_UNIFICADA V WHERE V.ID_COMPANY = @ID_COMPANY AND V.FECHA_DIETA >= @FECHA_INI AND V.FECHA_DIETA <= @FECHA_FIN " +
                            "AND(V.NUM_LIQUIDACION IS NOT NULL AND V.NUM_LIQUIDACION > 0) {FILTROS} GROUP BY FORMAT(V.FECHA_DIETA, 'yyyy-MM'), FORMAT(V.FECHA_DIETA, 'MM-yyyy') ORDER BY FORMAT(V.FECHA_DIETA, 'yyyy-MM')";

            FILTROS = string.Empty;
            if (Filtros.ContainsKey("TIPO_DIETA")) {
                lcol.Add("TIPO_DIETA", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_DIETA"]));
                FILTROS += " AND TIPO_DIETA=@TIPO_DIETA ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA")) {
                lcol.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                FILTROS += " AND COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_INI")) {
                lcol.Add("FECHA_DIETA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_INI"]));
                FILTROS += " AND FECHA_DIETA>=@FECHA_DIETA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_DIETA_FIN")) {
                lcol.Add("FECHA_DIETA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_DIETA_FIN"]));
                FILTROS += " AND FECHA_DIETA<=@FECHA_DIETA_FIN ";
            }
            if (Filtros.ContainsKey("COD_DIETA_CONCEPTO")) {
                lcol.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DIETA_CONCEPTO"]));
                FILTROS += " AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO ";
            }
            if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                lcol.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                FILTROS += " AND COD_CONDUCTOR=@COD_CONDUCTOR ";
            }
            if (Filtros.ContainsKey("CONDUCTOR")) {
                lcol.Add("CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["CONDUCTOR"]));
                FILTROS += " AND CONDUCTOR COLLATE Latin1_General_CI_AI LIKE '%'+@CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DESCRIPCION")) {
                lcol.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                FILTROS += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("EMPRESA")) {
                lcol.Add("EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                FILTROS += " AND EMPRESA COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO")) {
                lcol.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                FILTROS += " AND ESTADO_CHILE = @ESTADO ";
            }
            if (Filtros.ContainsKey("LISTA_COD_DIETA_CONCEPTO")) {
                FILTROS += " AND COD_DIETA_CONCEPTO IN (" + ListaEnteros(Filtros["LISTA_COD_DIETA_CONCEPTO"]) + ") ";
            }
            sql = sql.Replace("{FILTROS}", FILTROS);
            DataTable receiveImporteLiquidado = InterfaceSQL.EjecutarConsultaSQL(sql, lcol);

            /* Ahora queremos que los resultados incluyan los meses, aunque no tengan costes */
            for (DateTime fecha = primerDiaDelMes; fecha <= DateTime.Today; fecha = fecha.AddMonths(1)) {
                // The loop walks month starts from primerDiaDelMes while they are not after today,
                // covering exactly the 13 months of the window; orden and mes use the same
                // patterns as the SQL columns so Select can match them.
                string orden = fecha.ToString("yyyy-MM");
                string mes = fecha.ToString("MM-yyyy");

                /*Coste*/
                DataRow[] rows1 = receiveCoste.Select("ORDEN = '" + orden + "'");
                // A month absent from the query result gets a zero row appended at the end of the
                // table.
                if (rows1.Length == 0) {
                    var nr = receiveCoste.NewRow();
                    nr["ORDEN"] = orden;
                    nr["MES"] = mes;
                    nr["TOTAL"] = 0;
                    receiveCoste.Rows.Add(nr);

                } 
                /*Pagado*/
                DataRow[] rows2 = receiveImporteLiquidado.Select("ORDEN = '" + orden + "'");
                // Same gap filling for the settled table, so both tables end with one row per
                // month of the window.
                if (rows2.Length == 0) {
                    var nr = receiveImporteLiquidado.NewRow();
                    nr["ORDEN"] = orden;
                    nr["MES"] = mes;
                    nr["TOTAL"] = 0;
                    receiveImporteLiquidado.Rows.Add(nr);
                }
            }

            /*Ordenamos por mes*/
            var dvCoste = new DataView(receiveCoste);
            // Appended zero rows sit after the query rows, so each table is re-sorted on ORDEN
            // through a DataView and copied back with ToTable.
            dvCoste.Sort = "ORDEN ASC";
            receiveCoste = dvCoste.ToTable();

            var dvPagado = new DataView(receiveImporteLiquidado);
            dvPagado.Sort = "ORDEN ASC";
            receiveImporteLiquidado = dvPagado.ToTable();

            // Position carries the meaning: index 0 is all IMPORTE per month, index 1 settled
            // IMPORTE per month.
            List<DataTable> colSalida = new List<DataTable>();
            colSalida.Add(receiveCoste);
            colSalida.Add(receiveImporteLiquidado);
            return colSalida;
        }

        public DataTable ConsultaDietasPendientesValidar()
        {
            // DateTime.MinValue for both dates and -1 for the driver are the no-filter markers
            // tested below, so this overload returns every pending row of the company.
            return ConsultaDietasPendientesValidar(DateTime.MinValue, DateTime.MinValue, -1);
        }
        /// <summary>
        /// Lists rows waiting for validation (PENDIENTE_VALIDAR = 1), newest first, optionally
        /// bounded by date and driver. All four parameters are added even when their clause is left
        /// out; unused ones are simply not referenced by the SQL.
        /// </summary>
        public DataTable ConsultaDietasPendientesValidar(DateTime fechaIni, DateTime fechaFin, int codConductor)
        {
            DataTable dtResultado = new DataTable();
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("FECHA_INI", SqlDbType.Date, fechaIni);
            p.Add("FECHA_FIN", SqlDbType.Date, fechaFin);
            p.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
            //Obtenemos todas las dietas pendientes de validar
            string SQL = "SELECT * FROM V_DIETA_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND PENDIENTE_VALIDAR=1 " +
                "{FECHA_INI} {FECHA_FIN} {COD_CONDUCTOR} ORDER BY FECHA_DIETA DESC, COD_CONDUCTOR DESC";
            // Each placeholder becomes an AND clause only when its argument differs from the
            // marker value; with only fechaIni set, the WHERE gains just AND FECHA_DIETA >=
            // @FECHA_INI. A driver code of 0 is a real filter here, unlike in
            // ConsultaPendienteLiquidar.
            SQL = SQL.Replace("{FECHA_INI}", fechaIni == DateTime.MinValue ? string.Empty : "AND FECHA_DIETA >= @FECHA_INI");
            SQL = SQL.Replace("{FECHA_FIN}", fechaFin == DateTime.MinValue ? string.Empty : "AND FECHA_DIETA <= @FECHA_FIN");
            SQL = SQL.Replace("{COD_CONDUCTOR}", codConductor == -1 ? string.Empty : "AND COD_CONDUCTOR = @COD_CONDUCTOR");
            // Errors are caught and discarded, so a failed query returns the empty DataTable
            // created at the top, with no columns, instead of throwing.
            try {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);
            }
            catch (Exception) {

            }
            return dtResultado;
        }

        /// <summary>
        /// All non-pending rows of one driver, newest first, with every view column.
        /// </summary>
        public DataTable ConsultaGridPorConductor(int COD_CONDUCTOR)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            try {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                resultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM V_DIETA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR " +
                    "AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) ORDER BY FECHA_DIETA DESC" , p, TRANS);

            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            return resultado;
        }

        /// <summary>
        /// Rows for one service: COD_SERVICIO and SERIE must both match and TIPO_DIETA is fixed to
        /// the literal SERV_DISCRE_DIETA, so rows of other types sharing that COD_SERVICIO are
        /// excluded. Rows pending validation are left out.
        /// </summary>
        public DataTable ConsultaGridPorServicioDiscrecional(int CodServDiscre, string SerieFact)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                p.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            string SQL = "SELECT * FROM V_DIETA_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO=@COD_SERV_DISCRE AND SERIE=@SERIE_FACT AND TIPO_DIETA='SERV_DISCRE_DIETA' " +
                    "AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0)" +
                    "ORDER BY FECHA_DIETA DESC";
            try {
                resultado = InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);

            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            return resultado;
        }

        /// <summary>
        /// Same lookup for TIPO_DIETA SERV_REITERACION_DIETA, by COD_SERVICIO only; there is no
        /// SERIE condition and PENDIENTE_VALIDAR is not tested, so rows awaiting validation are
        /// included.
        /// </summary>
        public DataTable ConsultaGridPorServicioReiteracion(int CodServReiteracion)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            string SQL = "SELECT * FROM V_DIETA_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO=@COD_SERV_REITERACION AND TIPO_DIETA='SERV_REITERACION_DIETA' " +
                    "ORDER BY FECHA_DIETA DESC";
            try {
                resultado = InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);

            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Rows of one settlement, identified by COD_EMPRESA together with NUM_LIQUIDACION, oldest
        /// first; validation status is not tested.
        /// </summary>
        public DataTable ConsultaDietasPorLiquidacion(int COD_EMPRESA, int NUM_LIQUIDACION)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            try {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                p.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);
                resultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM V_DIETA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND NUM_LIQUIDACION=@NUM_LIQUIDACION ORDER BY FECHA_DIETA ASC", p, TRANS);

            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            return resultado;
        }

        /// <summary>
        /// Same settlement as ConsultaDietasPorLiquidacion, collapsed to one row per DESCRIPCION
        /// with summed CANTIDAD and IMPORTE, ordered by DESCRIPCION. Rows with equal descriptions
        /// merge even when their concept codes differ.
        /// </summary>
        public DataTable ConsultaDietasPorLiquidacionAgrupado(int COD_EMPRESA, int NUM_LIQUIDACION)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            try {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                p.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);
                resultado = InterfaceSQL.EjecutarConsultaSQL("SELECT DESCRIPCION, SUM(CANTIDAD) AS CANTIDAD,SUM(IMPORTE) AS IMPORTE " +
                    "FROM V_DIETA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND NUM_LIQUIDACION=@NUM_LIQUIDACION GROUP BY DESCRIPCION ORDER BY DESCRIPCION ASC", p, TRANS);

            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Summarises what is still unsettled for one company: one row per driver with
        /// DIETAS_A_LIQUIDAR, the row count, and SUMA, the IMPORTE total, over validated rows in
        /// the inclusive date range whose NUM_LIQUIDACION is NULL or 0. Rows without a driver are
        /// excluded. ConsultaPendienteLiquidarAmpliado applies the same conditions to return the
        /// rows behind these totals, so the two WHERE clauses should change together.
        /// </summary>
        public DataTable ConsultaPendienteLiquidar(int CodEmpresa, DateTime FECHA_INI, DateTime FECHA_FIN, int COD_CONDUCTOR, List<int> ListConceptos)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            try {
                string sql = "SELECT COD_CONDUCTOR, CONDUCTOR, COUNT(*) AS DIETAS_A_LIQUIDAR, SUM(IMPORTE) AS SUMA " +
                    "FROM V_DIETA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND FECHA_DIETA >= @FECHA_DIETA_MIN AND FECHA_DIETA <= @FECHA_DIETA_MAX AND (NUM_LIQUIDACION = 0 OR NUM_LIQUIDACION IS NULL) " +
                    "AND COD_EMPRESA = @COD_EMPRESA AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) AND COD_CONDUCTOR IS NOT NULL {FILTRO_CONDUCTOR} {FILTRO_CONCEPTOS} GROUP BY COD_CONDUCTOR, CONDUCTOR ORDER BY CONDUCTOR ASC;";
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("FECHA_DIETA_MIN", SqlDbType.Date, FECHA_INI);
                p.Add("FECHA_DIETA_MAX", SqlDbType.Date, FECHA_FIN);
                p.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                // A driver code of 0 or less means all drivers; the placeholder is then replaced
                // by nothing and no COD_CONDUCTOR parameter is added.
                if (COD_CONDUCTOR > 0) {
                    sql = sql.Replace("{FILTRO_CONDUCTOR}", "AND COD_CONDUCTOR=@COD_CONDUCTOR");
                    p.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                } else
                    sql = sql.Replace("{FILTRO_CONDUCTOR}", "");
                // An empty concept list means no concept filter, not no rows. A null list throws
                // inside the try and is rethrown wrapped.
                if(ListConceptos.Count > 0) {
                    // The list holds ints, so joining yields only digits, minus signs and commas;
                    // for example 3 and 7 become IN (3,7).
                    string sConceptos = string.Join(",", ListConceptos);
                    sql = sql.Replace("{FILTRO_CONCEPTOS}", " AND COD_DIETA_CONCEPTO IN (" + sConceptos + ") ");
                } else 
                    sql = sql.Replace("{FILTRO_CONCEPTOS}", "");

                resultado = InterfaceSQL.EjecutarConsultaSQL(sql, p, TRANS);
            }
            catch(Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Row-level counterpart of ConsultaPendienteLiquidar: same filters and the same markers
        /// for driver and concepts, every view column, ordered by CONDUCTOR then FECHA_DIETA.
        /// </summary>
        public DataTable ConsultaPendienteLiquidarAmpliado(int CodEmpresa, DateTime FECHA_INI, DateTime FECHA_FIN, int COD_CONDUCTOR, List<int> ConceptosSeleccionados)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            try {
                string sql = "SELECT * " +
                    "FROM V_DIETA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND FECHA_DIETA >= @FECHA_DIETA_MIN AND FECHA_DIETA <= @FECHA_DIETA_MAX AND (NUM_LIQUIDACION = 0 OR NUM_LIQUIDACION IS NULL) " +
                    "AND COD_EMPRESA = @COD_EMPRESA AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) AND COD_CONDUCTOR IS NOT NULL {FILTRO_CONDUCTOR} {FILTRO_CONCEPTOS} ORDER BY CONDUCTOR ASC, FECHA_DIETA ASC;";
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("FECHA_DIETA_MIN", SqlDbType.Date, FECHA_INI);
                p.Add("FECHA_DIETA_MAX", SqlDbType.Date, FECHA_FIN);
                p.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                if (COD_CONDUCTOR > 0) {
                    sql = sql.Replace("{FILTRO_CONDUCTOR}", "AND COD_CONDUCTOR=@COD_CONDUCTOR");
                    p.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                } else
                    sql = sql.Replace("{FILTRO_CONDUCTOR}", "");
                if (ConceptosSeleccionados.Count > 0) {
                    string sConceptos = string.Join(",", ConceptosSeleccionados);
                    sql = sql.Replace("{FILTRO_CONCEPTOS}", " AND COD_DIETA_CONCEPTO IN (" + sConceptos + ") ");
                } else
                    sql = sql.Replace("{FILTRO_CONCEPTOS}", "");

                resultado = InterfaceSQL.EjecutarConsultaSQL(sql, p, TRANS);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return resultado;
        }


        /// <summary>
        /// Builds one row per month for the twelve months before the current one, oldest first,
        /// with the driver's IMPORTE total in SUMA and a month/year label in COL. Each month is a
        /// separate query, and a month without rows gets a synthesized zero row, so a run without
        /// errors returns 12 rows. Pending-validation rows are not excluded and COD_EMPRESA is not
        /// tested.
        /// </summary>
        public DataTable ConsultaDietasConductorUltimoAnyo(int COD_CONDUCTOR)
        {
            DataTable resultado = new DataTable();
            try {
                for (int i = 12; i >= 1; i--) {
                    // i = 12 is twelve months ago and i = 1 last month, so the current month is
                    // never queried. AddMonths clamps the day to the target month's length, which
                    // leaves Month and Year correct.
                    DateTime fecha = DateTime.Now.AddMonths(-i);
                    int Month = fecha.Month;
                    int Year = fecha.Year;

                    ListaParamsProc p = new ListaParamsProc();
                    p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    p.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                    p.Add("MES", SqlDbType.Int, Month);
                    p.Add("ANO", SqlDbType.Int, Year);
                    // COL is built from the parameters as month/year without padding, so month 3
                    // gives 3/ followed by the year, the same format as the fallback row below.
                    // The WHERE fixes one month and the GROUP BY collapses it, so each query
                    // returns at most one row.
                    DataTable datos = InterfaceSQL.EjecutarConsultaSQL(" SELECT YEAR(FECHA_DIETA) AS ANO, MONTH(FECHA_DIETA) AS MES, SUM(IMPORTE) SUMA " +
                        ", CONCAT(@MES, CONCAT('/', @ANO)) AS COL " +
                        " FROM V_DIETA_UNIFICADA " +
                        "  WHERE ID_COMPANY = @ID_COMPANY AND MONTH(FECHA_DIETA)=@MES AND YEAR(FECHA_DIETA)=@ANO AND COD_CONDUCTOR=@COD_CONDUCTOR " +
                        " GROUP BY YEAR(FECHA_DIETA), MONTH(FECHA_DIETA)  " +
                        "  ORDER BY ANO ASC, MES ASC", p, TRANS);
                    // No row means the driver had nothing that month; a zero row with the same
                    // label keeps the month in the series.
                    if(datos.Rows.Count == 0) {
                        DataRow newRow = datos.NewRow();
                        newRow["ANO"] = Year;
                        newRow["MES"] = Month;
                        newRow["SUMA"] = 0;
                        newRow["COL"] = Month.ToString() + "/" + Year.ToString();
                        datos.Rows.Add(newRow);
                    }
                    // The first Merge copies the schema into the initially empty resultado; later
                    // merges append, and without a primary key no row is overwritten, so rows keep
                    // loop order.
                    resultado.Merge(datos);
                }
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Lists each distinct concept, its code and DIETA_CONCEPTO.DESCRIPCION, used with a
        /// positive IMPORTE by the given drivers in the inclusive date range. sListCodConductor is
        /// a comma-separated driver list reduced by ListaEnteros before being written into the IN
        /// list, so "12, 15" gives IN ( 12,15 ).
        /// </summary>
        public DataTable ConsultaObtenerDietasConceptoEnUnPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN,string sListCodConductor)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            string SQL = @"SELECT 
	DISTINCT D.COD_DIETA_CONCEPTO, 
	DC.DESCRIPCION 
FROM 
	V_DIETA_UNIFICADA D 
	JOIN DIETA_CONCEPTO DC ON ( 
		D.ID_COMPANY = DC.ID_COMPANY 
		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO 
	) 
WHERE 
	D.ID_COMPANY = @ID_COMPANY 
	AND D.FECHA_DIETA BETWEEN @FECHA_INI AND @FECHA_FIN 
	AND D.COD_CONDUCTOR IN ( " + ListaEnteros(sListCodConductor) + @" )   AND D.IMPORTE > 0; ";
            try {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                p.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                resultado = InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);
            }
            catch (Exception EX) {
                throw EX;
            }
            return resultado;
        }

        /// <summary>
        /// Pivots positive IMPORTE per driver into one column per concept description. The inner
        /// query joins the view to DIETA_CONCEPTO for DESCRIPCION and to CONDUCTOR, keeping only
        /// drivers from sListCodConductor whose CONDUCTOR row has ESTADO 'A' and TIPO 'P', within
        /// the inclusive date range. PIVOT sums IMPORTE for each description listed in
        /// sConceptoDietas; unlisted descriptions are dropped, and a driver with no amount for a
        /// listed description gets NULL in that column.
        /// </summary>
        public DataTable ObtenerContadoresPorDietaConceptoEnUnPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN,string sConceptoDietas,string sListCodConductor)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();
            // COD_CONDUCTOR is the only inner column besides the pivoted pair, so PIVOT groups by
            // it and returns one row per driver. sConceptoDietas goes through
            // ListaIdentificadores, so "Alfa,Beta" becomes the columns [Alfa],[Beta]; the
            // DESCRIPCION values listed by ConsultaObtenerDietasConceptoEnUnPeriodo for the same
            // dates and drivers are values this list can match.
            string SQL = @"SELECT 
	* 
FROM 
	( 
		SELECT 
          C.COD_CONDUCTOR, 
			D.IMPORTE, 
			DC.DESCRIPCION 
		FROM 
			V_DIETA_UNIFICADA D 
			JOIN DIETA_CONCEPTO DC ON ( 
				D.ID_COMPANY = DC.ID_COMPANY 
				AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO 
			) 
			JOIN CONDUCTOR C ON ( 
				D.ID_COMPANY = C.ID_COMPANY 
				AND D.COD_CONDUCTOR = C.COD_CONDUCTOR 
			) 
		WHERE 
			D.ID_COMPANY = @ID_COMPANY 
			AND C.ESTADO = 'A' 
			AND C.TIPO = 'P' 
			AND D.FECHA_DIETA BETWEEN @FECHA_INI AND @FECHA_FIN 
          AND C.COD_CONDUCTOR IN ( " + ListaEnteros(sListCodConductor) + @" ) 
          AND D.IMPORTE > 0
	) as S PIVOT ( 
		SUM(S.IMPORTE) FOR S.DESCRIPCION IN ( " + ListaIdentificadores(sConceptoDietas) + @" ) 
	) as P; ";
            try {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                p.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                resultado = InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);
            }
            catch(Exception EX) {
                throw EX;
            }
            return resultado;
        }


    }
}
