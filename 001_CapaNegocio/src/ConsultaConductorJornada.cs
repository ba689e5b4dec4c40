/*
 * Reads CONDUCTOR_JORNADA records, each keyed by conductor code and ID_JORNADA and holding a
 * FECHA_JORNADA plus ten TURNO_n start/end pairs, together with linked conductor, company and
 * service data, with every query restricted to Globals.ID_COMPANY. Each method builds a SQL
 * string, fills a ListaParamsProc and passes both to InterfaceSQL.EjecutarConsultaSQL along with
 * the inherited TRANS, so all calls on one instance share that same object. Several reports insert
 * optional clauses into a {FILTRO} or {FILTROS} placeholder and add each matching parameter only
 * when its clause is added. The Cargar methods map Consulta results onto ConductorJornada objects,
 * and ConsultaGrid_LiquidacionDeHoras delegates to a variant that adds missing days in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio {

    /// <summary>
    /// Every query passes the TRANS inherited from ObjetoTransaccional straight to InterfaceSQL, so
    /// whatever the base object keeps there decides how the statements run; results always come
    /// back as DataTables built by InterfaceSQL.
    /// </summary>
    public class ConsultaConductorJornada
        : ObjetoTransaccional {

        /// <summary>
        /// Adds no state of its own; all setup is left to the ObjetoTransaccional constructor.
        /// </summary>
        public ConsultaConductorJornada()
            : base() {
        }

        /// <summary>
        /// Returns every CONDUCTOR_JORNADA row of the current company with all columns and no ORDER
        /// BY, so row order is whatever the database returns; CargarGrid maps this result into
        /// objects.
        /// </summary>
        public DataTable ConsultaGrid() {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY ";

            // Any exception from building parameters or running the query is caught and thrown
            // again, so callers still see the failure and Tabla is only returned after a
            // successful query.
            try {
                // Globals.ID_COMPANY is read at call time and every query in the class filters on
                // it, so records of other companies never appear in any result.
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The parameter names match the @ placeholders of the SQL without the @ sign;
                // InterfaceSQL receives the text, the list and TRANS together.
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Looks up records by the COD_CONDUCTOR and ID_JORNADA pair; the table has zero rows when
        /// the pair does not exist, and CargarFicha maps whatever comes back.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONDUCTOR, int ID_JORNADA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Looks up by conductor and calendar day instead of by ID_JORNADA; if several records
        /// share that day, all of them are returned.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONDUCTOR, DateTime FECHA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND FECHA_JORNADA = @FECHA; ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // The parameter is typed SqlDbType.Date, so only the date part of FECHA is
                // compared; a FECHA of 18:45 on some day matches that day's record.
                Param.Add("FECHA", SqlDbType.Date, FECHA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Builds one ConductorJornada per row of the company-wide ConsultaGrid; an empty table
        /// yields an empty list, never null.
        /// </summary>
        public List<ConductorJornada> CargarGrid() {
            ConductorJornada Registro;
            List<ConductorJornada> Lista = new List<ConductorJornada>();
            foreach (DataRow Fila in ConsultaGrid().Rows) {
                Registro = new ConductorJornada();
                Registro.LlenaDatos(Fila);
                Lista.Add(Registro);
            }
            return Lista;
        }

        /// <summary>
        /// One ConductorJornada receives LlenaDatos for every matching row, so with no match the
        /// freshly constructed object is returned rather than null; call Existe first when absence
        /// must be detected.
        /// </summary>
        public ConductorJornada CargarFicha(int COD_CONDUCTOR, int ID_JORNADA) {
            ConductorJornada Registro = new ConductorJornada();
            foreach (DataRow Fila in ConsultaFicha(COD_CONDUCTOR, ID_JORNADA).Rows)
                Registro.LlenaDatos(Fila);
            return Registro;
        }

        /// <summary>
        /// Same pattern keyed by day: with several records that day LlenaDatos runs once per row on
        /// the same object, and with none the caller gets an unfilled object, which
        /// ExisteCierreJornada can tell apart.
        /// </summary>
        public ConductorJornada CargarFicha(int COD_CONDUCTOR, DateTime FECHA) {
            ConductorJornada Registro = new ConductorJornada();
            foreach (DataRow Fila in ConsultaFicha(COD_CONDUCTOR, FECHA).Rows)
                Registro.LlenaDatos(Fila);
            return Registro;
        }

        /// <summary>
        /// Selects only ID_COMPANY because just the row count matters: the result is true when at
        /// least one record matches the conductor and ID_JORNADA.
        /// </summary>
        public bool Existe(int COD_CONDUCTOR, int ID_JORNADA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	ID_COMPANY " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla.Rows.Count > 0;
        }

        /// <summary>
        /// True only when the record exists and both TURNO_10_INI and TURNO_10_FIN are NULL, i.e.
        /// the tenth pair is still empty; a missing record also gives false. Example: a record with
        /// TURNO_10_INI set and TURNO_10_FIN NULL returns false.
        /// </summary>
        public bool TurnoDisponible(int COD_CONDUCTOR, int ID_JORNADA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	ID_COMPANY " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA " +
                "	AND TURNO_10_INI IS NULL " +
                "	AND TURNO_10_FIN IS NULL ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla.Rows.Count > 0;
        }

        /// <summary>
        /// True when the conductor has any record on the calendar day of FECHA; because the
        /// parameter is a Date, the time part of FECHA plays no role.
        /// </summary>
        public bool ExisteCierreJornada(int COD_CONDUCTOR, DateTime FECHA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	ID_COMPANY " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND FECHA_JORNADA = @FECHA; ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("FECHA", SqlDbType.Date, FECHA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla.Rows.Count > 0;
        }

        /// <summary>
        /// Returns the highest ID_JORNADA stored for the conductor within the company, or 0 when
        /// the conductor has no records.
        /// </summary>
        public int RecuperaId(int COD_CONDUCTOR) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	MAX(ID_JORNADA) as MAX_REG " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            // An aggregate without GROUP BY yields exactly one row even when no record matches,
            // with MAX_REG set to NULL, so this loop body runs once.
            foreach (DataRow Fila in Tabla.Rows) {
                // Convert.ToString turns DBNull into an empty string, which maps to 0; otherwise
                // the text is parsed, e.g. stored ids 3 and 7 give "7" and the method returns 7.
                string sMax = Convert.ToString(Fila["MAX_REG"]);
                if (sMax == string.Empty)
                    return 0;
                return Convert.ToInt32(sMax);
            }
            // Reached only if the query returned no rows at all, so the result stays 0.
            return 0;
        }

        /// <summary>
        /// Month view for one conductor: YEAR and MONTH of FECHA_JORNADA must equal ANO and MES,
        /// ordered by day; a MES outside 1 to 12 simply matches nothing and an empty table is
        /// returned.
        /// </summary>
        public DataTable ConsultaGrid(int COD_CONDUCTOR, int ANO, int MES) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND YEAR(FECHA_JORNADA) = @ANO " +
                "	AND MONTH(FECHA_JORNADA) = @MES " +
                "ORDER BY " +
                "	FECHA_JORNADA ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("ANO", SqlDbType.Int, ANO);
                Param.Add("MES", SqlDbType.Int, MES);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Printable listing that joins each record to its conductor, conductor type and employing
        /// company. A zero COD_CONDUCTOR or COD_CONDUCTOR_TIPO and a DateTime.MinValue bound each
        /// mean no filter on that field, so all four arguments are optional.
        /// </summary>
        public DataTable ConsultaGrid_Impresion(int COD_CONDUCTOR, int COD_CONDUCTOR_TIPO, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            // Although CONDUCTOR is LEFT JOINed, the WHERE test C.TIPO = 'P' drops records whose
            // conductor row is missing or of another TIPO. The optional clauses replace {FILTRO},
            // and option(recompile) makes SQL Server compile a plan for the actual parameter set
            // on every run.
            string strSQL =
                "SELECT " +
                "	C.COD_CONDUCTOR, " +
                "	C.NUM_SEG_SOCIAL, " +
                "	C.NOMBRE as NOMBRE_CONDUCTOR, " +
                "	C.NIF as NIF_CONDUCTOR, " +
                "	E.COD_EMPRESA, " +
                "	E.NOMBRE as NOMBRE_EMPRESA, " +
                "	E.NUM_CCC, " +
                "	E.LITERAL_REG, " +
                "	E.POBLACION, " +
                "	E.NIF as CIF, " +
                "	CJ.FECHA_JORNADA, " +
                "	C.HORAS_JORNADA, " +
                "	CJ.VERIFICADO, " +
                "	CJ.ID_JORNADA, " +
                "	CJ.TURNO_1_INI, " +
                "	CJ.TURNO_1_FIN, " +
                "	CJ.TURNO_2_INI, " +
                "	CJ.TURNO_2_FIN, " +
                "	CJ.TURNO_3_INI, " +
                "	CJ.TURNO_3_FIN, " +
                "	CJ.TURNO_4_INI, " +
                "	CJ.TURNO_4_FIN, " +
                "	CJ.TURNO_5_INI, " +
                "	CJ.TURNO_5_FIN, " +
                "	CJ.TURNO_6_INI, " +
                "	CJ.TURNO_6_FIN, " +
                "	CJ.TURNO_7_INI, " +
                "	CJ.TURNO_7_FIN, " +
                "	CJ.TURNO_8_INI, " +
                "	CJ.TURNO_8_FIN, " +
                "	CJ.TURNO_9_INI, " +
                "	CJ.TURNO_9_FIN, " +
                "	CJ.TURNO_10_INI, " +
                "	CJ.TURNO_10_FIN, " +
                "	CJ.NOTAS, " +
                "	CJ.TIEMPO_JORNADA, " +
                "	CJ.TIEMPO_PARTICION, " +
                "	CJ.TIPO_JORNADA " +
                "FROM " +
                "	CONDUCTOR_JORNADA as CJ " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		C.ID_COMPANY = CJ.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = CJ.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR_TIPO CT ON ( " +
                "		CT.ID_COMPANY = C.ID_COMPANY " +
                "		AND CT.COD_CONDUCTOR_TIPO = C.COD_CONDUCTOR_TIPO " +
                "	) " +
                "	LEFT JOIN EMPRESA E ON ( " +
                "		E.ID_COMPANY = C.ID_COMPANY " +
                "		AND E.COD_EMPRESA = C.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	CJ.ID_COMPANY = @ID_COMPANY " +
                "	AND C.TIPO = 'P' " +
                " {FILTRO} " +
                "ORDER BY " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	CJ.FECHA_JORNADA ASC  " +
                " option(recompile) ";

            // Unlike most methods here there is no try/catch, so exceptions reach the caller
            // directly; the outcome matches the others, which only rethrow.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltro = string.Empty;
            // Each active filter adds its parameter and its clause together, keeping SQL and list
            // in step. Example: COD_CONDUCTOR 5, type 0, FECHA_INI set and FECHA_FIN MinValue
            // produce "AND CJ.COD_CONDUCTOR = @COD_CONDUCTOR AND CJ.FECHA_JORNADA >= @FECHA_INI".
            if (COD_CONDUCTOR != 0) {
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                sFiltro += "AND CJ.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }
            if (COD_CONDUCTOR_TIPO != 0) {
                Param.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
                sFiltro += "AND CT.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
            }
            if (FECHA_INI != DateTime.MinValue) {
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                sFiltro += "AND CJ.FECHA_JORNADA >= @FECHA_INI ";
            }
            if (FECHA_FIN != DateTime.MinValue) {
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                sFiltro += "AND CJ.FECHA_JORNADA <= @FECHA_FIN  ";
            }
            // With no active filter the placeholder becomes an empty string and only the company
            // and TIPO conditions remain.
            strSQL = strSQL.Replace("{FILTRO}", sFiltro);

            Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            return Tabla;
        }

        /// <summary>
        /// Returns one row per calendar day from FECHA_INI to FECHA_FIN inclusive, in a single
        /// FECHA_JORNADA column, without reading CONDUCTOR_JORNADA.
        /// </summary>
        public DataTable ConsultaGrid_ImpresionDiasMes(DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            // The recursive CTE starts at FECHA_INI and adds one day while the next day is not
            // after FECHA_FIN, so a three-day range gives three rows. The anchor row has no
            // condition, so FECHA_FIN before FECHA_INI still returns the single FECHA_INI row. SQL
            // Server's default recursion limit of 100 applies, so ranges longer than 101 days
            // raise an error.
            string strSQL =
                "WITH DATETABLE as ( " +
                "	SELECT " +
                "		CAST(@FECHA_INI as DATE) as [DATE] " +
                "	UNION ALL " +
                "	SELECT " +
                "		DATEADD(dd, 1, [DATE]) " +
                "	FROM " +
                "		DATETABLE " +
                "	WHERE " +
                "		DATEADD(dd, 1, [DATE]) <= CAST(@FECHA_FIN as DATE) " +
                ") " +
                "SELECT " +
                "	DT.[DATE] as FECHA_JORNADA " +
                "FROM " +
                "	DATETABLE as DT ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Public entry point for the per-day grid; it always uses the _NET variant, whose column
        /// set differs from the _BD variant by the ten TURNO_n_TIPO columns.
        /// </summary>
        public DataTable ConsultaGrid_LiquidacionDeHoras(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            return ConsultaGrid_LiquidacionDeHoras_NET(COD_CONDUCTOR, FECHA_INI, FECHA_FIN);
        }

        /// <summary>
        /// Builds the per-day grid in SQL: every day of the range is left-joined to the conductor's
        /// record, so days without a record still appear with NULL record columns. COD_CONDUCTOR -1
        /// means every conductor with at least one record in the range, each fetched with its own
        /// query and appended in turn.
        /// </summary>
        public DataTable ConsultaGrid_LiquidacionDeHoras_BD(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            // Starts as an empty table with no columns; that zero column count later tells the
            // loop that no schema has been copied yet.
            DataTable Tabla = new DataTable();
            ListaParamsProc Param = new ListaParamsProc();

            // CONDUCTOR is joined on parameters only, so its code, name and HORAS_JORNADA appear
            // on every day row, including days with no record. The same CTE day generator and its
            // recursion limit apply as in ConsultaGrid_ImpresionDiasMes.
            string strSQL =
                "WITH DATETABLE as ( " +
                "	SELECT " +
                "		CAST(@FECHA_INI as DATE) as [DATE] " +
                "	UNION ALL " +
                "	SELECT " +
                "		DATEADD(dd, 1, [DATE]) " +
                "	FROM " +
                "		DATETABLE " +
                "	WHERE " +
                "		DATEADD(dd, 1, [DATE]) <= CAST(@FECHA_FIN as DATE) " +
                ") " +
                "SELECT " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	DT.[DATE] as FECHA_JORNADA, " +
                "	C.HORAS_JORNADA, " +
                "	CJ.VERIFICADO, " +
                "	CJ.ID_JORNADA, " +
                "	CJ.TURNO_1_INI, " +
                "	CJ.TURNO_1_FIN, " +
                "	CJ.TURNO_2_INI, " +
                "	CJ.TURNO_2_FIN, " +
                "	CJ.TURNO_3_INI, " +
                "	CJ.TURNO_3_FIN, " +
                "	CJ.TURNO_4_INI, " +
                "	CJ.TURNO_4_FIN, " +
                "	CJ.TURNO_5_INI, " +
                "	CJ.TURNO_5_FIN, " +
                "	CJ.TURNO_6_INI, " +
                "	CJ.TURNO_6_FIN, " +
                "	CJ.TURNO_7_INI, " +
                "	CJ.TURNO_7_FIN, " +
                "	CJ.TURNO_8_INI, " +
                "	CJ.TURNO_8_FIN, " +
                "	CJ.TURNO_9_INI, " +
                "	CJ.TURNO_9_FIN, " +
                "	CJ.TURNO_10_INI, " +
                "	CJ.TURNO_10_FIN, " +
                "	CJ.NOTAS, " +
                "	CJ.TIEMPO_JORNADA, " +
                "	CJ.TIEMPO_PARTICION, " +
                "	CJ.TIPO_JORNADA " +
                "FROM " +
                "	DATETABLE as DT " +
                "	LEFT JOIN CONDUCTOR_JORNADA CJ ON ( " +
                "		CJ.FECHA_JORNADA = DT.[DATE] " +
                "		AND CJ.ID_COMPANY = @ID_COMPANY " +
                "		AND CJ.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		C.ID_COMPANY = @ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	DT.[DATE] >= @FECHA_INI " +
                "	AND DT.[DATE] <= @FECHA_FIN " +
                "ORDER BY " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	DT.[DATE] ASC " +
                " option(recompile) ";

            // Company and date parameters are added once and stay in the list for every conductor
            // queried below.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

            // Single conductor: one query, and its table is returned as is.
            if (COD_CONDUCTOR != -1) {
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } else {
                /* Sacamos los conductores que tienen registro de jornada */
                DataTable Cons = ConsultaConductoresConCierres(FECHA_INI, FECHA_FIN);

                /* Por cada conductor lo cogemos y lo ponemos en un datatable*/
                foreach (DataRow Dc in Cons.Rows) {
                    // Codes come from ConsultaConductoresConCierres, which lists conductors with
                    // any record in the same range regardless of their TIPO.
                    int cod_conductor = Convert.ToInt32(Dc["COD_CONDUCTOR"]);

                    // The shared list is passed by ref together with the current code before each
                    // run, so the company and date parameters added above are reused for every
                    // conductor.
                    Utiles.AddOrUpdateParam(ref Param, "COD_CONDUCTOR", SqlDbType.Int, cod_conductor);
                    // Each run returns one row per day of the range for this conductor, in date
                    // order.
                    DataTable TablaAux = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);

                    /* Una vez montado lo que hay en bd para este conductor lo volcamos en uno jornada  */
                    if (Tabla.Columns.Count == 0)
                        Tabla = TablaAux.Clone();

                    // The first conductor's result supplies the schema through Clone, which copies
                    // columns but no rows; ImportRow then appends each conductor's day rows. When
                    // no conductor has records, the returned table has neither columns nor rows.
                    foreach (DataRow Dr in TablaAux.Rows)
                        Tabla.ImportRow(Dr);
                }
            }
            return Tabla;
        }

        /// <summary>
        /// Builds the per-day grid in memory: one query reads existing records, then a row is
        /// emitted for each conductor and each day of the range, copying the record when present
        /// and otherwise writing only code, name, HORAS_JORNADA and the day. COD_CONDUCTOR -1 means
        /// all TIPO 'P' conductors that have records in the range.
        /// </summary>
        public DataTable ConsultaGrid_LiquidacionDeHoras_NET(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            // Time parts are cut to midnight so the day loop steps over whole days and the Select
            // literals below match; a FECHA_INI of 10:30 becomes 00:00 of the same day.
            FECHA_INI = new DateTime(FECHA_INI.Year, FECHA_INI.Month, FECHA_INI.Day, 0, 0, 0);
            FECHA_FIN = new DateTime(FECHA_FIN.Year, FECHA_FIN.Month, FECHA_FIN.Day, 0, 0, 0);

            /* OBTENEMOS TODOS LOS RESGISTROS DE JORNADA */
            string strSQL =
                "SELECT " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	CJ.FECHA_JORNADA, " +
                "	C.HORAS_JORNADA, " +
                "	CJ.VERIFICADO, " +
                "	CJ.ID_JORNADA, " +
                "	CJ.TURNO_1_INI, " +
                "	CJ.TURNO_1_FIN, " +
                "	CJ.TURNO_2_INI, " +
                "	CJ.TURNO_2_FIN, " +
                "	CJ.TURNO_3_INI, " +
                "	CJ.TURNO_3_FIN, " +
                "	CJ.TURNO_4_INI, " +
                "	CJ.TURNO_4_FIN, " +
                "	CJ.TURNO_5_INI, " +
                "	CJ.TURNO_5_FIN, " +
                "	CJ.TURNO_6_INI, " +
                "	CJ.TURNO_6_FIN, " +
                "	CJ.TURNO_7_INI, " +
                "	CJ.TURNO_7_FIN, " +
                "	CJ.TURNO_8_INI, " +
                "	CJ.TURNO_8_FIN, " +
                "	CJ.TURNO_9_INI, " +
                "	CJ.TURNO_9_FIN, " +
                "	CJ.TURNO_10_INI, " +
                "	CJ.TURNO_10_FIN, " +
                "	CJ.TURNO_1_TIPO, " +
                "	CJ.TURNO_2_TIPO, " +
                "	CJ.TURNO_3_TIPO, " +
                "	CJ.TURNO_4_TIPO, " +
                "	CJ.TURNO_5_TIPO, " +
                "	CJ.TURNO_6_TIPO, " +
                "	CJ.TURNO_7_TIPO, " +
                "	CJ.TURNO_8_TIPO, " +
                "	CJ.TURNO_9_TIPO, " +
                "	CJ.TURNO_10_TIPO, " +
                "	CJ.NOTAS, " +
                "	CJ.TIEMPO_JORNADA, " +
                "	CJ.TIEMPO_PARTICION, " +
                "	CJ.TIPO_JORNADA " +
                "FROM " +
                "	CONDUCTOR_JORNADA CJ " +
                "	JOIN CONDUCTOR C ON ( " +
                "		CJ.ID_COMPANY = C.ID_COMPANY " +
                "		AND CJ.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	CJ.ID_COMPANY = @ID_COMPANY " +
                "	AND CJ.FECHA_JORNADA >= @FECHA_INI " +
                "	AND CJ.FECHA_JORNADA <= @FECHA_FIN  " +
                " {FILTROS} " +
                "ORDER BY " +
                "	C.COD_CONDUCTOR ASC, " +
                "	C.NOMBRE ASC, " +
                "	CJ.FECHA_JORNADA ASC; ";

            // Parameters are built outside any try block; a failing query propagates to the caller
            // unchanged.
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            lParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

            // For a specific conductor the TIPO condition is not applied; for -1 only TIPO 'P'
            // conductors are read.
            if (COD_CONDUCTOR != -1) {
                strSQL = strSQL.Replace("{FILTROS}", " AND CJ.COD_CONDUCTOR = @COD_CONDUCTOR ");
                lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            } else {
                strSQL = strSQL.Replace("{FILTROS}", " AND C.TIPO = 'P' ");
            }
            // The inner JOIN keeps only records whose conductor row exists, so every returned
            // record carries its conductor's NOMBRE and HORAS_JORNADA columns for the fallback
            // lookup below.
            DataTable jornada = InterfaceSQL.EjecutarConsultaSQL(strSQL, lParams, TRANS);

            /* COMPETAMOS CON LOS DIAS QUE NO TIENEN DATOS DE REGISTRO DE LA TABLA, YA QUE NUESTRO OBJETIVO ES QUE EL
             * GRID SE RECORRA COMPLETO. PARA ELLO TENEMOS QUE NECESITAMOS LOS CONDUCTORES QUE TENGAYN REGISTRO */
            List<int> listaConductores = new List<int>();
            // Used only in single-conductor mode; loading it through ConsultaConductor.CargarFicha
            // gives name and hours even when the range contains no record at all.
            Conductor cond = new Conductor();
            if (COD_CONDUCTOR != -1) {
                listaConductores.Add(COD_CONDUCTOR);
                cond = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
            } else {
                /* Recorremos jornada para sacar lso codigos de los conductores COD_CONDUCTOR */
                for (int i = 0; i < jornada.Rows.Count; i++) {
                    // Distinct codes are collected in order of first appearance, which follows the
                    // query's ORDER BY on conductor code. In all-conductor mode a conductor
                    // without any record in the range is absent from the result entirely.
                    int cod = Convert.ToInt32(jornada.Rows[i]["COD_CONDUCTOR"]);
                    if (!listaConductores.Contains(cod))
                        listaConductores.Add(cod);
                }
            }

            /* Sacamos la lista de dias que hay que recorrer */
            List<DateTime> listaDias = new List<DateTime>();
            // Inclusive list of days: a three-day range yields three entries, and FECHA_FIN before
            // FECHA_INI leaves it empty, so the method returns an empty table with the query's
            // schema.
            for (DateTime dia = FECHA_INI; dia <= FECHA_FIN; dia = dia.AddDays(1))
                listaDias.Add(dia);

            /* Recorremos todos los codigos de conductor, despues recorremos los dias y completamos con lo que hay en jornada,
             * en caso de que no haya datos de jornada cogemos el conductor y metemos lo que toca con un registro vacio */
            DataTable jornadaTotal = jornada.Clone();
            // The result holds conductors times days rows, ordered by conductor then day; two
            // conductors over a three-day range give six rows.
            foreach (int cod_conductor in listaConductores) {
                foreach (DateTime dia in listaDias) {
                    DataRow registro = jornadaTotal.NewRow();
                    // The DataTable filter compares against a yyyy-MM-dd literal, which stands for
                    // midnight of that day, so it matches FECHA_JORNADA values that hold only a
                    // date. If a day has several records, only the first match is copied.
                    DataRow[] cons = jornada.Select("COD_CONDUCTOR = " + cod_conductor + " AND FECHA_JORNADA = '" + dia.ToString("yyyy-MM-dd") + "'");
                    if (cons.Length != 0) {
                        // Copies value by column name; both tables share the schema because
                        // jornadaTotal was cloned from jornada.
                        foreach (DataColumn c in jornada.Columns) {
                            registro[c.ColumnName] = cons[0][c.ColumnName];
                        }
                    } else {
                        // Row for a day without a record: every column not set here keeps what
                        // NewRow gives it, DBNull unless the column defines a default, so turn
                        // times, VERIFICADO and NOTAS stay empty.
                        registro["COD_CONDUCTOR"] = cod_conductor;
                        if (COD_CONDUCTOR != -1) {
                            registro["NOMBRE"] = cond.NOMBRE;
                            registro["HORAS_JORNADA"] = cond.HORAS_JORNADA;
                        } else {
                            // In all-conductor mode the code itself was taken from jornada, so
                            // this Select finds at least one row and cons[0] exists.
                            cons = jornada.Select("COD_CONDUCTOR = " + cod_conductor);
                            registro["NOMBRE"] = cons[0]["NOMBRE"];
                            registro["HORAS_JORNADA"] = cons[0]["HORAS_JORNADA"];
                        }
                        // Stored as the midnight DateTime of the day, matching the dates of the
                        // copied rows.
                        registro["FECHA_JORNADA"] = dia;
                    }
                    jornadaTotal.Rows.Add(registro);
                }
            }
            return jornadaTotal;
        }

        /// <summary>
        /// Runs STORED_SITUACION_DE_HORAS with company and date range; COD_CONDUCTOR -1 passes NULL
        /// as the fourth argument, any other value is written into the statement as its integer
        /// text, e.g. 12 gives "..., 12".
        /// </summary>
        public DataTable ConsultaGrid_SituacionDeHoras(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL = "EXEC STORED_SITUACION_DE_HORAS @ID_COMPANY, @FECHA_INI, @FECHA_FIN, NULL";
            if (COD_CONDUCTOR != -1)
                strSQL = "EXEC STORED_SITUACION_DE_HORAS @ID_COMPANY, @FECHA_INI, @FECHA_FIN, " + COD_CONDUCTOR.ToString();

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);

            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Distinct conductor codes with at least one record between FECHA_INI and FECHA_FIN
        /// inclusive; the _BD grid loops over this list in all-conductor mode.
        /// </summary>
        public DataTable ConsultaConductoresConCierres(DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	DISTINCT COD_CONDUCTOR " +
                "FROM " +
                "	CONDUCTOR_JORNADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA_JORNADA >= @FECHA_INI " +
                "	AND FECHA_JORNADA <= @FECHA_FIN ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);

            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Lists a conductor's services on one day through UNION ALL of three branches: SERV_DISCRE
        /// rows with the conductor in slot 1, the same with the conductor in slot 2, and
        /// SERV_REITERACION rows with their SERV_RUTA. The _CIERRE tables are left-joined, so
        /// unsuffixed HORA_* columns come from them and stay NULL when no _CIERRE row exists, while
        /// the _PREVISTA columns come from the service rows.
        /// </summary>
        public DataTable ConsultaServiciosConductor(int COD_CONDUCTOR, DateTime FECHA) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            // Output column names come from the first branch, so the later branches'
            // COD_CONDUCTOR_2 and SRE.COD_CONDUCTOR values appear under COD_CONDUCTOR_1. A
            // SERV_DISCRE row with the conductor in both slots appears twice, and rows are ordered
            // by the service's departure cast to TIME.
            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			'DISCRE' as TIPO, " +
                "			S.SERIE_FACT, " +
                "			S.COD_SERV_DISCRE as CODIGO, " +
                "			S.COD_SERV_DISCRE as CODIGO_DISPLAY, " +
                "			SC.FECHA_INI, " +
                "			S.DESCRIPCION, " +
                "			S.COD_CONDUCTOR_1, " +
                "			C.NOMBRE, " +
                "			CLI.COD_CLIENTE, " +
                "			SC.HORA_PRESENTA as HORA_PRESENTACION, " +
                "			SC.HORA_SALIDA, " +
                "			SC.HORA_LLEGADA, " +
                "			S.HORA_PRESENTACION as HORA_PRESENTACION_PREVISTA, " +
                "			S.HORA_SALIDA as HORA_SALIDA_PREVISTA, " +
                "			S.HORA_LLEGADA as HORA_LLEGADA_PREVISTA " +
                "		FROM " +
                "			SERV_DISCRE S " +
                "			JOIN CONDUCTOR C ON ( " +
                "				S.ID_COMPANY = C.ID_COMPANY " +
                "				AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR " +
                "			) " +
                "			JOIN CLIENTE CLI ON ( " +
                "				S.ID_COMPANY = CLI.ID_COMPANY " +
                "				AND S.COD_CLIENTE = CLI.COD_CLIENTE " +
                "			) " +
                "			LEFT JOIN SERV_DISCRE_CIERRE SC ON ( " +
                "				S.ID_COMPANY = SC.ID_COMPANY " +
                "				AND S.COD_SERV_DISCRE = SC.COD_SERV_DISCRE " +
                "				AND S.SERIE_FACT = SC.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			S.ID_COMPANY = @ID_COMPANY " +
                "			AND S.FECHA_SALIDA = @FECHA " +
                "			AND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                "		UNION ALL " +
                "		SELECT " +
                "			'DISCRE' as TIPO, " +
                "			S.SERIE_FACT, " +
                "			S.COD_SERV_DISCRE as CODIGO, " +
                "			S.COD_SERV_DISCRE as CODIGO_DISPLAY, " +
                "			SC.FECHA_INI, " +
                "			S.DESCRIPCION, " +
                "			S.COD_CONDUCTOR_2, " +
                "			C.NOMBRE, " +
                "			CLI.COD_CLIENTE, " +
                "			SC.HORA_PRESENTA as HORA_PRESENTACION, " +
                "			SC.HORA_SALIDA, " +
                "			SC.HORA_LLEGADA, " +
                "			S.HORA_PRESENTACION as HORA_PRESENTACION_PREVISTA, " +
                "			S.HORA_SALIDA as HORA_SALIDA_PREVISTA, " +
                "			S.HORA_LLEGADA as HORA_LLEGADA_PREVISTA " +
                "		FROM " +
                "			SERV_DISCRE S " +
                "			JOIN CONDUCTOR C ON ( " +
                "				S.ID_COMPANY = C.ID_COMPANY " +
                "				AND S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR " +
                "			) " +
                "			JOIN CLIENTE CLI ON ( " +
                "				S.ID_COMPANY = CLI.ID_COMPANY " +
                "				AND S.COD_CLIENTE = CLI.COD_CLIENTE " +
                "			) " +
                "			LEFT JOIN SERV_DISCRE_CIERRE SC ON ( " +
                "				S.ID_COMPANY = SC.ID_COMPANY " +
                "				AND S.COD_SERV_DISCRE = SC.COD_SERV_DISCRE " +
                "				AND S.SERIE_FACT = SC.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			S.ID_COMPANY = @ID_COMPANY " +
                "			AND S.FECHA_SALIDA = @FECHA " +
                "			AND S.COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
                "		UNION ALL " +
                "		SELECT " +
                "			'REITERACION' as TIPO, " +
                "			SRU.SERIE_FACT, " +
                "			SRE.COD_SERV_REITERACION as CODIGO, " +
                "			SRU.COD_SERV_RUTA as CODIGO_DISPLAY, " +
                "			SREC.FECHA_INI, " +
                "			SRU.DESCRIPCION, " +
                "			SRE.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			CLI.COD_CLIENTE, " +
                "			SREC.HORA_PRESENTA as HORA_PRESENTACION, " +
                "			SREC.HORA_SALIDA, " +
                "			SREC.HORA_LLEGADA, " +
                "			SRE.HORA_PRESENTA as HORA_PRESENTACION_PREVISTA, " +
                "			SRE.HORA_SALIDA as HORA_SALIDA_PREVISTA, " +
                "			SRE.HORA_LLEGADA as HORA_LLEGADA_PREVISTA " +
                "		FROM " +
                "			SERV_REITERACION SRE " +
                "			JOIN SERV_RUTA SRU ON ( " +
                "				SRE.ID_COMPANY = SRU.ID_COMPANY " +
                "				AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
                "			) " +
                "			JOIN CLIENTE CLI ON ( " +
                "				SRU.ID_COMPANY = CLI.ID_COMPANY " +
                "				AND SRU.COD_CLIENTE = CLI.COD_CLIENTE " +
                "			) " +
                "			JOIN CONDUCTOR C ON ( " +
                "				SRE.ID_COMPANY = C.ID_COMPANY " +
                "				AND SRE.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "			) " +
                "			LEFT JOIN SERV_REITERACION_CIERRE SREC ON ( " +
                "				SRE.ID_COMPANY = SREC.ID_COMPANY " +
                "				AND SRE.COD_SERV_REITERACION = SREC.COD_SERV_REITERACION " +
                "			) " +
                "		WHERE " +
                "			SRE.ID_COMPANY = @ID_COMPANY " +
                "			AND SRE.FECHA_SALIDA = @FECHA " +
                "			AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	) as CONS " +
                "ORDER BY " +
                "	CAST(CONS.HORA_SALIDA_PREVISTA as TIME) ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // FECHA is compared for equality against FECHA_SALIDA in every branch.
                Param.Add("FECHA", SqlDbType.DateTime, FECHA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);

            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Close to ConsultaServiciosConductor but selected by the _CIERRE row's FECHA_INI, so
        /// services without a _CIERRE row never appear, and only slot 1 of SERV_DISCRE is checked.
        /// The time columns are reversed: unsuffixed HORA_* come from the service rows and
        /// _PREVISTA from the _CIERRE rows, which also drive the ordering. UNION removes identical
        /// rows, and SERV_DISCRE rows get an empty CODIGO_DISPLAY.
        /// </summary>
        public DataTable ConsultaTurnosConductor(DateTime FECHA, int COD_CONDUCTOR) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			'DISCRE' as TIPO, " +
                "			S.COD_SERV_DISCRE as CODIGO, " +
                "			'' as CODIGO_DISPLAY, " +
                "			SC.FECHA_INI, " +
                "			S.DESCRIPCION, " +
                "			S.COD_CONDUCTOR_1, " +
                "			C.NOMBRE, " +
                "			CLI.COD_CLIENTE, " +
                "			S.HORA_PRESENTACION as HORA_PRESENTACION, " +
                "			S.HORA_SALIDA, " +
                "			S.HORA_LLEGADA, " +
                "			SC.HORA_PRESENTA as HORA_PRESENTACION_PREVISTA, " +
                "			SC.HORA_SALIDA as HORA_SALIDA_PREVISTA, " +
                "			SC.HORA_LLEGADA as HORA_LLEGADA_PREVISTA " +
                "		FROM " +
                "			SERV_DISCRE S " +
                "			JOIN CONDUCTOR C ON ( " +
                "				S.ID_COMPANY = C.ID_COMPANY " +
                "				AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR " +
                "			) " +
                "			JOIN CLIENTE CLI ON ( " +
                "				S.ID_COMPANY = CLI.ID_COMPANY " +
                "				AND S.COD_CLIENTE = CLI.COD_CLIENTE " +
                "			) " +
                "			LEFT JOIN SERV_DISCRE_CIERRE SC ON ( " +
                "				S.ID_COMPANY = SC.ID_COMPANY " +
                "				AND S.COD_SERV_DISCRE = SC.COD_SERV_DISCRE " +
                "				AND S.SERIE_FACT = SC.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			S.ID_COMPANY = @ID_COMPANY " +
                "			AND SC.FECHA_INI = @FECHA " +
                "			AND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                "		UNION " +
                "		SELECT " +
                "			'REITERACION' as TIPO, " +
                "			SRE.COD_SERV_REITERACION as CODIGO, " +
                "			SRU.COD_SERV_RUTA as CODIGO_DISPLAY, " +
                "			SREC.FECHA_INI, " +
                "			SRU.DESCRIPCION, " +
                "			SRE.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			CLI.COD_CLIENTE, " +
                "			SRE.HORA_PRESENTA as HORA_PRESENTACION, " +
                "			SRE.HORA_SALIDA, " +
                "			SRE.HORA_LLEGADA, " +
                "			SREC.HORA_PRESENTA as HORA_PRESENTACION_PREVISTA, " +
                "			SREC.HORA_SALIDA as HORA_SALIDA_PREVISTA, " +
                "			SREC.HORA_LLEGADA as HORA_LLEGADA_PREVISTA " +
                "		FROM " +
                "			SERV_REITERACION SRE " +
                "			JOIN SERV_RUTA SRU ON ( " +
                "				SRE.ID_COMPANY = SRU.ID_COMPANY " +
                "				AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
                "			) " +
                "			JOIN CLIENTE CLI ON ( " +
                "				SRU.ID_COMPANY = CLI.ID_COMPANY " +
                "				AND SRU.COD_CLIENTE = CLI.COD_CLIENTE " +
                "			) " +
                "			JOIN CONDUCTOR C ON ( " +
                "				SRE.ID_COMPANY = C.ID_COMPANY " +
                "				AND SRE.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "			) " +
                "			LEFT JOIN SERV_REITERACION_CIERRE SREC ON ( " +
                "				SRE.ID_COMPANY = SREC.ID_COMPANY " +
                "				AND SRE.COD_SERV_REITERACION = SREC.COD_SERV_REITERACION " +
                "			) " +
                "		WHERE " +
                "			SRE.ID_COMPANY = @ID_COMPANY " +
                "			AND SREC.FECHA_INI = @FECHA " +
                "			AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	) as CONS " +
                "ORDER BY " +
                "	CONS.HORA_SALIDA_PREVISTA ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("FECHA", SqlDbType.DateTime, FECHA);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);

            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// One row per TIPO 'P' conductor: how many records they have in the range and how many of
        /// those have VERIFICADO = 1. The date and VERIFICADO conditions sit in the LEFT JOIN ON
        /// clauses, so conductors without records stay with 0, since COUNT(CJ.ID_COMPANY) skips
        /// unmatched NULLs. Example: five records, three verified, give TOTAL_JORNADAS 5 and
        /// TOTAL_VERIFICADO 3.
        /// </summary>
        public DataTable ConsultaConductoresCierresJornada(int COD_CONDUCTOR, int COD_CONDUCTOR_TIPO, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            // {FILTRO} sits only in the first subquery; the second computes verified counts for
            // all TIPO 'P' conductors, and the LEFT JOIN keeps only the conductors the first one
            // returned.
            string strSQL =
                "SELECT " +
                "	T1.COD_CONDUCTOR, " +
                "	T1.NOMBRE, " +
                "	T1.TOTAL_JORNADAS, " +
                "	T1.DESCRIPCION, " +
                "	T2.TOTAL_VERIFICADO, " +
                "	T1.ESTADO, " +
                "	T1.COD_CONDUCTOR_TIPO " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			C.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			CT.DESCRIPCION, " +
                "			COUNT(CJ.ID_COMPANY) as TOTAL_JORNADAS, " +
                "			C.ESTADO, " +
                "			C.COD_CONDUCTOR_TIPO " +
                "		FROM " +
                "			CONDUCTOR C " +
                "			LEFT JOIN CONDUCTOR_JORNADA CJ ON ( " +
                "				C.ID_COMPANY = CJ.ID_COMPANY " +
                "				AND C.COD_CONDUCTOR = CJ.COD_CONDUCTOR " +
                "				AND CJ.FECHA_JORNADA <= @FECHA_FIN " +
                "				AND CJ.FECHA_JORNADA >= @FECHA_INI " +
                "			) " +
                "			LEFT JOIN CONDUCTOR_TIPO CT ON ( " +
                "				CT.ID_COMPANY = C.ID_COMPANY " +
                "				AND CT.COD_CONDUCTOR_TIPO = C.COD_CONDUCTOR_TIPO " +
                "			) " +
                "		WHERE " +
                "			C.ID_COMPANY = @ID_COMPANY " +
                "			AND C.TIPO = 'P'          {FILTRO} " +
                "		GROUP BY " +
                "			C.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			CT.DESCRIPCION, " +
                "			C.ESTADO, " +
                "			C.COD_CONDUCTOR_TIPO " +
                "	) as T1 " +
                "	LEFT JOIN( " +
                "		SELECT " +
                "			C.COD_CONDUCTOR, " +
                "			COUNT(CJ.ID_COMPANY) as TOTAL_VERIFICADO " +
                "		FROM " +
                "			CONDUCTOR C " +
                "			LEFT JOIN CONDUCTOR_JORNADA CJ ON ( " +
                "				C.ID_COMPANY = CJ.ID_COMPANY " +
                "				AND C.COD_CONDUCTOR = CJ.COD_CONDUCTOR " +
                "				AND CJ.FECHA_JORNADA <= @FECHA_FIN " +
                "				AND CJ.FECHA_JORNADA >= @FECHA_INI " +
                "				AND CJ.VERIFICADO = 1 " +
                "			) " +
                "			LEFT JOIN CONDUCTOR_TIPO CT ON ( " +
                "				CT.ID_COMPANY = C.ID_COMPANY " +
                "				AND CT.COD_CONDUCTOR_TIPO = C.COD_CONDUCTOR_TIPO " +
                "			) " +
                "		WHERE " +
                "			C.ID_COMPANY = @ID_COMPANY " +
                "			AND C.TIPO = 'P' " +
                "		GROUP BY " +
                "			C.COD_CONDUCTOR " +
                "	) as T2 ON (T1.COD_CONDUCTOR = T2.COD_CONDUCTOR) " +
                "ORDER BY " +
                "	T1.NOMBRE ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                string sFiltro = string.Empty;
                // Zero means no filter for either argument; each parameter is added only alongside
                // its clause.
                if (COD_CONDUCTOR != 0) {
                    Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                    sFiltro += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (COD_CONDUCTOR_TIPO != 0) {
                    Param.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
                    sFiltro += " AND CT.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }
                // The filter lands inside the first subquery before its GROUP BY, so it restricts
                // which conductors are counted rather than the counts themselves.
                strSQL = strSQL.Replace("{FILTRO}", sFiltro);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// TIPO 'P' conductors with missing data: no linked company, an empty or NULL NUM_CCC, or
        /// an empty or NULL NUM_SEG_SOCIAL. The CASE expressions turn empty strings into NULL so
        /// callers test one condition per field, and DISTINCT collapses duplicate rows. Zero
        /// COD_CONDUCTOR or COD_CONDUCTOR_TIPO means no filter.
        /// </summary>
        public DataTable ConsultaRegistroHorarioDatosObligatorios(int COD_CONDUCTOR, int COD_CONDUCTOR_TIPO, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	DISTINCT C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	E.COD_EMPRESA, " +
                "	CASE " +
                "		WHEN E.NUM_CCC = '' THEN NULL " +
                "		ELSE E.NUM_CCC " +
                "	END as NUM_CCC, " +
                "	CASE " +
                "		WHEN C.NUM_SEG_SOCIAL = '' THEN NULL " +
                "		ELSE C.NUM_SEG_SOCIAL " +
                "	END as NUM_SEG_SOCIAL " +
                "FROM " +
                "	CONDUCTOR C " +
                "	LEFT JOIN CONDUCTOR_TIPO CT ON ( " +
                "		CT.ID_COMPANY = C.ID_COMPANY " +
                "		AND CT.COD_CONDUCTOR_TIPO = C.COD_CONDUCTOR_TIPO " +
                "	) " +
                "	LEFT JOIN EMPRESA E ON ( " +
                "		E.ID_COMPANY = C.ID_COMPANY " +
                "		AND E.COD_EMPRESA = C.COD_EMPRESA " +
                "	) " +
                "WHERE " +
                "	C.ID_COMPANY = @ID_COMPANY " +
                "	AND C.TIPO = 'P' " +
                "	AND ( " +
                "		E.COD_EMPRESA IS NULL " +
                "		OR E.NUM_CCC IS NULL " +
                "		OR E.NUM_CCC = '' " +
                "		OR C.NUM_SEG_SOCIAL IS NULL " +
                "		OR C.NUM_SEG_SOCIAL = '' " +
                "	)   {FILTRO} ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sFiltro = string.Empty;
                if (COD_CONDUCTOR != 0) {
                    Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                    sFiltro += "AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (COD_CONDUCTOR_TIPO != 0) {
                    Param.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
                    sFiltro += "AND CT.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }
                // The filter is appended after the closing parenthesis, so it is ANDed with the
                // whole missing-data condition.
                strSQL = strSQL.Replace("{FILTRO}", sFiltro);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Records of one conductor in the range where turn 1 or turn 2 has a start but no end,
        /// ordered by day; turns 3 to 10 are not examined.
        /// </summary>
        public DataTable ConsultaJornadasMalIntroducidas(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	ID_JORNADA, " +
                "	COD_CONDUCTOR, " +
                "	FECHA_JORNADA, " +
                "	TURNO_1_INI, " +
                "	TURNO_1_FIN, " +
                "	TURNO_2_INI, " +
                "	TURNO_2_FIN, " +
                "	NOTAS " +
                "FROM " +
                "	CONDUCTOR_JORNADA CJ " +
                "WHERE " +
                "	CJ.ID_COMPANY = @ID_COMPANY " +
                "	AND CJ.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND CJ.FECHA_JORNADA >= @FECHA_INI " +
                "	AND CJ.FECHA_JORNADA <= @FECHA_FIN " +
                "	AND ( " +
                "		( " +
                "			TURNO_1_INI IS NOT NULL " +
                "			AND TURNO_1_FIN IS NULL " +
                "		) " +
                "		OR ( " +
                "			TURNO_2_INI IS NOT NULL " +
                "			AND TURNO_2_FIN IS NULL " +
                "		) " +
                "	) " +
                "ORDER BY " +
                "	FECHA_JORNADA ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                Param.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Yearly summary: for each TIPO 'P' conductor with records in the range, one row with
        /// twelve month columns ENERO to DICIEMBRE. A zero TipoConductor means all conductor types.
        /// </summary>
        public DataTable ConsultaConductoresJornadaAnual(int TipoConductor, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            // Each of a record's ten pairs adds DATEDIFF in minutes when both ends are set, else
            // 0; the monthly sum is divided by 60.0, so TOTAL_MINUTOS_MES holds decimal hours: 90
            // and 45 minutes give 135 / 60.0 = 2.25. PIVOT spreads months into columns, leaving
            // NULL where a month has no records. Grouping uses MONTH only, so a range spanning two
            // years adds the same month of both years together.
            string strSQL =
                "SELECT " +
                "	COD_CONDUCTOR, " +
                "	NOMBRE, " +
                "	[1] as ENERO, " +
                "	[2] as FEBRERO, " +
                "	[3] as MARZO, " +
                "	[4] as ABRIL, " +
                "	[5] as MAYO, " +
                "	[6] as JUNIO, " +
                "	[7] as JULIO, " +
                "	[8] as AGOSTO, " +
                "	[9] as SEPTIEMBRE, " +
                "	[10] as OCTUBRE, " +
                "	[11] as NOVIEMBRE, " +
                "	[12] as DICIEMBRE " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			C.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			MONTH(CJ.FECHA_JORNADA) as MES, " +
                "			SUM ( " +
                "				CASE " +
                "					WHEN TURNO_1_INI IS NOT NULL " +
                "					AND TURNO_1_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_1_INI, TURNO_1_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_2_INI IS NOT NULL " +
                "					AND TURNO_2_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_2_INI, TURNO_2_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_3_INI IS NOT NULL " +
                "					AND TURNO_3_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_3_INI, TURNO_3_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_4_INI IS NOT NULL " +
                "					AND TURNO_4_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_4_INI, TURNO_4_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_5_INI IS NOT NULL " +
                "					AND TURNO_5_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_5_INI, TURNO_5_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_6_INI IS NOT NULL " +
                "					AND TURNO_6_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_6_INI, TURNO_6_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_7_INI IS NOT NULL " +
                "					AND TURNO_7_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_7_INI, TURNO_7_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_8_INI IS NOT NULL " +
                "					AND TURNO_8_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_8_INI, TURNO_8_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_9_INI IS NOT NULL " +
                "					AND TURNO_9_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_9_INI, TURNO_9_FIN) " +
                "					ELSE 0 " +
                "				END + CASE " +
                "					WHEN TURNO_10_INI IS NOT NULL " +
                "					AND TURNO_10_FIN IS NOT NULL THEN DATEDIFF(MINUTE, TURNO_10_INI, TURNO_10_FIN) " +
                "					ELSE 0 " +
                "				END " +
                "			) / 60.0 as TOTAL_MINUTOS_MES " +
                "		FROM " +
                "			CONDUCTOR_JORNADA CJ " +
                "			JOIN CONDUCTOR C ON ( " +
                "				CJ.ID_COMPANY = C.ID_COMPANY " +
                "				AND CJ.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "			) " +
                "			LEFT JOIN CONDUCTOR_TIPO CT ON ( " +
                "				C.ID_COMPANY = CT.ID_COMPANY " +
                "				AND C.COD_CONDUCTOR_TIPO = CT.COD_CONDUCTOR_TIPO " +
                "			) " +
                "		WHERE " +
                "			CJ.ID_COMPANY = @ID_COMPANY " +
                "			AND CJ.FECHA_JORNADA >= @FECHA_INI " +
                "			AND CJ.FECHA_JORNADA <= @FECHA_FIN " +
                "			AND C.TIPO = 'P'           {FILTRO} " +
                "		GROUP BY " +
                "			C.COD_CONDUCTOR, " +
                "			C.NOMBRE, " +
                "			MONTH(CJ.FECHA_JORNADA) " +
                "	) as SUBQUERY PIVOT ( " +
                "		SUM(TOTAL_MINUTOS_MES) FOR MES IN ( " +
                "			[1], " +
                "			[2], " +
                "			[3], " +
                "			[4], " +
                "			[5], " +
                "			[6], " +
                "			[7], " +
                "			[8], " +
                "			[9], " +
                "			[10], " +
                "			[11], " +
                "			[12] " +
                "		) " +
                "	) as P " +
                "ORDER BY " +
                "	NOMBRE ASC ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                string sFiltro = string.Empty;
                if (TipoConductor != 0) {
                    // The filter targets the LEFT JOINed CONDUCTOR_TIPO, so when active it
                    // excludes conductors with no matching type row.
                    Param.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, TipoConductor);
                    sFiltro += "AND CT.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }
                strSQL = strSQL.Replace("{FILTRO}", sFiltro);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Turns the ten pairs of each record into one row per filled turn. UNPIVOT skips NULLs, so
        /// a turn appears only if its start is set; end and type are LEFT JOINed and stay NULL when
        /// missing. Matching uses the first eight characters of the column name: TURNO_1_INI and
        /// TURNO_1_FIN share "TURNO_1_", while TURNO_10_INI gives "TURNO_10", so turns 1 and 10
        /// never mix. TURNO strips '_INI' and 'TURNO_', so TURNO_10_INI becomes 10 and ordering is
        /// numeric.
        /// </summary>
        public DataTable ConsultaTurnosScheduler(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	SUB_INI.ID_JORNADA, " +
                "	SUB_INI.COD_CONDUCTOR, " +
                "	SUB_INI.FECHA_JORNADA, " +
                "	CAST( " +
                "		REPLACE(REPLACE(SUB_INI.TURNO_INI, '_INI', ''), 'TURNO_', '') as INT " +
                "	) as TURNO, " +
                "	SUB_INI.FECHA_HORA_INI, " +
                "	SUB_FIN.FECHA_HORA_FIN, " +
                "	SUB_TIPO.COD_TURNO_TIPO " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			ID_JORNADA, " +
                "			FECHA_JORNADA, " +
                "			COD_CONDUCTOR, " +
                "			TURNO_INI, " +
                "			FECHA_HORA_INI " +
                "		FROM " +
                "			CONDUCTOR_JORNADA UNPIVOT ( " +
                "				FECHA_HORA_INI FOR TURNO_INI IN ( " +
                "					TURNO_1_INI, " +
                "					TURNO_2_INI, " +
                "					TURNO_3_INI, " +
                "					TURNO_4_INI, " +
                "					TURNO_5_INI, " +
                "					TURNO_6_INI, " +
                "					TURNO_7_INI, " +
                "					TURNO_8_INI, " +
                "					TURNO_9_INI, " +
                "					TURNO_10_INI " +
                "				) " +
                "			) UNPIVOT_INI " +
                "		WHERE " +
                "			ID_COMPANY = @ID_COMPANY " +
                "			AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "			AND FECHA_JORNADA >= @FECHA_INI " +
                "			AND FECHA_JORNADA <= @FECHA_FIN " +
                "	) as SUB_INI " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			ID_JORNADA, " +
                "			COD_CONDUCTOR, " +
                "			TURNO_FIN, " +
                "			FECHA_HORA_FIN " +
                "		FROM " +
                "			CONDUCTOR_JORNADA UNPIVOT ( " +
                "				FECHA_HORA_FIN FOR TURNO_FIN IN ( " +
                "					TURNO_1_FIN, " +
                "					TURNO_2_FIN, " +
                "					TURNO_3_FIN, " +
                "					TURNO_4_FIN, " +
                "					TURNO_5_FIN, " +
                "					TURNO_6_FIN, " +
                "					TURNO_7_FIN, " +
                "					TURNO_8_FIN, " +
                "					TURNO_9_FIN, " +
                "					TURNO_10_FIN " +
                "				) " +
                "			) UNPIVOT_FIN " +
                "		WHERE " +
                "			ID_COMPANY = @ID_COMPANY " +
                "			AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "			AND FECHA_JORNADA >= @FECHA_INI " +
                "			AND FECHA_JORNADA <= @FECHA_FIN " +
                "	) as SUB_FIN ON ( " +
                "		SUB_INI.ID_JORNADA = SUB_FIN.ID_JORNADA " +
                "		AND SUB_INI.COD_CONDUCTOR = SUB_FIN.COD_CONDUCTOR " +
                "		AND SUBSTRING(SUB_INI.TURNO_INI, 1, 8) = SUBSTRING(SUB_FIN.TURNO_FIN, 1, 8) " +
                "	) " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			ID_JORNADA, " +
                "			COD_CONDUCTOR, " +
                "			TURNO_TIPO, " +
                "			COD_TURNO_TIPO " +
                "		FROM " +
                "			CONDUCTOR_JORNADA UNPIVOT ( " +
                "				COD_TURNO_TIPO FOR TURNO_TIPO IN ( " +
                "					TURNO_1_TIPO, " +
                "					TURNO_2_TIPO, " +
                "					TURNO_3_TIPO, " +
                "					TURNO_4_TIPO, " +
                "					TURNO_5_TIPO, " +
                "					TURNO_6_TIPO, " +
                "					TURNO_7_TIPO, " +
                "					TURNO_8_TIPO, " +
                "					TURNO_9_TIPO, " +
                "					TURNO_10_TIPO " +
                "				) " +
                "			) UNPIVOT_TIPO " +
                "		WHERE " +
                "			ID_COMPANY = @ID_COMPANY " +
                "			AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "			AND FECHA_JORNADA >= @FECHA_INI " +
                "			AND FECHA_JORNADA <= @FECHA_FIN " +
                "	) as SUB_TIPO ON ( " +
                "		SUB_INI.ID_JORNADA = SUB_TIPO.ID_JORNADA " +
                "		AND SUB_INI.COD_CONDUCTOR = SUB_TIPO.COD_CONDUCTOR " +
                "		AND SUBSTRING(SUB_INI.TURNO_INI, 1, 8) = SUBSTRING(SUB_TIPO.TURNO_TIPO, 1, 8) " +
                "	) " +
                "ORDER BY " +
                "	FECHA_JORNADA, " +
                "	TURNO, " +
                "	FECHA_HORA_INI ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // All three subqueries use the same Date-typed bounds, so the start, end and type
                // rows come from the same set of records.
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }

        /// <summary>
        /// Services of a conductor that overlap the range: departure on or before FECHA_FIN and
        /// arrival on or after FECHA_INI, so a service leaving before the range and arriving inside
        /// it is included. SERV_DISCRE rows match the conductor in either slot and appear once;
        /// SERV_REITERACION rows get the constant SERIE_FACT 'A' and take DESCRIPCION from
        /// SERV_RUTA. Column names come from the first branch, so HORA_PRESENTA is returned as
        /// HORA_PRESENTACION.
        /// </summary>
        public DataTable ConsultaServiciosScheduler(int COD_CONDUCTOR, DateTime FECHA_INI, DateTime FECHA_FIN) {
            DataTable Tabla;
            ListaParamsProc Param = new ListaParamsProc();

            string strSQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			'DISCRE' as TIPO, " +
                "			COD_SERV_DISCRE as COD_SERV, " +
                "			SERIE_FACT, " +
                "			FECHA_SALIDA, " +
                "			FECHA_LLEGADA, " +
                "			HORA_PRESENTACION, " +
                "			HORA_SALIDA, " +
                "			HORA_LLEGADA, " +
                "			DESCRIPCION " +
                "		FROM " +
                "			SERV_DISCRE " +
                "		WHERE " +
                "			ID_COMPANY = @ID_COMPANY " +
                "			AND ( " +
                "				COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                "				OR COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
                "			) " +
                "			AND FECHA_SALIDA <= @FECHA_FIN " +
                "			AND FECHA_LLEGADA >= @FECHA_INI " +
                "		UNION ALL " +
                "		SELECT " +
                "			'REITERACION' as TIPO, " +
                "			RE.COD_SERV_REITERACION as COD_SERV, " +
                "			'A' as SERIE_FACT, " +
                "			RE.FECHA_SALIDA, " +
                "			RE.FECHA_LLEGADA, " +
                "			RE.HORA_PRESENTA, " +
                "			RE.HORA_SALIDA, " +
                "			RE.HORA_LLEGADA, " +
                "			R.DESCRIPCION " +
                "		FROM " +
                "			SERV_REITERACION RE " +
                "			JOIN SERV_RUTA R ON ( " +
                "				RE.ID_COMPANY = R.ID_COMPANY " +
                "				AND RE.COD_SERV_RUTA = R.COD_SERV_RUTA " +
                "			) " +
                "		WHERE " +
                "			RE.ID_COMPANY = @ID_COMPANY " +
                "			AND RE.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "			AND RE.FECHA_SALIDA <= @FECHA_FIN " +
                "			AND RE.FECHA_LLEGADA >= @FECHA_INI " +
                "	) as Q " +
                "ORDER BY " +
                "	FECHA_SALIDA ASC  " +
                " option(recompile) ";

            try {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // Date-typed bounds compare whole days, and option(recompile) in the SQL compiles
                // a plan for each conductor and range as they are passed.
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, Param, TRANS);
            } catch (Exception ex) {
                throw ex;
            }
            return Tabla;
        }
    }
}
