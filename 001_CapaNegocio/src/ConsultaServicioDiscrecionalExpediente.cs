/*
 * Lists, counts and loads service files (SERV_DISCRE_EXPEDIENTE rows) and the discretionary
 * services, closures, expenses, allowances and costs linked to them, always scoped to
 * Globals.ID_COMPANY. Each method builds an SQL string, fills a ListaParamsProc with typed
 * parameters and runs it through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS, so
 * every read joins whatever transaction the caller set on this object. ConsultaGrid and
 * ContarExpedientes share one filter dictionary and must apply the same conditions so a paged grid
 * and its total agree. CargarFicha and CargarFichaPrimerServicioDiscrecional turn query rows into
 * entity objects, the latter through a second query object that is given the same TRANS. Most
 * methods rethrow failures as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-only query object for service files; it holds no state besides the error prefix, and
    /// each call builds its own parameter list, so calls can run in any order.
    /// </summary>
    public class ConsultaServicioDiscrecionalExpediente : ObjetoTransaccional
    {
        /// <summary>
        /// Fully qualified type name, set once in the constructor and put in front of the message
        /// when ConsultaFicha, Existe or either RecuperaId overload fails; the two are joined with
        /// no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServicioDiscrecionalExpediente()
        {
            // GetType() returns the runtime type, so a subclass would put its own name here.
            _sOrigenError = Convert.ToString(GetType());
        }

        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            // Calls the paged overload with no filter limits beyond Filtros, ordered by file
            // number ascending, from row 0 with Int32.MaxValue rows, which in practice returns
            // every matching row in one page.
            return ConsultaGrid(Filtros, "NUM_EXPEDIENTE", "ASC", 0, Int32.MaxValue);
        }


        /// <summary>
        /// Returns one page of the file grid: Filtros adds optional conditions, Order and OrderDir
        /// choose the sort, Offset and NumRegistros become OFFSET/FETCH. Unknown filter keys are
        /// ignored, and a null Filtros throws on the first ContainsKey call. The same filter block
        /// lives in ContarExpedientes, so a change here needs the matching change there for page
        /// counts to line up.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string Order, string OrderDir, int Offset, int NumRegistros)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // Rows are grouped by every non-aggregated column, so each group is one file plus one
            // distinct SERIE_FACT and one distinct COD_FACTURA among its services. A file whose
            // services carry two different invoice codes therefore shows as two rows, each with
            // its own first departure and last arrival. Services in a series other than the active
            // one are dropped before grouping, so a file whose only services sit in another series
            // leaves the grid altogether.
            string strSQL = "SELECT " +
                            "	SDE.ID_COMPANY, " +
                            "	SDE.COD_EXPEDIENTE, " +
                            "	SDE.NUM_EXPEDIENTE, " +
                            "	CAST(SDE.DESCRIPCION as NVARCHAR(MAX)) as DESCRIPCION, " +
                            "	SDE.COD_CLIENTE, " +
                            "	SDE.REFERENCIA, " +
                            "	SDE.UNIFICAR_CONCEPTOS, " +
                            "	SDE.UNIFICAR_CONCEPTOS_DESCRIPCION, " +
                            "	SDET.TOTAL_IMPORTE, " +
                            "	C.NOMBRE CLIENTE_NOMBRE, " +
                            "	S.SERIE_FACT, " +
                            "	ST.DESCRIPCION as SERVICIO_TIPO, " +
                            "	MIN(S.FECHA_SALIDA) as FECHA_SALIDA_PRIMER_SERVICIO, " +
                            "	MAX(S.FECHA_LLEGADA) as FECHA_LLEGADA_ULTIMO_SERVICIO, " +
                            "	CASE " +
                            "		WHEN S.COD_FACTURA IS NULL THEN '' " +
                            "		ELSE S.COD_FACTURA " +
                            "	END as COD_FACTURA, " +
                            "	SDE.NO_FACTURAR, " +
                            "	SDE.NOTAS " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE SDE " +
                            "	LEFT JOIN SERV_DISCRE_EXPEDIENTE_TOTALES SDET ON ( " +
                            "		SDE.ID_COMPANY = SDET.ID_COMPANY " +
                            "		AND SDE.COD_EXPEDIENTE = SDET.COD_EXPEDIENTE " +
                            "	) " +
                            "	LEFT JOIN CLIENTE C ON ( " +
                            "		SDE.ID_COMPANY = C.ID_COMPANY " +
                            "		AND SDE.COD_CLIENTE = C.COD_CLIENTE " +
                            "	) " +
                            "	LEFT JOIN SERV_DISCRE S ON ( " +
                            "		SDE.ID_COMPANY = S.ID_COMPANY " +
                            "		AND SDE.COD_EXPEDIENTE = S.COD_EXPEDIENTE " +
                            "	) " +
                            "	LEFT JOIN SERVICIO_TIPO ST ON ( " +
                            "		SDE.ID_COMPANY = ST.ID_COMPANY " +
                            "		AND SDE.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                            "	) " +
                            "WHERE " +
                            "	SDE.ID_COMPANY = @ID_COMPANY " +
                            "	AND ( " +
                            "		S.SERIE_FACT = @SERIE_FACT " +
                            "		OR S.SERIE_FACT IS NULL " +
                            "	) " +
                            "	{FILTROS} " +
                            "GROUP BY " +
                            "	SDE.ID_COMPANY, " +
                            "	SDE.COD_EXPEDIENTE, " +
                            "	SDE.NUM_EXPEDIENTE, " +
                            "	CAST(SDE.DESCRIPCION as NVARCHAR(MAX)), " +
                            "	SDE.COD_CLIENTE, " +
                            "	SDE.REFERENCIA, " +
                            "	SDE.UNIFICAR_CONCEPTOS, " +
                            "	SDE.UNIFICAR_CONCEPTOS_DESCRIPCION, " +
                            "	SDET.TOTAL_IMPORTE, " +
                            "	C.NOMBRE, " +
                            "	S.SERIE_FACT, " +
                            "	ST.DESCRIPCION, " +
                            "	CASE " +
                            "		WHEN S.COD_FACTURA IS NULL THEN '' " +
                            "		ELSE S.COD_FACTURA " +
                            "	END, " +
                            "	SDE.NO_FACTURAR, " +
                            "	SDE.NOTAS " +
                            "ORDER BY " +
                            "	{ORDER} {ORDERDIR} " +
                            "OFFSET " +
                            "	@OFFSET ROWS " +
                            "FETCH NEXT " +
                            "	@NUMREGISTROS ROWS ONLY ";

            // The three placeholders {FILTROS}, {ORDER} and {ORDERDIR} are replaced by plain
            // string substitution; only the filter values travel as parameters.
            try
            {
                // The active billing series from Globals feeds the SERIE_FACT condition that is
                // part of the base query, so it is added even when Filtros is empty.
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
                // OFFSET and FETCH need an ORDER BY in SQL Server, which the base query always
                // has. With Offset 20 and NumRegistros 10 the server skips 20 rows and returns
                // rows 21 to 30.
                lstParams.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
                lstParams.Add("OFFSET", SqlDbType.Int, Offset);

                // Filtros
                string strFiltrosSQL = string.Empty;

                // Substring match on the file number: a value of 23 matches 023, 123 and 2300.
                // Characters such as % or _ inside the value act as LIKE wildcards.
                // Convert.ToString turns null or DBNull into an empty string, and an empty value
                // matches every non-null number.
                if (Filtros.ContainsKey("NUM_EXPEDIENTE"))
                {
                    lstParams.Add("NUM_EXPEDIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NUM_EXPEDIENTE"]));
                    strFiltrosSQL += " AND SDE.NUM_EXPEDIENTE LIKE '%'+@NUM_EXPEDIENTE+'%' ";
                }

                // The description column is cast to NVARCHAR(MAX) because the query groups and
                // compares on it; the CI_AI collation makes the match ignore case and accents, so
                // garcia finds García.
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    strFiltrosSQL += " AND CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)) COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Same case- and accent-insensitive substring match as the description filter,
                // applied to the file reference.
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    strFiltrosSQL += " AND SDE.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Exact match on client code. Convert.ToInt32 throws for text that is not a number
                // or for DBNull, and the catch below turns that into a plain Exception with the
                // same message.
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    strFiltrosSQL += " AND SDE.COD_CLIENTE = @COD_CLIENTE ";
                }

                // Matches the client name from the joined CLIENTE table. A file with no matching
                // client has a NULL name and is dropped whenever this filter is present, even with
                // an empty value.
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    strFiltrosSQL += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Exact match on service type code, compared as text.
                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));
                    strFiltrosSQL += " AND SDE.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                // The date bounds test each service's departure before grouping, so only services
                // inside the range feed MIN and MAX. A file with no services has a NULL
                // FECHA_SALIDA from the LEFT JOIN and disappears once either bound is set.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    lstParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                    strFiltrosSQL += " AND S.FECHA_SALIDA >= @FECHA_INI ";
                }

                // Inclusive upper bound; a value carrying a time part excludes departures later on
                // that same day.
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    lstParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                    strFiltrosSQL += " AND S.FECHA_SALIDA <= @FECHA_FIN ";
                }

                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // DBNull and false both mean the flag is off. When off, files with NULL in
                    // LARGO_RECORRIDO also match; when on, only rows equal to the parameter match,
                    // so NULL rows are excluded.
                    bool bLargoRecorrido = Filtros["LARGO_RECORRIDO"] != System.DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]);

                    lstParams.Add("LARGO_RECORRIDO", SqlDbType.Int, bLargoRecorrido);
                    if (bLargoRecorrido)
                        strFiltrosSQL += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else
                        strFiltrosSQL += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                // Three-way switch: 0 keeps files not flagged as no-invoice (NULL or 0), 1 keeps
                // only flagged files, and any other number adds no condition. No parameter is
                // needed because the values are literals. A non-numeric value throws in
                // Convert.ToInt32.
                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        strFiltrosSQL += " AND (SDE.NO_FACTURAR IS NULL OR SDE.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        strFiltrosSQL += " AND SDE.NO_FACTURAR = 1 ";
                }

                // With no filters the placeholder becomes an empty string and the WHERE clause
                // keeps only the company and series conditions.
                strSQL = strSQL.Replace("{FILTROS}", strFiltrosSQL);

                // Order
                string strOrderSQL = "NUM_EXPEDIENTE";

                // Direction is reduced to ASC or DESC before being pasted into the SQL. DESC in
                // any letter case is kept as given, and null, empty or any other text becomes ASC,
                // so only these two words can reach the query.
                if (OrderDir == string.Empty)
                    OrderDir = "ASC";
                else if (!string.Equals(OrderDir, "DESC", StringComparison.OrdinalIgnoreCase))
                    OrderDir = "ASC";

                // Order is compared case-sensitively against a fixed list and mapped to a fixed
                // SQL expression, so caller text never reaches the ORDER BY; for example Order
                // "cod_cliente" falls back to SDE.NUM_EXPEDIENTE. DESCRIPCION sorts on the same
                // cast used in the select list.
                if (Order == "NUM_EXPEDIENTE")
                    strOrderSQL = "SDE.NUM_EXPEDIENTE";
                else if (Order == "DESCRIPCION")
                    strOrderSQL = "CAST(SDE.DESCRIPCION AS NVARCHAR(MAX))";
                else if (Order == "COD_CLIENTE")
                    strOrderSQL = "COD_CLIENTE";
                else if (Order == "COD_EXPEDIENTE")
                    strOrderSQL = "COD_EXPEDIENTE";
                else if (Order == "FECHA_SALIDA_PRIMER_SERVICIO")
                    strOrderSQL = "FECHA_SALIDA_PRIMER_SERVICIO";

                // After both replacements the tail reads, for example, ORDER BY
                // FECHA_SALIDA_PRIMER_SERVICIO DESC OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS
                // ROWS ONLY.
                strSQL = strSQL.Replace("{ORDER}", strOrderSQL);
                strSQL = strSQL.Replace("{ORDERDIR}", OrderDir);

                // TRANS comes from ObjetoTransaccional and is handed through unchanged, so the
                // query runs within whatever transaction the caller attached.
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the original exception type and inner
                // exception are not kept, so callers can only catch Exception.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns how many groups the file grid would produce for the same Filtros, for use as the
        /// grid's total. It uses the same joins, company, series and filter logic as ConsultaGrid
        /// but no ORDER BY or paging.
        /// </summary>
        public int ContarExpedientes(Dictionary<string, object> Filtros)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // As in ConsultaGrid, the SERIE_FACT condition also accepts NULL, so files without
            // trips are counted.
            string strSQL =  "SELECT " +
                            "	COUNT(*) COUNT " +
                            "FROM " +
                            "	( " +
                            "		SELECT " +
                            "			COUNT(*) COUNT " +
                            "		FROM " +
                            "			SERV_DISCRE_EXPEDIENTE SDE " +
                            "			LEFT JOIN SERV_DISCRE_EXPEDIENTE_TOTALES SDET ON ( " +
                            "				SDE.ID_COMPANY = SDET.ID_COMPANY " +
                            "				AND SDE.COD_EXPEDIENTE = SDET.COD_EXPEDIENTE " +
                            "			) " +
                            "			LEFT JOIN CLIENTE C ON ( " +
                            "				SDE.ID_COMPANY = C.ID_COMPANY " +
                            "				AND SDE.COD_CLIENTE = C.COD_CLIENTE " +
                            "			) " +
                            "			LEFT JOIN SERV_DISCRE S ON ( " +
                            "				SDE.ID_COMPANY = S.ID_COMPANY " +
                            "				AND SDE.COD_EXPEDIENTE = S.COD_EXPEDIENTE " +
                            "			) " +
                            "			LEFT JOIN SERVICIO_TIPO ST ON ( " +
                            "				SDE.ID_COMPANY = ST.ID_COMPANY " +
                            "				AND SDE.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                            "			) " +
                            "		WHERE " +
                            "			SDE.ID_COMPANY = @ID_COMPANY " +
                            "			AND ( " +
                            "				S.SERIE_FACT = @SERIE_FACT " +
                            "				OR S.SERIE_FACT IS NULL " +
                            "			) {FILTROS} " +
                            "		GROUP BY " +
                            "			SDE.ID_COMPANY, " +
                            "			SDE.COD_EXPEDIENTE, " +
                            "			SDE.NUM_EXPEDIENTE, " +
                            "			CAST(SDE.DESCRIPCION as NVARCHAR(MAX)), " +
                            "			SDE.COD_CLIENTE, " +
                            "			SDE.REFERENCIA, " +
                            "			SDE.UNIFICAR_CONCEPTOS, " +
                            "			SDE.UNIFICAR_CONCEPTOS_DESCRIPCION, " +
                            "			S.SERIE_FACT " +
                            "	) SUBQUERY ";

            try
            {
                // Only the two base parameters are fixed; there is no paging, so OFFSET and
                // NUMREGISTROS are not added.
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // Filtros
                string strFiltrosSQL = string.Empty;

                // This block matches ConsultaGrid's filters key by key, with the same parameter
                // names, types, LIKE patterns, collations and the 0/1 switch for BNoFacturar.
                if (Filtros.ContainsKey("NUM_EXPEDIENTE"))
                {
                    lstParams.Add("NUM_EXPEDIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NUM_EXPEDIENTE"]));
                    strFiltrosSQL += " AND SDE.NUM_EXPEDIENTE LIKE '%'+@NUM_EXPEDIENTE+'%' ";
                }

                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    strFiltrosSQL += " AND CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)) COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    strFiltrosSQL += " AND SDE.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    strFiltrosSQL += " AND SDE.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    strFiltrosSQL += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));
                    strFiltrosSQL += " AND SDE.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    lstParams.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                    strFiltrosSQL += " AND S.FECHA_SALIDA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    lstParams.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                    strFiltrosSQL += " AND S.FECHA_SALIDA <= @FECHA_FIN ";
                }

                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    bool bLargoRecorrido = Filtros["LARGO_RECORRIDO"] != System.DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]);

                    lstParams.Add("LARGO_RECORRIDO", SqlDbType.Int, bLargoRecorrido);
                    if (bLargoRecorrido)
                        strFiltrosSQL += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else
                        strFiltrosSQL += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        strFiltrosSQL += " AND (SDE.NO_FACTURAR IS NULL OR SDE.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        strFiltrosSQL += " AND SDE.NO_FACTURAR = 1 ";
                }

                // The count query has no ORDER placeholders, so this is its only substitution.
                strSQL = strSQL.Replace("{FILTROS}", strFiltrosSQL);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // COUNT(*) yields a single row, so the first cell is read as text; an empty string,
            // which is what DBNull gives, or a table with other than one row both produce 0.
            // Example: 37 matching groups returns 37.
            if (dt.Rows.Count == 1)
            {
                string STotal = dt.Rows[0][0].ToString();

                if (STotal == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(STotal);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts the services of one file marked EXPEDIENTE_IMPORTE_FIJO = 1, across all billing
        /// series because no SERIE_FACT condition is applied. A file with no such services returns
        /// 0.
        /// </summary>
        public int NumeroServiciosImporteFijo(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	COUNT(*) COUNT " +
                            "FROM " +
                            "	SERV_DISCRE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                            "	AND EXPEDIENTE_IMPORTE_FIJO = 1; ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Same result parsing as ContarExpedientes: one row expected, empty text or any other
            // row count gives 0.
            if (dt.Rows.Count == 1)
            {
                string STotal = dt.Rows[0][0].ToString();

                if (STotal == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(STotal);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists every service of a file with client, totals, vehicle plate and first driver, in
        /// all series. Every join is LEFT, so a service missing any of these still appears with
        /// NULL columns.
        /// </summary>
        public DataTable ConsultaServiciosEnExpediente(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // SERV_DISCRE_TOTALES is joined on code and series together, so totals from another
            // series never attach to a service. Rows are sorted by departure date, then by
            // HORA_PRESENTACION cast to TIME, which orders same-day services by presentation time.
            string strSQL = "SELECT " +
                            "	S.COD_SERV_DISCRE, " +
                            "	S.SERIE_FACT, " +
                            "	S.DESCRIPCION, " +
                            "	C.NOMBRE, " +
                            "	S.FECHA_SALIDA, " +
                            "	S.HORA_SALIDA, " +
                            "	S.FECHA_LLEGADA, " +
                            "	S.HORA_LLEGADA, " +
                            "	S.NUM_PLAZAS, " +
                            "	S.EXPEDIENTE_IMPORTE_FIJO, " +
                            "	SDT.TOTAL_IMPORTE, " +
                            "	V.MATRICULA, " +
                            "	S.COD_CONDUCTOR_1, " +
                            "	CON.NOMBRE as CONDUCTOR_NOMBRE, " +
                            "	S.COD_FACTURA, " +
                            "	S.COD_PRESUPUESTO, " +
                            "	S.POBLACION_SALIDA, " +
                            "	S.POBLACION_LLEGADA " +
                            "FROM " +
                            "	SERV_DISCRE S " +
                            "	LEFT JOIN CLIENTE C ON ( " +
                            "		S.ID_COMPANY = C.ID_COMPANY " +
                            "		AND S.COD_CLIENTE = C.COD_CLIENTE " +
                            "	) " +
                            "	LEFT JOIN SERV_DISCRE_TOTALES SDT ON ( " +
                            "		S.ID_COMPANY = SDT.ID_COMPANY " +
                            "		AND S.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE " +
                            "		AND S.SERIE_FACT = SDT.SERIE_FACT " +
                            "	) " +
                            "	LEFT JOIN VEHICULO V ON ( " +
                            "		S.ID_COMPANY = V.ID_COMPANY " +
                            "		AND S.COD_VEHICULO = V.COD_VEHICULO " +
                            "	) " +
                            "	LEFT JOIN CONDUCTOR CON ON ( " +
                            "		S.ID_COMPANY = CON.ID_COMPANY " +
                            "		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
                            "	) " +
                            "WHERE " +
                            "	S.ID_COMPANY = @ID_COMPANY " +
                            "	AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                            "ORDER BY " +
                            "	S.FECHA_SALIDA ASC, " +
                            "	CAST(S.HORA_PRESENTACION as TIME) ASC ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns a client's services in a departure-date range that belong to no file
        /// (COD_EXPEDIENTE 0 or NULL) and have no invoice (COD_FACTURA NULL or empty), newest
        /// first; these are the rows that can still be grouped into a file. The inner join on
        /// CLIENTE drops services whose client row is missing.
        /// </summary>
        public DataTable ConsultaServiciosPorCliente(int COD_CLIENTE, DateTime FECHA_DESDE, DateTime FECHA_HASTA)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	S.COD_SERV_DISCRE, " +
                            "	S.SERIE_FACT, " +
                            "	S.DESCRIPCION, " +
                            "	C.NOMBRE, " +
                            "	S.FECHA_SALIDA, " +
                            "	S.HORA_SALIDA, " +
                            "	S.NUM_PLAZAS, " +
                            "	S.COD_EXPEDIENTE, " +
                            "	S.REFERENCIA " +
                            "FROM " +
                            "	SERV_DISCRE S " +
                            "	JOIN CLIENTE C ON ( " +
                            "		S.ID_COMPANY = C.ID_COMPANY " +
                            "		AND S.COD_CLIENTE = C.COD_CLIENTE " +
                            "	) " +
                            "WHERE " +
                            "	S.ID_COMPANY = @ID_COMPANY " +
                            "	AND S.COD_CLIENTE = @COD_CLIENTE " +
                            "	AND S.FECHA_SALIDA BETWEEN @FECHA_DESDE AND @FECHA_HASTA " +
                            "	AND ( " +
                            "		S.COD_EXPEDIENTE = 0 " +
                            "		OR S.COD_EXPEDIENTE IS NULL " +
                            "	) " +
                            "	AND ( " +
                            "		S.COD_FACTURA IS NULL " +
                            "		OR S.COD_FACTURA = '' " +
                            "	) " +
                            "ORDER BY " +
                            "	S.FECHA_SALIDA DESC, " +
                            "	S.HORA_SALIDA DESC ";
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                // Both bounds are sent as SqlDbType.Date and compared with BETWEEN, so the range
                // includes both end days in full; any time part on FECHA_DESDE or FECHA_HASTA is
                // discarded.
                lstParams.Add("FECHA_DESDE", SqlDbType.Date, FECHA_DESDE);
                lstParams.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns every column of one file row for the company; an unknown code gives an empty
        /// table. Errors carry the class name prefix from _sOrigenError.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	* " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND COD_EXPEDIENTE = @COD_EXPEDIENTE; ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns one row with the earliest departure and latest arrival among the file's
        /// services, in all series. MIN and MAX always produce one row, so a file with no services
        /// returns a row of two NULLs rather than an empty table.
        /// </summary>
        public DataTable ConsultaDiasConServicios(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	MIN(FECHA_SALIDA) as FECHA_SALIDA, " +
                            "	MAX(FECHA_LLEGADA) as FECHA_LLEGADA " +
                            "FROM " +
                            "	SERV_DISCRE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Builds a ServicioDiscrecionalExpediente from ConsultaFicha. When no row comes back, the
        /// freshly constructed object is returned without LlenaDatos ever being called, so callers
        /// get a non-null object either way.
        /// </summary>
        public ServicioDiscrecionalExpediente CargarFicha(int COD_EXPEDIENTE)
        {
            ServicioDiscrecionalExpediente FicDiscExp = new ServicioDiscrecionalExpediente();

            // LlenaDatos is called once per returned row.
            foreach (DataRow drFila in ConsultaFicha(COD_EXPEDIENTE).Rows)
                FicDiscExp.LlenaDatos(drFila);

            return FicDiscExp;
        }

        /// <summary>
        /// Tells whether any file of the company has exactly this number. Unlike the grid filter
        /// this is an equality test, so 23 does not match 023; several files with the same number
        /// still return true.
        /// </summary>
        public bool Existe(string NumExpediente)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	ID_COMPANY " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND NUM_EXPEDIENTE = @NUM_EXPEDIENTE; ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, NumExpediente);
                
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only the presence of a row matters; the selected ID_COMPANY column is not read.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_EXPEDIENTE of the company, or 0 when the company has no files.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	MAX(COD_EXPEDIENTE) as MAX_REG " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX returns one row, NULL when no files exist; NULL reads back as empty text and
            // gives 0, so the loop body runs once and returns. The return after the loop covers an
            // empty table.
            foreach (DataRow dr in dt.Rows)
            {
                string strMax = dr["MAX_REG"].ToString();

                if (strMax == string.Empty)
                    return 0;

                return Convert.ToInt32(strMax);
            }

            return 0;
        }

        /// <summary>
        /// Returns the highest COD_EXPEDIENTE among the company's files with this exact number, or
        /// 0 when none has it. With two files numbered 23 and codes 8 and 15, the result is 15.
        /// </summary>
        public int RecuperaId(string NUM_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                            "	MAX(COD_EXPEDIENTE) as MAX_REG " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND NUM_EXPEDIENTE = @NUM_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, NUM_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string strMax = dr["MAX_REG"].ToString();

                if (strMax == string.Empty)
                    return 0;

                return Convert.ToInt32(strMax);
            }

            return 0;
        }

        /// <summary>
        /// Returns one invoice code from the file's services, trimmed, or an empty string when none
        /// of them is invoiced. DISTINCT collapses repeated codes, so a file invoiced as a whole
        /// yields a single value.
        /// </summary>
        public string ObtenerFacturaDeLosServiciosEnElExpediente(int COD_EXPEDIENTE)
        {
            DataTable dt;

            string strResult = string.Empty;

            ListaParamsProc lstParams = new ListaParamsProc();

            // SQL Server's LEN ignores trailing spaces, so NULL, empty and all-space codes are all
            // left out. There is no ORDER BY, so when several codes exist the server decides which
            // comes first.
            string strSQL =
                "SELECT " +
                "	DISTINCT SD.COD_FACTURA " +
                "FROM " +
                "	SERV_DISCRE SD " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	AND LEN(SD.COD_FACTURA) > 0 ";

            //CONSULTA
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Unlike most methods here there is no try/catch, so database errors reach the caller
            // with their original type.
            lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);

            if (dt.Rows.Count > 0)
            {
                // Only the first row is read even if the services carry several codes.
                strResult = Convert.ToString(dt.Rows[0][0]).Trim();
            }

            return strResult;
        }

        /// <summary>
        /// Returns every file of the company with this TAG, each with the earliest departure of its
        /// services inside year Ano. Files are listed regardless of year; a file with no service in
        /// that year gets NULL in FECHA_SALIDA_PRIMER_SERVICIO.
        /// </summary>
        public DataTable ConsultaExpedientesConMismoTag(int Ano, string Tag)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // The correlated subquery takes TOP 1 by FECHA_SALIDA ascending, which equals
            // MIN(FECHA_SALIDA) for that file and year; YEAR() on the column is evaluated per row.
            string strSQL =
                            "SELECT " +
                            "	SDE.*, " +
                            "	( " +
                            "		SELECT " +
                            "			TOP 1 FECHA_SALIDA " +
                            "		FROM " +
                            "			SERV_DISCRE " +
                            "		WHERE " +
                            "			ID_COMPANY = @ID_COMPANY " +
                            "			AND COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
                            "			AND YEAR(FECHA_SALIDA) = @ANO " +
                            "		ORDER BY " +
                            "			FECHA_SALIDA ASC " +
                            "	) as FECHA_SALIDA_PRIMER_SERVICIO " +
                            "FROM " +
                            "	SERV_DISCRE_EXPEDIENTE SDE " +
                            "WHERE " +
                            "	ID_COMPANY = @ID_COMPANY " +
                            "	AND TAG = @TAG ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
                lstParams.Add("ANO", SqlDbType.Int, Ano);
                lstParams.Add("TAG", SqlDbType.NVarChar, Tag);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns the distinct vehicles, code and plate, used by the file's services where
        /// VEHICULO.TIPO is 'P'. The inner join leaves out services with no vehicle, and DISTINCT
        /// lists a vehicle used on several services once.
        /// </summary>
        public DataTable ConsultaVehiculosEnElExpediente(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL = 
                "SELECT " +
                "	DISTINCT V.COD_VEHICULO, " +
                "	V.MATRICULA " +
                "FROM " +
                "	SERV_DISCRE S " +
                "	JOIN VEHICULO V ON ( " +
                "		S.ID_COMPANY = V.ID_COMPANY " +
                "		AND S.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "WHERE " +
                "	S.ID_COMPANY = @ID_COMPANY " +
                "	AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	AND V.TIPO = 'P' ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Loads the full record of the file's first service that is not internal, or returns null
        /// when the file has none. First means earliest departure date, then earliest presentation
        /// time, the same order as ConsultaServiciosEnExpediente.
        /// </summary>
        public ServicioDiscrecional CargarFichaPrimerServicioDiscrecional(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            ServicioDiscrecional servDisc = null;

            // SERVICIO_INTERNO = 'N' and NULL are treated alike. Only the key pair is selected
            // because the full record is loaded afterwards by ConsultaServicioDiscrecional.
            string strSQL =
                "SELECT " +
                "	TOP 1 SD.COD_SERV_DISCRE, " +
                "	SD.SERIE_FACT " +
                "FROM " +
                "	SERV_DISCRE SD " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	AND( " +
                "		SD.SERVICIO_INTERNO = 'N' " +
                "		OR SD.SERVICIO_INTERNO IS NULL " +
                "	) " +
                "ORDER BY " +
                "	SD.FECHA_SALIDA ASC, " +
                "	CAST(SD.HORA_PRESENTACION as TIME) ASC ";

            // This method has no try/catch, so errors from either query propagate with their
            // original type.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

            dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);

            if (dt.Rows.Count > 0)
            {
                // The second query object must share this object's TRANS so the load sees the same
                // transaction as the key lookup; without the assignment it would use its own TRANS
                // value.
                ConsultaServicioDiscrecional cSD = new ConsultaServicioDiscrecional();
                cSD.TRANS = TRANS;
                servDisc = cSD.CargarFicha(Convert.ToInt32(dt.Rows[0]["COD_SERV_DISCRE"]), Convert.ToString(dt.Rows[0]["SERIE_FACT"]));
            }

            return servDisc;
        }

        /// <summary>
        /// Returns one row with the file's service count, total kilometres and total hours taken
        /// from the service closures (SERV_DISCRE_CIERRE). COUNT makes the row always present; the
        /// sums are NULL when no service of the file has a closure.
        /// </summary>
        public DataTable ConsultaInformacionCierre(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // Kilometres per closure are KMS_FIN minus KMS_INICIO. For hours, each closure's date
            // and time fields are formatted and joined into start and end DATETIMEs, their
            // difference is taken in minutes, summed and divided by 60.0 for fractional hours.
            // Example: presentation 08:00 and arrival 13:30 on the same day give 330 minutes, 5.5
            // hours; closures spanning midnight work because the dates are part of the values.
            // Both subqueries are uncorrelated, so they return the same file totals whatever the
            // outer row count.
            string strSQL = "SELECT " +
                            "	COUNT(*) as NUM_SERVICIOS, " +
                            "	( " +
                            "		SELECT " +
                            "			SUM(SDC.KMS_FIN - SDC.KMS_INICIO) " +
                            "		FROM " +
                            "			SERV_DISCRE_CIERRE SDC " +
                            "			JOIN SERV_DISCRE SD_KMS ON ( " +
                            "				SDC.ID_COMPANY = SD_KMS.ID_COMPANY " +
                            "				AND SDC.COD_SERV_DISCRE = SD_KMS.COD_SERV_DISCRE " +
                            "				AND SDC.SERIE_FACT = SD_KMS.SERIE_FACT " +
                            "			) " +
                            "		WHERE " +
                            "			SDC.ID_COMPANY = @ID_COMPANY " +
                            "			AND SD_KMS.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                            "	) as TOTAL_KMS, " +
                            "	( " +
                            "		SELECT " +
                            "			SUM( " +
                            "				DATEDIFF( " +
                            "					minute, " +
                            "					CAST( " +
                            "						CONCAT( " +
                            "							FORMAT(SDC.FECHA_INI, 'yyyy-MM-dd'), " +
                            "							' ', " +
                            "							FORMAT(SDC.HORA_PRESENTA, 'HH:mm:ss') " +
                            "						) as DATETIME " +
                            "					), " +
                            "					CAST( " +
                            "						CONCAT( " +
                            "							FORMAT(SDC.FECHA_FIN, 'yyyy-MM-dd'), " +
                            "							' ', " +
                            "							FORMAT(SDC.HORA_LLEGADA, 'HH:mm:ss') " +
                            "						) as DATETIME " +
                            "					) " +
                            "				) " +
                            "			) / 60.0 as TOTAL_HORAS " +
                            "		FROM " +
                            "			SERV_DISCRE_CIERRE SDC " +
                            "			JOIN SERV_DISCRE SD ON ( " +
                            "				SDC.ID_COMPANY = SD.ID_COMPANY " +
                            "				AND SDC.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                            "				AND SDC.SERIE_FACT = SD.SERIE_FACT " +
                            "			) " +
                            "		WHERE " +
                            "			SDC.ID_COMPANY = @ID_COMPANY " +
                            "			AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                            "	) as TOTAL_HORAS " +
                            "FROM " +
                            "	SERV_DISCRE SD " +
                            "WHERE " +
                            "	SD.ID_COMPANY = @ID_COMPANY " +
                            "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns one row of cost and income totals for the file's profitability summary: file
        /// total, expenses, allowances, collaborator cost, commissions and fuel cost. Each value is
        /// a scalar subquery, so any of them is DBNull when there is nothing to add up, and callers
        /// must handle that before arithmetic. The per-line ConsultaRendimiento_ methods below list
        /// the rows behind these sums.
        /// </summary>
        public DataTable ConsultaRendimientoDelExpediente(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // TOTAL_EXPEDIENTE reads the totals table directly; as a scalar subquery it must match
            // at most one row per file, or SQL Server raises an error. Expenses, allowances and
            // collaborator amounts are reached through the services of the file joined on code and
            // series.
            string strSQL =
                "SELECT " +
                "	( " +
                "		SELECT " +
                "			SDET.TOTAL_IMPORTE " +
                "		FROM " +
                "			SERV_DISCRE_EXPEDIENTE_TOTALES SDET " +
                "		WHERE " +
                "			SDET.ID_COMPANY = @ID_COMPANY " +
                "			AND SDET.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	) as TOTAL_EXPEDIENTE, " +
                "	( " +
                "		SELECT " +
                "			SUM(GI.IMPORTE) " +
                "		FROM " +
                "			GASTO_IMPORTE GI " +
                "			JOIN GASTO G ON ( " +
                "				GI.ID_COMPANY = G.ID_COMPANY " +
                "				AND GI.COD_GASTO = G.COD_GASTO " +
                "				AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                "			) " +
                "			JOIN SERV_DISCRE SD ON ( " +
                "				G.ID_COMPANY = SD.ID_COMPANY " +
                "				AND G.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "				AND G.SERIE_FACT = SD.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			SD.ID_COMPANY = @ID_COMPANY " +
                "			AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	) as TOTAL_GASTOS, " +
                "	( " +
                "		SELECT " +
                "			SUM(SDD.IMPORTE) " +
                "		FROM " +
                "			SERV_DISCRE_DIETA SDD " +
                "			JOIN SERV_DISCRE SD ON ( " +
                "				SDD.ID_COMPANY = SD.ID_COMPANY " +
                "				AND SDD.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "				AND SDD.SERIE_FACT = SD.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			SD.ID_COMPANY = @ID_COMPANY " +
                "			AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	) as TOTAL_DIETAS, " +
                "	( " +
                "		SELECT " +
                "			SUM(SDIP.IMPORTE) " +
                "		FROM " +
                "			SERV_DISCRE_IMPORTE_PROVEEDOR SDIP " +
                "			JOIN SERV_DISCRE SD ON ( " +
                "				SDIP.ID_COMPANY = SD.ID_COMPANY " +
                "				AND SDIP.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "				AND SDIP.SERIE_FACT = SD.SERIE_FACT " +
                "			) " +
                "			JOIN VEHICULO V ON ( " +
                "				SD.ID_COMPANY = V.ID_COMPANY " +
                "				AND SD.COD_VEHICULO = V.COD_VEHICULO " +
                "			) " +
                "			JOIN PROVEEDOR P ON ( " +
                "				V.ID_COMPANY = P.ID_COMPANY " +
                "				AND V.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "			) " +
                "		WHERE " +
                "			SD.ID_COMPANY = @ID_COMPANY " +
                "			AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	) as TOTAL_COLABORADOR, " +
                "	( " +
                "		SELECT " +
                "			SUM(SD.IMPORTE_COMISIONISTA) " +
                "		FROM " +
                "			SERV_DISCRE SD " +
                "		WHERE " +
                "			SD.ID_COMPANY = @ID_COMPANY " +
                "			AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "	) as TOTAL_COMISIONISTAS, " +
                "	( " +
                "		SELECT " +
                "			SUM((KMS * MEDIA_CONSUMO / 100) * REPOSTAJE) " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					CONS_SD.COD_VEHICULO, " +
                "					V.MEDIA_CONSUMO, " +
                "					(CONS_SDC.KMS_FIN - CONS_SDC.KMS_INICIO) as KMS, " +
                "					( " +
                "						SELECT " +
                "							TOP 1 (IMPORTE / LITROS) as PRECIO_LITRO " +
                "						FROM " +
                "							VEHICULO_REPOSTAJE " +
                "						WHERE " +
                "							ID_COMPANY = @ID_COMPANY " +
                "							AND COD_VEHICULO = CONS_SD.COD_VEHICULO " +
                "							AND FECHA <= CONS_SD.FECHA_SALIDA " +
                "						ORDER BY " +
                "							FECHA DESC " +
                "					) as REPOSTAJE " +
                "				FROM " +
                "					SERV_DISCRE CONS_SD " +
                "					JOIN SERV_DISCRE_CIERRE CONS_SDC ON ( " +
                "						CONS_SD.ID_COMPANY = CONS_SDC.ID_COMPANY " +
                "						AND CONS_SD.COD_SERV_DISCRE = CONS_SDC.COD_SERV_DISCRE " +
                "						AND CONS_SD.SERIE_FACT = CONS_SDC.SERIE_FACT " +
                "					) " +
                "					JOIN VEHICULO V ON ( " +
                "						CONS_SD.ID_COMPANY = V.ID_COMPANY " +
                "						AND CONS_SD.COD_VEHICULO = V.COD_VEHICULO " +
                "					) " +
                "				WHERE " +
                "					CONS_SD.ID_COMPANY = @ID_COMPANY " +
                "					AND CONS_SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "					AND V.MEDIA_CONSUMO > 0 " +
                "			) as SUB1 " +
                "	) as TOTAL_CONSUMO_COMBUSTIBLE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists each service of the file with its closure data, for comparing actual and planned
        /// kilometres. The LEFT JOIN keeps services without a closure; for those, the CASE returns
        /// NULL datetimes and KMS is NULL, while KMS_PREVISTOS still comes from SD.KMS cast to INT.
        /// No ORDER BY is given.
        /// </summary>
        public DataTable ConsultaRendimiento_CierreDeServicios(int CodExpediente)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // The CASE tests the closure key rather than the date fields, so a missing closure
            // yields NULL instead of a datetime built from empty parts. The datetime build matches
            // the one in ConsultaInformacionCierre.
            string strSQL =
                "SELECT " +
                "	SD.COD_SERV_DISCRE, " +
                "	SD.SERIE_FACT, " +
                "	SD.FECHA_SALIDA, " +
                "	SD.DESCRIPCION, " +
                "	CASE " +
                "		WHEN SDC.COD_SERV_DISCRE IS NOT NULL THEN CAST( " +
                "			CONCAT( " +
                "				FORMAT(SDC.FECHA_INI, 'yyyy-MM-dd'), " +
                "				' ', " +
                "				FORMAT(SDC.HORA_PRESENTA, 'HH:mm:ss') " +
                "			) as DATETIME " +
                "		) " +
                "		ELSE NULL " +
                "	END as FECHA_HORA_PRESENTA, " +
                "	CASE " +
                "		WHEN SDC.COD_SERV_DISCRE IS NOT NULL THEN CAST( " +
                "			CONCAT( " +
                "				FORMAT(SDC.FECHA_FIN, 'yyyy-MM-dd'), " +
                "				' ', " +
                "				FORMAT(SDC.HORA_LLEGADA, 'HH:mm:ss') " +
                "			) as DATETIME " +
                "		) " +
                "		ELSE NULL " +
                "	END as FECHA_HORA_LLEGADA, " +
                "	SDC.KMS_FIN - SDC.KMS_INICIO as KMS, " +
                "	CAST(SD.KMS as INT) as KMS_PREVISTOS " +
                "FROM " +
                "	SERV_DISCRE SD " +
                "	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
                "		SD.ID_COMPANY = SDC.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDC.SERIE_FACT " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists the incidents recorded against the file's services with date, type description and
        /// text. The WHERE clause tests columns of SD, so only incidents whose service is found and
        /// belongs to the file appear; the inner join on INCIDENCIA_TIPO also drops incidents whose
        /// type is missing.
        /// </summary>
        public DataTable ConsultaRendimiento_Incidencias(int CodExpediente)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	SD.COD_SERV_DISCRE, " +
                "	SD.SERIE_FACT, " +
                "	SDI.FECHA, " +
                "	IT.DESCRIPCION as TIPO, " +
                "	SDI.DESCRIPCION " +
                "FROM " +
                "	SERV_DISCRE_INCIDENCIA SDI " +
                "	JOIN INCIDENCIA_TIPO IT ON ( " +
                "		SDI.ID_COMPANY = IT.ID_COMPANY " +
                "		AND SDI.COD_INCIDENCIA_TIPO = IT.COD_INCIDENCIA_TIPO " +
                "	) " +
                "	LEFT JOIN SERV_DISCRE SD ON ( " +
                "		SD.ID_COMPANY = SDI.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDI.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDI.SERIE_FACT " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists each expense linked to a service of the file with dates, description, total and a
        /// concept summary. The inner join on GASTO_TOTALES leaves out expenses without a totals
        /// row.
        /// </summary>
        public DataTable ConsultaRendimiento_Gastos(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // CONCEPTO joins the distinct concept descriptions of the expense's amount lines with
            // ", ". Lines with Peaje, Peaje and Parking produce Peaje, Parking, in an order
            // STRING_AGG does not fix here; an expense with no lines gets NULL.
            string strSQL = "SELECT " +
                            "	D.COD_SERV_DISCRE, " +
                            "	D.SERIE_FACT, " +
                            "	G.FECHA_GASTO, " +
                            "	G.FACTURA_FECHA, " +
                            "	( " +
                            "		SELECT " +
                            "			STRING_AGG( " +
                            "				CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), " +
                            "				', ' " +
                            "			) " +
                            "		FROM " +
                            "			( " +
                            "				SELECT " +
                            "					DISTINCT GC.DESCRIPCION " +
                            "				FROM " +
                            "					GASTO_IMPORTE GI " +
                            "					JOIN GASTO_CONCEPTO GC ON ( " +
                            "						GI.ID_COMPANY = GC.ID_COMPANY " +
                            "						AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO " +
                            "					) " +
                            "				WHERE " +
                            "					GI.ID_COMPANY = G.ID_COMPANY " +
                            "					AND GI.COD_GASTO = G.COD_GASTO " +
                            "					AND GI.COD_EMPRESA = G.COD_EMPRESA " +
                            "			) as SUB_CONCEPTO " +
                            "	) as CONCEPTO, " +
                            "	G.DESCRIPCION, " +
                            "	GT.TOTAL_IMPORTE " +
                            "FROM " +
                            "	SERV_DISCRE D " +
                            "	JOIN GASTO G ON ( " +
                            "		D.ID_COMPANY = G.ID_COMPANY " +
                            "		AND D.COD_SERV_DISCRE = G.COD_SERV_DISCRE " +
                            "		AND D.SERIE_FACT = G.SERIE_FACT " +
                            "	) " +
                            "	JOIN GASTO_TOTALES GT ON ( " +
                            "		G.ID_COMPANY = GT.ID_COMPANY " +
                            "		AND G.COD_GASTO = GT.COD_GASTO " +
                            "		AND G.COD_EMPRESA = GT.COD_EMPRESA " +
                            "	) " +
                            "WHERE " +
                            "	D.ID_COMPANY = @ID_COMPANY " +
                            "	AND D.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists driver allowances for the file's services with driver name, concept and amount. An
        /// allowance shows only when its driver is the service's first or second driver.
        /// </summary>
        public DataTable ConsultaRendimiento_Dietas(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // The two halves differ only in using COD_CONDUCTOR_1 or COD_CONDUCTOR_2, and UNION
            // ALL keeps every row, so if the same driver fills both slots of a service each of his
            // allowances for it appears twice. Both halves must keep the same column list and
            // order.
            string strSQL =
                "SELECT " +
                "	SDD.COD_SERV_DISCRE, " +
                "	SDD.SERIE_FACT, " +
                "	C.NOMBRE, " +
                "	DC.DESCRIPCION as TIPO, " +
                "	SDD.FECHA_DIETA, " +
                "	SDD.IMPORTE " +
                "FROM " +
                "	CONDUCTOR C " +
                "	JOIN SERV_DISCRE SD ON ( " +
                "		C.ID_COMPANY = SD.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = SD.COD_CONDUCTOR_1 " +
                "	) " +
                "	JOIN SERV_DISCRE_DIETA SDD ON ( " +
                "		SD.ID_COMPANY = SDD.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDD.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDD.SERIE_FACT " +
                "		AND SDD.COD_CONDUCTOR = SD.COD_CONDUCTOR_1 " +
                "	) " +
                "	JOIN DIETA_CONCEPTO DC ON ( " +
                "		SDD.ID_COMPANY = DC.ID_COMPANY " +
                "		AND SDD.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "UNION ALL SELECT " +
                "	SDD.COD_SERV_DISCRE, " +
                "	SDD.SERIE_FACT, " +
                "	C.NOMBRE, " +
                "	DC.DESCRIPCION as TIPO, " +
                "	SDD.FECHA_DIETA, " +
                "	SDD.IMPORTE " +
                "FROM " +
                "	CONDUCTOR C " +
                "	JOIN SERV_DISCRE SD ON ( " +
                "		C.ID_COMPANY = SD.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = SD.COD_CONDUCTOR_2 " +
                "	) " +
                "	JOIN SERV_DISCRE_DIETA SDD ON ( " +
                "		SD.ID_COMPANY = SDD.ID_COMPANY " +
                "		AND SD.COD_SERV_DISCRE = SDD.COD_SERV_DISCRE " +
                "		AND SD.SERIE_FACT = SDD.SERIE_FACT " +
                "		AND SDD.COD_CONDUCTOR = SD.COD_CONDUCTOR_2 " +
                "	) " +
                "	JOIN DIETA_CONCEPTO DC ON ( " +
                "		SDD.ID_COMPANY = DC.ID_COMPANY " +
                "		AND SDD.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists, per service of the file, the supplier total from SERV_DISCRE_TOTALES_PROVEEDOR
        /// with date and supplier name. Inner joins on VEHICULO and PROVEEDOR keep only services
        /// whose vehicle has a supplier.
        /// </summary>
        public DataTable ConsultaRendimiento_Colaborador(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	SD.COD_SERV_DISCRE, " +
                "	SD.SERIE_FACT, " +
                "	SD.FECHA_SALIDA, " +
                "	P.NOMBRE, " +
                "	SDTP.TOTAL_IMPORTE " +
                "FROM " +
                "	SERV_DISCRE_TOTALES_PROVEEDOR SDTP " +
                "	JOIN SERV_DISCRE SD ON ( " +
                "		SDTP.ID_COMPANY = SD.ID_COMPANY " +
                "		AND SDTP.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "		AND SDTP.SERIE_FACT = SD.SERIE_FACT " +
                "	) " +
                "	JOIN VEHICULO V ON ( " +
                "		SD.ID_COMPANY = V.ID_COMPANY " +
                "		AND SD.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	JOIN PROVEEDOR P ON ( " +
                "		V.ID_COMPANY = P.ID_COMPANY " +
                "		AND V.COD_PROVEEDOR = P.COD_PROVEEDOR " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists services of the file that have a commission agent, with date, agent name and
        /// commission amount. The inner join drops services with no agent, although their
        /// IMPORTE_COMISIONISTA still counts in TOTAL_COMISIONISTAS.
        /// </summary>
        public DataTable ConsultaRendimiento_Comisionista(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	SD.COD_SERV_DISCRE, " +
                "	SD.SERIE_FACT, " +
                "	SD.FECHA_SALIDA, " +
                "	C.NOMBRE, " +
                "	SD.IMPORTE_COMISIONISTA " +
                "FROM " +
                "	SERV_DISCRE SD " +
                "	JOIN COMISIONISTA C ON ( " +
                "		SD.ID_COMPANY = C.ID_COMPANY " +
                "		AND SD.COD_COMISIONISTA = C.COD_COMISIONISTA " +
                "	) " +
                "WHERE " +
                "	SD.ID_COMPANY = @ID_COMPANY " +
                "	AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Breaks down the fuel total of ConsultaRendimientoDelExpediente per closed service, with
        /// kilometres, average consumption and the resulting cost. Because SUM skips NULLs, the
        /// non-null CONSUMO_SERVICIO values add up to TOTAL_CONSUMO_COMBUSTIBLE, so the two queries
        /// must change together.
        /// </summary>
        public DataTable ConsultaRendimiento_Consumo(int COD_EXPEDIENTE)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // CONSUMO_SERVICIO is NULL when the vehicle has no refuel dated on or before the
            // service departure, since REPOSTAJE is then NULL; the row itself is still returned.
            string strSQL =
                "SELECT " +
                "	SUB1.COD_SERV_DISCRE, " +
                "	SUB1.SERIE_FACT, " +
                "	SUB1.FECHA_SALIDA, " +
                "	SUB1.COD_VEHICULO, " +
                "	SUB1.MATRICULA, " +
                "	SUB1.KMS, " +
                "	SUB1.MEDIA_CONSUMO, " +
                "	(KMS * MEDIA_CONSUMO / 100) * REPOSTAJE as CONSUMO_SERVICIO " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			CONS_SD.COD_SERV_DISCRE, " +
                "			CONS_SD.SERIE_FACT, " +
                "			CONS_SD.FECHA_SALIDA, " +
                "			CONS_SD.COD_VEHICULO, " +
                "			V.MATRICULA, " +
                "			V.MEDIA_CONSUMO, " +
                "			(CONS_SDC.KMS_FIN - CONS_SDC.KMS_INICIO) as KMS, " +
                "			( " +
                "				SELECT " +
                "					TOP 1(IMPORTE / LITROS) as PRECIO_LITRO " +
                "				FROM " +
                "					VEHICULO_REPOSTAJE " +
                "				WHERE " +
                "					ID_COMPANY = @ID_COMPANY " +
                "					AND COD_VEHICULO = CONS_SD.COD_VEHICULO " +
                "					AND FECHA <= CONS_SD.FECHA_SALIDA " +
                "				ORDER BY " +
                "					FECHA DESC " +
                "			) as REPOSTAJE " +
                "		FROM " +
                "			SERV_DISCRE CONS_SD " +
                "			JOIN SERV_DISCRE_CIERRE CONS_SDC ON ( " +
                "				CONS_SD.ID_COMPANY = CONS_SDC.ID_COMPANY " +
                "				AND CONS_SD.COD_SERV_DISCRE = CONS_SDC.COD_SERV_DISCRE " +
                "				AND CONS_SD.SERIE_FACT = CONS_SDC.SERIE_FACT " +
                "			) " +
                "			JOIN VEHICULO V ON ( " +
                "				CONS_SD.ID_COMPANY = V.ID_COMPANY " +
                "				AND CONS_SD.COD_VEHICULO = V.COD_VEHICULO " +
                "			) " +
                "		WHERE " +
                "			CONS_SD.ID_COMPANY = @ID_COMPANY " +
                "			AND CONS_SD.COD_EXPEDIENTE = @COD_EXPEDIENTE " +
                "			AND V.MEDIA_CONSUMO > 0 " +
                "	) as SUB1 ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }
    }
}
