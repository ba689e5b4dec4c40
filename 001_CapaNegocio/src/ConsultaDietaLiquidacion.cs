/*
 * Reads settlement records from DIETA_LIQUIDACION, adds the CONDUCTOR and EMPRESA names, and
 * returns them as DataTables or as DietaLiquidacion objects. Each method builds its SQL as one
 * string, collects parameters in a ListaParamsProc, and runs the query through
 * InterfaceSQL.EjecutarConsultaSQL on the inherited TRANS. Every query is limited to
 * Globals.ID_COMPANY. Optional conditions are added by replacing a {FILTROS} placeholder in the
 * SQL text. The paged ConsultaGrid and ContarLiquidaciones read the same Filtros keys and build
 * the same WHERE clause, so one gives a page and the other gives the total for that same row set.
 */
using System;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds no fields of its own. Each method builds, runs and discards its own parameter list, so
    /// the methods can be called in any order on the same instance.
    /// </summary>
    public class ConsultaDietaLiquidacion : ObjetoTransaccional
    {
        public ConsultaDietaLiquidacion() { }

        /// <summary>
        /// Returns every settlement of the current company, newest FECHA first, with
        /// NUM_LIQUIDACION descending to break ties on the same date. The LEFT JOINs keep
        /// settlements whose conductor or empresa row is missing; NOMBRE or EMPRESA is then null.
        /// The empresa name is aliased EMPRESA so it does not clash with the conductor's NOMBRE
        /// column.
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                                                       +
                    "DL.* "                                                                     +
                    ", C.NOMBRE "                                                               +
                    ", E.NOMBRE EMPRESA "                                                       +
                "FROM "                                                                         +
                    "DIETA_LIQUIDACION DL "                                                     +
                    "LEFT JOIN CONDUCTOR C ON ("                                                +
                        "DL.ID_COMPANY = C.ID_COMPANY "                                         +
                        "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "                               +
                    ") "                                                                        +
                    "LEFT JOIN EMPRESA E ON ("                                                  +
                        "DL.ID_COMPANY = E.ID_COMPANY "                                         +
                        "AND DL.COD_EMPRESA = E.COD_EMPRESA "                                   +
                    ") "                                                                        +
                "WHERE "                                                                        +
                    "DL.ID_COMPANY = @ID_COMPANY "                                              +
                "ORDER BY "                                                                     +
                    "DL.FECHA DESC, "                                                           +
                    "DL.NUM_LIQUIDACION DESC "                                                  +
            "";

            try {
                // ID_COMPANY is the only parameter here. It restricts DL directly, and the joins
                // pick it up because both join conditions also match on ID_COMPANY.
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                // The query runs on this.TRANS, which comes from ObjetoTransaccional, so it takes
                // part in whatever transaction the instance holds.
                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex) {
                // Callers get a plain Exception that carries only the message text, not the type
                // or stack trace of the original exception.
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Returns one page of the filtered grid. OFFSET is the number of rows to skip and
        /// NUMREGISTROS is the page size, so OFFSET 40 with NUMREGISTROS 20 returns rows 41 to 60
        /// of the sorted result. ORDER is a column key and ORDERDIR is a direction, and both are
        /// turned into SQL text before the query runs. A null Filtros fails on the first
        /// ContainsKey call and comes back wrapped in the rethrown Exception.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(
            Dictionary<string, object> Filtros,
            string ORDER,
            string ORDERDIR,
            int OFFSET,
            int NUMREGISTROS
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            // The {ORDER} and {ORDERDIR} placeholders are filled by string replacement because SQL
            // parameters can only carry values, not column names or sort keywords. OFFSET/FETCH
            // needs an ORDER BY, and this template always has one because {ORDER} always resolves
            // to a column.
            string SQL =
                "SELECT "                                                                       +
                    "DL.* "                                                                     +
                    ", C.COD_CONDUCTOR "                                                        +
                    ", C.NOMBRE "                                                               +
                    ", E.NOMBRE EMPRESA "                                                       +
                "FROM "                                                                         +
                    "DIETA_LIQUIDACION DL "                                                     +
                    "LEFT JOIN CONDUCTOR C ON ("                                                +
                        "DL.ID_COMPANY = C.ID_COMPANY "                                         +
                        "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "                               +
                    ") "                                                                        +
                    "LEFT JOIN EMPRESA E ON ("                                                  +
                        "DL.ID_COMPANY = E.ID_COMPANY "                                         +
                        "AND DL.COD_EMPRESA = E.COD_EMPRESA "                                   +
                    ") "                                                                        +
                "WHERE "                                                                        +
                    "DL.ID_COMPANY = @ID_COMPANY "                                              +
                    " {FILTROS} "                                                               +
                "ORDER BY "                                                                     +
                    "{ORDER} "                                                                  +
                    "{ORDERDIR} "                                                               +
                "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY "
            ;

            try {
                // Unlike the filters below, paging and company parameters are added on every call,
                // since the template always refers to them.
                LISTAPARAMETROS.Add("ID_COMPANY"    , System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                LISTAPARAMETROS.Add("NUMREGISTROS"  , System.Data.SqlDbType.Int, NUMREGISTROS);
                LISTAPARAMETROS.Add("OFFSET"        , System.Data.SqlDbType.Int, OFFSET);

                // Each Filtros key that is present adds one AND clause and one parameter with the
                // same name. Keys that are absent add nothing, and keys other than these five are
                // ignored. Every clause begins with AND so it can follow the fixed company
                // condition directly.
                String FILTER_STRING = String.Empty;
                if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                    // The conductor code is sent as VarChar here, whereas the mass-print and
                    // export queries send it as Int.
                    LISTAPARAMETROS.Add("COD_CONDUCTOR", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["COD_CONDUCTOR"]));
                    FILTER_STRING += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (Filtros.ContainsKey("NOMBRE")) {
                    LISTAPARAMETROS.Add("NOMBRE", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    // The value is wrapped in % on both sides on the server, so it matches any
                    // name that contains it. Any % or _ inside the value also works as a wildcard.
                    FILTER_STRING += " AND C.NOMBRE LIKE '%'+@NOMBRE+'%' ";
                }
                if (Filtros.ContainsKey("EMPRESA")) {
                    LISTAPARAMETROS.Add("EMPRESA", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                    FILTER_STRING += " AND E.NOMBRE LIKE '%'+@EMPRESA+'%' ";
                }
                // Convert.ToDateTime throws if the value cannot be read as a date; the error
                // reaches the caller through the catch below.
                if (Filtros.ContainsKey("FECHA_INI")) {
                    LISTAPARAMETROS.Add("FECHA_INI", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    // The bound is inclusive. Together with FECHA_FIN it gives a closed range, for
                    // example 2024-01-01..2024-01-31 including both ends.
                    FILTER_STRING += " AND DL.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN")) {
                    LISTAPARAMETROS.Add("FECHA_FIN", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    FILTER_STRING += " AND DL.FECHA <= @FECHA_FIN ";
                }
                // If no filter key is present, the placeholder becomes an empty string and only
                // the company condition is left.
                SQL = SQL.Replace("{FILTROS}", FILTER_STRING);

                // This is the sort column used when ORDER matches none of the known keys.
                String ORDER_STRING = "DL.NUM_LIQUIDACION";
                // An empty ORDERDIR becomes DESC. ASC or DESC in any letter case is kept as given.
                // Any other value, including null, becomes empty, so SQL Server sorts that column
                // in its default ascending order. For example, "asc" stays "asc", while "down"
                // becomes "" and sorts ascending.
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                else if (!String.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase)
                    && !String.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = string.Empty;

                // ORDER is matched exactly and case-sensitively against a fixed list of grid keys,
                // and each key maps to its qualified column. "FECHA" gives DL.FECHA, but "fecha"
                // matches nothing and keeps DL.NUM_LIQUIDACION. Only text from this list ever
                // reaches the ORDER BY.
                if (ORDER == "COD_CONDUCTOR") ORDER_STRING = "C.COD_CONDUCTOR";
                else if (ORDER == "EMPRESA") ORDER_STRING = "E.NOMBRE";
                else if (ORDER == "FECHA") ORDER_STRING = "DL.FECHA";
                else if (ORDER == "NUM_LIQUIDACION") ORDER_STRING = "DL.NUM_LIQUIDACION";
                else if (ORDER == "NOMBRE") ORDER_STRING = "C.NOMBRE";
                else if (ORDER == "IMPORTE") ORDER_STRING = "DL.IMPORTE";
                else if (ORDER == "PERIODO_1") ORDER_STRING = "DL.PERIODO_1";
                else if (ORDER == "PERIODO_2") ORDER_STRING = "DL.PERIODO_2";
                // Both replacements must run before execution; an unreplaced brace placeholder
                // would be sent to the server as literal text.
                SQL = SQL.Replace("{ORDER}", ORDER_STRING);
                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Counts the rows that the paged ConsultaGrid would return across all pages for the same
        /// Filtros, so a grid can work out how many pages there are. The filtered join sits inside
        /// a derived table named CONTAR, and COUNT(*) runs over it. Changing a filter or join in
        /// one method without the other makes the total disagree with the pages.
        /// </summary>
        public int ContarLiquidaciones(Dictionary<string, object> Filtros)
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                                                       +
                    "COUNT(*) as COUNT "                                                        +
                "FROM "                                                                         +
                "( "                                                                            +
                    "SELECT "                                                                   +
                        "DL.* "                                                                 +
                        ", C.NOMBRE "                                                           +
                        ", E.NOMBRE EMPRESA "                                                   +
                    "FROM "                                                                     +
                        "DIETA_LIQUIDACION DL "                                                 +
                        "LEFT JOIN CONDUCTOR C ON ("                                            +
                            "DL.ID_COMPANY = C.ID_COMPANY "                                     +
                            "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "                           +
                        ") "                                                                    +
                        "LEFT JOIN EMPRESA E ON ("                                              +
                            "DL.ID_COMPANY = E.ID_COMPANY "                                     +
                            "AND DL.COD_EMPRESA = E.COD_EMPRESA "                               +
                        ") "                                                                    +
                    "WHERE "                                                                    +
                        "DL.ID_COMPANY = @ID_COMPANY " +
                        " {FILTROS} " +
                ") as CONTAR "
            ;
            try {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                // This filter block has the same keys, parameter types and clauses as in the paged
                // ConsultaGrid. Keeping the two identical is what makes the count match the pages.
                String FILTER_STRING = String.Empty;
                if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                    LISTAPARAMETROS.Add("COD_CONDUCTOR", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["COD_CONDUCTOR"]));
                    FILTER_STRING += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (Filtros.ContainsKey("NOMBRE")) {
                    LISTAPARAMETROS.Add("NOMBRE", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    FILTER_STRING += " AND C.NOMBRE LIKE '%'+@NOMBRE+'%' ";
                }
                if (Filtros.ContainsKey("EMPRESA")) {
                    LISTAPARAMETROS.Add("EMPRESA", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA"]));
                    FILTER_STRING += " AND E.NOMBRE LIKE '%'+@EMPRESA+'%' ";
                }
                if (Filtros.ContainsKey("FECHA_INI")) {
                    LISTAPARAMETROS.Add("FECHA_INI", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    FILTER_STRING += " AND DL.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN")) {
                    LISTAPARAMETROS.Add("FECHA_FIN", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    FILTER_STRING += " AND DL.FECHA <= @FECHA_FIN ";
                }
                SQL = SQL.Replace("{FILTROS}", FILTER_STRING);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            // COUNT(*) without GROUP BY returns exactly one row, so the one-row branch is the
            // normal path. The empty-string check turns a null cell into 0 rather than letting
            // Convert.ToInt32 fail on it.
            if (TABLARESPUESTA.Rows.Count == 1) {
                String count = TABLARESPUESTA.Rows[0][0].ToString();
                if (count == string.Empty)
                    return 0;
                return Convert.ToInt32(count);
            }
            return 0;
        }

        /// <summary>
        /// Returns settlements for mass printing, filtered by optional empresa, conductor and date
        /// bounds. IMPORTE is returned a second time as IMPORTE_LIQUIDACION, and E.COD_EMPRESA is
        /// added explicitly. Rows are ordered by settlement number descending, then empresa
        /// ascending, so equal numbers from different empresas are grouped together.
        /// </summary>
        public System.Data.DataTable ConsultaImpresionMasiva(
            int COD_EMPRESA,
            int COD_CONDUCTOR,
            DateTime FECHA_INI,
            DateTime FECHA_FIN
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                   +
                    "DL.* "                                 +
                    ", DL.IMPORTE as IMPORTE_LIQUIDACION "  +
                    ", C.NOMBRE "                           +
                    ", E.COD_EMPRESA "                      +
                    ", E.NOMBRE EMPRESA "                   +
                "FROM "                                     +
                    "DIETA_LIQUIDACION DL "                 +
                    "LEFT JOIN CONDUCTOR C ON ("            +
                        "DL.ID_COMPANY = C.ID_COMPANY "      +
                        "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "   +
                    ") "                                    +
                    "LEFT JOIN EMPRESA E ON ("              +
                        "DL.ID_COMPANY = E.ID_COMPANY "     +
                        "AND DL.COD_EMPRESA = E.COD_EMPRESA "   +
                    ") "                                    +
                "WHERE "                                    +
                    "DL.ID_COMPANY = @ID_COMPANY "          +
                    " {FILTROS} " +
                "ORDER BY "                                 +
                    " DL.NUM_LIQUIDACION DESC, DL.COD_EMPRESA ASC; "    +
            "";
            try
            {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                String FILTER_STRING = String.Empty;

                // Zero or a negative code means no filter on empresa. The condition is on
                // E.COD_EMPRESA, the joined column, so when it applies, settlements without a
                // matching EMPRESA row drop out.
                if (COD_EMPRESA > 0) {
                    LISTAPARAMETROS.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                    FILTER_STRING += " AND E.COD_EMPRESA = @COD_EMPRESA ";
                }
                // Zero or negative means no conductor filter. The code is sent as Int and compared
                // against the joined C.COD_CONDUCTOR.
                if (COD_CONDUCTOR > 0) {
                    LISTAPARAMETROS.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
                    FILTER_STRING += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                // A FECHA_INI whose date is DateTime.MinValue, such as default(DateTime), adds no
                // lower bound.
                if (FECHA_INI.Date != DateTime.MinValue) {
                    // The SQL parameters are named PERIODO_INI and PERIODO_FIN, yet they are
                    // compared with DL.FECHA, not with the PERIODO columns.
                    LISTAPARAMETROS.Add("PERIODO_INI", System.Data.SqlDbType.Date, FECHA_INI);
                    FILTER_STRING += " AND DL.FECHA >= @PERIODO_INI ";
                }
                if (FECHA_FIN.Date != DateTime.MaxValue) {
                    LISTAPARAMETROS.Add("PERIODO_FIN", System.Data.SqlDbType.Date, FECHA_FIN);
                    FILTER_STRING += " AND DL.FECHA <= @PERIODO_FIN ";
                }

                // Only the company condition and whichever of the four clauses were added are left
                // in the WHERE.
                SQL = SQL.Replace("{FILTROS}", FILTER_STRING);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Returns one row per diet line for export, not one row per settlement. Inner joins to
        /// V_DIETA_UNIFICADA on company, empresa and settlement number, and to DIETA_CONCEPTO for
        /// the concept description, repeat the settlement columns on every line. Settlements with
        /// no lines, or lines whose concept cannot be found, are left out. Filters and ordering
        /// follow the matching mass-print overload.
        /// </summary>
        public System.Data.DataTable ConsultaExportacionMasiva(
            int COD_EMPRESA,
            int COD_CONDUCTOR,
            DateTime FECHA_INI,
            DateTime FECHA_FIN
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                   +
                    "DL.* "                                 +
                    ", DL.IMPORTE as IMPORTE_LIQUIDACION "  +
                    ", C.NOMBRE "                           +
                    ", E.COD_EMPRESA "                      +
                    ", E.NOMBRE EMPRESA "                   +
                    ", D.FECHA_DIETA "                      +
                    ", D.CANTIDAD "                         +
                    ", D.PRECIO_UNITARIO "                  +
                    ", D.NOTAS "                            +
                    ", DC.DESCRIPCION as DIETA_CONCEPTO_DESCRIPCION " +
                "FROM "                                     +
                    "DIETA_LIQUIDACION DL "                 +
                    "JOIN V_DIETA_UNIFICADA D ON ("         +
                        "DL.ID_COMPANY = D.ID_COMPANY "     +
                        "AND DL.COD_EMPRESA = D.COD_EMPRESA " +
                        "AND DL.NUM_LIQUIDACION = D.NUM_LIQUIDACION " +
                    ") " +
                    "JOIN DIETA_CONCEPTO DC ON (" +
                        "D.ID_COMPANY = DC.ID_COMPANY " +
                        "AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                    ") " +
                    "LEFT JOIN CONDUCTOR C ON ("            +
                        "DL.ID_COMPANY = C.ID_COMPANY "     +
                        "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "   +
                    ") "                                    +
                    "LEFT JOIN EMPRESA E ON ("              +
                        "DL.ID_COMPANY = E.ID_COMPANY "     +
                        "AND DL.COD_EMPRESA = E.COD_EMPRESA "   +
                    ") "                                    +
                "WHERE "                                    +
                    "DL.ID_COMPANY = @ID_COMPANY "          +
                    " {FILTROS}" +
                "ORDER BY " +
                    " DL.NUM_LIQUIDACION DESC, DL.COD_EMPRESA ASC; " +
            "";
            try
            {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                String FILTER_STRING = String.Empty;

                // The sentinels and parameter names are the same as in the filtered mass-print
                // query, so a caller can pass the same four arguments to both.
                if (COD_EMPRESA > 0) {
                    LISTAPARAMETROS.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                    FILTER_STRING += " AND E.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (COD_CONDUCTOR > 0) {
                    LISTAPARAMETROS.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
                    FILTER_STRING += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (FECHA_INI.Date != DateTime.MinValue) {
                    LISTAPARAMETROS.Add("PERIODO_INI", System.Data.SqlDbType.Date, FECHA_INI);
                    FILTER_STRING += " AND DL.FECHA >= @PERIODO_INI ";
                }
                if (FECHA_FIN.Date != DateTime.MaxValue) {
                    LISTAPARAMETROS.Add("PERIODO_FIN", System.Data.SqlDbType.Date, FECHA_FIN);
                    FILTER_STRING += " AND DL.FECHA <= @PERIODO_FIN ";
                }

                SQL = SQL.Replace("{FILTROS}", FILTER_STRING);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Fetches exactly the settlements listed, each identified by its number, empresa and
        /// conductor. The matching conditions are joined with OR inside one AND ( … ) group after
        /// the company condition.
        /// </summary>
        public System.Data.DataTable ConsultaImpresionMasiva(
            List<DietaLiquidacion> ListDietaLiquidacion
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                   +
                    "DL.* "                                 +
                    ", DL.IMPORTE as IMPORTE_LIQUIDACION "  +
                    ", C.NOMBRE "                           +
                    ", E.COD_EMPRESA "                      +
                    ", E.NOMBRE EMPRESA "                   +
                "FROM "                                     +
                    "DIETA_LIQUIDACION DL "                 +
                    "LEFT JOIN CONDUCTOR C ON ("            +
                        "DL.ID_COMPANY = C.ID_COMPANY "      +
                        "AND DL.COD_CONDUCTOR = C.COD_CONDUCTOR "   +
                    ") "                                    +
                    "LEFT JOIN EMPRESA E ON ("              +
                        "DL.ID_COMPANY = E.ID_COMPANY "     +
                        "AND DL.COD_EMPRESA = E.COD_EMPRESA "   +
                    ") "                                    +
                "WHERE "                                    +
                    "DL.ID_COMPANY = @ID_COMPANY "          +
                    "AND ( {FILTROS} " + 
                "); "                                       +
            "";
            try {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                String FILTER_STRING = String.Empty;
                // contador only marks the first pass. The first item adds no leading OR and every
                // later item adds one. Two items give " ( NUM_LIQUIDACION = 5 AND COD_EMPRESA = 1
                // AND COD_CONDUCTOR = 9 ) OR ( … ) ".
                int contador = 0;
                foreach (DietaLiquidacion DL in ListDietaLiquidacion) {
                    if (contador == 0) contador++;
                    else FILTER_STRING +=  " OR ";
                    // The three key values are written into the SQL text through string.Format
                    // rather than added as parameters, so ID_COMPANY is the only parameter in this
                    // query.
                    FILTER_STRING +=
                        " ("
                        + string.Format("    DL.NUM_LIQUIDACION = {0} ", DL.NUM_LIQUIDACION)
                        + string.Format("    AND DL.COD_EMPRESA = {0} ", DL.COD_EMPRESA)
                        + string.Format("    AND DL.COD_CONDUCTOR = {0} ", DL.COD_CONDUCTOR)
                        + " ) "
                    ;
                }

                SQL = SQL.Replace("{FILTROS}", FILTER_STRING);
                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Starts from DIETA lines rather than settlements and returns each line with its
        /// settlement header, conductor name and empresa name. Because the WHERE tests
        /// DL.NUM_LIQUIDACION IS NOT NULL, the LEFT JOIN keeps only lines that matched a
        /// settlement. Conductor and empresa are joined through the line's own codes. Ordering by
        /// C.COD_CONDUCTOR puts each conductor's lines together.
        /// </summary>
        public System.Data.DataTable ConsultaImpresionMasiva()
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT " +
                    "DL.NUM_LIQUIDACION " +
                    ", DL.PERIODO_1 " +
                    ", DL.PERIODO_2 " +
                    ", DL.IMPORTE " +
                    ", DL.FECHA " +
                    ", D.COD_DIETA " +
                    ", D.COD_DIETA_CONCEPTO " +
                    ", D.CANTIDAD as CANTIDAD_DIETA " +
                    ", D.PRECIO_UNITARIO " +
                    ", D.NOTAS as NOTAS_DIETA " +
                    ", D.PENDIENTE_VALIDAR " +
                    ", C.NOMBRE as NOMBRE_CONDUCTOR " +
                    ", E.NOMBRE as NOMBRE_EMPRESA " +
                "FROM " +
                    "DIETA D " +
                    "LEFT JOIN DIETA_LIQUIDACION DL ON ( " +
                        "DL.ID_COMPANY = D.ID_COMPANY " +
                        "AND DL.NUM_LIQUIDACION = D.NUM_LIQUIDACION " +
                        "AND DL.COD_EMPRESA = D.COD_EMPRESA " +
                    ") " +
                    "LEFT JOIN CONDUCTOR C ON ( " +
                        "D.ID_COMPANY = C.ID_COMPANY " +
                        "AND D.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                    ") " +
                    "LEFT JOIN EMPRESA E ON ( " +
                        "D.ID_COMPANY = E.ID_COMPANY " +
                        "AND D.COD_EMPRESA = E.COD_EMPRESA " +
                    ") " +
                "WHERE " +
                    "D.ID_COMPANY = @ID_COMPANY " +
                    "AND DL.NUM_LIQUIDACION IS NOT NULL " +
                "ORDER BY " +
                    "C.COD_CONDUCTOR " +
            "";
            try
            {
                // The only filter is the company; every settled line of the company is returned.
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Fetches the settlement with the given empresa and number in the current company, using
        /// the same key columns that Existe tests. The result has no join columns, only
        /// DIETA_LIQUIDACION's own.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(
            int COD_EMPRESA,
            int NUM_LIQUIDACION
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "                                                                       +
                    "* "                                                                        +
                "FROM "                                                                         +
                    "DIETA_LIQUIDACION "                                                        +
                "WHERE "                                                                        +
                    "ID_COMPANY = @ID_COMPANY "                                                 +
                    "AND COD_EMPRESA = @COD_EMPRESA "                                           +
                    "AND NUM_LIQUIDACION = @NUM_LIQUIDACION "                                   +
            "";

            try
            {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                LISTAPARAMETROS.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                LISTAPARAMETROS.Add("NUM_LIQUIDACION", System.Data.SqlDbType.Int, NUM_LIQUIDACION);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Builds one DietaLiquidacion per row of the unfiltered, unpaged ConsultaGrid, in that
        /// query's date-descending order. Each row is loaded through LlenaDatos, and no company
        /// returns an empty list.
        /// </summary>
        public List<DietaLiquidacion> CargarGrid()
        {
            DietaLiquidacion R;
            List<DietaLiquidacion> TABLARESPUESTA = new List<DietaLiquidacion>();

            foreach (System.Data.DataRow FILA in this.ConsultaGrid().Rows)
            {
                R = new DietaLiquidacion();
                R.LlenaDatos(FILA);
                TABLARESPUESTA.Add(R);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Always returns an object. When ConsultaFicha finds no row, the result is a new
        /// DietaLiquidacion on which LlenaDatos was never called. When more than one row comes
        /// back, each row overwrites the previous one, so the last row wins.
        /// </summary>
        public DietaLiquidacion CargarFicha(
            int COD_EMPRESA,
            int NUM_LIQUIDACION
        )
        {
            DietaLiquidacion TABLARESPUESTA = new DietaLiquidacion();
            foreach (System.Data.DataRow FILA in this.ConsultaFicha(COD_EMPRESA, NUM_LIQUIDACION).Rows)
            {
                TABLARESPUESTA.LlenaDatos(FILA);
            }
            return TABLARESPUESTA;
        }

        /// <summary>
        /// Reports whether a settlement with this empresa and number exists in the current company,
        /// by checking whether the key query returns at least one row.
        /// </summary>
        public bool Existe(
            int COD_EMPRESA,
            int NUM_LIQUIDACION
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "           +
                    "NUM_LIQUIDACION " +
                "FROM "             +
                    "DIETA_LIQUIDACION "  +
                "WHERE "            +
                    "ID_COMPANY = @ID_COMPANY " +
                    "AND NUM_LIQUIDACION = @NUM_LIQUIDACION " +
                    "AND COD_EMPRESA = @COD_EMPRESA; "    +
            "";

            try
            {
                LISTAPARAMETROS.Add("ID_COMPANY",   System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                LISTAPARAMETROS.Add("COD_EMPRESA",  System.Data.SqlDbType.Int, COD_EMPRESA);
                LISTAPARAMETROS.Add("NUM_LIQUIDACION", System.Data.SqlDbType.Int, NUM_LIQUIDACION);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Any number of rows above zero counts as existing.
            if (TABLARESPUESTA.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Returns the highest NUM_LIQUIDACION stored for the empresa in the current company, not
        /// the next free number. It returns 0 when the empresa has no settlements; for example,
        /// stored numbers 3, 7 and 12 give 12.
        /// </summary>
        public int RecuperaId(
            int COD_EMPRESA
        )
        {
            System.Data.DataTable TABLARESPUESTA;
            ListaParamsProc LISTAPARAMETROS = new ListaParamsProc();
            string SQL =
                "SELECT "           +
                    "MAX(NUM_LIQUIDACION) as MAX_REG "  +
                "FROM "             +
                    "DIETA_LIQUIDACION "  +
                "WHERE "            +
                    "ID_COMPANY = @ID_COMPANY " +
                    "AND COD_EMPRESA = @COD_EMPRESA; "    +
            "";

            try
            {
                LISTAPARAMETROS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                LISTAPARAMETROS.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);

                TABLARESPUESTA = InterfaceSQL.EjecutarConsultaSQL(SQL, LISTAPARAMETROS, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // MAX without GROUP BY always yields one row, so the loop returns on its first pass.
            // When no rows match, MAX_REG is null; the null cell's ToString() is empty and the
            // method returns 0 for it.
            foreach (System.Data.DataRow FILA in TABLARESPUESTA.Rows)
            {
                String resp = FILA["MAX_REG"].ToString();
                if (resp == string.Empty)
                    return 0;
                return Convert.ToInt32(resp);
            }
            return 0;
        }


    }
}
