/*
 * Reads driver (CONDUCTOR) records for the current company and returns them as DataTables, counts,
 * flags or Conductor objects. Every query filters on Globals.ID_COMPANY, binds its values as @
 * parameters in a ListaParamsProc, and runs through InterfaceSQL with the inherited TRANS. The
 * grid and count methods share one set of filter keys read from a dictionary. They build a
 * condition string from those keys and splice it into {FILTROS} and {HAVING} placeholders before
 * the query runs. Comma lists of codes that must be written into the SQL text are first normalised
 * by ListaEnterosSegura. Most methods rethrow failures as a new Exception whose message starts
 * with the type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace Capa_Negocio
{
    public class ConsultaConductor : ObjetoTransaccional
    {
        /// <summary>
        /// Set once in the constructor. It is joined directly in front of the original message of
        /// rethrown exceptions, with no separator, so the text reads as the type name followed
        /// immediately by the database error. Several methods (ListaConductores,
        /// ConsultaPrecioHoraExtra, the service queries) rethrow without it.
        /// </summary>
        private string _sOrigenError;

        public ConsultaConductor()
        {
            // GetType() returns the runtime type, so a subclass instance records its own full name
            // rather than this class's name.
            _sOrigenError = this.GetType().ToString();
        }

        /*
         * Consulta básica que devuelve los campos de la tabla de conductores
         */

        public DataTable ConsultaFicha(Int32 COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // SELECT * makes the returned columns follow the table's current definition. Filtering
            // on both company and code means the same code belonging to another company is never
            // returned.
            String sqls =
            "SELECT " +
            "	* " +
            "FROM " +
            "	CONDUCTOR " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_CONDUCTOR = @COD_CONDUCTOR ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // Only the parameter building and the query are inside the try, so any failure
                // reaches the caller as a plain Exception carrying _sOrigenError plus the original
                // message. The original exception type and stack are not kept.
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /*
         * devuelve un objeto conductor con los datos de un conductor.
         */
        public Conductor CargarFicha(Int32 iKey)
        {
            // If no row matches, the loop body never runs and the caller gets a Conductor built by
            // the default constructor, not null. Callers cannot tell "not found" from an empty
            // record by the return value alone.
            Conductor objConductor = new Conductor();
            DataTable dt = ConsultaFicha(iKey);
            // Every returned row is passed to LlenaDatos in turn, so if several rows came back,
            // the values of the last one would be the ones left in the object.
            foreach (DataRow r in dt.Rows)
            {
                objConductor.LlenaDatos(r);
            }
            return objConductor;
        }

        /*
         * Recupera el COD_CONDUCTOR mas alto de la tabla de CONDUCTOR, 
         * para asignarselo a un nuevo registro (conductor nuevo).
         */
        public Int32 RecuperaId()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Returns the current highest code, not the next free one; any increment for a new
            // record has to happen in the caller. The value is read and not reserved, so two
            // callers running at the same time can read the same maximum.
            String sqls =
                "SELECT " +
                "	MAX(COD_CONDUCTOR) AS MAX_REG " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow r in dt.Rows)
            {
                // With no drivers for the company, MAX returns SQL NULL. The cell then holds
                // DBNull, whose ToString() is an empty string, and that is the case the check
                // below turns into 0.
                String sMax = r["MAX_REG"].ToString();
                //si mi MAX_REG es vacio, quiere decir qie no tengo CONDUCTORES todavia,
                //por lo que devolveré 0
                if (sMax == string.Empty)
                    return 0;

                // Example: with drivers 3, 7 and 12 in the company, MAX_REG is 12 and the method
                // returns 12.
                return Convert.ToInt32(sMax);
            }
            // An aggregate without GROUP BY always yields exactly one row, so this line runs only
            // if the result table comes back with no rows at all.
            return 0;
        }

        /*
         * Devuelve TRUE si existe el conductor, y FALSE si no existe
         */
        public Boolean Existe(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Only the key column is selected because only the presence of a row matters. The
            // check below returns true for one or more rows.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            //si no he recuperado la registro,
            if (dt.Rows.Count == 0)
                return false;

            return true;
        }


        // Devuelve True si se trata o de un conductor personal (no es ni "propietario", ni "colaborador") y FALSE en caso contrario.
        public Boolean ExistePersonal(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // A driver whose COD_CONDUCTOR_TIPO is NULL also gives false, because a <> comparison
            // against NULL is not true in SQL. A code that does not exist at all gives false as
            // well, so a false result does not tell the two cases apart.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND COD_CONDUCTOR_TIPO <> 1 " +
                "	AND COD_CONDUCTOR_TIPO <> 20; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            //si no he recuperado la registro,
            if (dt.Rows.Count == 0)
                return false;

            return true;
        }

        /*
         * Se llama a la sobrecarga completa de ConsultaGrid, devolviendo el máximo de registros.
         * Básicamente se utiliza para la exportación de los registros.
         */
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros = null)
        {
            // Sorts by code in ascending order. It starts at offset 0 and asks for up to
            // Int32.MaxValue rows, so every matching driver comes back in one page. A null Filtros
            // is allowed and means no extra conditions.
            return this.ConsultaGrid(Filtros, "COD_CONDUCTOR", "ASC", 0, Int32.MaxValue);
        }

        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, string ORDER, string ORDERDIR, Int32 OFFSET, Int32 NUMREGISTROS)
        {
            // Uses the short grid column list. Only the six-argument overload can request the
            // wider export column set.
            return this.ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /*
         * Consulta especializada que devuelve los datos de los conductores según parámetros de búsqueda.
         */
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, string ORDER, string ORDERDIR, Int32 OFFSET, Int32 NUMREGISTROS, bool ConsultaExportar)
        {
            // All paths run the same template. The column list is chosen first, then each
            // dictionary key present in Filtros adds one condition and, where needed, a parameter.
            // ORDER and ORDERDIR are reduced to known text before being written into the SQL. Keys
            // the code does not recognise are ignored, and a key's value is read only for the
            // filters that need one.
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            String SELECT;

            // The grid list holds the columns the listing shows. The export list adds address,
            // document, contract and licence fields. Whichever list is chosen appears both in
            // SELECT and in GROUP BY, so the two always stay the same.
            if (!ConsultaExportar)
            {
                SELECT = "C.COD_CONDUCTOR, C.NOMBRE, C.ALIAS, C.TIPO, C.NIF, C.TELEFONO_1, C.TELEFONO_2, C.DOMICILIO, C.COD_POSTAL, C.POBLACION, C.E_MAIL, C.ESTADO, C.FECHA_REVISION_MEDICA, C.FECHA_FIN_CONTRATO, C.ACTIVAR_PANEL, C.ES_JEFE_DE_TRAFICO, C.FECHA_FINPRUEBAS, C.FECHA_FINCAP, C.FECHA_DESC_TACOGRAFO, C.USR_MARCAJE ";
            }
            else
            {
                SELECT = "C.COD_CONDUCTOR, C.NIF, C.TIPO, C.NOMBRE, C.ALIAS, T.COD_CONDUCTOR_TIPO, C.DOMICILIO, C.POBLACION, C.PROVINCIA, C.COD_POSTAL, C.COD_PAIS, C.TELEFONO_1, C.TELEFONO_2, C.TELEFONO_3, C.E_MAIL, C.FECHA_NACIMIENTO, C.CLASE_PERMISO, C.FECHA_CADUCIDAD_PERMISO, C.FECHA_ALTA_EMPRESA, C.FECHA_BAJA_EMPRESA, C.ESTADO, C.FECHA_REVISION_MEDICA, C.NUM_SEG_SOCIAL, C.NUM_CCC, C.COD_EMPRESA, C.FECHA_FIN_CONTRATO, C.FECHA_FINPRUEBAS, C.FECHA_FINCAP, C.FECHA_DESC_TACOGRAFO, C.FECHA_CADUCIDAD_TACOGRAFO, C.USR_MARCAJE, C.ACTIVAR_PANEL, C.CADUCIDAD_DNI ";
            }
            // The CONDUCTOR_CARACTERISTICA join can give several rows per driver. Grouping on
            // every selected column collapses them back to one row per driver, and COUNT(*) then
            // holds how many joined rows fell into that group. OFFSET and FETCH page the result
            // and require the ORDER BY that precedes them.
            String sqls =
                "SELECT " +
                "	COUNT(*) AS COUNT, " + SELECT + "," +
                "	E.NOMBRE NOMBRE_EMPRESA, " +
                "	B.DESCRIPCION BASE, " +
                "	T.DESCRIPCION AS DESCRIPCION_TIPO " +
                "FROM " +
                "	CONDUCTOR C " +
                "	LEFT JOIN EMPRESA E ON( " +
                "		C.ID_COMPANY = E.ID_COMPANY " +
                "		AND C.COD_EMPRESA = E.COD_EMPRESA " +
                "	) " +
                "	LEFT JOIN CONDUCTOR_CARACTERISTICA CAR ON( " +
                "		C.ID_COMPANY = CAR.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = CAR.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN BASE B ON ( " +
                "		C.ID_COMPANY = B.ID_COMPANY " +
                "		AND C.COD_BASE = B.COD_BASE " +
                "	) " +
                "	LEFT JOIN CONDUCTOR_TIPO T ON ( " +
                "		C.ID_COMPANY = T.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR_TIPO = T.COD_CONDUCTOR_TIPO " +
                "	) " +
                "WHERE " +
                "	C.ID_COMPANY = @ID_COMPANY " +
                "	{FILTROS} " +
                "GROUP BY " +
                "	" + SELECT + ", " +
                "	E.NOMBRE, " +
                "	B.DESCRIPCION, " +
                "	T.DESCRIPCION " +
                "	{HAVING} " +
                "ORDER BY " +
                "	{ORDER} " +
                "	{ORDERDIR} " +
                "OFFSET @OFFSET ROWS " +
                "FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            try
            {
                // Paging values are always bound as parameters, so they never become part of the
                // SQL text. A negative OFFSET or a zero NUMREGISTROS is passed straight to the
                // server.
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                oLPar.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Every condition added below starts with AND because it is appended after the
                // fixed company condition in the WHERE clause.
                String filtro = String.Empty;

                //si viene el filtro de COD_CONDUCTOR
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    // Convert.ToInt32 accepts an int, a numeric string or similar, and throws for
                    // text that is not a number. Such an error is caught and rewrapped like a
                    // database error.
                    oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    filtro += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                //si viene el filtro de USR
                if (Filtros != null && Filtros.ContainsKey("ALIAS"))
                {
                    oLPar.Add("ALIAS", SqlDbType.NVarChar, Convert.ToString(Filtros["ALIAS"]));
                    // The value is wrapped in % on both sides, so this is a "contains" match. A %
                    // or _ inside the user's value still acts as a LIKE wildcard.
                    filtro += " AND C.ALIAS LIKE '%'+@ALIAS+'%' ";
                }
                //si viene el filtro de NOMBRE
                if (Filtros != null && Filtros.ContainsKey("NOMBRE"))
                {
                    oLPar.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    // Applying the Latin1_General_CI_AI collation to both sides makes the match
                    // ignore case and accents, so a search without accents also finds names
                    // written with them.
                    filtro += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros != null && Filtros.ContainsKey("ESTADO"))
                {
                    oLPar.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    filtro += " AND C.ESTADO = @ESTADO ";
                }
                if (Filtros != null && Filtros.ContainsKey("TIPO"))
                {
                    oLPar.Add("TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO"]));
                    filtro += " AND C.TIPO = @TIPO ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
                {
                    oLPar.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    filtro += " AND C.COD_EMPRESA = @COD_EMPRESA ";
                }
                // NIF
                if (Filtros != null && Filtros.ContainsKey("NIF"))
                {
                    oLPar.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    filtro += " AND C.NIF COLLATE Latin1_General_CI_AI LIKE '%'+@NIF+'%' COLLATE Latin1_General_CI_AI ";
                }
                // CODIGO POSTAL
                if (Filtros != null && Filtros.ContainsKey("COD_POSTAL"))
                {
                    oLPar.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    filtro += " AND C.COD_POSTAL COLLATE Latin1_General_CI_AI LIKE '%'+@COD_POSTAL+'%' COLLATE Latin1_General_CI_AI ";
                }
                // POBLACION
                if (Filtros != null && Filtros.ContainsKey("POBLACION"))
                {
                    oLPar.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    filtro += " AND C.POBLACION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                // TELEFONO_2
                if (Filtros != null && Filtros.ContainsKey("TELEFONO_2"))
                {
                    oLPar.Add("TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_2"]));
                    filtro += " AND C.TELEFONO_2 COLLATE Latin1_General_CI_AI LIKE '%'+@TELEFONO_2+'%' COLLATE Latin1_General_CI_AI ";
                }
                // ES_PERSONAL
                if (Filtros != null && Filtros.ContainsKey("ES_PERSONAL"))
                {
                    // Only the presence of the key matters; its value is never read.
                    filtro += " AND ( (C.COD_CONDUCTOR_TIPO <> 1) AND (C.COD_CONDUCTOR_TIPO <> 20) ) ";
                }
                //filtro por características
                if (Filtros != null && Filtros.ContainsKey("CONDUCTOR_CARACTERISTICA"))
                {
                    // Example: "4,9,15" becomes IN (4,9,15) with @COUNT_CARACTERISTICAS = 3. Each
                    // driver then has one joined row per matching characteristic, and HAVING keeps
                    // only the drivers whose group count is 3, meaning they have all three.
                    sqls = sqls.Replace("{HAVING}", " HAVING COUNT(*) = @COUNT_CARACTERISTICAS ");
                    // The count comes from splitting the raw text, while the IN list comes from
                    // the normalised one. A code repeated in the input therefore counts twice here
                    // but matches only one row, so no driver reaches the required count.
                    oLPar.Add("COUNT_CARACTERISTICAS", SqlDbType.Int, Convert.ToString(Filtros["CONDUCTOR_CARACTERISTICA"]).Split(',').Length);
                    // ListaEnterosSegura re-formats each element as an integer. Only digits, signs
                    // and commas reach the SQL text, and any element that is not an integer makes
                    // the whole call throw.
                    filtro += " AND CAR.COD_CARACTERISTICA IN (" + ListaEnterosSegura(Filtros["CONDUCTOR_CARACTERISTICA"].ToString()) + ") ";
                }
                else
                {
                    // The placeholder must be removed when there is no characteristic filter.
                    // Otherwise the literal {HAVING} would stay in the SQL and the statement would
                    // fail to parse.
                    sqls = sqls.Replace("{HAVING}", string.Empty);
                }
                //filtro por tipo
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR_TIPO"))
                {
                    // An exact match on the driver type code. It can be combined with the other
                    // type conditions below, which all narrow the same column.
                    oLPar.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR_TIPO"]));
                    filtro += " AND C.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }

                //filtro por personal
                if (Filtros != null && Filtros.ContainsKey("ES_PERSONAL"))
                {
                    filtro += " AND ( (C.COD_CONDUCTOR_TIPO <> 1) AND (C.COD_CONDUCTOR_TIPO <> 20) ) ";
                }

                //filtro por tipo MECANICO
                if (Filtros != null && Filtros.ContainsKey("FUNCION_MECANICO"))
                {
                    // The value of FUNCION_MECANICO is not read. This condition requires type 1 or
                    // 20 and TIPO 'P', which is the opposite of the ES_PERSONAL condition on the
                    // same column, so sending both keys returns no rows.
                    filtro += " AND C.COD_CONDUCTOR_TIPO IN (1, 20) AND C.TIPO='P' ";
                }

                //filtro jefe de tráfico
                if (Filtros != null && Filtros.ContainsKey("ES_JEFE_DE_TRAFICO"))
                {
                    // Only the value 1 selects traffic managers. Any other integer, for example 0
                    // or 2, selects drivers with the flag set to 0.
                    int esJefeDeTrafico = Convert.ToInt32(Filtros["ES_JEFE_DE_TRAFICO"]);
                    if (esJefeDeTrafico == 1)
                        filtro += " AND C.ES_JEFE_DE_TRAFICO = 1 ";
                    else
                        filtro += " AND C.ES_JEFE_DE_TRAFICO = 0 ";
                }

                //filtro por bdrivers
                if (Filtros != null && Filtros.ContainsKey("BDRIVER"))
                {
                    // A value of 0 keeps drivers without panel access, including those whose
                    // ACTIVAR_PANEL is NULL. A value of 1 keeps those with 'S'. Any other integer
                    // adds no condition at all.
                    if (Convert.ToInt32(Filtros["BDRIVER"]) == 0)
                        filtro += " AND (C.ACTIVAR_PANEL <> 'S' OR C.ACTIVAR_PANEL IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BDRIVER"]) == 1)
                        filtro += " AND C.ACTIVAR_PANEL = 'S' ";
                }

                // Códigos de conductores
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR_IN"))
                {
                    // The code list is written directly into the SQL after normalisation. For
                    // example, " 5, 12" becomes "5,12", giving C.COD_CONDUCTOR IN (5,12).
                    String ids = ListaEnterosSegura(Convert.ToString(Filtros["COD_CONDUCTOR_IN"]));
                    filtro += " AND C.COD_CONDUCTOR IN (" + ids + ") ";
                }

                // Filtro por base
                if (Filtros != null && Filtros.ContainsKey("BASE"))
                {
                    // The value is converted to Int32 and bound with type NVarChar, then compared
                    // with C.COD_BASE.
                    oLPar.Add("BASE", SqlDbType.NVarChar, Convert.ToInt32(Filtros["BASE"]));
                    filtro += " AND C.COD_BASE = @BASE ";
                }

                // Filtro por proveedor
                if (Filtros != null && Filtros.ContainsKey("COD_PROVEEDOR"))
                {
                    // Another exact-match filter, bound as an Int32 parameter.
                    oLPar.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    filtro += " AND C.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }

                //filtro
                sqls = sqls.Replace("{FILTROS}", filtro);

                //configuración ordenación grid.
                if (ORDERDIR == String.Empty)
                    ORDERDIR = "DESC";
                else if (ORDERDIR != null && !ORDERDIR.Trim().Equals("ASC", StringComparison.OrdinalIgnoreCase) && !ORDERDIR.Trim().Equals("DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "DESC";

                // ORDER is mapped from a fixed set of grid column names to qualified columns, so
                // only these known strings can reach the ORDER BY text. Any name not listed,
                // including null, falls back to C.TIPO. For example, "ESTADO_COL" sorts by
                // C.ESTADO.
                if (ORDER == "COD_CONDUCTOR")
                    ORDER = "C.COD_CONDUCTOR";
                else if (ORDER == "NOMBRE")
                    ORDER = "C.NOMBRE";
                else if (ORDER == "ALIAS")
                    ORDER = "C.ALIAS";
                else if (ORDER == "TELEFONO_1")
                    ORDER = "C.TELEFONO_1";
                else if (ORDER == "FECHA_REVISION_MEDICA")
                    ORDER = "C.FECHA_REVISION_MEDICA";
                else if (ORDER == "FECHA_FIN_CONTRATO")
                    ORDER = "C.FECHA_FIN_CONTRATO";
                else if (ORDER == "FECHA_FINPRUEBAS")
                    ORDER = "C.FECHA_FINPRUEBAS";
                else if (ORDER == "FECHA_DESC_TACOGRAFO")
                    ORDER = "C.FECHA_DESC_TACOGRAFO";
                else if (ORDER == "ESTADO_COL")
                    ORDER = "C.ESTADO";
                else if (ORDER == "TIPO_COL")
                    ORDER = "C.TIPO";
                else
                    ORDER = "C.TIPO";

                // The mapping above must run before this replacement, because the placeholder is
                // filled with plain text and not bound as a parameter.
                sqls = sqls.Replace("{ORDER}", ORDER);
                // By this point an empty ORDERDIR has become DESC, and any text that is not ASC or
                // DESC (ignoring case and surrounding spaces) has also become DESC. A null
                // ORDERDIR passes both checks, and Replace with null removes the placeholder,
                // which leaves the server's default ascending order.
                sqls = sqls.Replace("{ORDERDIR}", ORDERDIR);
                //ejecutando sentencia sql.
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // A page beyond the last row returns an empty table, not an error.
            return dt;
        }

        // Devuelve todos los cod_conductor que tengan las caracteristicas indicadas. (Si no se indican caracteristicas, devuelve todos).
        public List<int> ObtenerCodConductorConCaracteristicas(List<int> idsCaracteristicas)
        {
            // Each requested characteristic adds its own EXISTS test, so a driver must have all of
            // them. The LEFT JOIN can repeat a driver once per characteristic it has, and DISTINCT
            // turns those repeats back into one code each. Unlike the other methods, this one has
            // no try/catch, so database errors reach the caller unwrapped. A null list throws at
            // Any().
            String SqlSelect =
                "SELECT " +
                    "DISTINCT " +
                    "C.COD_CONDUCTOR " +
                "FROM " +
                    "CONDUCTOR C " +
                    "LEFT JOIN CONDUCTOR_CARACTERISTICA CC ON ( " +
                        "C.ID_COMPANY = CC.ID_COMPANY " +
                        "AND C.COD_CONDUCTOR = CC.COD_CONDUCTOR " +
                    ") " +
                "WHERE " +
                    "C.ID_COMPANY = @ID_COMPANY ";
            // Si la lista tiene elementos, añadimos una condición por característica
            if (idsCaracteristicas.Any())
            {
                // Example: [3, 8] adds two EXISTS clauses, so a driver with characteristics 3, 8
                // and 11 is returned, but one with only 3 is not. An empty list adds nothing and
                // returns every driver of the company.
                for (int i = 0; i < idsCaracteristicas.Count; i++)
                {
                    // The values are C# ints concatenated into the SQL text, so only digits and a
                    // minus sign can appear there.
                    SqlSelect += " AND EXISTS (SELECT 1 FROM CONDUCTOR_CARACTERISTICA CCX WHERE CCX.ID_COMPANY = C.ID_COMPANY AND CCX.COD_CONDUCTOR = C.COD_CONDUCTOR AND CCX.COD_CARACTERISTICA = " + idsCaracteristicas[i] + ") ";
                }
            }
            // Ejecutamos la sql y recuperamos los códigos en una lista.
            ListaParamsProc LPar = new ListaParamsProc();
            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // TRANS is passed as this.TRANS, the same inherited value the other methods use
            // without the prefix.
            DataTable DT = InterfaceSQL.EjecutarConsultaSQL(SqlSelect, LPar, this.TRANS);
            List<int> Resultados = new List<int>();
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Reads column 0, which is COD_CONDUCTOR, the only selected column. The order of
                // the list is whatever order the server returns, since there is no ORDER BY.
                Resultados.Add(Convert.ToInt32(DT.Rows[i][0]));
            }
            return Resultados;
        }

        // Devuelve una lista de conductores
        public List<Conductor> ListaConductores(String codigos)
        {            
            // The codes are normalised by ListaEnterosSegura before being placed in the IN list. A
            // non-numeric element makes it throw while the SQL string is being built, before the
            // try below is reached.
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            String Sql =
                "SELECT " +
                "	* " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR IN (" + ListaEnterosSegura(codigos) + ")";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(Sql, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrows with the original message only and without the type-name prefix, unlike
                // ConsultaFicha.
                throw new Exception(ex.Message);
            }

            List<Conductor> Lista = new List<Conductor>();

            // Para cada fila recuperada, creamos un conductor
            foreach (DataRow r in dt.Rows)
            {
                // A separate Conductor is created for every row, so no object is shared between
                // entries. The list keeps the row order returned by the server, which is unsorted
                // here.
                Conductor Cond = new Conductor();
                Cond.LlenaDatos(r);
                Lista.Add(Cond);
            }
            return Lista;
        }

        /*
         * Devuelve el registro para el combobox de ConductorHorasTrabajadas
         */
        public DataTable CargarConductores()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Returns only drivers with COD_CONDUCTOR_TIPO = 1. It adds vehicle columns filled
            // with NULL next to the driver fields. The display name joins code, alias and name, so
            // code 7 with alias AB and name X gives "7 - AB| X". NOMBRE_RAW and NOMBRE_ORDER keep
            // the unformatted name.
            String sqls =
            "SELECT " +
            "  NULL AS COD_VEHICULO, " +
            "	C.COD_CONDUCTOR, " +
            "	CONCAT(C.COD_CONDUCTOR, ' - ', C.ALIAS, '| ', C.NOMBRE) AS NOMBRE, " +
            "	C.NOMBRE AS NOMBRE_RAW, " +
            "  NULL AS MATRICULA, " +
            "	C.TIPO, " +
            "	C.ESTADO, " +
            "  NULL AS DESC_VEHICULO_TIPO, " +
            "  NULL AS COLOR, " +
            "  NULL AS FECHA_FINAL_ITV, " +
            "  NULL AS NUM_PLAZAS, " +
            "	C.COD_BASE, " +
            "	C.NOMBRE AS NOMBRE_ORDER " +
            "FROM " +
            "	CONDUCTOR C " +
            "WHERE " +
            "	C.ID_COMPANY = @ID_COMPANY " +
            "	AND COD_CONDUCTOR_TIPO = 1 ";

            try
            {

                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // No ORDER BY is given, even though NOMBRE_ORDER is selected, so the row order is
                // decided by the server.
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaJornadasConductores(DateTime DIA_DIETARIO)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // A CONDUCTOR_DISPONIBILIDAD row is returned when the given day lies between
            // FECHA_INICIO and FECHA_FIN, both ends included. A driver with several overlapping
            // periods appears once per period.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR, " +
                "	HORA_INICIO, " +
                "	HORA_FIN " +
                "FROM " +
                "	CONDUCTOR_DISPONIBILIDAD " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA_INICIO <= @DIA_DIETARIO " +
                "	AND FECHA_FIN >= @DIA_DIETARIO " +
                "";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Binding with SqlDbType.Date sends only the date part, so any time in
                // DIA_DIETARIO is dropped before the comparison.
                oLPar.Add("DIA_DIETARIO", SqlDbType.Date, DIA_DIETARIO);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaConductoresQueTrabajanElDia(DateTime Dia, Boolean mostrarColaboradores = true)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Finds drivers named as either first or second driver on any unified service whose
            // departure-to-arrival range covers the day. DISTINCT removes the repeats when a
            // driver has several services that day. NUM_DIETAS counts that driver's allowance rows
            // with FECHA_DIETA equal to the day, using a subquery that runs once per driver.
            String sqls =
                @"SELECT
	                DISTINCT C.COD_CONDUCTOR,
	                C.NOMBRE,
	                C.COD_EMPRESA,
	                (
		                SELECT
			                COUNT(*)
		                FROM
			                V_DIETA_UNIFICADA
		                WHERE
			                ID_COMPANY = @ID_COMPANY
			                AND FECHA_DIETA = @DIA
			                AND COD_CONDUCTOR = C.COD_CONDUCTOR
	                ) AS NUM_DIETAS
                FROM
	                V_SERV_UNIFICADA V
	                JOIN CONDUCTOR C ON (
		                V.ID_COMPANY = C.ID_COMPANY
		                AND (
			                V.COD_CONDUCTOR_1 = C.COD_CONDUCTOR
			                OR V.COD_CONDUCTOR_2 = C.COD_CONDUCTOR
		                )
	                )
                WHERE
	                V.ID_COMPANY = @ID_COMPANY
	                AND V.FECHA_SALIDA <= @DIA
	                AND V.FECHA_LLEGADA >= @DIA 
                ";          
            // The extra condition is appended after the last WHERE condition, so it narrows the
            // same WHERE and keeps only drivers with TIPO 'P'. With the default true, drivers of
            // every TIPO are returned.
            if( !mostrarColaboradores ) sqls += "  AND C.TIPO = 'P';";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Dia is bound as a Date, so its time part does not affect which services count as
                // running that day.
                oLPar.Add("DIA", SqlDbType.Date, Dia);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrows with the original message and without the type-name prefix.
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaNombre(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // A narrow lookup that returns only code and name. It backs CargarNombre, which needs
            // nothing else.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR, " +
                "	NOMBRE " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        //crea conductor dado su código y el nombre
        public Conductor CargarNombre(Int32 COD_CONDUCTOR)
        {
            // The row holds only COD_CONDUCTOR and NOMBRE, so those are the only database values
            // the returned object can receive. With no matching row, the object stays as built by
            // its constructor.
            Conductor objConductor = new Conductor();
            DataTable dt = this.ConsultaNombre(COD_CONDUCTOR);
            foreach (DataRow r in dt.Rows)
            {
                objConductor.LlenaDatos(r);
            }
            return objConductor;
        }

        public String ObtenerEmail(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Reads only the e-mail column of the one driver that matches the company and code.
            String sqls =
                "SELECT " +
                "	E_MAIL " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // A missing driver gives an empty string. A NULL E_MAIL also gives an empty string,
            // because Convert.ToString turns DBNull into "". The two cases cannot be told apart.
            if (dt.Rows.Count == 0)
                return string.Empty;
            else
                return Convert.ToString(dt.Rows[0]["E_MAIL"]);
        }

        /*
         * Devuelve TRUE si existe un conductor con ese mismo usuarioPanel, FALSE
         */
        public Boolean ExisteOtroConductorConMismoUsuarioPanel(String USR_MARCAJE)
        {
            // Passes -1 as the driver to exclude, so the check covers every driver whose code is
            // not -1. This overload suits a driver that has no code yet.
            return ExisteOtroConductorConMismoUsuarioPanel(int.Parse("-1"), USR_MARCAJE);
        }

        /*
        * Devuelve TRUE si existe un conductor con ese mismo usuarioPanel, FALSE
        */
        public Boolean ExisteOtroConductorConMismoUsuarioPanel(int COD_CONDUCTOR, String USR_MARCAJE)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Excluding the driver's own code lets an existing driver keep the user name it
            // already has. For example, driver 12 saving "usr" is only reported as a clash if some
            // other code also has "usr".
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR != @COD_CONDUCTOR " +
                "	AND USR_MARCAJE = @USR_MARCAJE; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // Bound as VarChar here, while the panel login binds the same column as NVarChar.
                oLPar.Add("USR_MARCAJE", SqlDbType.VarChar, USR_MARCAJE);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            //si no he recuperado la registro,
            if (dt.Rows.Count > 0)
                return true;

            return false;
        }

        /*
         * Devuelve los datos del conductor con acceso al panel cuyo usuario y contraseña coinciden
         */
        public DataTable ObtenerDatosConductorTOUCH(String USUARIO, String PASS)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Both the user and the password must equal the stored USR_MARCAJE and PWD_MARCAJE,
            // and the driver must have ACTIVAR_PANEL = 'S'. A matching driver whose panel access
            // is off returns no row.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR, " +
                "	NOMBRE " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND ACTIVAR_PANEL = 'S' " +
                "	AND USR_MARCAJE = @USUARIO " +
                "	AND PWD_MARCAJE = @PASS ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("USUARIO", SqlDbType.NVarChar, USUARIO);
                oLPar.Add("PASS", SqlDbType.NVarChar, PASS);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public Boolean LoginTOUCH(String USUARIO, String PASS)
        {
            // Succeeds only when exactly one driver matches. No match gives false, and two or more
            // drivers sharing the same user and password also give false.
            DataTable dt = this.ObtenerDatosConductorTOUCH(USUARIO, PASS);
            if (dt.Rows.Count == 1)
                return true;

            return false;
        }

        /*
         * Devuelve el número de conductore que cumplen el filtro.
         */

        public Int32 ContarConductores(Dictionary<string, Object> Filtros)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // The inner query makes one group per driver, after filtering and after the optional
            // characteristic HAVING. The outer COUNT(*) counts those groups, so the result is the
            // number of distinct matching drivers. For example, two drivers with three
            // characteristic rows each count as 2, not 6.
            String sqls =
                "SELECT " +
                "	COUNT(*) AS COUNT " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			COUNT(*) AS COUNT " +
                "		FROM " +
                "			CONDUCTOR C " +
                "			LEFT JOIN CONDUCTOR_CARACTERISTICA CAR ON( " +
                "				C.ID_COMPANY = CAR.ID_COMPANY " +
                "				AND C.COD_CONDUCTOR = CAR.COD_CONDUCTOR " +
                "			) " +
                "		WHERE " +
                "			C.ID_COMPANY = @ID_COMPANY " +
                "			{FILTROS} " +
                "		GROUP BY " +
                "			C.COD_CONDUCTOR " +
                "			{HAVING} " +
                "	) AS CONTAR ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                String filtro = String.Empty;
                // Replacing null with an empty dictionary lets the later ContainsKey calls that
                // lack a null check run safely when no filters are given. It also forces the else
                // branch that clears {HAVING}.
                if (Filtros == null)
                    Filtros = new Dictionary<string, object>();

                //si viene el filtro de COD_CONDUCTOR
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    filtro += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                //si viene el filtro de USR
                if (Filtros != null && Filtros.ContainsKey("ALIAS"))
                {
                    oLPar.Add("ALIAS", SqlDbType.NVarChar, Convert.ToString(Filtros["ALIAS"]));
                    // Applies the same contains match on ALIAS as the grid, so counts and grid
                    // pages agree for this key.
                    filtro += "AND C.ALIAS LIKE '%'+@ALIAS+'%' ";
                }
                //si viene el filtro de NOMBRE
                if (Filtros != null && Filtros.ContainsKey("NOMBRE"))
                {
                    oLPar.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    filtro += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros != null && Filtros.ContainsKey("ESTADO"))
                {
                    oLPar.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    filtro += " AND C.ESTADO = @ESTADO ";
                }
                if (Filtros != null && Filtros.ContainsKey("TIPO"))
                {
                    oLPar.Add("TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO"]));
                    filtro += " AND C.TIPO = @TIPO ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
                {
                    oLPar.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    filtro += " AND C.COD_EMPRESA = @COD_EMPRESA ";
                }
                // NIF
                if (Filtros.ContainsKey("NIF"))
                {
                    oLPar.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    filtro += " AND C.NIF COLLATE Latin1_General_CI_AI LIKE '%'+@NIF+'%' COLLATE Latin1_General_CI_AI ";
                }
                // CODIGO POSTAL
                if (Filtros.ContainsKey("COD_POSTAL"))
                {
                    oLPar.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    filtro += " AND C.COD_POSTAL COLLATE Latin1_General_CI_AI LIKE '%'+@COD_POSTAL+'%' COLLATE Latin1_General_CI_AI ";
                }
                // POBLACION
                if (Filtros.ContainsKey("POBLACION"))
                {
                    oLPar.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    filtro += " AND C.POBLACION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                // TELEFONO_2
                if (Filtros.ContainsKey("TELEFONO_2"))
                {
                    oLPar.Add("TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_2"]));
                    filtro += " AND C.TELEFONO_2 COLLATE Latin1_General_CI_AI LIKE '%'+@TELEFONO_2+'%' COLLATE Latin1_General_CI_AI ";
                }
                //filtro por características
                if (Filtros.ContainsKey("CONDUCTOR_CARACTERISTICA"))
                {
                    // The same all-characteristics rule as in ConsultaGrid. @COUNT_CARACTERISTICAS
                    // is the number of comma-separated items, and each driver's group must reach
                    // exactly that count.
                    sqls = sqls.Replace("{HAVING}", " HAVING COUNT(*) = @COUNT_CARACTERISTICAS ");
                    oLPar.Add("COUNT_CARACTERISTICAS", SqlDbType.Int, Convert.ToString(Filtros["CONDUCTOR_CARACTERISTICA"]).Split(',').Length);
                    filtro += " AND CAR.COD_CARACTERISTICA IN (" + ListaEnterosSegura(Convert.ToString(Filtros["CONDUCTOR_CARACTERISTICA"])) + ") ";
                }
                else
                {
                    sqls = sqls.Replace("{HAVING}", string.Empty);
                }


                //filtro por tipo de mecanico
                if (Filtros.ContainsKey("FUNCION_MECANICO"))
                {
                    // Requires type 1 or 20 and TIPO 'P'. Combining it with the ES_PERSONAL key
                    // further down leaves no driver that meets both.
                    filtro += " AND C.COD_CONDUCTOR_TIPO IN (1, 20) AND C.TIPO='P' ";
                }
                //filtro por tipo
                if (Filtros.ContainsKey("COD_CONDUCTOR_TIPO"))
                {
                    oLPar.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR_TIPO"]));
                    // The value is converted to Int32 and bound as a parameter. The condition is
                    // an exact match on COD_CONDUCTOR_TIPO.
                    filtro += " AND COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }
                //filtro por bdrivers
                if (Filtros.ContainsKey("BDRIVER"))
                {
                    // Values 0 and 1 behave as in ConsultaGrid. Any other value adds no condition.
                    if (Convert.ToInt32(Filtros["BDRIVER"]) == 0)
                        filtro += " AND (C.ACTIVAR_PANEL <> 'S' OR C.ACTIVAR_PANEL IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BDRIVER"]) == 1)
                        filtro += " AND C.ACTIVAR_PANEL = 'S' ";
                }

                // Códigos de conductores
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR_IN"))
                {
                    String ids = ListaEnterosSegura(Convert.ToString(Filtros["COD_CONDUCTOR_IN"]));
                    filtro += " AND C.COD_CONDUCTOR IN (" + ids + ") ";
                }

                // Filtro por base
                if (Filtros.ContainsKey("BASE"))
                {
                    oLPar.Add("BASE", SqlDbType.NVarChar, Convert.ToInt32(Filtros["BASE"]));
                    filtro += " AND C.COD_BASE = @BASE ";
                }

                // Filtro por proveedor
                if (Filtros.ContainsKey("COD_PROVEEDOR"))
                {
                    oLPar.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    filtro += " AND C.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }

                //filtro por personal
                if (Filtros != null && Filtros.ContainsKey("ES_PERSONAL"))
                {
                    // The same two-type exclusion used by ExistePersonal. Only the presence of the
                    // key matters.
                    filtro += " AND ( (C.COD_CONDUCTOR_TIPO <> 1) AND (C.COD_CONDUCTOR_TIPO <> 20) ) ";
                }



                //filtro
                sqls = sqls.Replace("{FILTROS}", filtro);
                // Unlike the grid, there is no ORDER BY or paging here. The result is always a
                // single row with the total.
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow r in dt.Rows)
            {
                // The outer COUNT(*) always returns one row, and that row is 0 when nothing
                // matches. The empty-string branch below covers only a NULL cell.
                String sCount = r["COUNT"].ToString();
                //si mi count es vacio, quiere decir qie no tengo conductores todavia,
                //por lo que devolveré 0
                if (sCount == string.Empty)
                    return 0;

                return Convert.ToInt32(sCount);
            }
            return 0;
        }


        /// <summary>
        /// Looks for an existing driver with the same postal code and reuses that driver's town.
        /// The postal code must match exactly after trimming; this is not a LIKE search. Returns an
        /// empty string when no driver has that code.
        /// </summary>
        public String PoblacionFromCP(String COD_POSTAL)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            string poblacion = string.Empty;

            // Trim runs before the try, so a null COD_POSTAL throws NullReferenceException
            // directly and without the type-name prefix.
            COD_POSTAL = COD_POSTAL.Trim();
            String sqls =
                "SELECT " +
                "	POBLACION " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_POSTAL = @COD_POSTAL; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
                if (dt.Rows.Count == 0)
                    return string.Empty;

                // With several drivers sharing the postal code, the first returned row is used.
                // There is no ORDER BY, so which town wins is not fixed. A NULL POBLACION becomes
                // an empty string.
                poblacion = Convert.ToString(dt.Rows[0]["POBLACION"]).Trim();
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return poblacion;
        }


        /*
         * Consulta básica que devuelve los datos de los emails
         */

        public DataTable ConsultaEmails()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Keeps only drivers whose e-mail is neither NULL nor an empty string, and sorts them
            // by name.
            String sqls =
                "SELECT " +
                "	COD_CONDUCTOR, " +
                "	NOMBRE, " +
                "	E_MAIL " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND E_MAIL IS NOT NULL " +
                "	AND E_MAIL != '' " +
                "ORDER BY " +
                "	NOMBRE; ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }
        /*
         Consulta el nº de servicios en una fecha
        */
        public Int32 NumServiciosEnFecha(Int32 COD_CONDUCTOR, DateTime FECHA)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Counts the driver's unified services whose date range covers the given day, whether
            // the driver is first or second driver. ESTADO 'A' is excluded, while rows with a NULL
            // ESTADO are kept explicitly, because NULL != 'A' alone would not be true.
            String sqls =
                "SELECT " +
                "	COUNT(*) COUNT " +
                "FROM " +
                "	V_SERV_UNIFICADA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND ( " +
                "		ESTADO != 'A' " +
                "		OR ESTADO IS NULL " +
                "	) " +
                "	AND ( " +
                "		COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                "		OR COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
                "	) " +
                "	AND CONVERT(DATE, FECHA_SALIDA) <= CONVERT(DATE, @FECHA) " +
                "	AND CONVERT(DATE, FECHA_LLEGADA) >= CONVERT(DATE, @FECHA) ";

            try
            {
                //  consulta y asignación
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // FECHA keeps its time when sent, but both sides are converted to DATE in SQL. A
                // service leaving on day D at 22:00 and arriving on D+1 at 06:00 therefore counts
                // for both D and D+1.
                oLPar.Add("FECHA", SqlDbType.DateTime, FECHA);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow r in dt.Rows)
            {
                String sCount = Convert.ToString(r["COUNT"]);
                //si mi count es vacio, quiere decir qie no tengo SERVICIOS todavia,
                //por lo que devolveré 0
                if (sCount == string.Empty)
                    return 0;

                return Convert.ToInt32(sCount);
            }
            return 0;
        }

        /* Consulta los conductores asignados a vehiculos.
    */
        public DataTable ConsultaAsignacionConductorDiaVehiculo(DateTime Dia)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // The day condition sits in the ON clause of the LEFT JOIN and not in WHERE. This way
            // active drivers with TIPO other than 'C' and type 1 who have no vehicle that day
            // still appear, with NULL vehicle columns. A driver with several assignments on the
            // same day appears once per vehicle.
            String sqls =
                "SELECT " +
                "	C.COD_CONDUCTOR, " +
                "	C.NOMBRE, " +
                "	V.COD_VEHICULO, " +
                "	V.MATRICULA, " +
                "	V.NUM_PLAZAS, " +
                " VT.COD_VEHICULO_TIPO, " +
                "  VT.DESCRIPCION as VEHICULO_TIPO, " +
                " V.MARCA, " +
                " V.MODELO " +
                "FROM " +
                "	CONDUCTOR C " +
                "	LEFT JOIN CONDUCTOR_ASIGNACION_VEHICULO CAV ON ( " +
                "		C.ID_COMPANY = CAV.ID_COMPANY " +
                "		AND C.COD_CONDUCTOR = CAV.COD_CONDUCTOR " +
                "		AND CAV.FECHA = @DIA " +
                "	) " +

                "	LEFT JOIN VEHICULO V ON ( " +
                "		CAV.ID_COMPANY = V.ID_COMPANY " +
                "		AND CAV.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +


                "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
                "		VT.ID_COMPANY = V.ID_COMPANY " +
                "		AND VT.COD_VEHICULO_TIPO = V.COD_VEHICULO_TIPO " +
                "	) " +

                "WHERE " +
                "	C.ID_COMPANY = @ID_COMPANY " +
                "	AND C.TIPO <> 'C' " +
                "	AND C.ESTADO = 'A' " +
                "	AND C.COD_CONDUCTOR_TIPO = 1 ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Bound as Date, so only the calendar day of Dia is compared with CAV.FECHA.
                oLPar.Add("DIA", SqlDbType.Date, Dia);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ean)
            {
                throw new Exception(ean.Message);
            }
            return dt;
        }

        public DataTable ConsultaPrecioHoraExtra()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Returns the overtime price for the same driver set used by the vehicle assignment
            // query, TIPO other than 'C' and ESTADO 'A', but without the type 1 restriction.
            String sqls =
                "SELECT " +
                "	C.COD_CONDUCTOR, " +
                "	C.PRECIO_HORA_EXTRA " +
                "FROM " +
                "	CONDUCTOR C " +
                "WHERE " +
                "	C.ID_COMPANY = @ID_COMPANY " +
                "	AND C.TIPO <> 'C' " +
                "	AND C.ESTADO = 'A' ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ean)
            {
                throw new Exception(ean.Message);
            }
            return dt;
        }

        /*
         * Devuelve el número de conductores que tienen acceso al panel exterior
         * (Viene de conductor donde ACTIVAR_PANEL = 'S)
         */
        public Int32 ContarConductoresConAccesoPanelExterior()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Counts only drivers with ACTIVAR_PANEL exactly 'S'. Rows with NULL or any other
            // value are left out.
            String sqls =
                "SELECT " +
                "	COUNT(*) AS NUM_CONDUCTORES " +
                "FROM " +
                "	CONDUCTOR " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND ACTIVAR_PANEL = 'S' ";
            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // COUNT(*) without GROUP BY always returns one row, so this early return and the
            // loop's empty-string branch are only reached on an unexpected result.
            if (dt.Rows.Count == 0)
                return 0;
            foreach (DataRow r in dt.Rows)
            {
                String NUM_CONDUCTORES = Convert.ToString(r["NUM_CONDUCTORES"]);
                //si mi NUM_CONDUCTORES es vacio, quiere decir qie no tengo conductores todavia,
                //por lo que devolveré 0
                if (NUM_CONDUCTORES == string.Empty)
                    return 0;

                return Convert.ToInt32(NUM_CONDUCTORES);
            }
            return 0;
        }

        public DataTable ConsultaAsignacionMasivaIncidencias(Int32 COD_BASE, Int32 COD_EMPRESA)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Both joins are inner joins. A driver whose company is missing, or whose company has
            // no matching country in GALLANEX_PAIS, is left out entirely. The list is limited to
            // active drivers with TIPO 'P' and type 1 in one company.
            String sqls =
            "SELECT " +
            "	C.COD_CONDUCTOR, " +
            "	C.NOMBRE NOMBRE_CONDUCTOR, " +
            "	C.NIF NIF_CONDUCTOR, " +
             "  C.FECHA_NACIMIENTO FECHA_NAC_CONDUCTOR, " +
            "	C.FECHA_ALTA_EMPRESA, " +
            "  E.COD_EMPRESA, " +
            "  E.NOMBRE EMPRESA, " +
            "  E.DOMICILIO DIRECCION_EMPRESA, " +
            "  E.POBLACION POBLACION_EMPRESA, " +
            "  E.COD_POSTAL COD_POSTAL, " +
            "  P.NOMBRE_ES PAIS_EMPRESA, " +
            "  E.TELEFONO_1 TELEFONO_EMPRESA, " +
            "  E.FAX FAX_EMPRESA, " +
            "  E.EMAIL EMAIL_EMPRESA " +
            "FROM " +
            "	CONDUCTOR C " +
            "	JOIN EMPRESA E ON( " +
            "		C.ID_COMPANY = E.ID_COMPANY " +
            "		AND C.COD_EMPRESA = E.COD_EMPRESA " +
            "	) " +
            "	JOIN GALLANEX_PAIS P ON(E.COD_PAIS = P.COD_PAIS) " +
            "WHERE " +
            "	C.ID_COMPANY = @ID_COMPANY " +
            "	AND C.ESTADO = 'A' " +
            "	AND C.TIPO = 'P' " +
            "	AND COD_CONDUCTOR_TIPO = 1 " +
            " AND C.COD_EMPRESA = @COD_EMPRESA " +
            "	{FILTROS} ";
            try
            {

                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                String filtro = String.Empty;
                // A base code of 0 or less means every base. Only a positive value adds the
                // COD_BASE condition and its parameter.
                if (COD_BASE > 0)
                {
                    filtro += " AND C.COD_BASE = @COD_BASE ";
                    oLPar.Add("COD_BASE", SqlDbType.Int, COD_BASE);
                }

                sqls = sqls.Replace("{FILTROS}", filtro);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return dt;
        }

        public DataTable ConsultaConductoresConFoto(SqlConnection con)
        {
            ListaParamsProc oLPar = new ListaParamsProc();
            String sqls;



            // The same parameter list is reused by both statements below, because both need only
            // @ID_COMPANY.
            oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The delete must come first. All of the company's CONDUCTOR_FOTO rows are removed
            // before the drivers with photos are read, so the caller can write that table again
            // from the returned rows. Neither statement is wrapped in a try, so errors reach the
            // caller unchanged.
            InterfaceSQL.EjecutarComandoSQL("DELETE FROM CONDUCTOR_FOTO WHERE ID_COMPANY = @ID_COMPANY", oLPar, con, true, TRANS);

            sqls =
            "SELECT ID_COMPANY, COD_CONDUCTOR, NOMBRE, FOTO " +
            "FROM CONDUCTOR WHERE ID_COMPANY = @ID_COMPANY AND FOTO IS NOT NULL";

            // The select is given the connection and a null transaction, while the delete above is
            // given both the connection and TRANS.
            return InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, null, con);
        }

        public DataTable ConsultaConductoresHorasJornada()
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Returns the daily hours of drivers with TIPO 'P' only, with no filter on ESTADO.
            String sqls =
            "select " +
            "	COD_CONDUCTOR, " +
            "	HORAS_JORNADA " +
            "from " +
            "	CONDUCTOR " +
            "where " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	and TIPO = 'P' ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }


        public System.Data.DataTable ConsultaUltimoServicioConductor(Int32 COD_CONDUCTOR, DateTime FECHA_HORA)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Joins discretionary services, which have two driver slots, with repeated route
            // services, which have one, into one column shape. It keeps those whose presentation
            // date and time is at or before FECHA_HORA, and orders them newest first, so TOP 1 is
            // the driver's latest service already begun by that moment. Returns no row when none
            // exist.
            String sqls =
            "SELECT " +
            "	TOP 1 * " +
            "FROM " +
            "	( " +
            "		SELECT " +
            "			C.NOMBRE, " +
            "			SD.DESCRIPCION, " +
            "			SD.FECHA_SALIDA, " +
            "			SD.HORA_PRESENTACION, " +
            "			SD.HORA_SALIDA, " +
            "			SD.FECHA_LLEGADA, " +
            "			SD.HORA_LLEGADA " +
            "		FROM " +
            "			SERV_DISCRE SD " +
            "			JOIN CLIENTE C ON ( " +
            "				SD.ID_COMPANY = C.ID_COMPANY " +
            "				AND SD.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "		WHERE " +
            "			SD.ID_COMPANY = @ID_COMPANY " +
            "			AND ( " +
            "				SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
            "				OR SD.COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
            "			) " +
            "			AND DBO.FN_JOIN_FECHA_HORA(SD.FECHA_SALIDA, SD.HORA_PRESENTACION) <= @FECHA_HORA " +
            "		UNION ALL " +
            "		SELECT " +
            "			C.NOMBRE, " +
            "			SRU.DESCRIPCION, " +
            "			SRE.FECHA_SALIDA, " +
            "			SRE.HORA_PRESENTA AS HORA_PRESENTACION, " +
            "			SRE.HORA_SALIDA, " +
            "			SRE.FECHA_LLEGADA, " +
            "			SRE.HORA_LLEGADA " +
            "		FROM " +
            "			SERV_REITERACION SRE " +
            "			JOIN SERV_RUTA SRU ON ( " +
            "				SRE.ID_COMPANY = SRU.ID_COMPANY " +
            "				AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
            "			) " +
            "			JOIN CLIENTE C ON ( " +
            "				SRU.ID_COMPANY = C.ID_COMPANY " +
            "				AND SRU.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "		WHERE " +
            "			SRE.ID_COMPANY = @ID_COMPANY " +
            "			AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR " +
            "			AND DBO.FN_JOIN_FECHA_HORA(SRE.FECHA_SALIDA, SRE.HORA_PRESENTA) <= @FECHA_HORA " +
            "	) AS UNIONALL " +
            "ORDER BY " +
            "	DBO.FN_JOIN_FECHA_HORA(UNIONALL.FECHA_SALIDA, UNIONALL.HORA_PRESENTACION) DESC ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // Bound as DateTime so the comparison with FN_JOIN_FECHA_HORA uses the time of day
                // as well as the date.
                oLPar.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);

                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }


        public System.Data.DataTable ConsultaPrimerServicioConductor(Int32 COD_CONDUCTOR, DateTime FECHA_HORA)
        {
            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // The mirror of the previous query. It keeps services presenting at or after
            // FECHA_HORA and sorts them ascending, so TOP 1 is the driver's next service. A
            // service presenting exactly at FECHA_HORA is returned by both queries.
            String sqls =
            "SELECT " +
            "	TOP 1 * " +
            "FROM " +
            "	( " +
            "		SELECT " +
            "			C.NOMBRE, " +
            "			SD.DESCRIPCION, " +
            "			SD.FECHA_SALIDA, " +
            "			SD.HORA_PRESENTACION, " +
            "			SD.HORA_SALIDA, " +
            "			SD.FECHA_LLEGADA, " +
            "			SD.HORA_LLEGADA " +
            "		FROM " +
            "			SERV_DISCRE SD " +
            "			JOIN CLIENTE C ON ( " +
            "				SD.ID_COMPANY = C.ID_COMPANY " +
            "				AND SD.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "		WHERE " +
            "			SD.ID_COMPANY = @ID_COMPANY " +
            "			AND ( " +
            "				SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
            "				OR SD.COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
            "			) " +
            "			AND DBO.FN_JOIN_FECHA_HORA(SD.FECHA_SALIDA, SD.HORA_PRESENTACION) >= @FECHA_HORA " +
            "		UNION ALL " +
            "		SELECT " +
            "			C.NOMBRE, " +
            "			SRU.DESCRIPCION, " +
            "			SRE.FECHA_SALIDA, " +
            "			SRE.HORA_PRESENTA AS HORA_PRESENTACION, " +
            "			SRE.HORA_SALIDA, " +
            "			SRE.FECHA_LLEGADA, " +
            "			SRE.HORA_LLEGADA " +
            "		FROM " +
            "			SERV_REITERACION SRE " +
            "			JOIN SERV_RUTA SRU ON ( " +
            "				SRE.ID_COMPANY = SRU.ID_COMPANY " +
            "				AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA " +
            "			) " +
            "			JOIN CLIENTE C ON ( " +
            "				SRU.ID_COMPANY = C.ID_COMPANY " +
            "				AND SRU.COD_CLIENTE = C.COD_CLIENTE " +
            "			) " +
            "		WHERE " +
            "			SRE.ID_COMPANY = @ID_COMPANY " +
            "			AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR " +
            "			AND DBO.FN_JOIN_FECHA_HORA(SRE.FECHA_SALIDA, SRE.HORA_PRESENTA) >= @FECHA_HORA " +
            "	) AS UNIONALL " +
            "ORDER BY " +
            "	DBO.FN_JOIN_FECHA_HORA(UNIONALL.FECHA_SALIDA, UNIONALL.HORA_PRESENTACION) ASC ";

            try
            {
                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                oLPar.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);

                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }


        public DataTable ConsultaServiciosPorPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN, Int32 COD_CONDUCTOR = 0, String ListConductores = null)
        {
            // Turning null into an empty string lets the IsNullOrEmpty check below treat "no list"
            // and "empty list" the same way.
            if (ListConductores == null)
                ListConductores = string.Empty;

            DataTable dt;
            ListaParamsProc oLPar = new ListaParamsProc();
            // Lists discretionary and repeated route services, each with its closing data if a
            // closing row exists. Only the departure date decides whether a service falls in the
            // period, both ends included. Repeated services fill COD_CONDUCTOR_2 with an empty
            // string so both halves of the UNION ALL share the same columns. The whole result is
            // sorted by presentation date and time.
            String sqls =
                 @"
                SELECT
	                *
                FROM
	                (
		                SELECT
			                'DISCRECIONAL' as TIPO,
			                D.COD_SERV_DISCRE as COD_SERV,
			                D.DESCRIPCION,
			                D.FECHA_SALIDA as FECHA_SALIDA_SERVICIO,
			                D.HORA_PRESENTACION as HORA_PRESENTACION_SERVICIO,
			                D.HORA_SALIDA as HORA_SALIDA_SERVICIO,
			                D.FECHA_LLEGADA as FECHA_LLEGADA_SERVICIO,
			                D.HORA_LLEGADA as HORA_LLEGADA_SERVICIO,
			                DC.FECHA_INI as FECHA_SALIDA_CIERRE,
			                DC.HORA_PRESENTA as HORA_PRESENTACION_CIERRE,
			                DC.HORA_SALIDA as HORA_SALIDA_CIERRE,
			                DC.FECHA_FIN as FECHA_LLEGADA_CIERRE,
			                DC.HORA_LLEGADA as HORA_LLEGADA_CIERRE,
			                D.COD_CONDUCTOR_1 AS COD_CONDUCTOR_1,
			                D.COD_CONDUCTOR_2 AS COD_CONDUCTOR_2
		                FROM
			                SERV_DISCRE D
			                LEFT JOIN SERV_DISCRE_CIERRE DC ON (
				                DC.ID_COMPANY = D.ID_COMPANY
				                AND DC.COD_SERV_DISCRE = D.COD_SERV_DISCRE
				                AND DC.SERIE_FACT = D.SERIE_FACT
			                ) 
                          LEFT JOIN CONDUCTOR C ON (
                              C.ID_COMPANY = D.ID_COMPANY
                              AND (
                                  C.COD_CONDUCTOR = D.COD_CONDUCTOR_1
                                  OR (C.COD_CONDUCTOR = D.COD_CONDUCTOR_2 AND D.COD_CONDUCTOR_1 IS NULL)
                              )
                          )
		                WHERE
			                D.ID_COMPANY = @ID_COMPANY
			                AND D.FECHA_SALIDA <= @FECHA_FIN
			                AND D.FECHA_SALIDA >= @FECHA_INI
                          {FILTRO_CONDUCTOR_DISCRE}
                      UNION ALL
		                SELECT
			                'REITERACION' as TIPO,
			                RE.COD_SERV_REITERACION as COD_SERV,
			                R.DESCRIPCION,
			                RE.FECHA_SALIDA as FECHA_SALIDA_SERVICIO,
			                RE.HORA_PRESENTA as HORA_PRESENTACION_SERVICIO,
			                RE.HORA_SALIDA as HORA_SALIDA_SERVICIO,
			                RE.FECHA_LLEGADA as FECHA_LLEGADA_SERVICIO,
			                RE.HORA_LLEGADA as HORA_LLEGADA_SERVICIO,
			                REC.FECHA_INI as FECHA_SALIDA_CIERRE,
			                REC.HORA_PRESENTA as HORA_PRESENTACION_CIERRE,
			                REC.HORA_SALIDA as HORA_SALIDA_CIERRE,
			                REC.FECHA_FIN as FECHA_LLEGADA_CIERRE,
			                REC.HORA_LLEGADA as HORA_LLEGADA_CIERRE,
			                RE.COD_CONDUCTOR AS COD_CONDUCTOR_1,
			                '' AS COD_CONDUCTOR_2
		                FROM
			                SERV_REITERACION RE
			                JOIN SERV_RUTA R ON (
				                R.ID_COMPANY = RE.ID_COMPANY
				                AND R.COD_SERV_RUTA = RE.COD_SERV_RUTA
			                )
			                LEFT JOIN SERV_REITERACION_CIERRE REC ON (
				                REC.ID_COMPANY = RE.ID_COMPANY
				                AND REC.COD_SERV_REITERACION = RE.COD_SERV_REITERACION
			                )
                          LEFT JOIN CONDUCTOR C ON (
                              C.ID_COMPANY = RE.ID_COMPANY
                              AND C.COD_CONDUCTOR = RE.COD_CONDUCTOR
                          )
		                WHERE
			                RE.ID_COMPANY = @ID_COMPANY
			                AND RE.FECHA_SALIDA <= @FECHA_FIN
			                AND RE.FECHA_SALIDA >= @FECHA_INI
			                {FILTRO_CONDUCTOR_REITERA}
	                ) as UNIONALL
                ORDER BY
	                dbo.FN_JOIN_FECHA_HORA(UNIONALL.FECHA_SALIDA_SERVICIO, UNIONALL.HORA_PRESENTACION_SERVICIO) ASC;
                ";
            try
            {
              

                oLPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPar.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                oLPar.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                //filtro conductor
                String FILTRO_CONDUCTOR_DISCRE = String.Empty;
                String FILTRO_CONDUCTOR_REITERA = String.Empty;

                // Si viene el conductor dentro de los parámetros, filtramos por conductor, En principindo filtramos por la lista de conductores,
                // pero SI se pasa código de conductor (CONDUCTOR CARD), filtramos por el código del conductor
                if (COD_CONDUCTOR > 0)
                {
                    // A positive code takes priority over ListConductores, which is then ignored.
                    // A discretionary service matches when the driver is in either slot.
                    FILTRO_CONDUCTOR_DISCRE = " AND (" +
                                           "    D.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                                           "    OR D.COD_CONDUCTOR_2 = @COD_CONDUCTOR " +
                                           "  ) ";

                    FILTRO_CONDUCTOR_REITERA = " AND RE.COD_CONDUCTOR = @COD_CONDUCTOR ";
                    oLPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                }
                else
                {
                   // With code 0 or less and no list, no driver condition is added and every
                   // service in the period for the company is returned.
                   if(!String.IsNullOrEmpty(ListConductores))
                    { 
                        // The normalised list is used three times in the SQL text. For example,
                        // "3, 5" becomes "3,5", giving D.COD_CONDUCTOR_1 IN ( 3,5 ) OR
                        // D.COD_CONDUCTOR_2 IN ( 3,5 ), plus RE.COD_CONDUCTOR IN ( 3,5 ).
                        ListConductores = ListaEnterosSegura(ListConductores);
                        FILTRO_CONDUCTOR_DISCRE = " AND (" +
                                           "    D.COD_CONDUCTOR_1 IN ( " + ListConductores + " )" +
                                           "    OR D.COD_CONDUCTOR_2 IN ( " + ListConductores + " )" +
                                           "  ) ";

                        FILTRO_CONDUCTOR_REITERA = " AND RE.COD_CONDUCTOR IN ( " + ListConductores + " ) ";                             
                    }

                }

                // Both placeholders must always be replaced, even with an empty string, so no
                // literal braces are left in the statement sent to the server.
                sqls = sqls.Replace("{FILTRO_CONDUCTOR_DISCRE}", FILTRO_CONDUCTOR_DISCRE);
                sqls = sqls.Replace("{FILTRO_CONDUCTOR_REITERA}", FILTRO_CONDUCTOR_REITERA);

                dt = InterfaceSQL.EjecutarConsultaSQL(sqls, oLPar, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        // Normaliza una lista de códigos separados por comas admitiendo sólo números enteros.
        private static String ListaEnterosSegura(String lista)
        {
            // A null, empty or blank list returns an empty string, and callers place that text
            // into their IN ( ) clauses as it is.
            if (String.IsNullOrWhiteSpace(lista))
                return String.Empty;

            // Each comma-separated element is trimmed, parsed with the invariant culture and
            // written back in the same culture. For example, " 4, 09 ,15" becomes "4,9,15". An
            // empty element, as in "4,,5", or a non-numeric one, as in "4,x", throws
            // FormatException, and a value outside the Int32 range throws OverflowException.
            // Either way the whole list is rejected and nothing partial is returned.
            return String.Join(",", lista.Split(',').Select(c => Int32.Parse(c.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }
    }
}
