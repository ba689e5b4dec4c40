/*
 * Reads supplier records for the current company (Globals.ID_COMPANY) and returns them as
 * DataTables, single Proveedor objects, counts or flags. Each method builds a SQL string, fills a
 * ListaParamsProc with ID_COMPANY first and any filter values, swaps the {FILTROS}, {ORDER} and
 * {ORDERDIR} placeholders, and runs it through InterfaceSQL. The paged grid, the count and the
 * collaborator list share one filter-key vocabulary taken from a caller's dictionary, so
 * ContarProveedores must keep the same filters as ConsultaGridProveedor for totals to match the
 * pages. Some lookups pass the inherited TRANS so they run with the object's transaction, while
 * the stored-procedure call takes its transaction as an argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaProveedor : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix put in front of every wrapped error message; set once in Init to the runtime
        /// type's full name, so a derived class reports its own name.
        /// </summary>
        private string _sOrigenError;

        #region "Constructores y destructores"

        public ConsultaProveedor()
        {
            Init();
        }
        private void Init()
        {
            // GetType() is the runtime type, so for this class the prefix is
            // "Capa_Negocio.ConsultaProveedor", with no separator before the original message.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region "Public"

        /// <summary>
        /// Any Tipo other than exactly "PROVEEDOR" or "COLABORADOR", including null or a different
        /// case, adds no filter and returns every supplier of the company.
        /// </summary>
        public DataTable ConsultaBuscar(string Tipo)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = "SELECT COD_PROVEEDOR, NOMBRE FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY COD_PROVEEDOR ";

            string filtros = string.Empty;

            //PROVEEDORES QUE NO PERTENEZCAN AL GRUPO COLABORADOR
            if (Tipo == "PROVEEDOR")
                filtros += " AND COD_PROVEEDOR_GRUPO <> 1";
            //PROVEEDORES QUE PERTENEZCAN AL GRUPO COLABORADOR
            else if(Tipo == "COLABORADOR")
                filtros += " AND COD_PROVEEDOR_GRUPO = 1";

            // With no filter the placeholder becomes empty, leaving "WHERE ID_COMPANY=@ID_COMPANY
            // ORDER BY ...", which is still valid SQL.
            sql = sql.Replace("{FILTROS}", filtros);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                // The wrapped exception carries only the prefixed message; the original exception
                // object and its stack trace are not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaGridProveedor(Dictionary<string, object> Filtros)
        {
            // Offset 0 and int.MaxValue rows mean the whole filtered list, ordered by supplier
            // code ascending.
            return ConsultaGridProveedor(Filtros, "COD_PROVEEDOR", "ASC", 0, int.MaxValue);
        }
        /// <summary>
        /// Filtros must not be null, since ContainsKey is called on it; keys not listed below are
        /// ignored, and a key that is present filters even if its value is empty.
        /// </summary>
        public DataTable ConsultaGridProveedor(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // OFFSET and NUMREGISTROS are passed as parameters, but the ORDER BY column and
            // direction cannot be, so they are spliced in as text further down.
            parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            string sql = @"SELECT P.*, PG.DESCRIPCION GRUPO FROM PROVEEDOR P LEFT JOIN PROVEEDOR_GRUPO PG ON(P.ID_COMPANY=PG.ID_COMPANY AND P.COD_PROVEEDOR_GRUPO=PG.COD_PROVEEDOR_GRUPO) WHERE P.ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            string filtros = string.Empty;

            //PROVEEDOR - NOMBRE
            if (Filtros.ContainsKey("NOMBRE"))
            {
                // Name, NIF and province use substring matches: NOMBRE "SA" becomes " AND P.NOMBRE
                // LIKE '%'+@NOMBRE+'%'", matching any name containing SA.
                parametros.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                filtros += " AND P.NOMBRE LIKE '%'+@NOMBRE+'%'";
            }
            //PROVEEDOR - COD_PROVEEDOR
            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                // Convert.ToInt32 runs outside the try, so a value that cannot convert throws
                // directly from here, not wrapped with the prefix.
                parametros.Add("COD_PROVEEDOR", SqlDbType.VarChar, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                filtros += " AND P.COD_PROVEEDOR = @COD_PROVEEDOR";
            }
            //PROVEEDOR - NIF
            if (Filtros.ContainsKey("NIF"))
            {
                parametros.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                filtros += " AND P.NIF LIKE '%'+@NIF+'%'";
            }
            //PROVEEDOR - GRUPO
            if (Filtros.ContainsKey("GRUPO"))
            {
                parametros.Add("GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["GRUPO"]));
                filtros += " AND P.COD_PROVEEDOR_GRUPO=@GRUPO";
            }
            //PROVEEDOR - PROVINCIA
            if (Filtros.ContainsKey("PROVINCIA"))
            {
                parametros.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                // The collation makes the province match case- and accent-insensitive, so "malaga"
                // finds "Málaga".
                filtros += " AND P.PROVINCIA LIKE '%'+@PROVINCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            //ELIMINAR COLABORADORES
            if (Filtros.ContainsKey("NO_COLABORADORES"))
            {
                // Only the presence of the key matters; its value is never read.
                filtros += " AND P.COD_PROVEEDOR_GRUPO<>1 ";
            }
            //HOMOLOGADO
            if (Filtros.ContainsKey("HOMOLOGADO"))
            {
                // 0 keeps suppliers whose HOMOLOGADO is NULL or anything but 'S', 1 keeps only
                // 'S'; any other number adds no condition.
                if (Convert.ToInt32(Filtros["HOMOLOGADO"]) == 0)
                    filtros += " AND (HOMOLOGADO IS NULL OR HOMOLOGADO <> 'S') ";
                else if (Convert.ToInt32(Filtros["HOMOLOGADO"]) == 1)
                    filtros += " AND HOMOLOGADO = 'S' ";
            }

            // Fragments are appended in a fixed order, so with NOMBRE "SA" and GRUPO 2 the
            // placeholder becomes " AND P.NOMBRE LIKE '%'+@NOMBRE+'%' AND
            // P.COD_PROVEEDOR_GRUPO=@GRUPO".
            sql = sql.Replace("{FILTROS}", filtros);

            //ORDENACIÓN
            string order = "P.NOMBRE";

            // Anything but "DESC" in any letter case, including null, becomes "ASC"; "desc" is
            // kept as written, which SQL accepts.
            if (!string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "ASC";

            // Maps the caller's column key to a fixed column expression, so only these literal
            // strings reach the ORDER BY text; an unknown or null key falls back to P.NOMBRE.
            // GRUPO sorts by the joined group description, not by the code.
            if      (ORDER == "ESTADO")
                order = "P.ESTADO";
            else if (ORDER == "COD_PROVEEDOR")
                order = "P.COD_PROVEEDOR";
            else if (ORDER == "NIF")
                order = "P.NIF";
            else if (ORDER == "NOMBRE")
                order = "P.NOMBRE";
            else if (ORDER == "TELEFONO_1")
                order = "P.TELEFONO_1";
            else if (ORDER == "DOMICILIO")
                order = "P.DOMICILIO";
            else if (ORDER == "COD_POSTAL")
                order = "P.COD_POSTAL";
            else if (ORDER == "POBLACION")
                order = "P.POBLACION";
            else if (ORDER == "PROVINCIA")
                order = "P.PROVINCIA";
            else if (ORDER == "FAX")
                order = "P.FAX";
            else if (ORDER == "E_MAIL")
                order = "P.E_MAIL";
            else if (ORDER == "CONTACTO")
                order = "P.CONTACTO";
            else if (ORDER == "GRUPO")
                order = "PG.DESCRIPCION";

            // OFFSET ... FETCH in SQL Server needs an ORDER BY, so both placeholders must always
            // be replaced before the query runs.
            sql = sql.Replace("{ORDER}", order);
            sql = sql.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns zero or one row, since the query matches both company and supplier code.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR", parametros);
           
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// If no row matches, the Proveedor comes back just as constructed, with nothing loaded, so
        /// this result alone does not show that the code is missing; Existe answers that.
        /// </summary>
        public Proveedor CargarFicha(int iKey)
        {
            Proveedor proveedor = new Proveedor();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                // LlenaDatos receives each row in turn; with the key filter there is at most one,
                // so at most one fill happens.
                proveedor.LlenaDatos(dr);
            }
            return proveedor;
        }
        /// <summary>
        /// Runs with TRANS, so a supplier inserted earlier in the same transaction is seen as
        /// existing.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            sql = "SELECT COD_PROVEEDOR FROM PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, iKey);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Counts what ConsultaGridProveedor would list without paging, for the same filter keys;
        /// columns have no P prefix because there is no join here.
        /// </summary>
        public int ContarProveedores(Dictionary<string, object> Filtros)
        {
            // Starts as an empty table: if the query throws, the catch leaves it empty, Rows.Count
            // is 0 and the method returns 0.
            DataTable dt = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = "SELECT COUNT(*) AS COUNT FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY {FILTROS}";

            string filtros = string.Empty;

            if (Filtros.ContainsKey("NOMBRE"))
            {
                parametros.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                filtros += " AND NOMBRE LIKE '%'+@NOMBRE+'%' ";
            }
            //PROVEEDOR - COD_PROVEEDOR
            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                // Same key conversion as in the grid query; a non-numeric value throws here,
                // before the try.
                parametros.Add("COD_PROVEEDOR", SqlDbType.VarChar, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                filtros += " AND COD_PROVEEDOR = @COD_PROVEEDOR";
            }
            if (Filtros.ContainsKey("NIF"))
            {
                parametros.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                filtros += " AND NIF LIKE '%'+@NIF+'%'";
            }
            if (Filtros.ContainsKey("PROVINCIA"))
            {
                parametros.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                filtros += " AND PROVINCIA LIKE '%'+@PROVINCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("GRUPO"))
            {
                parametros.Add("GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["GRUPO"]));
                filtros += " AND COD_PROVEEDOR_GRUPO=@GRUPO ";
            }
            //ELIMINAR COLABORADORES
            if (Filtros.ContainsKey("NO_COLABORADORES"))
            {
                filtros += " AND COD_PROVEEDOR_GRUPO<>1 ";
            }
            //HOMOLOGADO
            if (Filtros.ContainsKey("HOMOLOGADO"))
            {
                if (Convert.ToInt32(Filtros["HOMOLOGADO"]) == 0)
                    filtros += " AND (HOMOLOGADO IS NULL OR HOMOLOGADO <> 'S') ";
                else if (Convert.ToInt32(Filtros["HOMOLOGADO"]) == 1)
                    filtros += " AND HOMOLOGADO = 'S' ";
            }

            try
            {
                sql = sql.Replace("{FILTROS}", filtros);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception)
            {

            }

            // COUNT(*) always gives one row when the query succeeds; the empty-string check covers
            // a DBNull value, whose ToString is empty.
            if (dt.Rows.Count == 1)
            {
                string count = dt.Rows[0]["COUNT"].ToString();

                if (count == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(count);
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns the highest supplier code for the company, or 0 if it has none; for codes 3, 5
        /// and 9 the result is 9.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX over no rows still returns one row holding NULL, which the loop below turns into
            // 0.
            sql = "SELECT MAX(COD_PROVEEDOR) AS MAX_REG FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                // Runs with TRANS so codes inserted earlier in the same transaction are counted.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // The loop returns on its first row; the final return 0 is reached only if no row
            // comes back at all.
            foreach (DataRow dr in dt.Rows)
            {
                string r = dr["MAX_REG"].ToString();
                if (r == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(r);
            }
            return 0;
        }

        public DataTable CargarColaboradores(Dictionary<string, object> Filtros)
        {
            // Defaults to the whole list ordered by supplier name ascending.
            return CargarColaboradores(Filtros, "NOMBRE", "ASC", 0, int.MaxValue);
        }
        /// <summary>
        /// Filtros must not be null; vehicle filters (MARCA, MODELO) and supplier filters are all
        /// placed inside the EXISTS, so a supplier is listed only if at least one of its vehicles
        /// passes every vehicle filter.
        /// </summary>
        public DataTable CargarColaboradores(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // The EXISTS on VEHICULO lists only suppliers that have at least one matching vehicle,
            // and a supplier with three vehicles still appears only once.
            string sql = @"SELECT P.COD_PROVEEDOR, P.NOMBRE, P.TELEFONO_1, P.TELEFONO_2, P.E_MAIL FROM PROVEEDOR P LEFT JOIN PROVEEDOR_GRUPO PG ON(P.ID_COMPANY=PG.ID_COMPANY AND P.COD_PROVEEDOR_GRUPO=PG.COD_PROVEEDOR_GRUPO) WHERE P.ID_COMPANY = @ID_COMPANY AND EXISTS (SELECT 1 FROM VEHICULO V WHERE V.ID_COMPANY = P.ID_COMPANY AND V.COD_PROVEEDOR = P.COD_PROVEEDOR {FILTROS} ) ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY;";
            // If the query throws, the catch below leaves this empty table as the result, so the
            // caller gets no rows and no exception.
            DataTable dt = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            string filtros = string.Empty;

            //VEHICULO - MARCA
            if (Filtros.ContainsKey("MARCA"))
            {
                parametros.Add("MARCA", SqlDbType.VarChar, Convert.ToString(Filtros["MARCA"]));
                // Each fragment starts with "AND" and ends with a closing quote, so consecutive
                // fragments need no space between them; the space before {FILTROS} in the SQL
                // separates the first one.
                filtros += "AND V.MARCA LIKE '%'+@MARCA+'%'";
            }
            //VEHICULO - MODELO
            if (Filtros.ContainsKey("MODELO"))
            {
                parametros.Add("MODELO", SqlDbType.VarChar, Convert.ToString(Filtros["MODELO"]));
                filtros += "AND V.MODELO LIKE '%'+@MODELO+'%'";
            }
            //PROVEEDOR - NOMBRE
            if (Filtros.ContainsKey("NOMBRE"))
            {
                parametros.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                filtros += "AND P.NOMBRE LIKE '%'+@NOMBRE+'%'";
            }
            //PROVEEDOR - NIVEL SATISFACCION
            if (Filtros.ContainsKey("NIVEL_SATISFACCION"))
            {
                // Satisfaction level is matched as a substring of text, not compared as a number.
                parametros.Add("NIVEL_SATISFACCION", SqlDbType.VarChar, Convert.ToString(Filtros["NIVEL_SATISFACCION"]));
                filtros += "AND P.NIVEL_SATISFACCION LIKE '%'+@NIVEL_SATISFACCION+'%'";
            }

            sql = sql.Replace("{FILTROS}", filtros);

            //ORDENACIÓN
            string order = "P.NOMBRE";

            // Same direction and column rules as ConsultaGridProveedor; keep both lists aligned
            // when adding a sortable column.
            if (!string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "ASC";

            if (ORDER == "ESTADO")
                order = "P.ESTADO";
            else if (ORDER == "COD_PROVEEDOR")
                order = "P.COD_PROVEEDOR";
            else if (ORDER == "NIF")
                order = "P.NIF";
            else if (ORDER == "NOMBRE")
                order = "P.NOMBRE";
            else if (ORDER == "TELEFONO_1")
                order = "P.TELEFONO_1";
            else if (ORDER == "DOMICILIO")
                order = "P.DOMICILIO";
            else if (ORDER == "COD_POSTAL")
                order = "P.COD_POSTAL";
            else if (ORDER == "POBLACION")
                order = "P.POBLACION";
            else if (ORDER == "PROVINCIA")
                order = "P.PROVINCIA";
            else if (ORDER == "FAX")
                order = "P.FAX";
            else if (ORDER == "E_MAIL")
                order = "P.E_MAIL";
            else if (ORDER == "CONTACTO")
                order = "P.CONTACTO";
            else if (ORDER == "GRUPO")
                order = "PG.DESCRIPCION";

            sql = sql.Replace("{ORDER}", order);
            sql = sql.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception)
            {

            }

            return dt;
        }

        /// <summary>
        /// Calls the stored procedure for one collaborator and a date range, on Globals.sqlConn and
        /// the given transaction, and returns true only if the procedure reports "S" in its output
        /// parameter.
        /// </summary>
        public bool ProcedureObtenerImportes(int CodColaborador, DateTime FechaSalida, DateTime FechaLlegada, SqlTransaction trans)
        {
            List<SqlParameter> lParams = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(lParams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(lParams, "@COD_COLABORADOR", SqlDbType.Int, null, CodColaborador);
            // SqlDbType.Date sends only the calendar day, so any time part in the two dates does
            // not reach the procedure.
            InterfaceSQL.AnadirParametro(lParams, "@FECHA_SALIDA", SqlDbType.Date, null, FechaSalida);
            InterfaceSQL.AnadirParametro(lParams, "@FECHA_LLEGADA", SqlDbType.Date, null, FechaLlegada);

            // Output parameter of size 1 for the single-letter result; it is added last on
            // purpose, because the result is read from the last element of the returned list.
            SqlParameter PROCESO_CORRECTO1 = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.VarChar, 1);
            PROCESO_CORRECTO1.Direction = ParameterDirection.Output;
            lParams.Add(PROCESO_CORRECTO1);

            List<SqlParameter> lParamsOut = InterfaceSQL.LlamarStoredProcedure("STORED_OBTENER_IMPORTES_LIQUIDACION_COLABORADOR", lParams, Globals.sqlConn, trans);
            //Recuperar parámetro output 

            SqlParameter val1 = lParamsOut[lParamsOut.Count - 1];
            // A DBNull or null output becomes an empty string through Convert.ToString and falls
            // through to false, like "N" or any other letter.
            String proc1 = Convert.ToString(lParamsOut[lParamsOut.Count - 1].Value);
            if (proc1 == "N")
            {
                return false;
            }
            else if (proc1 == "S")
            {
                return true;
            }
            return false;


        }

        /// <summary>
        /// COD_POSTAL must not be null, because Trim is called before any query; " 28001 " is
        /// searched as "28001".
        /// </summary>
        public string PoblacionFromCP(string COD_POSTAL)
        {

            COD_POSTAL = COD_POSTAL.Trim();

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);

            string sql = "SELECT POBLACION FROM PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_POSTAL = @COD_POSTAL;";

            DataTable dt;
            string poblacion = string.Empty;

            try
            {
                // Several suppliers can share a postal code; with no ORDER BY, the town comes from
                // whichever row the server returns first.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, TRANS);

                if (dt.Rows.Count == 0)
                    return string.Empty;

                poblacion = Convert.ToString(dt.Rows[0]["POBLACION"]).Trim();
            }
            catch (Exception)
            {
                
            }
            // Empty string when there is no match or when the query fails, since the catch
            // swallows the error.
            return poblacion;
        }

        public DataTable ConsultaEmails()
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Leaves out suppliers whose E_MAIL is NULL or empty; a value of only spaces is still
            // returned.
            string sql = @"SELECT COD_PROVEEDOR, NOMBRE, E_MAIL FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND E_MAIL IS NOT NULL AND E_MAIL != '' ORDER BY NOMBRE";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Lists suppliers flagged VISIBLE_EN_TOUCH = 1, unordered, within TRANS; a failing query
        /// gives an empty table, not an exception.
        /// </summary>
        public DataTable ConsultaProveedoresTOUCH()
        {
            DataTable dt = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sql = "SELECT COD_PROVEEDOR, NOMBRE FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND VISIBLE_EN_TOUCH=1";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, TRANS);
            }
            catch (Exception)
            {
                
            }
            return dt;
        }

        /// <summary>
        /// Merges discretional services and route reiterations run by a collaborator's vehicles
        /// within a date range; each row's TIPO says which table it came from.
        /// </summary>
        public DataTable ConsultaServiciosColaboradores(int CodColaborador, DateTime fechaIni, DateTime fechaFin)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The start date is used as given, time included, so a start with a time part skips
            // earlier services that day.
            parametros.Add("FECHA_INI", SqlDbType.DateTime, fechaIni);

            // Moves the end to 23:59:59 of its day so services on the last day are included: an
            // end at midnight would otherwise drop that whole day.
            DateTime fechaFinLocal = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);
            parametros.Add("FECHA_FIN", SqlDbType.DateTime, fechaFinLocal);

            string sql = @"SELECT * 
FROM 
(
    SELECT 
    'DISCRE' AS TIPO, 
    S.SERIE_FACT,
    S.COD_SERV_DISCRE AS CODIGO, 
    S.COD_SERV_DISCRE AS CODIGO_DISPLAY, 
    S.FECHA_SALIDA, 
    S.DESCRIPCION, 
    P.NOMBRE, 
    S.HORA_PRESENTACION, 
    S.HORA_SALIDA, 
    S.HORA_LLEGADA
    FROM SERV_DISCRE S
    JOIN VEHICULO V ON(S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO)
    JOIN PROVEEDOR P ON(V.ID_COMPANY = P.ID_COMPANY AND V.COD_PROVEEDOR = P.COD_PROVEEDOR)
    WHERE S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA >= @FECHA_INI AND S.FECHA_SALIDA <= @FECHA_FIN
    {FILTRO_COLABORADOR}
    UNION ALL
    SELECT
    'REITERACION' AS TIPO,
    '' SERIE_FACT,
    SRE.COD_SERV_REITERACION AS CODIGO,
    SRU.COD_SERV_RUTA AS CODIGO_DISPLAY,
    SRE.FECHA_SALIDA,
    SRU.DESCRIPCION,
    P.NOMBRE,
    SRE.HORA_PRESENTA HORA_PRESENTACION,
    SRE.HORA_SALIDA,
    SRE.HORA_LLEGADA
    FROM SERV_REITERACION SRE
    JOIN SERV_RUTA SRU ON(SRE.ID_COMPANY = SRU.ID_COMPANY AND SRE.COD_SERV_RUTA = SRU.COD_SERV_RUTA)
    JOIN VEHICULO V ON(SRE.ID_COMPANY = V.ID_COMPANY AND SRE.COD_VEHICULO = V.COD_VEHICULO)
    JOIN PROVEEDOR P ON(V.ID_COMPANY = P.ID_COMPANY AND V.COD_PROVEEDOR = P.COD_PROVEEDOR)
    WHERE SRE.ID_COMPANY = @ID_COMPANY AND SRE.FECHA_SALIDA >= @FECHA_INI AND SRE.FECHA_SALIDA <= @FECHA_FIN
    {FILTRO_COLABORADOR}
) AS CONS
ORDER BY CAST(CONS.HORA_SALIDA AS TIME) ASC ";

            // A code of 0 or less removes the filter and returns services of every collaborator;
            // string.Replace changes both placeholders, one in each branch of the UNION.
            if (CodColaborador > 0)
            {
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);
                sql = sql.Replace("{FILTRO_COLABORADOR}", " AND P.COD_PROVEEDOR = @COD_PROVEEDOR ");
            }
            else
            {
                sql = sql.Replace("{FILTRO_COLABORADOR}", string.Empty);
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns a one-element array holding "NO_EXISTE_PROVEEDOR", or a two-element array
        /// holding "SI_EXISTE_PROVEEDOR" and the loaded Proveedor; callers must check the first
        /// element before reading the second.
        /// </summary>
        public object[] BuscarProveedorPorNIF(string NIF)
        {
            object[] retorno;

            // Exact NIF match, unlike the substring match used by the grid filter.
            string sql = "SELECT COD_PROVEEDOR FROM PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND NIF=@NIF";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("NIF", SqlDbType.NVarChar, NIF);

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dt.Rows.Count == 0)
            {
                retorno = new object[1];
                retorno[0] = "NO_EXISTE_PROVEEDOR";
                return retorno;
            }
            else
            {
                retorno = new object[2];
                retorno[0] = "SI_EXISTE_PROVEEDOR";
                // If several suppliers share the NIF, the first returned code is loaded;
                // CargarFicha runs a second query for the full record.
                Proveedor p = this.CargarFicha(Convert.ToInt32(dt.Rows[0][0]));
                retorno[1] = p;
                return retorno;
            }
        }
        #endregion
    }
}
