/*
 * Reads vehicle data for the current company from the database, and every query gets an ID_COMPANY
 * parameter. ConsultaVehiculosCompanyEnAuth takes that value as an argument; the other queries
 * take it from Globals.ID_COMPANY. Each method builds a SQL string, adds typed values to a
 * ListaParamsProc and runs it through InterfaceSQL, most of them passing the inherited TRANS. It
 * then returns the DataTable, a count, a flag, a code list or Vehiculo objects filled row by row.
 * ConsultaGrid and ContarVehiculos turn a shared filter dictionary into AND fragments spliced into
 * {FILTROS} and {HAVING} placeholders, which must be replaced before execution. Text that cannot
 * travel as a parameter (code lists, a column name, the sort key) passes through
 * LimpiarListaCodigos, LimpiarNombreColumna or a fixed mapping first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
    /// <summary>
    /// No parameter list or SQL text is kept between calls; each query method builds its own.
    /// Failures mostly come back as a new plain Exception carrying only the original message,
    /// sometimes prefixed with _sOrigenError. RecuperarKmsVehiculo and
    /// ConsultaVehiculoOcupacionTipoGridPivot instead swallow errors and return 0 or an empty
    /// table.
    /// </summary>
    public class ConsultaVehiculo : ObjetoTransaccional {
        /// <summary>
        /// Holds the full runtime type name from GetType().ToString(), such as
        /// Capa_Negocio.ConsultaVehiculo, or the name of a derived class. It is concatenated in
        /// front of error messages with no separator, so the text reads as the type name
        /// immediately followed by the server's message.
        /// </summary>
        private String _sOrigenError;

        /// <summary>
        /// Inicializa la fuente que produce el error
        /// </summary>
        public ConsultaVehiculo() {
            _sOrigenError = GetType().ToString();
        }
        /// <summary>
        /// Selecciona los vehículos que cumplen los filtros
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros = null) {
            // Unpaged call. OFFSET 0 with Int32.MaxValue rows makes OFFSET/FETCH return the whole
            // filtered set, sorted by vehicle code ascending. A null Filtros leaves only the
            // company condition, because every filter check below tests for null first.
            return ConsultaGrid(Filtros, "COD_VEHICULO", "ASC", 0, Int32.MaxValue); ;
        }
        /// <summary>
        /// Realiza una consulta paginada de los vehículos
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, Int32 OFFSET, Int32 NUMREGISTROS) {
            // Chooses the grid column set by passing ConsultaExportar false. The result then has
            // BLOQUEADO, INHABILITADO_TRAFICO and TIPO_VTC, but not the registration dates, expiry
            // dates or FECHA_BAJA that the export set carries.
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Builds one paged SELECT from a template. ConsultaExportar picks the column and GROUP BY
        /// lists, each recognised filter key adds a parameter and an AND fragment, and the sort key
        /// is mapped to a fixed column. All four placeholders are then replaced and the text runs
        /// against TRANS. Unrecognised keys are ignored. A value that Convert cannot turn into the
        /// expected type throws, and the caller sees a plain Exception with that message.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, Int32 OFFSET, Int32 NUMREGISTROS, bool ConsultaExportar) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            string SELECT = string.Empty;
            string GROUP = string.Empty;

            // Export variant. It adds registration, extinguisher, school and FECHA_BAJA dates plus
            // the raw company code, and leaves out BLOQUEADO, INHABILITADO_TRAFICO and TIPO_VTC.
            // The KMS function column may stay out of GROUP because its arguments are a parameter
            // and the grouped V.COD_VEHICULO.
            if (ConsultaExportar) {
                SELECT =
                    "V.COD_VEHICULO, " +
                    "V.TIPO, " +
                    "V.MATRICULA, " +
                    "V.MARCA, " +
                    "V.MODELO, " +
                    "V.NUM_PLAZAS, " +
                    "C.COD_CONDUCTOR, " +
                    "C.NOMBRE, " +
                    "V.COD_EMPRESA, " +
                    "V.ESTADO, " +
                    "V.FECHA_FINAL_ITV, " +
                    "V.FECHA_FINAL_TACOGRAFO, " +
                    "V.BASTIDOR, " +
                    "V.NUM_OBRA, " +
                    "V.LONGITUD, " +
                    "V.ALTURA, " +
                    "VT.DESCRIPCION AS VEHICULO_TIPO, " +
                    "V.FECHA_MATRICULACION, " +
                    "V.FECHA_PRIMERA_MATRICULA, " +
                    "E.NOMBRE AS NOMBRE_EMPRESA, " +
                    "B.DESCRIPCION BASE, " +
                    "V.FECHA_CADUCIDAD_EXTINTORES, " + 
                    "V.FECHA_CADUCIDAD_ESCOLAR, " +
                    "V.FECHA_BAJA, " +
                    "DBO.FN_RECUPERAR_KMS_VEHICULO(@ID_COMPANY, V.COD_VEHICULO) KMS ";

                // Mirrors the SELECT list but uses the underlying expressions instead of the
                // aliases VEHICULO_TIPO, NOMBRE_EMPRESA and BASE, because SQL Server cannot group
                // by a SELECT alias. A column added to SELECT without also being added here makes
                // the server reject the statement.
                GROUP =
                    "V.COD_VEHICULO, " +
                    "V.TIPO, " +
                    "V.MATRICULA, " +
                    "V.MARCA, " +
                    "V.MODELO, " +
                    "V.NUM_PLAZAS, " +
                    "C.COD_CONDUCTOR, " +
                    "C.NOMBRE, " +
                    "V.COD_EMPRESA, " +
                    "V.ESTADO, " +
                    "V.FECHA_FINAL_ITV, " +
                    "V.FECHA_FINAL_TACOGRAFO, " +
                    "V.BASTIDOR, " +
                    "V.NUM_OBRA, " +
                    "V.LONGITUD, " +
                    "V.ALTURA, " +
                    "VT.DESCRIPCION, " +
                    "V.FECHA_MATRICULACION, " +
                    "V.FECHA_PRIMERA_MATRICULA, " +
                    "E.NOMBRE, " +
                    "B.DESCRIPCION, " + 
                    "V.FECHA_CADUCIDAD_EXTINTORES, " +
                    "V.FECHA_CADUCIDAD_ESCOLAR, " +
                    "V.FECHA_BAJA ";
            } else {
                // Grid variant used by both shorter overloads. It carries the lock and traffic
                // flags and TIPO_VTC, and has none of the registration and expiry dates.
                SELECT =
                    "V.COD_VEHICULO, " +
                    "V.TIPO, " +
                    "V.MATRICULA, " +
                    "V.MARCA, " +
                    "V.MODELO, " +
                    "V.NUM_PLAZAS, " +
                    "C.COD_CONDUCTOR, " +
                    "C.NOMBRE, " +
                    "V.BLOQUEADO, " +
                    "V.COD_EMPRESA, " +
                    "V.ESTADO, " +
                    "V.FECHA_FINAL_ITV, " +
                    "V.FECHA_FINAL_TACOGRAFO, " +
                    "V.BASTIDOR, " +
                    "V.NUM_OBRA, " +
                    "V.LONGITUD, " +
                    "V.ALTURA, " +
                    "VT.DESCRIPCION AS VEHICULO_TIPO, " +
                    "E.NOMBRE AS NOMBRE_EMPRESA, " +
                    "B.DESCRIPCION BASE, " +
                    "V.INHABILITADO_TRAFICO, " +
                    "V.TIPO_VTC, " +
                    "DBO.FN_RECUPERAR_KMS_VEHICULO(@ID_COMPANY, V.COD_VEHICULO) KMS ";

                // Grouping is needed in both variants because the LEFT JOIN to
                // VEHICULO_CARACTERISTICA produces one row per characteristic of a vehicle, and
                // GROUP BY folds them back to one row per vehicle. Here the KMS function call is
                // also listed, word for word as in SELECT.
                GROUP =
                    "V.COD_VEHICULO, " +
                    "V.TIPO, " +
                    "V.MATRICULA, " +
                    "V.MARCA, " +
                    "V.MODELO, " +
                    "V.NUM_PLAZAS, " +
                    "C.COD_CONDUCTOR, " +
                    "C.NOMBRE, " +
                    "V.BLOQUEADO, " +
                    "V.COD_EMPRESA, " +
                    "V.ESTADO, " +
                    "V.FECHA_FINAL_ITV, " +
                    "V.FECHA_FINAL_TACOGRAFO, " +
                    "V.BASTIDOR, " +
                    "V.NUM_OBRA, " +
                    "V.LONGITUD, " +
                    "V.ALTURA, " +
                    "VT.DESCRIPCION, " +
                    "E.NOMBRE, " +
                    "B.DESCRIPCION, " +
                    "V.INHABILITADO_TRAFICO, " +
                    "V.TIPO_VTC, " +
                    "DBO.FN_RECUPERAR_KMS_VEHICULO(@ID_COMPANY, V.COD_VEHICULO) ";
            }

            // The joins to driver, type, company and base are LEFT joins that also match
            // ID_COMPANY, so a vehicle with no driver, type, company or base still appears, with
            // NULLs. OFFSET/FETCH requires an ORDER BY, so a sort column is always substituted.
            // Example: OFFSET 40 with NUMREGISTROS 20 returns rows 41 to 60 of the sorted,
            // filtered set.
            string SQL = " "+
                "SELECT " + 
                    SELECT + 
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN VEHICULO_CARACTERISTICA VC ON ( " +
                "		V.ID_COMPANY = VC.ID_COMPANY " +
                "		AND V.COD_VEHICULO = VC.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		V.ID_COMPANY = C.ID_COMPANY " +
                "		AND V.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                "		V.ID_COMPANY = VT.ID_COMPANY " +
                "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                "	) " +
                "	LEFT JOIN EMPRESA E ON ( " +
                "		V.ID_COMPANY = E.ID_COMPANY " +
                "		AND V.COD_EMPRESA = E.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN BASE B ON ( " +
                "		V.ID_COMPANY = B.ID_COMPANY " +
                "		AND V.COD_BASE = B.COD_BASE " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "   {FILTROS} " +
                "GROUP BY " + GROUP + " " +
                " {HAVING} " +
                "ORDER BY " +
                "   {ORDER} {ORDERDIR} " +
                "   OFFSET @OFFSET ROWS " +
                "   FETCH NEXT @NUMREGISTROS ROWS ONLY";

            // Parameters and fragments are built inside the try block, so a failed conversion of
            // any filter value goes through the same catch as a query error.
            try {
                // These three parameters are added unconditionally because the template always
                // refers to @ID_COMPANY, @OFFSET and @NUMREGISTROS, whatever filters are present.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Collects AND fragments in the order the keys are checked. Each fragment begins
                // with AND, so they chain directly after the company condition in WHERE.
                string FILTROS = string.Empty;

                // Code bounds are inclusive and independent of each other. CODIGO_DESDE 100 alone
                // keeps every code from 100 upward; adding CODIGO_HASTA 120 narrows it to 100
                // through 120.
                if (Filtros != null && Filtros.ContainsKey("CODIGO_DESDE")) {
                    parametros.Add("CODIGO_DESDE", SqlDbType.Int,
                        Convert.ToInt32(Filtros["CODIGO_DESDE"]));
                    FILTROS += " AND V.COD_VEHICULO >= @CODIGO_DESDE ";
                }
                if (Filtros != null && Filtros.ContainsKey("CODIGO_HASTA")) {
                    parametros.Add("CODIGO_HASTA", SqlDbType.Int,
                        Convert.ToInt32(Filtros["CODIGO_HASTA"]));
                    FILTROS += " AND V.COD_VEHICULO <= @CODIGO_HASTA ";
                }
                // TIPO and ESTADO are exact equality on the stored text, sent as VarChar. For
                // example, TIPO 'P' is the value EsVehiculoPropio checks for.
                if (Filtros != null && Filtros.ContainsKey("TIPO")) {
                    parametros.Add("TIPO", SqlDbType.VarChar,
                        Convert.ToString(Filtros["TIPO"]));
                    FILTROS += " AND V.TIPO = @TIPO ";
                }
                if (Filtros != null && Filtros.ContainsKey("ESTADO")) {
                    parametros.Add("ESTADO", SqlDbType.VarChar,
                        Convert.ToString(Filtros["ESTADO"]));
                    FILTROS += " AND V.ESTADO = @ESTADO ";
                }
                if (Filtros != null && Filtros.ContainsKey("MATRICULA")) {
                    parametros.Add("MATRICULA", SqlDbType.VarChar, 
                        Convert.ToString(Filtros["MATRICULA"]));
                    // Substring search that ignores case and accents: both sides are forced to
                    // Latin1_General_CI_AI and the value is wrapped in % wildcards. So 'ab'
                    // matches '1234AB'. A % or _ typed in the value keeps its LIKE meaning because
                    // it is concatenated into the pattern.
                    FILTROS += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros != null && Filtros.ContainsKey("MARCA")) {
                    parametros.Add("MARCA", SqlDbType.VarChar,
                        Convert.ToString(Filtros["MARCA"]));
                    FILTROS += " AND V.MARCA COLLATE Latin1_General_CI_AI LIKE '%'+@MARCA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros != null && Filtros.ContainsKey("MODELO")) {
                    parametros.Add("MODELO", SqlDbType.NVarChar,
                        Convert.ToString(Filtros["MODELO"]));
                    // Same matching rule as MATRICULA and MARCA. This value is sent as NVarChar
                    // while those two go as VarChar.
                    FILTROS += "AND V.MODELO COLLATE Latin1_General_CI_AI LIKE '%'+@MODELO+'%' COLLATE Latin1_General_CI_AI ";
                }
                // Seat bounds are inclusive. PLAZAS_DESDE 20 with PLAZAS_HASTA 55 keeps vehicles
                // with 20 to 55 seats, and either bound may be given alone.
                if (Filtros != null && Filtros.ContainsKey("PLAZAS_DESDE")) {
                    parametros.Add("PLAZAS_DESDE", SqlDbType.Int,
                        Convert.ToInt32(Filtros["PLAZAS_DESDE"]));
                    FILTROS += " AND V.NUM_PLAZAS >= @PLAZAS_DESDE ";
                }
                if (Filtros != null && Filtros.ContainsKey("PLAZAS_HASTA")) {
                    parametros.Add("PLAZAS_HASTA", SqlDbType.Int,
                        Convert.ToInt32(Filtros["PLAZAS_HASTA"]));
                    FILTROS += " AND V.NUM_PLAZAS <= @PLAZAS_HASTA ";
                }
                // This key filters COD_VEHICULO_TIPO, the code joined to VEHICULO_TIPO, not the
                // TIPO column handled by the TIPO key above.
                if (Filtros != null && Filtros.ContainsKey("VEHICULO_TIPO")) {
                    parametros.Add("VEHICULO_TIPO", SqlDbType.Int,
                        Convert.ToInt32(Filtros["VEHICULO_TIPO"]));
                    FILTROS += " AND V.COD_VEHICULO_TIPO = @VEHICULO_TIPO ";
                }
                // The driver, provider and company filters compare the vehicle's own code columns,
                // so they work even when the joined driver or company row does not exist.
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR")) {
                    parametros.Add("COD_CONDUCTOR", SqlDbType.Int,
                        Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND V.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_PROVEEDOR"))
                {
                    parametros.Add("COD_PROVEEDOR", SqlDbType.Int, 
                        Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    FILTROS += " AND V.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA")) {
                    parametros.Add("COD_EMPRESA", SqlDbType.Int,
                        Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND V.COD_EMPRESA = @COD_EMPRESA ";
                }
                // Keeps vehicles that have every listed characteristic. The IN clause leaves one
                // joined row per matching characteristic, and HAVING requires that count to equal
                // the number of comma-separated entries. Example: '3,7' sets COUNT_CARACTERISTICAS
                // to 2; a vehicle with both keeps 2 rows and passes, while a vehicle with only 3
                // keeps 1 row and is dropped.
                if (Filtros != null && Filtros.ContainsKey("CODIGOS_CARACTERISTICA")) {
                    SQL = SQL.Replace("{HAVING}", "HAVING COUNT(*)=@COUNT_CARACTERISTICAS ");

                    parametros.Add("COUNT_CARACTERISTICAS", SqlDbType.Int,
                        Convert.ToString(Filtros["CODIGOS_CARACTERISTICA"]).Split(',').Length);

                    FILTROS += "AND VC.COD_CARACTERISTICA IN (" + LimpiarListaCodigos(Filtros["CODIGOS_CARACTERISTICA"].ToString()) + ") ";
                } else {
                    // Without the characteristic key the placeholder must still be cleared;
                    // otherwise the literal {HAVING} text would reach the server.
                    SQL = SQL.Replace("{HAVING}", string.Empty);
                }
                if (Filtros != null && Filtros.ContainsKey("LONGITUD")) {
                    parametros.Add("LONGITUD", SqlDbType.NVarChar,
                        Convert.ToString(Filtros["LONGITUD"]));
                    // LONGITUD and ALTURA are plain text substring matches without the collation
                    // override. So '12' matches both '12.5' and '3.12'.
                    FILTROS += "AND V.LONGITUD LIKE '%'+@LONGITUD+'%' ";
                }
                if (Filtros != null && Filtros.ContainsKey("ALTURA")) {
                    parametros.Add("ALTURA", SqlDbType.NVarChar,
                        Convert.ToString(Filtros["ALTURA"]));
                    FILTROS += "AND V.ALTURA LIKE '%'+@ALTURA+'%' ";
                }
                // BASE compares V.COD_BASE and must convert to Int32, so a non-numeric base value
                // throws FormatException before the query runs.
                if (Filtros != null && Filtros.ContainsKey("BASE")) {
                    parametros.Add("BASE", SqlDbType.NVarChar,
                        Convert.ToInt32(Filtros["BASE"]));
                    FILTROS += " AND V.COD_BASE = @BASE ";
                }
                // Both first-registration dates are inclusive bounds and can be used alone. INI
                // only keeps that date and later; FIN only keeps that date and earlier.
                if (Filtros != null && Filtros.ContainsKey("FECHA_PRIMERA_MATRICULA_INI")) {
                    parametros.Add("FECHA_PRIMERA_MATRICULA_INI", SqlDbType.Date,
                        Convert.ToDateTime(Filtros["FECHA_PRIMERA_MATRICULA_INI"]));
                    FILTROS += " AND V.FECHA_PRIMERA_MATRICULA >= @FECHA_PRIMERA_MATRICULA_INI ";
                }
                if (Filtros != null && Filtros.ContainsKey("FECHA_PRIMERA_MATRICULA_FIN")) {
                    parametros.Add("FECHA_PRIMERA_MATRICULA_FIN", SqlDbType.Date,
                        Convert.ToDateTime(Filtros["FECHA_PRIMERA_MATRICULA_FIN"]));
                    FILTROS += " AND V.FECHA_PRIMERA_MATRICULA <= @FECHA_PRIMERA_MATRICULA_FIN ";
                }

                // Any non-zero value, 2 for example, takes the = 1 branch. A value of 0 also keeps
                // rows where the column is NULL.
                if (Filtros != null && Filtros.ContainsKey("BOOL_INHABILITADO_TRAFICO")) {
                    int valor = Convert.ToInt32(Filtros["BOOL_INHABILITADO_TRAFICO"]);

                    // Si hemos inhabilitado el tráfico, tendrá un valor a 1, sino estará a NULL o a 0.
                    if (valor == 0)
                        FILTROS += 
                            " AND (V.INHABILITADO_TRAFICO IS NULL OR V.INHABILITADO_TRAFICO = 0) ";
                    else
                        FILTROS += " AND V.INHABILITADO_TRAFICO = 1 ";
                }

                // Unlike the traffic flag, a NULL TRACKING matches neither branch. A vehicle with
                // no stored value is excluded whichever value is requested.
                if (Filtros != null && Filtros.ContainsKey("BOOL_TRACKING")) {
                    int valor = Convert.ToInt32(Filtros["BOOL_TRACKING"]);

                    // Si no tiene tracking, tendrá un valor a 0, sino valdrá 1
                    if (valor == 0)
                        FILTROS += 
                            " AND V.TRACKING = 0 ";
                    else
                        FILTROS += " AND V.TRACKING = 1 ";
                }

                // Explicit list of vehicle codes. Only the integers that survive
                // LimpiarListaCodigos are spliced into the IN list, so '5, 8,abc' becomes '5,8'.
                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO_IN")) {
                    string codigos = LimpiarListaCodigos(Convert.ToString(Filtros["COD_VEHICULO_IN"]));

                    FILTROS += " AND V.COD_VEHICULO IN (" + codigos + ") ";
                }

                // Done after every fragment has been appended. {HAVING} was already resolved
                // inside the chain, so only the sort placeholders remain after this.
                SQL = SQL.Replace("{FILTROS}", FILTROS);

                // Fallback sort column, kept when ORDER matches none of the names checked below.
                string sORDER = "V.COD_VEHICULO";
                if (ORDERDIR == string.Empty) ORDERDIR = "ASC";
                // Any ORDERDIR other than DESC, compared without regard to case, becomes ASC; this
                // covers null, empty or any other word. A value such as 'desc' passes through
                // unchanged, and the server accepts it.
                if (!string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "ASC";

                // Maps grid column names to fixed qualified expressions, so only these literal
                // strings ever reach ORDER BY. ESTADO_COL maps to V.ESTADO, NOMBRE maps to the
                // driver's name, and VEHICULO_TIPO maps to the type description. Names not listed,
                // such as TIPO, KMS or NOMBRE_EMPRESA, sort by vehicle code.
                if (ORDER == "COD_VEHICULO") sORDER = "V.COD_VEHICULO";
                else if (ORDER == "MATRICULA") sORDER = "V.MATRICULA";
                else if (ORDER == "MARCA") sORDER = "V.MARCA";
                else if (ORDER == "MODELO") sORDER = "V.MODELO";
                else if (ORDER == "NUM_PLAZAS") sORDER = "V.NUM_PLAZAS";
                else if (ORDER == "NOMBRE") sORDER = "C.NOMBRE";
                else if (ORDER == "FECHA_FINAL_ITV") sORDER = "V.FECHA_FINAL_ITV";
                else if (ORDER == "FECHA_FINAL_TACOGRAFO") sORDER = "V.FECHA_FINAL_TACOGRAFO";
                else if (ORDER == "BASTIDOR") sORDER = "V.BASTIDOR";
                else if (ORDER == "NUM_OBRA") sORDER = "V.NUM_OBRA";
                else if (ORDER == "ESTADO_COL") sORDER = "V.ESTADO";
                else if (ORDER == "LONGITUD") sORDER = "V.LONGITUD";
                else if (ORDER == "ALTURA") sORDER = "V.ALTURA";
                else if (ORDER == "VEHICULO_TIPO") sORDER = "VT.DESCRIPCION";

                // Column and direction are substituted as text because ORDER BY cannot take them
                // as SQL parameters. Both come from the normalisation above, never straight from
                // the caller.
                SQL = SQL.Replace("{ORDER}", sORDER);
                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                // Any failure, from a filter conversion or from the server, is rethrown as a new
                // Exception holding only the message. Unlike most methods here, no _sOrigenError
                // prefix is added.
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Obtiene los vehículos con los códigos proporcionados separados por coma
        /// </summary>
        /// <param name="codigos"></param>
        /// <returns></returns>
        public List<Vehiculo> ListaVehiculos(string codigos) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Codes are spliced in after LimpiarListaCodigos, so '1, 2, x' selects codes 1 and 2.
            // SELECT * hands every VEHICULO column to Vehiculo.LlenaDatos.
            string SQL = " "+
                "SELECT " +
                "	* " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO IN (" + LimpiarListaCodigos(codigos) + ") ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            // Builds one new Vehiculo per returned row. The statement has no ORDER BY, so the list
            // order is whatever the server returns, and no matching codes give an empty list.
            List<Vehiculo> listaVehiculos = new List<Vehiculo>();
            foreach (DataRow rowVehiculo in dtbDatos.Rows) {
                Vehiculo vehiculo = new Vehiculo();
                vehiculo.LlenaDatos(rowVehiculo);

                listaVehiculos.Add(vehiculo);
            }

            return listaVehiculos;
        }
        /// <summary>
        /// Realiza una consulta para el DropDownBox de los vehículos
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaBuscar() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Source for a dropdown. The inner JOIN to CONDUCTOR drops vehicles whose driver code
            // matches no driver row, unlike the LEFT JOIN used by ConsultaGrid. Rows are sorted by
            // TIPO descending, then by code.
            string SQL = " "+
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.TIPO, " +
                "	V.MATRICULA, " +
                "	V.MARCA, " +
                "	V.MODELO, " +
                "	V.NUM_PLAZAS, " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	V.COD_EMPRESA, " +
                "	V.ESTADO, " +
                "	V.FECHA_FINAL_ITV, " +
                "	V.FECHA_FINAL_TACOGRAFO, " +
                "	V.BASTIDOR, " +
                "	V.FECHA_PRIMERA_MATRICULA, " +
                "	V.NUM_OBRA, " +
                "	V.LONGITUD, " +
                "	V.ALTURA " +
                "FROM " +
                "	VEHICULO V " +
                "	JOIN CONDUCTOR C ON ( " +
                "		V.ID_COMPANY = C.ID_COMPANY " +
                "		AND V.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "ORDER BY " +
                "	V.TIPO DESC, " +
                "	V.COD_VEHICULO";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Carga los vehículos del proveedor
        /// </summary>
        /// <param name="COD_PROVEEDOR"></param>
        /// <returns></returns>
        public DataTable ConsultaGridVehiculosProveedor(int COD_PROVEEDOR) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // All vehicles of one provider, in any ESTADO and in server order.
            // CargarVehiculosDelColaborador, by contrast, keeps only ESTADO 'A' and adds optional
            // brand and model filters.
            string SQL = " "+
                "SELECT " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	MARCA, " +
                "	MODELO, " +
                "	DESCRIPCION " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_PROVEEDOR = @COD_PROVEEDOR";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbDatos;
        }

        /// <summary>
        /// Carga el DataTable Matrículas
        /// </summary>
        /// <returns></returns>
        public DataTable CargarVehiculos() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Lists vehicles not flagged INHABILITADO_TRAFICO, treating NULL as not flagged, with
            // the type description and colour and the assigned driver through LEFT joins.
            // NOMBRE_ORDER is a constant empty-string column present in every row. No ESTADO or
            // TIPO restriction applies.
            string SQL =
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	V.MATRICULA, " +
                "	V.TIPO, " +
                "	V.ESTADO, " +
                "	VT.DESCRIPCION AS DESC_VEHICULO_TIPO, " +
                "	VT.COLOR, " +
                "	V.FECHA_FINAL_ITV, " +
                "	V.NUM_PLAZAS, " +
                "	V.COD_BASE, " +
                "	'' AS NOMBRE_ORDER " +
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                "		V.ID_COMPANY = VT.ID_COMPANY " +
                "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		V.ID_COMPANY = C.ID_COMPANY " +
                "		AND V.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "	AND ( " +
                "		V.INHABILITADO_TRAFICO = 0 " +
                "		OR V.INHABILITADO_TRAFICO IS NULL " +
                "	) " +
                "ORDER BY " +
                "	V.COD_VEHICULO ASC, " +
                "	V.TIPO DESC";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Returns only COD_VEHICULO for vehicles with ESTADO 'A', TIPO 'P' and TRACKING exactly 1.
        /// A vehicle whose TRACKING is NULL is not included.
        /// </summary>
        public DataTable VehiculosConAccesoRemotoKilometraje() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            string SQL =
                "SELECT " +
                "	V.COD_VEHICULO " +
                "FROM " +
                "	VEHICULO V " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "	AND V.ESTADO = 'A' " +
                "	AND V.TIPO = 'P' " +
                "	AND V.TRACKING = 1; ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Carga un vehículo
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public DataTable CargarVehiculo(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Returns the vehicle only while its ESTADO is 'A'. An empty table can therefore mean
            // an unknown code or a vehicle in another state.
            string SQL =
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.COD_CONDUCTOR, " +
                "	V.MATRICULA, " +
                "	V.TIPO, " +
                "	VT.DESCRIPCION AS DESC_VEHICULO_TIPO, " +
                "	VT.COLOR, " +
                "	V.FECHA_FINAL_ITV " +
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                "		V.ID_COMPANY = VT.ID_COMPANY " +
                "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO = @COD_VEHICULO " +
                "	AND ESTADO = 'A' " +
                "ORDER BY " +
                "	V.COD_VEHICULO";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }
        /// <summary>
        /// Consultar pólizas
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaPolizas() {
            ListaParamsProc parametros = new ListaParamsProc();
            DataTable dtbDatos;
            // The inner joins keep only vehicles with insurance rows whose insurer and insurance
            // type both exist. A vehicle with several policies appears once per policy, sorted by
            // vehicle code.
            string SQL =
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	SE.NOMBRE, " +
                "	VS.POLIZA_SEGURO, " +
                "	VS.FECHA_FINAL_SEGURO, " +
                "	ST.NOMBRE AS TIPO_SEGURO, " +
                "	VS.IMPORTE " +
                "FROM " +
                "	VEHICULO V " +
                "	JOIN VEHICULO_SEGURO VS ON ( " +
                "		V.ID_COMPANY = VS.ID_COMPANY " +
                "		AND V.COD_VEHICULO = VS.COD_VEHICULO " +
                "	) " +
                "	JOIN SEGURO_EMPRESA SE ON ( " +
                "		VS.ID_COMPANY = SE.ID_COMPANY " +
                "		AND VS.COD_SEGURO_EMPRESA = SE.COD_SEGURO_EMPRESA " +
                "	) " +
                "	JOIN SEGURO_TIPO ST ON ( " +
                "		VS.ID_COMPANY = ST.ID_COMPANY " +
                "		AND VS.COD_SEGURO_TIPO = ST.COD_SEGURO_TIPO " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "ORDER BY " +
                "	V.COD_VEHICULO ASC ";
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }
        /// <summary>
        /// Retorna los datos de un vehiculo
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Whole VEHICULO row for one code of the current company. CargarFicha builds a
            // Vehiculo from it; an unknown code gives an empty table.
            string SQL =
                "SELECT " +
                "	* " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO = @COD_VEHICULO";
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }
        /// <summary>
        /// Retorna los datos de un vehiculo
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public DataTable ConsultaMatriculaDescripcion(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Only code, plate and assigned driver code for one vehicle. CargarCodigoMatricula
            // fills a Vehiculo from this narrower row.
            string SQL = " " +
                "SELECT " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	COD_CONDUCTOR " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO = @COD_VEHICULO";
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbDatos;
        }

        /// <summary>
        /// Obtiene la información básica para mostrar en el dietario
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <param name="COD_CONDUCTOR"></param>
        /// <returns></returns>
        public DataTable ObtenerInformacionBasicaDietario(int COD_VEHICULO, int COD_CONDUCTOR) {
            // The result is built by hand as one row that merges two queries. Columns added
            // without a type default to string, so code and seat values are stored as text. IMAGEN
            // is typed byte[] to hold the image column.
            DataTable dtbDatos = new DataTable();
            dtbDatos.Columns.Add("COD_VEHICULO");
            dtbDatos.Columns.Add("MATRICULA");
            dtbDatos.Columns.Add("NUM_PLAZAS");
            dtbDatos.Columns.Add("DESCRIPCION");
            dtbDatos.Columns.Add("NOMBRE");
            dtbDatos.Columns.Add("IMAGEN", typeof(byte[]));
            dtbDatos.Columns.Add("TELEFONO");
            // The row is created now but added to the table only after both queries have filled
            // it, so a failure leaves the table without a partial row.
            DataRow dtrDatos = dtbDatos.NewRow();

            ListaParamsProc parametros = new ListaParamsProc();
            string SQLVehiculo = " "+
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	V.NUM_PLAZAS, " +
                "	VT.DESCRIPCION, " +
                "	C.NOMBRE, " +
                "	V.IMAGEN, " +
                "	C.TELEFONO_2 AS TELEFONO " +
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                "		V.ID_COMPANY = VT.ID_COMPANY " +
                "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		V.ID_COMPANY = C.ID_COMPANY " +
                "		AND V.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "	AND V.COD_VEHICULO = @COD_VEHICULO";

            // Name and phone come from the COD_CONDUCTOR argument, not from the driver assigned to
            // the vehicle. The NOMBRE and TELEFONO that SQLVehiculo also selects are never copied.
            string SQLConductor =
                "SELECT " +
                "	NOMBRE, " +
                "	TELEFONO_2 AS TELEFONO " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR";

            try {
                // One parameter list serves both statements. Each statement text refers only to
                // the names it needs: SQLVehiculo uses the vehicle code and SQLConductor uses the
                // driver code.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                // Rows[0] assumes the vehicle exists. With no row the indexer throws and the
                // caller gets the prefixed message, and an unknown driver fails the same way at
                // the second query.
                DataTable dtbDatosVehiculo = InterfaceSQL.EjecutarConsultaSQL(SQLVehiculo, parametros, TRANS);
                dtrDatos["COD_VEHICULO"] = dtbDatosVehiculo.Rows[0]["COD_VEHICULO"];
                dtrDatos["MATRICULA"] = dtbDatosVehiculo.Rows[0]["MATRICULA"];
                dtrDatos["NUM_PLAZAS"] = dtbDatosVehiculo.Rows[0]["NUM_PLAZAS"];
                dtrDatos["DESCRIPCION"] = dtbDatosVehiculo.Rows[0]["DESCRIPCION"];
                dtrDatos["IMAGEN"] = dtbDatosVehiculo.Rows[0]["IMAGEN"];

                DataTable dtbDatosConductor = InterfaceSQL.EjecutarConsultaSQL(SQLConductor, parametros, TRANS);
                dtrDatos["NOMBRE"] = dtbDatosConductor.Rows[0]["NOMBRE"];
                dtrDatos["TELEFONO"] = dtbDatosConductor.Rows[0]["TELEFONO"];

                dtbDatos.Rows.Add(dtrDatos);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }
        /// <summary>
        /// Returns the value of the server function for the vehicle. Every failure returns 0,
        /// including a NULL result, which Convert.ToInt32 rejects with InvalidCastException. A 0
        /// result therefore does not tell an unknown vehicle from a real zero.
        /// </summary>
        public int RecuperarKmsVehiculo(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            string SQL = " SELECT DBO.FN_RECUPERAR_KMS_VEHICULO(@ID_COMPANY, @COD_VEHICULO)";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
                return Convert.ToInt32(dtbDatos.Rows[0][0]);
            } catch (Exception) {
                return 0;
            }
        }
        /// <summary>
        /// Retorna los datos de un vehículo en un objeto Vehiculo
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public Vehiculo CargarFicha(int COD_VEHICULO) {
            // Each returned row is passed to LlenaDatos on the same object. With no row, the newly
            // constructed Vehiculo is returned without any LlenaDatos call.
            Vehiculo oVehiculo = new Vehiculo();
            foreach (DataRow dtoRow in ConsultaFicha(COD_VEHICULO).Rows) {
                oVehiculo.LlenaDatos(dtoRow);
            }
            return oVehiculo;
        }
        /// <summary>
        /// Same loop as CargarFicha, over the three-column result of ConsultaMatriculaDescripcion,
        /// so only code, plate and driver code are available to LlenaDatos.
        /// </summary>
        public Vehiculo CargarCodigoMatricula(int COD_VEHICULO) {
            Vehiculo oVehiculo = new Vehiculo();
            foreach (DataRow dtoRow in ConsultaMatriculaDescripcion(COD_VEHICULO).Rows) {
                oVehiculo.LlenaDatos(dtoRow);
            }
            return oVehiculo;
        }

        /// <summary>
        /// Averigua si el código de vehículo existe
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public bool Existe(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            string SQL = " "+
                "SELECT " +
                "	COD_VEHICULO " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO = @COD_VEHICULO;";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Existence means at least one row; the selected column itself is never read.
            if (dtbDatos.Rows.Count == 0) return false;
            else return true;
        }
        /// <summary>
        /// Verifica si el vehículo cazado es propio
        /// </summary>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public bool EsVehiculoPropio(int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            string SQL = " "+
                "SELECT " +
                "	TIPO " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_VEHICULO = @COD_VEHICULO;";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // An unknown code gives false. Otherwise the check is an exact, case-sensitive
            // comparison with 'P'; a NULL TIPO converts to an empty string and also gives false,
            // and 'p' would too.
            if (dtbDatos.Rows.Count == 0) return false;
            else return Convert.ToString(dtbDatos.Rows[0]["TIPO"]) == "P";
        }

        /// <summary>
        /// Cuenta los vehículos que hay
        /// </summary>
        /// <returns></returns>
        public int ContarVehiculos(Dictionary<string, object> Filtros) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // The inner query groups by vehicle, giving one row per vehicle that passes WHERE and
            // HAVING, and the outer COUNT(*) counts those rows. Example: three vehicles with 2, 1
            // and no characteristic rows form 3 groups and return 3. Only the joins the filters
            // need are present; type, company and base are not joined.
            string SQL = " " +
                "SELECT " +
                "	COUNT(*) AS COUNT " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			COUNT(*) AS COUNT " +
                "		FROM " +
                "			VEHICULO V " +
                "			LEFT JOIN VEHICULO_CARACTERISTICA VC ON ( " +
                "				V.ID_COMPANY = VC.ID_COMPANY " +
                "				AND V.COD_VEHICULO = VC.COD_VEHICULO " +
                "			) " +
                "			LEFT JOIN CONDUCTOR C ON ( " +
                "				V.ID_COMPANY = C.ID_COMPANY " +
                "				AND V.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "			) " +
                "		WHERE " +
                "			V.ID_COMPANY = @ID_COMPANY " +
                "           {FILTROS} " +
                "		GROUP BY " +
                "			V.COD_VEHICULO " +
                "			{HAVING} " +
                "	) AS CONTAR ";
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                // Filtros is used without a null check in this chain, so a null dictionary throws
                // NullReferenceException, reported as a plain Exception.
                if (Filtros.ContainsKey("CODIGO_DESDE")) {
                    parametros.Add("CODIGO_DESDE", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO_DESDE"]));
                    FILTROS += " AND V.COD_VEHICULO >= @CODIGO_DESDE ";
                }
                if (Filtros.ContainsKey("CODIGO_HASTA")) {
                    parametros.Add("CODIGO_HASTA", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO_HASTA"]));
                    FILTROS += " AND V.COD_VEHICULO <= @CODIGO_HASTA ";
                }
                if (Filtros.ContainsKey("TIPO")) {
                    parametros.Add("TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO"]));
                    FILTROS += " AND V.TIPO = @TIPO ";
                }
                if (Filtros.ContainsKey("ESTADO")) {
                    parametros.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    FILTROS += " AND V.ESTADO = @ESTADO ";
                }
                if (Filtros.ContainsKey("MATRICULA")) {
                    parametros.Add("MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["MATRICULA"]));
                    FILTROS += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("MARCA")) {
                    parametros.Add("MARCA", SqlDbType.VarChar, Convert.ToString(Filtros["MARCA"]));
                    FILTROS += " AND V.MARCA COLLATE Latin1_General_CI_AI LIKE '%'+@MARCA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("MODELO")) {
                    parametros.Add("MODELO", SqlDbType.NVarChar, Convert.ToString(Filtros["MODELO"]));
                    FILTROS += "AND V.MODELO COLLATE Latin1_General_CI_AI LIKE '%'+@MODELO+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("PLAZAS_DESDE")) {
                    parametros.Add("PLAZAS_DESDE", SqlDbType.Int, Convert.ToInt32(Filtros["PLAZAS_DESDE"]));
                    FILTROS += " AND V.NUM_PLAZAS >= @PLAZAS_DESDE ";
                }
                if (Filtros.ContainsKey("PLAZAS_HASTA")) {
                    parametros.Add("PLAZAS_HASTA", SqlDbType.Int, Convert.ToInt32(Filtros["PLAZAS_HASTA"]));
                    FILTROS += " AND V.NUM_PLAZAS <= @PLAZAS_HASTA ";
                }
                if (Filtros.ContainsKey("VEHICULO_TIPO")) {
                    parametros.Add("VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["VEHICULO_TIPO"]));
                    FILTROS += " AND V.COD_VEHICULO_TIPO = @VEHICULO_TIPO ";
                }
                if (Filtros.ContainsKey("COD_CONDUCTOR")) {
                    parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND V.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (Filtros.ContainsKey("COD_PROVEEDOR")) {
                    parametros.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    FILTROS += " AND V.COD_PROVEEDOR=@COD_PROVEEDOR ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA")) {
                    parametros.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND V.COD_EMPRESA=@COD_EMPRESA ";
                }
                // The presence of this key is enough and its value is ignored: it keeps vehicles
                // whose INHABILITADO_TRAFICO is 0 or NULL. ConsultaGrid has no such key;
                // PuedeAnadirVehiculo sends it.
                if (Filtros.ContainsKey("INHABILITADO_TRAFICO")) {
                    FILTROS += " AND (V.INHABILITADO_TRAFICO = 0 OR V.INHABILITADO_TRAFICO IS NULL) ";
                }
                // Same every-characteristic rule as ConsultaGrid, applied per V.COD_VEHICULO
                // group. '3,7' requires two matching rows in a group before that vehicle is
                // counted.
                if (Filtros.ContainsKey("CODIGOS_CARACTERISTICA")) {
                    SQL = SQL.Replace("{HAVING}", "HAVING COUNT(*)=@COUNT_CARACTERISTICAS ");

                    parametros.Add("COUNT_CARACTERISTICAS", SqlDbType.Int,
                        Convert.ToString(Filtros["CODIGOS_CARACTERISTICA"]).Split(',').Length);

                    FILTROS += "AND VC.COD_CARACTERISTICA IN (" + LimpiarListaCodigos(Filtros["CODIGOS_CARACTERISTICA"].ToString()) + ") ";
                } else {
                    SQL = SQL.Replace("{HAVING}", string.Empty);
                }
                if (Filtros.ContainsKey("LONGITUD")) {
                    parametros.Add("LONGITUD", SqlDbType.NVarChar, Convert.ToString(Filtros["LONGITUD"]));
                    FILTROS += "AND V.LONGITUD LIKE '%'+@LONGITUD+'%' ";
                }
                if (Filtros.ContainsKey("ALTURA")) {
                    parametros.Add("ALTURA", SqlDbType.NVarChar, Convert.ToString(Filtros["ALTURA"]));
                    FILTROS += "AND V.ALTURA LIKE '%'+@ALTURA+'%' ";
                }
                if (Filtros.ContainsKey("BASE")) {
                    parametros.Add("BASE", SqlDbType.NVarChar, Convert.ToInt32(Filtros["BASE"]));
                    FILTROS += " AND V.COD_BASE = @BASE ";
                }
                if (Filtros.ContainsKey("FECHA_PRIMERA_MATRICULA_INI")) {
                    parametros.Add("FECHA_PRIMERA_MATRICULA_INI", SqlDbType.Date,
                        Convert.ToDateTime(Filtros["FECHA_PRIMERA_MATRICULA_INI"]));
                    FILTROS += " AND V.FECHA_PRIMERA_MATRICULA >= @FECHA_PRIMERA_MATRICULA_INI";
                }
                if (Filtros.ContainsKey("FECHA_PRIMERA_MATRICULA_FIN")) {
                    parametros.Add("FECHA_PRIMERA_MATRICULA_FIN", SqlDbType.Date,
                        Convert.ToDateTime(Filtros["FECHA_PRIMERA_MATRICULA_FIN"]));
                    FILTROS += " AND V.FECHA_PRIMERA_MATRICULA <= @FECHA_PRIMERA_MATRICULA_FIN";
                }
                if (Filtros.ContainsKey("BOOL_INHABILITADO_TRAFICO")) {
                    int valor = Convert.ToInt32(Filtros["BOOL_INHABILITADO_TRAFICO"]);

                    // Si hemos inhabilitado el tráfico, tendrá un valor a 1, sino estará a NULL o a 0.
                    if (valor == 0)
                        FILTROS += 
                            " AND (V.INHABILITADO_TRAFICO IS NULL OR V.INHABILITADO_TRAFICO = 0) ";
                    else
                        FILTROS += " AND V.INHABILITADO_TRAFICO = 1 ";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO_IN")) {
                    string codigos = LimpiarListaCodigos(Convert.ToString(Filtros["COD_VEHICULO_IN"]));

                    FILTROS += " AND V.COD_VEHICULO IN (" + codigos + ") ";
                }

                SQL = SQL.Replace("{FILTROS}", FILTROS);

                // Called with only the SQL text and parameters, without the TRANS argument the
                // grid query passes.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            // The outer COUNT returns a single row. An empty text value converts to 0 instead of
            // throwing, and any other row count also yields 0.
            if (dtbDatos.Rows.Count == 1) {
                string valor = dtbDatos.Rows[0][0].ToString();
                if (valor == string.Empty) return 0;
                else return Convert.ToInt32(valor);
            }
            else return 0;
        }
        /// <summary>
        /// Recupera el último Id de Vehículos
        /// </summary>
        /// <returns></returns>
        public int RecuperaId() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // MAX over a company with no vehicles returns one row holding NULL. ToString turns
            // that into an empty string, which the loop below maps to 0.
            string SQL = "" +
                "SELECT " +
                "	MAX(COD_VEHICULO) AS MAX_REG " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY; ";
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Returns from the first row. The return 0 after the loop only runs if the table comes
            // back with no rows.
            foreach (DataRow dtrDatos in dtbDatos.Rows) {
                String cod = dtrDatos["MAX_REG"].ToString();
                if (cod == String.Empty) return 0;
                return Convert.ToInt32(cod);
            }
            return 0;
        }

        /// <summary>
        /// Returns the distinct values of one VEHICULO column named by the caller, sorted
        /// ascending. The cleaned name is spliced into both DISTINCT and ORDER BY, so 'MARCA' and
        /// 'MODELO' work unchanged. A name that is not a VEHICULO column fails on the server and
        /// comes back as a prefixed Exception.
        /// </summary>
        public DataTable CargarMarcaModelo(string MarcaModelo) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Cleaning removes every character except letters, digits and underscores, so 'MARCA,
            // X' becomes 'MARCAX' and a qualified 'V.MARCA' becomes 'VMARCA'.
            string columna = LimpiarNombreColumna(MarcaModelo);
            string SQL =
                "SELECT " +
                "	DISTINCT " + columna + " " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "ORDER BY " +
                "	" + columna + " ASC ";

            try {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbDatos;
        }

        /// <summary>
        /// Carga el grid de vehículos de proveedor
        /// </summary>
        /// <param name="COD_PROVEEDOR"></param>
        /// <returns></returns>
        public DataTable CargarVehiculosDelColaborador(int COD_PROVEEDOR, Dictionary<string,object> Filtros) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();
            // Active vehicles of one provider with a constant CHECKBOX column of 0. Optional brand
            // and model fragments are appended to the end of this text, relying on its trailing
            // space.
            string SQL = " "+
                "SELECT " +
                "	0 AS CHECKBOX, " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	MARCA, " +
                "	MODELO, " +
                "	NUM_PLAZAS " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_PROVEEDOR = @COD_PROVEEDOR " +
                "	AND ESTADO = 'A' ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

                // Filtros must not be null here. Brand and model use the same case- and
                // accent-insensitive substring match as ConsultaGrid, both sent as VarChar.
                if (Filtros.ContainsKey("MARCA")) {
                    parametros.Add("MARCA", SqlDbType.VarChar,
                        Convert.ToString(Filtros["MARCA"]));
                    SQL += "AND MARCA COLLATE Latin1_General_CI_AI LIKE '%'+@MARCA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("MODELO")) {
                    parametros.Add("MODELO", SqlDbType.VarChar,
                        Convert.ToString(Filtros["MODELO"]));
                    SQL += "AND MODELO COLLATE Latin1_General_CI_AI LIKE '%'+@MODELO+'%' COLLATE Latin1_General_CI_AI ";
                }

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);

            } catch(Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbDatos;
        }

        /// <summary>
        /// Obtiene los códigos de los vehículos con las características proporcionadas
        /// </summary>
        /// <param name="CodsCaracteristicas"></param>
        /// <returns></returns>
        public List<int> ObtenerCodVehiculoConCaracteristicas(List<int> CodsCaracteristicas) {
            DataTable dtbDatos = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            // DISTINCT is needed because the LEFT JOIN repeats each vehicle once per
            // characteristic row.
            string SQL = " "+
                "SELECT " +
                "	DISTINCT V.COD_VEHICULO " +
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN VEHICULO_CARACTERISTICA VC ON ( " +
                "		V.ID_COMPANY = VC.ID_COMPANY " +
                "		AND V.COD_VEHICULO = VC.COD_VEHICULO " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY ";

            // Adds one correlated EXISTS per requested characteristic, all joined by AND, so a
            // vehicle qualifies only when it has every one. Example: [4, 9] adds
            // @COD_CARACTERISTICA_0 = 4 and @COD_CARACTERISTICA_1 = 9. An empty list adds nothing
            // and returns every vehicle of the company.
            if (CodsCaracteristicas.Count > 0) {
                for (int i = 0; i < CodsCaracteristicas.Count; i++) {
                    parametros.Add("COD_CARACTERISTICA_" + i, SqlDbType.Int, CodsCaracteristicas[i]);
                    SQL += " AND EXISTS (SELECT 1 FROM VEHICULO_CARACTERISTICA VC2 WHERE VC2.ID_COMPANY = V.ID_COMPANY AND VC2.COD_VEHICULO = V.COD_VEHICULO AND VC2.COD_CARACTERISTICA = @COD_CARACTERISTICA_" + i + ")";
                }
            }

            // There is no try block here. Server errors propagate with their original type and
            // stack instead of being rewrapped.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);

            // Collects the codes in the order the server returns them. No qualifying vehicle gives
            // an empty list.
            List<int> codigos = new List<int>();
            for (int i = 0; i < dtbDatos.Rows.Count; i++) {
                codigos.Add(Convert.ToInt32(dtbDatos.Rows[i][0]));
            }

            return codigos;
        }

        /// <summary>
        /// Carga la tabla de vehiculos con sus kilometrajes de los servicios del rango de fechas proporcionado por parámetro
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaKilometrajes_TACOGRAFO(DateTime PERIODO_INI, 
                                                        DateTime PERIODO_FIN) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // For each vehicle with at least one disc in the inclusive date range, returns the
            // lowest KINI, the highest KFIN and their difference. Example: discs 1000–1100 and
            // 1100–1350 give INICIO 1000, FIN 1350, TOTAL 350. Vehicles without discs in the range
            // are absent because the query starts from CONDUCTOR_DISCO.
            string SQL = " "+
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	MIN(TACO.KINI) AS INICIO, " +
                "	MAX(TACO.KFIN) AS FIN, " +
                "	((MAX(TACO.KFIN)) - (MIN(TACO.KINI))) AS TOTAL " +
                "FROM " +
                "	CONDUCTOR_DISCO TACO " +
                "	JOIN VEHICULO V ON ( " +
                "		TACO.ID_COMPANY = V.ID_COMPANY " +
                "		AND TACO.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "WHERE " +
                "	TACO.ID_COMPANY = @ID_COMPANY " +
                "	AND TACO.FECHA >= @PERIODO_INI " +
                "	AND TACO.FECHA <= @PERIODO_FIN " +
                "GROUP BY " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA " +
                "ORDER BY " +
                "	V.COD_VEHICULO ASC ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("PERIODO_INI", SqlDbType.Date, PERIODO_INI);
                parametros.Add("PERIODO_FIN", SqlDbType.Date, PERIODO_FIN);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Returns one row per vehicle with TIPO 'P' and ESTADO 'A', with period totals. A column
        /// is NULL when the vehicle had no activity of that kind between the two inclusive dates.
        /// </summary>
        public DataTable RendimientosVehiculos(DateTime FECHA_INI, 
                                                DateTime FECHA_FIN) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Each source is aggregated per company and vehicle in its own derived table before
            // the LEFT JOIN, so four sources never multiply each other's rows. C gives refuelling
            // amount, litres and MAX minus MIN of KMS. G gives expense lines. T sums workshop
            // article totals and operator totals in separate UNION ALL branches; one join across
            // both detail tables would count each of 2 articles three times against 3 operator
            // rows. F gives invoice totals for lines with a vehicle, skipping invoices with
            // COD_FACTURA_ABONO or COD_FACTURA_RELACIONADA set.
            string SQL = " " +
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	C.COMBUSTIBLE, " +
                "	C.KILOMETROS, " +
                "	C.LITROS, " +
                "	G.GASTOS, " +
                "	T.TALLER, " +
                "	F.FACTURADO " +
                "FROM " +
                "	VEHICULO V " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			VR.ID_COMPANY, " +
                "			VR.COD_VEHICULO, " +
                "			SUM(VR.IMPORTE) COMBUSTIBLE, " +
                "			MAX(VR.KMS) - MIN(KMS) KILOMETROS, " +
                "			SUM(VR.LITROS) LITROS " +
                "		FROM " +
                "			VEHICULO_REPOSTAJE VR " +
                "		WHERE " +
                "			VR.ID_COMPANY = @ID_COMPANY " +
                "			AND @FECHA_INI <= VR.FECHA " +
                "			AND VR.FECHA <= @FECHA_FIN " +
                "		GROUP BY " +
                "			VR.ID_COMPANY, " +
                "			VR.COD_VEHICULO " +
                "	) AS C ON ( " +
                "		V.ID_COMPANY = C.ID_COMPANY " +
                "		AND V.COD_VEHICULO = C.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			G.ID_COMPANY, " +
                "			GV.COD_VEHICULO, " +
                "			SUM(GV.IMPORTE) GASTOS " +
                "		FROM " +
                "			GASTO G " +
                "			JOIN GASTO_VEHICULO GV ON ( " +
                "				G.ID_COMPANY = GV.ID_COMPANY " +
                "				AND G.COD_GASTO = GV.COD_GASTO " +
                "				AND G.COD_EMPRESA = GV.COD_EMPRESA " +
                "			) " +
                "		WHERE " +
                "			G.ID_COMPANY = @ID_COMPANY " +
                "			AND @FECHA_INI <= G.FECHA_GASTO " +
                "			AND G.FECHA_GASTO <= @FECHA_FIN " +
                "		GROUP BY " +
                "			G.ID_COMPANY, " +
                "			GV.COD_VEHICULO " +
                "	) AS G ON ( " +
                "		V.ID_COMPANY = G.ID_COMPANY " +
                "		AND V.COD_VEHICULO = G.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			ID_COMPANY, " +
                "			COD_VEHICULO, " +
                "			SUM(TMP_TOTAL) AS TALLER " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					TOT.ID_COMPANY, " +
                "					TOT.COD_VEHICULO, " +
                "					SUM(TOTA.TOTAL) AS TMP_TOTAL " +
                "				FROM " +
                "					TALLER_ORDEN_TRABAJO TOT " +
                "					LEFT JOIN TALLER_ORDEN_TRABAJO_ARTICULO TOTA ON ( " +
                "						TOT.ID_COMPANY = TOTA.ID_COMPANY " +
                "						AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTA.COD_TALLER_ORDEN_TRABAJO " +
                "					) " +
                "				WHERE " +
                "					TOT.ID_COMPANY = @ID_COMPANY " +
                "					AND TOT.FECHA_ENTRADA >= @FECHA_INI " +
                "					AND TOT.FECHA_ENTRADA <= @FECHA_FIN " +
                "				GROUP BY " +
                "					TOT.ID_COMPANY, " +
                "					TOT.COD_VEHICULO " +
                "				UNION ALL " +
                "				SELECT " +
                "					TOT.ID_COMPANY, " +
                "					TOT.COD_VEHICULO, " +
                "					SUM(TOTO.IMPORTE_TOTAL) AS TMP_TOTAL " +
                "				FROM " +
                "					TALLER_ORDEN_TRABAJO TOT " +
                "					LEFT JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON ( " +
                "						TOT.ID_COMPANY = TOTO.ID_COMPANY " +
                "						AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO " +
                "					) " +
                "				WHERE " +
                "					TOT.ID_COMPANY = @ID_COMPANY " +
                "					AND TOT.FECHA_ENTRADA >= @FECHA_INI " +
                "					AND TOT.FECHA_ENTRADA <= @FECHA_FIN " +
                "				GROUP BY " +
                "					TOT.ID_COMPANY, " +
                "					TOT.COD_VEHICULO " +
                "			) AS SUBQUERY " +
                "		GROUP BY " +
                "			ID_COMPANY, " +
                "			COD_VEHICULO " +
                "	) AS T ON ( " +
                "		V.ID_COMPANY = T.ID_COMPANY " +
                "		AND V.COD_VEHICULO = T.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			FD.ID_COMPANY, " +
                "			FD.COD_VEHICULO, " +
                "			SUM(FDT.TOTAL) FACTURADO " +
                "		FROM " +
                "			FACTURA_CABECERA FC " +
                "			JOIN FACTURA_DETALLE FD ON ( " +
                "				FC.ID_COMPANY = FD.ID_COMPANY " +
                "				AND FC.COD_FACTURA = FD.COD_FACTURA " +
                "				AND FC.COD_EMPRESA = FD.COD_EMPRESA " +
                "				AND FC.SERIE = FD.SERIE " +
                "			) " +
                "			JOIN FACTURA_DETALLE_TOTALES FDT ON ( " +
                "				FD.ID_COMPANY = FDT.ID_COMPANY " +
                "				AND FD.COD_FACTURA = FDT.COD_FACTURA " +
                "				AND FD.COD_EMPRESA = FDT.COD_EMPRESA " +
                "				AND FD.SERIE = FDT.SERIE " +
                "				AND FD.COD_SERVICIO = FDT.COD_SERVICIO " +
                "				AND FD.TIPO = FDT.TIPO " +
                "			) " +
                "		WHERE " +
                "			FD.ID_COMPANY = @ID_COMPANY " +
                "			AND @FECHA_INI <= FC.FECHA " +
                "			AND FC.FECHA <= @FECHA_FIN " +
                "			AND FD.COD_VEHICULO IS NOT NULL " +
                "			AND FC.COD_FACTURA_ABONO IS NULL " +
                "			AND FC.COD_FACTURA_RELACIONADA IS NULL " +
                "		GROUP BY " +
                "			FD.ID_COMPANY, " +
                "			FD.COD_VEHICULO " +
                "	) AS F ON ( " +
                "		V.ID_COMPANY = F.ID_COMPANY " +
                "		AND V.COD_VEHICULO = F.COD_VEHICULO " +
                "	) " +
                "WHERE " +
                "	V.TIPO = 'P' " +
                "	AND V.ESTADO = 'A' " +
                "	AND V.ID_COMPANY = @ID_COMPANY " +
                "option(recompile) ";
            try {

                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("@FECHA_INI", SqlDbType.Date, FECHA_INI);
                parametros.Add("@FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                // option(recompile) in the text makes SQL Server build a fresh plan on each run,
                // so the plan matches the dates actually passed.
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);

            } catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbDatos;
        }

        public DataTable ConsultaKilometrajes_REPOSTAJE(DateTime PERIODO_INI,
                                                      DateTime PERIODO_FIN) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Same shape as ConsultaKilometrajes_TACOGRAFO but based on refuelling odometer
            // readings, and limited to TIPO 'P' and ESTADO 'A'. Example: readings 50200, 50900 and
            // 51500 give INICIO 50200, FIN 51500, TOTAL 1300. A vehicle refuelled once in the
            // range gets TOTAL 0.
            string SQL = " "+
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	MIN(KMS) AS INICIO, " +
                "	MAX(KMS) AS FIN, " +
                "	((MAX(KMS)) - (MIN(KMS))) AS TOTAL " +
                "FROM " +
                "	VEHICULO_REPOSTAJE VR " +
                "	JOIN VEHICULO V ON ( " +
                "		VR.ID_COMPANY = V.ID_COMPANY " +
                "		AND VR.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "WHERE " +
                "	VR.ID_COMPANY = @ID_COMPANY " +
                "	AND VR.FECHA >= @PERIODO_INI " +
                "	AND VR.FECHA <= @PERIODO_FIN " +
                "	AND V.TIPO = 'P' " +
                "	AND V.ESTADO = 'A' " +
                "GROUP BY " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA " +
                "ORDER BY " +
                "	V.COD_VEHICULO ASC ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("PERIODO_INI", SqlDbType.Date, PERIODO_INI);
                parametros.Add("PERIODO_FIN", SqlDbType.Date, PERIODO_FIN);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Obtiene los vehículos que ha utilizado el conductor 
        /// </summary>
        /// <param name="COD_CONDUCTOR"></param>
        /// <param name="DIA"></param>
        /// <returns></returns>
        public DataTable ObtenerVehiculosQueHaUtilizadoElConductor(int COD_CONDUCTOR, DateTime DIA) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Selects services whose departure-to-arrival span includes DIA, both ends inclusive,
            // where the driver is the first or the second driver. DISTINCT merges several such
            // services on the same vehicle and plate into one row.
            string SQL = " "+
                "SELECT " +
                "	DISTINCT COD_VEHICULO, " +
                "	MATRICULA " +
                "FROM " +
                "	V_SERV_UNIFICADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA_SALIDA <= @DIA " +
                "	AND FECHA_LLEGADA >= @DIA " +
                "	AND ( " +
                "		COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                "		OR COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
                "	) ";

            try {

                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DIA", SqlDbType.Date, DIA);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Compares a fleet limit from Administracion.ConsultaAuth with the number of vehicles
        /// having TIPO 'P', ESTADO 'A' and no INHABILITADO_TRAFICO flag. Example: a limit of 10
        /// with 9 counted returns true; 10 or more returns false.
        /// </summary>
        public bool PuedeAnadirVehiculo() {
            int NUMERO_FLOTA =
                new Administracion.ConsultaAuth().RecuperaNumeroFlota(Globals.ID_COMPANY);

            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Filtros.Add("TIPO", "P");
            Filtros.Add("ESTADO", "A");
            // ContarVehiculos only checks that this key exists. The 0 stored with it is never
            // read.
            Filtros.Add("INHABILITADO_TRAFICO", 0);
            int Cantidad = ContarVehiculos(Filtros);

            if (Cantidad < NUMERO_FLOTA) {
                return true;
            } else {
                return false;
            }
        }

        public DataTable ConsultaProductividadKilometraje(DateTime DESDE, DateTime HASTA, bool todos) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // CIERRES sums KMS_FIN minus KMS_INICIO per vehicle over closures that overlap the
            // range, merging two closure tables and skipping services whose SERVICIO_INTERNO is
            // 'S'. TACOGRAFOS takes KFIN of the latest disc minus KINI of the earliest, for
            // vehicles whose TIPO is not 'C'. The inner join keeps vehicles present in both.
            // Example: 1000 tachograph km and 750 service km give KMS_VACIOS 250, POR_PRODUCTIVOS
            // 75 and POR_VACIOS 25. A zero or NULL tachograph total yields 0 instead of dividing.
            string SQL = " " +
                "SELECT " +
                "	TACOGRAFOS.COD_VEHICULO, " +
                "	TACOGRAFOS.MATRICULA, " +
                "	TACOGRAFOS.KMS_TOTALES_TACOGRAFOS AS KMS_TOTALES, " +
                "	CIERRES.KMS_TOTALES_SERVICIO AS KMS_PRODUCTIVOS, " +
                "	(KMS_TOTALES_TACOGRAFOS - KMS_TOTALES_SERVICIO) AS KMS_VACIOS, " +
                "	CASE " +
                "		WHEN SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS) IS NULL " +
                "		OR SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS) = 0 THEN 0 " +
                "		ELSE ROUND( " +
                "			(SUM(CIERRES.KMS_TOTALES_SERVICIO) * 100) / SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS), " +
                "			2 " +
                "		) " +
                "	END AS POR_PRODUCTIVOS, " +
                "	CASE " +
                "		WHEN SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS) IS NULL " +
                "		OR SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS) = 0 THEN 0 " +
                "		ELSE ROUND( " +
                "			( " +
                "				SUM((KMS_TOTALES_TACOGRAFOS - KMS_TOTALES_SERVICIO)) * 100 " +
                "			) / SUM(TACOGRAFOS.KMS_TOTALES_TACOGRAFOS), " +
                "			2 " +
                "		) " +
                "	END AS POR_VACIOS " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			SUB_CIERRES.COD_VEHICULO, " +
                "			SUB_CIERRES.MATRICULA, " +
                "			SUM(SUB_CIERRES.KMS_TOTALES_SERVICIO) AS KMS_TOTALES_SERVICIO " +
                "		FROM " +
                "			( " +
                "				SELECT " +
                "					V.COD_VEHICULO, " +
                "					V.MATRICULA, " +
                "					SUM(SDC.KMS_FIN - SDC.KMS_INICIO) AS KMS_TOTALES_SERVICIO " +
                "				FROM " +
                "					SERV_DISCRE_CIERRE SDC " +
                "					JOIN SERV_DISCRE SD ON ( " +
                "						SDC.ID_COMPANY = SD.ID_COMPANY " +
                "						AND SDC.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "						AND SDC.SERIE_FACT = SD.SERIE_FACT " +
                "					) " +
                "					JOIN VEHICULO V ON ( " +
                "						SD.ID_COMPANY = V.ID_COMPANY " +
                "						AND SD.COD_VEHICULO = V.COD_VEHICULO " +
                "					) " +
                "				WHERE " +
                "					SDC.ID_COMPANY = @ID_COMPANY " +
                "					AND SDC.FECHA_INI <= @HASTA " +
                "					AND SDC.FECHA_FIN >= @DESDE " +
                "					AND SD.SERVICIO_INTERNO <> 'S' {TODOS_CIERRE_DISCRE} " +
                "				GROUP BY " +
                "					V.COD_VEHICULO, " +
                "					V.MATRICULA " +
                "				UNION ALL " +
                "				SELECT " +
                "					V.COD_VEHICULO, " +
                "					V.MATRICULA, " +
                "					SUM(SRC.KMS_FIN - SRC.KMS_INICIO) AS KMS_TOTALES_SERVICIO " +
                "				FROM " +
                "					SERV_REITERACION_CIERRE SRC " +
                "					JOIN SERV_REITERACION SR ON ( " +
                "						SRC.ID_COMPANY = SR.ID_COMPANY " +
                "						AND SRC.COD_SERV_REITERACION = SR.COD_SERV_REITERACION " +
                "					) " +
                "					JOIN VEHICULO V ON ( " +
                "						SR.ID_COMPANY = V.ID_COMPANY " +
                "						AND SR.COD_VEHICULO = V.COD_VEHICULO " +
                "					) " +
                "				WHERE " +
                "					SRC.ID_COMPANY = @ID_COMPANY " +
                "					AND SRC.FECHA_INI <= @HASTA " +
                "					AND SRC.FECHA_FIN >= @DESDE {TODOS_CIERRE_REITERA} " +
                "				GROUP BY " +
                "					V.COD_VEHICULO, " +
                "					V.MATRICULA " +
                "			) AS SUB_CIERRES " +
                "		GROUP BY " +
                "			SUB_CIERRES.COD_VEHICULO, " +
                "			SUB_CIERRES.MATRICULA " +
                "	) AS CIERRES " +
                "	JOIN ( " +
                "		SELECT " +
                "			V.COD_VEHICULO, " +
                "			V.MATRICULA, " +
                "			( " +
                "				( " +
                "					SELECT " +
                "						TOP 1 CDS1.KFIN " +
                "					FROM " +
                "						CONDUCTOR_DISCO CDS1 " +
                "					WHERE " +
                "						CDS1.ID_COMPANY = @ID_COMPANY " +
                "						AND CDS1.FECHA >= @DESDE " +
                "						AND CDS1.FECHA <= @HASTA " +
                "						AND CDS1.COD_VEHICULO = V.COD_VEHICULO {TODOS_TACOGRAFO_SUBQUERY} " +
                "					ORDER BY " +
                "						FECHA DESC " +
                "				) - ( " +
                "					SELECT " +
                "						TOP 1 CDS1.KINI " +
                "					FROM " +
                "						CONDUCTOR_DISCO CDS1 " +
                "					WHERE " +
                "						CDS1.ID_COMPANY = @ID_COMPANY " +
                "						AND CDS1.FECHA >= @DESDE " +
                "						AND CDS1.FECHA <= @HASTA " +
                "						AND CDS1.COD_VEHICULO = V.COD_VEHICULO {TODOS_TACOGRAFO_SUBQUERY} " +
                "					ORDER BY " +
                "						FECHA ASC " +
                "				) " +
                "			) AS KMS_TOTALES_TACOGRAFOS " +
                "		FROM " +
                "			CONDUCTOR_DISCO CD " +
                "			JOIN VEHICULO V ON ( " +
                "				CD.ID_COMPANY = V.ID_COMPANY " +
                "				AND CD.COD_VEHICULO = V.COD_VEHICULO " +
                "			) " +
                "		WHERE " +
                "			CD.ID_COMPANY = @ID_COMPANY " +
                "			AND CD.FECHA >= @DESDE " +
                "			AND CD.FECHA <= @HASTA " +
                "			AND V.TIPO <> 'C' {TODOS_TACOGRAFO} " +
                "		GROUP BY " +
                "			V.COD_VEHICULO, " +
                "			V.MATRICULA " +
                "	) AS TACOGRAFOS ON ( " +
                "		CIERRES.COD_VEHICULO = TACOGRAFOS.COD_VEHICULO " +
                "		AND CIERRES.MATRICULA = TACOGRAFOS.MATRICULA " +
                "	) " +
                "GROUP BY " +
                "	TACOGRAFOS.COD_VEHICULO, " +
                "	TACOGRAFOS.MATRICULA, " +
                "	TACOGRAFOS.KMS_TOTALES_TACOGRAFOS, " +
                "	CIERRES.KMS_TOTALES_SERVICIO, " +
                "	(KMS_TOTALES_TACOGRAFOS - KMS_TOTALES_SERVICIO) " +
                "option(recompile) ";

            try {
                // Each derived table already holds one row per vehicle and plate, so the outer
                // GROUP BY merges nothing. The SUMs inside the CASE expressions equal that
                // vehicle's own values, which makes the percentages per vehicle.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DESDE", SqlDbType.Date, DESDE);
                parametros.Add("HASTA", SqlDbType.Date, HASTA);

                // All four placeholders are replaced in both branches. The subquery placeholder
                // occurs twice, and Replace changes every occurrence, so the first and last discs
                // come from the same verified set as the outer disc filter.
                if (!todos) {
                    SQL = SQL.Replace("{TODOS_TACOGRAFO}", "AND CD.VERIFICADO = 'S' ");
                    SQL = SQL.Replace("{TODOS_TACOGRAFO_SUBQUERY}", "AND CDS1.VERIFICADO = 'S' ");
                    SQL = SQL.Replace("{TODOS_CIERRE_DISCRE}", "AND SDC.BLOQUEADO = 1 ");
                    SQL = SQL.Replace("{TODOS_CIERRE_REITERA}", "AND SRC.BLOQUEADO = 1 ");
                } else {
                    SQL = SQL.Replace("{TODOS_TACOGRAFO}", string.Empty);
                    SQL = SQL.Replace("{TODOS_TACOGRAFO_SUBQUERY}", string.Empty);
                    SQL = SQL.Replace("{TODOS_CIERRE_DISCRE}", string.Empty);
                    SQL = SQL.Replace("{TODOS_CIERRE_REITERA}", string.Empty);
                }

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Consulta del detalle de la productividad
        /// </summary>
        /// <param name="DESDE"></param>
        /// <param name="HASTA"></param>
        /// <param name="COD_VEHICULO"></param>
        /// <returns></returns>
        public DataTable ConsultaProductividadKilometrajeDetalle(DateTime DESDE, DateTime HASTA, int COD_VEHICULO, bool Todos) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // For one vehicle, pairs each disc in the range with closures on the same vehicle, the
            // same date and the same driver. The driver is COD_CONDUCTOR_1 for the first service
            // kind and SR.COD_CONDUCTOR for the second. Unlike the summary query, a closure must
            // lie wholly inside the range. A disc with two closures that day appears twice,
            // repeating its disc figures, and a disc with none is dropped. Rows of the second kind
            // carry a NULL SERIE_FACT and the route description.
            string SQL = " " +
                "SELECT " +
                "	TACOGRAFO.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	TACOGRAFO.FECHA, " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE AS CONDUCTOR, " +
                "	TACOGRAFO.KINI AS TACOGRAFO_KMS_INI, " +
                "	TACOGRAFO.KFIN AS TACOGRAFO_KMS_FIN, " +
                "	TACOGRAFO.KFIN - TACOGRAFO.KINI AS TACOGRAFO_DIFERENCIA, " +
                "	CIERRE.KMS_INICIO AS CIERRE_KMS_INI, " +
                "	CIERRE.KMS_FIN AS CIERRE_KMS_FIN, " +
                "	CIERRE.KMS_FIN - CIERRE.KMS_INICIO AS CIERRE_DIFERENCIA, " +
                "	CIERRE.TIPO, " +
                "	CIERRE.CODIGO_SERVICIO, " +
                "	CIERRE.SERIE_FACT, " +
                "	TACOGRAFO.ID_DISCO, " +
                "	CIERRE.DESCRIPCION, " +
                "	CIERRE.FECHA_SALIDA, " +
                "	CIERRE.HORA_SALIDA, " +
                "	CIERRE.FECHA_LLEGADA, " +
                "	CIERRE.HORA_LLEGADA " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			CD.COD_VEHICULO, " +
                "			CD.COD_CONDUCTOR, " +
                "			CD.FECHA, " +
                "			CD.KINI, " +
                "			CD.KFIN, " +
                "			CD.ID_DISCO " +
                "		FROM " +
                "			CONDUCTOR_DISCO CD " +
                "		WHERE " +
                "			CD.ID_COMPANY = @ID_COMPANY {TODOS_TACOGRAFO} " +
                "			AND CD.FECHA >= @DESDE " +
                "			AND CD.FECHA <= @HASTA " +
                "	) TACOGRAFO " +
                "	JOIN ( " +
                "		SELECT " +
                "			SD.COD_VEHICULO, " +
                "			SD.COD_CONDUCTOR_1 AS COD_CONDUCTOR, " +
                "			SDC.FECHA_INI, " +
                "			SDC.KMS_INICIO, " +
                "			SDC.KMS_FIN, " +
                "			'DISCRE' AS TIPO, " +
                "			SDC.COD_SERV_DISCRE AS CODIGO_SERVICIO, " +
                "			SDC.SERIE_FACT, " +
                "			SD.DESCRIPCION, " +
                "			SD.FECHA_SALIDA, " +
                "			SD.HORA_SALIDA, " +
                "			SD.FECHA_LLEGADA, " +
                "			SD.HORA_LLEGADA " +
                "		FROM " +
                "			SERV_DISCRE_CIERRE SDC " +
                "			JOIN SERV_DISCRE SD ON ( " +
                "				SDC.ID_COMPANY = SD.ID_COMPANY " +
                "				AND SDC.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                "				AND SDC.SERIE_FACT = SD.SERIE_FACT " +
                "			) " +
                "		WHERE " +
                "			SDC.ID_COMPANY = @ID_COMPANY " +
                "			AND SDC.FECHA_INI >= @DESDE " +
                "			AND SDC.FECHA_FIN <= @HASTA " +
                "			AND SD.COD_VEHICULO IS NOT NULL " +
                "			AND SD.SERVICIO_INTERNO <> 'S' {TODOS_CIERRE_DISCRE} " +
                "		UNION ALL " +
                "		SELECT " +
                "			SR.COD_VEHICULO, " +
                "			SR.COD_CONDUCTOR, " +
                "			SRC.FECHA_INI, " +
                "			SRC.KMS_INICIO, " +
                "			SRC.KMS_FIN, " +
                "			'REITERACION' AS TIPO, " +
                "			SRC.COD_SERV_REITERACION AS CODIGO_SERVICIO, " +
                "			NULL AS SERIE_FACT, " +
                "			SRU.DESCRIPCION, " +
                "			SR.FECHA_SALIDA, " +
                "			SR.HORA_SALIDA, " +
                "			SR.FECHA_LLEGADA, " +
                "			SR.HORA_LLEGADA " +
                "		FROM " +
                "			SERV_REITERACION_CIERRE SRC " +
                "			JOIN SERV_REITERACION SR ON ( " +
                "				SR.ID_COMPANY = SRC.ID_COMPANY " +
                "				AND SR.COD_SERV_REITERACION = SRC.COD_SERV_REITERACION " +
                "			) " +
                "			JOIN SERV_RUTA SRU ON ( " +
                "				SR.ID_COMPANY = SRU.ID_COMPANY " +
                "				AND SR.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
                "			) " +
                "		WHERE " +
                "			SRC.ID_COMPANY = @ID_COMPANY " +
                "			AND SRC.FECHA_INI >= @DESDE " +
                "			AND SRC.FECHA_FIN <= @HASTA " +
                "			AND SR.COD_VEHICULO IS NOT NULL {TODOS_CIERRE_REITERA} " +
                "	) CIERRE ON ( " +
                "		TACOGRAFO.COD_VEHICULO = CIERRE.COD_VEHICULO " +
                "		AND TACOGRAFO.FECHA = CIERRE.FECHA_INI " +
                "		AND TACOGRAFO.COD_CONDUCTOR = CIERRE.COD_CONDUCTOR " +
                "	) " +
                "	JOIN VEHICULO V ON ( " +
                "		V.ID_COMPANY = @ID_COMPANY " +
                "		AND TACOGRAFO.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	JOIN CONDUCTOR C ON ( " +
                "		C.ID_COMPANY = @ID_COMPANY " +
                "		AND TACOGRAFO.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	V.COD_VEHICULO = @COD_VEHICULO " +
                "ORDER BY " +
                "	TACOGRAFO.COD_VEHICULO ASC, " +
                "	TACOGRAFO.FECHA ASC OPTION(recompile) ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DESDE", SqlDbType.Date, DESDE);
                parametros.Add("HASTA", SqlDbType.Date, HASTA);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                // Same toggle as ConsultaProductividadKilometraje. There is no subquery
                // placeholder here because this text does not contain one.
                if (!Todos) {
                    SQL = SQL.Replace("{TODOS_TACOGRAFO}", "AND CD.VERIFICADO = 'S' ");
                    SQL = SQL.Replace("{TODOS_CIERRE_DISCRE}", "AND SDC.BLOQUEADO = 1 ");
                    SQL = SQL.Replace("{TODOS_CIERRE_REITERA}", "AND SRC.BLOQUEADO = 1 ");
                } else {
                    SQL = SQL.Replace("{TODOS_TACOGRAFO}", string.Empty);
                    SQL = SQL.Replace("{TODOS_CIERRE_DISCRE}", string.Empty);
                    SQL = SQL.Replace("{TODOS_CIERRE_REITERA}", string.Empty);
                }
                
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        public DataTable ConsultaProductividadTacografos(DateTime DESDE, DateTime HASTA, int COD_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Returns the discs of one vehicle in the inclusive range with the driver's name and
            // KFIN minus KINI. VERIFICADO 'S' is fixed in the text, with no switch for unverified
            // discs.
            string SQL = " "+
                "SELECT " +
                "	CD.FECHA, " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE AS CONDUCTOR, " +
                "	CD.KINI AS TACOGRAFO_KMS_INI, " +
                "	CD.KFIN AS TACOGRAFO_KMS_FIN, " +
                "	CD.KFIN - CD.KINI AS TACOGRAFO_DIFERENCIA, " +
                "	CD.ID_DISCO " +
                "FROM " +
                "	CONDUCTOR_DISCO CD " +
                "	JOIN CONDUCTOR C ON ( " +
                "		C.ID_COMPANY = CD.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = CD.COD_CONDUCTOR " +
                "	) " +
                "WHERE " +
                "	CD.ID_COMPANY = @ID_COMPANY " +
                "	AND CD.COD_VEHICULO = @COD_VEHICULO " +
                "	AND FECHA <= @HASTA " +
                "	AND FECHA >= @DESDE " +
                "	AND VERIFICADO = 'S' " +
                "ORDER BY " +
                "	CD.FECHA ASC ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DESDE", SqlDbType.Date, DESDE);
                parametros.Add("HASTA", SqlDbType.Date, HASTA);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Uses the caller's connection in a fixed order. First every VEHICULO_FOTO row of the
        /// company is deleted, then the vehicles that have an IMAGEN are read. The same parameter
        /// list feeds both statements.
        /// </summary>
        public DataTable ConsultaVehiculosConFoto(SqlConnection con) {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string SQLDELETE = "DELETE FROM VEHICULO_FOTO WHERE ID_COMPANY = @ID_COMPANY";

            InterfaceSQL.EjecutarComandoSQL(SQLDELETE, parametros, con, true, TRANS);

            string SQL = "SELECT ID_COMPANY, COD_VEHICULO, MATRICULA, IMAGEN FROM VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND IMAGEN IS NOT NULL";

            // This read passes null in the position where other queries pass TRANS, together with
            // the explicit connection.
            return InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, null, con);
        }

        public DataTable ConsultaCodigosLocalizacion() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Every code table is LEFT joined on company and vehicle, so each vehicle of the
            // company appears even with no codes, with NULL in the columns it lacks. A code table
            // holding two rows for one vehicle repeats that vehicle. One table contributes three
            // columns: organisation, device and group. Adding a source means adding both a SELECT
            // column and a matching join.
            string SQL =
               "SELECT " +
               "	V.COD_VEHICULO, " +
               "	V.MATRICULA, " +
               "	ANLOC.COD_ANLOC AS ANLOC, " +
               "	LOCALIZA.COD_LOCALIZAINFO AS LOCALIZAINFO, " +
               "	LOCATEL.COD_LOCATEL AS LOCATEL, " +
               "	MOVILDATA.COD_MOVILDATA AS MOVILDATA, " +
               "	TOMTOM.COD_TOMTOM AS TOMTOM, " +
               "	MOVERTIS.COD_MOVERTIS AS MOVERTIS, " +
               "	VEOSAT.COD_VEOSAT VEOSAT, " +
               "	AZIMUT.COD_AZIMUT AZIMUT, " +
               "	GLOBSPOT.COD_GLOBSPOT GLOBSPOT, " +
               "	GEOTAB.COD_GEOTAB GEOTAB, " +
               "	AIKO.COD_AIKO AIKO, " +
               "	FAGOR.COD_FAGOR FAGOR, " +
               "	TFBIT.COD_TFBIT TFBIT, " +
               "	GFLOTA4.COD_GFLOTA4 GFLOTA4, " +
               "	TARGA.COD_TARGA TARGA, " +
               "	CARTRACK.COD_CARTRACK CARTRACK, " +
               "	ALFANORDIC.COD_ALFANORDIC ALFANORDIC, " +
               "	SHERLOG.COD_SHERLOG SHERLOG, " +
               "	WIALON.COD_WIALON WIALON,   GEOLOCALIZA.COD_GEOLOCALIZA GEOLOCALIZA,   WEMOB.COD_WEMOB WEMOB, " +
               "	JALTEST.COD_JALTEST JALTEST, " +
               "	PEPLINK.ORGANIZATION AS PEPLINK_ORGANIZATION, " +
               "	PEPLINK.DEVICE AS PEPLINK_DEVICE, " +
               "	PEPLINK.GRUPO AS PEPLINK_GRUPO " +
               "FROM " +
               "	VEHICULO V " +
               "	LEFT JOIN VEHICULO_COD_ANLOC ANLOC ON ( " +
               "		V.ID_COMPANY = ANLOC.ID_COMPANY " +
               "		AND V.COD_VEHICULO = ANLOC.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_LOCALIZAINFO LOCALIZA ON ( " +
               "		V.ID_COMPANY = LOCALIZA.ID_COMPANY " +
               "		AND V.COD_VEHICULO = LOCALIZA.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_LOCATEL LOCATEL ON ( " +
               "		V.ID_COMPANY = LOCATEL.ID_COMPANY " +
               "		AND V.COD_VEHICULO = LOCATEL.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_MOVILDATA MOVILDATA ON ( " +
               "		V.ID_COMPANY = MOVILDATA.ID_COMPANY " +
               "		AND V.COD_VEHICULO = MOVILDATA.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_PEPLINK PEPLINK ON ( " +
               "		V.ID_COMPANY = PEPLINK.ID_COMPANY " +
               "		AND V.COD_VEHICULO = PEPLINK.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_TOMTOM TOMTOM ON ( " +
               "		V.ID_COMPANY = TOMTOM.ID_COMPANY " +
               "		AND V.COD_VEHICULO = TOMTOM.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_MOVERTIS MOVERTIS ON ( " +
               "		V.ID_COMPANY = MOVERTIS.ID_COMPANY " +
               "		AND V.COD_VEHICULO = MOVERTIS.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_VEOSAT VEOSAT ON ( " +
               "		V.ID_COMPANY = VEOSAT.ID_COMPANY " +
               "		AND V.COD_VEHICULO = VEOSAT.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_AZIMUT AZIMUT ON ( " +
               "		V.ID_COMPANY = AZIMUT.ID_COMPANY " +
               "		AND V.COD_VEHICULO = AZIMUT.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_GLOBSPOT GLOBSPOT ON ( " +
               "		V.ID_COMPANY = GLOBSPOT.ID_COMPANY " +
               "		AND V.COD_VEHICULO = GLOBSPOT.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_GEOTAB GEOTAB ON ( " +
               "		V.ID_COMPANY = GEOTAB.ID_COMPANY " +
               "		AND V.COD_VEHICULO = GEOTAB.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_AIKO AIKO ON ( " +
               "		V.ID_COMPANY = AIKO.ID_COMPANY " +
               "		AND V.COD_VEHICULO = AIKO.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_FAGOR FAGOR ON ( " +
               "		V.ID_COMPANY = FAGOR.ID_COMPANY " +
               "		AND V.COD_VEHICULO = FAGOR.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_TFBIT TFBIT ON ( " +
               "		V.ID_COMPANY = TFBIT.ID_COMPANY " +
               "		AND V.COD_VEHICULO = TFBIT.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_GFLOTA4 GFLOTA4 ON ( " +
               "		V.ID_COMPANY = GFLOTA4.ID_COMPANY " +
               "		AND V.COD_VEHICULO = GFLOTA4.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_TARGA TARGA ON ( " +
               "		V.ID_COMPANY = TARGA.ID_COMPANY " +
               "		AND V.COD_VEHICULO = TARGA.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_CARTRACK CARTRACK ON ( " +
               "		V.ID_COMPANY = CARTRACK.ID_COMPANY " +
               "		AND V.COD_VEHICULO = CARTRACK.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_ALFANORDIC ALFANORDIC ON ( " +
               "		V.ID_COMPANY = ALFANORDIC.ID_COMPANY " +
               "		AND V.COD_VEHICULO = ALFANORDIC.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_SHERLOG SHERLOG ON ( " +
               "		V.ID_COMPANY = SHERLOG.ID_COMPANY " +
               "		AND V.COD_VEHICULO = SHERLOG.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_WIALON WIALON ON ( " +
               "		V.ID_COMPANY = WIALON.ID_COMPANY " +
               "		AND V.COD_VEHICULO = WIALON.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_GEOLOCALIZA GEOLOCALIZA ON ( " +
               "		V.ID_COMPANY = GEOLOCALIZA.ID_COMPANY " +
               "		AND V.COD_VEHICULO = GEOLOCALIZA.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_WEMOB WEMOB ON ( " +
               "		V.ID_COMPANY = WEMOB.ID_COMPANY " +
               "		AND V.COD_VEHICULO = WEMOB.COD_VEHICULO " +
               "	) " +
               "	LEFT JOIN VEHICULO_COD_JALTEST JALTEST ON ( " +
               "		V.ID_COMPANY = JALTEST.ID_COMPANY " +
               "		AND V.COD_VEHICULO = JALTEST.COD_VEHICULO " +
               "	) " +
               "WHERE " +
               "	V.ID_COMPANY = @ID_COMPANY; ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Obtiene la fecha de caducidad de la itv ordenado de menor a mayor
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaCaducidadITV() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Lists active TIPO 'P' vehicles by ITV expiry ascending. SQL Server sorts NULL first
            // in ascending order, so vehicles with no ITV date come first.
            string SQL =
                "SELECT " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	FECHA_FINAL_ITV " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND TIPO = 'P' " +
                "	AND ESTADO = 'A' " +
                "ORDER BY FECHA_FINAL_ITV ASC";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("FECHA", SqlDbType.Date, DateTime.Today);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Runs a stored procedure with the company, the two dates and DIAS sent as text. Any
        /// exception is swallowed and the empty DataTable created beforehand is returned, so
        /// callers see no rows and no error.
        /// </summary>
        public DataTable ConsultaVehiculoOcupacionTipoGridPivot(DateTime DESDE, 
                                                                DateTime HASTA,
                                                                string DIAS) {
            string SQL = "EXEC STORED_OBTENER_CARGA_TRABAJO_TIPOS_VEHICULO @ID_COMPANY, @DESDE, @HASTA, @DIAS";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DESDE", SqlDbType.Date, DESDE);
            parametros.Add("HASTA", SqlDbType.Date, HASTA);
            parametros.Add("DIAS", SqlDbType.VarChar, DIAS);

            DataTable dtbDatos = new DataTable();

            try {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros);
            } catch (Exception) {

            }

            return dtbDatos;
        }

        public DataTable ConsultaVehiculoOcupacionTipo(DateTime DIA, int TIPO_VEHICULO) {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Selects services covering DIA, inclusive through BETWEEN, for one vehicle type,
            // where ESTADO is anything but 'A'. The IS NULL branch is needed because ESTADO <> 'A'
            // is unknown for NULL and would drop those rows.
            string SQL = " "+
                "SELECT " +
                "	* " +
                "FROM " +
                "	V_SERV_UNIFICADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND @DIA BETWEEN FECHA_SALIDA AND FECHA_LLEGADA " +
                "	AND TIPO_VEHICULO = @TIPO_VEHICULO " +
                "  AND (ESTADO <> 'A' OR ESTADO IS NULL) ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DIA", SqlDbType.Date, DIA);
                parametros.Add("TIPO_VEHICULO", SqlDbType.NVarChar, TIPO_VEHICULO);

                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }

        /// <summary>
        /// Obtenemos la información del servicio para cargar 
        /// el grid del GEOACTIO
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGridGeoactio() {
            DataTable dtbDatos;
            ListaParamsProc parametros = new ListaParamsProc();

            // Returns active TIPO 'P' vehicles with their two GEOACTIO columns, in server order.
            string SQL = " "+
                "SELECT " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	GEOACTIO_INSTANCIA, " +
                "	GEOACTIO_PUBLICAR " +
                "FROM " +
                "	VEHICULO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND TIPO = 'P' " +
                "	AND ESTADO = 'A'; ";

            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return dtbDatos;
        }


        /// <summary>
        /// Takes the company as an argument instead of Globals.ID_COMPANY and runs through
        /// EjecutarConsultaSQLAllDatabases, without TRANS or a try block. The inner join to
        /// VEHICULO_TIPO drops vehicles with no matching type. The state filters match
        /// PuedeAnadirVehiculo's count: TIPO 'P', ESTADO 'A', not flagged.
        /// </summary>
        public DataTable ConsultaVehiculosCompanyEnAuth(int ID_COMPANY) {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);

            string SQL =
                "SELECT " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	VT.DESCRIPCION TIPO, " +
                "	V.MARCA, " +
                "	V.MODELO " +
                 "   FROM " +
                "	VEHICULO V " +
                "	JOIN VEHICULO_TIPO VT ON ( " +
                "		V.ID_COMPANY = VT.ID_COMPANY " +
                "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                "	) " +
                "WHERE " +
                "	V.ID_COMPANY = @ID_COMPANY " +
                "	AND V.ESTADO = 'A' " +
                "	AND V.TIPO = 'P' " +
                "	AND ( " +
                "		V.INHABILITADO_TRAFICO = 0 " +
                "		OR V.INHABILITADO_TRAFICO IS NULL " +
                "	) " +
                "ORDER BY " +
                "	V.COD_VEHICULO; ";

            return InterfaceSQL.EjecutarConsultaSQLAllDatabases(SQL, parametros);
        }

        /// <summary>
        /// Deja en la lista de códigos separados por coma solo los valores enteros
        /// </summary>
        /// <param name="codigos"></param>
        /// <returns></returns>
        private static string LimpiarListaCodigos(string codigos) {
            // Splits on commas, trims each piece, keeps only pieces Int32.TryParse accepts and
            // writes them back in canonical form. Example: ' 3, 007,x,-2, 99999999999' gives
            // '3,7,-2': 'x' is not a number and the last piece overflows Int32. Duplicates are
            // kept, so '1,1' stays '1,1'. Null, or text with no integers, gives an empty string.
            List<string> lista = new List<string>();
            foreach (string codigo in (codigos ?? string.Empty).Split(',')) {
                int valor;
                if (Int32.TryParse(codigo.Trim(), out valor)) lista.Add(valor.ToString());
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// Deja en el nombre de columna solo letras, dígitos y guiones bajos
        /// </summary>
        /// <param name="columna"></param>
        /// <returns></returns>
        private static string LimpiarNombreColumna(string columna) {
            string resultado = string.Empty;
            foreach (char caracter in columna ?? string.Empty) {
                // Keeps any Unicode letter or digit (so Ñ survives) and underscores, and drops
                // spaces, dots, brackets and punctuation. Null gives an empty string. Example:
                // 'FECHA BAJA' becomes 'FECHABAJA'.
                if (char.IsLetterOrDigit(caracter) || caracter == '_') resultado += caracter;
            }
            return resultado;
        }
    }
}
