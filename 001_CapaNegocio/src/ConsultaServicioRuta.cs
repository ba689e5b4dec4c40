/*
 * Reads and updates route services (SERV_RUTA rows) for the company in Globals.ID_COMPANY,
 * returning DataTables or simple values obtained through InterfaceSQL with the inherited TRANS.
 * The grid path runs through three ConsultaGrid overloads that fill in default paging and sorting.
 * The last overload turns a dictionary of optional filters into AND clauses and named parameters,
 * then resolves text placeholders by string replacement. ContarRutas repeats the same filter keys
 * to count matching routes. The other methods are fixed queries for details, existence, last id,
 * printed lists, exports and analyses, plus one bulk UPDATE. Comma lists of codes spliced into IN
 * (...) come from int lists or from SanearListaCodigos.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Every statement here filters on ID_COMPANY taken from Globals.ID_COMPANY and is run by
    /// InterfaceSQL with the TRANS member inherited from ObjetoTransaccional, so each query sees
    /// whatever transaction that member holds at call time.
    /// </summary>
    public class ConsultaServicioRuta : ObjetoTransaccional
    {
        /// <summary>
        /// Full runtime type name, put in front of the message of many rethrown exceptions with no
        /// separator; because it comes from GetType(), a derived class would put its own name here
        /// instead.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServicioRuta()
        {
            // Computed once per instance, so every method of this object uses the same prefix.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Entry point for the grid without paging. A null dictionary becomes an empty one, meaning
        /// no filters. The call then delegates with sort by COD_SERV_RUTA descending, offset 0 and
        /// int.MaxValue rows, so every matching route comes back in one page with the non-export
        /// column set.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            if (Filtros == null)
                Filtros = new Dictionary<string, object>();
            return ConsultaGrid(Filtros, "COD_SERV_RUTA", "DESC", 0, int.MaxValue);
        }

        /// <summary>
        /// Paged grid query with the grid column set; it only forwards ConsultaExportar as false.
        /// Unlike the one-argument overload it does not replace a null Filtros. A null therefore
        /// fails at the first ContainsKey inside the try of the full overload and reaches the
        /// caller as the wrapped Exception.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object>
            Filtros, string Order, string OrderDir, int Offset, int NumRegistros)
        {
            return ConsultaGrid(Filtros, Order, OrderDir, Offset, NumRegistros, false);
        }

        /// <summary>
        /// Builds one SELECT over SERV_RUTA with its client and optional lookups, adds one clause
        /// per recognised key of Filtros, and returns a single page. ConsultaExportar picks the
        /// wide column list, and false picks the grid list. Offset and NumRegistros travel as
        /// parameters, while Order and OrderDir are spliced into the text only after being checked
        /// against fixed values. Keys that are not tested below are ignored. Any failure, including
        /// a bad filter value, is rethrown as a plain Exception prefixed with _sOrigenError.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object>
            Filtros, string Order, string OrderDir, int Offset, int NumRegistros, bool ConsultaExportar)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();
            // The same text is used twice: as the SELECT list and, after its aliases are stripped,
            // as the GROUP BY list, so both always name the same expressions.
            string sColumnasSeleccionadas = string.Empty;

            // Export mode adds the assignment and billing codes (vehicle, driver, both assistants,
            // aggregation, billing series, company and others). Grid mode instead carries
            // DESCRIPCION_ENRUTA, COD_SENTIDO_RUTA, the RECORRIDO_GUARDADO flag and the calendar
            // description, which the export list lacks.
            if (ConsultaExportar)
            {
                // Any aliased column added to either list needs a matching Replace in the GROUP BY
                // builder; otherwise the text 'expr as ALIAS' ends up in GROUP BY and the server
                // rejects the statement. The CAST(... as NVARCHAR(MAX)) expression is not touched
                // by those replacements, so the grouping uses the cast value.
                sColumnasSeleccionadas =
                " S.ID_COMPANY, S.COD_SERV_RUTA, S.DESCRIPCION, S.ABREVIATURA, S.KMS, S.REFERENCIA, " +
                "S.FECHA_INICIO, S.FECHA_FIN, S.NUM_PLAZAS, S.HORA_PRESENTA, S.HORA_SALIDA, S.HORA_LLEGADA, S.PERIODICIDAD, " +
                "S.KMS, S.COD_CLIENTE, S.COD_VEHICULO, S.COD_CONDUCTOR, S.IMPRIMIR_PARADAS, S.COD_SERV_AGREGACION, " +
                "S.LUNES, S.MARTES, S.MIERCOLES, S.JUEVES, S.VIERNES, S.SABADO, S.DOMINGO, " +
                "S.UNIDAD_MEDIDA_PRECIO, S.SERIE_FACT, S.COD_ASISTENTE, S.COD_SERVICIO_TIPO, S.COD_INE, " +
                "S.COD_ASISTENTE_2, CAST(S.DESCRIPCION_AMPLIACION as NVARCHAR(MAX)), S.TIEMPO_ESTIMADO, S.COD_SERV_RUTA_LINEA_REGULAR, " +
                "S.REQUIERE_ASISTENTE, S.PLACA, S.TELF_CONTACTO, S.COD_VEHICULO_TIPO, S.COD_EMPRESA, S.OMITIR_COMPROBACION_INCIDENCIAS, " +
                "C.NOMBRE, SRLR.COD_SERV_RUTA_LINEA_REGULAR, SRLR.DESCRIPCION as DESC_LINEA_REGULAR, SA.COD_SERV_AGREGACION, " +
                "SA.DESCRIPCION as DESC_AGREGACION, V.MATRICULA, CON.NOMBRE as NOMBRE_CONDUCTOR, A.NOMBRE as NOMBRE_ASISTENTE, " +
                "S.TAG, ST.DESCRIPCION as SERVICIO_TIPO, ST.COLOR as COLOR_SERVICIO, CASE WHEN ENRUTA.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as VISIBLE_VOLCANO_ENRUTA ";
            }
            else
            {
                // Campos básicos - Siempre necesarios
                sColumnasSeleccionadas =
                    " S.COD_SERV_RUTA, S.DESCRIPCION, S.FECHA_INICIO, S.FECHA_FIN, S.NUM_PLAZAS, S.HORA_SALIDA, S.HORA_LLEGADA, S.REFERENCIA, " +
                    "S.LUNES, S.MARTES, S.MIERCOLES, S.JUEVES, S.VIERNES, S.SABADO, S.DOMINGO, " +
                    "C.NOMBRE, SRLR.COD_SERV_RUTA_LINEA_REGULAR, SRLR.DESCRIPCION as DESC_LINEA_REGULAR, V.MATRICULA, CON.NOMBRE as NOMBRE_CONDUCTOR, " +
                    "S.HORA_PRESENTA, A.NOMBRE as NOMBRE_ASISTENTE, S.TAG, S.COD_SERVICIO_TIPO, " +
                    "CASE WHEN ENRUTA.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as VISIBLE_VOLCANO_ENRUTA, " +
                    "S.DESCRIPCION_ENRUTA, S.COD_SENTIDO_RUTA, ST.DESCRIPCION as SERVICIO_TIPO, ST.COLOR as COLOR_SERVICIO, " +
                    "CASE WHEN RECORRIDO.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as RECORRIDO_GUARDADO, " +
                    "CAL.DESCRIPCION as DESC_CALENDARIO ";
            }

            // Consulta base
            string sSQL =
               @"SELECT " + sColumnasSeleccionadas + @"
               FROM 
	               SERV_RUTA S

	               JOIN CLIENTE C ON (
		               S.ID_COMPANY = C.ID_COMPANY
		               AND S.COD_CLIENTE = C.COD_CLIENTE
	               )

	               LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON (
		               S.ID_COMPANY = SRLR.ID_COMPANY
		               AND S.COD_SERV_RUTA_LINEA_REGULAR = SRLR.COD_SERV_RUTA_LINEA_REGULAR
	               )

	               LEFT JOIN SERV_AGREGACION SA ON (
		               S.ID_COMPANY = SA.ID_COMPANY
		               AND S.COD_SERV_AGREGACION = SA.COD_SERV_AGREGACION
	               )

	               LEFT JOIN SERV_RUTA_BLOQUE_DETALLE BD ON (
		               S.ID_COMPANY = BD.ID_COMPANY
		               AND S.COD_SERV_RUTA = BD.COD_SERV_RUTA
	               )

	               LEFT JOIN SERV_RUTA_FESTIVO SRF ON (
		               S.ID_COMPANY = SRF.ID_COMPANY
		               AND S.COD_SERV_RUTA = SRF.COD_SERV_RUTA
                       {JOIN_CALENDARIO}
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

	               LEFT JOIN SERVICIO_TIPO ST ON (
		               S.ID_COMPANY = ST.ID_COMPANY
		               AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	               ) 
                  
                   LEFT JOIN CALENDARIO CAL ON (
                      S.ID_COMPANY = CAL.ID_COMPANY
                      AND S.COD_CALENDARIO = CAL.COD_CALENDARIO
                  )

	               LEFT JOIN (
		               SELECT 
			               DISTINCT ER.ID_COMPANY,
			               ER.COD_SERV_RUTA
		               FROM 
			               ENRUTA_RUTAS ER
		               WHERE 
			               ER.ID_COMPANY = @ID_COMPANY
	               ) as ENRUTA ON (
		               S.ID_COMPANY = ENRUTA.ID_COMPANY
		               AND S.COD_SERV_RUTA = ENRUTA.COD_SERV_RUTA
	               ) 

                  LEFT JOIN (
                      SELECT 
                          DISTINCT SRR.ID_COMPANY,
                          SRR.COD_SERV_RUTA
                      FROM 
                          SERV_RUTA_RECORRIDO SRR
                      WHERE 
                          SRR.ID_COMPANY = @ID_COMPANY
                   ) AS RECORRIDO ON (
                      S.ID_COMPANY = RECORRIDO.ID_COMPANY
                      AND S.COD_SERV_RUTA = RECORRIDO.COD_SERV_RUTA
                  )

               WHERE 
	               S.ID_COMPANY = @ID_COMPANY
                    {FILTROS} 
               GROUP BY " + sColumnasSeleccionadas.Replace("as DESC_LINEA_REGULAR", string.Empty).Replace("as DESC_AGREGACION", string.Empty)
                          .Replace("as NOMBRE_CONDUCTOR", string.Empty).Replace("as NOMBRE_ASISTENTE", string.Empty)
                          .Replace("as SERVICIO_TIPO", string.Empty).Replace("as COLOR_SERVICIO", string.Empty)
                          .Replace("as DESC_CALENDARIO", string.Empty)
                          .Replace("CASE WHEN ENRUTA.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as VISIBLE_VOLCANO_ENRUTA",
                                   "ENRUTA.COD_SERV_RUTA")
                          .Replace("CASE WHEN RECORRIDO.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as RECORRIDO_GUARDADO",
                                   "RECORRIDO.COD_SERV_RUTA")
                          +
               @" ORDER BY {ORDER} {ORDERDIR}
               OFFSET @OFFSET ROWS
               FETCH NEXT @NUMREGISTROS ROWS ONLY
               ";

            // CLIENTE is an inner join, so a route without a matching client never appears. The
            // left joins to SERV_RUTA_BLOQUE_DETALLE and SERV_RUTA_FESTIVO can give several rows
            // per route. The GROUP BY over every selected expression folds those rows back into
            // one per distinct combination. For that reason the two CASE flags are grouped by
            // their ENRUTA and RECORRIDO keys, and every alias is stripped from the GROUP BY text.
            // Both derived tables are DISTINCT per route, so each adds at most one match.
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // These parameters feed OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY.
                // SQL Server rejects a negative offset and a fetch count below one, so Offset must
                // be at least 0 and NumRegistros at least 1. For example, page 3 with 50 rows per
                // page is Offset 100 and NumRegistros 50.
                ListParam.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
                ListParam.Add("OFFSET", SqlDbType.Int, Offset);

                // Collects AND clauses that follow S.ID_COMPANY = @ID_COMPANY once {FILTROS} is
                // replaced. With no recognised key it stays empty and only the company condition
                // applies. All clauses are ANDed, so the order in which they are appended does not
                // change the result.
                string sWheres = string.Empty;

                // Only the presence of the key matters; its value is never read. Routes are kept
                // when FECHA_FIN is today or later, comparing against today's date without the
                // time.
                if (Filtros.ContainsKey("NO_CADUCADA"))
                {
                    sWheres += " AND S.FECHA_FIN >= CONVERT(DATE, GETDATE()) ";
                }

                // Exact route code. Because every clause is ANDed, combining it with the _INI and
                // _FIN keys narrows further; INI 10 with FIN 20 alone keeps codes 10 to 20
                // inclusive.
                if (Filtros.ContainsKey("COD_SERV_RUTA"))
                {
                    // Convert.ToInt32 accepts numbers and numeric strings. A non-numeric string
                    // throws FormatException, which the catch below rewraps with the type-name
                    // prefix.
                    ListParam.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                    sWheres += "AND S.COD_SERV_RUTA = @COD_SERV_RUTA ";
                }

                if (Filtros.ContainsKey("COD_SERV_RUTA_INI"))
                {
                    ListParam.Add("COD_SERV_RUTA_INI", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_INI"]));
                    sWheres += "AND S.COD_SERV_RUTA >= @COD_SERV_RUTA_INI ";
                }

                if (Filtros.ContainsKey("COD_SERV_RUTA_FIN"))
                {
                    ListParam.Add("COD_SERV_RUTA_FIN", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_FIN"]));
                    sWheres += "AND S.COD_SERV_RUTA <= @COD_SERV_RUTA_FIN ";
                }

                // Tests C.COD_CLIENTE, which equals S.COD_CLIENTE through the inner join on
                // CLIENTE, so it selects the same routes as testing the route column.
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    ListParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sWheres += "AND C.COD_CLIENTE = @COD_CLIENTE ";
                }

                // Substring match: the server wraps the value in % and compares under
                // Latin1_General_CI_AI on both sides, so case and accents are ignored and 'avila'
                // finds 'Ávila'. A % or _ inside the value still acts as a LIKE wildcard.
                if (Filtros.ContainsKey("CLIENTE_NOMBRE"))
                {
                    // The text is bound as a parameter, so a quote in the search value is compared
                    // literally and cannot end the SQL string.
                    ListParam.Add("CLIENTE_NOMBRE", SqlDbType.NVarChar, Convert.ToString(Filtros["CLIENTE_NOMBRE"]));
                    sWheres += "AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLIENTE_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Same case- and accent-insensitive substring match, applied to the route's
                // reference.
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    ListParam.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sWheres += "AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Same substring match, applied to the route description.
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    ListParam.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sWheres += "AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Each weekday key compares the route's flag with the converted value. A false
                // value therefore selects routes that do not run that day; it does not switch the
                // filter off. Convert.ToBoolean accepts bools, nonzero or zero numbers, and the
                // strings 'True' and 'False'; the string '1' throws.
                if (Filtros.ContainsKey("LUNES"))
                {
                    ListParam.Add("LUNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["LUNES"]));
                    sWheres += "AND S.LUNES = @LUNES ";
                }

                if (Filtros.ContainsKey("MARTES"))
                {
                    ListParam.Add("MARTES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MARTES"]));
                    sWheres += "AND S.MARTES = @MARTES ";
                }

                if (Filtros.ContainsKey("MIERCOLES"))
                {
                    ListParam.Add("MIERCOLES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MIERCOLES"]));
                    sWheres += "AND S.MIERCOLES = @MIERCOLES ";
                }

                if (Filtros.ContainsKey("JUEVES"))
                {
                    ListParam.Add("JUEVES", SqlDbType.Bit, Convert.ToBoolean(Filtros["JUEVES"]));
                    sWheres += "AND S.JUEVES = @JUEVES ";
                }

                if (Filtros.ContainsKey("VIERNES"))
                {
                    ListParam.Add("VIERNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["VIERNES"]));
                    sWheres += "AND S.VIERNES = @VIERNES ";
                }

                if (Filtros.ContainsKey("SABADO"))
                {
                    ListParam.Add("SABADO", SqlDbType.Bit, Convert.ToBoolean(Filtros["SABADO"]));
                    sWheres += "AND S.SABADO = @SABADO ";
                }

                if (Filtros.ContainsKey("DOMINGO"))
                {
                    ListParam.Add("DOMINGO", SqlDbType.Bit, Convert.ToBoolean(Filtros["DOMINGO"]));
                    sWheres += "AND S.DOMINGO = @DOMINGO ";
                }

                // A value of 1 selects active routes; any other integer, including 0 or 2, selects
                // inactive ones.
                if (Filtros.ContainsKey("ACTIVA"))
                {
                    int iActiva = Convert.ToInt32(Filtros["ACTIVA"]);
                    // Active means not cancelled ('C') and today's date within FECHA_INICIO and
                    // FECHA_FIN inclusive. A NULL PERIODICIDAD makes != 'C' unknown, so such
                    // routes never count as active here.
                    if (iActiva == 1) //Activas
                    {
                        sWheres += " AND ( (S.PERIODICIDAD != 'C') AND (FECHA_INICIO <= CONVERT(DATE, GETDATE())  AND CONVERT(DATE, GETDATE()) <= FECHA_FIN) ) ";
                    }
                    else //No activas
                    {
                        // Inactive means cancelled, not yet started or already ended, with
                        // GETDATE() compared including its time. A route with NULL PERIODICIDAD
                        // can only appear here through its dates.
                        sWheres += " AND ( (S.PERIODICIDAD = 'C') OR (GETDATE() < FECHA_INICIO) OR (FECHA_FIN < GETDATE()) ) ";
                    }
                }

                // True keeps routes tied to a regular line (code above zero); false keeps routes
                // whose code is NULL or 0. A negative code matches neither branch.
                if (Filtros.ContainsKey("ES_LINEA"))
                {
                    bool bEsLinea = Convert.ToBoolean(Filtros["ES_LINEA"]);
                    if (bEsLinea)
                    {
                        sWheres += " AND (S.COD_SERV_RUTA_LINEA_REGULAR > 0) ";
                    }
                    else
                    {
                        sWheres += " AND ( (S.COD_SERV_RUTA_LINEA_REGULAR IS NULL) OR (S.COD_SERV_RUTA_LINEA_REGULAR = 0) ) ";
                    }
                }

                // Keeps routes that are not cancelled, counting a NULL periodicity as not
                // cancelled, and that end on or after the date part of FECHA. The start date is
                // not checked, so routes that begin after FECHA still pass.
                if (Filtros.ContainsKey("FECHA"))
                {
                    // Convert.ToDateTime parses string values with the current culture, so a date
                    // string must match that culture's format.
                    ListParam.Add("FECHA", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA"]));
                    sWheres += " AND (S.PERIODICIDAD != 'C' OR S.PERIODICIDAD IS NULL) AND S.FECHA_FIN >= CONVERT(DATE, @FECHA) ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    ListParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    sWheres += " AND S.COD_EMPRESA = @COD_EMPRESA ";
                }

                // Relies on the BD left join. A value of 1 keeps routes with a block detail whose
                // block code is above zero; any other value keeps routes with no detail row at
                // all. A route with several detail rows is folded to one by the GROUP BY.
                if (Filtros.ContainsKey("ASIGNADO_A_BLOQUE"))
                {
                    int iAsignado = Convert.ToInt32(Filtros["ASIGNADO_A_BLOQUE"]);
                    if (iAsignado == 1)
                        sWheres += " AND BD.COD_SERV_RUTA_BLOQUE > 0 ";
                    else
                        sWheres += " AND BD.COD_SERV_RUTA_BLOQUE IS NULL ";
                }

                // Only 1 and 0 filter; any other integer adds nothing. For 0, a NULL
                // VISIBLE_EN_APP_SCHOOLS counts as not visible.
                if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
                {
                    int iVisiblePasajeros = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);
                    if (iVisiblePasajeros == 1)
                        sWheres += " AND S.VISIBLE_EN_APP_SCHOOLS = 1 ";
                    if (iVisiblePasajeros == 0)
                        sWheres += " AND (S.VISIBLE_EN_APP_SCHOOLS = 0 OR S.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
                }

                // A value of 1 keeps routes listed in ENRUTA_RUTAS for this company; any other
                // value keeps routes absent from it. The {NOT} token exists only in this local
                // string, so it is resolved before the clause joins sWheres.
                if (Filtros.ContainsKey("VISIBLE_VOLCANO_EN_RUTA"))
                {
                    int iVisibleVolcanoEnRuta = Convert.ToInt32(Filtros["VISIBLE_VOLCANO_EN_RUTA"]);
                    string sFiltroNOT = @" AND S.COD_SERV_RUTA {NOT} IN (
                                                SELECT DISTINCT ER.COD_SERV_RUTA
                                                FROM ENRUTA_RUTAS ER
                                                WHERE ER.ID_COMPANY = @ID_COMPANY)";
                    if (iVisibleVolcanoEnRuta == 1) // Visibles en Volcano-En-Ruta
                        sFiltroNOT = sFiltroNOT.Replace("{NOT}", string.Empty);
                    else // No visibles
                        sFiltroNOT = sFiltroNOT.Replace("{NOT}", "NOT");
                    sWheres += sFiltroNOT;
                }

                // The year is added to the SERV_RUTA_FESTIVO join condition itself, so only
                // holiday rows of that year attach, and the WHERE clause then lets through routes
                // with no holiday row for that year. The placeholder is replaced in both branches;
                // otherwise the literal {JOIN_CALENDARIO} would reach the server.
                if (Filtros.ContainsKey("ANY_CALENDARIO"))
                {
                    ListParam.Add("ANY_CALENDARIO", SqlDbType.NVarChar,
                        Convert.ToInt32(Filtros["ANY_CALENDARIO"]));
                    sWheres += " AND (SRF.COD_FESTIVO IS NULL OR SRF.ANY_CALENDARIO <> @ANY_CALENDARIO) ";
                    sSQL = sSQL.Replace("{JOIN_CALENDARIO}", "AND SRF.ANY_CALENDARIO = @ANY_CALENDARIO");
                }
                else
                {
                    sSQL = sSQL.Replace("{JOIN_CALENDARIO}", string.Empty);
                }

                // Substring match on the driver name. CON is a left join, so routes without a
                // driver have a NULL name, fail the LIKE and drop out whenever this key is
                // present.
                if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
                {
                    ListParam.Add("NOMBRE_CONDUCTOR", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                    sWheres += " AND CON.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Same substring match on the plate. Routes without a vehicle drop out once this
                // key is present.
                if (Filtros.ContainsKey("MATRICULA"))
                {
                    ListParam.Add("MATRICULA", SqlDbType.NVarChar, Convert.ToString(Filtros["MATRICULA"]));
                    sWheres += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_SERV_AGREGACION"))
                {
                    ListParam.Add("COD_SERV_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_AGREGACION"]));
                    sWheres += " AND S.COD_SERV_AGREGACION = @COD_SERV_AGREGACION ";
                }

                // FECHA_INI and FECHA_FIN together keep routes whose validity covers the whole
                // requested span: start on or before FECHA_INI and end on or after FECHA_FIN. A
                // route valid from day 1 to day 30 passes for days 5 to 10 but not for days 25 to
                // 40. The raw dictionary value is bound without Convert.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    ListParam.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                    sWheres += " AND S.FECHA_INICIO <= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    ListParam.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                    sWheres += " AND S.FECHA_FIN >= @FECHA_FIN ";
                }

                // Routes of one regular line; the value must convert to int.
                if (Filtros.ContainsKey("COD_SERV_RUTA_LINEA_REGULAR"))
                {
                    ListParam.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_LINEA_REGULAR"]));
                    sWheres += " AND S.COD_SERV_RUTA_LINEA_REGULAR = @COD_SERV_RUTA_LINEA_REGULAR ";
                }

                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    ListParam.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));
                    sWheres += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                if (Filtros.ContainsKey("COD_BASE"))
                {
                    ListParam.Add("COD_BASE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_BASE"]));
                    sWheres += "AND S.COD_BASE = @COD_BASE ";
                }

                // The comma list is reduced to integers by SanearListaCodigos before being spliced
                // into IN (...); '5,abc, 9' becomes '5,9'. If nothing parses, the text becomes IN
                // ( ) and the server rejects the statement, so at least one valid code is needed.
                if (Filtros.ContainsKey("COD_SERV_RUTA_IN"))
                {
                    string sCodServRutaIn = SanearListaCodigos(Convert.ToString(Filtros["COD_SERV_RUTA_IN"]));
                    sWheres += " AND S.COD_SERV_RUTA IN (" + sCodServRutaIn + ") ";
                }

                // Runs after {JOIN_CALENDARIO} has been resolved above, so every placeholder
                // except the ordering ones is gone before the sort is chosen.
                sSQL = sSQL.Replace("{FILTROS}", sWheres);

                //Ordenacion
                string sOrder = "S.COD_SERV_RUTA";
                // An empty direction becomes DESC. A null direction passes both checks unchanged,
                // and string.Replace with null removes {ORDERDIR}, so the sort falls back to SQL's
                // ascending default.
                if (OrderDir == string.Empty) OrderDir = "DESC"; //no se introduce ASC DESC en order by, es un parámetro
                // The direction is spliced in as text, so anything other than ASC or DESC, in any
                // case, is replaced with DESC; 'asc' is kept as written.
                if (!string.IsNullOrEmpty(OrderDir) && OrderDir.ToUpperInvariant() != "ASC" && OrderDir.ToUpperInvariant() != "DESC")
                    OrderDir = "DESC";
                // Only these names are accepted, each mapped to a qualified expression. Any other
                // Order, null included, keeps the default S.COD_SERV_RUTA, because OFFSET/FETCH
                // needs an ORDER BY and {ORDER} must always receive an expression.
                if (Order == "COD_SERV_RUTA" || Order == "NOMBRE" || Order == "REFERENCIA" ||
                   Order == "DESCRIPCION" || Order == "FECHA_INICIO" || Order == "FECHA_FIN" ||
                   Order == "NUM_PLAZAS" || Order == "HORA_SALIDA" || Order == "HORA_LLEGADA" || Order == "PERIODICIDAD")
                { // ok, los campos son correctos 
                    // HORA_SALIDA and HORA_LLEGADA are converted to TIME so rows sort by clock
                    // time whatever date part is stored. PERIODICIDAD is wrapped in MAX because in
                    // grid mode it is not in the GROUP BY list, and a bare column would be
                    // rejected.
                    if (Order == "COD_SERV_RUTA") sOrder = "S.COD_SERV_RUTA";
                    else if (Order == "NOMBRE") sOrder = "C.NOMBRE";
                    else if (Order == "REFERENCIA") sOrder = "S.REFERENCIA";
                    else if (Order == "DESCRIPCION") sOrder = "S.DESCRIPCION";
                    else if (Order == "FECHA_INICIO") sOrder = "S.FECHA_INICIO";
                    else if (Order == "FECHA_FIN") sOrder = "S.FECHA_FIN";
                    else if (Order == "NUM_PLAZAS") sOrder = "S.NUM_PLAZAS";
                    else if (Order == "HORA_SALIDA") sOrder = "CONVERT(TIME, S.HORA_SALIDA)";
                    else if (Order == "HORA_LLEGADA") sOrder = "CONVERT(TIME, S.HORA_LLEGADA)";
                    else if (Order == "PERIODICIDAD") sOrder = "MAX(S.PERIODICIDAD)";
                }
                sSQL = sSQL.Replace("{ORDER}", sOrder);
                sSQL = sSQL.Replace("{ORDERDIR}", OrderDir);

                // Runs inside the inherited TRANS with every parameter collected above. Each @name
                // in the text must have a matching entry in ListParam, and parameters are only
                // added for the filters actually used.
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception is not attached. The message
                // reads as the full type name followed directly by the database or conversion
                // error text.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Counts distinct route codes matching the same filter keys as ConsultaGrid, as the total
        /// that goes with its paged rows. It uses the same joins except the ENRUTA and RECORRIDO
        /// derived tables. Filtros must not be null. With no try block, SQL and conversion errors
        /// reach the caller with their own exception type.
        /// </summary>
        public int ContarRutas(Dictionary<string, object> Filtros)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            // DISTINCT S.COD_SERV_RUTA inside the subquery removes the duplicates produced by the
            // block-detail and holiday joins, so a route with three holiday rows counts once.
            string sQuery =
               @"SELECT 
				COUNT(*) NUM
			FROM 
			(
				SELECT 
					DISTINCT S.COD_SERV_RUTA
				FROM 
					SERV_RUTA S
					JOIN CLIENTE C ON (
						S.ID_COMPANY = C.ID_COMPANY
						AND S.COD_CLIENTE = C.COD_CLIENTE
					)
					LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON (
						S.ID_COMPANY = SRLR.ID_COMPANY
						AND S.COD_SERV_RUTA_LINEA_REGULAR = SRLR.COD_SERV_RUTA_LINEA_REGULAR
					)
					LEFT JOIN SERV_AGREGACION SA ON (
						S.ID_COMPANY = SA.ID_COMPANY
						AND S.COD_SERV_AGREGACION = SA.COD_SERV_AGREGACION
					)
					LEFT JOIN SERV_RUTA_BLOQUE_DETALLE BD ON (
						S.ID_COMPANY = BD.ID_COMPANY
						AND S.COD_SERV_RUTA = BD.COD_SERV_RUTA
					)
					LEFT JOIN SERV_RUTA_FESTIVO SRF ON (
						S.ID_COMPANY = SRF.ID_COMPANY
						AND S.COD_SERV_RUTA = SRF.COD_SERV_RUTA
                        {JOIN_CALENDARIO}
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
					LEFT JOIN SERVICIO_TIPO ST ON (
						S.ID_COMPANY = ST.ID_COMPANY
						AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
					)  
                    LEFT JOIN CALENDARIO CAL ON (
                        S.ID_COMPANY = CAL.ID_COMPANY
                        AND S.COD_CALENDARIO = CAL.COD_CALENDARIO
                    )
		WHERE 
			S.ID_COMPANY = @ID_COMPANY {FILTROS}
	) AS SUBCONSULTA; ";

            ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sWheres = string.Empty;

            // The filter blocks mirror ConsultaGrid key for key. A filter added there needs a twin
            // here, or the total and the listed rows will disagree.
            if (Filtros.ContainsKey("NO_CADUCADA"))
            {
                sWheres += " AND S.FECHA_FIN >= CONVERT(DATE, GETDATE()) ";
            }

            if (Filtros.ContainsKey("COD_SERV_RUTA"))
            {
                ListParam.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                sWheres += " AND S.COD_SERV_RUTA = @COD_SERV_RUTA ";
            }

            if (Filtros.ContainsKey("COD_SERV_RUTA_INI"))
            {
                ListParam.Add("COD_SERV_RUTA_INI", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_INI"]));
                sWheres += " AND S.COD_SERV_RUTA >= @COD_SERV_RUTA_INI ";
            }

            if (Filtros.ContainsKey("COD_SERV_RUTA_FIN"))
            {
                ListParam.Add("COD_SERV_RUTA_FIN", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_FIN"]));
                sWheres += " AND S.COD_SERV_RUTA <= @COD_SERV_RUTA_FIN ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                ListParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                // Tests S.COD_CLIENTE, which matches C.COD_CLIENTE through the inner join, so the
                // rows are the same as in the grid.
                sWheres += " AND S.COD_CLIENTE = @COD_CLIENTE ";
            }

            if (Filtros.ContainsKey("CLIENTE_NOMBRE"))
            {
                ListParam.Add("CLIENTE_NOMBRE", SqlDbType.NVarChar, Convert.ToString(Filtros["CLIENTE_NOMBRE"]));
                sWheres += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLIENTE_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("REFERENCIA"))
            {
                ListParam.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sWheres += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("DESCRIPCION"))
            {
                ListParam.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                sWheres += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("LUNES"))
            {
                ListParam.Add("LUNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["LUNES"]));
                sWheres += " AND S.LUNES = @LUNES ";
            }

            if (Filtros.ContainsKey("MARTES"))
            {
                ListParam.Add("MARTES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MARTES"]));
                sWheres += " AND S.MARTES = @MARTES ";
            }

            if (Filtros.ContainsKey("MIERCOLES"))
            {
                ListParam.Add("MIERCOLES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MIERCOLES"]));
                sWheres += " AND S.MIERCOLES = @MIERCOLES ";
            }

            if (Filtros.ContainsKey("JUEVES"))
            {
                ListParam.Add("JUEVES", SqlDbType.Bit, Convert.ToBoolean(Filtros["JUEVES"]));
                sWheres += " AND S.JUEVES = @JUEVES ";
            }

            if (Filtros.ContainsKey("VIERNES"))
            {
                ListParam.Add("VIERNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["VIERNES"]));
                sWheres += " AND S.VIERNES = @VIERNES ";
            }

            if (Filtros.ContainsKey("SABADO"))
            {
                ListParam.Add("SABADO", SqlDbType.Bit, Convert.ToBoolean(Filtros["SABADO"]));
                sWheres += " AND S.SABADO = @SABADO ";
            }

            if (Filtros.ContainsKey("DOMINGO"))
            {
                ListParam.Add("DOMINGO", SqlDbType.Bit, Convert.ToBoolean(Filtros["DOMINGO"]));
                sWheres += " AND S.DOMINGO = @DOMINGO ";
            }

            if (Filtros.ContainsKey("ACTIVA"))
            {
                int iActiva = Convert.ToInt32(Filtros["ACTIVA"]);
                if (iActiva == 1) //Activas
                {
                    sWheres += " AND ( (S.PERIODICIDAD != 'C') AND (FECHA_INICIO <= GETDATE() AND GETDATE() <= FECHA_FIN) ) ";
                }
                else //No activas
                {
                    sWheres += " AND ( (S.PERIODICIDAD = 'C') OR (GETDATE() < FECHA_INICIO) OR (FECHA_FIN < GETDATE()) ) ";
                }
            }

            if (Filtros.ContainsKey("ES_LINEA"))
            {
                bool bEsLinea = Convert.ToBoolean(Filtros["ES_LINEA"]);
                if (bEsLinea)
                {
                    sWheres += " AND (S.COD_SERV_RUTA_LINEA_REGULAR > 0)";
                }
                else
                {
                    sWheres += " AND ( (S.COD_SERV_RUTA_LINEA_REGULAR IS NULL) OR (S.COD_SERV_RUTA_LINEA_REGULAR = 0) ) ";
                }
            }

            if (Filtros.ContainsKey("FECHA"))
            {
                ListParam.Add("FECHA", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA"]));
                sWheres += " AND (S.PERIODICIDAD != 'C' OR S.PERIODICIDAD IS NULL) AND S.FECHA_FIN >= CONVERT(DATE, @FECHA) ";
            }

            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                ListParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sWheres += " AND S.COD_EMPRESA = @COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("ASIGNADO_A_BLOQUE"))
            {
                int iAsignado = Convert.ToInt32(Filtros["ASIGNADO_A_BLOQUE"]);
                if (iAsignado == 1)
                    sWheres += " AND BD.COD_SERV_RUTA_BLOQUE > 0 ";
                else
                    sWheres += "AND BD.COD_SERV_RUTA_BLOQUE IS NULL ";
            }

            if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
            {
                int iVisibleAppAsistencia = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);
                if (iVisibleAppAsistencia == 1)
                    sWheres += " AND S.VISIBLE_EN_APP_SCHOOLS = 1 ";
                if (iVisibleAppAsistencia == 0)
                    sWheres += " AND (S.VISIBLE_EN_APP_SCHOOLS = 0 OR S.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
            }

            // This filter carries its own subquery on ENRUTA_RUTAS, which is why the count query
            // needs no ENRUTA derived table.
            if (Filtros.ContainsKey("VISIBLE_VOLCANO_EN_RUTA"))
            {
                int iVisibleVolcanoEnRuta = Convert.ToInt32(Filtros["VISIBLE_VOLCANO_EN_RUTA"]);
                string sFiltroNOT = @" AND S.COD_SERV_RUTA {NOT} IN (
                                                SELECT DISTINCT ER.COD_SERV_RUTA
                                                FROM ENRUTA_RUTAS ER
                                                WHERE ER.ID_COMPANY = @ID_COMPANY)";
                if (iVisibleVolcanoEnRuta == 1) // Visibles en Volcano-En-Ruta
                    sFiltroNOT = sFiltroNOT.Replace("{NOT}", string.Empty);
                else // No visibles
                    sFiltroNOT = sFiltroNOT.Replace("{NOT}", "NOT");
                sWheres += sFiltroNOT;
            }

            // Same holiday-year handling as the grid: the year goes into the SERV_RUTA_FESTIVO
            // join, and the placeholder is cleared when the key is missing.
            if (Filtros.ContainsKey("ANY_CALENDARIO"))
            {
                ListParam.Add("ANY_CALENDARIO", SqlDbType.NVarChar,
                    Convert.ToInt32(Filtros["ANY_CALENDARIO"]));
                sWheres += " AND (SRF.COD_FESTIVO IS NULL OR SRF.ANY_CALENDARIO<>@ANY_CALENDARIO) ";
                sQuery = sQuery.Replace("{JOIN_CALENDARIO}", "AND SRF.ANY_CALENDARIO = @ANY_CALENDARIO");
            }
            else
            {
                sQuery = sQuery.Replace("{JOIN_CALENDARIO}", string.Empty);
            }

            if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
            {
                ListParam.Add("NOMBRE_CONDUCTOR", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                sWheres += " AND CON.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("MATRICULA"))
            {
                ListParam.Add("MATRICULA", SqlDbType.NVarChar, Convert.ToString(Filtros["MATRICULA"]));
                sWheres += "AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("COD_SERV_AGREGACION"))
            {
                ListParam.Add("COD_SERV_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_AGREGACION"]));
                sWheres += " AND S.COD_SERV_AGREGACION = @COD_SERV_AGREGACION ";
            }

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListParam.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                sWheres += " AND S.FECHA_INICIO <= @FECHA_INI ";
            }

            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListParam.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                sWheres += " AND S.FECHA_FIN >= @FECHA_FIN ";
            }

            if (Filtros.ContainsKey("COD_SERV_RUTA_LINEA_REGULAR"))
            {
                ListParam.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_LINEA_REGULAR"]));
                sWheres += " AND S.COD_SERV_RUTA_LINEA_REGULAR = @COD_SERV_RUTA_LINEA_REGULAR ";
            }

            if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
            {
                ListParam.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));
                sWheres += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
            }

            if (Filtros.ContainsKey("COD_BASE"))
            {
                ListParam.Add("COD_BASE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_BASE"]));
                sWheres += " AND S.COD_BASE = @COD_BASE ";
            }

            // Same integer cleaning as the grid; a list with nothing parseable produces IN ( ) and
            // fails on the server.
            if (Filtros.ContainsKey("COD_SERV_RUTA_IN"))
            {
                string sCodServRutaIn = SanearListaCodigos(Convert.ToString(Filtros["COD_SERV_RUTA_IN"]));
                sWheres += " AND S.COD_SERV_RUTA IN (" + sCodServRutaIn + ") ";
            }

            sQuery = sQuery.Replace("{FILTROS}", sWheres);

            oTable = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, TRANS);

            // COUNT(*) over the subquery always yields one row, holding 0 when nothing matches.
            // The empty-string check covers a DBNull value, and any other row count also returns
            // 0.
            if (oTable.Rows.Count == 1)
            {
                string sTotal = oTable.Rows[0]["NUM"].ToString();
                if (sTotal == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sTotal);
            }
            else
                return 0;
        }
        
        

        /// <summary>
        /// Returns all non-cancelled routes, counting a NULL periodicity as not cancelled, whose
        /// FECHA_FIN is today or later. Each row has every SERV_RUTA column plus the client name as
        /// CLIENTE_NOMBRE, ordered by route code, with no paging or filters.
        /// </summary>
        public DataTable ConsultaGridNoCanceladas()
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                SR.*,
	                C.NOMBRE CLIENTE_NOMBRE
                FROM 
	                SERV_RUTA SR

	                JOIN CLIENTE C ON (
		                SR.ID_COMPANY = C.ID_COMPANY
		                AND SR.COD_CLIENTE = C.COD_CLIENTE
	                )
                WHERE 
	                SR.ID_COMPANY = @ID_COMPANY
	                AND (
		                SR.PERIODICIDAD <> 'C'
		                OR SR.PERIODICIDAD IS NULL
	                )
	                AND SR.FECHA_FIN >= CAST(GETDATE() AS DATE)
                ORDER BY 
	                SR.COD_SERV_RUTA
                ";

            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Lists one client's non-cancelled routes, each with a count of assigned users.
        /// PERIODICIDAD &lt;&gt; 'C' is unknown for NULL, so routes without a periodicity are left
        /// out, and no end date is checked. COUNT(SRPU.COD_USUARIO) skips NULLs, so a route without
        /// stops or without matched users still appears, with 0. SRPU only matches users listed in
        /// CLIENTE_USUARIO for the same client.
        /// </summary>
        public DataTable ConsultaGridNoCanceladasPorCliente(int COD_CLIENTE)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                SR.COD_SERV_RUTA,
	                SR.DESCRIPCION,
	                SR.HORA_SALIDA,
	                SR.HORA_LLEGADA,
	                COUNT(SRPU.COD_USUARIO) AS TOTAL_USUARIOS
                FROM 
	                SERV_RUTA SR

	                JOIN CLIENTE C ON (
		                SR.ID_COMPANY = C.ID_COMPANY
		                AND SR.COD_CLIENTE = C.COD_CLIENTE
	                )

	                LEFT JOIN CLIENTE_USUARIO CU ON (
		                CU.ID_COMPANY = C.ID_COMPANY
		                AND CU.COD_CLIENTE = C.COD_CLIENTE
	                )

	                LEFT JOIN SERV_RUTA_PARADA SRP ON (
		                SRP.ID_COMPANY = SR.ID_COMPANY
		                AND SRP.COD_SERV_RUTA = SR.COD_SERV_RUTA
	                )

	                LEFT JOIN SERV_RUTA_PARADA_USUARIO SRPU ON (
		                SRPU.ID_COMPANY = SRP.ID_COMPANY
		                AND SRPU.COD_SERV_RUTA = SRP.COD_SERV_RUTA
		                AND SRPU.NUM_PARADA = SRP.NUM_PARADA
		                AND SRPU.COD_USUARIO = CU.COD_USUARIO
	                )

                WHERE 
	                SR.ID_COMPANY = @ID_COMPANY
	                AND SR.PERIODICIDAD <> 'C'
	                AND C.COD_CLIENTE = @COD_CLIENTE
                GROUP BY 
	                SR.COD_SERV_RUTA,
	                SR.DESCRIPCION,
	                SR.HORA_SALIDA,
	                SR.HORA_LLEGADA
                ORDER BY 
	                SR.COD_SERV_RUTA;
                ";

            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns one row per reiteration and per user assigned to any stop of its route, with the
        /// user's name and client. The inner joins drop reiterations whose route has no stops or no
        /// assigned users. A reiteration must depart on or after FECHA_MIN and arrive on or before
        /// FECHA_MAX.
        /// </summary>
        public DataTable ConsultaGridGestionarAsistenciaImporte(DateTime FECHA_MIN, DateTime FECHA_MAX)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                RE.ID_COMPANY,
	                RE.COD_SERV_RUTA,
	                RE.COD_SERV_REITERACION,
	                CU.NOMBRE,
                    RU.DESCRIPCION AS DESCRIPCION_RUTA,
	                CU.COD_CLIENTE,
	                CU.COD_USUARIO,
	                RE.FECHA_SALIDA,
	                RE.FECHA_LLEGADA,
	                RE.HORA_PRESENTA,
	                RE.HORA_SALIDA,
	                RE.HORA_LLEGADA
                FROM 
	                SERV_REITERACION RE

	                JOIN SERV_RUTA RU ON (
		                RE.ID_COMPANY = RU.ID_COMPANY
		                AND RE.COD_SERV_RUTA = RU.COD_SERV_RUTA
	                )

	                JOIN SERV_RUTA_PARADA RUP ON (
		                RU.ID_COMPANY = RUP.ID_COMPANY
		                AND RU.COD_SERV_RUTA = RUP.COD_SERV_RUTA
	                )

	                JOIN SERV_RUTA_PARADA_USUARIO RUPU ON (
		                RUP.ID_COMPANY = RUPU.ID_COMPANY
		                AND RUP.COD_SERV_RUTA = RUPU.COD_SERV_RUTA
		                AND RUP.NUM_PARADA = RUPU.NUM_PARADA
	                )

	                JOIN CLIENTE_USUARIO CU ON (
		                RUPU.ID_COMPANY = CU.ID_COMPANY
		                AND RUPU.COD_USUARIO = CU.COD_USUARIO
	                )
                WHERE 
	                RE.ID_COMPANY = @ID_COMPANY
	                AND FECHA_SALIDA >= @FECHA_MIN
	                AND FECHA_LLEGADA <= @FECHA_MAX
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Both bounds are bound as Date, so the time parts of FECHA_MIN and FECHA_MAX are
                // discarded before comparison.
                ListParam.Add("FECHA_MIN", SqlDbType.Date, FECHA_MIN);
                ListParam.Add("FECHA_MAX", SqlDbType.Date, FECHA_MAX);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Groups one client's users by CURSO and counts each group. Users with a NULL CURSO form
        /// one group with a NULL key, while an empty string forms a separate group.
        /// </summary>
        public DataTable ConsultaCursos(int COD_CLIENTE)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                CU.CURSO,
	                COUNT(*) AS TOTAL_USUARIOS_CLIENTE
                FROM 
	                CLIENTE_USUARIO CU
                WHERE 
	                CU.ID_COMPANY = @ID_COMPANY
	                AND CU.COD_CLIENTE = @COD_CLIENTE
                GROUP BY 
	                CU.CURSO
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Routes where the given assistant is the main COD_ASISTENTE, with their weekday flags;
        /// COD_ASISTENTE_2 is not consulted.
        /// </summary>
        public DataTable ConsultaAsistentes(int COD_ASISTENTE)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                R.COD_SERV_RUTA,
	                R.DESCRIPCION,
	                R.LUNES,
	                R.MARTES,
	                R.MIERCOLES,
	                R.JUEVES,
	                R.VIERNES,
	                R.SABADO,
	                R.DOMINGO
                FROM 
	                SERV_RUTA R
                WHERE 
	                R.ID_COMPANY = @ID_COMPANY
	                AND R.COD_ASISTENTE = @COD_ASISTENTE
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Every column of one route; the table has no rows when the code does not exist for this
        /// company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_RUTA)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSelectSQL =
               @"SELECT 
	                *
                FROM 
	                SERV_RUTA
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_RUTA = @COD_SERV_RUTA
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSelectSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Each returned row is passed to LlenaDatos on the same object. For a missing code the
        /// caller gets a freshly constructed ServicioRuta, not null, so Existe is the way to tell
        /// the two cases apart.
        /// </summary>
        public ServicioRuta CargarFicha(int COD_SERV_RUTA)
        {
            ServicioRuta oUnidad = new ServicioRuta();

            foreach (DataRow oRow in ConsultaFicha(COD_SERV_RUTA).Rows)
            {
                oUnidad.LlenaDatos(oRow);
            }

            return oUnidad;
        }

        /// <summary>
        /// True when the route code exists for the current company. Query errors are rethrown with
        /// the type-name prefix; they are not turned into false.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSelectSQL =
               @"SELECT 
	                COD_SERV_RUTA
                FROM 
	                SERV_RUTA
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_RUTA = @COD_SERV_RUTA;
                ";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSelectSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oTable.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Devuelve la última COD_SERV_RUTA insertada en la base de datos
        /// para la empresa que está en uso.
        /// </summary>
        public int RecuperaId()
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSelectSQL =
                @"SELECT 
                    MAX(COD_SERV_RUTA) AS MAX_REG
                FROM 
	                SERV_RUTA
                WHERE 
	                ID_COMPANY = @ID_COMPANY;
                ";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSelectSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still returns one row holding NULL, which ToString turns into an
            // empty string, giving 0. The loop returns on its first row, and the final return 0
            // only covers a table with no rows.
            foreach (DataRow oRow in oTable.Rows)
            {
                string sMAX_REG = oRow["MAX_REG"].ToString();
                if (sMAX_REG == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sMAX_REG);
            }

            return 0;
        }
        /// <summary>
        /// Returns the code and description of the listed routes. The ints are joined into the IN
        /// list, so [4, 9, 12] becomes '4,9,12'. An empty list yields IN () and the server rejects
        /// the statement, so at least one code is needed.
        /// </summary>
        public DataTable ConsultaImpresionAppSchoolsListadoAsistenciaRutas(List<int> ListCodigos)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sCodigos = string.Empty;
            foreach (int iCod in ListCodigos)
                sCodigos += iCod.ToString() + ",";
            // Removes only the trailing comma left by the loop; an empty list stays an empty
            // string.
            if (sCodigos.EndsWith(","))
                sCodigos = sCodigos.Substring(0, sCodigos.Length - 1);

            string sSQL =
                @"SELECT 
	                COD_SERV_RUTA,
	                DESCRIPCION
                FROM 
	                SERV_RUTA
                WHERE 
	                ID_COMPANY = @ID_COMPANY
	                AND COD_SERV_RUTA IN (" + sCodigos + @");
                ";

            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns incidents recorded on reiterations of the listed routes whose departure falls in
        /// the given month and year, ordered by incident date. ListIncidencias optionally restricts
        /// the incident type codes, and each entry becomes its own parameter instead of being
        /// spliced into the text.
        /// </summary>
        public DataTable ConsultaImpresionAppSchoolsListadoAsistenciaRutasIncidencias(List<string> ListIncidencias,
            List<int> ListCodigos, int Mes, int Ano)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sCodigos = string.Empty;
            foreach (int iCod in ListCodigos)
                sCodigos += iCod.ToString() + ",";
            if (sCodigos.EndsWith(","))
                sCodigos = sCodigos.Substring(0, sCodigos.Length - 1);

            string sIncidenciasParam = string.Empty;
            int iIncidencia = 0;
            // Parameter names are numbered from 0. Two entries add @INCIDENCIA_0 and @INCIDENCIA_1
            // and build the text '@INCIDENCIA_0,@INCIDENCIA_1' for the IN list.
            foreach (string sIncidencia in ListIncidencias)
            {
                string sNombreParam = "INCIDENCIA_" + iIncidencia.ToString();
                ListParam.Add(sNombreParam, SqlDbType.NVarChar, sIncidencia);
                sIncidenciasParam += "@" + sNombreParam + ",";
                iIncidencia++;
            }
            if (sIncidenciasParam.EndsWith(","))
                sIncidenciasParam = sIncidenciasParam.Substring(0, sIncidenciasParam.Length - 1);

            string sSQL =
                @"SELECT 
	                RE.COD_SERV_RUTA,
	                REI.COD_SERV_REITERACION,
	                REI.ID_INCIDENCIA,
	                IT.DESCRIPCION INCIDENCIA_TIPO,
	                REI.COD_INCIDENCIA_TIPO,
	                REI.FECHA,
	                REI.DESCRIPCION INCIDENCIA_DESC,
	                REI.NOTAS
                FROM 
	                SERV_RUTA S

	                JOIN SERV_REITERACION RE ON (
		                S.ID_COMPANY = RE.ID_COMPANY
		                AND S.COD_SERV_RUTA = RE.COD_SERV_RUTA
	                )

	                JOIN SERV_REITERACION_INCI REI ON (
		                RE.ID_COMPANY = REI.ID_COMPANY
		                AND RE.COD_SERV_REITERACION = REI.COD_SERV_REITERACION
	                )

	                JOIN INCIDENCIA_TIPO IT ON (
		                REI.ID_COMPANY = IT.ID_COMPANY
		                AND REI.COD_INCIDENCIA_TIPO = IT.COD_INCIDENCIA_TIPO
	                )
                WHERE 
	                S.ID_COMPANY = @ID_COMPANY
                ";

            // An empty incident list skips the type filter, returning incidents of every type, so
            // no empty IN list is produced here.
            if (ListIncidencias.Count > 0)
                sSQL += @" AND IT.COD_INCIDENCIA_TIPO IN (" + sIncidenciasParam + @") ";

            // Route codes are spliced in directly, so an empty ListCodigos gives IN () and fails.
            // MONTH and YEAR on FECHA_SALIDA select one calendar month: Mes 2 keeps every
            // departure in February of year Ano.
            sSQL +=
                  @"   AND S.COD_SERV_RUTA IN (" + sCodigos + @")
                   AND MONTH(RE.FECHA_SALIDA) = @MES
                   AND YEAR(RE.FECHA_SALIDA) = @ANO
                ORDER BY 
	                REI.FECHA ASC;
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("MES", SqlDbType.Int, Mes);
                ListParam.Add("ANO", SqlDbType.Int, Ano);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns the stops of the listed routes with their assigned users, one row per stop and
        /// user after DISTINCT. A user without a CLIENTE_USUARIO row still appears, with NULL name
        /// and phone, and a user with a course shows as 'name - course'. Rows sort by route
        /// departure, then stop time, both as HH:mm text, which orders correctly because the values
        /// are zero-padded 24-hour times.
        /// </summary>
        public DataTable ConsultaImpresionAppSchoolsListadoAsistenciaParadas(List<int> ListCodRutas)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sCodigos = string.Empty;
            foreach (int iCod in ListCodRutas)
                sCodigos += iCod.ToString() + ",";
            if (sCodigos.EndsWith(","))
                sCodigos = sCodigos.Substring(0, sCodigos.Length - 1);

            string sSQL =
                @"SELECT 
	                DISTINCT SRP.COD_SERV_RUTA,
	                FORMAT(RU.HORA_SALIDA, 'HH:mm') HORA_SALIDA,
	                SRP.NUM_PARADA,
	                SRP.LUGAR_PARADA,
	                SRP.POBLACION,
	                FORMAT(SRP.HORA_PARADA, 'HH:mm') AS HORA_PARADA,
	                RU.COD_CLIENTE,
	                CU.COD_USUARIO,
	                CASE 
		                WHEN CU.CURSO IS NULL
		                OR CU.CURSO = '' THEN CU.NOMBRE
		                ELSE CONCAT(CU.NOMBRE, ' - ', CU.CURSO)
	                END AS NOMBRE,
	                CU.TELEF_1
                FROM 
	                SERV_RUTA_PARADA SRP

	                JOIN SERV_RUTA_PARADA_USUARIO SRPU ON (
		                SRPU.ID_COMPANY = SRP.ID_COMPANY
		                AND SRPU.COD_SERV_RUTA = SRP.COD_SERV_RUTA
		                AND SRPU.NUM_PARADA = SRP.NUM_PARADA
	                )

	                JOIN SERV_RUTA RU ON (
		                SRPU.ID_COMPANY = RU.ID_COMPANY
		                AND SRPU.COD_SERV_RUTA = RU.COD_SERV_RUTA
	                )

	                LEFT JOIN CLIENTE_USUARIO CU ON (
		                SRPU.ID_COMPANY = CU.ID_COMPANY
		                AND SRPU.COD_USUARIO = CU.COD_USUARIO
	                )
                WHERE 
	                SRP.ID_COMPANY = @ID_COMPANY
	                AND SRP.COD_SERV_RUTA IN (" + sCodigos + @")
                ORDER BY 
	                FORMAT(RU.HORA_SALIDA, 'HH:mm') ASC,
	                FORMAT(SRP.HORA_PARADA, 'HH:mm') ASC
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns the users recorded on each reiteration of the listed routes within one month and
        /// year, sorted by user name. An empty ListCodRutas gives IN () and fails.
        /// </summary>
        public DataTable ConsultaImpresionAppSchoolsListadoAsistenciaUsuarios(List<int> ListCodRutas, int MES, int ANO)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sCodigos = string.Empty;
            foreach (int iCod in ListCodRutas)
                sCodigos += iCod.ToString() + ",";
            if (sCodigos.EndsWith(","))
                sCodigos = sCodigos.Substring(0, sCodigos.Length - 1);

            string sSQL =
                @"SELECT 
	                RE.COD_SERV_REITERACION,
	                RE.COD_SERV_RUTA,
	                RE.FECHA_SALIDA,
	                CU.COD_CLIENTE,
	                CU.COD_USUARIO,
	                CU.NOMBRE
                FROM 
	                SERV_REITERACION_USUARIO SRU

	                JOIN SERV_REITERACION RE ON (
		                SRU.ID_COMPANY = RE.ID_COMPANY
		                AND SRU.COD_SERV_REITERACION = RE.COD_SERV_REITERACION
	                )

	                JOIN CLIENTE_USUARIO CU ON (
		                SRU.ID_COMPANY = CU.ID_COMPANY
		                AND SRU.COD_USUARIO = CU.COD_USUARIO
	                )
                WHERE 
	                RE.ID_COMPANY = @ID_COMPANY
	                AND RE.COD_SERV_RUTA IN (" + sCodigos + @")
	                AND MONTH(RE.FECHA_SALIDA) = @MES
	                AND YEAR(RE.FECHA_SALIDA) = @ANO
                ORDER BY 
	                CU.NOMBRE ASC                
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("MES", SqlDbType.Int, MES);
                ListParam.Add("ANO", SqlDbType.Int, ANO);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns reiterations of one client's routes departing on FECHA_SALIDA whose planned
        /// departure time falls between HORA_INI and HORA_FIN. The planned route times sit beside
        /// the closing times from SERV_REITERACION_CIERRE, which are NULL when no closing row
        /// exists.
        /// </summary>
        public DataTable ConsultaImpresionAppSchoolsListadoFinDeServicio(DateTime FECHA_SALIDA,
            int COD_CLIENTE, DateTime HORA_INI, DateTime HORA_FIN)
        {
            DataTable oTable;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                SRE.COD_SERV_REITERACION,
	                SRU.COD_SERV_RUTA,
	                SRU.DESCRIPCION,
	                SRU.HORA_SALIDA AS HORA_SALIDA_CLIENTE,
	                SRU.HORA_LLEGADA AS HORA_LLEGADA_CLIENTE,
	                SREC.HORA_SALIDA AS HORA_SALIDA_CONDUCTOR,
	                SREC.HORA_LLEGADA AS HORA_LLEGADA_CONDUCTOR
                FROM 
	                SERV_REITERACION SRE

	                JOIN SERV_RUTA SRU ON (
		                SRE.ID_COMPANY = SRU.ID_COMPANY
		                AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA
	                )

	                LEFT JOIN SERV_REITERACION_CIERRE SREC ON (
		                SRE.ID_COMPANY = SREC.ID_COMPANY
		                AND SRE.COD_SERV_REITERACION = SREC.COD_SERV_REITERACION
	                )

                WHERE 
	                SRE.ID_COMPANY = @ID_COMPANY
	                AND SRE.FECHA_SALIDA = @FECHA_SALIDA
	                AND CAST(SRU.HORA_SALIDA AS TIME) >= @HORA_INI
	                AND CAST(SRU.HORA_SALIDA AS TIME) <= @HORA_FIN
	                AND SRU.COD_CLIENTE = @COD_CLIENTE

                ORDER BY 
	                CAST(SRU.HORA_SALIDA AS TIME) ASC
                ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
                ListParam.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                // Only the time of day of HORA_INI and HORA_FIN is used. With 08:00 and 09:30, a
                // route leaving at 09:30 is included. A range crossing midnight, 22:00 to 02:00,
                // matches nothing, since no time is both at least 22:00 and at most 02:00.
                ListParam.Add("HORA_INI", SqlDbType.Time, HORA_INI.TimeOfDay);
                ListParam.Add("HORA_FIN", SqlDbType.Time, HORA_FIN.TimeOfDay);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }
       
        /// <summary>
        /// Counts reiterations per route and per company of the vehicle that ran them, for one
        /// client and date window. The inner joins to VEHICULO and EMPRESA drop reiterations
        /// without a vehicle, or whose vehicle has no matching company.
        /// </summary>
        public DataTable ConsultaServiciosPorEmpresa(int COD_CLIENTE,
            DateTime FECHA_INI, DateTime FECHA_FIN, int COD_EMPRESA)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                        @"SELECT 
	                RU.COD_SERV_RUTA,
	                RU.DESCRIPCION,
	                RU.REFERENCIA,
	                COUNT(*) AS NUM_SERVICIOS,
	                E.COD_EMPRESA,
	                E.NOMBRE AS EMPRESA,
	                RU.HORA_SALIDA
                FROM 
	                SERV_REITERACION RE

	                JOIN SERV_RUTA RU ON (
		                RE.ID_COMPANY = RU.ID_COMPANY
		                AND RE.COD_SERV_RUTA = RU.COD_SERV_RUTA
	                )

	                JOIN VEHICULO V ON (
		                RE.ID_COMPANY = V.ID_COMPANY
		                AND RE.COD_VEHICULO = V.COD_VEHICULO
	                )

	                JOIN EMPRESA E ON (
		                V.ID_COMPANY = E.ID_COMPANY
		                AND V.COD_EMPRESA = E.COD_EMPRESA
	                )

                WHERE 
	                RE.ID_COMPANY = @ID_COMPANY
	                AND RE.FECHA_SALIDA >= @FECHA_INI
	                AND RE.FECHA_LLEGADA <= @FECHA_FIN
	                AND RU.COD_CLIENTE = @COD_CLIENTE ";

            // A value of -1 means all companies; any other value, 0 included, adds a filter on
            // that company.
            if (COD_EMPRESA != -1)
            {
                ListParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                sSQL += @" AND E.COD_EMPRESA = @COD_EMPRESA ";
            }

            // Groups by route and company, so a route run by vehicles of two companies yields two
            // rows. Rows are sorted by company, then by departure time of day.
            sSQL +=
                @"GROUP BY 
	                RU.COD_SERV_RUTA,
	                RU.DESCRIPCION,
	                RU.REFERENCIA,
	                E.COD_EMPRESA,
	                E.NOMBRE,
	                RU.HORA_SALIDA 
                ORDER BY 
	                COD_EMPRESA,
	                CAST(RU.HORA_SALIDA AS TIME) ASC
            ";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                // Both bounds keep their time parts: departures on or after FECHA_INI, arrivals on
                // or before FECHA_FIN.
                ListParam.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
                ListParam.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns reiterations in a date window that have no invoice (COD_FACTURA NULL or empty),
        /// with route, client, vehicle and driver data. Tipo selects plain routes (no regular
        /// line), regular lines, or both. Vehicle and driver are left joins, so unassigned
        /// reiterations still appear with NULL plate or name.
        /// </summary>
        public DataTable ConsultaEliminarServicios(DateTime FECHA_INI, DateTime FECHA_FIN, string Tipo)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                        @"SELECT 
	                SRU.COD_SERV_RUTA,
	                SRU.DESCRIPCION AS RUTA_DESCRIPCION,
	                SRU.COD_CLIENTE,
	                CLI.NOMBRE AS CLIENTE,
	                SRU.HORA_PRESENTA,
	                SRU.HORA_LLEGADA,
	                SRE.COD_SERV_REITERACION,
	                SRE.FECHA_SALIDA,
	                SRE.COD_VEHICULO,
	                V.MATRICULA,
	                SRE.COD_CONDUCTOR,
	                C.NOMBRE AS CONDUCTOR
                FROM 
	                SERV_RUTA SRU
	                JOIN SERV_REITERACION SRE ON (
		                SRU.ID_COMPANY = SRE.ID_COMPANY
		                AND SRU.COD_SERV_RUTA = SRE.COD_SERV_RUTA
	                )

	                JOIN CLIENTE CLI ON (
		                SRU.ID_COMPANY = CLI.ID_COMPANY
		                AND SRU.COD_CLIENTE = CLI.COD_CLIENTE
	                )

	                LEFT JOIN VEHICULO V ON (
		                SRE.ID_COMPANY = V.ID_COMPANY
		                AND SRE.COD_VEHICULO = V.COD_VEHICULO
	                )

	                LEFT JOIN CONDUCTOR C ON (
		                SRE.ID_COMPANY = C.ID_COMPANY
		                AND SRE.COD_CONDUCTOR = C.COD_CONDUCTOR
	                )

                WHERE 
	                SRU.ID_COMPANY = @ID_COMPANY
	                AND SRE.FECHA_SALIDA >= @FECHA_INI
	                AND SRE.FECHA_LLEGADA <= @FECHA_FIN
	                AND (
		                SRE.COD_FACTURA IS NULL
		                OR SRE.COD_FACTURA = ''
	                )
                    {TIPO}
                ORDER BY 
	                CAST(SRU.HORA_PRESENTA AS TIME) ASC,
	                SRE.FECHA_SALIDA ASC,
	                CAST(SRE.HORA_PRESENTA AS TIME) ASC
            ";

            try
            {
                // Only the exact, case-sensitive values RUTAS, REGULARES and RUTAS_Y_REGULARES
                // resolve {TIPO}. Any other value leaves the placeholder in the text, the server
                // rejects the statement, and the caller gets a plain Exception.
                if (Tipo == "RUTAS")
                    sSQL = sSQL.Replace("{TIPO}", " AND SRU.COD_SERV_RUTA_LINEA_REGULAR IS NULL ");

                if (Tipo == "REGULARES")
                    sSQL = sSQL.Replace("{TIPO}", " AND SRU.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL ");

                if (Tipo == "RUTAS_Y_REGULARES")
                    sSQL = sSQL.Replace("{TIPO}", string.Empty);

                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                ListParam.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrown with the bare message, without the type-name prefix used elsewhere.
                throw new Exception(ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// True when the route has at least one reiteration. An aggregate without GROUP BY always
        /// returns one row, so Rows[0] exists even for an unknown code, which simply gives false.
        /// </summary>
        public bool ConsultaTieneServicios(int COD_SERV_RUTA)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                @"SELECT 
	                COUNT(SR.COD_SERV_REITERACION) TOTAL_REITERA
                FROM 
	                SERV_RUTA S
	                LEFT JOIN SERV_REITERACION SR ON (
		                S.ID_COMPANY = SR.ID_COMPANY
		                AND S.COD_SERV_RUTA = SR.COD_SERV_RUTA
	                )
                WHERE 
	                S.ID_COMPANY = @ID_COMPANY
	                AND S.COD_SERV_RUTA = @COD_SERV_RUTA         
                ";

            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (Convert.ToInt32(oTable.Rows[0]["TOTAL_REITERA"]) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns one row per reiteration and stop in the date window. The inner join to
        /// SUB_NUM_VIAJEROS keeps only stops where at least one user assigned to that stop is also
        /// registered on that reiteration, and NUM_VIAJEROS is that count. The subquery groups by
        /// reiteration and stop number, so it matches each outer row exactly once.
        /// </summary>
        public DataTable ConsultaExportacionRutasXunta(DateTime FechaIni, DateTime FechaFin, int CodCliente)
        {
            DataTable oTable;
            // Most values come back as text. Month and day are padded to two digits, driver and
            // assistant codes to four ('7' becomes '0007', NULL becomes ''), and ' - ' is removed
            // from plates. HORA_SALIDA joins the departure date as dd/MM/yyyy with the hh:mm
            // departure time. The sort uses the aliases ANO, MES and DIA; MES and DIA are
            // two-digit text, so text order equals numeric order, newest day first.
            ListaParamsProc ListParam = new ListaParamsProc();

            // For ENTRADA_SALIDA 'S', the origin is the route's earliest stop by HORA_PARADA and
            // the destination is this row's stop. For 'E', the origin is this stop and the
            // destination is the latest stop. For any other value both are this stop. ID_ORIGEN
            // and ID_DESTINO are always the earliest and latest stop codes, with '' when that code
            // is NULL.
            string sSQL = @"SELECT 
	RE.COD_SERV_RUTA, 
	RP.NUM_PARADA,
	YEAR(RE.FECHA_SALIDA) ANO,
	FORMAT(MONTH(RE.FECHA_SALIDA), '0#') MES,
	'XG511' CONTT,
	LIN.ID_LINEA ID_LINA,
	LIN.DESCRIPCION LINA,
	R.ID_RUTA ID_EXPED,
	R.DESCRIPCION EXPEDICION,
	FORMAT(DAY(RE.FECHA_SALIDA), '0#') DIA,
	(
		CASE
			DATEPART(dw, RE.FECHA_SALIDA)
			WHEN 1 THEN 'L'
			WHEN 2 THEN 'M'
			WHEN 3 THEN 'Mc'
			WHEN 4 THEN 'X'
			WHEN 5 THEN 'V'
			WHEN 6 THEN 'S'
			WHEN 7 THEN 'D'
		END
	) AS DIA_SEMANA,
	CONVERT(CHAR(5), RE.HORA_PRESENTA, 108) AS HORA_PRESENTACION,
	ISNULL(FORMAT(RE.COD_CONDUCTOR, '000#'), '') COD_CONDUCTOR, 
	ISNULL(FORMAT(RE.COD_ASISTENTE, '000#'), '') AS ASISTENTE, 
	REPLACE(ISNULL(V.MATRICULA, ''), ' - ', '') AS MATRICULA,
    CONCAT(
        FORMAT(FECHA_SALIDA, 'dd/MM/yyyy'),
        ' ',
        CONVERT(char(5), RE.HORA_SALIDA, 108)
    ) AS HORA_SALIDA, 
	ISNULL(
		(
			SELECT 
				TOP 1 PORIGEN.COD_PARADA
			FROM 
				SERV_RUTA_PARADA PORIGEN
			WHERE 
				PORIGEN.ID_COMPANY = @ID_COMPANY
				AND PORIGEN.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PORIGEN.HORA_PARADA ASC
		), 
		''
	) ID_ORIGEN, 
	CASE 
		R.ENTRADA_SALIDA 
		WHEN 'S' THEN(
			SELECT 
				TOP 1(PORIGEN.LUGAR_PARADA)
			FROM 
				SERV_RUTA_PARADA PORIGEN
			WHERE 
				PORIGEN.ID_COMPANY = @ID_COMPANY
				AND PORIGEN.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PORIGEN.HORA_PARADA ASC
		)
		ELSE(RP.LUGAR_PARADA)
	END AS ORIGEN,
	 
	CASE 
		R.ENTRADA_SALIDA 
		WHEN 'S' THEN(
			SELECT 
				TOP 1(PORIGEN.POBLACION)
			FROM 
				SERV_RUTA_PARADA PORIGEN
			WHERE 
				PORIGEN.ID_COMPANY = @ID_COMPANY
				AND PORIGEN.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PORIGEN.HORA_PARADA ASC
		)
		ELSE(RP.POBLACION)
	END AS POBLACION_ORIGEN,
	ISNULL(
		(
			SELECT 
				TOP 1 PDESTINO.COD_PARADA
			FROM 
				SERV_RUTA_PARADA PDESTINO
			WHERE 
				PDESTINO.ID_COMPANY = @ID_COMPANY
				AND PDESTINO.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PDESTINO.HORA_PARADA DESC
		), 
		''
	) ID_DESTINO, 
	
	CASE 
		R.ENTRADA_SALIDA 
		WHEN 'E' THEN(
			SELECT 
				TOP 1 PDESTINO.LUGAR_PARADA
			FROM 
				SERV_RUTA_PARADA PDESTINO
			WHERE 
				PDESTINO.ID_COMPANY = @ID_COMPANY
				AND PDESTINO.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PDESTINO.HORA_PARADA DESC
		)
		ELSE(RP.LUGAR_PARADA)
	END AS DESTINO,
	
	CASE 
		R.ENTRADA_SALIDA 
		WHEN 'E' THEN(
			SELECT 
				TOP 1 PDESTINO.POBLACION
			FROM 
				SERV_RUTA_PARADA PDESTINO
			WHERE 
				PDESTINO.ID_COMPANY = @ID_COMPANY
				AND PDESTINO.COD_SERV_RUTA = R.COD_SERV_RUTA
			ORDER BY 
				PDESTINO.HORA_PARADA DESC
		)
		ELSE(RP.POBLACION)
	END AS POBLACION_DESTINO,
	RP.KMS_ENTRE_PARADA AS KMS, 
	SUB_NUM_VIAJEROS.NUM_VIAJEROS, 	
	'ESCOLAR' TIPO_VIAJEROS,
	'GRATUÍTO' TITULO_TRANSPORTE,
	'0.00' PVP,
	'' NUMERO_SALTOS
FROM 
	SERV_RUTA R
	JOIN SERV_RUTA_PARADA RP ON (
		R.ID_COMPANY = RP.ID_COMPANY
		AND R.COD_SERV_RUTA = RP.COD_SERV_RUTA
	)
	JOIN SERV_REITERACION RE ON (
		R.ID_COMPANY = RE.ID_COMPANY
		AND R.COD_SERV_RUTA = RE.COD_SERV_RUTA
	)
	LEFT JOIN VEHICULO V ON (
		RE.ID_COMPANY = V.ID_COMPANY
		AND RE.COD_VEHICULO = V.COD_VEHICULO
	)
	LEFT JOIN SERV_RUTA_LINEA_REGULAR LIN ON (
		R.ID_COMPANY = LIN.ID_COMPANY
		AND R.COD_SERV_RUTA_LINEA_REGULAR = LIN.COD_SERV_RUTA_LINEA_REGULAR
	)
	JOIN
	(
		SELECT 
			RE.ID_COMPANY,
			RE.COD_SERV_REITERACION,
			RP.NUM_PARADA,
			COUNT(*) AS NUM_VIAJEROS
		FROM 
			SERV_RUTA R
			JOIN SERV_RUTA_PARADA RP ON (
				R.ID_COMPANY = RP.ID_COMPANY
				AND R.COD_SERV_RUTA = RP.COD_SERV_RUTA
			)
			JOIN SERV_RUTA_PARADA_USUARIO RPU ON (
				RP.ID_COMPANY = RPU.ID_COMPANY
				AND RP.COD_SERV_RUTA = RPU.COD_SERV_RUTA
				AND RP.NUM_PARADA = RPU.NUM_PARADA
			)
			JOIN SERV_REITERACION RE ON (
				R.ID_COMPANY = RE.ID_COMPANY
				AND R.COD_SERV_RUTA = RE.COD_SERV_RUTA
			)
			JOIN SERV_REITERACION_USUARIO REU ON (
				RE.ID_COMPANY = REU.ID_COMPANY
				AND RE.COD_SERV_REITERACION = REU.COD_SERV_REITERACION
				AND REU.COD_USUARIO = RPU.COD_USUARIO
			)
		WHERE 
			R.ID_COMPANY = @ID_COMPANY
			AND RE.FECHA_SALIDA >= @FECHA_INI
			AND RE.FECHA_LLEGADA <= @FECHA_FIN
		GROUP BY 
			RE.ID_COMPANY,
			RE.COD_SERV_REITERACION,
			RP.NUM_PARADA
	) AS SUB_NUM_VIAJEROS ON (
		RE.ID_COMPANY = SUB_NUM_VIAJEROS.ID_COMPANY
		AND RE.COD_SERV_REITERACION = SUB_NUM_VIAJEROS.COD_SERV_REITERACION
		AND RP.NUM_PARADA = SUB_NUM_VIAJEROS.NUM_PARADA
	) 
WHERE 
	R.ID_COMPANY = @ID_COMPANY
	AND RE.FECHA_SALIDA >= @FECHA_INI
	AND RE.FECHA_LLEGADA <= @FECHA_FIN
    {FILTROS}
ORDER BY 
	[ANO] DESC, [MES] DESC, [DIA] DESC, 
	R.COD_SERV_RUTA ASC,
	RP.NUM_PARADA ";
            try
            {
                // Parámetro comunes
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string sFiltros = string.Empty;

                // A client code of 0 or below exports every client of the company.
                if (CodCliente > 0)
                {
                    ListParam.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                    sFiltros = " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                // {FILTROS} is always replaced, with an empty string when no client is given, so
                // the placeholder never reaches the server.
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                // Parámetros condicionales
                ListParam.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
                // The same two parameters drive the outer WHERE and the traveller-count subquery,
                // keeping both date windows identical.
                ListParam.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns distinct clients with at least one reiteration departing in the window, sorted
        /// by name.
        /// </summary>
        public DataTable AnalisisRutasClientesPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                        @"SELECT 
	CLI.COD_CLIENTE,
	CLI.NOMBRE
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
WHERE 
	RE.ID_COMPANY = @ID_COMPANY
	AND RE.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN_DIA_SIGUIENTE
GROUP BY 
	CLI.COD_CLIENTE,
	CLI.NOMBRE
ORDER BY 
	CLI.NOMBRE;
            ";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListParam.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
                // BETWEEN is inclusive at both ends. With FECHA_FIN at midnight of day D, the
                // upper bound is midnight of D+1, so every departure on day D is kept, and so is
                // one stored exactly at midnight of D+1.
                DateTime dtFinDiaSiguiente = FECHA_FIN.AddDays(1);
                ListParam.Add("FECHA_FIN_DIA_SIGUIENTE", SqlDbType.DateTime, dtFinDiaSiguiente);
                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns, per client and route: the number of reiterations, planned kilometres (route KMS
        /// added once per reiteration), real kilometres from the closing odometer readings, their
        /// difference, and invoiced totals. The totals come from FACTURA_DETALLE_TOTALES lines of
        /// type 'R' that belong to the reiteration's own invoice.
        /// </summary>
        public DataTable AnalisisKmsImporteRuta(Dictionary<string, object> Filtros)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            // The closing and invoice joins are left joins, so unclosed or uninvoiced reiterations
            // still count in NUM_SERVICIOS, and SUM skips their NULLs. Three runs of a 20 km
            // route, two closed at 21 and 19 km and one unclosed, give 60 planned, 40 real and a
            // difference of -20. With no closings at all, real and difference are NULL.
            string sSQL =
                        @"SELECT 
	CLI.COD_CLIENTE,
	CLI.NOMBRE,
	RU.COD_SERV_RUTA,
	RU.DESCRIPCION,
	RU.HORA_SALIDA,
	COUNT(*) NUM_SERVICIOS,
	RU.NUM_PLAZAS,
	SUM(RU.KMS) KMS_PREVISTOS,
	SUM(REC.KMS_FIN - REC.KMS_INICIO) KMS_REALES,
	SUM(REC.KMS_FIN - REC.KMS_INICIO) - SUM(RU.KMS) KMS_DIFERENCIA,
	SUM(FDT.TOTAL_IMPORTE) TOTAL_IMPORTE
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
GROUP BY 
	CLI.COD_CLIENTE,
	CLI.NOMBRE,
	RU.COD_SERV_RUTA,
	RU.DESCRIPCION,
	RU.HORA_SALIDA,
	RU.NUM_PLAZAS
ORDER BY 
	CLI.NOMBRE,
	RU.COD_SERV_RUTA,
	CAST(RU.HORA_SALIDA AS TIME) ASC;
            ";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string sFiltros = string.Empty;

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    ListParam.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros += " AND RE.FECHA_SALIDA >= @FECHA_INI ";
                }

                // FECHA_FIN becomes an exclusive bound at the start of the next day, so the whole
                // end day counts: for end day D, departures up to but not including midnight of
                // D+1 are kept. Every filter is optional, and with none the company's entire
                // history is aggregated.
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    DateTime dtFechaFin = Convert.ToDateTime(Filtros["FECHA_FIN"]).AddDays(1);
                    ListParam.Add("FECHA_FIN_DIA_SIGUIENTE", SqlDbType.DateTime, Convert.ToDateTime(dtFechaFin));
                    sFiltros += " AND RE.FECHA_SALIDA < @FECHA_FIN_DIA_SIGUIENTE ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    ListParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND RU.COD_CLIENTE = @COD_CLIENTE ";
                }

                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Returns routes with at least one attendance record on a reiteration, optionally narrowed
        /// by month, year and client. DISTINCT leaves one row per route, sorted by description.
        /// </summary>
        public DataTable ObtenerRutasConAsistencia(Dictionary<string, object> Filtros)
        {
            DataTable oTable;

            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQL =
                        @"SELECT 
	                        DISTINCT R.COD_SERV_RUTA,
	                        R.DESCRIPCION
                        FROM 
	                        SERV_REITERACION_USUARIO RU
	                        JOIN SERV_REITERACION RE ON (
		                        RU.ID_COMPANY = RE.ID_COMPANY
		                        AND RU.COD_SERV_REITERACION = RE.COD_SERV_REITERACION
	                        )
	                        JOIN SERV_RUTA R ON (
		                        RE.ID_COMPANY = R.ID_COMPANY
		                        AND RE.COD_SERV_RUTA = R.COD_SERV_RUTA
	                        )
                        WHERE 
	                        RU.ID_COMPANY = @ID_COMPANY
	                        {FILTROS}
                        ORDER BY 
	                        R.DESCRIPCION ASC
                        ";
            try
            {
                // Recupera los datos
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string sFiltros = string.Empty;

                // MES and ANO are independent: MES 3 alone keeps March departures of every year,
                // and ANO alone keeps the whole year.
                if (Filtros.ContainsKey("MES"))
                {
                    ListParam.Add("MES", SqlDbType.Int, Convert.ToInt32(Filtros["MES"]));
                    sFiltros += " AND MONTH(RE.FECHA_SALIDA) = @MES ";
                }

                if (Filtros.ContainsKey("ANO"))
                {
                    ListParam.Add("ANO", SqlDbType.Int, Convert.ToInt32(Filtros["ANO"]));
                    sFiltros += " AND YEAR(RE.FECHA_SALIDA) = @ANO ";
                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    ListParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltros += " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                sSQL = sSQL.Replace("{FILTROS}", sFiltros);

                oTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTable;
        }

        /// <summary>
        /// Applies one set of column changes to many routes in a single UPDATE. sCodServicios is a
        /// comma list cleaned by SanearListaCodigos. Each tuple gives a column name, an action and
        /// a value. Column names are spliced into the SET text as given, while assigned values
        /// travel as parameters named after the column. Returns the count that EjecutarComandoSQL
        /// reports.
        /// </summary>
        public int UpdateMasivoCalendarioGlobal(string sCodServicios,
            List<Tuple<string, TipoAccion, object>> ListCambios)
        {
            int Filas;
            ListaParamsProc ListParam = new ListaParamsProc();

            string sSQLUpdate =
                @"UPDATE
  SERV_RUTA
SET
  {SQL_UPDATES}
WHERE
  ID_COMPANY = @ID_COMPANY
  AND COD_SERV_RUTA IN ( " + SanearListaCodigos(sCodServicios) + @" );";

            try
            {
                ListParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Identical SET fragments are kept once, and the rest are joined with commas. If
                // ListCambios is empty or every action falls to default, the SET list is empty and
                // the statement is invalid. An empty cleaned code list likewise gives IN ( ) and
                // fails.
                HashSet<string> setUpdates = new HashSet<string>();
                foreach (Tuple<string, TipoAccion, object> Cambio in ListCambios)
                {
                    string sCampo = Cambio.Item1;
                    object objValor = Cambio.Item3;
                    string sUpdate;
                    switch (Cambio.Item2)
                    {
                        // Asignar binds COD_CALENDARIO as Int and every other column as VarChar,
                        // so other values reach the server as text and depend on its conversion.
                        // ('COD_CALENDARIO', Asignar, 5) yields ' COD_CALENDARIO = @COD_CALENDARIO
                        // ' with the parameter set to 5.
                        case TipoAccion.Asignar:
                            sUpdate = " " + sCampo + " = @" + sCampo + " ";
                            if (sCampo == "COD_CALENDARIO")
                                ListParam.Add(sCampo, SqlDbType.Int, objValor);
                            else
                                ListParam.Add(sCampo, SqlDbType.VarChar, objValor);
                            break;
                        // Eliminar sets COD_CALENDARIO to NULL through a DBNull parameter. Every
                        // other column is set to the literal empty string, and no parameter is
                        // added for it.
                        case TipoAccion.Eliminar:
                            if (sCampo == "COD_CALENDARIO")
                            {
                                sUpdate = " " + sCampo + " = @" + sCampo + " ";
                                ListParam.Add(sCampo, SqlDbType.Int, DBNull.Value);
                            }
                            else
                                sUpdate = " " + sCampo + " = '' ";
                            break;
                        // Other actions produce no fragment and are skipped by the IsNullOrEmpty
                        // check.
                        default:
                            sUpdate = string.Empty;
                            break;
                    }

                    if (!string.IsNullOrEmpty(sUpdate))
                        setUpdates.Add(sUpdate);
                }

                // The placeholder is filled only after every tuple has been processed, so all
                // parameters are already in ListParam when the command runs.
                sSQLUpdate = sSQLUpdate.Replace("{SQL_UPDATES}", string.Join(", ", setUpdates));
                Filas = InterfaceSQL.EjecutarComandoSQL(sSQLUpdate, ListParam, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Filas;
        }

        /// <summary>
        /// Keeps only the entries that int.TryParse accepts after trimming, and writes each back
        /// out as a plain integer. For example, ' 3, 7,x,,12' becomes '3,7,12' and '-4' stays '-4'.
        /// Null, empty or fully unparseable input returns an empty string. The result is spliced
        /// into IN (...) clauses, so it holds nothing but integer text and commas.
        /// </summary>
        private static string SanearListaCodigos(string sCodigos)
        {
            List<string> listCodigos = new List<string>();
            if (!string.IsNullOrEmpty(sCodigos))
            {
                foreach (string sCodigo in sCodigos.Split(','))
                {
                    int iCodigo;
                    if (int.TryParse(sCodigo.Trim(), out iCodigo))
                        listCodigos.Add(iCodigo.ToString());
                }
            }
            return string.Join(",", listCodigos);
        }
    }
}
