/*
 * Reads quotes (PRESUPUESTO rows) scoped to Globals.ID_COMPANY and returns them as grid tables,
 * single records, counts, chart series and export rows. One further call runs a stored procedure
 * over expired quotes. Most methods build parameterized SQL, splice in a WHERE fragment built from
 * an optional filter dictionary, and run it through InterfaceSQL.EjecutarConsultaSQL, usually with
 * the inherited TRANS. The same filter keys become the same SQL conditions in several methods, so
 * grid, paging count, charts and export agree only while those blocks are edited together. Chart
 * methods pad missing months or years with zero rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Queries that pass this.TRANS run inside whatever transaction the caller has placed in the
    /// inherited TRANS member. RechazarPresupuestosCaducados opens and closes its own transaction
    /// only when TRANS is null.
    /// </summary>
    public class ConsultaPresupuesto : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for rethrown error messages, holding the runtime type name, so a subclass reports
        /// its own name. It is concatenated with no separator: a failing query yields
        /// "Capa_Negocio.ConsultaPresupuesto" immediately followed by the database message.
        /// </summary>
        private string _sOrigenError;
        public ConsultaPresupuesto()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Unfiltered grid for the whole company: one row per quote with the light column set,
        /// newest code first. CargarGrid maps each of these rows into a Presupuesto.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            // No paging or filtering here, so the result grows with the company's full quote
            // history; ordering by COD_PRESUPUESTO DESC puts the highest code first.
            string sSQL = @"SELECT 
	COD_PRESUPUESTO, 
	ESTADO, 
	FECHA_ALTA, 
	CLI_NOMBRE, 
	CLI_TELEFONO_1, 
	CLI_E_MAIL, 
	ATENCION, 
	COD_USUARIO
FROM 
	PRESUPUESTO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
ORDER BY 
	COD_PRESUPUESTO DESC ";

            try
            {
                // Every query in this class binds ID_COMPANY from Globals, so one company's rows
                // never mix with another's; a caller cannot pass a different company.
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                // The original exception is not kept as InnerException; only its message survives,
                // prefixed with the type name.
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return aDT;
        }

        /// <summary>
        /// Fetches every column of the quote with this code inside the current company. CargarFicha
        /// feeds each returned row to Presupuesto.LlenaDatos, so a new column added to the table
        /// reaches that method without changing this SQL.
        /// </summary>
        public DataTable ConsultaFicha(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	* 
FROM 
	PRESUPUESTO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS, Globals.sqlConn, false);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return aDT;
        }

        /// <summary>
        /// Builds one Presupuesto per grid row in the order ConsultaGrid returned them (descending
        /// code). With no quotes, an empty list is returned, not null.
        /// </summary>
        public List<Presupuesto> CargarGrid()
        {
            Presupuesto aPresupuesto;
            List<Presupuesto> aLista = new List<Presupuesto>();
            foreach (DataRow aRow in this.ConsultaGrid().Rows)
            {
                aPresupuesto = new Presupuesto();
                aPresupuesto.LlenaDatos(aRow);
                aLista.Add(aPresupuesto);
            }
            return aLista;
        }

        /// <summary>
        /// If no row matches, LlenaDatos is never called and the freshly constructed Presupuesto is
        /// returned as is. Callers who need to tell "not found" apart should call Existe first. If
        /// several rows came back, each one would be passed to the same object in turn.
        /// </summary>
        public Presupuesto CargarFicha(int COD_PRESUPUESTO)
        {
            Presupuesto aLista = new Presupuesto();
            foreach (DataRow aRow in this.ConsultaFicha(COD_PRESUPUESTO).Rows)
                aLista.LlenaDatos(aRow);
            return aLista;
        }

        /// <summary>
        /// Reports whether a quote code exists for the current company, judged only by whether the
        /// query returned at least one row.
        /// </summary>
        public bool Existe(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	COD_PRESUPUESTO 
FROM 
	PRESUPUESTO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            if (aDT.Rows.Count == 0)
                return false;
            return true;
        }


        /// <summary>
        /// Returns the highest quote code of the company, or 0 when it has none. MAX over an empty
        /// set yields NULL, which reaches the DataTable as DBNull; DBNull.ToString() is the empty
        /// string, caught below. Example: codes 5, 9 and 12 give 12.
        /// </summary>
        public int RecuperaId()
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	MAX(COD_PRESUPUESTO) AS MAX_REG 
FROM 
	PRESUPUESTO 
WHERE 
	ID_COMPANY = @ID_COMPANY; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            // The aggregate always produces exactly one row, so the loop body runs once and
            // returns on that row; the trailing return 0 only covers an empty result table.
            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["MAX_REG"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }


        /// <summary>
        /// Convenience overload: filtered grid, newest code first, offset 0 and Int32.MaxValue
        /// rows, so all matching quotes in one page, with the detailed column set.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, System.Object> Filtros)
        {
            return this.ConsultaGrid(Filtros, "COD_PRESUPUESTO", "DESC", 0, Int32.MaxValue);
        }
        /// <summary>
        /// Paged overload that always uses the detailed column set (ConsultaExport false).
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, System.Object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return this.ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }
        /// <summary>
        /// Main grid query. The column list, the WHERE fragment and the ORDER BY are spliced into
        /// placeholders in the template; values travel only as parameters, and sort column and
        /// direction are mapped from fixed lists. OFFSET/FETCH skips OFFSET rows and returns up to
        /// NUMREGISTROS. For example, page 3 with 20 rows per page means OFFSET 40, NUMREGISTROS
        /// 20.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, System.Object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExport)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            // Column list used when ConsultaExport is false. The notes column is cast to
            // NVARCHAR(200), so at most 200 characters come back, and the cast value is what
            // DISTINCT compares.
            string CampoTemporalDetallada = @" P.COD_PRESUPUESTO, P.ESTADO, P.SEGUIMIENTO, P.FECHA_ALTA, P.CLI_NOMBRE, P.CLI_TELEFONO_1, P.CLI_TELEFONO_2, 
        P.CLI_E_MAIL, P.ATENCION, P.COD_USUARIO, P.REFERENCIA, CAST(P.ANOTACIONES_CLIENTE AS NVARCHAR(200)) AS ANOTACIONES, P.FECHA_ENVIO, U.NOMBRE AS ATENDIDO_POR ";
            // Column list used when ConsultaExport is true. Unlike the other list, it adds the
            // descriptions from the contact-form and "known by" joins and FECHA_ACEPTADO, and it
            // omits nothing the other list has.
            string CampoTemporalSimple = @" P.COD_PRESUPUESTO, P.ESTADO, U.NOMBRE AS ATENDIDO_POR, PC.DESCRIPCION AS CONOCIDO, 
        PFC.DESCRIPCION AS FORMA_CONTACTO, P.SEGUIMIENTO, P.FECHA_ALTA, P.CLI_NOMBRE, P.CLI_TELEFONO_1, P.CLI_TELEFONO_2, 
        P.CLI_E_MAIL, P.ATENCION, P.COD_USUARIO, P.REFERENCIA, CAST(P.ANOTACIONES_CLIENTE AS NVARCHAR(200)) AS ANOTACIONES, P.FECHA_ENVIO, P.FECHA_ACEPTADO ";
            // The TOTAL column is a correlated subquery summing PRESUPUESTO_SERVICIO_TOTALES for
            // each quote; it is NULL for a quote with no totals rows. DISTINCT collapses
            // duplicates the LEFT JOINs could produce. OFFSET/FETCH is valid only because an ORDER
            // BY is always present.
            string sSQL = @"SELECT 
	DISTINCT {CAMPOS}, 
	(
		SELECT 
			SUM(PST.TOTAL) AS TOTAL 
		FROM 
			PRESUPUESTO_SERVICIO_TOTALES PST 
		WHERE 
			PST.ID_COMPANY = @ID_COMPANY 
			AND PST.COD_PRESUPUESTO = P.COD_PRESUPUESTO
	) AS TOTAL
FROM 
	PRESUPUESTO P
	LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON (
		P.ID_COMPANY = PFC.ID_COMPANY
		AND P.COD_FORMA_CONTACTO = PFC.COD_FORMA_CONTACTO
	)
	LEFT JOIN PRESUPUESTO_CONOCIDO PC ON (
		P.ID_COMPANY = PC.ID_COMPANY
		AND P.COD_CONOCIDO = PC.COD_CONOCIDO
	)
	LEFT JOIN USUARIO U ON (
		P.ID_COMPANY = U.ID_COMPANY
		AND P.COD_USUARIO = U.COD_USUARIO
	)
WHERE 
	P.ID_COMPANY = @ID_COMPANY 
	{FILTROS}
ORDER BY 
	{ORDER} {ORDERDIR}
	OFFSET @OFFSET ROWS
	FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            // Replace must run before the other placeholders are filled, because both column lists
            // are inserted at {CAMPOS} only.
            if (ConsultaExport)
                sSQL = sSQL.Replace("{CAMPOS}", CampoTemporalSimple);
            else
                sSQL = sSQL.Replace("{CAMPOS}", CampoTemporalDetallada);

            try
            {
                // OFFSET and NUMREGISTROS are bound as Int. Int32.MaxValue from the short overload
                // therefore means "no practical limit" rather than overflowing.
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                aParamsProc.Add("OFFSET", SqlDbType.Int, OFFSET);
                // Conditions are appended with a leading AND because the template already has
                // P.ID_COMPANY = @ID_COMPANY. An empty dictionary leaves this string empty and
                // returns every quote of the company. Each present key adds both a parameter and
                // the matching condition. A key whose value cannot be converted (for example "abc"
                // under COD_CLIENTE) throws here and surfaces as the wrapped exception.
                string sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_PRESUPUESTO"))
                {
                    aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                    sFiltros += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND P.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    // Name search is a contains match. Both sides are collated
                    // Latin1_General_CI_AI, so "garcia" also finds "García" and "GARCIA". Wildcard
                    // characters typed into the filter keep their LIKE meaning because they are
                    // concatenated into the pattern.
                    sFiltros += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ESTADO"))
                {
                    aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltros += " AND P.ESTADO = @ESTADO ";
                }
                if (Filtros.ContainsKey("ATENCION"))
                {
                    aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                    // ATENCION and both telephone filters are contains matches with the column's
                    // own collation, unlike name, reference and e-mail, which force case- and
                    // accent-insensitive comparison.
                    sFiltros += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_1"))
                {
                    aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                    sFiltros += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_2"))
                {
                    aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                    sFiltros += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
                }
                if (Filtros.ContainsKey("SEGUIMIENTO"))
                {
                    aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                    sFiltros += " AND P.SEGUIMIENTO = @SEGUIMIENTO ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    sFiltros += " AND P.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    // The dictionary key here is CodComisionista while the SQL parameter is named
                    // COD_COMISIONISTA; callers must use the dictionary key spelled this way.
                    aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                    sFiltros += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    // The start and end keys each add one bound, so either can be given alone.
                    // Both bounds are inclusive, so a range whose start equals its end selects the
                    // rows on that single value.
                    aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                    sFiltros += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                    sFiltros += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sFiltros += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ATENDIDO_POR"))
                {
                    // ATENDIDO_POR filters on the user code stored in the quote, CONOCIDO_POR on
                    // COD_CONOCIDO and ORIGEN on COD_FORMA_CONTACTO. The keys differ from the
                    // column names, so callers use these keys, not the column names.
                    aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                    sFiltros += " AND P.COD_USUARIO = @ATENDIDO_POR ";
                }
                if (Filtros.ContainsKey("CONOCIDO_POR"))
                {
                    aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                    sFiltros += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
                }
                if (Filtros.ContainsKey("ORIGEN"))
                {
                    aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                    sFiltros += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
                }
                if (Filtros.ContainsKey("CLI_E_MAIL"))
                {
                    aParamsProc.Add("CLI_E_MAIL", SqlDbType.NVarChar, Convert.ToString(Filtros["CLI_E_MAIL"]));
                    sFiltros += " AND P.CLI_E_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_E_MAIL+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MIN"))
                {
                    // FECHA_ENVIO bounds are applied only by the grid, the export and the paging
                    // count, not by the chart methods further down.
                    aParamsProc.Add("FECHA_ENVIO_MIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MIN"]));
                    sFiltros += " AND P.FECHA_ENVIO >= @FECHA_ENVIO_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MAX"))
                {
                    aParamsProc.Add("FECHA_ENVIO_MAX", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MAX"]));
                    sFiltros += " AND P.FECHA_ENVIO <= @FECHA_ENVIO_MAX ";
                }
                // Only the concatenated condition text reaches the SQL; the user-supplied values
                // stay in aParamsProc.
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                // Fallback sort column for any ORDER value not matched below, including null and
                // unknown names.
                string aCampoOrden = "P.FECHA_ALTA";
                // Direction is normalised to exactly "ASC" or "DESC". Empty or null becomes ASC,
                // and " desc " (any case, trimmed) becomes DESC. Any other text, such as "down",
                // becomes ASC. Only these two literals can reach {ORDERDIR}.
                if (ORDERDIR == string.Empty) ORDERDIR = "ASC";
                ORDERDIR = (ORDERDIR != null && ORDERDIR.Trim().ToUpper() == "DESC") ? "DESC" : "ASC";

                // Maps the caller's sort key to a qualified column, so only these fixed names
                // enter the SQL text. "TOTAL" stays unqualified because it names the subquery
                // alias in the select list, not a table column. Example: ORDER "CLI_NOMBRE" with
                // ORDERDIR "desc" produces ORDER BY P.CLI_NOMBRE DESC.
                if (ORDER == "ESTADO")
                    aCampoOrden = "P.ESTADO";
                else if (ORDER == "COD_PRESUPUESTO")
                    aCampoOrden = "P.COD_PRESUPUESTO";
                else if (ORDER == "FECHA_ALTA")
                    aCampoOrden = "P.FECHA_ALTA";
                else if (ORDER == "CLI_NOMBRE")
                    aCampoOrden = "P.CLI_NOMBRE";
                else if (ORDER == "CLI_TELEFONO_1")
                    aCampoOrden = "P.CLI_TELEFONO_1";
                else if (ORDER == "CLI_E_MAIL")
                    aCampoOrden = "P.CLI_E_MAIL";
                else if (ORDER == "ATENCION")
                    aCampoOrden = "P.ATENCION";
                else if (ORDER == "TOTAL")
                    aCampoOrden = "TOTAL";

                // Column and direction are inserted as text because SQL parameters cannot stand
                // for identifiers or keywords; the mapping above is what limits their values.
                sSQL = sSQL.Replace("{ORDER}", aCampoOrden);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                // Executes inside TRANS when the caller set one; the result carries the column set
                // chosen at {CAMPOS} plus TOTAL.
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return aDT;
        }
        /// <summary>
        /// Returns one row with two counts over the same filters: TOTALES for all matching quotes
        /// and ACEPTADOS for those whose ESTADO is 'A' or 'AP'. Each count is a separate query with
        /// its own parameter list, so the filter block is repeated twice. Neither query passes
        /// TRANS. The accepted count stays at 0 when its query fails.
        /// </summary>
        public DataTable ConsultaEstadisticasGrid_Donut(Dictionary<string, System.Object> Filtros)
        {
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = string.Empty;
            string sSQLWhere = string.Empty;
            // The list is new and already empty; clearing it makes the reuse pattern explicit,
            // since it is cleared again before the second query.
            aParamsProc.Params.Clear();
            aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The LEFT JOINs add no conditions of their own; they keep the FROM clause the same
            // shape as the grid query.
            sSQL = @"SELECT 
	COUNT(*)
FROM 
	PRESUPUESTO P
	LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON (
		P.ID_COMPANY = PFC.ID_COMPANY
		AND P.COD_FORMA_CONTACTO = PFC.COD_FORMA_CONTACTO
	)
	LEFT JOIN PRESUPUESTO_CONOCIDO PC ON (
		P.ID_COMPANY = PC.ID_COMPANY
		AND P.COD_CONOCIDO = PC.COD_CONOCIDO
	)
	LEFT JOIN USUARIO U ON (
		P.ID_COMPANY = U.ID_COMPANY
		AND P.COD_USUARIO = U.COD_USUARIO
	)
WHERE 
	P.ID_COMPANY = @ID_COMPANY 
	{FILTROS} ";
            // Reset before appending, so the fragment holds only this query's conditions.
            sSQLWhere = string.Empty;

            if (Filtros.ContainsKey("COD_PRESUPUESTO"))
            {
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                sSQLWhere += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sSQLWhere += " AND P.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
            {
                aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                sSQLWhere += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                sSQLWhere += " AND P.ESTADO=@ESTADO ";
            }
            if (Filtros.ContainsKey("ATENCION"))
            {
                aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                sSQLWhere += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_1"))
            {
                aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                sSQLWhere += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_2"))
            {
                aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                sSQLWhere += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
            }
            if (Filtros.ContainsKey("SEGUIMIENTO"))
            {
                aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                sSQLWhere += " AND P.SEGUIMIENTO=@SEGUIMIENTO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sSQLWhere += " AND P.COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("CodComisionista"))
            {
                aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                sSQLWhere += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_INI"))
            {
                aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                sSQLWhere += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
            {
                aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                sSQLWhere += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sSQLWhere += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ATENDIDO_POR"))
            {
                aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                sSQLWhere += " AND P.COD_USUARIO = @ATENDIDO_POR ";
            }
            if (Filtros.ContainsKey("CONOCIDO_POR"))
            {
                aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                sSQLWhere += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
            }
            if (Filtros.ContainsKey("ORIGEN"))
            {
                aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                sSQLWhere += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
            }
            // Unlike the grid, this method ignores CLI_E_MAIL and FECHA_ENVIO_MIN/MAX, so the
            // donut can count more quotes than the grid shows when those keys are present.
            sSQL = sSQL.Replace("{FILTROS}", sSQLWhere);

            DataTable aDT_Presupuestos = new DataTable();
            try
            {
                aDT_Presupuestos = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc);
            }
            catch (Exception Ex)
            {
                // A failure of the total count rethrows with the database message only, without
                // the type-name prefix used elsewhere.
                throw new Exception(Ex.Message);
            }

            // The first query's parameters must be dropped and every one re-added, because the
            // second query is built from the same filter dictionary but is a separate command.
            aParamsProc.Params.Clear();
            aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Same filters plus the fixed state condition. If the caller also filters ESTADO, both
            // conditions must hold. An ESTADO filter of 'R' therefore gives ACEPTADOS 0, while 'A'
            // makes ACEPTADOS equal TOTALES.
            sSQL = @"SELECT COUNT(*) FROM PRESUPUESTO P LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON 
	(P.ID_COMPANY=PFC.ID_COMPANY AND P.COD_FORMA_CONTACTO=PFC.COD_FORMA_CONTACTO) LEFT JOIN PRESUPUESTO_CONOCIDO PC ON 
	(P.ID_COMPANY=PC.ID_COMPANY AND P.COD_CONOCIDO=PC.COD_CONOCIDO) LEFT JOIN USUARIO U ON 
	(P.ID_COMPANY=U.ID_COMPANY AND P.COD_USUARIO=U.COD_USUARIO) WHERE P.ID_COMPANY=@ID_COMPANY AND (P.ESTADO = 'A' OR P.ESTADO = 'AP') {FILTROS} ";
            sSQLWhere = string.Empty;

            if (Filtros.ContainsKey("COD_PRESUPUESTO"))
            {
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                sSQLWhere += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sSQLWhere += " AND P.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
            {
                aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                sSQLWhere += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                sSQLWhere += " AND P.ESTADO=@ESTADO ";
            }
            if (Filtros.ContainsKey("ATENCION"))
            {
                aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                sSQLWhere += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_1"))
            {
                aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                sSQLWhere += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_2"))
            {
                aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                sSQLWhere += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
            }
            if (Filtros.ContainsKey("SEGUIMIENTO"))
            {
                aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                sSQLWhere += " AND P.SEGUIMIENTO=@SEGUIMIENTO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sSQLWhere += " AND P.COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("CodComisionista"))
            {
                aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                sSQLWhere += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_INI"))
            {
                aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                sSQLWhere += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
            {
                aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                sSQLWhere += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sSQLWhere += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ATENDIDO_POR"))
            {
                aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                sSQLWhere += " AND P.COD_USUARIO = @ATENDIDO_POR ";
            }
            if (Filtros.ContainsKey("CONOCIDO_POR"))
            {
                aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                sSQLWhere += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
            }
            if (Filtros.ContainsKey("ORIGEN"))
            {
                aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                sSQLWhere += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
            }
            sSQL = sSQL.Replace("{FILTROS}", sSQLWhere);

            DataTable aDT_Reservas = new DataTable();
            try
            {
                // Any error in the accepted count is swallowed; aDT_Reservas stays the empty table
                // created above, and ACEPTADOS falls back to 0.
                aDT_Reservas = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc);
            }
            catch (Exception)
            {
            }

            // Both counts start at 0 and are overwritten only when the result has a first row with
            // a non-empty first cell. A missing table or DBNull therefore yields 0 instead of a
            // conversion error.
            int aNumPresupuestosTotal = 0;
            int aNumPresupuestosAceptados = 0;
            if (aDT_Presupuestos.Rows.Count > 0 && Convert.ToString(aDT_Presupuestos.Rows[0][0]).Length > 0)
            {
                aNumPresupuestosTotal = Convert.ToInt32(aDT_Presupuestos.Rows[0][0]);
            }
            if (aDT_Reservas.Rows.Count > 0 && Convert.ToString(aDT_Reservas.Rows[0][0]).Length > 0)
            {
                aNumPresupuestosAceptados = Convert.ToInt32(aDT_Reservas.Rows[0][0]);
            }

            // The returned table always has exactly one row with integer columns TOTALES and
            // ACEPTADOS, even when nothing matched.
            DataTable aDT_Datos = new DataTable();
            aDT_Datos.Columns.Add("TOTALES", typeof(int));
            aDT_Datos.Columns.Add("ACEPTADOS", typeof(int));

            DataRow aRow = aDT_Datos.NewRow();
            aRow["TOTALES"] = aNumPresupuestosTotal;
            aRow["ACEPTADOS"] = aNumPresupuestosAceptados;
            aDT_Datos.Rows.Add(aRow);

            return aDT_Datos;
        }
        /// <summary>
        /// Builds two monthly series over the window from the first day of the month twelve months
        /// back to the end of the current month: quotes created per month (TOTALES) and accepted
        /// ones, 'A' or 'AP' (ACEPTADOS). Both tables are padded so every month in the window
        /// appears, then sorted by month. The returned list holds the totals table first and the
        /// accepted table second.
        /// </summary>
        public List<DataTable> ConsultaEstadisticasGrid_Barras(Dictionary<string, System.Object> Filtros)
        {
            // Window bounds. If today falls in month M, aFechaIni is day 1 of M twelve months
            // earlier and aFechaFin is the last day of M (DaysInMonth handles 28–31), so thirteen
            // calendar months are covered. Explicit FECHA_ALTA_INI/FIN filters can narrow this
            // further but never widen it.
            DateTime aFecha = DateTime.Today.AddMonths(-12);
            DateTime aFechaIni = new DateTime(aFecha.Year, aFecha.Month, 1);
            DateTime aFechaFin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = string.Empty;
            string sSQLWhere = string.Empty;
            aParamsProc.Params.Clear();
            aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The window is bound as parameters alongside ID_COMPANY and must be re-added after
            // each Clear, as is done before the second query.
            aParamsProc.Add("FECHA_INI", SqlDbType.Date, aFechaIni);
            aParamsProc.Add("FECHA_FIN", SqlDbType.Date, aFechaFin);
            // Groups by two renderings of the month: ORDEN as yyyy-MM, which sorts chronologically
            // as text, and MES as MM-yyyy for display. Both appear in GROUP BY because SQL Server
            // requires every non-aggregated select expression there.
            sSQL = @"SELECT FORMAT(P.FECHA_ALTA, 'yyyy-MM') AS ORDEN, FORMAT(P.FECHA_ALTA, 'MM-yyyy') AS MES, COUNT(*) AS TOTALES FROM PRESUPUESTO P LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON 
	(P.ID_COMPANY=PFC.ID_COMPANY AND P.COD_FORMA_CONTACTO=PFC.COD_FORMA_CONTACTO) LEFT JOIN PRESUPUESTO_CONOCIDO PC ON 
	(P.ID_COMPANY=PC.ID_COMPANY AND P.COD_CONOCIDO=PC.COD_CONOCIDO) LEFT JOIN USUARIO U ON 
	(P.ID_COMPANY=U.ID_COMPANY AND P.COD_USUARIO=U.COD_USUARIO) WHERE P.ID_COMPANY=@ID_COMPANY AND P.FECHA_ALTA >= @FECHA_INI AND P.FECHA_ALTA <= @FECHA_FIN {FILTROS} GROUP BY FORMAT(P.FECHA_ALTA, 'yyyy-MM'), FORMAT(P.FECHA_ALTA, 'MM-yyyy') ORDER BY FORMAT(P.FECHA_ALTA, 'yyyy-MM') ASC";
            sSQLWhere = string.Empty;

            if (Filtros.ContainsKey("COD_PRESUPUESTO"))
            {
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                sSQLWhere += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sSQLWhere += " AND P.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
            {
                aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                sSQLWhere += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                sSQLWhere += " AND P.ESTADO=@ESTADO ";
            }
            if (Filtros.ContainsKey("ATENCION"))
            {
                aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                sSQLWhere += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_1"))
            {
                aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                sSQLWhere += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_2"))
            {
                aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                sSQLWhere += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
            }
            if (Filtros.ContainsKey("SEGUIMIENTO"))
            {
                aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                sSQLWhere += " AND P.SEGUIMIENTO=@SEGUIMIENTO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sSQLWhere += " AND P.COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("CodComisionista"))
            {
                aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                sSQLWhere += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_INI"))
            {
                aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                sSQLWhere += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
            {
                aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                sSQLWhere += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sSQLWhere += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ATENDIDO_POR"))
            {
                aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                sSQLWhere += " AND P.COD_USUARIO = @ATENDIDO_POR ";
            }
            if (Filtros.ContainsKey("CONOCIDO_POR"))
            {
                aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                sSQLWhere += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
            }
            if (Filtros.ContainsKey("ORIGEN"))
            {
                aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                sSQLWhere += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
            }
            sSQL = sSQL.Replace("{FILTROS}", sSQLWhere);

            DataTable aDT_Presupuestos = new DataTable();
            try
            {
                // Errors are swallowed; on failure aDT_Presupuestos stays the empty table created
                // above.
                aDT_Presupuestos = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc);
            }
            catch (Exception)
            {
            }

            // Parameters rebuilt from scratch for the accepted query, including the same window
            // dates, so both series cover identical months.
            aParamsProc.Params.Clear();
            aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            aParamsProc.Add("FECHA_INI", SqlDbType.Date, aFechaIni);
            aParamsProc.Add("FECHA_FIN", SqlDbType.Date, aFechaFin);
            // Identical to the totals query except for the fixed state condition and the count
            // column name, ACEPTADOS.
            sSQL = @"SELECT FORMAT(P.FECHA_ALTA, 'yyyy-MM') AS ORDEN, FORMAT(P.FECHA_ALTA, 'MM-yyyy') AS MES, COUNT(*) AS ACEPTADOS FROM PRESUPUESTO P LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON 
	(P.ID_COMPANY=PFC.ID_COMPANY AND P.COD_FORMA_CONTACTO=PFC.COD_FORMA_CONTACTO) LEFT JOIN PRESUPUESTO_CONOCIDO PC ON 
	(P.ID_COMPANY=PC.ID_COMPANY AND P.COD_CONOCIDO=PC.COD_CONOCIDO) LEFT JOIN USUARIO U ON 
	(P.ID_COMPANY=U.ID_COMPANY AND P.COD_USUARIO=U.COD_USUARIO) WHERE P.ID_COMPANY=@ID_COMPANY AND (P.ESTADO = 'A' OR P.ESTADO = 'AP') AND P.FECHA_ALTA >= @FECHA_INI AND P.FECHA_ALTA <= @FECHA_FIN {FILTROS} GROUP BY FORMAT(P.FECHA_ALTA, 'yyyy-MM'), FORMAT(P.FECHA_ALTA, 'MM-yyyy') ORDER BY FORMAT(P.FECHA_ALTA, 'yyyy-MM') ASC";
            sSQLWhere = string.Empty;

            if (Filtros.ContainsKey("COD_PRESUPUESTO"))
            {
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                sSQLWhere += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                sSQLWhere += " AND P.COD_CLIENTE=@COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
            {
                aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                sSQLWhere += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                sSQLWhere += " AND P.ESTADO=@ESTADO ";
            }
            if (Filtros.ContainsKey("ATENCION"))
            {
                aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                sSQLWhere += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_1"))
            {
                aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                sSQLWhere += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
            }
            if (Filtros.ContainsKey("CLI_TELEFONO_2"))
            {
                aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                sSQLWhere += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
            }
            if (Filtros.ContainsKey("SEGUIMIENTO"))
            {
                aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                sSQLWhere += " AND P.SEGUIMIENTO=@SEGUIMIENTO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sSQLWhere += " AND P.COD_EMPRESA=@COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("CodComisionista"))
            {
                aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                sSQLWhere += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_INI"))
            {
                aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                sSQLWhere += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
            {
                aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                sSQLWhere += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sSQLWhere += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("ATENDIDO_POR"))
            {
                aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                sSQLWhere += " AND P.COD_USUARIO = @ATENDIDO_POR ";
            }
            if (Filtros.ContainsKey("CONOCIDO_POR"))
            {
                aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                sSQLWhere += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
            }
            if (Filtros.ContainsKey("ORIGEN"))
            {
                aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                sSQLWhere += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
            }
            sSQL = sSQL.Replace("{FILTROS}", sSQLWhere);

            DataTable aDT_Reservas = new DataTable();
            try
            {
                aDT_Reservas = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc);
            }
            catch (Exception)
            {
            }

            //Se revisa que se tengan los datos de todos los meses, si no es así se añaden
            while (aFechaIni <= DateTime.Today)
            {
                // The keys are built in C# with the same patterns the SQL uses, so the strings
                // match the ORDEN values returned by the database. The loop starts at day 1 of the
                // window's first month and steps a month at a time while still on or before today,
                // giving thirteen iterations.
                string aOrden = aFechaIni.ToString("yyyy-MM");
                string aMes = aFechaIni.ToString("MM-yyyy");
                // Looks up the month in the totals table; a month with no quotes has no row from
                // GROUP BY, so one is added with TOTALES 0.
                DataRow[] oFilas_Presupuestos = aDT_Presupuestos.Select("ORDEN = '" + aOrden + "'");
                if (oFilas_Presupuestos.Length == 0)
                {
                    DataRow aRow = aDT_Presupuestos.NewRow();
                    aRow["ORDEN"] = aOrden;
                    aRow["MES"] = aMes;
                    aRow["TOTALES"] = 0;
                    aDT_Presupuestos.Rows.Add(aRow);
                }
                // The same padding is applied independently to the accepted table, since a month
                // can have quotes but no accepted ones.
                DataRow[] oFilas_Aceptados = aDT_Reservas.Select("ORDEN = '" + aOrden + "'");
                if (oFilas_Aceptados.Length == 0)
                {
                    DataRow aRow = aDT_Reservas.NewRow();
                    aRow["ORDEN"] = aOrden;
                    aRow["MES"] = aMes;
                    aRow["ACEPTADOS"] = 0;
                    aDT_Reservas.Rows.Add(aRow);
                }
                // AddMonths from day 1 always lands on day 1 of the next month, so no month is
                // skipped regardless of month length.
                aFechaIni = aFechaIni.AddMonths(1);
            }
            //Ordenar todas las tablas
            DataView odv_PROSPECCIONES = new DataView(aDT_Presupuestos);
            // Padded rows were appended at the end, so the tables are re-sorted by ORDEN. ToTable
            // produces a new sorted table that replaces the old one.
            odv_PROSPECCIONES.Sort = "ORDEN ASC";
            aDT_Presupuestos = odv_PROSPECCIONES.ToTable();

            DataView odv_ACEPTADOS = new DataView(aDT_Reservas);
            odv_ACEPTADOS.Sort = "ORDEN ASC";
            aDT_Reservas = odv_ACEPTADOS.ToTable();

            // Callers index the list positionally: element 0 is the totals series and element 1
            // the accepted series, both with one row per month in ascending order.
            List<DataTable> aDTs = new List<DataTable>();
            aDTs.Add(aDT_Presupuestos);
            aDTs.Add(aDT_Reservas);

            return aDTs;
        }

        /// <summary>
        /// Export with one row per quote service rather than per quote. It joins each quote to its
        /// services, per-service totals, client, country name, attending user and client group, and
        /// adds the date of the client's first quote. Filters match the grid's keys plus two
        /// departure-date bounds on the services. Results come back ordered by the quote creation
        /// date.
        /// </summary>
        public DataTable ExportarDetallado(Dictionary<string, System.Object> Filtros)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            // The inner JOIN to PRESUPUESTO_SERVICIO drops quotes that have no services. Grouping
            // on every selected expression makes each distinct combination appear once, collapsing
            // rows multiplied by the one-to-many joins. FECHA_PRIMER_PRESUPUESTO is the earliest
            // FECHA_ALTA among all quotes of the same client in the company.
            string sSQL = @"SELECT	
	PS.COD_PRESUPUESTO, 
	P.ESTADO, 
	P.COD_IDIOMA_COMUNICACION AS COD_IDIOMA, 
	PFC.DESCRIPCION AS PRESUPUESTO_FORMA_CONTACTO_DESCRIPCION, 
	PC.DESCRIPCION AS PRESUPUESTO_CONOCIDO_DESCRIPCION, 
	PS.ESTADO AS ESTADO_SERVICIO, 
	P.FECHA_ALTA,
	PS.FECHA_SALIDA, 
	FORMAT(PS.HORA_SALIDA, 'HH:mm') AS HORA_SALIDA, 
	PS.FECHA_LLEGADA, 
	FORMAT(PS.HORA_LLEGADA, 'HH:mm') AS HORA_LLEGADA, 
	PS.COD_SERVICIO_TIPO, 
	PS.DESCRIPCION,
	CONVERT(NVARCHAR(MAX), PS.LUGAR_SALIDA) AS LUGAR_SALIDA, 
	CONVERT(NVARCHAR(MAX), PS.LUGAR_LLEGADA) AS LUGAR_LLEGADA, 
	PS.KMS, 
	PS.NUM_PLAZAS, 
	PST.TOTAL_IMPORTE, 
	P.COD_CLIENTE, 
	P.CLI_NOMBRE, 
	P.CLI_TELEFONO_1,
	P.CLI_TELEFONO_2, 
	P.CLI_E_MAIL, 
	ZP.NOMBRE_ES AS NOM_PAIS, 
	C.FECHA_ALTA AS FECHA_ALTA_CLIENTE, 
	U.NOMBRE AS ATENDIDO_POR,
	(
		SELECT 
			MIN(P2.FECHA_ALTA)
		FROM 
			PRESUPUESTO P2
		WHERE 
			P2.ID_COMPANY = @ID_COMPANY
			AND P.COD_CLIENTE = P2.COD_CLIENTE
	) AS FECHA_PRIMER_PRESUPUESTO,
	CG.DESCRIPCION AS CLIENTE_GRUPO, 
	P.FECHA_ENVIO
FROM
	PRESUPUESTO P
    JOIN PRESUPUESTO_SERVICIO PS ON (
	    P.ID_COMPANY = PS.ID_COMPANY 
	    AND P.COD_PRESUPUESTO = PS.COD_PRESUPUESTO
    )
    LEFT JOIN PRESUPUESTO_FORMA_CONTACTO PFC ON (
	    P.ID_COMPANY = PFC.ID_COMPANY 
	    AND P.COD_FORMA_CONTACTO = PFC.COD_FORMA_CONTACTO
    )
    LEFT JOIN PRESUPUESTO_CONOCIDO PC ON (
	    P.ID_COMPANY = PC.ID_COMPANY 
	    AND P.COD_CONOCIDO = PC.COD_CONOCIDO
    )
    LEFT JOIN PRESUPUESTO_SERVICIO_TOTALES PST ON (
	    PS.ID_COMPANY = PST.ID_COMPANY 
	    AND PS.COD_PRESUPUESTO = PST.COD_PRESUPUESTO
	    AND PS.COD_SERVICIO = PST.COD_SERVICIO
    )
    LEFT JOIN CLIENTE C ON (
        P.ID_COMPANY = C.ID_COMPANY
        AND P.COD_CLIENTE = C.COD_CLIENTE
    )
    LEFT JOIN PRESUPUESTO P2 ON (
        C.ID_COMPANY = P2.ID_COMPANY
        AND C.COD_CLIENTE = P2.COD_CLIENTE
    )
    LEFT JOIN GALLANEX_PAIS ZP ON (C.COD_PAIS = ZP.COD_PAIS)
    LEFT JOIN USUARIO U ON (
	    P.ID_COMPANY = U.ID_COMPANY
	    AND P.COD_USUARIO = U.COD_USUARIO
    )
    LEFT JOIN CLIENTE_GRUPO CG ON (
	    CG.ID_COMPANY = C.ID_COMPANY
	    AND CG.COD_CLIENTE_GRUPO = C.COD_CLIENTE_GRUPO
    )
WHERE
	P.ID_COMPANY = @ID_COMPANY {FILTROS}
GROUP BY
	PS.COD_PRESUPUESTO, 
	P.ESTADO, 
	P.COD_IDIOMA_COMUNICACION,
    PFC.DESCRIPCION,
    PC.DESCRIPCION,
    PS.ESTADO, 
    P.FECHA_ALTA,
    PS.FECHA_SALIDA, 
    FORMAT(PS.HORA_SALIDA, 'HH:mm'), 
    PS.FECHA_LLEGADA, 
    FORMAT(PS.HORA_LLEGADA, 'HH:mm'), 
    PS.COD_SERVICIO_TIPO, 
    PS.DESCRIPCION,
    CONVERT(NVARCHAR(MAX), PS.LUGAR_SALIDA), 
    CONVERT(NVARCHAR(MAX), PS.LUGAR_LLEGADA), 
    PS.KMS, 
    PS.NUM_PLAZAS, 
    PST.TOTAL_IMPORTE, 
    P.COD_CLIENTE, 
    P.CLI_NOMBRE, 
    P.CLI_TELEFONO_1,
    P.CLI_TELEFONO_2, 
    P.CLI_E_MAIL, 
    ZP.NOMBRE_ES, 
    C.FECHA_ALTA, 
    U.NOMBRE,
    CG.DESCRIPCION, 
    P.FECHA_ENVIO
ORDER BY
	P.FECHA_ALTA ASC ";
            try
            {
                // Filter handling mirrors ConsultaGrid, with conditions appended to the single
                // {FILTROS} placeholder after the company condition.
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_PRESUPUESTO"))
                {
                    aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                    sFiltros += " AND P.COD_PRESUPUESTO = @COD_PRESUPUESTO ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND P.COD_CLIENTE = @COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    sFiltros += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ESTADO"))
                {
                    aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltros += " AND P.ESTADO = @ESTADO ";
                }
                if (Filtros.ContainsKey("ATENCION"))
                {
                    aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                    sFiltros += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_1"))
                {
                    aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                    sFiltros += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_2"))
                {
                    aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                    sFiltros += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
                }
                if (Filtros.ContainsKey("SEGUIMIENTO"))
                {
                    aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                    sFiltros += " AND P.SEGUIMIENTO = @SEGUIMIENTO ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    sFiltros += " AND P.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                    sFiltros += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                    sFiltros += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                    sFiltros += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }
                if (Filtros.ContainsKey("FECHA_INI_ITINERARIO"))
                {
                    // Itinerary bounds apply to each service's FECHA_SALIDA, so a quote can
                    // contribute only some of its services. These values go through
                    // Convert.ToDateTime, so an unparseable value throws here, inside the try.
                    aParamsProc.Add("FECHA_INI_ITINERARIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI_ITINERARIO"]));
                    sFiltros += " AND PS.FECHA_SALIDA >= @FECHA_INI_ITINERARIO ";
                }
                if (Filtros.ContainsKey("FECHA_FIN_ITINERARIO"))
                {
                    aParamsProc.Add("FECHA_FIN_ITINERARIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN_ITINERARIO"]));
                    sFiltros += " AND PS.FECHA_SALIDA <= @FECHA_FIN_ITINERARIO ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sFiltros += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ATENDIDO_POR"))
                {
                    aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                    sFiltros += " AND P.COD_USUARIO = @ATENDIDO_POR ";
                }
                if (Filtros.ContainsKey("CONOCIDO_POR"))
                {
                    aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                    sFiltros += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
                }
                if (Filtros.ContainsKey("ORIGEN"))
                {
                    aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                    sFiltros += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
                }
                if (Filtros.ContainsKey("CLI_E_MAIL"))
                {
                    aParamsProc.Add("CLI_E_MAIL", SqlDbType.NVarChar, Convert.ToString(Filtros["CLI_E_MAIL"]));
                    sFiltros += " AND P.CLI_E_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_E_MAIL+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MIN"))
                {
                    aParamsProc.Add("FECHA_ENVIO_MIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MIN"]));
                    sFiltros += " AND P.FECHA_ENVIO >= @FECHA_ENVIO_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MAX"))
                {
                    aParamsProc.Add("FECHA_ENVIO_MAX", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MAX"]));
                    sFiltros += " AND P.FECHA_ENVIO <= @FECHA_ENVIO_MAX ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                // The extra arguments (no explicit connection, true, 500) are passed straight to
                // InterfaceSQL; this method does not use them itself.
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS, null, true, 500);
            }
            catch (Exception Ex)
            {
                // Rethrown with the database message only, without the type-name prefix.
                throw new Exception(Ex.Message);
            }
            return aDT;
        }

        /// <summary>
        /// This counts distinct quotes with the same filters as ConsultaGrid, so it gives the total
        /// row count used for paging.
        /// </summary>
        public int ContarPresupuestos(Dictionary<string, System.Object> Filtros)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            // Counts from PRESUPUESTO alone, with no joins; only the P columns used by the filters
            // are needed. COUNT(DISTINCT P.COD_PRESUPUESTO) returns one row even when nothing
            // matches, giving 0.
            string sSQL = @"SELECT 
	COUNT(DISTINCT P.COD_PRESUPUESTO) AS COUNT 
FROM 
	PRESUPUESTO P
WHERE 
	P.ID_COMPANY = @ID_COMPANY {FILTROS} ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_PRESUPUESTO"))
                {
                    aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PRESUPUESTO"]));
                    sFiltros += " AND P.COD_PRESUPUESTO=@COD_PRESUPUESTO ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND P.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    aParamsProc.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    sFiltros += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ESTADO"))
                {
                    aParamsProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltros += " AND P.ESTADO = @ESTADO ";
                }
                if (Filtros.ContainsKey("ATENCION"))
                {
                    aParamsProc.Add("ATENCION", SqlDbType.VarChar, Convert.ToString(Filtros["ATENCION"]));
                    sFiltros += " AND P.ATENCION LIKE '%'+@ATENCION+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_1"))
                {
                    aParamsProc.Add("CLI_TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_1"]));
                    sFiltros += " AND P.CLI_TELEFONO_1 LIKE '%'+@CLI_TELEFONO_1+'%' ";
                }
                if (Filtros.ContainsKey("CLI_TELEFONO_2"))
                {
                    aParamsProc.Add("CLI_TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["CLI_TELEFONO_2"]));
                    sFiltros += " AND P.CLI_TELEFONO_2 LIKE '%'+@CLI_TELEFONO_2+'%' ";
                }
                if (Filtros.ContainsKey("SEGUIMIENTO"))
                {
                    aParamsProc.Add("SEGUIMIENTO", SqlDbType.VarChar, Convert.ToString(Filtros["SEGUIMIENTO"]));
                    sFiltros += " AND P.SEGUIMIENTO = @SEGUIMIENTO ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    aParamsProc.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    sFiltros += " AND P.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    aParamsProc.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                    sFiltros += " AND P.COD_COMISIONISTA = @COD_COMISIONISTA ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                    sFiltros += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                    sFiltros += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    aParamsProc.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sFiltros += " AND P.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ATENDIDO_POR"))
                {
                    aParamsProc.Add("ATENDIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["ATENDIDO_POR"]));
                    sFiltros += " AND P.COD_USUARIO = @ATENDIDO_POR ";
                }
                if (Filtros.ContainsKey("CONOCIDO_POR"))
                {
                    aParamsProc.Add("CONOCIDO_POR", SqlDbType.Int, Convert.ToInt32(Filtros["CONOCIDO_POR"]));
                    sFiltros += " AND P.COD_CONOCIDO = @CONOCIDO_POR ";
                }
                if (Filtros.ContainsKey("ORIGEN"))
                {
                    aParamsProc.Add("ORIGEN", SqlDbType.Int, Convert.ToInt32(Filtros["ORIGEN"]));
                    sFiltros += " AND P.COD_FORMA_CONTACTO = @ORIGEN ";
                }
                if (Filtros.ContainsKey("CLI_E_MAIL"))
                {
                    aParamsProc.Add("CLI_E_MAIL", SqlDbType.NVarChar, Convert.ToString(Filtros["CLI_E_MAIL"]));
                    sFiltros += " AND P.CLI_E_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@CLI_E_MAIL+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MIN"))
                {
                    aParamsProc.Add("FECHA_ENVIO_MIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MIN"]));
                    sFiltros += " AND P.FECHA_ENVIO >= @FECHA_ENVIO_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_ENVIO_MAX"))
                {
                    aParamsProc.Add("FECHA_ENVIO_MAX", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ENVIO_MAX"]));
                    sFiltros += " AND P.FECHA_ENVIO <= @FECHA_ENVIO_MAX ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);

            }
            catch (Exception Ex)
            {
                throw new Exception(this._sOrigenError + Ex.Message);
            }

            // The single aggregate row is read once; an empty or DBNull value maps to 0 as in
            // RecuperaId.
            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["COUNT"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }

        /// <summary>
        /// Counts SERV_DISCRE rows of this quote whose COD_FACTURA is neither NULL nor empty, that
        /// is, rows carrying an invoice code.
        /// </summary>
        public int NumServiciosConfirmadosFacturados(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	COUNT(*) NUM 
FROM 
	SERV_DISCRE 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO 
	AND COD_FACTURA IS NOT NULL 
	AND COD_FACTURA != ''; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(this._sOrigenError + Ex.Message);
            }

            // Same single-row read pattern as the other counters: the first row decides the
            // result, and an empty value or an empty table gives 0.
            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["NUM"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }

        /// <summary>
        /// Counts every SERV_DISCRE row of the quote, invoiced or not; comparing it with
        /// NumServiciosConfirmadosFacturados shows how many still lack an invoice code.
        /// </summary>
        public int NumServiciosConfirmados(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	COUNT(*) NUM 
FROM 
	SERV_DISCRE 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(this._sOrigenError + Ex.Message);
            }

            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["NUM"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }

        /// <summary>
        /// Counts the quote's PRESUPUESTO_SERVICIO rows regardless of their state.
        /// </summary>
        public int NumItinerarios(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	COUNT(*) NUM 
FROM 
	PRESUPUESTO_SERVICIO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(this._sOrigenError + Ex.Message);
            }

            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["NUM"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }

        /// <summary>
        /// Counts the quote's PRESUPUESTO_SERVICIO rows with ESTADO 'S', the same state the Kanban
        /// total uses for 'AP' quotes.
        /// </summary>
        public int NumItinerarioConfirmados(int COD_PRESUPUESTO)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT COUNT(*) NUM FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND ESTADO='S';";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(this._sOrigenError + Ex.Message);
            }

            foreach (DataRow aRow in aDT.Rows)
            {
                string aValor = aRow["NUM"].ToString();
                if (aValor == string.Empty)
                    return 0;
                return Convert.ToInt32(aValor);
            }

            return 0;
        }

        /// <summary>
        /// Looks up a town name previously stored with this postal code on any quote of the
        /// company. Returns the trimmed CLI_POBLACION of the first row the server returns, or an
        /// empty string when no quote has that postal code.
        /// </summary>
        public string PoblacionFromCP(string COD_POSTAL)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            string sSQL = @"SELECT 
	TOP 1 CLI_POBLACION 
FROM 
	PRESUPUESTO 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND CLI_COD_POSTAL = @COD_POSTAL; ";
            try
            {
                // Trimming makes " 28001" and "28001" look up the same value. A null argument
                // throws at Trim, inside the try, and surfaces as a wrapped exception.
                COD_POSTAL = COD_POSTAL.Trim();
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                aParamsProc.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }

            if (aDT.Rows.Count == 0)
                return string.Empty;
            else
            {
                // Convert.ToString turns DBNull into an empty string, so a stored NULL town also
                // returns empty.
                string POBLACION = Convert.ToString(aDT.Rows[0]["CLI_POBLACION"]).Trim();
                return POBLACION;
            }
        }

        /// <summary>
        /// Runs STORED_RECHAZAR_PRESUPUESTOS_CADUCADOS for the company and reads its one-character
        /// output flag: "S" returns true and "N" returns false. When the caller already set TRANS,
        /// the procedure joins that transaction and the caller stays responsible for committing it.
        /// Otherwise this method opens one and commits or rolls it back itself.
        /// </summary>
        public bool RechazarPresupuestosCaducados()
        {
            SqlTransaction aSqlTransac;
            // The choice here decides ownership: only a transaction opened in this method may be
            // committed or rolled back below, which is why those calls check TRANS again.
            if (this.TRANS == null)
                aSqlTransac = InterfaceSQL.AbrirTransaccion();
            else
                aSqlTransac = this.TRANS;

            //Añadimos los parámetros al procedimiento
            List<SqlParameter> aListaParametros = new List<SqlParameter>();
            // ID_COMPANY is the only input. The output parameter is added last and sized to one
            // character to receive the result flag.
            InterfaceSQL.AnadirParametro(aListaParametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            SqlParameter oReturnParameter = new SqlParameter("@IntRetorno", SqlDbType.NVarChar, 1);
            oReturnParameter.Direction = ParameterDirection.Output;
            aListaParametros.Add(oReturnParameter);

            //Llamamos al procedimiento
            List<SqlParameter> aListaParametrosReturn = InterfaceSQL.LlamarStoredProcedure("STORED_RECHAZAR_PRESUPUESTOS_CADUCADOS", aListaParametros, Globals.sqlConn, aSqlTransac);

            //Comprobamos si el procedimiento se ha ejecutado bien o no
            SqlParameter oReturn = aListaParametrosReturn[aListaParametrosReturn.Count - 1];
            // The flag is read from the last parameter in the returned list, which relies on the
            // output parameter having been added after every input.
            string sReturn = Convert.ToString(aListaParametrosReturn[aListaParametrosReturn.Count - 1].Value);

            // "N" is the procedure's failure answer; a transaction owned here is rolled back so no
            // partial changes persist.
            if (sReturn == "N")
            {
                if (this.TRANS == null)
                    InterfaceSQL.RollbackTransaccion(aSqlTransac);
                return false;
            }
            else if (sReturn == "S")
            {
                // "S" is success; a transaction owned here is committed. A caller's transaction is
                // left open for the caller.
                if (this.TRANS == null)
                    InterfaceSQL.CommitTransaccion(aSqlTransac);
                return true;
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(aSqlTransac);
                return false;
            }
        }

        /// <summary>
        /// Per-year counts of one client's quotes for the current year and the three before it, as
        /// ANO and NUM_PRESUPUESTOS sorted ascending. Estado "ACEPTADOS" counts states 'A' and
        /// 'AP'; any other value, including null, counts state 'R'. It runs on the connection
        /// passed in, with no transaction, so it can be used outside this object's TRANS.
        /// </summary>
        public DataTable ConsultaBackgroundEstadoPresupuestoCliente(SqlConnection sqlConn, int CodCliente, string Estado)
        {
            ListaParamsProc aParamsProc = new ListaParamsProc();
            aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            aParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            // HAVING keeps years from three years ago onward; GROUP BY emits only years that
            // actually have quotes, which the padding below fills in.
            string sSQL = @"SELECT 
	YEAR(P.FECHA_ALTA) AS ANO,
	COUNT(*) AS NUM_PRESUPUESTOS
FROM 
	PRESUPUESTO P
WHERE 
	P.ID_COMPANY = @ID_COMPANY 
	AND P.COD_CLIENTE = @COD_CLIENTE 
	{ESTADO}
GROUP BY 
	YEAR(P.FECHA_ALTA)
HAVING 
	YEAR(P.FECHA_ALTA) >= YEAR(GETDATE()) - 3 ";
            // The state condition is fixed text chosen by the code, not a parameter, so nothing
            // from Estado beyond this comparison reaches the SQL.
            if (Estado == "ACEPTADOS")
                sSQL = sSQL.Replace("{ESTADO}", "AND (P.ESTADO = 'A' OR P.ESTADO = 'AP')");
            else
                sSQL = sSQL.Replace("{ESTADO}", "AND P.ESTADO = 'R'");

            // The explicit sqlConn is passed with a null transaction; this differs from most
            // methods here, which pass this.TRANS.
            DataTable aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, null, sqlConn);

            // When exactly four years came back, no padding is needed. Otherwise each of the four
            // years without a row is added with 0. For example, with rows only for the current
            // year and two years back, rows for last year and three years back are added.
            if (aDT.Rows.Count != 4)
            {
                // Steps back one year at a time from today; the condition admits the current year
                // and the three before it, so the body runs four times.
                for (DateTime aFecha = DateTime.Today; aFecha.Year >= DateTime.Today.Year - 3; aFecha = aFecha.AddYears(-1))
                {
                    DataRow[] aFilas = aDT.Select("ANO = " + aFecha.Year.ToString());
                    if (aFilas.Length == 0)
                    {
                        DataRow aRow = aDT.NewRow();
                        aRow["ANO"] = aFecha.Year;
                        aRow["NUM_PRESUPUESTOS"] = 0;
                        aDT.Rows.Add(aRow);
                    }
                }
                // Marks the padding rows as unchanged so the table carries no pending additions.
                aDT.AcceptChanges();
            }

            // Padding rows were appended at the end, so sorting by ANO and copying with ToTable
            // gives the oldest year first.
            DataView odv_DT = new DataView(aDT);
            odv_DT.Sort = "ANO ASC";
            aDT = odv_DT.ToTable();

            return aDT;
        }

        /// <summary>
        /// Data for a Kanban board: one row per quote with its user name, follow-up flag, state and
        /// a TOTAL, ordered by state, then creation date, then highest total first. Only
        /// FECHA_ALTA_INI and FECHA_ALTA_FIN are read from the dictionary; every other key is
        /// ignored.
        /// </summary>
        public DataTable ConsultaPresupuestos_Kanban(Dictionary<string, System.Object> Filtros)
        {
            DataTable aDT;
            ListaParamsProc aParamsProc = new ListaParamsProc();
            // TOTAL sums the quote's per-service totals that have a matching PRESUPUESTO_SERVICIO
            // row. For a quote in state 'AP', only services with ESTADO 'S' count; for any other
            // state, all of them do. Example: an 'AP' quote with services of 100 ('S') and 50
            // (other) gets 150 reported as 100. A quote with no matching totals gets NULL.
            string sSQL = @"SELECT 
	DISTINCT P.COD_PRESUPUESTO, 
	P.CLI_NOMBRE, 
	P.FECHA_ALTA, 
	P.COD_USUARIO, 
	U.NOMBRE as ATENDIDO_POR, 
	P.SEGUIMIENTO, 
	P.ESTADO, 
	(
		SELECT 
			SUM(PST.TOTAL) as TOTAL
		FROM 
			PRESUPUESTO_SERVICIO_TOTALES PST 
			JOIN PRESUPUESTO_SERVICIO PS ON (
				PST.ID_COMPANY = PS.ID_COMPANY
				AND PST.COD_SERVICIO = PS.COD_SERVICIO
				AND PST.COD_PRESUPUESTO = PS.COD_PRESUPUESTO
			)
		WHERE 
			PST.ID_COMPANY = @ID_COMPANY 
			AND PST.COD_PRESUPUESTO = P.COD_PRESUPUESTO 
			AND (
				P.ESTADO <> 'AP'
				OR (
					P.ESTADO = 'AP'
					AND PS.ESTADO = 'S'
				)
			)
	) as TOTAL
FROM 
	PRESUPUESTO P
    LEFT JOIN USUARIO U ON (
	    P.ID_COMPANY = U.ID_COMPANY
	    AND P.COD_USUARIO = U.COD_USUARIO
    )
WHERE 
	P.ID_COMPANY = @ID_COMPANY 
	{FILTROS}
ORDER BY 
	P.ESTADO ASC, P.FECHA_ALTA ASC, TOTAL DESC; ";
            try
            {
                aParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sFiltros = string.Empty;
                // The start and end bounds are independent and inclusive; with neither, every
                // quote of the company is returned.
                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    aParamsProc.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                    sFiltros += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    aParamsProc.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                    sFiltros += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                // Runs inside TRANS when set; any failure is rethrown with the database message
                // only.
                aDT = InterfaceSQL.EjecutarConsultaSQL(sSQL, aParamsProc, this.TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            return aDT;
        }
    }
}
