/*
 * Reads the OTROS_CONCEPTOS_FACTURA records of the current company (Globals.ID_COMPANY) through
 * InterfaceSQL. It serves a paged, filterable grid, single-record lookups, existence and
 * highest-code checks, and the data sets a proforma printout draws on. The grid query and its
 * count take the same filter dictionary: each recognised key appends an AND clause plus a typed
 * parameter, and unknown keys are ignored. ConsultaGrid and Contar carry identical FROM, JOIN and
 * WHERE text, so a page and its total agree only while both are edited together. The grid, record,
 * existence, maximum and count queries run on the TRANS inherited from ObjetoTransaccional, while
 * the last-record and proforma queries call the overload without it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    public class ConsultaOtrosConceptosFactura : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for rethrown error messages, set once in Init to the full type name of the
        /// instance.
        /// </summary>
        private String _sOrigenError;

        public ConsultaOtrosConceptosFactura()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros)
        {
            // Default sort is newest first, from offset 0 with Int32.MaxValue rows, so every
            // matching row comes back in one page.
            return this.ConsultaGrid(Filtros, "FECHA", "DESC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Returns one page of non-discount records joined to the client name and header total.
        /// ORDER is matched against a fixed list of column names and ORDERDIR is reduced to ASC or
        /// DESC before either is pasted into the SQL text.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros, String ORDER, String ORDERDIR, Int32 OFFSET, Int32 NUMREGISTROS)
        {
            DataTable dt;
            ListaParamsProc iParams = new ListaParamsProc();

            // The three paging and company parameters are added before the filters, so they exist
            // whatever keys Filtros holds.
            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            iParams.Add("OFFSET", SqlDbType.Int, OFFSET);
            try
            {

                // OFFSET ... FETCH needs an ORDER BY in SQL Server, which is why the placeholders
                // are always filled. Rows whose ES_DESCUENTO is NULL or 0 are the only ones
                // listed.
                String sql = @"SELECT O.*, C.NOMBRE, T.TOTAL_IMPORTE FROM OTROS_CONCEPTOS_FACTURA O JOIN CLIENTE C ON(O.ID_COMPANY = C.ID_COMPANY AND O.COD_CLIENTE = C.COD_CLIENTE) LEFT JOIN OTROS_CONCEPTOS_FACTURA_TOTALES T ON (O.ID_COMPANY=T.ID_COMPANY AND O.COD_OTROS_CONCEPTOS=T.COD_OTROS_CONCEPTOS AND O.SERIE_FACT=T.SERIE_FACT) LEFT JOIN FACTURA_CABECERA FC ON (O.ID_COMPANY=FC.ID_COMPANY AND O.SERIE_FACT=FC.SERIE AND O.COD_FACTURA=FC.COD_FACTURA) WHERE O.ID_COMPANY = @ID_COMPANY AND (O.ES_DESCUENTO IS NULL OR O.ES_DESCUENTO = 0) {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

                // Starts empty, so with no recognised keys the {FILTROS} placeholder simply
                // disappears.
                String sFiltros = String.Empty;

                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    iParams.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE_FACT"]));
                    sFiltros += " AND O.SERIE_FACT=@SERIE_FACT ";
                }
                if (Filtros.ContainsKey("COD_OTROS_CONCEPTOS"))
                {
                    iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, Convert.ToInt32(Filtros["COD_OTROS_CONCEPTOS"]));
                    sFiltros += " AND O.COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS ";
                }
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    iParams.Add("FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    sFiltros += " AND O.FECHA>=@FECHA_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    iParams.Add("FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    sFiltros += " AND O.FECHA<=@FECHA_MAX ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    iParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND O.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    iParams.Add("NOMBRE_CLIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    // '%'+value+'%' turns this into a substring match, and the CI_AI collation on
                    // both sides ignores case and accents, so "garcia" also finds "García".
                    sFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    iParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sFiltros += " AND O.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    iParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                    // COD_FACTURA is bound as text, so this is a substring match: "12" also
                    // matches "A-0123".
                    sFiltros += " AND O.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                if(Filtros.ContainsKey("COD_EMPRESA"))
                {
                    // This value goes in without a Convert call, unlike the other filters. FC
                    // comes from a LEFT JOIN, so records with no matching invoice header have a
                    // NULL COD_EMPRESA and drop out whenever this filter is present.
                    iParams.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                    sFiltros += "AND FC.COD_EMPRESA = @COD_EMPRESA ";
                }
                sql = sql.Replace("{FILTROS}", sFiltros);

                // Fallback column. Any ORDER value not in the list below sorts by O.FECHA.
                String sOrder = "O.FECHA";
        
                // Trace: "" becomes "DESC", " asc " becomes "ASC", and "x" becomes "DESC".
                if (ORDERDIR == String.Empty) ORDERDIR = "DESC";
                if (ORDERDIR != null) ORDERDIR = ORDERDIR.Trim().Equals("ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";
                if (ORDER == "COD_OTROS_CONCEPTOS") sOrder = "O.COD_OTROS_CONCEPTOS";
                else if (ORDER == "FECHA") sOrder = "O.FECHA";
                else if (ORDER == "NOMBRE") sOrder = "C.NOMBRE";
                else if (ORDER == "DESCRIPCION") sOrder = "CAST(O.DESCRIPCION AS NVARCHAR(MAX))";
                else if (ORDER == "COD_FACTURA") sOrder = "O.COD_FACTURA";

                sql = sql.Replace("{ORDER}", sOrder);
                sql = sql.Replace("{ORDERDIR}", ORDERDIR);


                // Runs inside the object's TRANS, so it sees rows written earlier in the same
                // transaction.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, iParams, TRANS);
            }
            catch (Exception e)
            {
                // The new exception's message is the type name followed directly by the inner
                // message, with no separator.
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(Int32 iKey, String sSerieFact)
        {
            DataTable dt;
            ListaParamsProc iParams = new ListaParamsProc();

            try
            {
                iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);
                iParams.Add("SERIE_FACT", SqlDbType.VarChar, sSerieFact);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT",
                  iParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Uses the default ordering and paging of the one-argument ConsultaGrid and turns each row
        /// into an OtrosConceptosFactura through LlenaDatos.
        /// </summary>
        public List<OtrosConceptosFactura> CargarGrid(Dictionary<String, Object> Filtros)
        {
            OtrosConceptosFactura tmp;
            List<OtrosConceptosFactura> list = new List<OtrosConceptosFactura>();
            foreach (DataRow dr in ConsultaGrid(Filtros).Rows)
            {
                tmp = new OtrosConceptosFactura();
                tmp.LlenaDatos(dr);
                list.Add(tmp);
            }
            return list;
        }

        public OtrosConceptosFactura CargarFicha(Int32 iKey, String sSerieFact)
        {
            OtrosConceptosFactura r = new OtrosConceptosFactura();

            // With no row, the freshly constructed object is returned unchanged. If the query
            // returned several rows, each would overwrite the same object and the last one would
            // win.
            foreach (DataRow dr in ConsultaFicha(iKey, sSerieFact).Rows)
            {
                r.LlenaDatos(dr);
            }
            return r;
        }

        public Boolean Existe(Int32 iKey, String sSerieFact)
        {
            String sql;
            DataTable dt;
            ListaParamsProc iParams = new ListaParamsProc();

            sql = "SELECT COD_OTROS_CONCEPTOS FROM OTROS_CONCEPTOS_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT;";

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);
            iParams.Add("SERIE_FACT", SqlDbType.VarChar, sSerieFact);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, iParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Any row at all counts as existing.
            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        public Int32 RecuperaId(String sSerieFact)
        {
            String sql;
            DataTable dt;
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("SERIE_FACT", SqlDbType.VarChar, sSerieFact);

            // MAX over a series with no records yields a single NULL row. Its ToString() is empty,
            // so the loop below returns 0.
            sql = "SELECT MAX(COD_OTROS_CONCEPTOS) AS MAX_REG FROM OTROS_CONCEPTOS_FACTURA WHERE ID_COMPANY=@ID_COMPANY AND SERIE_FACT=@SERIE_FACT;";


            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, iParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {

                String maximo = dr["MAX_REG"].ToString();
                // Example: an empty series gives 0, while existing codes 1, 2 and 5 give 5.
                if (maximo == String.Empty) return 0;
                return Convert.ToInt32(maximo);
            }

            return 0;
        }

    
        public Int32 Contar(Dictionary<String, Object> Filtros)
        {
            // Must keep the same joins and WHERE as ConsultaGrid, without ORDER BY or paging, so
            // the count matches the full result the grid pages through.
            String sql = @"SELECT  COUNT(*) AS COUNT FROM OTROS_CONCEPTOS_FACTURA O JOIN CLIENTE C ON(O.ID_COMPANY = C.ID_COMPANY AND O.COD_CLIENTE = C.COD_CLIENTE) LEFT JOIN OTROS_CONCEPTOS_FACTURA_TOTALES T ON (O.ID_COMPANY=T.ID_COMPANY AND O.COD_OTROS_CONCEPTOS=T.COD_OTROS_CONCEPTOS AND O.SERIE_FACT=T.SERIE_FACT) LEFT JOIN FACTURA_CABECERA FC ON (O.ID_COMPANY=FC.ID_COMPANY AND O.SERIE_FACT=FC.SERIE AND O.COD_FACTURA=FC.COD_FACTURA) WHERE O.ID_COMPANY = @ID_COMPANY AND (O.ES_DESCUENTO IS NULL OR O.ES_DESCUENTO = 0) {FILTROS} ";
            DataTable dt;
            ListaParamsProc iParams = new ListaParamsProc();


            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                String sFiltros = String.Empty;

                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    iParams.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE_FACT"]));
                    sFiltros += " AND O.SERIE_FACT=@SERIE_FACT ";
                }
                if (Filtros.ContainsKey("COD_OTROS_CONCEPTOS"))
                {
                    iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, Convert.ToInt32(Filtros["COD_OTROS_CONCEPTOS"]));
                    sFiltros += " AND O.COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS ";
                }
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    iParams.Add("FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    sFiltros += " AND O.FECHA>=@FECHA_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    iParams.Add("FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    sFiltros += " AND O.FECHA<=@FECHA_MAX ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    iParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND O.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    iParams.Add("NOMBRE_CLIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    sFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    iParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sFiltros += " AND O.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    iParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                    sFiltros += " AND O.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    iParams.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                    sFiltros += "AND FC.COD_EMPRESA = @COD_EMPRESA ";
                }
                // Same filter keys and clauses as ConsultaGrid. A key added there needs adding
                // here too, or counts and pages drift apart.
                sql = sql.Replace("{FILTROS}", sFiltros);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, iParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {

                // COUNT(*) always yields one row, so in practice the first iteration returns the
                // number.
                String MaxReg = dr["COUNT"].ToString();
                if (MaxReg == String.Empty) return 0;
                return Convert.ToInt32(MaxReg);
            }

            return 0;
        }

        public OtrosConceptosFactura CargarFichaUltimoOtrosConceptosCliente(Int32 CodCliente)
        {
            // Takes the most recent record of the client by FECHA. Unlike the grid, it does not
            // exclude discount rows.
            String sql = "SELECT TOP 1 * FROM OTROS_CONCEPTOS_FACTURA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE ORDER BY FECHA DESC";

            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, iParams);

            OtrosConceptosFactura oOtrosConceptosFactura = new OtrosConceptosFactura();

            // With no records for the client, a default-initialised object is returned instead of
            // null.
            foreach (DataRow dr in dt.Rows)
            {
                oOtrosConceptosFactura.LlenaDatos(dr);
            }

            return oOtrosConceptosFactura;
        }

        /// <summary>
        /// Returns each requested record with all columns of its client. The filter is on
        /// COD_OTROS_CONCEPTOS and company only, so records with these codes in every series come
        /// back.
        /// </summary>
        public DataTable ConsultaOtrosConceptosClientesImpresionProforma(List<int> idsOtrosConceptos)
        {
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = @"SELECT 	O.COD_OTROS_CONCEPTOS, 	O.SERIE_FACT, 	C.* FROM 	OTROS_CONCEPTOS_FACTURA O 	JOIN CLIENTE C ON ( 		O.ID_COMPANY = C.ID_COMPANY 		AND O.COD_CLIENTE = C.COD_CLIENTE 	) WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.COD_OTROS_CONCEPTOS IN ({CODIGOS}) ";
            // The int list is joined into literal text, e.g. [5, 7] becomes "5,7", giving IN
            // (5,7).
            sql = sql.Replace("{CODIGOS}", String.Join(",", idsOtrosConceptos));

            return InterfaceSQL.EjecutarConsultaSQL(sql, iParams);
        }

        public DataTable ConsultaOtrosConceptosImpresionProforma(List<int> idsOtrosConceptos)
        {
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = @"SELECT 	O.* FROM 	OTROS_CONCEPTOS_FACTURA O WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.COD_OTROS_CONCEPTOS IN ({CODIGOS}) ";
            sql = sql.Replace("{CODIGOS}", String.Join(",", idsOtrosConceptos));

            return InterfaceSQL.EjecutarConsultaSQL(sql, iParams);
        }

        public DataTable ConsultaOtrosConceptosImporteImpresionProforma(List<int> idsOtrosConceptos)
        {
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Each amount line is joined to IVA to carry its POR_IVA rate next to the line.
            string sql = @"SELECT 	O.*, 	I.POR_IVA FROM 	OTROS_CONCEPTOS_FACTURA_IMPORTE O 	JOIN IVA I ON ( 		O.ID_COMPANY = I.ID_COMPANY 		AND O.COD_IVA = I.COD_IVA 	) WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.COD_OTROS_CONCEPTOS IN ({CODIGOS}) ";
            sql = sql.Replace("{CODIGOS}", String.Join(",", idsOtrosConceptos));

            return InterfaceSQL.EjecutarConsultaSQL(sql, iParams);
        }

        public DataTable ConsultaOtrosConceptosTotalesIvaImpresionProforma(List<int> idsOtrosConceptos)
        {
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = @"SELECT 	O.* FROM 	OTROS_CONCEPTOS_FACTURA_TOTALES_IVA O WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.COD_OTROS_CONCEPTOS IN ({CODIGOS}) ";
            // Same code-list substitution as the other proforma queries, here reading the per-rate
            // totals.
            sql = sql.Replace("{CODIGOS}", String.Join(",", idsOtrosConceptos));

            return InterfaceSQL.EjecutarConsultaSQL(sql, iParams);
        }

        public DataTable ConsultaOtrosConceptosTotalesImpresionProforma(List<int> idsOtrosConceptos)
        {
            ListaParamsProc iParams = new ListaParamsProc();

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = @"SELECT 	O.* FROM 	OTROS_CONCEPTOS_FACTURA_TOTALES O WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.COD_OTROS_CONCEPTOS IN ({CODIGOS}) ";
            sql = sql.Replace("{CODIGOS}", String.Join(",", idsOtrosConceptos));

            return InterfaceSQL.EjecutarConsultaSQL(sql, iParams);
        }
    }
}
