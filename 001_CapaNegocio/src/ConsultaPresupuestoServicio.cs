/*
 * Reads and updates budget service rows in PRESUPUESTO_SERVICIO and their linked SERV_DISCRE rows
 * for the current company. Each method builds a SQL string and fills a ListaParamsProc with typed
 * parameters. It passes both, plus the inherited TRANS, to InterfaceSQL, which returns a DataTable
 * for queries or an affected-row count for updates. Every statement filters on Globals.ID_COMPANY,
 * and optional filters and sort expressions are spliced into placeholders such as {FILTRO},
 * {FILTROS} and {ORDER} with string.Replace before execution. CargarGrid and CargarFicha sit on
 * top of the query methods and turn rows into PresupuestoServicio objects through LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Every InterfaceSQL call in this class passes the TRANS inherited from ObjetoTransaccional,
    /// so all statements issued through one instance run under whatever that field holds.
    /// </summary>
    public class ConsultaPresupuestoServicio : ObjetoTransaccional
    {
        #region "Variables privadas"
        /// <summary>
        /// Prefix put in front of database error messages so a rethrown exception names the class;
        /// it is set once in the constructor and only read afterwards.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Métodos"
        public ConsultaPresupuestoServicio()
        {
            // GetType().ToString() yields the runtime type's full name, e.g.
            // Capa_Negocio.ConsultaPresupuestoServicio, or a subclass's name when one is
            // instantiated; it is later prepended with no separator.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists services across every budget of the current company, not just one budget, and has
        /// no ORDER BY, so row order is left to the database. The LEFT JOIN keeps services with no
        /// PRESUPUESTO_SERVICIO_TOTALES row; their TOTAL comes back as DBNull.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	P.COD_SERVICIO, " +
            "	P.FECHA_SALIDA, " +
            "	P.HORA_SALIDA, " +
            "	P.ESTADO, " +
            "	P.DESCRIPCION, " +
            "	P.REF_SERVICIO, " +
            "	P.NUM_VEHICULOS, " +
            "	P.NUM_PLAZAS, " +
            "	T.TOTAL " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO P " +
            "	LEFT JOIN PRESUPUESTO_SERVICIO_TOTALES T ON ( " +
            "		P.ID_COMPANY = T.ID_COMPANY " +
            "		AND P.COD_PRESUPUESTO = T.COD_PRESUPUESTO " +
            "		AND P.COD_SERVICIO = T.COD_SERVICIO " +
            "	) " +
            "WHERE " +
            "	P.ID_COMPANY = @ID_COMPANY ";


            try
            {
                //Parámetros de entrada                
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception whose message is _sOrigenError followed by the
                // original message; the other query methods wrap the same way, so callers see the
                // class name, but only the message text is carried over.
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Consulta la ficha de un Servicio de un Presupuesto
        /// </summary>
        public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // Returns every column of the rows matching company, budget and service code; an empty
            // table means no such service.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	* " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND COD_SERVICIO = @COD_SERVICIO; " +
            "";


            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Carga el Grid
        /// </summary>
        public List<PresupuestoServicio> CargarGrid()
        {
            // Builds one PresupuestoServicio per row of the company-wide ConsultaGrid(), each
            // filled by LlenaDatos, in the order the rows arrive; an empty table yields an empty
            // list rather than null.
            PresupuestoServicio oPresupuestoServicio;
            List<PresupuestoServicio> arrPresupuestoServicio = new List<PresupuestoServicio>();

            foreach (DataRow oFila in ConsultaGrid().Rows)
            {
                oPresupuestoServicio = new PresupuestoServicio();
                oPresupuestoServicio.LlenaDatos(oFila);
                arrPresupuestoServicio.Add(oPresupuestoServicio);
            }


            return arrPresupuestoServicio;

        }

        /// <summary>
        /// Carga la Ficha
        /// </summary>
        public PresupuestoServicio CargarFicha(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // The object is created before the query runs, so when nothing matches the caller gets
            // a freshly constructed PresupuestoServicio instead of null; call Existe first to tell
            // the two cases apart.
            PresupuestoServicio oPresupuestoServicio = new PresupuestoServicio();

            // LlenaDatos is called on the same instance for every returned row.
            foreach (DataRow oFila in ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO).Rows)
                oPresupuestoServicio.LlenaDatos(oFila);

            return oPresupuestoServicio;

        }

        /// <summary>
        /// Comprueba si existe un registro
        /// </summary>
        public bool Existe(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // Only whether a row comes back matters; the selected ID_COMPANY value is never read.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	ID_COMPANY " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND COD_SERVICIO = @COD_SERVICIO; " +
            "";

            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Zero rows means the service is absent; one or more means it exists.
            if (oDataTable.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                {
                    return true;
                }
            }

        }


        /// <summary>
        /// Returns the highest COD_SERVICIO inside the given budget, or 0 when the budget has no
        /// services yet.
        /// </summary>
        public int RecuperaId(int COD_PRESUPUESTO)
        {

            DataTable oDataTable;

            ListaParamsProc lstParams = new ListaParamsProc();

            // MAX over no matching rows still produces one row, with MAX_REG NULL, which is why
            // the loop below checks for an empty string instead of an empty table.
            string Consulta = "" +
            "SELECT " +
            "	MAX(COD_SERVICIO) as MAX_REG " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "";
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams, TRANS);


            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // The loop body returns on its first pass; the trailing return 0 is reached only if
            // the table had no rows at all.
            foreach (DataRow oFila_Serie in oDataTable.Rows)
            {
                // DBNull.ToString() gives an empty string, so a NULL maximum becomes 0. Example: a
                // budget with services 1, 2 and 5 gives MAX_REG 5 and the method returns 5.
                string resul_consulta = oFila_Serie["MAX_REG"].ToString();

                if (resul_consulta == string.Empty)
                    return 0;

                return Convert.ToInt32(resul_consulta);
            }

            return 0;
        }

        /// <summary>
        /// Consulta el grid
        /// </summary>
        public DataTable ConsultaGrid(int COD_PRESUPUESTO)
        {
            // Passing null for ESTADO leaves out the state filter, so every service of the budget
            // is returned.
            return ConsultaGrid(COD_PRESUPUESTO, null);
        }

        /// <summary>
        /// Consulta el grid
        /// </summary>
        public DataTable ConsultaGrid(int COD_PRESUPUESTO, string ESTADO)
        {
            // Lists the services of one budget with their total and detail columns, optionally
            // limited to one ESTADO value, sorted by departure date and then departure time.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            // CONVERT with style 108 renders HORA_SALIDA as hh:mi:ss and NVARCHAR(5) keeps hh:mi,
            // so services on the same date sort by that zero-padded text, e.g. 09:05 before 14:30.
            // ANOTACIONES is returned under the alias NOTAS_INTERNAS.
            string consulta = "" +
            "SELECT " +
            "	P.COD_SERVICIO, " +
            "	P.FECHA_SALIDA, " +
            "	P.HORA_SALIDA, " +
            "	P.ESTADO, " +
            "	P.DESCRIPCION, " +
            "	P.REF_SERVICIO, " +
            "	P.ANOTACIONES NOTAS_INTERNAS, " +
            "	P.NUM_VEHICULOS, " +
            "	P.NUM_PLAZAS, " +
            "	T.TOTAL, " +
            "	P.DESCRIPCION_AMPLIACION, " +
            "	P.NUM_VUELO, " +
            "	P.LUGAR_SALIDA, " +
            "	P.LUGAR_LLEGADA, " +
            "	P.ANOTACIONES_CLIENTE, " +
            "	P.COOR_X_LUGAR_SALIDA, " +
            "	P.COOR_Y_LUGAR_SALIDA, " +
            "	P.COOR_X_LUGAR_LLEGADA, " +
            "	P.COOR_Y_LUGAR_LLEGADA " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO P " +
            "	LEFT JOIN PRESUPUESTO_SERVICIO_TOTALES T ON ( " +
            "		P.ID_COMPANY = T.ID_COMPANY " +
            "		AND P.COD_PRESUPUESTO = T.COD_PRESUPUESTO " +
            "		AND P.COD_SERVICIO = T.COD_SERVICIO " +
            "	) " +
            "WHERE " +
            "	P.ID_COMPANY = @ID_COMPANY " +
            "	AND P.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "{FILTRO} " +
            "ORDER BY " +
            "	P.FECHA_SALIDA ASC, " +
            "	CONVERT(NVARCHAR(5), P.HORA_SALIDA, 108) " +
            "";

            try
            {
                //Parámetros
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

                string filtros = string.Empty;

                // Only null skips the filter; an empty string still adds the clause and matches
                // services whose ESTADO is empty.
                if (ESTADO != null)
                {
                    // The clause and its parameter are added together, so @ESTADO always has a
                    // bound value whenever it appears in the SQL.
                    filtros += " AND P.ESTADO = @ESTADO ";

                    lstParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
                }

                // The placeholder must be replaced even with no filter; with an empty filtros it
                // simply disappears from the statement.
                consulta = consulta.Replace("{FILTRO}", filtros);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oDataTable;
        }


        /// <summary>
        /// Consulta el grid
        /// </summary>
        public DataTable ConsultaGridServicios(Dictionary<string, object> Filtros)
        {
            // With ORDER FECHA_ALTA, which is not one of the recognised sort keys, the sort falls
            // back to S.FECHA_SALIDA ascending; OFFSET 0 and int.MaxValue rows return every match.
            return ConsultaGridServicios(Filtros, "FECHA_ALTA", "ASC", 0, int.MaxValue);
        }

        /// <summary>
        /// Consulta el grid
        /// </summary>
        public DataTable ConsultaGridServicios(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // Paged, filtered listing of services across the company's budgets, with the client
            // name from PRESUPUESTO and the total from PRESUPUESTO_SERVICIO_TOTALES. Each
            // recognised dictionary key adds one clause; absent keys add nothing. A null Filtros
            // makes the first ContainsKey throw, which surfaces as the wrapped exception.
            DataTable oDataTable;

            ListaParamsProc lstParams = new ListaParamsProc();

            // Both joins are LEFT JOINs, so services without a matching PRESUPUESTO row or totals
            // row still appear, with NULL client name or total. The long text columns are cut down
            // with SUBSTRING for the listing.
            string consulta = "" +
            "SELECT " +
            "	S.COD_PRESUPUESTO, " +
            "	S.COD_SERVICIO, " +
            "	S.ESTADO, " +
            "	S.FECHA_SALIDA, " +
            "	S.NUM_PLAZAS, " +
            "	S.DESCRIPCION, " +
            "	SUBSTRING(S.LUGAR_SALIDA, 0, 100) as LUGAR_SALIDA, " +
            "	SUBSTRING(S.LUGAR_LLEGADA, 0, 100) as LUGAR_LLEGADA, " +
            "	S.POBLACION_SALIDA, " +
            "	S.POBLACION_LLEGADA, " +
            "	PSI.TOTAL_IMPORTE, " +
            "	P.CLI_NOMBRE, " +
            "	SUBSTRING(S.DESCRIPCION_ITINERARIO, 0, 100) as DESCRIPCION_ITINERARIO " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO S " +
            "	LEFT JOIN PRESUPUESTO P ON ( " +
            "		S.ID_COMPANY = P.ID_COMPANY " +
            "		AND S.COD_PRESUPUESTO = P.COD_PRESUPUESTO " +
            "	) " +
            "	LEFT JOIN PRESUPUESTO_SERVICIO_TOTALES PSI ON ( " +
            "		S.ID_COMPANY = PSI.ID_COMPANY " +
            "		AND S.COD_PRESUPUESTO = PSI.COD_PRESUPUESTO " +
            "		AND S.COD_SERVICIO = PSI.COD_SERVICIO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "{FILTROS} " +
            "ORDER BY " +
            "	{ORDER} {ORDERDIR} " +
            "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY " +
            "";

            try
            {
                //Parámetros                
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // OFFSET/FETCH pages the ordered result: OFFSET 20 with NUMREGISTROS 10 returns
                // matches 21 to 30. SQL Server only accepts OFFSET/FETCH after an ORDER BY, which
                // the template always has.
                lstParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                lstParams.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Each key found appends one AND clause and binds one parameter of the same name;
                // values pass through Convert, so a value that cannot be converted throws and is
                // rethrown by the catch below.
                string filtros = string.Empty;

                if (Filtros.ContainsKey("FECHA_SALIDA_MIN"))
                {
                    // Date bounds are inclusive at both ends; Convert.ToDateTime accepts a
                    // DateTime or a parsable string.
                    lstParams.Add("FECHA_SALIDA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MIN"]));

                    filtros += " AND S.FECHA_SALIDA >= @FECHA_SALIDA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_MAX"))
                {
                    lstParams.Add("FECHA_SALIDA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MAX"]));

                    filtros += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_MAX ";

                }

                // Seat bounds are inclusive, and MIN and MAX may be given separately or together.
                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lstParams.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_MIN"]));

                    filtros += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lstParams.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_MAX"]));

                    filtros += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";

                }

                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));

                    // The text filters match anywhere in the column: the % wildcards are
                    // concatenated around the parameter inside SQL, so the parameter holds only
                    // the search text.
                    filtros += " AND S.DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";

                }

                if (Filtros.ContainsKey("LUGAR_SALIDA"))
                {
                    lstParams.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LUGAR_SALIDA"]));

                    filtros += " AND S.LUGAR_SALIDA LIKE '%'+@LUGAR_SALIDA+'%' ";

                }

                if (Filtros.ContainsKey("LUGAR_LLEGADA"))
                {
                    lstParams.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LUGAR_LLEGADA"]));

                    filtros += " AND S.LUGAR_LLEGADA LIKE '%'+@LUGAR_LLEGADA+'%' ";

                }

                if (Filtros.ContainsKey("DESCRIPCION_ITINERARIO"))
                {
                    lstParams.Add("DESCRIPCION_ITINERARIO", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION_ITINERARIO"]));

                    filtros += " AND S.DESCRIPCION_ITINERARIO LIKE '%'+@DESCRIPCION_ITINERARIO+'%' ";

                }

                if (Filtros.ContainsKey("POBLACION_SALIDA"))
                {
                    lstParams.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION_SALIDA"]));

                    filtros += " AND S.POBLACION_SALIDA LIKE '%'+@POBLACION_SALIDA+'%' ";
                }

                if (Filtros.ContainsKey("POBLACION_LLEGADA"))
                {
                    lstParams.Add("POBLACION_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION_LLEGADA"]));

                    filtros += " AND S.POBLACION_LLEGADA LIKE '%'+@POBLACION_LLEGADA+'%' ";

                }

                // COD_CLIENTE and NOMBRE_CLIENTE test columns of the joined PRESUPUESTO row rather
                // than the service.
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));

                    filtros += " AND P.COD_CLIENTE=@COD_CLIENTE ";

                }

                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));

                    // Latin1_General_CI_AI on both sides makes the match case- and
                    // accent-insensitive, so a search for camion finds Camión.
                    filtros += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";

                }

                if (Filtros.ContainsKey("ESTADO"))
                {
                    string value_estado;

                    // ESTADO arrives as a number: 0 maps to 'N' and any other value to 'S'.
                    // Example: 1 and 2 both become 'S'.
                    if (Convert.ToInt32(Filtros["ESTADO"]) == 0)
                    {
                        value_estado = "N";
                    }
                    else
                    {
                        value_estado = "S";
                    }

                    lstParams.Add("ESTADO", SqlDbType.VarChar, value_estado);

                    filtros += " AND S.ESTADO = @ESTADO ";
                }

                if (Filtros.ContainsKey("COD_USUARIO"))
                {

                    // -1 means no user filter, so the key may be present and still add no clause.
                    if (!(Convert.ToInt32(Filtros["COD_USUARIO"]) == -1))
                    {
                        lstParams.Add("COD_USUARIO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_USUARIO"]));

                        filtros += " AND P.COD_USUARIO = @COD_USUARIO";
                    }

                }

                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));

                    // COD_SERVICIO_TIPO is compared as text with exact equality, not LIKE.
                    filtros += " AND S.COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO ";

                }

                consulta = consulta.Replace("{FILTROS}", filtros);

                //ORDENACION                
                string order = "S.FECHA_SALIDA";

                // The direction counts as valid only if, trimmed and upper-cased, it is ASC or
                // DESC; null or anything else becomes ASC. A valid value is inserted exactly as
                // given, e.g. ' desc '.
                if (ORDERDIR == null || (ORDERDIR.Trim().ToUpper() != "ASC" && ORDERDIR.Trim().ToUpper() != "DESC"))
                    ORDERDIR = "ASC";

                // The sort column comes from a fixed map of ORDER names to expressions; an
                // unrecognised name keeps the S.FECHA_SALIDA default. Matching is exact and
                // case-sensitive, so 'descripcion' falls back to the default.
                if (ORDER == "COD_PRESUPUESTO")
                {
                    order = "S.COD_PRESUPUESTO";
                }
                else if (ORDER == "FECHA_SALIDA")
                {
                    order = "S.FECHA_SALIDA";
                }
                else if (ORDER == "NUM_PLAZAS")
                {
                    order = "S.NUM_PLAZAS";
                }
                else if (ORDER == "DESCRIPCION")
                {
                    order = "S.DESCRIPCION";
                }
                else if (ORDER == "POBLACION_SALIDA")
                {
                    // These text columns are sorted by their value cast to NVARCHAR(4000) rather
                    // than by the column itself.
                    order = "CAST(S.POBLACION_SALIDA AS NVARCHAR(4000))";
                }
                else if (ORDER == "POBLACION_LLEGADA")
                {
                    order = "CAST(S.POBLACION_LLEGADA AS NVARCHAR(4000))";
                }
                else if (ORDER == "LUGAR_SALIDA")
                {
                    order = "CAST(S.LUGAR_SALIDA AS NVARCHAR(4000))";
                }
                else if (ORDER == "LUGAR_LLEGADA")
                {
                    order = "CAST(S.LUGAR_LLEGADA AS NVARCHAR(4000))";
                }
                else if (ORDER == "DESCRIPCION_ITINERARIO")
                {
                    order = "CAST(S.DESCRIPCION_ITINERARIO AS NVARCHAR(4000))";
                }

                // Only the mapped expression and the checked direction reach the SQL text; the
                // caller's ORDER string is never inserted.
                consulta = consulta.Replace("{ORDER}", order);
                consulta = consulta.Replace("{ORDERDIR}", ORDERDIR);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Cuenta los Servicios
        /// </summary>
        public int ContarServicios(Dictionary<string, object> Filtros)
        {
            // Counts services using the same dictionary keys and the same clauses as
            // ConsultaGridServicios, without paging or ordering; when a filter is added or changed
            // there, change this block to match.
            DataTable oDataTable;

            ListaParamsProc lstParams = new ListaParamsProc();

            // Only PRESUPUESTO is joined, because the client and user filters refer to P; the
            // totals table is not joined in this count.
            string consulta = "" +
            "SELECT " +
            "	COUNT(*) COUNT " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO S " +
            "	LEFT JOIN PRESUPUESTO P ON ( " +
            "		S.ID_COMPANY = P.ID_COMPANY " +
            "		AND S.COD_PRESUPUESTO = P.COD_PRESUPUESTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "{FILTROS} " +
            "";

            try
            {
                //Parámetros
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string filtros = string.Empty;

                if (Filtros.ContainsKey("FECHA_SALIDA_MIN"))
                {
                    lstParams.Add("FECHA_SALIDA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MIN"]));

                    filtros += " AND S.FECHA_SALIDA >= @FECHA_SALIDA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_MAX"))
                {
                    lstParams.Add("FECHA_SALIDA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MAX"]));

                    filtros += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_MAX ";

                }

                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lstParams.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_MIN"]));

                    filtros += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lstParams.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_MAX"]));

                    filtros += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";

                }

                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));

                    filtros += " AND S.DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";

                }

                if (Filtros.ContainsKey("LUGAR_SALIDA"))
                {
                    lstParams.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LUGAR_SALIDA"]));

                    filtros += " AND S.LUGAR_SALIDA LIKE '%'+@LUGAR_SALIDA+'%' ";

                }

                if (Filtros.ContainsKey("LUGAR_LLEGADA"))
                {
                    lstParams.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LUGAR_LLEGADA"]));

                    filtros += " AND S.LUGAR_LLEGADA LIKE '%'+@LUGAR_LLEGADA+'%' ";

                }

                if (Filtros.ContainsKey("DESCRIPCION_ITINERARIO"))
                {
                    lstParams.Add("DESCRIPCION_ITINERARIO", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION_ITINERARIO"]));

                    filtros += " AND S.DESCRIPCION_ITINERARIO LIKE '%'+@DESCRIPCION_ITINERARIO+'%' ";
                }

                if (Filtros.ContainsKey("POBLACION_SALIDA"))
                {
                    lstParams.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION_SALIDA"]));

                    filtros += " AND S.POBLACION_SALIDA LIKE '%'+@POBLACION_SALIDA+'%' ";
                }

                if (Filtros.ContainsKey("POBLACION_LLEGADA"))
                {
                    lstParams.Add("POBLACION_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION_LLEGADA"]));

                    filtros += " AND S.POBLACION_LLEGADA LIKE '%'+@POBLACION_LLEGADA+'%' ";

                }

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));

                    filtros += " AND P.COD_CLIENTE=@COD_CLIENTE ";

                }

                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CLIENTE"]));

                    filtros += " AND P.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";

                }

                if (Filtros.ContainsKey("ESTADO"))
                {
                    string value_estado;

                    if (Convert.ToInt32(Filtros["ESTADO"]) == 0)
                    {
                        value_estado = "N";
                    }
                    else
                    {
                        value_estado = "S";
                    }

                    lstParams.Add("ESTADO", SqlDbType.VarChar, value_estado);

                    filtros += " AND S.ESTADO = @ESTADO ";
                }

                if (Filtros.ContainsKey("COD_USUARIO"))
                {

                    if (!(Convert.ToInt32(Filtros["COD_USUARIO"]) == -1))
                    {
                        lstParams.Add("COD_USUARIO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_USUARIO"]));

                        filtros += " AND P.COD_USUARIO = @COD_USUARIO";
                    }

                }

                if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));

                    filtros += " AND S.COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO ";

                }

                consulta = consulta.Replace("{FILTROS}", filtros);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);

                // COUNT(*) without GROUP BY returns exactly one row, so the loop returns on its
                // first pass; the final return 0 runs only if no row came back.
                foreach (DataRow oFila in oDataTable.Rows)
                {
                    var total_count = oFila["COUNT"].ToString();

                    return (total_count == string.Empty ? 0 : Convert.ToInt32(total_count));

                }
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Consulta el grid de Servicios a Regulariza
        /// </summary>
        public DataTable ServiciosAReguralizar(int dias, bool mostrarDiasNegativos)
        {
            // Lists services whose own ESTADO is 'N' and whose budget ESTADO is 'N', 'V' or 'E',
            // departing no later than dias days from today, with client contact columns and a DIAS
            // column of days remaining.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            // DIAS is DATEDIFF(day, GETDATE(), FECHA_SALIDA), which counts day boundaries crossed:
            // a departure tomorrow gives 1, today 0, yesterday -1. The inner JOIN drops services
            // with no PRESUPUESTO row.
            string consulta = "" +
            "SELECT " +
            "	S.COD_PRESUPUESTO, " +
            "	S.COD_SERVICIO, " +
            "	P.COD_CLIENTE, " +
            "	S.ESTADO, " +
            "	S.FECHA_SALIDA, " +
            "	DATEDIFF(day, GETDATE(), S.FECHA_SALIDA) DIAS, " +
            "	S.DESCRIPCION, " +
            "	P.ATENCION, " +
            "	P.CLI_TELEFONO_1, " +
            "	P.CLI_E_MAIL, " +
            "	P.CLI_NOMBRE " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO S " +
            "	JOIN PRESUPUESTO P ON ( " +
            "		S.ID_COMPANY = P.ID_COMPANY " +
            "		AND S.COD_PRESUPUESTO = P.COD_PRESUPUESTO " +
            "	) " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND ( " +
            "		P.ESTADO = 'N' " +
            "		OR P.ESTADO = 'V' " +
            "		OR P.ESTADO = 'E' " +
            "	) " +
            "	AND S.ESTADO = 'N' " +
            "{FILTROS} " +
            "ORDER BY " +
            "	S.FECHA_SALIDA ASC " +
            "";

            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                //Filtros
                string filtros = string.Empty;

                // DateTime.Today is midnight, so the bound is midnight of the day dias days ahead.
                // Example: dias 7 called on the 10th gives the 17th at 00:00, compared
                // inclusively.
                DateTime date = DateTime.Today;

                DateTime date_plus_dias = date.AddDays(dias);


                // This is only an upper bound, so past departures are included unless the next
                // filter removes them.
                lstParams.Add("FECHA_SALIDA_MAX", SqlDbType.DateTime, date_plus_dias);

                filtros += " AND S.FECHA_SALIDA <= @FECHA_SALIDA_MAX ";

                // When false, only rows with DIAS greater than 0 remain, which excludes departures
                // today and earlier.
                if (mostrarDiasNegativos == false)
                    filtros += " AND DATEDIFF(day, GETDATE(), S.FECHA_SALIDA) > 0 ";

                consulta = consulta.Replace("{FILTROS}", filtros);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Consultar los Servicios a imprimir a nivel del Presupuesto
        /// </summary>
        public DataTable ConsultaServiciosImpresionPresupuesto(int COD_PRESUPUESTO, List<int> LISTA_COD_SERVICIO)
        {

            // Returns full rows of the chosen services of one budget, ordered by departure date
            // and then by HORA_SALIDA cast to TIME, so times within a date sort chronologically.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	S.* " +
            "FROM " +
            "	PRESUPUESTO_SERVICIO S " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND S.COD_SERVICIO IN({LISTA_COD_SERVICIO}) " +
            "ORDER BY " +
            "	S.FECHA_SALIDA, " +
            "	CAST(S.HORA_SALIDA as TIME); " +
            "";


            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

                // The codes go into the IN list as text rather than as parameters; String.Join on
                // a list holding 2, 5 and 7 turns the clause into IN(2,5,7).
                consulta = consulta.Replace("{LISTA_COD_SERVICIO}", String.Join(",", LISTA_COD_SERVICIO));

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Consulta los codigos de Servicios relacionados con un Servicio en SERV_DISCRE
        /// </summary>
        public DataTable CodigosServiciosRelacionados(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // Returns COD_SERV_DISCRE for the SERV_DISCRE rows linked to this service; in that
            // table the service code sits in COD_PRESUPUESTO_SERVICIO, and @COD_SERVICIO is bound
            // to that column.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	COD_SERV_DISCRE " +
            "FROM " +
            "	SERV_DISCRE " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND COD_PRESUPUESTO_SERVICIO = @COD_SERVICIO; " +
            "";

            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return oDataTable;
        }

        /// <summary>
        /// Consulta los codigos de Servicios relacionados con un Servicio en SERV_DISCRE que tienen vehículo asignado
        /// </summary>
        public DataTable CodigosServiciosRelacionadosAsignados(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // Same lookup as CodigosServiciosRelacionados, narrowed to rows whose COD_VEHICULO is
            // set.
            DataTable oDataTable;
            ListaParamsProc lstParams = new ListaParamsProc();

            string consulta = "" +
            "SELECT " +
            "	COD_SERV_DISCRE " +
            "FROM " +
            "	SERV_DISCRE " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND COD_PRESUPUESTO_SERVICIO = @COD_SERVICIO " +
            "	AND COD_VEHICULO IS NOT NULL; " +
            "";

            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);

            }

            return oDataTable;
        }

        /// <summary>
        /// Comprueba si el Itinerario esta Facturado
        /// </summary>
        public bool ElItinerarioTieneServiciosFacturados(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            // True when at least one SERV_DISCRE row linked to the service carries a non-empty
            // COD_FACTURA.
            DataTable oDataTable;

            ListaParamsProc lstParams = new ListaParamsProc();

            // The WHERE clause already drops NULL and empty invoice codes, so any returned row is
            // enough; the length check below repeats that test on the first row.
            string consulta = "" +
            "SELECT " +
            "	COD_FACTURA " +
            "FROM " +
            "	SERV_DISCRE " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
            "	AND COD_PRESUPUESTO_SERVICIO = @COD_SERVICIO " +
            "	AND ( " +
            "		COD_FACTURA IS NOT NULL " +
            "		AND COD_FACTURA <> '' " +
            "	) " +
            "";

            try
            {
                //Parámetros de entrada
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                //Ejecutar consulta SQL
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this rethrow adds no class-name prefix to the message.
                throw new Exception(ex.Message);
            }

            if (oDataTable.Rows.Count > 0
                && oDataTable.Rows[0][0].ToString().Length > 0)
            {
                return true;
            }
            else {

                return false;
            }
        }

        /// <summary>
        /// Gaurda el COD_MUNICIPIO propuesto en uno o varios itinerarios de un Presupuesto
        /// </summary>
        public int UpdateItinerario_CodMunicipioVTC(List<PresupuestoServicio> ListItinerarios
                                                    , int COD_MUNICIPIO
                                                    , string DESC_MUNICIPIO
                                                    , string poblacion) { 
        
            // Writes the municipality code and name onto every listed service in
            // PRESUPUESTO_SERVICIO with one UPDATE and returns the count from EjecutarComandoSQL.
            // There is no try/catch, so database errors propagate unwrapped.
            int nRegistrosAfectados;
            ListaParamsProc lstParams = new ListaParamsProc();

            string SQL_SET = "SET PS.COD_MUNICIPIO_DESTINO = @COD_MUNICIPIO, PS.POBLACION_LLEGADA = @DESC_MUNICIPIO ";
            // poblacion 'O' writes the origin columns; any other value, including null, keeps the
            // destination columns set just above.
            if (poblacion == "O")
                SQL_SET = "SET PS.COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO, PS.POBLACION_SALIDA = @DESC_MUNICIPIO ";

            string consulta = "UPDATE PS " + SQL_SET + "FROM PRESUPUESTO_SERVICIO PS WHERE PS.ID_COMPANY = @ID_COMPANY AND ( ";

            // Each service appends '(PS.COD_PRESUPUESTO = x AND PS.COD_SERVICIO = y) OR', with the
            // keys inserted as text through ToString, while the municipality values travel as
            // parameters.
            foreach (PresupuestoServicio item in ListItinerarios) {
                consulta += "    (PS.COD_PRESUPUESTO = " + item.COD_PRESUPUESTO.ToString() + " AND PS.COD_SERVICIO = " + item.COD_SERVICIO.ToString() + ")        OR";
            }

            // Removing the last two characters strips the final OR. Example: services (1,3) and
            // (1,4) give AND ( (1,3 clause) OR (1,4 clause) once the closing parenthesis below is
            // appended.
            consulta = consulta.Remove(consulta.Length - 2);
            consulta += ")";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
            lstParams.Add("DESC_MUNICIPIO", SqlDbType.NVarChar, DESC_MUNICIPIO);

            //Ejecuto el comando
            nRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(consulta, lstParams, TRANS);


            return nRegistrosAfectados;
        }

        /// <summary>
        /// Gaurda el COD_MUNICIPIO propuesto en uno o varios itinerarios en la tabla SERV_DISCRE
        /// </summary>
        public int UpdateItinerarioDiscre_CodMunicipioVTC(List<PresupuestoServicio> ListItinerarios
                                                    , int COD_MUNICIPIO
                                                    , string DESC_MUNICIPIO
                                                    , string poblacion) {

            // Same update as UpdateItinerario_CodMunicipioVTC applied to SERV_DISCRE, where each
            // service is matched on COD_PRESUPUESTO and COD_PRESUPUESTO_SERVICIO, so every
            // SERV_DISCRE row under a listed service changes.
            int nRegistrosAfectados;
            ListaParamsProc lstParams = new ListaParamsProc();

            string SQL_SET = "SET S.COD_MUNICIPIO_DESTINO = @COD_MUNICIPIO, S.POBLACION_LLEGADA = @DESC_MUNICIPIO ";
            // Only 'O' selects the origin columns, exactly as in UpdateItinerario_CodMunicipioVTC.
            if (poblacion == "O")
                SQL_SET = "SET S.COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO, S.POBLACION_SALIDA = @DESC_MUNICIPIO ";

            string consulta = "UPDATE S " + SQL_SET + "FROM SERV_DISCRE S WHERE S.ID_COMPANY = @ID_COMPANY AND ( ";

            foreach (PresupuestoServicio item in ListItinerarios) {
                consulta += "    (S.COD_PRESUPUESTO = " + item.COD_PRESUPUESTO.ToString() + " AND S.COD_PRESUPUESTO_SERVICIO = " + item.COD_SERVICIO.ToString() + ")        OR";
            }

            // Strips the trailing OR left by the last service before the group is closed.
            consulta = consulta.Remove(consulta.Length - 2);
            consulta += ")";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
            lstParams.Add("DESC_MUNICIPIO", SqlDbType.NVarChar, DESC_MUNICIPIO);

            //Ejecuto el comando
            nRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(consulta, lstParams, TRANS);


            return nRegistrosAfectados;
        }


        #endregion
    }
}
