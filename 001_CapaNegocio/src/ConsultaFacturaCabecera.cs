/*
 * Reads invoice headers from FACTURA_CABECERA, usually joined with their totals, clients,
 * companies, logs and collection rows, for the company in Globals.ID_COMPANY, and returns them as
 * DataTables, counts, strings or FacturaCabecera objects. Each query is a SQL string run through
 * InterfaceSQL.EjecutarConsultaSQL with a ListaParamsProc of typed parameters. Grid queries splice
 * optional WHERE clauses, built from a filter dictionary, into a {FILTROS} placeholder. They
 * resolve {ORDER} and {ORDERDIR} through a fixed column map or through DireccionOrdenValida and
 * ColumnaOrdenValida, and ParametrosLista expands list filters into one parameter per item. Report
 * methods post-process results in C#: they add VAT amounts per pivoted rate, set null quarter sums
 * to zero, and fill missing months or years with zero rows before sorting. Shared state is limited
 * to _sOrigenError, the inherited TRANS handed to most queries, and the active company, series and
 * empresa read from Globals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    /// <summary>
    /// Groups the reads of invoice headers behind one object. Most methods pass the inherited TRANS
    /// to InterfaceSQL, so their queries run with whatever the base class holds there. A few call
    /// EjecutarConsultaSQL without it, or with a connection of their own.
    /// </summary>
    public class ConsultaFacturaCabecera : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix put in front of the message of each exception rethrown by the wrapped query
        /// methods. It holds the full runtime type name and is joined to the inner message with no
        /// separator, so a failure reads as the type name followed directly by the database error
        /// text.
        /// </summary>
        string _sOrigenError;

        /// <summary>
        /// The constructor only sets the error prefix and runs no query. Each method builds its own
        /// parameter list, so one instance can be reused for several queries.
        /// </summary>
        public ConsultaFacturaCabecera()
        {
            Init();
        }

        private void Init()
        {
            // GetType() returns the runtime type, so an instance of a subclass reports the
            // subclass name rather than this class name.
            _sOrigenError = GetType().ToString();
        }


        /// <summary>
        /// Returns every header column of every invoice of the current company, with no paging or
        /// ordering; CargarGrid maps this result into objects. The overload that takes a filter
        /// dictionary is a different query, joined and paged.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Only Globals.ID_COMPANY reaches this statement, and it travels as a typed
                // parameter in lpp rather than as concatenated text.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY", lpp, TRANS);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message starts with
                // _sOrigenError. The original exception object is not attached as an inner
                // exception, so its type and stack trace are not carried along.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Selects one header by its full key: company, invoice code, empresa and series. The table
        /// has at most one row when that key is unique in the database, and zero rows when nothing
        /// matches.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lpp.Add("SERIE", SqlDbType.VarChar, SERIE);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Matches by invoice code alone within the company. If the same code is stored under
        /// several empresa or series values, it returns one row per match, and CargarFicha(string)
        /// keeps the last of them.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA;", lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Runs ConsultaGrid() and turns each row into a FacturaCabecera through LlenaDatos,
        /// keeping the database row order. An empty table gives an empty list, not null.
        /// </summary>
        public List<FacturaCabecera> CargarGrid()
        {
            FacturaCabecera fic;
            List<FacturaCabecera> lFIC = new List<FacturaCabecera>();
            DataTable dt = ConsultaGrid();

            foreach (DataRow dr in dt.Rows)
            {
                fic = new FacturaCabecera();
                fic.LlenaDatos(dr);
                lFIC.Add(fic);
            }
            return lFIC;
        }

        /// <summary>
        /// Always returns a new FacturaCabecera, even when no row matches; it then holds whatever
        /// its constructor sets. To know whether the invoice exists, use Existe rather than testing
        /// for null. When several rows match, each LlenaDatos call overwrites the previous one and
        /// the last row wins.
        /// </summary>
        public FacturaCabecera CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabecera fic = new FacturaCabecera();
            DataTable dt = ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            foreach (DataRow dr in dt.Rows)
            {
                fic.LlenaDatos(dr);
            }
            return fic;
        }

        /// <summary>
        /// Same mapping as the full-key overload, but fed by the code-only ConsultaFicha. When a
        /// code exists under more than one empresa or series, the object holds whichever row the
        /// database returned last.
        /// </summary>
        public FacturaCabecera CargarFicha(string COD_FACTURA)
        {
            FacturaCabecera fic = new FacturaCabecera();
            DataTable dt = ConsultaFicha(COD_FACTURA);

            foreach (DataRow dr in dt.Rows)
            {
                fic.LlenaDatos(dr);
            }
            return fic;
        }

        /// <summary>
        /// Checks presence by selecting only ID_COMPANY for the full key. The content of the row is
        /// ignored; only the row count decides the answer.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lpp.Add("SERIE", SqlDbType.VarChar, SERIE);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // A count of one or more rows yields true; zero rows yields false.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows yields a single NULL row, and ToString on DBNull gives an empty
            // string, which is mapped to 0. The loop body returns on its first pass, so at most
            // one row is read; the trailing return covers a table with no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string sReturn = dr["MAX_REG"].ToString();
                if (sReturn == string.Empty)
                    return 0;
                return Convert.ToInt32(sReturn);
            }
            return 0;
        }

        /// <summary>
        /// Convenience overload: newest invoice codes first (COD_FACTURA DESC), from offset 0,
        /// fetching up to Int32.MaxValue rows, which in practice returns every match. It uses the
        /// grid column layout, not the export layout.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "COD_FACTURA", "DESC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Paged overload for the on-screen grid. It forwards with ConsultaExportar false, so the
        /// result has the grid column set, including the document count, the TicketBAI flag and the
        /// collected amount.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }
        /// <summary>
        /// Builds one paged, filtered query over invoice headers joined to totals, client, client
        /// group, company, creation log and FacturaE fields. Each known key in Filtros appends an
        /// AND clause and, when needed, a typed parameter; unknown keys are ignored. Filtros must
        /// not be null, because ContainsKey runs on it first. ORDER is mapped through a fixed
        /// column list and ORDERDIR through DireccionOrdenValida. OFFSET/FETCH requires the ORDER
        /// BY that the template always supplies.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            string SELECT = string.Empty;

            // Export column set. It adds the month number, fiscal address fields, client group,
            // creator data, and the creation time converted by DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE.
            // TOTAL_EXENTO is TOTAL_IMPORTE minus TOTAL_BASE, with each NULL read as 0: an amount
            // of 121 and a base of 100 give 21, and an invoice with no totals row gives 0.
            if (ConsultaExportar)
            {
                SELECT = "F.COD_FACTURA, F.FECHA, MONTH(F.FECHA) AS MES, F.CLI_NIF, F.COD_CLIENTE, CLI.CUENTA_CONTABLE, F.CLI_NOMBRE, F.CLI_DOMICILIO_FISCAL, F.CLI_COD_POSTAL_FISCAL, F.CLI_POBLACION_FISCAL, F.CLI_PROVINCIA_FISCAL, F.CLI_PAIS, FT.TOTAL_IMPORTE, FT.TOTAL_BASE, FT.TOTAL_IVA, FT.TOTAL, (CASE WHEN FT.TOTAL_IMPORTE IS NULL THEN 0 ELSE FT.TOTAL_IMPORTE END - CASE WHEN FT.TOTAL_BASE IS NULL THEN 0 ELSE FT.TOTAL_BASE END) AS TOTAL_EXENTO, F.ANOTACIONES, F.PAGADO, F.FECHA_ENVIO, F.COD_FACTURA_RELACIONADA, F.COD_FACTURA_ABONO, F.FECHA_VCTO, CLI.E_MAIL, E.NOMBRE AS NOMBRE_EMPRESA, FCL.COD_USUARIO AS COD_USUARIO_CREACION, FCL.USUARIO AS USUARIO_CREACION, F.DUDOSO_COBRO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCL.FECHA_HORA_UTC_CREACION, @FECHA_HORA_CLIENTE) AS FECHA_HORA_CREACION, FCL.MAC_EQUIPO_CREACION, FCL.NOMBRE_EQUIPO_CREACION, CGR.COD_CLIENTE_GRUPO, CGR.DESCRIPCION, FCE.FECHA_OPERACION_EMISOR";

            }
            else
            {
                // Grid column set. NUM_DOCUMENTOS counts rows in FACTURA_CABECERA_DOCUMENTO for
                // the same key, and REQUIERE_TICKETBAI calls the database function once per row.
                // IMPORTE_COBRADO sums FACTURA_CABECERA_COBRO.IMPORTE and is NULL, not 0, for an
                // invoice with no collection rows.
                SELECT = "F.COD_FACTURA, F.COD_EMPRESA, F.SERIE, F.FECHA, F.COD_CLIENTE, F.CLI_NOMBRE, FT.TOTAL_BASE, FT.TOTAL_IVA, FT.TOTAL, ANOTACIONES, F.CONTABILIZADO, F.PAGADO, F.COD_FACTURA_RELACIONADA, F.COD_FACTURA_ABONO, F.FECHA_ENVIO, F.FACTURA_EN_OV, F.DUDOSO_COBRO, CLI.E_MAIL, F.CLI_NIF, CLI.IBAN AS CLIENTE_IBAN, CLI.SWIFT AS CLIENTE_SWIFT, E.NOMBRE AS NOMBRE_EMPRESA, F.FACTURAE_EXPORTADO, CLI.CUENTA_CONTABLE, (SELECT COUNT(*) AS NUM_DOCUMENTOS FROM FACTURA_CABECERA_DOCUMENTO FD WHERE FD.ID_COMPANY = @ID_COMPANY AND FD.ID_COMPANY = F.ID_COMPANY AND FD.COD_FACTURA = F.COD_FACTURA AND FD.COD_EMPRESA = F.COD_EMPRESA AND FD.SERIE = F.SERIE ) AS NUM_DOCUMENTOS, DBO.FN_FACTURA_REQUIERE_TICKETBAI(F.ID_COMPANY,F.COD_FACTURA,F.COD_EMPRESA,F.SERIE) AS REQUIERE_TICKETBAI, F.TICKETBAI_URL, ( SELECT  SUM(FCC.IMPORTE) FROM FACTURA_CABECERA_COBRO FCC WHERE  FCC.ID_COMPANY = F.ID_COMPANY AND FCC.COD_FACTURA = F.COD_FACTURA AND FCC.COD_EMPRESA = F.COD_EMPRESA AND FCC.SERIE = F.SERIE ) AS IMPORTE_COBRADO, FCE.FECHA_OPERACION_EMISOR";
            }

            // Template with three placeholders filled later: {FILTROS} by the AND clauses, {ORDER}
            // by a mapped column and {ORDERDIR} by ASC or DESC. All joins are LEFT joins, so
            // invoices lacking totals, client, company, log or FacturaE rows still appear, with
            // NULLs in those columns.
            string sSQL = "SELECT " + SELECT + " FROM FACTURA_CABECERA F " +
                    " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND " +
                    " F.COD_EMPRESA = FT.COD_EMPRESA AND " +
                    " F.COD_FACTURA = FT.COD_FACTURA AND " +
                    " F.SERIE = FT.SERIE) " +
                    " LEFT JOIN CLIENTE CLI ON (F.ID_COMPANY=CLI.ID_COMPANY AND F.COD_CLIENTE=CLI.COD_CLIENTE) " +
                    " LEFT JOIN CLIENTE_GRUPO CGR ON (CLI.ID_COMPANY=CGR.ID_COMPANY AND CLI.COD_CLIENTE_GRUPO=CGR.COD_CLIENTE_GRUPO) " +
                    " LEFT JOIN EMPRESA E ON (F.ID_COMPANY=E.ID_COMPANY AND F.COD_EMPRESA=E.COD_EMPRESA) " +
                    " LEFT JOIN FACTURA_CABECERA_LOG FCL ON (F.ID_COMPANY=FCL.ID_COMPANY AND F.COD_FACTURA=FCL.COD_FACTURA AND F.COD_EMPRESA=FCL.COD_EMPRESA AND F.SERIE=FCL.SERIE) " +
                    " LEFT JOIN FACTURA_CABECERA_CAMPOS_FACTURAE FCE ON (F.ID_COMPANY=FCE.ID_COMPANY AND F.COD_FACTURA=FCE.COD_FACTURA AND F.COD_EMPRESA=FCE.COD_EMPRESA AND F.SERIE=FCE.SERIE) " +
                    " WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                    " ORDER BY {ORDER} {ORDERDIR} " +
                    " OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();

            // OFFSET and NUMREGISTROS are bound as parameters. With OFFSET 40 and NUMREGISTROS 20,
            // the database skips the first 40 ordered rows and returns rows 41 to 60.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            lpp.Add("OFFSET", SqlDbType.Int, OFFSET);
            // FECHA_HORA_CLIENTE is read only by the export column list, where
            // DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE receives it together with the UTC creation time.
            // It is added either way, so the parameter set does not depend on ConsultaExportar.
            lpp.Add("FECHA_HORA_CLIENTE", SqlDbType.DateTime, DateTime.Now);

            string cSQL_F = string.Empty;

            try
            {
                // SERIE_FACT and SERIE both filter F.SERIE under different parameter names, so a
                // caller can pass both and both conditions must hold. The SERIE_FACT value is
                // bound as given, without conversion.
                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                    cSQL_F += " AND F.SERIE=@SERIE_FACT ";
                }

                // Dates are converted with Convert.ToDateTime and bound as SqlDbType.Date, so the
                // bounds are compared as dates and both ends are inclusive.
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    cSQL_F += " AND F.FECHA >= @FECHA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    cSQL_F += " AND F.FECHA <= @FECHA_MAX ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    cSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }

                // Both sides of the LIKE use a case-insensitive, accent-insensitive collation, so
                // the search text matches any name that contains it regardless of letter case or
                // accents. The value is bound as a parameter and the % wildcards are added in SQL.
                if (Filtros.ContainsKey("CLI_NOMBRE"))
                {
                    lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                    cSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("CLI_NIF"))
                {
                    lpp.Add("CLI_NIF", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NIF"]));
                    cSQL_F += " AND F.CLI_NIF = @CLI_NIF ";
                }

                // Contains search on the invoice code: any code containing the text matches, so a
                // short value can select many invoices. A % or _ inside the value acts as a LIKE
                // wildcard.
                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                    cSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                if (Filtros.ContainsKey("PAGADO"))
                {
                    lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                    cSQL_F += " AND F.PAGADO = @PAGADO ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    cSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("SERIE"))
                {
                    lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    cSQL_F += " AND F.SERIE=@SERIE ";
                }

                if (Filtros.ContainsKey("COD_REMESA"))
                {
                    lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                    cSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
                }

                // The total bounds apply to FT.TOTAL from the LEFT-joined totals table. An invoice
                // without a totals row has a NULL total, which fails both comparisons, so it drops
                // out whenever TOTAL_MIN or TOTAL_MAX is given.
                if (Filtros.ContainsKey("TOTAL_MIN"))
                {
                    lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                    cSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
                }

                if (Filtros.ContainsKey("TOTAL_MAX"))
                {
                    lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                    cSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
                }

                // Only a false value adds a clause, which keeps invoices whose CONTABILIZADO is
                // anything other than 'S', NULL included. A true value adds nothing; it does not
                // restrict the result to posted invoices.
                if (Filtros.ContainsKey("BCONTABILIZADAS"))
                {
                    if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                    {
                        cSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                    }
                }

                if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
                {
                    // Si es 0 buscamos las que no tienen el codigo de factura facturae
                    if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                    {
                        cSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                    }
                    else
                    {
                        cSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                    }
                }

                // The value is one comma-separated string. The split drops empty pieces, and
                // ParametrosLista turns the rest into numbered parameters: "A1,B2" becomes
                // LISTA_NIFS_0 and LISTA_NIFS_1 inside F.CLI_NIF IN (...). A string with no items
                // yields IN (NULL), which matches no row.
                if (Filtros.ContainsKey("LISTA_NIFS"))
                {
                    string listaNifs = ParametrosLista(lpp, "LISTA_NIFS", Convert.ToString(Filtros["LISTA_NIFS"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    cSQL_F += " AND F.CLI_NIF IN (" + listaNifs + ") ";
                }

                // 0 keeps invoices never sent and 1 keeps those with a send date. Any other
                // integer adds no clause, so the filter has no effect.
                if (Filtros.ContainsKey("FECHA_ENVIO"))
                {
                    if (Convert.ToInt32(Filtros["FECHA_ENVIO"]) == 0)
                        cSQL_F += " AND F.FECHA_ENVIO IS NULL ";
                    else if (Convert.ToInt32(Filtros["FECHA_ENVIO"]) == 1)
                        cSQL_F += " AND F.FECHA_ENVIO IS NOT NULL ";
                }

                // The raw dictionary value is bound as an Int parameter without Convert.ToInt32,
                // so its conversion is left to the parameter layer.
                if (Filtros.ContainsKey("COD_FORMA_PAGO"))
                {
                    lpp.Add("COD_FORMA_PAGO", SqlDbType.Int, Filtros["COD_FORMA_PAGO"]);
                    cSQL_F += " AND F.COD_FORMA_PAGO=@COD_FORMA_PAGO ";
                }

                if (Filtros != null && Filtros.ContainsKey("BDUDOSO_COBRO"))
                {
                    lpp.Add("BDUDOSO_COBRO", SqlDbType.Int, Filtros["BDUDOSO_COBRO"]);
                    cSQL_F += " AND F.DUDOSO_COBRO=@BDUDOSO_COBRO ";
                }

                // The value must be a List<string>. The as-cast yields null for any other type,
                // ParametrosLista then fails iterating it, and the error is rethrown with the
                // prefix. Each code becomes its own parameter inside the IN list.
                if (Filtros.ContainsKey("LIST_CODS_FACTURAS"))
                {
                    List<string> list_cods = Filtros["LIST_CODS_FACTURAS"] as List<string>;
                    string list_string = ParametrosLista(lpp, "LIST_CODS_FACTURAS", list_cods);
                    cSQL_F += $" AND F.COD_FACTURA IN ({list_string}) ";
                }

                // Filters on the client's group through the CLI join, so invoices whose client row
                // is missing never match a group.
                if (Filtros.ContainsKey("COD_CLIENTE_GRUPO"))
                {
                    lpp.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Filtros["COD_CLIENTE_GRUPO"]);
                    cSQL_F += " AND CLI.COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO ";
                }

                // Only true adds the clause. The <> comparison is not true when PAGADO is NULL, so
                // invoices with no PAGADO value are not returned by this filter.
                if (Filtros.ContainsKey("PENDIENTE_DE_PAGO"))
                {
                    if (Convert.ToBoolean(Filtros["PENDIENTE_DE_PAGO"]))
                    {
                        cSQL_F += $" AND F.PAGADO <> 'S' ";
                    }
                }

                if (Filtros.ContainsKey("NOMBRE_EMPRESA"))
                {
                    lpp.Add("NOMBRE_EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_EMPRESA"]));
                    cSQL_F += " AND E.NOMBRE LIKE '%'+@NOMBRE_EMPRESA+'%' ";
                }

                if (Filtros.ContainsKey("ANOTACIONES"))
                {
                    lpp.Add("ANOTACIONES", SqlDbType.VarChar, Convert.ToString(Filtros["ANOTACIONES"]));
                    cSQL_F += " AND F.ANOTACIONES LIKE '%'+@ANOTACIONES+'%' ";
                }
                
                // The key's value is never read; its presence alone limits the result to invoices
                // for which DBO.FN_FACTURA_REQUIERE_TICKETBAI returns 1, evaluated per row.
                if (Filtros.ContainsKey("REQUIERE_TICKETBAI"))
                {
                    cSQL_F += $" AND DBO.FN_FACTURA_REQUIERE_TICKETBAI(F.ID_COMPANY,F.COD_FACTURA,F.COD_EMPRESA,F.SERIE) = 1 ";
                }

                // Clauses are inserted only after every filter has been processed, so the
                // parameters in lpp and the text in cSQL_F describe the same conditions.
                sSQL = sSQL.Replace("{FILTROS}", cSQL_F);
                
                string cOrden = "F.COD_FACTURA";
                // An empty direction becomes DESC before validation. DireccionOrdenValida then
                // maps any text other than ASC (case and outer spaces ignored) to DESC. A null
                // ORDERDIR skips the empty test and stays null, and Replace with null removes
                // {ORDERDIR}, leaving the database default ascending order.
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                ORDERDIR = DireccionOrdenValida(ORDERDIR);

                // ORDER is a grid column name looked up in a fixed list; any other value,
                // including an empty string, keeps the default F.COD_FACTURA. ANOTACIONES is
                // sorted through a cast to NVARCHAR(4000), so only its first 4000 characters
                // decide the order.
                if (ORDER == "COD_FACTURA")
                    cOrden = "F.COD_FACTURA";
                else if (ORDER == "FECHA")
                    cOrden = "F.FECHA";
                else if (ORDER == "COD_CLIENTE")
                    cOrden = "F.COD_CLIENTE";
                else if (ORDER == "CLI_NOMBRE")
                    cOrden = "F.CLI_NOMBRE";
                else if (ORDER == "TOTAL_BASE")
                    cOrden = "FT.TOTAL_BASE";
                else if (ORDER == "TOTAL_IVA")
                    cOrden = "FT.TOTAL_IVA";
                else if (ORDER == "TOTAL")
                    cOrden = "FT.TOTAL";
                else if (ORDER == "ANOTACIONES")
                    cOrden = "CAST(F.ANOTACIONES AS NVARCHAR(4000))";

                // The order placeholders are replaced after the filter text is in place. The
                // filter clauses contain no braces, so {ORDER} and {ORDERDIR} are still intact
                // here.
                sSQL = sSQL.Replace("{ORDER}", cOrden);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Picks up to numFacturas invoices that are dated on or after fechaInicio, have
        /// FACTURA_EN_OV 0 or NULL, and do not require TicketBAI. They come oldest first, with only
        /// their three key columns.
        /// </summary>
        public DataTable ConsultaGridProcesoSubirFacturas(DateTime fechaInicio, int numFacturas)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            // numFacturas is an int interpolated into TOP, so only a number can reach the SQL
            // text. A value of 0 returns no rows, and a negative value makes the database reject
            // the statement.
            string sSQL = $"SELECT TOP {numFacturas} " +
                    $"\tFC.COD_FACTURA, " +
                    $"\tFC.COD_EMPRESA, " +
                    $"\tFC.SERIE " +
                $"FROM " +
                $"\tFACTURA_CABECERA FC " +
                $"WHERE " +
                $"\tFC.ID_COMPANY = @ID_COMPANY " +
                $"\tAND ( " +
                $"\t\tFC.FACTURA_EN_OV = 0 " +
                $"\t\tOR FC.FACTURA_EN_OV IS NULL " +
                $"\t) " +
                $"\tAND FC.FECHA >= @FECHA_INICIO " +
                " AND DBO.FN_FACTURA_REQUIERE_TICKETBAI(FC.ID_COMPANY, FC.COD_FACTURA, FC.COD_EMPRESA, FC.SERIE) = 0 " +
                $"ORDER BY " +
                $"\tFC.FECHA ASC ";

            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("FECHA_INICIO", SqlDbType.Date, fechaInicio);

                // Runs without TRANS, unlike the grid queries. The catch below rethrows only the
                // message, without the _sOrigenError prefix.
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Same paging and ordering scheme as ConsultaGrid, but over FACTURA_CABECERA_PRO and
        /// FACTURA_CABECERA_TOTALES_PRO, with a fixed column list. It handles a smaller set of
        /// filter keys: dates, client, code, PAGADO, empresa, series, remittance and total bounds;
        /// other keys in Filtros are ignored.
        /// </summary>
        public DataTable ConsultaGridPRO(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET,
            int NUMREGISTROS)
        {
            string sSQL = "SELECT F.COD_FACTURA, F.COD_EMPRESA, F.SERIE, F.FECHA, F.COD_CLIENTE, F.CLI_NOMBRE, FT.TOTAL_BASE, FT.TOTAL_IVA, FT.TOTAL, ANOTACIONES, F.PAGADO FROM FACTURA_CABECERA_PRO F LEFT JOIN FACTURA_CABECERA_TOTALES_PRO FT ON (F.ID_COMPANY = FT.ID_COMPANY AND " +
                    " F.COD_EMPRESA = FT.COD_EMPRESA AND " +
                    " F.COD_FACTURA = FT.COD_FACTURA AND " +
                    " F.SERIE = FT.SERIE) " +
                    " WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                    " ORDER BY {ORDER} {ORDERDIR} " +
                    " OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            lpp.Add("OFFSET", SqlDbType.Int, OFFSET);

            string cSQL_F = string.Empty;

            try
            {
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    cSQL_F += " AND F.FECHA >= @FECHA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    cSQL_F += " AND F.FECHA <= @FECHA_MAX ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    cSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                    cSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                if (Filtros.ContainsKey("PAGADO"))
                {
                    lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                    cSQL_F += " AND F.PAGADO = @PAGADO ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    cSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("SERIE"))
                {
                    lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    cSQL_F += " AND F.SERIE=@SERIE ";
                }

                if (Filtros.ContainsKey("COD_REMESA"))
                {
                    lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                    cSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
                }

                if (Filtros.ContainsKey("TOTAL_MIN"))
                {
                    lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                    cSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
                }

                if (Filtros.ContainsKey("TOTAL_MAX"))
                {
                    lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                    cSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
                }

                // Placeholders are filled in the same order as in ConsultaGrid: the filters first,
                // then the mapped column and the validated direction.
                sSQL = sSQL.Replace("{FILTROS}", cSQL_F);

                string cOrden = "F.COD_FACTURA";
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                ORDERDIR = DireccionOrdenValida(ORDERDIR);

                if (ORDER == "COD_FACTURA")
                    cOrden = "F.COD_FACTURA";
                else if (ORDER == "FECHA")
                    cOrden = "F.FECHA";
                else if (ORDER == "COD_CLIENTE")
                    cOrden = "F.COD_CLIENTE";
                else if (ORDER == "CLI_NOMBRE")
                    cOrden = "F.CLI_NOMBRE";
                else if (ORDER == "TOTAL_BASE")
                    cOrden = "FT.TOTAL_BASE";
                else if (ORDER == "TOTAL_IVA")
                    cOrden = "FT.TOTAL_IVA";
                else if (ORDER == "TOTAL")
                    cOrden = "FT.TOTAL";
                else if (ORDER == "ANOTACIONES")
                    cOrden = "CAST(F.ANOTACIONES AS NVARCHAR(4000))";

                sSQL = sSQL.Replace("{ORDER}", cOrden);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Función encargada de generar el dataTable con el desglose de IVAs de las facturas del periodo
        /// </summary>
        /// <param name="FechaIni"></param>
        /// <param name="FechaFin"></param>
        /// <returns></returns>
        public DataTable DesgloseIVA(DateTime FechaIni, DateTime FechaFin)
        {
            // Series and empresa come from Globals (the active series and active empresa), not
            // from arguments. The breakdown therefore follows the current session selection for
            // the company in Globals.ID_COMPANY.
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lpp.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // The inner query yields one row per invoice concept line, tagged COD_IVA_n, with its
            // IMPORTE. PIVOT sums IMPORTE per listed tag and groups on every other column, so each
            // invoice becomes one row: its base per rate, NULL for unused rates. The inner joins
            // drop invoices lacking concept lines, totals, a matching IVA row or a client row.
            string strSql = "SELECT " +
                            "\t* " +
                            "FROM " +
                            "\t( " +
                                "\t\tSELECT " +
                                "\t\t\tFC.COD_FACTURA, " +
                                "\t\t\tFC.COD_EMPRESA, " +
                                "\t\t\tFC.FECHA, " +
                                "\t\t\tFC.CLI_NIF, " +
                                "\t\t\tFC.COD_CLIENTE, " +
                                "\t\t\tFC.CLI_NOMBRE, " +
                                "\t\t\tFC.CLI_DOMICILIO, " +
                                "\t\t\tCLI.COD_POSTAL AS CLI_COD_POSTAL, " +
                                "\t\t\tFC.CLI_POBLACION, " +
                                "\t\t\tFC.CLI_PROVINCIA, " +
                                "\t\t\tFC.CLI_PAIS, " +
                                "\t\t\tCLI.CUENTA_CONTABLE AS CLI_CUENTA_CONTABLE, " +
                                "\t\t\tCONCAT('COD_IVA_', I.COD_IVA) AS COD_IVA, " +
                                "\t\t\tFDC.IMPORTE, " +
                                "\t\t\tFCT.TOTAL_IMPORTE, " +
                                "\t\t\tFCT.TOTAL_BASE, " +
                                "\t\t\tFCT.TOTAL_IVA, " +
                                "\t\t\tFCT.TOTAL, " +
                                "\t\t\tFC.ANOTACIONES " +
                            "\t\tFROM " +
                            "\t\t\tFACTURA_CABECERA FC " +
                            "\t\t\tJOIN FACTURA_DETALLE_CONCEPTO FDC ON ( " +
                            "\t\t\t\tFC.ID_COMPANY = FDC.ID_COMPANY " +
                            "\t\t\t\tAND FC.COD_FACTURA = FDC.COD_FACTURA " +
                            "\t\t\t\tAND FC.COD_EMPRESA = FDC.COD_EMPRESA " +
                            "\t\t\t\tAND FC.SERIE = FDC.SERIE " +
                            "\t\t\t) " +
                            "\t\t\tJOIN FACTURA_CABECERA_TOTALES FCT ON ( " +
                            "\t\t\t\tFC.ID_COMPANY = FCT.ID_COMPANY " +
                            "\t\t\t\tAND FC.COD_FACTURA = FCT.COD_FACTURA " +
                            "\t\t\t\tAND FC.COD_EMPRESA = FCT.COD_EMPRESA " +
                            "\t\t\t\tAND FC.SERIE = FCT.SERIE " +
                            "\t\t\t) " +
                            "\t\t\tJOIN IVA I ON ( " +
                            "\t\t\t\tFDC.ID_COMPANY = I.ID_COMPANY " +
                            "\t\t\t\tAND FDC.COD_IVA = I.COD_IVA " +
                            "\t\t\t) " +
                            "\t\t\tJOIN CLIENTE CLI ON ( " +
                            "\t\t\t\tFC.ID_COMPANY = CLI.ID_COMPANY " +
                            "\t\t\t\tAND FC.COD_CLIENTE = CLI.COD_CLIENTE " +
                            "\t\t\t) " +
                            "\t\tWHERE " +
                            "\t\t\tFC.ID_COMPANY = @ID_COMPANY " +
                            "\t\t\tAND FC.FECHA >= @FECHA_INI " +
                            "\t\t\tAND FC.FECHA <= @FECHA_FIN " +
                            "\t\t\tAND FC.SERIE = @SERIE " +
                            "\t\t\tAND FC.COD_EMPRESA = @COD_EMPRESA " +
                            "\t) AS QUERY PIVOT ( " +
                            "\t\tSUM(QUERY.IMPORTE) FOR QUERY.COD_IVA IN ({STRING_COD_IVA}) " +
                            "\t) AS PIVOTE ";

            //Formamos un map con el id del número de iva de la tabla IVA y el valor del iva 
            Dictionary<int, decimal> dicIvas = new Dictionary<int, decimal>();

            //Hacemos una consulta de todos los ivas
            DataTable dtIvas = new ConsultaIVA().ConsultaGrid();

            // Builds the PIVOT column list from every IVA row returned by
            // ConsultaIVA().ConsultaGrid() and fills dicIvas with code-to-percentage pairs at the
            // same time. For codes 1 and 3 the list is "[COD_IVA_1],[COD_IVA_3],". A repeated
            // COD_IVA in that table makes dicIvas.Add throw.
            string strPivot = string.Empty;
            foreach (DataRow dr in dtIvas.Rows)
            {
                strPivot += "[COD_IVA_" + dr["COD_IVA"] + "],";
                dicIvas.Add(Convert.ToInt32(dr["COD_IVA"]), Convert.ToDecimal(dr["POR_IVA"]));
            }

            // Removes the trailing comma. At least one IVA row is required: with none the list is
            // empty, and Remove(-1) throws ArgumentOutOfRangeException before any invoice query
            // runs.
            strPivot = strPivot.Remove(strPivot.Length - 1);
            strSql = strSql.Replace("{STRING_COD_IVA}", strPivot);


            DataTable dtFacturasAdendum = new DataTable();

            try
            {
                // An exception from this query is caught and discarded. dtFacturasAdendum then
                // stays the empty table created above, and the next check returns it.
                dtFacturasAdendum = InterfaceSQL.EjecutarConsultaSQL(strSql, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            // When no invoice falls in the range, the table is returned as it is, without any
            // IMPORTE_COD_IVA_ columns.
            if (dtFacturasAdendum.Rows.Count == 0)
                return dtFacturasAdendum;

            //Generamos una tabla nueva dónde los importes coincidan con los reales
            DataTable TableNew = dtFacturasAdendum.Copy();

            //Modificamos el valor de los importes para que sea correcto 
            foreach (DataColumn dc in dtFacturasAdendum.Columns)
            {
                // Columns are read from dtFacturasAdendum while new ones are added to the copy
                // TableNew, because adding to the collection being enumerated would throw. Each
                // COD_IVA_n pivot column gets a companion IMPORTE_COD_IVA_n that holds the VAT
                // amount.
                if (dc.ColumnName.StartsWith("COD_IVA_"))
                {
                    // Substring(8) skips the eight characters of "COD_IVA_", so column COD_IVA_3
                    // yields code 3. That code is a key in dicIvas, because the pivot list and the
                    // dictionary were built from the same IVA rows.
                    int codIva = Convert.ToInt32(dc.ColumnName.Substring(8));

                    TableNew.Columns.Add($"IMPORTE_COD_IVA_{codIva}", typeof(decimal));

                    foreach (DataRow dr in TableNew.Rows)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            decimal baseImponible = Convert.ToDecimal(dr[dc.ColumnName]);
                            // The pivot cell is the base and POR_IVA is a percentage: a base of
                            // 200 at 21 gives 200 * 21 / 100 = 42. DBNull cells are skipped, so
                            // their amount column stays DBNull too.
                            decimal importeIva = (baseImponible * dicIvas[codIva]) / 100;
                            dr[$"IMPORTE_COD_IVA_{codIva}"] = importeIva;
                        }
                    }
                }
            }
            return TableNew;
        }



        /// <summary>
        /// Returns the number of invoices matching the same filter keys and clauses as the paged
        /// ConsultaGrid; together they give a grid page and its total count. A filter added to one
        /// method and not the other makes the count disagree with the pages.
        /// </summary>
        public int ContarFacturas(Dictionary<string, object> Filtros)
        {
            // Joins only totals, client and company, which are the tables the filter clauses
            // reference: COD_CLIENTE_GRUPO filters on CLI, and NOMBRE_EMPRESA filters on E.
            string sSQL = "SELECT COUNT(*) COUNT FROM FACTURA_CABECERA F " +
                " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND " +
                " F.COD_EMPRESA = FT.COD_EMPRESA AND " +
                " F.COD_FACTURA = FT.COD_FACTURA AND " +
                " F.SERIE = FT.SERIE) " +
                " LEFT JOIN CLIENTE CLI ON (F.ID_COMPANY=CLI.ID_COMPANY AND F.COD_CLIENTE=CLI.COD_CLIENTE) " +
                " LEFT JOIN EMPRESA E ON (F.ID_COMPANY=E.ID_COMPANY AND F.COD_EMPRESA=E.COD_EMPRESA) " +
                " WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS};";
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string cSQL_F = string.Empty;

            try
            {
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    cSQL_F += " AND F.FECHA >= @FECHA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    cSQL_F += " AND F.FECHA <= @FECHA_MAX ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    cSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("CLI_NOMBRE"))
                {
                    lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                    cSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("CLI_NIF"))
                {
                    lpp.Add("CLI_NIF", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NIF"]));
                    cSQL_F += " AND F.CLI_NIF = @CLI_NIF ";
                }

                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                    cSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                if (Filtros.ContainsKey("PAGADO"))
                {
                    lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                    cSQL_F += " AND F.PAGADO = @PAGADO ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    cSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("SERIE"))
                {
                    lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    cSQL_F += " AND F.SERIE=@SERIE ";
                }

                if (Filtros.ContainsKey("COD_REMESA"))
                {
                    lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                    cSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
                }

                if (Filtros.ContainsKey("TOTAL_MIN"))
                {
                    lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                    cSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
                }

                if (Filtros.ContainsKey("TOTAL_MAX"))
                {
                    lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                    cSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
                }

                if (Filtros.ContainsKey("BCONTABILIZADAS"))
                {
                    if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                    {
                        cSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                    }
                }

                if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
                {
                    // Si es 0 buscamos las que no tienen el codigo de factura facturae
                    if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                    {
                        cSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                    }
                    else
                    {
                        cSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                    }
                }

                if (Filtros.ContainsKey("LISTA_NIFS"))
                {
                    string listaNifs = ParametrosLista(lpp, "LISTA_NIFS", Convert.ToString(Filtros["LISTA_NIFS"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    cSQL_F += " AND F.CLI_NIF IN (" + listaNifs + ") ";
                }

                if (Filtros.ContainsKey("FECHA_ENVIO"))
                {
                    if (Convert.ToInt32(Filtros["FECHA_ENVIO"]) == 0)
                        cSQL_F += " AND F.FECHA_ENVIO IS NULL ";
                    else if (Convert.ToInt32(Filtros["FECHA_ENVIO"]) == 1)
                        cSQL_F += " AND F.FECHA_ENVIO IS NOT NULL ";
                }

                if (Filtros.ContainsKey("COD_FORMA_PAGO"))
                {
                    lpp.Add("COD_FORMA_PAGO", SqlDbType.Int, Filtros["COD_FORMA_PAGO"]);
                    cSQL_F += " AND F.COD_FORMA_PAGO=@COD_FORMA_PAGO ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE_GRUPO"))
                {
                    lpp.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Filtros["COD_CLIENTE_GRUPO"]);
                    cSQL_F += " AND CLI.COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO ";
                }

                if (Filtros.ContainsKey("NOMBRE_EMPRESA"))
                {
                    lpp.Add("NOMBRE_EMPRESA", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_EMPRESA"]));
                    cSQL_F += " AND E.NOMBRE LIKE '%'+@NOMBRE_EMPRESA+'%' ";
                }

                if (Filtros.ContainsKey("ANOTACIONES"))
                {
                    lpp.Add("ANOTACIONES", SqlDbType.VarChar, Convert.ToString(Filtros["ANOTACIONES"]));
                    cSQL_F += " AND F.ANOTACIONES LIKE '%'+@ANOTACIONES+'%' ";
                }
                
                if (Filtros.ContainsKey("REQUIERE_TICKETBAI"))
                {
                    cSQL_F += $" AND DBO.FN_FACTURA_REQUIERE_TICKETBAI(F.ID_COMPANY,F.COD_FACTURA,F.COD_EMPRESA,F.SERIE) = 1 ";
                }

                if (Filtros.ContainsKey("BDUDOSO_COBRO"))
                {
                    lpp.Add("BDUDOSO_COBRO", SqlDbType.Int, Filtros["BDUDOSO_COBRO"]);
                    cSQL_F += " AND F.DUDOSO_COBRO=@BDUDOSO_COBRO ";
                }

                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                    cSQL_F += " AND F.SERIE=@SERIE_FACT ";
                }

                if (Filtros.ContainsKey("LIST_CODS_FACTURAS"))
                {
                    List<string> list_cods = Filtros["LIST_CODS_FACTURAS"] as List<string>;
                    string list_string = ParametrosLista(lpp, "LIST_CODS_FACTURAS", list_cods);
                    cSQL_F += $" AND F.COD_FACTURA IN ({list_string}) ";
                }

                if (Filtros.ContainsKey("PENDIENTE_DE_PAGO"))
                {
                    if (Convert.ToBoolean(Filtros["PENDIENTE_DE_PAGO"]))
                    {
                        cSQL_F += $" AND F.PAGADO <> 'S' ";
                    }
                }

                sSQL = sSQL.Replace("{FILTROS}", cSQL_F);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // COUNT(*) returns one row, so the first pass of the loop returns its value. The
            // empty-string path and the no-row path both return 0.
            foreach (DataRow dr in dt.Rows)
            {
                string sReturn = dr["COUNT"].ToString();
                if (sReturn == string.Empty)
                    return 0;
                return Convert.ToInt32(sReturn);
            }
            return 0;
        }

        /// <summary>
        /// Works in two steps. First it reads the distinct VAT rates used by the matching invoices,
        /// as column names IVA_ followed by POR_IVA * 100. Then it pivots the invoice rows so that
        /// each rate becomes a column holding the summed IMPORTE_IVA. Both queries share the
        /// parameters and filter text from CrearFiltros, only the second uses OFFSET and
        /// NUMREGISTROS, and neither passes TRANS.
        /// </summary>
        public DataTable ConsultaGridLeyAntiFraude(Dictionary<string, object> filtros, string order, string orderDir, int offset, int numRegistros)
        {
            string filtrosFC = string.Empty;

            // CrearFiltros supplies ID_COMPANY, COD_EMPRESA (from Globals.Empresa_Activa) and
            // FECHA_HORA_CLIENTE, which these queries reference directly, plus one parameter for
            // each filter key present.
            var filtrosLpp = CrearFiltros(filtros);
            filtrosFC = filtrosLpp.filtros;
            filtrosLpp.lpp.Add("NUMREGISTROS", SqlDbType.Int, numRegistros);
            filtrosLpp.lpp.Add("OFFSET", SqlDbType.Int, offset);

            // Ordered by POR_IVA, so the pivot columns run from the lowest rate to the highest.
            // The second query builds the same rate text in POR_IVA, so each IN entry matches its
            // rows.
            string sql = "SELECT DISTINCT I.COD_IVA, CONCAT('IVA_',I.POR_IVA * 100) AS COLUMNA_IVA, I.POR_IVA " +
                " FROM FACTURA_CABECERA FC" +
                " JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE)" +
                " JOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON(FC.ID_COMPANY = FCTI.ID_COMPANY AND FC.COD_FACTURA = FCTI.COD_FACTURA AND FC.COD_EMPRESA = FCTI.COD_EMPRESA AND FC.SERIE = FCTI.SERIE)" +
                " JOIN IVA I ON(FCTI.ID_COMPANY= I.ID_COMPANY AND FCTI.COD_IVA= I.COD_IVA)" +
                " WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.COD_EMPRESA = @COD_EMPRESA {FILTROS} ORDER BY I.POR_IVA ASC ";
            sql = sql.Replace("{FILTROS}", filtrosFC);
            DataTable dtSelectPivot = InterfaceSQL.EjecutarConsultaSQL(sql, filtrosLpp.lpp);

            // The COLUMNA_IVA texts are joined into the PIVOT IN list as they are, without
            // brackets. If no rate is found, no invoice passed the filters, and an empty DataTable
            // with no columns is returned instead of running a PIVOT with an empty IN list, which
            // is not valid SQL.
            string stringPivot = string.Join(",", dtSelectPivot.AsEnumerable().Select(r => r.Field<string>("COLUMNA_IVA")).ToArray());
            if (stringPivot.Length == 0)
                return new DataTable();

            // PIVOT groups on every inner column except POR_IVA and IMPORTE_IVA, so each invoice
            // yields one row. If rates 10 and 21 are present, the row has a column for each, with
            // NULL where the invoice has no amount at that rate.
            sql = "SELECT * FROM (" +
                "     SELECT E.NIF, E.NOMBRE, FC.CLI_NIF, FC.CLI_NOMBRE, FC.CLI_DOMICILIO, FC.CLI_COD_POSTAL, FC.CLI_POBLACION, ZP.NOMBRE_ES, FC.COD_FACTURA, FC.FECHA, " +
                "\t\t   CASE WHEN FC.COD_FACTURA_RELACIONADA IS NULL THEN 0 ELSE 1 END AS ES_FACTURA_ABONO, " +
                "\t\t   FC.COD_FACTURA_RELACIONADA, FCT.TOTAL_IMPORTE, FCT.TOTAL_IVA, FCT.TOTAL, " +
                "\t\t   CONCAT('IVA_',I.POR_IVA * 100) AS POR_IVA, FCTI.IMPORTE_IVA, " +
                "\t\t   DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCL.FECHA_HORA_UTC_CREACION, @FECHA_HORA_CLIENTE) AS FECHA_HORA_CREACION,  " +
                "\t\t   FCL.USUARIO, FCL.MAC_EQUIPO_CREACION, FCL.NOMBRE_EQUIPO_CREACION, " +
                "\t\t   FC.HASH_VERSION, FC.HASH_FACTURA " +
                "\tFROM FACTURA_CABECERA FC " +
                "\tJOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                "\tJOIN FACTURA_CABECERA_TOTALES_IVA FCTI ON (FC.ID_COMPANY=FCTI.ID_COMPANY AND FC.COD_FACTURA=FCTI.COD_FACTURA AND FC.COD_EMPRESA=FCTI.COD_EMPRESA AND FC.SERIE=FCTI.SERIE) " +
                "\tJOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA=I.COD_IVA) " +
                "\tJOIN EMPRESA E ON (FC.ID_COMPANY=E.ID_COMPANY AND FC.COD_EMPRESA=E.COD_EMPRESA) " +
                "\tLEFT JOIN GALLANEX_PAIS ZP ON (FC.CLI_PAIS=ZP.COD_PAIS) " +
                "\tLEFT JOIN FACTURA_CABECERA_LOG FCL ON (FC.ID_COMPANY=FCL.ID_COMPANY AND FC.COD_FACTURA=FCL.COD_FACTURA AND FC.COD_EMPRESA=FCL.COD_EMPRESA AND FC.SERIE=FCL.SERIE) " +
                "\tWHERE FC.ID_COMPANY = @ID_COMPANY" +
                "\tAND FC.COD_EMPRESA = @COD_EMPRESA  {FILTROS}" +
                ") AS ST " +
                "PIVOT (" +
                "\tSUM(ST.IMPORTE_IVA)" +
                $"\tFOR ST.POR_IVA IN ({stringPivot})" +
                ") AS PT " +
                "ORDER BY {ORDER} {ORDERDIR} " +
                "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY; ";
            
            // Direction handling matches ConsultaGrid, but the column name is not mapped here.
            // ColumnaOrdenValida passes any name made only of letters, digits, underscores, dots
            // or brackets, and that name must exist in the pivoted result; any other text becomes
            // COD_FACTURA.
            if (orderDir == string.Empty)
                orderDir = "DESC";
            orderDir = DireccionOrdenValida(orderDir);
            order = ColumnaOrdenValida(order);

            sql = sql.Replace("{FILTROS}", filtrosFC);
            sql = sql.Replace("{ORDER}", order);
            sql = sql.Replace("{ORDERDIR}", orderDir);

            // The filter placeholder is replaced again because this is a new SQL string. The text
            // is the same as in the rate lookup, so both queries cover the same invoices.
            var dtFacturas = InterfaceSQL.EjecutarConsultaSQL(sql, filtrosLpp.lpp);

            return dtFacturas;
        }
        /// <summary>
        /// Counts the matching invoice headers using the same CrearFiltros output as
        /// ConsultaGridLeyAntiFraude. Its joins are totals, empresa, country and log, without
        /// FACTURA_CABECERA_TOTALES_IVA or IVA, so it counts headers rather than pivot rows.
        /// </summary>
        public int ContarGridLeyAntiFraude(Dictionary<string, object> filtros)
        {
            var filtrosLpp = CrearFiltros(filtros);

            string strSql = "SELECT COUNT(*) AS COUNT " +
                "\tFROM FACTURA_CABECERA FC " +
                "\tJOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                "\tJOIN EMPRESA E ON (FC.ID_COMPANY=E.ID_COMPANY AND FC.COD_EMPRESA=E.COD_EMPRESA) " +
                "\tLEFT JOIN GALLANEX_PAIS ZP ON (FC.CLI_PAIS=ZP.COD_PAIS) " +
                "\tLEFT JOIN FACTURA_CABECERA_LOG FCL ON (FC.ID_COMPANY=FCL.ID_COMPANY AND FC.COD_FACTURA=FCL.COD_FACTURA AND FC.COD_EMPRESA=FCL.COD_EMPRESA AND FC.SERIE=FCL.SERIE) " +
                "\tWHERE FC.ID_COMPANY = @ID_COMPANY" +
                "\tAND FC.COD_EMPRESA = @COD_EMPRESA  {FILTROS}";

            strSql = strSql.Replace("{FILTROS}", filtrosLpp.filtros);

            DataTable dtFacturas = InterfaceSQL.EjecutarConsultaSQL(strSql, filtrosLpp.lpp);

            foreach (DataRow dr in dtFacturas.Rows)
            {
                string sReturn = dr["COUNT"].ToString();
                if (sReturn == string.Empty)
                    return 0;
                return Convert.ToInt32(sReturn);
            }
            return 0;
        }

        /// <summary>
        /// Builds the parameter list and AND text shared by the anti-fraud grid and its count. The
        /// clauses use the aliases FC and FCT, so any SQL that receives this text must name the
        /// header FC and the totals table FCT. Values are bound from the dictionary without
        /// conversion, except FECHA_ENVIO, which is read as an integer.
        /// </summary>
        public (ListaParamsProc lpp, string filtros) CrearFiltros(Dictionary<string, object> filtros)
        {
            ListaParamsProc lpp = new ListaParamsProc();
            string filtrosFC = string.Empty;

            // These four parameters are added whatever the filters are, because the calling
            // statements reference @ID_COMPANY, @COD_EMPRESA and @FECHA_HORA_CLIENTE directly.
            // SERIE_FACT carries Globals.SerieFact_Activa along with them.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lpp.Add("FECHA_HORA_CLIENTE", SqlDbType.DateTime, DateTime.Now);

            if (filtros.ContainsKey("FECHA_MIN"))
            {
                filtrosFC += " AND FC.FECHA >= @FECHA_MIN ";
                lpp.Add("FECHA_MIN", SqlDbType.DateTime, filtros["FECHA_MIN"]);
            }
            if (filtros.ContainsKey("FECHA_MAX"))
            {
                filtrosFC += " AND FC.FECHA <= @FECHA_MAX ";
                lpp.Add("FECHA_MAX", SqlDbType.DateTime, filtros["FECHA_MAX"]);
            }
            if (filtros.ContainsKey("COD_CLIENTE"))
            {
                filtrosFC += " AND FC.COD_CLIENTE = @COD_CLIENTE ";
                lpp.Add("COD_CLIENTE", SqlDbType.Int, filtros["COD_CLIENTE"]);
            }
            if (filtros.ContainsKey("COD_FACTURA"))
            {
                filtrosFC += " AND FC.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                lpp.Add("COD_FACTURA", SqlDbType.NVarChar, filtros["COD_FACTURA"]);
            }
            if (filtros.ContainsKey("CLI_NOMBRE"))
            {
                filtrosFC += " AND FC.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                lpp.Add("CLI_NOMBRE", SqlDbType.NVarChar, filtros["CLI_NOMBRE"]);
            }
            if (filtros.ContainsKey("CLI_NIF"))
            {
                // In ConsultaGrid, CLI_NIF must match exactly; here it is a contains search under
                // the case- and accent-insensitive collation. A partial tax number therefore finds
                // every invoice whose NIF includes it.
                filtrosFC += " AND FC.CLI_NIF COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NIF+'%' COLLATE Latin1_General_CI_AI ";
                lpp.Add("CLI_NIF", SqlDbType.NVarChar, filtros["CLI_NIF"]);
            }
            if (filtros.ContainsKey("PAGADO"))
            {
                filtrosFC += " AND FC.PAGADO = @PAGADO ";
                lpp.Add("PAGADO", SqlDbType.NVarChar, filtros["PAGADO"]);
            }
            if (filtros.ContainsKey("TOTAL_MIN"))
            {
                filtrosFC += " AND FCT.TOTAL>=@TOTAL_MIN ";
                lpp.Add("TOTAL_MIN", SqlDbType.Decimal, filtros["TOTAL_MIN"]);
            }
            if (filtros.ContainsKey("TOTAL_MAX"))
            {
                filtrosFC += " AND FCT.TOTAL<=@TOTAL_MAX ";
                lpp.Add("TOTAL_MAX", SqlDbType.Decimal, filtros["TOTAL_MAX"]);
            }
            if (filtros.ContainsKey("FECHA_ENVIO"))
            {
                // This filter has two outcomes: 0 keeps unsent invoices, and any other integer
                // keeps sent ones. ConsultaGrid, by contrast, ignores values other than 0 and 1.
                filtrosFC += Convert.ToInt32(filtros["FECHA_ENVIO"]) == 0 ? " AND FC.FECHA_ENVIO IS NULL " : " AND FC.FECHA_ENVIO IS NOT NULL ";
            }

            return (lpp, filtrosFC);
        }

        /// <summary>
        /// Devuelve el string con los datos concatenados que han sido usados para crear el hash de la factura 
        /// </summary>
        /// <param name="codFactura"></param>
        /// <param name="codEmpresa"></param>
        /// <param name="serie"></param>
        /// <returns></returns>
        public string ConsultaConcatHashLeyAntiFraude(string codFactura, int codEmpresa, string serie)
        {
            // Loads the invoice through a new instance to read its HASH_VERSION, then reads the
            // fixed-value rows of group HASH_FACTURA. In those rows, ORDENA is compared with the
            // version, VALOR must be non-empty, and DESCRIPCION_ES is used as the SELECT
            // expression.
            var factura = new ConsultaFacturaCabecera().CargarFicha(codFactura, codEmpresa, serie);
            var versionesFactura = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("HASH_FACTURA");

            if (versionesFactura.Rows.Count == 0)
                return string.Empty;

            // Picks the row whose ORDENA equals the invoice's HASH_VERSION. A matching row must
            // exist: with no match, index 0 of the empty array throws IndexOutOfRangeException.
            DataRow[] versionSeleccionada = versionesFactura.Select($"ORDENA = {factura.HASH_VERSION}");
            string sqlHashFactura = Convert.ToString(versionSeleccionada[0]["VALOR"]);

            if (string.IsNullOrEmpty(sqlHashFactura))
                return string.Empty;

            // The stored text is placed directly after SELECT and evaluated against the FC and FCT
            // rows of this one invoice, so it may reference any column of those two aliases. Its
            // result is named VALOR.
            string cadenaConcatenar = Convert.ToString(versionSeleccionada[0]["DESCRIPCION_ES"]);

            string sql = "SELECT " + cadenaConcatenar + " AS VALOR FROM FACTURA_CABECERA FC JOIN FACTURA_CABECERA_TOTALES FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                "WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.COD_FACTURA = @COD_FACTURA AND FC.COD_EMPRESA = @COD_EMPRESA AND FC.SERIE = @SERIE ";
            
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FACTURA", SqlDbType.NVarChar, codFactura);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            lpp.Add("SERIE", SqlDbType.NVarChar, serie);

            DataTable dtHashFactura = InterfaceSQL.EjecutarConsultaSQL(sql, lpp);

            if (dtHashFactura.Rows.Count == 0) 
                return string.Empty;

            // Returns the concatenated text from the first row, or an empty string when the query
            // finds no invoice. A NULL VALOR also becomes an empty string through
            // Convert.ToString.
            return Convert.ToString(dtHashFactura.Rows[0]["VALOR"]);
        }

        /// <summary>
        /// Shortcut that reads the permanent table; it is the same as calling the overload with
        /// temporal false.
        /// </summary>
        public DataTable ListaCodFacturaFromRemesa(string COD_REMESA)
        {
            return ListaCodFacturaFromRemesa(COD_REMESA, false);
        }

        /// <summary>
        /// Lists the invoices of one remittance in the active series, sorted by code, with client
        /// identity, address and country name.
        /// </summary>
        public DataTable ListaCodFacturaFromRemesa(string COD_REMESA, bool temporal)
        {
            string tablaOrigen = string.Empty;
            // With temporal true the table name becomes _TMP_FACTURA_CABECERA. The prefix is fixed
            // text chosen by the flag, so no caller text enters the table name.
            if (temporal)
                tablaOrigen = "_TMP_";

            // The LEFT JOIN on GALLANEX_PAIS keeps invoices whose country code has no row there;
            // their DESCRIPCION_PAIS is NULL.
            string sSQL = "SELECT F.COD_FACTURA, F.COD_CLIENTE, F.CLI_NIF, F.CLI_NOMBRE, F.CLI_PAIS, P.NOMBRE_ES AS DESCRIPCION_PAIS, F.CLI_COD_POSTAL, F.CLI_DOMICILIO FROM " + tablaOrigen + "FACTURA_CABECERA F LEFT JOIN GALLANEX_PAIS P ON (F.CLI_PAIS = P.COD_PAIS) WHERE F.ID_COMPANY=@ID_COMPANY AND F.COD_REMESA=@COD_REMESA AND F.SERIE=@SERIE ORDER BY F.COD_FACTURA ASC ";
            DataTable dtFacturas = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_REMESA", SqlDbType.VarChar, COD_REMESA);
            lpp.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);

            dtFacturas = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);

            return dtFacturas;
        }

        /// <summary>
        /// Consulta las empresas que han facturado más de 3005 euros agrupados por NIF(buscando la suma por 
        /// trimestres 1, 2, 3 y 4) que son los que empresa que necesitan saber para realizar el modelo 347
        /// </summary>
        public DataTable Empresas347PorCliente(int EJERCICIO)
        {
            // T1 to T4 are correlated subqueries that sum FCT.TOTAL for the same client, year,
            // empresa and series over months 1-3, 4-6, 7-9 and 10-12. TOTAL is the yearly sum from
            // the grouped outer query, and HAVING keeps clients whose yearly total reaches
            // @IMPORTE. The inner join to CLIENTE leaves out invoices whose client row does not
            // exist.
            string SQL = "   SELECT " +
                         "   C.COD_CLIENTE, " +
                         "   C.NIF, " +
                         "   C.NOMBRE, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=1 OR MONTH(FC1.FECHA)=2 OR MONTH(FC1.FECHA)=3) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND FC1.COD_CLIENTE = FC.COD_CLIENTE " +
                         "   ) T1, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=4 OR MONTH(FC1.FECHA)=5 OR MONTH(FC1.FECHA)=6) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND FC1.COD_CLIENTE = FC.COD_CLIENTE " +
                         "   ) T2, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=7 OR MONTH(FC1.FECHA)=8 OR MONTH(FC1.FECHA)=9) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND FC1.COD_CLIENTE = FC.COD_CLIENTE " +
                         "   ) T3, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=10 OR MONTH(FC1.FECHA)=11 OR MONTH(FC1.FECHA)=12) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND FC1.COD_CLIENTE = FC.COD_CLIENTE " +
                         "   ) T4, " +
                         "   SUM(TOTAL) TOTAL " +
                         "   FROM FACTURA_CABECERA FC " +
                         "   JOIN FACTURA_CABECERA_TOTALES FCT ON(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA = FCT.COD_FACTURA AND FC.COD_EMPRESA = FCT.COD_EMPRESA AND FC.SERIE = FCT.SERIE) " +
                         "   JOIN CLIENTE C ON(FC.ID_COMPANY = C.ID_COMPANY AND FC.COD_CLIENTE = C.COD_CLIENTE) " +
                         "   WHERE " +
                         "   C.ID_COMPANY = @ID_COMPANY " +
                         "   AND YEAR(FC.FECHA) = @EJERCICIO " +
                         "   AND FC.COD_EMPRESA = @COD_EMPRESA " +
                         "   AND FC.SERIE = @SERIE " +
                         "   GROUP BY C.COD_CLIENTE, C.NIF, C.NOMBRE, FC.COD_CLIENTE " +
                         "   HAVING SUM(TOTAL) >= @IMPORTE ";


            DataTable dtReturn = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lpp.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);
            // The threshold is compared with >=, so a yearly total of exactly 3005 is included.
            // Empresa and series are the active ones from Globals, not arguments.
            lpp.Add("IMPORTE", SqlDbType.Decimal, 3005);

            dtReturn = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp, TRANS);

            int Rows = dtReturn.Rows.Count;
            // A quarter with no invoices returns NULL from its subquery, and those cells are set
            // to 0 so that callers can read all four as numbers. No AcceptChanges follows, so the
            // edited rows stay in the Modified state.
            for (int i = 0; i < Rows; i++)
            {
                if (Convert.ToString(dtReturn.Rows[i]["T1"]) == string.Empty)
                    dtReturn.Rows[i]["T1"] = 0;
                if (Convert.ToString(dtReturn.Rows[i]["T2"]) == string.Empty)
                    dtReturn.Rows[i]["T2"] = 0;
                if (Convert.ToString(dtReturn.Rows[i]["T3"]) == string.Empty)
                    dtReturn.Rows[i]["T3"] = 0;
                if (Convert.ToString(dtReturn.Rows[i]["T4"]) == string.Empty)
                    dtReturn.Rows[i]["T4"] = 0;
            }

            return dtReturn;
        }

        /// <summary>
        /// Same quarterly report as Empresas347PorCliente, but grouped by tax number with hyphens
        /// removed, so "B-12" and "B12" form one group. There is no client join, so invoices whose
        /// client is missing from CLIENTE still count. Each row carries only NIF, T1 to T4 and
        /// TOTAL.
        /// </summary>
        public DataTable Empresas347PorNIFCIF(int EJERCICIO)
        {
            string SQL = "   SELECT " +
                         "   REPLACE(FC.CLI_NIF, '-', '') NIF, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=1 OR MONTH(FC1.FECHA)=2 OR MONTH(FC1.FECHA)=3) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND REPLACE(FC1.CLI_NIF, '-', '') = REPLACE(FC.CLI_NIF, '-', '') " +
                         "   ) T1, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=4 OR MONTH(FC1.FECHA)=5 OR MONTH(FC1.FECHA)=6) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND REPLACE(FC1.CLI_NIF, '-', '') = REPLACE(FC.CLI_NIF, '-', '') " +
                         "   ) T2, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=7 OR MONTH(FC1.FECHA)=8 OR MONTH(FC1.FECHA)=9) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND REPLACE(FC1.CLI_NIF, '-', '') = REPLACE(FC.CLI_NIF, '-', '') " +
                         "   ) T3, " +
                         "   ( " +
                         "       SELECT SUM(FCT.TOTAL) " +
                         "       FROM FACTURA_CABECERA FC1 " +
                         "       JOIN FACTURA_CABECERA_TOTALES FCT ON(FC1.ID_COMPANY = FCT.ID_COMPANY AND FC1.COD_FACTURA = FCT.COD_FACTURA AND FC1.COD_EMPRESA = FCT.COD_EMPRESA AND FC1.SERIE = FCT.SERIE) " +
                         "       WHERE FC1.ID_COMPANY=@ID_COMPANY AND YEAR(FC1.FECHA)=@EJERCICIO AND (MONTH(FC1.FECHA)=10 OR MONTH(FC1.FECHA)=11 OR MONTH(FC1.FECHA)=12) AND FC1.COD_EMPRESA=@COD_EMPRESA AND FC1.SERIE=@SERIE " +
                         "       AND REPLACE(FC1.CLI_NIF, '-', '') = REPLACE(FC.CLI_NIF, '-', '') " +
                         "   ) T4, " +
                         "   SUM(TOTAL) TOTAL " +
                         "   FROM FACTURA_CABECERA FC " +
                         "   JOIN FACTURA_CABECERA_TOTALES FCT ON(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA = FCT.COD_FACTURA AND FC.COD_EMPRESA = FCT.COD_EMPRESA AND FC.SERIE = FCT.SERIE) " +
                         "   WHERE " +
                         "   FC.ID_COMPANY = @ID_COMPANY " +
                         "   AND YEAR(FC.FECHA) = @EJERCICIO " +
                         "   AND FC.COD_EMPRESA = @COD_EMPRESA " +
                         "   AND FC.SERIE = @SERIE " +
                         "   GROUP BY REPLACE(FC.CLI_NIF, '-', '') " +
                         "   HAVING SUM(TOTAL) >= @IMPORTE ";

            DataTable dtReturn = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lpp.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);
            lpp.Add("IMPORTE", SqlDbType.Decimal, 3005);

            dtReturn = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp, TRANS);

            foreach (DataRow dr in dtReturn.Rows)
            {
                if (Convert.ToString(dr["T1"]) == string.Empty)
                    dr["T1"] = 0;
                if (Convert.ToString(dr["T2"]) == string.Empty)
                    dr["T2"] = 0;
                if (Convert.ToString(dr["T3"]) == string.Empty)
                    dr["T3"] = 0;
                if (Convert.ToString(dr["T4"]) == string.Empty)
                    dr["T4"] = 0;
            }

            // Commits the zero replacements, so the returned rows are Unchanged rather than
            // Modified.
            dtReturn.AcceptChanges();

            return dtReturn;
        }

        /// <summary>
        /// Returns one row of four sums over invoices that are neither credit notes nor linked to
        /// one (COD_FACTURA_ABONO and COD_FACTURA_RELACIONADA both NULL). The sums are: total
        /// invoiced, amount collected, total overdue and unpaid, and amount collected on those
        /// overdue invoices. The four queries share one parameter list, cleared and refilled before
        /// each. A failed or empty query leaves its figure at 0.
        /// </summary>
        public DataTable ConsultaEstadisticasGrid_Pendientes_Impagados(Dictionary<string, object> Filtros)
        {
            ListaParamsProc lpp = new ListaParamsProc();
            string strSQL = string.Empty;
            string strSQL_F = string.Empty;

            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // FECHA is today's date. The two overdue queries test F.FECHA_VCTO < @FECHA, so an
            // invoice due today does not count as overdue yet.
            lpp.Add("FECHA", SqlDbType.Date, DateTime.Today);

            //SUMA DE TOTAL PENDIENTES de EXPEDIR
            strSQL = "SELECT SUM(FT.TOTAL)  FROM FACTURA_CABECERA F " +
                " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND " +
                " F.COD_EMPRESA = FT.COD_EMPRESA AND " +
                " F.COD_FACTURA = FT.COD_FACTURA AND " +
                " F.SERIE = FT.SERIE) " +
                " WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL {FILTROS} option(recompile) ";
            // Each of the four blocks rebuilds its filter text from the same keys, a subset of
            // ConsultaGrid's: series, dates, client, name, code, PAGADO, empresa, remittance,
            // totals, BCONTABILIZADAS and FACTURAE_PRESENTADA. option(recompile) makes SQL Server
            // compile a fresh plan on each run.
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("TOTAL_MIN"))
            {
                lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                strSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
            }

            if (Filtros.ContainsKey("TOTAL_MAX"))
            {
                lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                strSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtPendientes = new DataTable();

            try
            {
                dtPendientes = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            // The list is cleared because the next query adds the same parameter names again;
            // keeping the old entries would give the command each name twice.
            lpp.Params.Clear();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA", SqlDbType.Date, DateTime.Today);
            

            //SUMA DE PENDIENTES COBRADO de EXPEDIR
            strSQL = "SELECT SUM(FCC.IMPORTE) FROM " +
                " FACTURA_CABECERA F LEFT JOIN " +
                " FACTURA_CABECERA_COBRO FCC ON (F.ID_COMPANY=FCC.ID_COMPANY AND F.COD_EMPRESA=FCC.COD_EMPRESA AND F.COD_FACTURA=FCC.COD_FACTURA AND F.SERIE=FCC.SERIE) " +
                " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND F.COD_EMPRESA = FT.COD_EMPRESA AND F.COD_FACTURA = FT.COD_FACTURA AND F.SERIE = FT.SERIE) " +
                " WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL {FILTROS} option(recompile)" ;
            // Collected amounts come from the FACTURA_CABECERA_COBRO rows LEFT-joined to each
            // invoice. Each collection row adds its IMPORTE, and an invoice with no collection row
            // adds NULL, which SUM ignores.
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("TOTAL_MIN"))
            {
                lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                strSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
            }

            if (Filtros.ContainsKey("TOTAL_MAX"))
            {
                lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                strSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtPendientesCobrado = new DataTable();

            try
            {
                dtPendientesCobrado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            lpp.Params.Clear();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA", SqlDbType.Date, DateTime.Today);


            //SUMA DE TOTAL IMPAGADOS de EXPEDIR
            strSQL = "SELECT SUM(FT.TOTAL) FROM FACTURA_CABECERA F" +
                " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND "+
                " F.COD_EMPRESA = FT.COD_EMPRESA AND " +
                " F.COD_FACTURA = FT.COD_FACTURA AND " +
                " F.SERIE = FT.SERIE) " +
                " LEFT JOIN CLIENTE CLI ON (F.ID_COMPANY=CLI.ID_COMPANY AND F.COD_CLIENTE=CLI.COD_CLIENTE) " +
                " WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL AND F.FECHA_VCTO < @FECHA AND (F.PAGADO IS NULL OR F.PAGADO <> 'S') {FILTROS} option(recompile)";
            // The overdue total adds two conditions: FECHA_VCTO < @FECHA, and PAGADO either NULL
            // or not 'S'. An unpaid invoice with no PAGADO value therefore counts once its due
            // date has passed, and one with a NULL FECHA_VCTO fails the date test and is left out.
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("TOTAL_MIN"))
            {
                lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                strSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
            }

            if (Filtros.ContainsKey("TOTAL_MAX"))
            {
                lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                strSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtImpagados = new DataTable();

            try
            {
                dtImpagados = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            lpp.Params.Clear();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA", SqlDbType.Date, DateTime.Today);

            //SUMA DE IMPAGADOS COBRADO de EXPEDIR
            strSQL = "SELECT SUM(FCC.IMPORTE) FROM " +
                " FACTURA_CABECERA F LEFT JOIN " +
                " FACTURA_CABECERA_COBRO FCC ON (F.ID_COMPANY=FCC.ID_COMPANY AND F.COD_EMPRESA=FCC.COD_EMPRESA AND F.COD_FACTURA=FCC.COD_FACTURA AND F.SERIE=FCC.SERIE) " +
                " LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY = FT.ID_COMPANY AND F.COD_EMPRESA = FT.COD_EMPRESA AND F.COD_FACTURA = FT.COD_FACTURA AND F.SERIE = FT.SERIE) " +
                " WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL AND F.FECHA_VCTO < @FECHA AND (F.PAGADO IS NULL OR F.PAGADO <> 'S') {FILTROS} option(recompile)";
            // Applies the same overdue conditions to the collection rows, giving the part of the
            // overdue total already collected. IMPAGADAS_TOTAL minus this figure is the amount
            // still outstanding.
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("TOTAL_MIN"))
            {
                lpp.Add("TOTAL_MIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                strSQL_F += " AND FT.TOTAL>=@TOTAL_MIN ";
            }

            if (Filtros.ContainsKey("TOTAL_MAX"))
            {
                lpp.Add("TOTAL_MAX", SqlDbType.Decimal, Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                strSQL_F += " AND FT.TOTAL<=@TOTAL_MAX ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtImpagadosCobrado = new DataTable();

            try
            {
                dtImpagadosCobrado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            decimal PendientesTotal = 0;
            decimal PendientesCobrado = 0;
            decimal ImpagadosTotal = 0;
            decimal ImpagadosCobrado = 0;

            // A SUM over no rows returns one row with NULL; Convert.ToString turns it into "", so
            // the length test leaves the figure at 0. A table left empty by a failed query also
            // leaves 0.
            if (dtPendientes.Rows.Count > 0 && Convert.ToString(dtPendientes.Rows[0][0]).Length > 0)
            {
                PendientesTotal = Convert.ToDecimal(dtPendientes.Rows[0][0]);
            }

            if (dtPendientesCobrado.Rows.Count > 0 && Convert.ToString(dtPendientesCobrado.Rows[0][0]).Length > 0)
            {
                PendientesCobrado = Convert.ToDecimal(dtPendientesCobrado.Rows[0][0]);
            }

            if (dtImpagados.Rows.Count > 0 && Convert.ToString(dtImpagados.Rows[0][0]).Length > 0)
            {
                ImpagadosTotal = Convert.ToDecimal(dtImpagados.Rows[0][0]);
            }

            if (dtImpagadosCobrado.Rows.Count > 0 && Convert.ToString(dtImpagadosCobrado.Rows[0][0]).Length > 0)
            {
                ImpagadosCobrado = Convert.ToDecimal(dtImpagadosCobrado.Rows[0][0]);
            }

            // The result is built as a fresh one-row table with four decimal columns, so callers
            // get the same shape whatever the queries returned.
            DataTable dt = new DataTable();
            dt.Columns.Add("PENDIENTES_TOTAL", typeof(decimal));
            dt.Columns.Add("PENDIENTES_COBRADO", typeof(decimal));
            dt.Columns.Add("IMPAGADAS_TOTAL", typeof(decimal));
            dt.Columns.Add("IMPAGADAS_COBRADO", typeof(decimal));

            DataRow dr = dt.NewRow();
            dr["PENDIENTES_TOTAL"] = PendientesTotal;
            dr["PENDIENTES_COBRADO"] = PendientesCobrado;
            dr["IMPAGADAS_TOTAL"] = ImpagadosTotal;
            dr["IMPAGADAS_COBRADO"] = ImpagadosCobrado;
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Returns two tables, invoiced and collected. Each has one row per calendar month, keyed
        /// ORDEN (yyyy-MM) and labelled MES (MM-yyyy), from the first day of the month twelve
        /// months back to the end of the current month. Months with no data get 0, and both tables
        /// are sorted by ORDEN. Credit notes and invoices linked to them are excluded, as in the
        /// pending statistics.
        /// </summary>
        public List<DataTable> ConsultaEstadisticasGrid_Total_VS_Cobrado_12UltimosMeses(Dictionary<string, object> Filtros)
        {
            // If today falls in month M, FechaIni is day 1 of the month twelve months before M and
            // FechaFin is the last day of M: a span of 13 calendar months. DaysInMonth handles
            // months of 28, 29, 30 and 31 days. The filter keys FECHA_MIN and FECHA_MAX can narrow
            // this window further.
            DateTime Desde = DateTime.Today.AddMonths(-12);
            DateTime FechaIni = new DateTime(Desde.Year, Desde.Month, 1);
            DateTime FechaFin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            string strSQL = string.Empty;
            string strSQL_F = string.Empty;

            //Obtenemos el total facturado de los últimos 12 meses 
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Params.Clear();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            // ORDEN uses yyyy-MM because that text sorts chronologically, while MES in MM-yyyy is
            // the display label; grouping by both gives one row per month. The C# loop below
            // builds the same two formats, so its Select finds the rows produced here.
            strSQL = "SELECT FORMAT(F.FECHA, 'yyyy-MM') AS ORDEN, FORMAT(F.FECHA,'MM-yyyy') AS MES, SUM(FT.TOTAL) AS TOTAL_FACTURA FROM FACTURA_CABECERA F LEFT JOIN FACTURA_CABECERA_TOTALES FT ON (F.ID_COMPANY=FT.ID_COMPANY AND F.COD_FACTURA=FT.COD_FACTURA AND F.COD_EMPRESA=FT.COD_EMPRESA AND F.SERIE=FT.SERIE) WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL AND F.FECHA >= @FECHA_INI AND F.FECHA <= @FECHA_FIN {FILTROS} GROUP BY FORMAT(F.FECHA,'MM-yyyy'), FORMAT(F.FECHA, 'yyyy-MM')  ORDER BY FORMAT(F.FECHA, 'yyyy-MM') ASC ";
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtFacturacion = new DataTable();

            try
            {
                dtFacturacion = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }

            //Obtenemos el total cobrado de los últimos 12 meses 
            lpp.Params.Clear();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            

            strSQL = "SELECT FORMAT(F.FECHA, 'yyyy-MM') AS ORDEN, FORMAT(F.FECHA,'MM-yyyy') AS MES, SUM(C.IMPORTE) AS TOTAL_COBRADO FROM FACTURA_CABECERA F LEFT JOIN FACTURA_CABECERA_COBRO C ON (F.ID_COMPANY=C.ID_COMPANY AND F.COD_FACTURA=C.COD_FACTURA AND F.COD_EMPRESA=C.COD_EMPRESA AND F.SERIE=C.SERIE) WHERE F.ID_COMPANY = @ID_COMPANY AND F.COD_FACTURA_ABONO IS NULL AND F.COD_FACTURA_RELACIONADA IS NULL AND F.FECHA >= @FECHA_INI AND F.FECHA <= @FECHA_FIN {FILTROS} GROUP BY FORMAT(F.FECHA,'MM-yyyy'),FORMAT(F.FECHA, 'yyyy-MM') ORDER BY FORMAT(F.FECHA, 'yyyy-MM') ASC ";
            // Collected amounts are grouped by the invoice's month, F.FECHA, not by any date on
            // the collection row. A payment received later therefore counts in the month the
            // invoice was issued.
            strSQL_F = string.Empty;

            if (Filtros.ContainsKey("SERIE_FACT"))
            {
                lpp.Add("SERIE_FACT", SqlDbType.NVarChar, Filtros["SERIE_FACT"]);
                strSQL_F += " AND F.SERIE=@SERIE_FACT ";
            }

            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lpp.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                strSQL_F += " AND F.FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lpp.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                strSQL_F += " AND F.FECHA <= @FECHA_MAX ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                strSQL_F += " AND F.COD_CLIENTE=@COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLI_NOMBRE"))
            {
                lpp.Add("CLI_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_NOMBRE"]));
                strSQL_F += " AND F.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                lpp.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                strSQL_F += " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            if (Filtros.ContainsKey("PAGADO"))
            {
                lpp.Add("PAGADO", SqlDbType.VarChar, Convert.ToString(Filtros["PAGADO"]));
                strSQL_F += " AND F.PAGADO = @PAGADO ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lpp.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                strSQL_F += " AND F.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("SERIE"))
            {
                lpp.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                strSQL_F += " AND F.SERIE=@SERIE ";
            }

            if (Filtros.ContainsKey("COD_REMESA"))
            {
                lpp.Add("COD_REMESA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_REMESA"]));
                strSQL_F += " AND F.COD_REMESA=@COD_REMESA ";
            }

            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
                {
                    strSQL_F += " AND (F.CONTABILIZADO <> 'S' OR F.CONTABILIZADO IS NULL) ";
                }
            }

            if (Filtros.ContainsKey("FACTURAE_PRESENTADA"))
            {
                // Si es 0 buscamos las que no tienen el codigo de factura facturae
                if (Convert.ToInt32(Filtros["FACTURAE_PRESENTADA"]) == 0)
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE = '' OR F.FACTURAE_INVOICECODE IS NULL) ";
                }
                else
                {
                    strSQL_F += " AND (F.FACTURAE_INVOICECODE != '' AND F.FACTURAE_INVOICECODE IS NOT NULL) ";
                }
            }

            strSQL = strSQL.Replace("{FILTROS}", strSQL_F);
            DataTable dtCobrado = new DataTable();

            try
            {
                dtCobrado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, TRANS);
            }
            catch (Exception)
            {
            }
            

            // Steps month by month from FechaIni to today and adds a zero row to either table for
            // any month the query did not return. FechaIni starts on day 1, so AddMonths(1) stays
            // on day 1 and the loop reaches every month, the current one included.
            while (FechaIni <= DateTime.Today)
            {
                string orden = FechaIni.ToString("yyyy-MM");
                string mes = FechaIni.ToString("MM-yyyy");
               
               
                // The filter compares ORDEN with quoted text. orden holds only digits and a
                // hyphen, so the literal needs no escaping.
                DataRow[] rowsFacturacion = dtFacturacion.Select($"ORDEN = '{orden}'");
                const decimal minVal = 0.0M;
                if (rowsFacturacion.Length == 0)
                {
                    DataRow drFacturacion = dtFacturacion.NewRow();
                    drFacturacion["ORDEN"] = orden;
                    drFacturacion["MES"] = mes;
                    drFacturacion["TOTAL_FACTURA"] = minVal;
                    dtFacturacion.Rows.Add(drFacturacion);
                }

                DataRow[] rowCobrado = dtCobrado.Select($"ORDEN = '{orden}'");
                if (rowCobrado.Length == 0)
                {
                    DataRow drCobrado = dtCobrado.NewRow();
                    drCobrado["ORDEN"] = orden;
                    drCobrado["MES"] = mes;
                    drCobrado["TOTAL_COBRADO"] = minVal;
                    dtCobrado.Rows.Add(drCobrado);
                }

                FechaIni = FechaIni.AddMonths(1);
            }

            // Added rows are appended at the end of the table. A DataView sorted on ORDEN and
            // copied with ToTable restores chronological order.
            DataView dvFacturacion = new DataView(dtFacturacion);
            dvFacturacion.Sort = "ORDEN ASC";
            dtFacturacion = dvFacturacion.ToTable();

            DataView dvCobrado = new DataView(dtCobrado);
            dvCobrado.Sort = "ORDEN ASC";
            dtCobrado = dvCobrado.ToTable();

            List<DataTable> lista = new List<DataTable>();
            lista.Add(dtFacturacion);
            lista.Add(dtCobrado);

            return lista;
        }

        /// <summary>
        /// Builds a 12-row monthly series of invoiced line amounts for one vehicle, running one
        /// query per month. Because i runs from 12 down to 1, the series covers the twelve months
        /// before the current one, oldest first, and leaves out the current month.
        /// </summary>
        public DataTable ConsultaGraficaVehiculo(int CodVehiculo)
        {
            DataTable dtVehiculoGrafica = new DataTable();

            //Las 12 consultas se podrían bajar a 1 de ser la query más compleja y se podría optimizar.
            // De todos modos se ha hecho en 12 porque así nos aseguramos que siempre están los 12 meses, aunque estén a 0.
            for (int i = 12; i >= 1; i--)
            {
                // AddMonths keeps the day of the month when it exists and otherwise clamps to the
                // month's last day. Only Month and Year are used afterwards, so the day has no
                // effect.
                DateTime fecha = DateTime.Now.AddMonths(-i);

                int mes = fecha.Month;
                int ano = fecha.Year;

                ListaParamsProc lpp = new ListaParamsProc();
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("MES", SqlDbType.Int, mes);
                lpp.Add("ANO", SqlDbType.Int, ano);
                lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

                string SQL = $"SELECT YEAR(FC.FECHA) AS ANO, MONTH(FC.FECHA) AS MES, SUM(FDT.TOTAL_IMPORTE) AS NUM, CONCAT(@MES, '/', @ANO) AS COL " +
                             "FROM FACTURA_CABECERA FC " +
                             "JOIN FACTURA_CABECERA_TOTALES FCT ON " +
                             "\t( " +
                             "\t\tFC.ID_COMPANY = FCT.ID_COMPANY " +
                             "\t\tAND FC.COD_FACTURA = FCT.COD_FACTURA " +
                             "\t\tAND FC.COD_EMPRESA = FCT.COD_EMPRESA " +
                             "\t\tAND FC.SERIE = FCT.SERIE " +
                             "\t) " +
                             "JOIN FACTURA_DETALLE FD ON " +
                             "\t( " +
                             "\t\tFC.ID_COMPANY = FD.ID_COMPANY " +
                             "\t\tAND FC.COD_FACTURA = FD.COD_FACTURA " +
                             "\t\tAND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                             "\t\tAND FC.SERIE = FD.SERIE " +
                             "\t) " +
                             "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
                             "(FD.ID_COMPANY= FDT.ID_COMPANY AND FD.COD_FACTURA= FDT.COD_FACTURA AND FD.COD_EMPRESA= FDT.COD_EMPRESA AND FD.SERIE= FDT.SERIE AND FD.COD_SERVICIO= FDT.COD_SERVICIO AND FD.TIPO= FDT.TIPO) " +
                             "WHERE FC.ID_COMPANY = @ID_COMPANY AND FD.COD_VEHICULO = @COD_VEHICULO AND MONTH(FC.FECHA) = @MES AND YEAR(FC.FECHA) = @ANO " +
                             "GROUP BY YEAR(FC.FECHA), MONTH(FC.FECHA) " +
                             "ORDER BY ANO ASC, MES ASC";

                // NUM sums FACTURA_DETALLE_TOTALES.TOTAL_IMPORTE over the vehicle's detail lines
                // in that month. COL is built in SQL as month/year without zero padding: month 3
                // gives "3/" followed by the four-digit year, the same text the C# code below
                // builds.
                DataTable dtVehiculoGraficaAux = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp, TRANS);

                // An empty month gets one synthetic row with NUM 0 and the same COL format, so
                // each of the twelve months yields a row.
                if (dtVehiculoGraficaAux.Rows.Count == 0)
                {
                    DataRow dr = dtVehiculoGraficaAux.NewRow();
                    dr["ANO"] = ano;
                    dr["MES"] = mes;
                    dr["NUM"] = 0;
                    dr["COL"] = mes.ToString() + "/" + ano.ToString();

                    dtVehiculoGraficaAux.Rows.Add(dr);
                }

                // The first Merge copies the columns into the initially empty dtVehiculoGrafica,
                // and later merges append rows. No primary key is set, so no rows are combined and
                // the loop order is kept.
                dtVehiculoGrafica.Merge(dtVehiculoGraficaAux);
            }

            return dtVehiculoGrafica;
        }

        /// <summary>
        /// Returns yearly invoiced totals for one client in the active series, for the current year
        /// and the three before it, in ascending year order. It runs on the connection supplied by
        /// the caller.
        /// </summary>
        public DataTable ConsultaBackgroundFacturacionPorAnoCliente(SqlConnection sqlConn, int CodCliente)
        {

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("SERIE", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            lpp.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            // HAVING keeps years from YEAR(GETDATE()) - 3 onward, using the database server's
            // date. There is no upper bound, so invoices dated in a later year appear as an extra
            // row.
            string SQL = "SELECT YEAR(FC.FECHA) AS ANO, SUM(FCT.TOTAL_IMPORTE) AS TOTAL_FACTURADO FROM FACTURA_CABECERA FC " +
                "JOIN FACTURA_CABECERA_TOTALES FCT ON " +
                "\t(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA AND FC.SERIE=FCT.SERIE) " +
                "WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.SERIE = @SERIE AND FC.COD_CLIENTE = @COD_CLIENTE " +
                "GROUP BY YEAR(FC.FECHA) HAVING YEAR(FC.FECHA) >= YEAR(GETDATE()) - 3";
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(SQL, lpp, TRANS, sqlConn, false);

            // Si la query no ha devuelto los últimos 4 años, los añadimos manualmente
            if (dt.Rows.Count != 4)
            {
                DateTime fechaIni = DateTime.Today;

                // fechaIni starts at today and moves back one year on each pass, while i stays at
                // the year three back. The passes therefore cover the current year and the three
                // before it, and each year missing from the table gets a row with TOTAL_FACTURADO
                // 0.
                for (int i = fechaIni.Year - 3; i <= fechaIni.Year; fechaIni = fechaIni.AddYears(-1))
                {
                    DataRow[] rowAno = dt.Select("ANO = " + fechaIni.Year);

                    if (rowAno.Length == 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ANO"] = fechaIni.Year;
                        dr["TOTAL_FACTURADO"] = 0;

                        dt.Rows.Add(dr);
                    }
                }
                // Commits the added rows before the table is sorted.
                dt.AcceptChanges();
            }


            // The sorted copy from the DataView puts the added years in order among the fetched
            // ones.
            DataView dv = new DataView(dt);
            dv.Sort = "ANO ASC";
            dt = dv.ToTable();


            return dt;
        }

        /// <summary>
        /// Sums detail line amounts by month and service type for one empresa and a date range. MES
        /// is the year, a hyphen and the month without zero padding, so month 3 ends in "-3" and
        /// month 10 in "-10", and text order of MES differs from calendar order. Runs without
        /// TRANS.
        /// </summary>
        public DataTable ConsultaIngresosVSGastos(int CodEmpresa, DateTime FechaIni, DateTime FechaFin)
        {
            string SQL = "SELECT CONCAT(YEAR(FC.FECHA), '-', MONTH(FC.FECHA)) AS MES, UPPER(FD.COD_SERVICIO_TIPO) AS COD_SERVICIO_TIPO, ST.DESCRIPCION, SUM(FDT.TOTAL_IMPORTE) AS TOTAL FROM " +
                         "FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON " +
                         "(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                         "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
                         "(FD.ID_COMPANY= FDT.ID_COMPANY AND FD.COD_FACTURA= FDT.COD_FACTURA AND FD.COD_EMPRESA= FDT.COD_EMPRESA AND FD.SERIE= FDT.SERIE AND FD.COD_SERVICIO= FDT.COD_SERVICIO AND FD.TIPO= FDT.TIPO) " +
                         "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                         "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                         "AND FC.COD_EMPRESA = @COD_EMPRESA " +
                         "AND FC.FECHA >= @FECHA_INI " +
                         "AND FC.FECHA <= @FECHA_FIN " +
                         "GROUP BY CONCAT(YEAR(FC.FECHA), '-', MONTH(FC.FECHA)), FD.COD_SERVICIO_TIPO, ST.DESCRIPCION";
            
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Lists the invoice headers of one empresa between two dates, newest first, with totals,
        /// client group description, accounting account and e-mail. TOTAL_EXENTO is computed as in
        /// the export grid. The bounds are bound as DateTime, so any time part in FECHA_MAX takes
        /// part in the comparison.
        /// </summary>
        public DataTable ConsultaFacturasTrimestrales(int COD_EMPRESA, DateTime FECHA_MIN, DateTime FECHA_MAX)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            string sSQL = "SELECT " +
                                "\tF.COD_FACTURA, " +
                                "\tF.COD_EMPRESA, " +
                                "\tF.SERIE, " +
                                "\tF.FECHA, " +
                                "\tCGR.DESCRIPCION, " +
                                "\tF.COD_CLIENTE, " +
                                "\tF.CLI_NOMBRE, " +
                                "\tF.CLI_NIF, " +
                                "\tCLI.CUENTA_CONTABLE, " +
                                "\tFT.TOTAL_IMPORTE, " +
                                "\tFT.TOTAL_BASE, " +
                                "\tFT.TOTAL_IVA, " +
                                "\tFT.TOTAL, " +
                                "\t( " +
                                "\t\tCASE " +
                                "\t\t\tWHEN FT.TOTAL_IMPORTE IS NULL THEN 0 " +
                                "\t\t\tELSE FT.TOTAL_IMPORTE " +
                                "\t\tEND - CASE " +
                                "\t\t\tWHEN FT.TOTAL_BASE IS NULL THEN 0 " +
                                "\t\t\tELSE FT.TOTAL_BASE " +
                                "\t\tEND " +
                                "\t) as TOTAL_EXENTO, " +
                                "\tF.FECHA_VCTO, " +
                                "\tCLI.E_MAIL " +
                                "FROM " +
                                "\tFACTURA_CABECERA F " +
                                "\tLEFT JOIN FACTURA_CABECERA_TOTALES FT ON ( " +
                                "\t\tF.ID_COMPANY = FT.ID_COMPANY " +
                                "\t\tAND F.COD_EMPRESA = FT.COD_EMPRESA " +
                                "\t\tAND F.COD_FACTURA = FT.COD_FACTURA " +
                                "\t\tAND F.SERIE = FT.SERIE " +
                                "\t) " +
                                "\tLEFT JOIN CLIENTE CLI ON ( " +
                                "\t\tF.ID_COMPANY = CLI.ID_COMPANY " +
                                "\t\tAND F.COD_CLIENTE = CLI.COD_CLIENTE " +
                                "\t) " +
                                "\tLEFT JOIN CLIENTE_GRUPO CGR ON ( " +
                                "\t\tCLI.ID_COMPANY = CGR.ID_COMPANY " +
                                "\t\tAND CLI.COD_CLIENTE_GRUPO = CGR.COD_CLIENTE_GRUPO " +
                                "\t) " +
                                "WHERE " +
                                "\tF.ID_COMPANY = @ID_COMPANY " +
                                "\tAND F.COD_EMPRESA = @COD_EMPRESA " +
                                "\tAND F.FECHA >= @FECHA_MIN " +
                                "\tAND F.FECHA <= @FECHA_MAX " +
                                "ORDER BY " +
                                "\tF.FECHA DESC ";

            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lpp.Add("FECHA_MIN", SqlDbType.DateTime, FECHA_MIN);
                lpp.Add("FECHA_MAX", SqlDbType.DateTime, FECHA_MAX);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, without the _sOrigenError prefix.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Selects the date that the vehicle income reports filter on: the invoice date FC.FECHA or
        /// the service departure date FD.FECHA_SALIDA.
        /// </summary>
        public enum IngresosVSGastosFechaTipo
        {
            FechaFactura = 0,
            FechaServicio = 1,
            /// <summary>
            /// The Por... names are aliases with the same values, so a comparison against
            /// FechaFactura or FechaServicio also accepts them.
            /// </summary>
            PorEmisionFactura = FechaFactura,
            PorFechaServicio = FechaServicio
        }

        /// <summary>
        /// Lists the distinct vehicles with TIPO 'P' that appear on invoice detail lines in the
        /// date range. CodEmpresa -1 removes the empresa condition, so every empresa of the company
        /// is included.
        /// </summary>
        public DataTable ConsultaVehiculoIngresosVSGastos_Vehiculos(int CodEmpresa, IngresosVSGastosFechaTipo FechaTipo, DateTime FechaIni, DateTime FechaFin)
        {
            string SQL = "SELECT DISTINCT V.COD_VEHICULO, V.MATRICULA FROM FACTURA_CABECERA FC " +
                         "JOIN FACTURA_DETALLE FD ON " +
                         "(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                         "JOIN VEHICULO V ON " +
                         "(FD.ID_COMPANY= V.ID_COMPANY AND FD.COD_VEHICULO= V.COD_VEHICULO) " +
                         "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                         "AND FD.COD_VEHICULO IS NOT NULL " +
                         "{EMPRESA} " +
                         "AND {FECHA_INI} >= @FECHA_INI " +
                         "AND {FECHA_FIN} <= @FECHA_FIN " +
                         "AND V.TIPO = 'P'";

            if (CodEmpresa == -1)
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND FC.COD_EMPRESA = @COD_EMPRESA");
            }

            // Both ends of the range use the same column. Only the two defined values replace the
            // placeholders: any other integer cast to the enum leaves {FECHA_INI} and {FECHA_FIN}
            // in the text, and the database rejects the statement.
            if (FechaTipo == IngresosVSGastosFechaTipo.FechaFactura)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FC.FECHA");
                SQL = SQL.Replace("{FECHA_FIN}", "FC.FECHA");
            }
            else if (FechaTipo == IngresosVSGastosFechaTipo.FechaServicio)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FD.FECHA_SALIDA");
                SQL = SQL.Replace("{FECHA_FIN}", "FD.FECHA_SALIDA");
            }

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Lists the distinct service types on vehicle detail lines in the range. A line with no
        /// type reports ZZZ_SIN_ASIGNAR as its code, and a type with no SERVICIO_TIPO description
        /// reports it as its description. CodVehiculo -1 means any line that has a vehicle; any
        /// other value restricts the list to that vehicle.
        /// </summary>
        public DataTable ConsultaVehiculoIngresosVSGastos_ServicioTipo(int CodEmpresa, IngresosVSGastosFechaTipo FechaTipo, DateTime FechaIni, DateTime FechaFin, int CodVehiculo = -1)
        {
            string SQL = "SELECT DISTINCT CASE WHEN FD.COD_SERVICIO_TIPO IS NULL THEN 'ZZZ_SIN_ASIGNAR' ELSE UPPER(FD.COD_SERVICIO_TIPO) END AS COD_SERVICIO_TIPO, CASE WHEN ST.DESCRIPCION IS NULL THEN 'ZZZ_SIN_ASIGNAR' ELSE TRIM(ST.DESCRIPCION) END AS DESCRIPCION FROM " +
                         "FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON " +
                         "(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                         "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                         "WHERE FC.ID_COMPANY = @ID_COMPANY {COD_VEHICULO} {EMPRESA} " +
                         "AND {FECHA_INI} >= @FECHA_INI " +
                         "AND {FECHA_FIN} <= @FECHA_FIN ";

            // The COD_VEHICULO parameter is bound either way, but only the specific-vehicle clause
            // references it.
            SQL = SQL.Replace("{COD_VEHICULO}", CodVehiculo == -1 ? "AND FD.COD_VEHICULO IS NOT NULL" : "AND FD.COD_VEHICULO = @COD_VEHICULO");

            if (CodEmpresa == -1)
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND FC.COD_EMPRESA = @COD_EMPRESA");
            }

            if (FechaTipo == IngresosVSGastosFechaTipo.FechaFactura)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FC.FECHA");
                SQL = SQL.Replace("{FECHA_FIN}", "FC.FECHA");

            }
            else if (FechaTipo == IngresosVSGastosFechaTipo.FechaServicio)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FD.FECHA_SALIDA");
                SQL = SQL.Replace("{FECHA_FIN}", "FD.FECHA_SALIDA");
            }

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Monthly income per vehicle and service type, summed from detail line totals and grouped
        /// by the chosen date (invoice or service). It applies the same empresa, vehicle and
        /// ZZZ_SIN_ASIGNAR rules as ConsultaVehiculoIngresosVSGastos_ServicioTipo, so its codes
        /// line up with that list.
        /// </summary>
        public DataTable ConsultaVehiculoIngresosVSGastos_IngresosDetalle(int CodEmpresa, IngresosVSGastosFechaTipo FechaTipo, DateTime FechaIni, DateTime FechaFin, int CodVehiculo = -1)
        {
            string SQL = "SELECT {MES} AS MES, FD.COD_VEHICULO, CASE WHEN FD.COD_SERVICIO_TIPO IS NULL THEN 'ZZZ_SIN_ASIGNAR' ELSE UPPER(FD.COD_SERVICIO_TIPO) END AS COD_SERVICIO_TIPO, SUM(FDT.TOTAL_IMPORTE) AS TOTAL " +
                         " FROM " +
                         "FACTURA_CABECERA FC JOIN FACTURA_DETALLE FD ON " +
                         "(FC.ID_COMPANY = FD.ID_COMPANY AND FC.COD_FACTURA = FD.COD_FACTURA AND FC.COD_EMPRESA = FD.COD_EMPRESA AND FC.SERIE = FD.SERIE) " +
                         "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
                         "(FD.ID_COMPANY= FDT.ID_COMPANY AND FD.COD_FACTURA= FDT.COD_FACTURA AND FD.COD_EMPRESA= FDT.COD_EMPRESA  AND FD.SERIE= FDT.SERIE AND FD.COD_SERVICIO= FDT.COD_SERVICIO AND FD.TIPO= FDT.TIPO) " +
                         "LEFT JOIN SERVICIO_TIPO ST ON (FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                         "WHERE FC.ID_COMPANY = @ID_COMPANY {COD_VEHICULO} {EMPRESA} " +
                         "AND {FECHA_INI} >= @FECHA_INI " +
                         "AND {FECHA_FIN} <= @FECHA_FIN " +
                         "GROUP BY {MES}, FD.COD_VEHICULO, FD.COD_SERVICIO_TIPO, ST.DESCRIPCION";

            SQL = SQL.Replace("{COD_VEHICULO}", CodVehiculo == -1 ? "AND FD.COD_VEHICULO IS NOT NULL" : "AND FD.COD_VEHICULO = @COD_VEHICULO");

            if (CodEmpresa == -1)
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND FC.COD_EMPRESA = @COD_EMPRESA");
            }

            if (FechaTipo == IngresosVSGastosFechaTipo.FechaFactura)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FC.FECHA");
                SQL = SQL.Replace("{FECHA_FIN}", "FC.FECHA");
                // {MES} appears in both SELECT and GROUP BY, and string.Replace changes every
                // occurrence. Both clauses get the same expression, as SQL Server requires for a
                // grouped non-aggregate column.
                SQL = SQL.Replace("{MES}", "CONCAT(YEAR(FC.FECHA), '-', MONTH(FC.FECHA))");

            }
            else if (FechaTipo == IngresosVSGastosFechaTipo.FechaServicio)
            {
                SQL = SQL.Replace("{FECHA_INI}", "FD.FECHA_SALIDA");
                SQL = SQL.Replace("{FECHA_FIN}", "FD.FECHA_SALIDA");
                SQL = SQL.Replace("{MES}", "CONCAT(YEAR(FD.FECHA_SALIDA), '-', MONTH(FD.FECHA_SALIDA))");
            }

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Monthly expense totals for one vehicle, by expense family and concept, grouped by the
        /// expense invoice date G.FACTURA_FECHA. The vehicle condition is always an equality, so
        /// the default CodVehiculo of -1 matches only a vehicle whose code is -1.
        /// </summary>
        public DataTable ConsultaVehiculoIngresosVSGastos_GastoDetalle(int CodEmpresa, IngresosVSGastosFechaTipo FechaTipo, DateTime FechaIni, DateTime FechaFin, int CodVehiculo = -1)
        {
            string SQL = "SELECT " +
                            "\tCONCAT(YEAR(G.FACTURA_FECHA), '-', MONTH(G.FACTURA_FECHA)) as MES, " +
                            "\tGV.COD_VEHICULO, " +
                            "\tSUM(GI.IMPORTE) as TOTAL_IMPORTE, " +
                            "\tGF.COD_GASTO_FAMILIA, " +
                            "\tGF.DESCRIPCION as FAMILIA, " +
                            "\tGC.COD_GASTO_CONCEPTO, " +
                            "\tGC.DESCRIPCION as CONCEPTO " +
                            "FROM " +
                            "\tGASTO G " +
                            "\tJOIN GASTO_IMPORTE GI ON ( " +
                            "\t\tG.ID_COMPANY = GI.ID_COMPANY " +
                            "\t\tAND G.COD_GASTO = GI.COD_GASTO " +
                            "\t\tAND G.COD_EMPRESA = GI.COD_EMPRESA " +
                            "\t) " +
                            "\tJOIN GASTO_CONCEPTO GC ON ( " +
                            "\t\tGI.ID_COMPANY = GC.ID_COMPANY " +
                            "\t\tAND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                            "\t) " +
                            "\tJOIN GASTO_FAMILIA GF ON ( " +
                            "\t\tGC.ID_COMPANY = GF.ID_COMPANY " +
                            "\t\tAND GC.COD_GASTO_FAMILIA = GF.COD_GASTO_FAMILIA " +
                            "\t) " +
                            "\tJOIN GASTO_VEHICULO GV ON ( " +
                            "\t\tG.ID_COMPANY = GV.ID_COMPANY " +
                            "\t\tAND G.COD_GASTO = GV.COD_GASTO " +
                            "\t\tAND G.COD_EMPRESA = GV.COD_EMPRESA " +
                            "\t) " +
                            "WHERE " +
                            "\tG.ID_COMPANY = @ID_COMPANY " +
                            "    {EMPRESA} " +
                            "\tAND G.FACTURA_FECHA >= @FECHA_INI " +
                            "\tAND G.FACTURA_FECHA <= @FECHA_FIN " +
                            "\tAND GV.COD_VEHICULO = @COD_VEHICULO " +
                            "GROUP BY " +
                            "\tCONCAT(YEAR(G.FACTURA_FECHA), '-', MONTH(G.FACTURA_FECHA)), " +
                            "\tGV.COD_VEHICULO, " +
                            "\tGF.COD_GASTO_FAMILIA, " +
                            "\tGF.DESCRIPCION, " +
                            "\tGC.COD_GASTO_CONCEPTO, " +
                            "\tGC.DESCRIPCION ";

            // As in the income queries, CodEmpresa -1 drops the empresa condition, so income and
            // expenses can be compared over the same empresa scope.
            if (CodEmpresa == -1)
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND G.COD_EMPRESA = @COD_EMPRESA");
            }

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Lists invoices in a date range with total, payment method and client name. CLIENTE is
        /// inner-joined, so invoices whose client row is missing are left out; FORMA_PAGO is
        /// LEFT-joined and gives NULLs when absent. Runs without TRANS.
        /// </summary>
        public DataTable ConsultaCobrosVolcano(DateTime FechaIni, DateTime FechaFin)
        {
            string SQL = "SELECT F.COD_FACTURA, F.COD_EMPRESA, F.SERIE, F.FECHA, T.TOTAL, FP.COD_FORMA_PAGO, FP.DESCRIPCION AS FORMA_PAGO, CLI.NOMBRE AS CLIENTE FROM FACTURA_CABECERA F " +
                         "JOIN FACTURA_CABECERA_TOTALES T ON " +
                         "(F.ID_COMPANY = T.ID_COMPANY AND F.COD_FACTURA = T.COD_FACTURA AND F.COD_EMPRESA = T.COD_EMPRESA AND F.SERIE = T.SERIE) " +
                         "LEFT JOIN FORMA_PAGO FP ON " +
                         "(F.ID_COMPANY = FP.ID_COMPANY AND F.COD_FORMA_PAGO = FP.COD_FORMA_PAGO) " +
                         "JOIN CLIENTE CLI ON " +
                         "(F.ID_COMPANY= CLI.ID_COMPANY AND F.COD_CLIENTE= CLI.COD_CLIENTE) " +
                         "WHERE F.ID_COMPANY = @ID_COMPANY AND F.FECHA >= @FECHA_INI AND F.FECHA <= @FECHA_FIN ";
            
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Exports one row per invoice concept line, with service type, accounting account, base,
        /// VAT rate, VAT amount and line total computed in SQL. A base of 100 at 21 gives CUOTA_IVA
        /// 100 * 21 / 100 = 21 and TOTAL 121. The inner joins drop lines whose service type or VAT
        /// code has no matching row.
        /// </summary>
        public DataTable ConsultaExportarFacturasConcepto(DateTime FechaIni, DateTime FechaFin, int CodCliente, string CodFactura)
        {
            string SQL = "SELECT " +
                            "FC.COD_FACTURA, FC.COD_CLIENTE, FC.FECHA, FD.FECHA_SALIDA, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION TIPO_SERVICIO, ST.CUENTA_CONTABLE, FD.DESCRIPCION, FDC.CONCEPTO, FDC.IMPORTE BASE, I.POR_IVA TIPO_IVA, (FDC.IMPORTE * (I.POR_IVA/100)) AS CUOTA_IVA, (FDC.IMPORTE + (FDC.IMPORTE * (I.POR_IVA/100))) TOTAL " +
                            "FROM " +
                                "FACTURA_CABECERA FC " +
                            "JOIN FACTURA_DETALLE FD ON ( " +
                                "FC.ID_COMPANY= FD.ID_COMPANY " +
                                "AND FC.COD_FACTURA= FD.COD_FACTURA " +
                                "AND FC.COD_EMPRESA= FD.COD_EMPRESA " +
                                "AND FC.SERIE= FD.SERIE " +
                            ") " +
                            "JOIN FACTURA_DETALLE_CONCEPTO FDC ON ( " +
                                "FD.ID_COMPANY= FDC.ID_COMPANY " +
                                "AND FD.COD_FACTURA= FDC.COD_FACTURA " +
                                "AND FD.COD_EMPRESA= FDC.COD_EMPRESA " +
                                "AND FD.SERIE= FDC.SERIE " +
                                "AND FD.COD_SERVICIO= FDC.COD_SERVICIO " +
                                "AND FD.TIPO= FDC.TIPO " +
                            ") " +
                            "JOIN IVA I ON(FDC.ID_COMPANY= I.ID_COMPANY AND FDC.COD_IVA= I.COD_IVA) " +
                            "JOIN SERVICIO_TIPO ST ON(FD.ID_COMPANY = ST.ID_COMPANY AND FD.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                            "WHERE FC.ID_COMPANY = @ID_COMPANY " +
                            "    AND FC.FECHA >= @FECHA_INI " +
                            "    AND FC.FECHA <= @FECHA_FIN " +
                            "    {FILTROS} ";

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lpp.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

            string filtros = string.Empty;

            // A client code of 0 means no client filter.
            if (CodCliente != 0)
            {
                lpp.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                filtros += "AND FC.COD_CLIENTE = @COD_CLIENTE ";
            }

            // Only an empty string skips the code filter. A null CodFactura is not equal to
            // string.Empty, so it adds the clause.
            if (CodFactura != string.Empty)
            {
                lpp.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
                filtros += "AND FC.COD_FACTURA = @COD_FACTURA ";
            }


            SQL = SQL.Replace("{FILTROS}", filtros);

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp);
        }

        /// <summary>
        /// Returns up to 50 invoices of an empresa dated after FechaFactura whose code carries the
        /// given series, latest first. The series is read from the two characters starting at
        /// position 9 of COD_FACTURA; SQL SUBSTRING counts from 1.
        /// </summary>
        public DataTable ConsultaFacturacionFacturasConFechaPosterior(int CodEmpresa, int serie, DateTime FechaFactura)
        {
            string SQL = "SELECT TOP 50 FC.COD_FACTURA, FC.FECHA, FC.CLI_NOMBRE, FCT.TOTAL_IMPORTE, FCT.TOTAL_IVA, FCT.TOTAL FROM " +
                         "FACTURA_CABECERA FC JOIN FACTURA_CABECERA_TOTALES FCT ON " +
                         "(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA = FCT.COD_FACTURA AND FC.COD_EMPRESA = FCT.COD_EMPRESA AND FC.SERIE = FCT.SERIE) " +
                         "WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.COD_EMPRESA = @COD_EMPRESA AND FC.FECHA > @FECHA_FACTURA AND SUBSTRING(FC.COD_FACTURA, 9, 2) = @SERIE ORDER BY FC.FECHA DESC, FC.COD_FACTURA ASC ";

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lpp.Add("FECHA_FACTURA", SqlDbType.Date, FechaFactura);
            // The integer series goes through Utiles.RellenarConCaracteres with length 2 and '0',
            // so it can be compared with that two-character slice.
            lpp.Add("SERIE", SqlDbType.VarChar, Utiles.RellenarConCaracteres(2, '0', serie.ToString()));

            return InterfaceSQL.EjecutarConsultaSQL(SQL, lpp, TRANS);
        }

        /// <summary>
        /// Reads the invoices of a set of client codes from another company's database. The company
        /// id selects an Auth record, whose server record supplies an encrypted connection string,
        /// and the query runs on a new SqlConnection built from it. ID_COMPANY here is the
        /// argument, not Globals.ID_COMPANY.
        /// </summary>
        public DataTable ConsultaMisFacturas(int IdCompanyObmerix, List<int> ListCodClienteObmerix)
        {
            // An empty list returns an empty table before any lookup. This also avoids an IN ()
            // list with no items, which is not valid SQL.
            if (ListCodClienteObmerix.Count == 0)
                return new DataTable();

            Administracion.Auth oAuthConsult = new Administracion.ConsultaAuth().CargarFicha(IdCompanyObmerix);
            Administracion.Servidor oServidor = new Administracion.ConsultaServidor().CargarFicha(oAuthConsult.ID_SERVIDOR);

            SqlConnection ConnTemp = new SqlConnection(Crypt.Decrypt(oServidor.CAD_CONN, Globals.CryptPass));

            string strSQL = "SELECT FC.COD_FACTURA, FC.FECHA, FC.COD_CLIENTE, FC.CLI_NOMBRE, FC.PAGADO, FCT.TOTAL, FC.FACTURA_EN_OV FROM " +
                            "FACTURA_CABECERA FC JOIN FACTURA_CABECERA_TOTALES FCT ON " +
                            "(FC.ID_COMPANY = FCT.ID_COMPANY AND FC.COD_FACTURA = FCT.COD_FACTURA AND FC.COD_EMPRESA = FCT.COD_EMPRESA AND FC.SERIE = FCT.SERIE) " +
                            "WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.COD_CLIENTE IN ( {LIST} ) ORDER BY FC.FECHA DESC, FC.CLI_NOMBRE ASC";

            // The codes are ints, so the joined list holds only digits, minus signs and commas:
            // for 5, 12 and 30 the clause becomes IN ( 5,12,30 ).
            string strList = string.Join(",", ListCodClienteObmerix.Select(x => x.ToString()).ToArray());

            strSQL = strSQL.Replace("{LIST}", strList);


            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, IdCompanyObmerix);

            // The null argument takes the place of TRANS, so this query runs without the object's
            // transaction, on the ConnTemp created above.
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp, null, ConnTemp);
        }

        /// <summary>
        /// Función que comprueba que el número de factura que le pasamos existe en la empresa indicada
        /// </summary>
        /// <param name="COD_EMPRESA"> Código empresa </param>
        /// <param name="INICIO_COD_FACTURA"> Inicio del COD_FACTURA, por ejemplo para 10 el inicio sería 0010 </param>
        /// <returns></returns>
        public bool ExisteFactura(int COD_EMPRESA, string INICIO_COD_FACTURA)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            // LIKE with CONCAT(@INICIO_COD_FACTURA, '%') matches every code that starts with the
            // given text: "0010" finds codes beginning 0010, longer numbers included. A % or _ in
            // the argument acts as a wildcard.
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_FACTURA LIKE CONCAT(@INICIO_COD_FACTURA, '%');";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("INICIO_COD_FACTURA", SqlDbType.VarChar, INICIO_COD_FACTURA);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as any code of that empresa starts with the prefix.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Asks the database function directly about one invoice key. A SELECT without FROM returns
        /// exactly one row, so Rows[0] exists. A result of 1 converts to true and 0 to false, while
        /// a NULL result makes Convert.ToBoolean throw.
        /// </summary>
        public bool FacturaRequiereTicketbai(string codFactura, int codEmpresa, string serie)
        {
            string sql = " SELECT DBO.FN_FACTURA_REQUIERE_TICKETBAI(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE) AS REQUIERE_TICKETBAI";
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FACTURA", SqlDbType.NVarChar, codFactura);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            lpp.Add("SERIE", SqlDbType.NVarChar, serie);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, lpp);
            return Convert.ToBoolean(dt.Rows[0]["REQUIERE_TICKETBAI"]);
        }


        /// <summary>
        /// Counts the company's invoices whose code holds the given series in characters 9 and 10
        /// and whose date falls in the given year. serie must already be the two-character form
        /// stored in the code.
        /// </summary>
        public int ConsultaNumeroFacturasEnLaSerieDeFacturacion(int codEmpresa, string serie, int ejercicio)
        {
            var sql = " SELECT " +
                      " \tCOUNT(*) AS NUM_FACTURAS_DE_LA_SERIE " +
                      "FROM " +
                      " \tFACTURA_CABECERA " +
                      "WHERE " +
                      " \tID_COMPANY = @ID_COMPANY " +
                      " \tAND SUBSTRING(COD_FACTURA, 9, 2) = @SERIE " +
                      "     AND YEAR(FECHA) = @ANO ";
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("SERIE", SqlDbType.VarChar, serie);
            lpp.Add("ANO", SqlDbType.Int, ejercicio);
            
            var dt = InterfaceSQL.EjecutarConsultaSQL(sql, lpp);
            // COUNT(*) yields one non-NULL row, so this guard matters only if the result has some
            // other shape; in that case 0 is returned.
            if (dt.Rows.Count != 1 || dt.Rows[0]["NUM_FACTURAS_DE_LA_SERIE"] == DBNull.Value)
                return 0;
            return Convert.ToInt32(dt.Rows[0]["NUM_FACTURAS_DE_LA_SERIE"]);
        }

        /// <summary>
        /// Reduces a sort direction to one of two keywords so it can be pasted into ORDER BY. ASC
        /// in any letter case, with or without outer spaces, gives ASC; any other text, including
        /// the empty string, gives DESC. null is returned unchanged.
        /// </summary>
        private static string DireccionOrdenValida(string direccion)
        {
            if (direccion == null)
                return null;
            if (direccion.Trim().Equals("ASC", StringComparison.OrdinalIgnoreCase))
                return "ASC";
            return "DESC";
        }

        /// <summary>
        /// Accepts a sort column name only if it consists solely of letters, digits, underscores,
        /// dots and square brackets, such as FC.FECHA or [TOTAL]. "FECHA DESC" contains a space and
        /// becomes COD_FACTURA. null is returned unchanged.
        /// </summary>
        private static string ColumnaOrdenValida(string columna)
        {
            if (columna == null)
                return null;
            if (Regex.IsMatch(columna, @"^[A-Za-z0-9_\.\[\]]+$"))
                return columna;
            return "COD_FACTURA";
        }

        private static string ParametrosLista(ListaParamsProc lpp, string prefijo, IEnumerable<string> valores)
        {
            List<string> nombres = new List<string>();
            foreach (string valor in valores)
            {
                // Null entries become empty and every entry is trimmed. Entries that end up empty
                // are skipped and take no number.
                string v = (valor ?? string.Empty).Trim();
                if (v.Length == 0)
                    continue;
                // An N-prefixed literal such as N'ABC' first loses its N, leaving 'ABC' for the
                // next step. The minimum length of 3 keeps a lone "N'" from being altered.
                if (v.Length >= 3 && v.StartsWith("N'") && v.EndsWith("'"))
                    v = v.Substring(1);
                // A quoted value loses its outer quotes, and doubled inner quotes become single:
                // 'O''NEIL' becomes O'NEIL. The minimum length of 2 admits '', which becomes an
                // empty value that is still added as a parameter.
                if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                // The index comes from nombres.Count, so the names stay consecutive: inputs "",
                // "A" and "B" give _0 for A and _1 for B.
                string nombre = prefijo + "_" + nombres.Count;
                lpp.Add(nombre, SqlDbType.VarChar, v);
                nombres.Add("@" + nombre);
            }
            // With no usable entries the result is NULL, producing IN (NULL), which matches no
            // row, instead of an empty IN list, which would be a syntax error.
            return nombres.Count == 0 ? "NULL" : string.Join(",", nombres);
        }
    }
}
