/*
 * Runs the billing workflow against SQL Server for the active company. Stored procedures first
 * build pre-invoices into temporary tables and then turn them into final invoices, each inside a
 * transaction that is committed only when the procedure's one-character output flag is "S". Query
 * methods list the discretionary services, routes, files and other concepts still waiting to be
 * billed, and read invoice headers, totals, tax, withholdings, detail, clients, vehicles, payments
 * and passengers for printing; PrefijoTabla and SufijoTabla turn a type string into the table set
 * to read. A control table acts as a lock around a billing run: BloquearFacturacion writes a row,
 * FacturacionOcupada inspects it and LiberarFacturacion clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds no fields, so every call reads the company, active series, active company code, user
    /// and connection from Globals at call time. An instance carries no state between calls and can
    /// be created for each use.
    /// </summary>
    public class Facturacion
    {
        /// <summary>
        /// Fills the parameter list for the pre-invoice procedure and returns true only after a
        /// commit. Three groups of flag, date range and code list select discretionary services,
        /// reiterated routes and other concepts. The dates are nullable and are passed as they are,
        /// so an unused group can send nulls; what the flags and nulls do is decided inside the
        /// procedure. The method returns false after a rollback for any output other than "S", and
        /// also returns false before any database work when the licence is expired.
        /// </summary>
        public bool Prefacturacion(int Ejercicio, int SerieAgrupa, string SerieFact, int? CodCliente, DateTime FechaFactura, bool FacturarDiscre, DateTime? DiscreFechaIni, DateTime? DiscreFechaFin, string DiscreCods, bool FacturarReitera, DateTime? ReiteraFechaIni, DateTime? ReiteraFechaFin, string RutaCods, bool FacturarOtros, DateTime? OtrosFechaIni, DateTime? OtrosFechaFin, string OtrosCods, bool SoloServiciosCerrados, string CodRemesa)
        {
            // Protección en caso de que la licencia haya caducado
            if (Globals.LicenciaCaducada)
            {
                // This return happens before the transaction is opened, so there is nothing to
                // roll back on this path.
                return false;
            }

            List<SqlParameter> ListaParametros = new List<SqlParameter>();

            // A code list of exactly "*" is sent as null instead of as the literal, so the
            // procedure receives no list for that group. Any other value, including an empty
            // string, is sent unchanged.
            if (DiscreCods == "*") DiscreCods = null;
            if (RutaCods == "*") RutaCods = null;
            if (OtrosCods == "*") OtrosCods = null;
            // The company code comes from Globals.Empresa_Activa here. PrefacturacionPRO takes it
            // from its CodEmpresa argument instead.
            InterfaceSQL.AnadirParametro(ListaParametros, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_EMPRESA", System.Data.SqlDbType.Int, null, Globals.Empresa_Activa);
            InterfaceSQL.AnadirParametro(ListaParametros, "@EJERCICIO", SqlDbType.Int, null, Ejercicio);
            InterfaceSQL.AnadirParametro(ListaParametros, "@SERIE_AGRUPA", SqlDbType.Int, null, SerieAgrupa);
            // The series is declared with length 1, so the procedure expects a single-character
            // series code.
            InterfaceSQL.AnadirParametro(ListaParametros, "@SERIE_FACT", SqlDbType.NVarChar, 1, SerieFact);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_CLIENTE", SqlDbType.Int, null, CodCliente);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FECHA_FACTURA", SqlDbType.Date, null, FechaFactura);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FACTURAR_DISCRE", System.Data.SqlDbType.Bit, null, FacturarDiscre);
            InterfaceSQL.AnadirParametro(ListaParametros, "@DISCRE_FECHA_INI", System.Data.SqlDbType.Date, null, DiscreFechaIni);
            InterfaceSQL.AnadirParametro(ListaParametros, "@DISCRE_FECHA_FIN", System.Data.SqlDbType.Date, null, DiscreFechaFin);
            // -1 is the SqlClient size used for NVARCHAR(MAX), so code lists of any length can be
            // passed in the three list parameters.
            InterfaceSQL.AnadirParametro(ListaParametros, "@DISCRE_CODS", System.Data.SqlDbType.NVarChar, -1, DiscreCods);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FACTURAR_REITERA", System.Data.SqlDbType.Bit, null, FacturarReitera);
            InterfaceSQL.AnadirParametro(ListaParametros, "@REITERA_FECHA_INI", System.Data.SqlDbType.Date, null, ReiteraFechaIni);
            InterfaceSQL.AnadirParametro(ListaParametros, "@REITERA_FECHA_FIN", System.Data.SqlDbType.Date, null, ReiteraFechaFin);
            InterfaceSQL.AnadirParametro(ListaParametros, "@RUTA_CODS", System.Data.SqlDbType.NVarChar, -1, RutaCods);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FACTURAR_OTROS", System.Data.SqlDbType.Bit, null, FacturarOtros);
            InterfaceSQL.AnadirParametro(ListaParametros, "@OTROS_FECHA_INI", System.Data.SqlDbType.Date, null, OtrosFechaIni);
            InterfaceSQL.AnadirParametro(ListaParametros, "@OTROS_FECHA_FIN", System.Data.SqlDbType.Date, null, OtrosFechaFin);
            InterfaceSQL.AnadirParametro(ListaParametros, "@OTROS_CODS", System.Data.SqlDbType.NVarChar, -1, OtrosCods);
            InterfaceSQL.AnadirParametro(ListaParametros, "@SOLO_SERVICIOS_CERRADOS", System.Data.SqlDbType.Bit, null, SoloServiciosCerrados);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_REMESA", System.Data.SqlDbType.NVarChar, 100, CodRemesa);
            // Passes the application's date format string from Globals to the procedure, together
            // with the billing parameters.
            InterfaceSQL.AnadirParametro(ListaParametros, "@FORMATO_FECHA", System.Data.SqlDbType.NVarChar, 15, Capa_Negocio.Globals.AppDateFormat);
            // This output flag is added last, so it is also the last entry of the list that
            // LlamarStoredProcedure returns. The code below reads it by taking the final element.
            // Adding another parameter after it would make that read return the wrong value.
            SqlParameter SpRetorno = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.VarChar, 1);
            SpRetorno.Direction = ParameterDirection.Output;
            ListaParametros.Add(SpRetorno);

            // Hago el mismo procedimiento pero creando la transacción fuera del interface, para poder llamar a Rollback
            SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
            // The base name is never used alone. Either "_2" is appended to it, or it is replaced
            // by the Colombia variant.
            string nombreProcedimientoAlmacenado = "STORED_PREFACTURACION";

            // The suffix is always appended, so the default procedure is STORED_PREFACTURACION_2.
            nombreProcedimientoAlmacenado += "_2";
            // Companies that have the Colombia module get a different procedure with the same
            // parameter list. The name is replaced outright, not extended with a suffix.
            if (new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PAISES_COLOMBIA, Globals.ID_COMPANY))
            {
                nombreProcedimientoAlmacenado = "STORED_PREFACTURACION_COLOMBIA";
            }

            // Runs on Globals.sqlConn inside the transaction opened just above, so the flag check
            // below decides whether the procedure's writes are kept. If this call throws, neither
            // the commit nor the rollback below runs and the exception leaves the method.
            List<SqlParameter> parametrosRetorno = InterfaceSQL.LlamarStoredProcedure(nombreProcedimientoAlmacenado, ListaParametros, Globals.sqlConn, Transaction);
            SqlParameter pRetorno = parametrosRetorno[parametrosRetorno.Count - 1];
            // Convert.ToString returns an empty string for DBNull or null, so an output the
            // procedure never set falls into the rollback branch.
            string ret = Convert.ToString(parametrosRetorno[parametrosRetorno.Count - 1].Value);

            // The comparison is exact and case-sensitive: a lowercase "s" also rolls back and
            // returns false.
            if (ret == "S") // OK
            {
                InterfaceSQL.CommitTransaccion(Transaction);
                return true;
            }
            else // ERROR
            {
                InterfaceSQL.RollbackTransaccion(Transaction);
                return false;
            }
        }
        /// <summary>
        /// Builds the pre-invoice for one CodProveedor over the FechaSalida to FechaLlegada range
        /// through STORED_PREFACTURACION_PRO. The company code is the caller's CodEmpresa, not the
        /// active one. There is no licence check and there are no per-group flags, so both dates
        /// and both code lists are always sent. It returns true only when the output flag is "S"
        /// and the transaction has been committed.
        /// </summary>
        public bool PrefacturacionPRO(int CodEmpresa, int Ejercicio, DateTime FechaFactura, int CodSerie, string SerieFact, int CodProveedor, DateTime FechaSalida, DateTime FechaLlegada, string CodRemesa, string CodigosDiscre, string CodigosRuta)
        {
            // The same "*" rule as in Prefacturacion applies: the wildcard becomes null, and every
            // other value is passed as it is.
            if (CodigosDiscre == "*") CodigosDiscre = null;
            if (CodigosRuta == "*") CodigosRuta = null;
            List<SqlParameter> ListaParametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(ListaParametros, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_EMPRESA", System.Data.SqlDbType.Int, null, CodEmpresa);
            InterfaceSQL.AnadirParametro(ListaParametros, "@EJERCICIO", SqlDbType.Int, null, Ejercicio);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FECHA_FACTURA", SqlDbType.Date, null, FechaFactura);
            // CodSerie is sent under @SERIE_AGRUPA, the same parameter name to which
            // Prefacturacion binds its SerieAgrupa.
            InterfaceSQL.AnadirParametro(ListaParametros, "@SERIE_AGRUPA", SqlDbType.Int, null, CodSerie);
            InterfaceSQL.AnadirParametro(ListaParametros, "@SERIE_FACT", SqlDbType.NVarChar, 1, SerieFact);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_PROVEEDOR", SqlDbType.Int, null, CodProveedor);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FECHA_SALIDA", SqlDbType.Date, null, FechaSalida);
            InterfaceSQL.AnadirParametro(ListaParametros, "@FECHA_LLEGADA", SqlDbType.Date, null, FechaLlegada);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_REMESA", System.Data.SqlDbType.NVarChar, 100, CodRemesa);
            InterfaceSQL.AnadirParametro(ListaParametros, "@DISCRE_CODS", System.Data.SqlDbType.NVarChar, -1, CodigosDiscre);
            InterfaceSQL.AnadirParametro(ListaParametros, "@RUTA_CODS", System.Data.SqlDbType.NVarChar, -1, CodigosRuta);
            // The output flag goes in last so that it can be read from the end of the returned
            // list, in the same way as in Prefacturacion.
            SqlParameter SpRetorno = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.VarChar, 1);
            SpRetorno.Direction = ParameterDirection.Output;
            ListaParametros.Add(SpRetorno);

            // Hago el mismo procedimiento pero creando la transacción fuera del interface, para poder llamar a Rollback
            SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
            // The procedure name is fixed, with no module-based switch as in Prefacturacion.
            List<SqlParameter> parametrosRetorno = InterfaceSQL.LlamarStoredProcedure("STORED_PREFACTURACION_PRO", ListaParametros, Globals.sqlConn, Transaction);
            SqlParameter pRetorno = parametrosRetorno[parametrosRetorno.Count - 1];
            string ret = Convert.ToString(parametrosRetorno[parametrosRetorno.Count - 1].Value);

            // Only "S" commits; "N" and any other value roll back.
            if (ret == "N") // ERROR
            {
                InterfaceSQL.RollbackTransaccion(Transaction);
                return false;
            }
            else if (ret == "S") // OK
            {
                InterfaceSQL.CommitTransaccion(Transaction);
                return true;
            }

            // Reached when the procedure sets neither "S" nor "N". The transaction is rolled
            // back on this path.
            InterfaceSQL.RollbackTransaccion(Transaction);
            return false;
        }

        public bool GenerarFacturacion()
        {
            List<SqlParameter> ListaParametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(ListaParametros, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(ListaParametros, "@COD_USUARIO", System.Data.SqlDbType.Int, null, Globals.LoggedUserID);
            // The size is passed as null, so the declared length is left to AnadirParametro. This
            // method sends Globals.LoggedUser, while BloquearFacturacion writes
            // Globals.LoggedUserName.
            InterfaceSQL.AnadirParametro(ListaParametros, "@USUARIO", System.Data.SqlDbType.NVarChar, null, Globals.LoggedUser);
            InterfaceSQL.AnadirParametro(ListaParametros, "@MAC_EQUIPO_CREACION", SqlDbType.NVarChar, null, Globals.MaquinaMac);
            InterfaceSQL.AnadirParametro(ListaParametros, "@NOMBRE_EQUIPO_CREACION", SqlDbType.NVarChar, null, Globals.MaquinaNombrePC);
            // Added last so that it is the final element of the returned list read below.
            SqlParameter SpRetorno = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
            SpRetorno.Direction = ParameterDirection.Output;
            ListaParametros.Add(SpRetorno);

            // Hago el mismo procedimiento pero creando la transacción fuera del interface, para poder llamar a Rollback
            SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
            List<SqlParameter> parametrosRetorno = InterfaceSQL.LlamarStoredProcedure("STORED_FACTURACION", ListaParametros, Globals.sqlConn, Transaction);
            SqlParameter pRetorno = parametrosRetorno[parametrosRetorno.Count - 1];
            // Reads the value from pRetorno, the last element, which is the output parameter added
            // above.
            string ret = Convert.ToString(pRetorno.Value);

            // Same three-way outcome as in PrefacturacionPRO: "N" rolls back, "S" commits, and any
            // other value rolls back and returns false.
            if (ret == "N")
            {
                InterfaceSQL.RollbackTransaccion(Transaction);
                return false;
            }
            else if (ret == "S")
            {
                InterfaceSQL.CommitTransaccion(Transaction);
                return true;
            }
            InterfaceSQL.RollbackTransaccion(Transaction);
            return false;
        }

        /// <summary>
        /// Counterpart of GenerarFacturacion for STORED_FACTURACION_PRO. It sends only the company
        /// code and the output flag, with no user or machine data, and uses the same commit-on-"S"
        /// rule.
        /// </summary>
        public bool GenerarFacturacionPRO()
        {
            List<SqlParameter> ListaParametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(ListaParametros, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            SqlParameter SpRetorno = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
            SpRetorno.Direction = ParameterDirection.Output;
            ListaParametros.Add(SpRetorno);

            // Hago el mismo procedimiento pero creando la transacción fuera del interface, para poder llamar a Rollback
            SqlTransaction Transaction = InterfaceSQL.AbrirTransaccion();
            // Runs inside the transaction opened just above, so a rollback below discards
            // everything the procedure wrote.
            List<SqlParameter> parametrosRetorno = InterfaceSQL.LlamarStoredProcedure("STORED_FACTURACION_PRO", ListaParametros, Globals.sqlConn, Transaction);
            SqlParameter pRetorno = parametrosRetorno[parametrosRetorno.Count - 1];
            string ret = Convert.ToString(pRetorno.Value);

            // Same three-way outcome: "N" rolls back, "S" commits, and any other value rolls
            // back and returns false.
            if (ret == "N")
            {
                InterfaceSQL.RollbackTransaccion(Transaction);
                return false;
            }
            else if (ret == "S")
            {
                InterfaceSQL.CommitTransaccion(Transaction);
                return true;
            }
            InterfaceSQL.RollbackTransaccion(Transaction);
            return false;
        }

        /// <summary>
        /// Returns the rows of a table-valued function for the current company, with whatever
        /// columns that function defines. When the query throws, the empty table created first is
        /// returned, so a caller sees a failure the same way as a run with no results.
        /// </summary>
        public DataTable ResultadosDelProceso()
        {
            string sSQL = "";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            // Only the company is passed, so the function decides from its own data which run's
            // results to return.
            sSQL = "SELECT * FROM DBO.FN_FACTURACION_RESULTADO_DEL_PROCESO(@ID_COMPANY)";
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Lists one client's discretionary services in the active series whose departure date lies
        /// within FechaIni to FechaFin, both ends inclusive. A service is listed only when it has
        /// no invoice code, its ESTADO is null or not 'A', SERVICIO_INTERNO is 'N' or null, and
        /// NO_FACTURAR is 0 or null. FACTURAR is the constant 1 in every row and CODIGO is the
        /// service code. Rows come ordered by file code and then by departure date.
        /// </summary>
        public DataTable ConsultaDiscrecionales(DateTime FechaIni, DateTime FechaFin, int CodCliente)
        {
            // The inner joins to SERV_DISCRE_TOTALES and SERV_DISCRE_IMPORTE drop services that
            // lack a totals row or any amount line. No SDI columns are selected, so a service with
            // three amount lines would give three identical rows; DISTINCT collapses them into
            // one. CERRADO holds the service code when a closure row exists and is null otherwise.
            // The file and its type come from LEFT JOINs, so services without a file keep null
            // file columns.
            string sSQL = "SELECT DISTINCT 1 AS FACTURAR, S.COD_SERV_DISCRE AS CODIGO, S.COD_EXPEDIENTE, S.FECHA_SALIDA, C.NOMBRE, S.NUM_PLAZAS, S.COD_PRESUPUESTO, S.REFERENCIA, S.DESCRIPCION, ST.DESCRIPCION AS SERVICIO_TIPO, SDT.TOTAL_IMPORTE, SDC.COD_SERV_DISCRE AS CERRADO, CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)) AS DESCRIPCION_EXPEDIENTE, SDE.NUM_EXPEDIENTE, STE.DESCRIPCION AS SERVICIO_TIPO_EXPEDIENTE " +
            "FROM SERV_DISCRE S " +
            "JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
            "LEFT JOIN SERVICIO_TIPO ST ON (S.ID_COMPANY=ST.ID_COMPANY AND S.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
            "JOIN SERV_DISCRE_TOTALES SDT ON " +
            "   (S.ID_COMPANY=SDT.ID_COMPANY " +
            "   AND S.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE " +
            "   AND S.SERIE_FACT=SDT.SERIE_FACT) " +
            "JOIN SERV_DISCRE_IMPORTE SDI ON " +
            "   (S.ID_COMPANY=SDI.ID_COMPANY " +
            "   AND S.COD_SERV_DISCRE=SDI.COD_SERV_DISCRE " +
            "   AND S.SERIE_FACT=SDI.SERIE_FACT ) " +
            "LEFT JOIN SERV_DISCRE_CIERRE SDC" +
            "   ON (S.ID_COMPANY=SDC.ID_COMPANY" +
            "   AND S.COD_SERV_DISCRE=SDC.COD_SERV_DISCRE" +
            "   AND S.SERIE_FACT=SDC.SERIE_FACT)" +
            "LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE" +
            "   ON (S.ID_COMPANY=SDE.ID_COMPANY" +
            "   AND S.COD_EXPEDIENTE=SDE.COD_EXPEDIENTE)" +
            "LEFT JOIN SERVICIO_TIPO STE" +
            "   ON (SDE.ID_COMPANY=STE.ID_COMPANY" +
            "   AND SDE.COD_SERVICIO_TIPO=STE.COD_SERVICIO_TIPO)" +
            "WHERE S.ID_COMPANY=@ID_COMPANY " +
            "AND S.SERIE_FACT = @SERIE_FACT " +
            "AND S.FECHA_SALIDA >= @FECHA_INI " +
            "AND S.FECHA_SALIDA <= @FECHA_FIN " +
            "AND C.COD_CLIENTE = @COD_CLIENTE " +
            "AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') " +
            "AND (S.ESTADO IS NULL OR S.ESTADO <> 'A') " +
            "AND (S.SERVICIO_INTERNO = 'N' OR S.SERVICIO_INTERNO IS NULL) " +
            "AND (S.NO_FACTURAR = 0 OR S.NO_FACTURAR IS NULL) " +
            "ORDER BY S.COD_EXPEDIENTE ASC, S.FECHA_SALIDA ASC ";

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The series comes from Globals.SerieFact_Activa, not from an argument. Both dates are
            // sent as DateTime, so any time part the caller passes takes part in the range
            // comparison.
            lPars.Add("SERIE_FACT", SqlDbType.NVarChar, Capa_Negocio.Globals.SerieFact_Activa);
            lPars.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }
        /// <summary>
        /// Lists the client's routes that have at least one reiteration departing within the range,
        /// both ends inclusive, with an empty or null invoice code. The subquery filters only by
        /// company and date, and the client filter is applied on the route itself. Because the
        /// match is an IN test, each route appears once, however many reiterations qualify. Rows
        /// are ordered by aggregation code and departure hour.
        /// </summary>
        public DataTable ConsultaRutas(DateTime FechaIni, DateTime FechaFin, int CodCliente)
        {
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // There is no series condition here, unlike the discretionary and other-concepts
            // queries. The service type comes from a LEFT JOIN, so routes without a type keep a
            // null SERVICIO_TIPO.
            string sSQL = "SELECT 1 AS FACTURAR, RU.COD_SERV_RUTA AS CODIGO, RU.COD_SERV_AGREGACION, RU.HORA_SALIDA, RU.NUM_PLAZAS, RU.REFERENCIA, RU.DESCRIPCION, ST.DESCRIPCION AS SERVICIO_TIPO " +
            "FROM SERV_RUTA RU " +
            "LEFT JOIN SERVICIO_TIPO ST " +
            "   ON (RU.ID_COMPANY=ST.ID_COMPANY AND RU.COD_SERVICIO_TIPO=ST.COD_SERVICIO_TIPO) " +
            "WHERE RU.ID_COMPANY=@ID_COMPANY AND RU.COD_CLIENTE=@COD_CLIENTE " +
            "AND RU.COD_SERV_RUTA IN " +
                "( " +
                "    SELECT DISTINCT COD_SERV_RUTA " +
                "    FROM SERV_REITERACION " +
                "    WHERE ID_COMPANY=@ID_COMPANY " +
                "    AND FECHA_SALIDA >= @FECHA_INI " +
                "    AND FECHA_SALIDA <= @FECHA_FIN " +
                "    AND (COD_FACTURA IS NULL OR COD_FACTURA = '') " +
                ") " +
            "ORDER BY RU.COD_SERV_AGREGACION ASC, RU.HORA_SALIDA ASC ";

            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }
        /// <summary>
        /// Lists the client's other concepts in the active series dated within the range, both ends
        /// inclusive, that have no invoice code. There is no ORDER BY, so the row order is whatever
        /// SQL Server returns.
        /// </summary>
        public DataTable ConsultaOtrosConceptos(DateTime FechaIni, DateTime FechaFin, int CodCliente)
        {
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // The series is sent as VarChar here, while the other queries in this class send it as
            // NVarChar.
            lPars.Add("SERIE_FACT", SqlDbType.VarChar, Capa_Negocio.Globals.SerieFact_Activa);
            string sSQL = "SELECT 1 AS FACTURAR, COD_OTROS_CONCEPTOS AS CODIGO, FECHA, DESCRIPCION " +
            "FROM OTROS_CONCEPTOS_FACTURA " +
            "WHERE ID_COMPANY=@ID_COMPANY AND SERIE_FACT=@SERIE_FACT AND COD_CLIENTE = @COD_CLIENTE " +
            "AND FECHA >= @FECHA_INI " +
            "AND FECHA <= @FECHA_FIN " +
            "AND (COD_FACTURA IS NULL OR COD_FACTURA = '') ";

            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Returns "_TMP_" for both pre-invoice types and an empty string for both invoice types.
        /// Any other string, including null, also gives an empty string, so an unrecognised type
        /// reads the final invoice tables.
        /// </summary>
        private string PrefijoTabla(string tipo)
        {
            string prefijo = string.Empty;

            if (tipo == "FACTURA")
            {
                prefijo = "";
            }
            else if (tipo == "PREFACTURA")
            {
                prefijo = "_TMP_";
            }
            else if (tipo == "FACTURA-COLABORADOR")
            {
                prefijo = "";
            }
            else if (tipo == "PREFACTURA-COLABORADOR")
            {
                prefijo = "_TMP_";
            }

            return prefijo;
        }

        /// <summary>
        /// Returns "_PRO" only for FACTURA-COLABORADOR. Combined with PrefijoTabla, the header
        /// table for each type is: FACTURA gives FACTURA_CABECERA, PREFACTURA gives
        /// _TMP_FACTURA_CABECERA, FACTURA-COLABORADOR gives FACTURA_CABECERA_PRO, and
        /// PREFACTURA-COLABORADOR gives _TMP_FACTURA_CABECERA. So collaborator pre-invoices are
        /// read from the same temporary tables as client pre-invoices.
        /// </summary>
        private string SufijoTabla(string tipo)
        {
            string sufijo = string.Empty;

            if (tipo == "FACTURA")
            {
                sufijo = "";
            }
            else if (tipo == "PREFACTURA")
            {
                sufijo = "";
            }
            else if (tipo == "FACTURA-COLABORADOR")
            {
                sufijo = "_PRO";
            }
            else if (tipo == "PREFACTURA-COLABORADOR")
            {
                sufijo = "";
            }

            return sufijo;
        }

        /// <summary>
        /// Reads the full headers of the given invoices, joined to their totals and country name,
        /// from the table set chosen by TIPO. The results are limited to the active company code.
        /// Invoice codes are written into the SQL text, while the company and company code are
        /// passed as parameters.
        /// </summary>
        public DataTable ConsultaImpresionFacturaCabecera(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            // TIPO never enters the SQL text directly. It only selects between the fixed prefix
            // and suffix fragments. The country join is a LEFT JOIN, so a header whose country has
            // no match keeps a null DESCRIPCION_PAIS. Header and totals are matched on company,
            // invoice, company code and series.
            string sSQL = "SELECT FC.*, FCT.TOTAL, FCT.TOTAL_BASE, FCT.TOTAL_IVA, FCT.TOTAL_IMPORTE, PA.NOMBRE_ES AS DESCRIPCION_PAIS " +
                "FROM " + prefijo + "FACTURA_CABECERA" + sufijo + " FC " +
                "JOIN " + prefijo + "FACTURA_CABECERA_TOTALES" + sufijo + " FCT ON (FC.ID_COMPANY=FCT.ID_COMPANY AND FC.COD_FACTURA=FCT.COD_FACTURA AND FC.COD_EMPRESA=FCT.COD_EMPRESA " +
                    "AND FC.SERIE=FCT.SERIE) " +
                "LEFT JOIN GALLANEX_PAIS PA ON (FC.CLI_PAIS=PA.COD_PAIS) " +
                "WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.COD_FACTURA IN({LISTA_CODS_FACTURAS}) AND FC.COD_EMPRESA=@COD_EMPRESA;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            // Each code is wrapped in single quotes, with any embedded quote doubled and null
            // turned into an empty string. For example ["F1", "O'B", null] becomes 'F1','O''B',''.
            // An empty array gives IN(), which SQL Server rejects; that error is caught and the
            // empty table is returned. A null array throws here, outside the try.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            // The placeholder occurs once, so a single Replace fills the IN list.
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            // Any exception leaves dtResultados as the empty table created above.
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Reads the extra fields stored for each invoice in FACTURA_CABECERA_CAMPOS_FACTURAE,
        /// limited to the active company code. There is no TIPO, so only this one fixed table is
        /// read. There is also no try, so a query failure propagates to the caller, and a null list
        /// throws from Select.
        /// </summary>
        public DataTable ConsultaImpresionFacturaCabeceraCamposFacturaE(List<string> ids)
        {
            // Uses the same quoting as the other print queries: each code is put in quotes, quotes
            // inside it are doubled, and null becomes ''.
            List<string> cods = ids.Select(id => "'" + (id ?? "").Replace("'", "''") + "'").ToList();
            // The tabs inside the verbatim string are only whitespace in the SQL.
            string sSQL = @"SELECT 	* FROM 	FACTURA_CABECERA_CAMPOS_FACTURAE FC WHERE 	FC.ID_COMPANY = @ID_COMPANY 	AND FC.COD_FACTURA IN({LISTA_CODS_FACTURAS}) 	AND FC.COD_EMPRESA = @COD_EMPRESA; ";
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);


            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", cods));

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars);
        }

        /// <summary>
        /// Reads the totals of the given invoices together with the remittance code from their
        /// header. The WHERE clause filters only by company and invoice code, with no company-code
        /// condition, so the same code under another company code is returned as well.
        /// </summary>
        public DataTable ConsultaImpresionFacturaCabeceraTotales(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            string sSQL = "SELECT FC.COD_REMESA, FCT.COD_FACTURA, FCT.TOTAL_BASE, FCT.TOTAL_IVA, FCT.TOTAL, FCT.TOTAL_IMPORTE " +
                "FROM " + prefijo + "FACTURA_CABECERA_TOTALES" + sufijo + " FCT " +
                "JOIN " + prefijo + "FACTURA_CABECERA" + sufijo + " FC ON (FCT.ID_COMPANY=FC.ID_COMPANY AND FCT.COD_FACTURA=FC.COD_FACTURA AND FCT.COD_EMPRESA=FC.COD_EMPRESA " +
                    "AND FCT.SERIE=FC.SERIE) " +
                "WHERE FCT.ID_COMPANY=@ID_COMPANY AND FC.COD_FACTURA IN({LISTA_CODS_FACTURAS});";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The codes are quoted and escaped in the same way as in
            // ConsultaImpresionFacturaCabecera.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Reads one row per invoice and VAT code, with the base and VAT amounts from the totals
        /// table and the percentage from the IVA table. The join to IVA is an inner join, so a VAT
        /// code missing from IVA drops that row. Results are limited to the active company code.
        /// </summary>
        public DataTable ConsultaImpresionFacturaCabeceraTotalesIva(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            string sSQL = "SELECT FC.COD_REMESA, FCTI.COD_FACTURA, FCTI.COD_IVA, FCTI.IMPORTE_BASE, FCTI.IMPORTE_IVA, I.POR_IVA " +
                "FROM " + prefijo + "FACTURA_CABECERA_TOTALES_IVA" + sufijo + " FCTI " +
                "JOIN " + prefijo + "FACTURA_CABECERA" + sufijo + " FC ON (FCTI.ID_COMPANY=FC.ID_COMPANY AND FCTI.COD_FACTURA=FC.COD_FACTURA AND FCTI.COD_EMPRESA=FC.COD_EMPRESA " +
                    "AND FCTI.SERIE=FC.SERIE) " +
                "JOIN IVA I ON (FCTI.ID_COMPANY=I.ID_COMPANY AND FCTI.COD_IVA = I.COD_IVA) " +
                "WHERE FCTI.ID_COMPANY=@ID_COMPANY AND FC.COD_FACTURA IN({LISTA_CODS_FACTURAS}) AND FC.COD_EMPRESA=@COD_EMPRESA;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // The codes are quoted and escaped before being inlined, in the same way as in the
            // header query.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Reads the withholding totals of the given invoices, with the percentage, description and
        /// AUTORETENCION flag from RETENCIONES, ordered by ascending percentage. There is no
        /// company-code condition. The inner join drops totals whose withholding code has no match.
        /// </summary>
        public DataTable ConsultaImpresionFacturaCabeceraTotalesRetenciones(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            string sSQL = "SELECT FC.COD_REMESA, FCTR.COD_FACTURA, FCTR.COD_RETENCION, FCTR.TOTAL_IMPORTE, FCTR.TOTAL_RETENCION, R.PORCENTAJE, R.DESCRIPCION, R.AUTORETENCION " +
                "FROM " + prefijo + "FACTURA_CABECERA_TOTALES_RETENCIONES" + sufijo + " FCTR " +
                "JOIN " + prefijo + "FACTURA_CABECERA" + sufijo + " FC ON (FCTR.ID_COMPANY=FC.ID_COMPANY AND FCTR.COD_FACTURA=FC.COD_FACTURA AND FCTR.COD_EMPRESA=FC.COD_EMPRESA " +
                    "AND FCTR.SERIE=FC.SERIE) " +
                "JOIN RETENCIONES R ON (FCTR.ID_COMPANY=R.ID_COMPANY AND FCTR.COD_RETENCION=R.COD_RETENCION) " +
                "WHERE FCTR.ID_COMPANY = @ID_COMPANY AND FC.COD_FACTURA IN ({LISTA_CODS_FACTURAS}) " +
                "ORDER BY R.PORCENTAJE ASC";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The codes are quoted and escaped before being inlined, in the same way as in the
            // header query.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Hands the grouping of detail lines to a stored procedure, passing the codes as one
        /// string parameter instead of inlining them. For PREFACTURA-COLABORADOR it runs the _PRO
        /// procedure and quotes each code, so ["A","B"] becomes 'A','B'. Every other type receives
        /// the plain list A,B. This quoting does not double embedded quotes, and string.Format
        /// turns a null code into ''.
        /// </summary>
        public DataTable ConsultaImpresionFacturaDetalle(string[] IDS, string TIPO)
        {
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = string.Format("'{0}'", IDS[i]);

            // Stored que procesa y devuelve los datos de la tabla FACTURA_DETALLE para las diferentes impresiones
            string sSQL = "EXEC STORED_FACTURA_DETALLE_AGRUPADO @ID_COMPANY, @IDS, @TIPO, @COD_EMPRESA;";
            // Only this one type switches the procedure. FACTURA-COLABORADOR still uses the
            // non-_PRO procedure, with TIPO passed along.
            if (TIPO == "PREFACTURA-COLABORADOR")
                sSQL = "EXEC STORED_FACTURA_DETALLE_AGRUPADO_PRO @ID_COMPANY, @IDS, @TIPO, @COD_EMPRESA;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The list format depends on TIPO, in the same way as the procedure choice above, so
            // each procedure gets the format it parses.
            lPars.Add("IDS", SqlDbType.VarChar, string.Join(",", (TIPO == "PREFACTURA-COLABORADOR" ? valoresStrings : IDS)));
            lPars.Add("TIPO", SqlDbType.VarChar, TIPO);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Same pattern as ConsultaImpresionFacturaDetalle, but using the concept-grouping
        /// procedures. The _PRO procedure and quoted codes are used for PREFACTURA-COLABORADOR, and
        /// plain comma-joined codes for every other type.
        /// </summary>
        public DataTable ConsultaImpresionFacturaDetalleConcepto(string[] IDS, string TIPO)
        {
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = string.Format("'{0}'", IDS[i]);

            // Stored que procesa y devuelve los datos de la tabla FACTURA_DETALLE para las diferentes impresiones
            string sSQL = "EXEC STORED_FACTURA_DETALLE_CONCEPTO_AGRUPADO @ID_COMPANY, @IDS, @TIPO, @COD_EMPRESA;";
            if (TIPO == "PREFACTURA-COLABORADOR")
                sSQL = "EXEC STORED_FACTURA_DETALLE_CONCEPTO_AGRUPADO_PRO @ID_COMPANY, @IDS, @TIPO, @COD_EMPRESA;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The quoted list is used only for the collaborator pre-invoice. Every other type
            // receives the raw codes joined by commas.
            lPars.Add("IDS", SqlDbType.VarChar, string.Join(",", (TIPO == "PREFACTURA-COLABORADOR" ? valoresStrings : IDS)));
            lPars.Add("TIPO", SqlDbType.VarChar, TIPO);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }


        /// <summary>
        /// Returns the party of each given invoice. Client types read CLIENTE, and collaborator
        /// types read PROVEEDOR with its columns aliased so that the result has the same five
        /// columns either way. A TIPO that matches neither pair leaves the SQL empty, and the
        /// execution error is caught and returned as an empty table.
        /// </summary>
        public DataTable ConsultaClientesFromCodsFact(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            string sSQL = string.Empty;

            if (TIPO == "FACTURA" || TIPO == "PREFACTURA")
            {
                sSQL = "SELECT CLI.COD_CLIENTE, CLI.NOMBRE, CLI.COD_IDIOMA_COMUNICACION, CLI.INCLUIR_CIERRE_EN_FACTURA, CLI.MOSTRAR_HORA_FACTURA " +
                    "FROM " + prefijo + "FACTURA_CABECERA" + sufijo + " FC " +
                    "JOIN CLIENTE CLI ON (FC.ID_COMPANY = CLI.ID_COMPANY AND FC.COD_CLIENTE = CLI.COD_CLIENTE) " +
                    "WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.COD_FACTURA IN ({LISTA_CODS_FACTURAS}) AND FC.COD_EMPRESA = @COD_EMPRESA;";
            }

            // For collaborator types, the header's COD_CLIENTE column is joined to COD_PROVEEDOR.
            // The language, closing and hour columns are filled with constants ('' and 0) so
            // callers can read both shapes alike.
            if (TIPO == "FACTURA-COLABORADOR" || TIPO == "PREFACTURA-COLABORADOR")
            {
                sSQL = "SELECT PRO.COD_PROVEEDOR COD_CLIENTE, PRO.NOMBRE, '' COD_IDIOMA_COMUNICACION, 0 INCLUIR_CIERRE_EN_FACTURA, 0 MOSTRAR_HORA_FACTURA " +
                    "FROM " + prefijo + "FACTURA_CABECERA" + sufijo + " FC " +
                    "JOIN PROVEEDOR PRO ON (FC.ID_COMPANY = PRO.ID_COMPANY AND FC.COD_CLIENTE = PRO.COD_PROVEEDOR) " +
                    "WHERE FC.ID_COMPANY=@ID_COMPANY AND FC.COD_FACTURA IN ({LISTA_CODS_FACTURAS}) AND FC.COD_EMPRESA = @COD_EMPRESA;";
            }

            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // The codes are quoted and escaped in the same way as in the header query, after
            // whichever SQL branch was chosen.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Lists the vehicles that appear on the detail lines of the given invoices. DISTINCT
        /// applies to the whole row, not only to the parenthesised COD_VEHICULO, so each vehicle
        /// appears once because its plate number and type do not vary.
        /// </summary>
        public DataTable ConsultaVehiculosFromCodsFact(string[] IDS, string TIPO)
        {
            string prefijo = PrefijoTabla(TIPO);
            string sufijo = SufijoTabla(TIPO);
            string sSQL = "SELECT DISTINCT(V.COD_VEHICULO), V.MATRICULA, V.TIPO " +
                "FROM " + prefijo + "FACTURA_DETALLE" + sufijo + " FD " +
                "JOIN VEHICULO V ON (FD.ID_COMPANY = V.ID_COMPANY AND FD.COD_VEHICULO = V.COD_VEHICULO) " +
                "WHERE FD.ID_COMPANY=@ID_COMPANY AND FD.COD_FACTURA IN ({LISTA_CODS_FACTURAS}) AND FD.COD_EMPRESA = @COD_EMPRESA;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Reads the payments recorded against the given invoices, with their payment method,
        /// ordered by date. It always reads the final-invoice payment table, with no type parameter
        /// and no company-code filter.
        /// </summary>
        public DataTable ConsultaCobrosFromCodsFact(string[] IDS)
        {
            string sSQL = "SELECT FCC.COD_FACTURA, FCC.COD_EMPRESA, FCC.SERIE, FCC.ID_COBRO, FCC.FECHA, FCC.IMPORTE, FCO.COD_FORMA_COBRO, FCO.DESCRIPCION AS FORMA_COBRO " +
            "FROM FACTURA_CABECERA_COBRO FCC " +
            "JOIN FORMA_COBRO FCO ON (FCC.ID_COMPANY = FCO.ID_COMPANY AND FCC.COD_FORMA_COBRO = FCO.COD_FORMA_COBRO) " +
            "WHERE FCC.ID_COMPANY = @ID_COMPANY AND FCC.COD_FACTURA IN ({LISTA_CODS_FACTURAS}) ORDER BY FCC.FECHA ASC;";
            DataTable dtResultados = new DataTable();

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The codes are quoted and escaped before being inlined, in the same way as in the
            // header query.
            string[] valoresStrings = new string[IDS.Length];
            for (int i = 0; i < IDS.Length; i++)
                valoresStrings[i] = "'" + (IDS[i] ?? "").Replace("'", "''") + "'";
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", string.Join(",", valoresStrings));

            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Lists the passengers of discretionary services that appear as type 'D' detail lines on
        /// the given invoices and that have INCLUIR_PASAJEROS_EN_FACTURA = 1. There is no DISTINCT,
        /// so a service present on two of the invoices yields its passengers twice. There is no
        /// try, so errors reach the caller.
        /// </summary>
        public DataTable ConsultaPasajerosFromCodsFact(List<string> codigosFactura, string tipo)
        {
            var prefijo = PrefijoTabla(tipo);
            var sufijo = SufijoTabla(tipo);
            // The prefix and suffix apply only to the detail table. The service and passenger
            // tables are the same for every type.
            string sSQL = @"SELECT 	SDP.COD_SERV_DISCRE, 	SDP.SERIE_FACT, 	SDP.NOMBRE, 	SDP.TELEFONO, 	SDP.RESPONSABLE FROM 	SERV_DISCRE_PASAJERO SDP 	JOIN SERV_DISCRE SD ON ( 		SDP.ID_COMPANY = SD.ID_COMPANY 		AND SDP.COD_SERV_DISCRE = SD.COD_SERV_DISCRE 		AND SDP.SERIE_FACT = SD.SERIE_FACT 	)    JOIN " + prefijo + "FACTURA_DETALLE" + sufijo + @" FD ON (    	FD.ID_COMPANY = SD.ID_COMPANY    	AND FD.COD_SERVICIO = SD.COD_SERV_DISCRE    	AND FD.SERIE = SD.SERIE_FACT        AND FD.TIPO = 'D'    )WHERE 	SD.ID_COMPANY = @ID_COMPANY    AND SD.INCLUIR_PASAJEROS_EN_FACTURA = 1 	AND FD.COD_FACTURA IN ({LISTA_CODS_FACTURAS})";

            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            List<string> codigosFacturaFormat = new List<string>();
            // A null code becomes '' and embedded quotes are doubled, as in the other inlined
            // lists.
            foreach (var codigo in codigosFactura)
                codigosFacturaFormat.Add("'" + (codigo ?? "").Replace("'", "''") + "'");
            var cods = string.Join(",", codigosFacturaFormat);
            sSQL = sSQL.Replace("{LISTA_CODS_FACTURAS}", cods);

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars);
        }


        /// <summary>
        /// Devuelve una tabla con los diferentes servicios discrecionales y otros conceptos y sus importes
        /// el usuario podrá simplemente marcar los servicios que quiere validar antes de proceder a facturar
        /// los discrecionales y otros conceptos, de tal modo que los que no tengan importe podrán ser detectados
        /// antes de proceder a la facturación. Solo se mostrarán aquellos que NO estén NO FACTURABLES
        /// </summary>
        public DataTable ListadoServiciosRevisionGlobal(bool Discres, DateTime DiscreFechaIni, DateTime DiscreFechaFin,
            bool Otros, DateTime OtrosFechaIni, DateTime OtrosFechaFin, bool SoloNoFacturables)
        {
            // Discretionary services of every series with departure in range, joined to their
            // client. The totals come from a LEFT JOIN, so services with no totals row still
            // appear, with a null TOTAL_IMPORTE.
            string sSQL = "SELECT 	'D' AS TIPO, 	S.COD_SERV_DISCRE AS CODIGO, 	S.SERIE_FACT, 	S.DESCRIPCION, 	S.FECHA_SALIDA, 	S.HORA_SALIDA, 	C.NOMBRE AS CLIENTE_NOMBRE, 	S.NUM_PLAZAS, 	SDT.TOTAL_IMPORTE FROM 	SERV_DISCRE S JOIN CLIENTE C ON     (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN SERV_DISCRE_TOTALES SDT ON     (S.ID_COMPANY=SDT.ID_COMPANY     AND S.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE     AND S.SERIE_FACT=SDT.SERIE_FACT) WHERE 	S.ID_COMPANY = @ID_COMPANY 	AND S.FECHA_SALIDA >= @DISCRE_FECHA_INI 	AND S.FECHA_SALIDA <= @DISCRE_FECHA_FIN ";
            // With SoloNoFacturables, only rows whose TOTAL_IMPORTE is null are kept. That covers
            // services with no totals row at all as well as those whose total is null.
            if (SoloNoFacturables)
            {
                sSQL += "AND SDT.TOTAL_IMPORTE IS NULL ";
            }
            // Other concepts are shaped into the same nine columns. HORA_SALIDA and NUM_PLAZAS are
            // NULL, and FECHA is renamed FECHA_SALIDA so that both sets can be copied into one
            // table.
            string sSQL2 = "SELECT 	'O' AS TIPO, 	O.COD_OTROS_CONCEPTOS AS CODIGO, 	O.SERIE_FACT, 	O.DESCRIPCION, 	O.FECHA AS FECHA_SALIDA, 	NULL AS HORA_SALIDA, 	C.NOMBRE AS CLIENTE_NOMBRE, 	NULL AS NUM_PLAZAS, 	OT.TOTAL_IMPORTE FROM 	OTROS_CONCEPTOS_FACTURA O JOIN CLIENTE C ON      (O.ID_COMPANY=C.ID_COMPANY AND O.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN OTROS_CONCEPTOS_FACTURA_TOTALES OT ON     (O.ID_COMPANY=OT.ID_COMPANY     AND O.COD_OTROS_CONCEPTOS=OT.COD_OTROS_CONCEPTOS     AND O.SERIE_FACT=OT.SERIE_FACT) WHERE 	O.ID_COMPANY = @ID_COMPANY 	AND O.FECHA >= @OTROS_FECHA_INI 	AND O.FECHA <= @OTROS_FECHA_FIN ";
            if (SoloNoFacturables)
            {
                sSQL2 += "AND OT.TOTAL_IMPORTE IS NULL ";
            }
            // adaptación de la lógica para que salgan todas las discrecionales y otros conceptos aunque tengan importe, en este caso el usuario tendrá la opción de filtrar
            ListaParamsProc lPars = new ListaParamsProc();
            // Both queries share this one list. Each query references only its own pair of dates,
            // so the other two parameters go unused by it.
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("DISCRE_FECHA_INI", SqlDbType.Date, DiscreFechaIni);
            lPars.Add("DISCRE_FECHA_FIN", SqlDbType.Date, DiscreFechaFin);
            lPars.Add("OTROS_FECHA_INI", SqlDbType.Date, OtrosFechaIni);
            lPars.Add("OTROS_FECHA_FIN", SqlDbType.Date, OtrosFechaFin);

            DataTable dtResultados = new DataTable();
            // The schema is fixed before any query runs, so the caller gets these columns even
            // when both flags are false or a query fails. CODIGO is typed int for both
            // discretionary and other-concept codes.
            dtResultados.Columns.Add("TIPO", typeof(string));
            dtResultados.Columns.Add("CODIGO", typeof(int));
            dtResultados.Columns.Add("SERIE_FACT", typeof(string));
            dtResultados.Columns.Add("DESCRIPCION", typeof(string));
            dtResultados.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            dtResultados.Columns.Add("HORA_SALIDA", typeof(DateTime));
            dtResultados.Columns.Add("CLIENTE_NOMBRE", typeof(string));
            dtResultados.Columns.Add("NUM_PLAZAS", typeof(int));
            dtResultados.Columns.Add("TOTAL_IMPORTE", typeof(decimal));

            try
            {
                // Discres and Otros each decide whether their query runs. With both false, the
                // empty table with its columns is returned.
                if (Discres)
                {
                    DataTable dtResultadosDiscres = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars);
                    foreach (DataRow fila in dtResultadosDiscres.Rows)
                    {
                        DataRow nuevafila = dtResultados.NewRow();
                        nuevafila["TIPO"] = fila["TIPO"];
                        nuevafila["CODIGO"] = fila["CODIGO"];
                        nuevafila["SERIE_FACT"] = fila["SERIE_FACT"];
                        nuevafila["DESCRIPCION"] = fila["DESCRIPCION"];
                        nuevafila["FECHA_SALIDA"] = fila["FECHA_SALIDA"];
                        // Both branches copy the same value, DBNull or not, into HORA_SALIDA.
                        if (fila["HORA_SALIDA"] == DBNull.Value)
                            nuevafila["HORA_SALIDA"] = DBNull.Value;
                        else
                            nuevafila["HORA_SALIDA"] = fila["HORA_SALIDA"];
                        nuevafila["CLIENTE_NOMBRE"] = fila["CLIENTE_NOMBRE"];
                        nuevafila["NUM_PLAZAS"] = fila["NUM_PLAZAS"];
                        nuevafila["TOTAL_IMPORTE"] = fila["TOTAL_IMPORTE"];
                        dtResultados.Rows.Add(nuevafila);
                    }
                }

                // An exception in this second query is caught after the discretionary rows have
                // already been added, so those rows are still returned.
                if (Otros)
                {
                    DataTable dtResultadosOtros = InterfaceSQL.EjecutarConsultaSQL(sSQL2, lPars);
                    foreach (DataRow fila in dtResultadosOtros.Rows)
                    {
                        DataRow nuevafila = dtResultados.NewRow();
                        nuevafila["TIPO"] = fila["TIPO"];
                        nuevafila["CODIGO"] = fila["CODIGO"];
                        nuevafila["SERIE_FACT"] = fila["SERIE_FACT"];
                        nuevafila["DESCRIPCION"] = fila["DESCRIPCION"];
                        nuevafila["FECHA_SALIDA"] = fila["FECHA_SALIDA"];
                        if (fila["HORA_SALIDA"] == DBNull.Value)
                            nuevafila["HORA_SALIDA"] = DBNull.Value;
                        else
                            nuevafila["HORA_SALIDA"] = fila["HORA_SALIDA"];
                        nuevafila["CLIENTE_NOMBRE"] = fila["CLIENTE_NOMBRE"];
                        nuevafila["NUM_PLAZAS"] = fila["NUM_PLAZAS"];
                        nuevafila["TOTAL_IMPORTE"] = fila["TOTAL_IMPORTE"];
                        dtResultados.Rows.Add(nuevafila);
                    }
                }
            }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Returns the distinct clients with pending discretionary services or other concepts in
        /// the active series within the date range. CodCliente, CodServicioTipo and CodEmpresa
        /// narrow the result through placeholders that are filled after the SQL is built. For
        /// example, a client with four pending services and two concepts produces six rows inside
        /// the union, and the outer DISTINCT reduces them to one.
        /// </summary>
        public DataTable ListadoServiciosPendientesFacturar_Clientes(DateTime FechaIni, DateTime FechaFin, int CodCliente, string CodServicioTipo, int CodEmpresa)
        {
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lPars.Add("SERIE_FACT", SqlDbType.NVarChar, Capa_Negocio.Globals.SerieFact_Activa);
            lPars.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, CodServicioTipo);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            // For an int, the test "> -1 && != 0" is the same as "> 0". The same test fills
            // {CLIENTE} below, so @COD_CLIENTE exists exactly when the SQL references it.
            if (CodCliente > -1 && CodCliente != 0) lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // {COD_EMPRESA} and {CLIENTE} appear in both branches. {SERVICIO_TIPO} appears only in
            // the discretionary branch because its filter names the SD alias, which the concepts
            // branch does not have. This branch excludes SERVICIO_INTERNO 'S', while
            // ConsultaDiscrecionales keeps only 'N' or null. option(recompile) makes SQL Server
            // plan the query again for each run's values.
            string sSQL = "SELECT DISTINCT * FROM ( " +
            "SELECT C.COD_CLIENTE, C.NOMBRE, FP.DESCRIPCION AS FORMA_PAGO " +
            "FROM CLIENTE C " +
            "JOIN FORMA_PAGO FP ON " +
            "	(C.ID_COMPANY=FP.ID_COMPANY AND C.COD_FORMA_PAGO=FP.COD_FORMA_PAGO) " +
            "JOIN SERV_DISCRE SD ON " +
            "	(C.ID_COMPANY=SD.ID_COMPANY AND C.COD_CLIENTE=SD.COD_CLIENTE) " +
            "WHERE C.ID_COMPANY = @ID_COMPANY " +
            "   AND SD.SERIE_FACT = @SERIE_FACT " +
            "AND (SD.COD_FACTURA IS NULL OR SD.COD_FACTURA = '') " +
            "   AND SD.FECHA_SALIDA >= @FECHA_INI " +
            "   AND SD.FECHA_SALIDA <= @FECHA_FIN " +
            "   AND (SD.ESTADO IS NULL OR SD.ESTADO<>'A') " +
            "   AND (SD.SERVICIO_INTERNO IS NULL OR SD.SERVICIO_INTERNO <> 'S') " +
            "   AND (SD.NO_FACTURAR IS NULL OR SD.NO_FACTURAR = 0) " +
            "   {COD_EMPRESA} " +
            "   {CLIENTE} " +
            "   {SERVICIO_TIPO} " +

            "UNION ALL " +

            "SELECT C.COD_CLIENTE, C.NOMBRE, FP.DESCRIPCION AS FORMA_PAGO " +
            "FROM CLIENTE C " +
            "JOIN FORMA_PAGO FP ON " +
            "	(C.ID_COMPANY=FP.ID_COMPANY AND C.COD_FORMA_PAGO=FP.COD_FORMA_PAGO) " +
            "JOIN OTROS_CONCEPTOS_FACTURA OCF ON " +
            "	(C.ID_COMPANY=OCF.ID_COMPANY AND C.COD_CLIENTE=OCF.COD_CLIENTE) " +
            "WHERE C.ID_COMPANY = @ID_COMPANY " +
            "   AND OCF.SERIE_FACT = @SERIE_FACT " +
            "AND (OCF.COD_FACTURA IS NULL OR OCF.COD_FACTURA = '') " +
            "   AND OCF.FECHA >= @FECHA_INI " +
            "   AND OCF.FECHA <= @FECHA_FIN " +
            "   {COD_EMPRESA} " +
            "   {CLIENTE} " +
            ") AS SUBQUERY " +
            "ORDER BY COD_CLIENTE ASC " +
            "option(recompile) ";
            // String.Replace substitutes every occurrence, so one call filters both branches of
            // the union.
            if (CodCliente > -1 && CodCliente != 0)
                sSQL = sSQL.Replace("{CLIENTE}", "AND C.COD_CLIENTE=@COD_CLIENTE ");
            else
                sSQL = sSQL.Replace("{CLIENTE}", "");

            // An empty string adds no service-type filter. Any other value filters the
            // discretionary branch by SD.COD_SERVICIO_TIPO through the parameter.
            if (CodServicioTipo != string.Empty)
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", "AND SD.COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO");
            else
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", string.Empty);

            // Filtro por empresas de la pestaña FACTURAS - EMPRESAS
            if (CodEmpresa == 0)
            {
                // Carga de empresas relacionadas con el usuario
                ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                List<Empresa> empresas = new List<Empresa>();
                // With CodEmpresa 0, the allowed company codes are the ones CargarGrid returns for
                // the logged user.
                empresas = consultaEmpresa.CargarGrid(Globals.LoggedUserID);

                // COD_EMPRESA_FACT va asociado a los datos que vienen de los servicios, aquí están las F+P+C, lo necesitamos para la facturación
                string filtroEmpresas = "(";
                // Builds an inline list with a comma before every entry except the first. For
                // example, company codes 1, 3 and 7 give "(1,3,7)". The codes are ints, so no
                // quoting is needed.
                for (int i = 0; i < empresas.Count; i++)
                {
                    if (i != 0)
                        filtroEmpresas += "," + empresas[i].COD_EMPRESA.ToString();
                    else
                        filtroEmpresas += empresas[i].COD_EMPRESA.ToString();
                }
                filtroEmpresas += ")";
                // Clients with no billing company (null COD_EMPRESA_FACT) are always included
                // alongside those in the user's list.
                sSQL = sSQL.Replace("{COD_EMPRESA}", "AND (C.COD_EMPRESA_FACT IN " + filtroEmpresas + " OR C.COD_EMPRESA_FACT IS NULL)");
            }
            else
            {
                // Las que no tienen empresa, salen por aquí
                if (CodEmpresa == -1)
                {
                    // -1 selects only clients that have no billing company.
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT IS NULL");
                }
                else
                {
                    // Any other value matches exactly one billing company through the @COD_EMPRESA
                    // parameter.
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT = @COD_EMPRESA");
                }
            }


            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Returns the pending items of three kinds in one result: 'E' for whole files, 'D' for
        /// discretionary services outside any file, and 'O' for other concepts. Each row has the
        /// code, file number, date, description, seats, client, total, lowest concept code and
        /// reference. D and O codes are cast to NVARCHAR(50) so that they share the CODIGO column
        /// with file codes. Rows are ordered by date.
        /// </summary>
        public DataTable ListadoServiciosPendientesFacturar_Servicios(DateTime FechaIni, DateTime FechaFin, int CodCliente, string CodServicioTipo, int CodEmpresa)
        {
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lPars.Add("SERIE_FACT", SqlDbType.NVarChar, Capa_Negocio.Globals.SerieFact_Activa);
            lPars.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, CodServicioTipo);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            if (CodCliente > -1 && CodCliente != 0) lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // A file is chosen by overlap, not by departure date. Its earliest departure must be
            // on or before FECHA_FIN and its latest arrival on or after FECHA_INI. For example,
            // services running from the 3rd to the 5th and from the 10th to the 12th, with a range
            // of the 4th to the 8th, give 3 ≤ 8 and 12 ≥ 4, so the file is listed. The D branch
            // keeps only services without a file and tests departure inside the range. NO_FACTURAR
            // is checked on the file for E and on the service for D.
            string sSQL = "SELECT * FROM ( " +
                //Select que coge los servicios que son expedientes con sus contenidos
                "SELECT    'E' AS TIPO,    SDE.COD_EXPEDIENTE AS CODIGO,    SDE.NUM_EXPEDIENTE,    MIN(SD.FECHA_SALIDA) AS FECHA,    CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)) AS DESCRIPCION,    MAX(SD.NUM_PLAZAS) AS NUM_PLAZAS,    C.COD_CLIENTE,    SDET.TOTAL_IMPORTE,    MIN(SDEI.COD_CONCEPTO) AS COD_CONCEPTO,    SDE.REFERENCIA    FROM    CLIENTE C    JOIN SERV_DISCRE_EXPEDIENTE SDE ON (C.ID_COMPANY=SDE.ID_COMPANY AND C.COD_CLIENTE=SDE.COD_CLIENTE)    JOIN SERV_DISCRE SD ON (SDE.ID_COMPANY=SD.ID_COMPANY AND SDE.COD_EXPEDIENTE=SD.COD_EXPEDIENTE)    LEFT JOIN SERV_DISCRE_EXPEDIENTE_TOTALES SDET ON (SDE.ID_COMPANY=SDET.ID_COMPANY AND SDE.COD_EXPEDIENTE=SDET.COD_EXPEDIENTE)    LEFT JOIN SERV_DISCRE_EXPEDIENTE_IMPORTE SDEI ON (SDE.ID_COMPANY=SDEI.ID_COMPANY AND SDE.COD_EXPEDIENTE=SDEI.COD_EXPEDIENTE)    WHERE    C.ID_COMPANY = @ID_COMPANY    AND (SD.COD_FACTURA = '' OR SD.COD_FACTURA IS NULL)    AND SD.SERIE_FACT = @SERIE_FACT    AND (SD.ESTADO IS NULL OR SD.ESTADO<>'A')    AND (SD.SERVICIO_INTERNO IS NULL OR SD.SERVICIO_INTERNO <> 'S')    AND (SDE.NO_FACTURAR IS NULL OR SDE.NO_FACTURAR = 0)    {COD_EMPRESA}    {CLIENTE}    {SERVICIO_TIPO}    GROUP BY SDE.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)), C.COD_CLIENTE, SDET.TOTAL_IMPORTE, SDE.REFERENCIA    HAVING MIN(SD.FECHA_SALIDA) <= @FECHA_FIN    AND MAX(SD.FECHA_LLEGADA) >= @FECHA_INI " +
                "UNION ALL " +

                //Select que coge los servicios discre no incluidos dentro de un expediente, servicios discres sin expediente
                "SELECT 'D' AS TIPO, CAST(SD.COD_SERV_DISCRE AS NVARCHAR(50)) AS CODIGO, '' AS NUM_EXPEDIENTE, SD.FECHA_SALIDA AS FECHA, SD.DESCRIPCION, SD.NUM_PLAZAS, C.COD_CLIENTE, SDT.TOTAL_IMPORTE, MIN(SDI.COD_CONCEPTO) AS COD_CONCEPTO, SD.REFERENCIA " +
            "FROM CLIENTE C " +
            "JOIN SERV_DISCRE SD ON " +
            "	(C.ID_COMPANY=SD.ID_COMPANY AND C.COD_CLIENTE=SD.COD_CLIENTE)" +
            "    LEFT JOIN SERV_DISCRE_TOTALES SDT ON" +
            "        (SD.ID_COMPANY=SDT.ID_COMPANY" +
            "        AND SD.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE" +
            "        AND SD.SERIE_FACT=SDT.SERIE_FACT)" +
            "    LEFT JOIN SERV_DISCRE_IMPORTE SDI ON" +
            "        (SD.ID_COMPANY=SDI.ID_COMPANY" +
            "        AND SD.COD_SERV_DISCRE=SDI.COD_SERV_DISCRE AND SD.SERIE_FACT=SDI.SERIE_FACT " +
            "        ) " +
            "WHERE C.ID_COMPANY = @ID_COMPANY " +
            "AND SD.SERIE_FACT = @SERIE_FACT " +
            "AND (SD.COD_FACTURA IS NULL OR SD.COD_FACTURA = '') " +
            "AND SD.FECHA_SALIDA >= @FECHA_INI " +
            "AND SD.FECHA_SALIDA <= @FECHA_FIN " +
            "   AND (SD.ESTADO IS NULL OR SD.ESTADO<>'A') " +
            "   AND (SD.SERVICIO_INTERNO IS NULL OR SD.SERVICIO_INTERNO <> 'S') " +
            "   AND SD.COD_EXPEDIENTE IS NULL " +
            "   AND (SD.NO_FACTURAR IS NULL OR SD.NO_FACTURAR = 0) " +
            "   {COD_EMPRESA} " +
            "   {CLIENTE} " +
            "   {SERVICIO_TIPO} " +
            "GROUP BY SD.COD_SERV_DISCRE, SD.FECHA_SALIDA, SD.DESCRIPCION, SD.NUM_PLAZAS, C.COD_CLIENTE, SDT.TOTAL_IMPORTE, SD.REFERENCIA " +
            "UNION ALL " +

            //Select que coge los otros conceptos
            "SELECT 'O' AS TIPO, CAST(OCF.COD_OTROS_CONCEPTOS AS NVARCHAR(50)) AS CODIGO, '' AS NUM_EXPEDIENTE, OCF.FECHA, CAST(OCF.DESCRIPCION AS NVARCHAR(MAX)) AS DESCRIPCION, NULL AS NUM_PLAZAS, C.COD_CLIENTE, OCFT.TOTAL_IMPORTE, MIN(OCFI.COD_CONCEPTO) AS COD_CONCEPTO, OCF.REFERENCIA " +
            "FROM CLIENTE C " +
            "JOIN FORMA_PAGO FP ON " +
            "	(C.ID_COMPANY=FP.ID_COMPANY AND C.COD_FORMA_PAGO=FP.COD_FORMA_PAGO) " +
            "JOIN OTROS_CONCEPTOS_FACTURA OCF ON " +
            "	(C.ID_COMPANY=OCF.ID_COMPANY AND C.COD_CLIENTE=OCF.COD_CLIENTE)" +
            "    LEFT JOIN OTROS_CONCEPTOS_FACTURA_TOTALES OCFT ON" +
            "        (OCF.ID_COMPANY=OCFT.ID_COMPANY" +
            "        AND OCF.COD_OTROS_CONCEPTOS=OCFT.COD_OTROS_CONCEPTOS" +
            "        AND OCF.SERIE_FACT=OCFT.SERIE_FACT)" +
            "    LEFT JOIN OTROS_CONCEPTOS_FACTURA_IMPORTE OCFI ON" +
            "        (OCF.ID_COMPANY=OCFI.ID_COMPANY AND OCF.COD_OTROS_CONCEPTOS=OCFI.COD_OTROS_CONCEPTOS AND OCF.SERIE_FACT=OCFI.SERIE_FACT)" +
            "WHERE C.ID_COMPANY = @ID_COMPANY " +
            "AND OCF.SERIE_FACT = @SERIE_FACT " +
            "AND (OCF.COD_FACTURA IS NULL OR OCF.COD_FACTURA = '') " +
            "AND OCF.FECHA >= @FECHA_INI " +
            "AND OCF.FECHA <= @FECHA_FIN " +
            "   {COD_EMPRESA} " +
            "   {CLIENTE} " +
            "GROUP BY OCF.COD_OTROS_CONCEPTOS, OCF.FECHA, CAST(OCF.DESCRIPCION AS NVARCHAR(MAX)), C.COD_CLIENTE, OCFT.TOTAL_IMPORTE, OCF.REFERENCIA " +
            ") AS SUBQUERY " +
            "ORDER BY FECHA ASC " +
            " option(recompile)";
            // The same client, service-type and company placeholders are filled as in the client
            // list. Replace fills every branch that contains each placeholder.
            if (CodCliente > -1 && CodCliente != 0)
                sSQL = sSQL.Replace("{CLIENTE}", "AND C.COD_CLIENTE=@COD_CLIENTE ");
            else
                sSQL = sSQL.Replace("{CLIENTE}", "");

            // {SERVICIO_TIPO} exists only in the E and D branches, which both have the SD alias.
            if (CodServicioTipo != string.Empty)
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", "AND SD.COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO");
            else
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", string.Empty);

            // Filtro por empresas de la pestaña FACTURAS - EMPRESAS
            if (CodEmpresa == 0)
            {
                // Carga de empresas relacionadas con el usuario
                ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                List<Empresa> empresas = new List<Empresa>();
                // The company list and null-company rule are the same as in
                // ListadoServiciosPendientesFacturar_Clientes.
                empresas = consultaEmpresa.CargarGrid(Globals.LoggedUserID);

                // COD_EMPRESA_FACT va asociado a los datos que vienen de los servicios, aquí están las F+P+C, lo necesitamos para la facturación
                string filtroEmpresas = "(";
                for (int i = 0; i < empresas.Count; i++)
                {
                    if (i != 0)
                        filtroEmpresas += "," + empresas[i].COD_EMPRESA.ToString();
                    else
                        filtroEmpresas += empresas[i].COD_EMPRESA.ToString();
                }
                filtroEmpresas += ")";
                sSQL = sSQL.Replace("{COD_EMPRESA}", "AND (C.COD_EMPRESA_FACT IN " + filtroEmpresas + " OR C.COD_EMPRESA_FACT IS NULL)");
            }
            else
            {
                // Las que no tienen empresa, salen por aquí
                if (CodEmpresa == -1)
                {
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT IS NULL");
                }
                else
                {
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT = @COD_EMPRESA");
                }
            }

            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Returns the amount lines behind the pending items: the concept, amount, VAT percentage
        /// and concept code for files ('E'), discretionary services outside a file ('D') and other
        /// concepts ('O'). Rows are ordered by concept code. The amount and VAT joins are LEFT
        /// JOINs, so an item with no amount line still yields one row with null concept, amount and
        /// percentage.
        /// </summary>
        public DataTable ListadoServiciosPendientesFacturar_Importes(DateTime FechaIni, DateTime FechaFin, int CodCliente, string CodServicioTipo, int CodEmpresa)
        {
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lPars.Add("SERIE_FACT", SqlDbType.NVarChar, Capa_Negocio.Globals.SerieFact_Activa);
            lPars.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, CodServicioTipo);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            if (CodCliente > -1 && CodCliente != 0) lPars.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // Here a file is chosen when any of its pending services departs within the range,
            // unlike the overlap test in ListadoServiciosPendientesFacturar_Servicios.
            // {SERVICIO_TIPO} sits inside that subquery, where SD is in scope. The GROUP BY in the
            // E branch collapses identical amount lines of a file into one row.
            string sSQL = "SELECT * FROM " +
            " (" +
            "    SELECT 'E' AS TIPO, SDE.COD_EXPEDIENTE AS CODIGO, SDE.NUM_EXPEDIENTE, SDEI.CONCEPTO, SDEI.IMPORTE, I.POR_IVA, SDEI.COD_CONCEPTO " +
            "    FROM CLIENTE C " +
            "    JOIN SERV_DISCRE_EXPEDIENTE SDE ON (C.ID_COMPANY = SDE.ID_COMPANY AND C.COD_CLIENTE = SDE.COD_CLIENTE) " +
            "    LEFT JOIN SERV_DISCRE_EXPEDIENTE_IMPORTE SDEI ON (SDE.ID_COMPANY = SDEI.ID_COMPANY AND SDE.COD_EXPEDIENTE = SDEI.COD_EXPEDIENTE) " +
            "    LEFT JOIN IVA I ON (SDEI.ID_COMPANY = I.ID_COMPANY AND SDEI.COD_IVA = I.COD_IVA) " +
            "    WHERE C.ID_COMPANY = @ID_COMPANY " +
            "    AND (SDE.NO_FACTURAR IS NULL OR SDE.NO_FACTURAR = 0) " +
            "    AND SDE.COD_EXPEDIENTE IN( " +
            "        SELECT DISTINCT SD.COD_EXPEDIENTE " +
            "        FROM SERV_DISCRE SD " +
            "        WHERE SD.ID_COMPANY = @ID_COMPANY " +
            "        AND SD.SERIE_FACT = @SERIE_FACT " +
            "        AND (SD.COD_FACTURA IS NULL OR SD.COD_FACTURA = '') " +
            "        AND SD.FECHA_SALIDA >= @FECHA_INI " +
            "        AND SD.FECHA_SALIDA <= @FECHA_FIN " +
            "        AND (SD.ESTADO IS NULL OR SD.ESTADO <> 'A') " +
            "        AND (SD.SERVICIO_INTERNO IS NULL OR SD.SERVICIO_INTERNO <> 'S') " +
            "        AND SD.COD_EXPEDIENTE IS NOT NULL " +
            "        {SERVICIO_TIPO} " +
            "    ) " +
            "    {COD_EMPRESA} " +
            "    {CLIENTE} " +
            "    GROUP BY SDE.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDEI.CONCEPTO, SDEI.IMPORTE, I.POR_IVA, SDEI.COD_CONCEPTO " +
            "	 " +
            "	UNION ALL " +
            " " +
            "	SELECT 'D' AS TIPO, CAST(SD.COD_SERV_DISCRE AS NVARCHAR(50)) AS CODIGO, '' AS NUM_EXPEDIENTE, SDI.CONCEPTO, SDI.IMPORTE, I.POR_IVA, SDI.COD_CONCEPTO " +
            " " +
            "	FROM CLIENTE C " +
            "	JOIN SERV_DISCRE SD ON " +
            "	(C.ID_COMPANY=SD.ID_COMPANY AND C.COD_CLIENTE=SD.COD_CLIENTE) " +
            " " +
            "	LEFT JOIN SERV_DISCRE_IMPORTE SDI ON (SD.ID_COMPANY=SDI.ID_COMPANY AND SD.COD_SERV_DISCRE=SDI.COD_SERV_DISCRE " +
            "	AND SD.SERIE_FACT=SDI.SERIE_FACT) " +
            " " +
            "	LEFT JOIN IVA I ON " +
            "	(SDI.ID_COMPANY=I.ID_COMPANY AND SDI.COD_IVA=I.COD_IVA) " +
            " " +
            "	WHERE C.ID_COMPANY = @ID_COMPANY " +
            "	AND SD.SERIE_FACT = @SERIE_FACT " +
            "	AND (SD.COD_FACTURA IS NULL OR SD.COD_FACTURA = '') " +
            "	AND SD.FECHA_SALIDA >= @FECHA_INI " +
            "	AND SD.FECHA_SALIDA <= @FECHA_FIN " +
            "   AND (SD.ESTADO IS NULL OR SD.ESTADO<>'A') " +
            "   AND (SD.SERVICIO_INTERNO IS NULL OR SD.SERVICIO_INTERNO <> 'S') " +
            "	AND SD.COD_EXPEDIENTE IS NULL " +
            "   AND (SD.NO_FACTURAR IS NULL OR SD.NO_FACTURAR = 0) " +
            "    {COD_EMPRESA} " +
            "    {CLIENTE} " +
            "    {SERVICIO_TIPO} " +
            " " +
            "	UNION ALL " +
            " " +
            "	SELECT 'O' AS TIPO, CAST(OCF.COD_OTROS_CONCEPTOS AS NVARCHAR(50)) AS CODIGO, '' AS NUM_EXPEDIENTE, OCFI.CONCEPTO, OCFI.IMPORTE, I.POR_IVA, OCFI.COD_CONCEPTO " +
            "	FROM CLIENTE C " +
            "	JOIN OTROS_CONCEPTOS_FACTURA OCF ON (C.ID_COMPANY=OCF.ID_COMPANY AND C.COD_CLIENTE=OCF.COD_CLIENTE) " +
            "	LEFT JOIN OTROS_CONCEPTOS_FACTURA_IMPORTE OCFI ON (OCF.ID_COMPANY=OCFI.ID_COMPANY AND OCF.COD_OTROS_CONCEPTOS=OCFI.COD_OTROS_CONCEPTOS AND OCF.SERIE_FACT=OCFI.SERIE_FACT) " +
            "	LEFT JOIN IVA I ON " +
            "	(OCFI.ID_COMPANY=I.ID_COMPANY AND OCFI.COD_IVA=I.COD_IVA) " +
            "	WHERE OCF.ID_COMPANY = @ID_COMPANY " +
            "	AND OCF.SERIE_FACT = @SERIE_FACT " +
            "	AND (OCF.COD_FACTURA IS NULL OR OCF.COD_FACTURA = '') " +
            "	AND OCF.FECHA >= @FECHA_INI " +
            "	AND OCF.FECHA <= @FECHA_FIN " +
            "     {COD_EMPRESA} " +
            "    {CLIENTE} " +
            ") AS SUBQUERY " +
            " ORDER BY COD_CONCEPTO ASC " +
            "option(recompile) ";

            // As in the other listings, Replace fills the client filter in all three branches at
            // once.
            if (CodCliente > -1 && CodCliente != 0)
                sSQL = sSQL.Replace("{CLIENTE}", "AND C.COD_CLIENTE=@COD_CLIENTE ");
            else
                sSQL = sSQL.Replace("{CLIENTE}", "");

            if (CodServicioTipo != string.Empty)
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", "AND SD.COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO");
            else
                sSQL = sSQL.Replace("{SERVICIO_TIPO}", string.Empty);

            // Filtro por empresas de la pestaña FACTURAS - EMPRESAS
            if (CodEmpresa == 0)
            {
                // Carga de empresas relacionadas con el usuario
                ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                List<Empresa> empresas = new List<Empresa>();
                // The companies come from the logged user, and clients with a null billing company
                // are kept, the same as in the other two listings.
                empresas = consultaEmpresa.CargarGrid(Globals.LoggedUserID);

                // COD_EMPRESA_FACT va asociado a los datos que vienen de los servicios, aquí están las F+P+C, lo necesitamos para la facturación
                string filtroEmpresas = "(";
                for (int i = 0; i < empresas.Count; i++)
                {
                    if (i != 0)
                        filtroEmpresas += "," + empresas[i].COD_EMPRESA.ToString();
                    else
                        filtroEmpresas += empresas[i].COD_EMPRESA.ToString();
                }
                filtroEmpresas += ")";
                // The inlined list is applied wherever {COD_EMPRESA} occurs, which is in all three
                // branches.
                sSQL = sSQL.Replace("{COD_EMPRESA}", "AND (C.COD_EMPRESA_FACT IN " + filtroEmpresas + " OR C.COD_EMPRESA_FACT IS NULL)");
            }
            else
            {
                if (CodEmpresa == -1)
                {
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT IS NULL");
                }
                else
                {
                    sSQL = sSQL.Replace("{COD_EMPRESA}", "AND C.COD_EMPRESA_FACT = @COD_EMPRESA");
                }
            }

            DataTable dtResultados = new DataTable();
            try { dtResultados = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dtResultados;
        }

        /// <summary>
        /// Genera el listado de clientes y sus códigos de factura para las factuas que tienen un CIF igual a 0
        /// </summary>
        public DataTable PrefacturaClientesSinCif()
        {
            // Reads the temporary pre-invoice headers whose client tax id is null or empty,
            // ordered by invoice code. There is no try, so a query failure reaches the caller.
            string sSQL = "SELECT COD_FACTURA, COD_CLIENTE, CLI_NOMBRE, CLI_DOMICILIO FROM _TMP_FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY AND (CLI_NIF IS NULL OR CLI_NIF = '') ORDER BY COD_FACTURA ASC";
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars);
        }

        /// <summary>
        /// Comprueba si el PROCESO DE FACTURACIÓN está siendo llevado a cabo por un usuario POR ESTE MISMO EQUIPO para desbloquear los recursos necesarios
        /// </summary>
        public bool FacturacionOcupada(bool ConsultaAntesDeEntrarEnLaFacturacion)
        {
            // Miro si la tabla de control de la facturación tiene contenido
            string sSQL = "SELECT NOMBRE_MAQUINA FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO<>@COD_USUARIO ";
            // Decides from the control table whether billing is taken. The first query finds rows
            // held by any other user of the company. With ConsultaAntesDeEntrarEnLaFacturacion
            // true, the result is false only when there are none. With it false and no other
            // user's rows, the second query counts this user's rows: exactly one gives false,
            // while zero (an empty table) or two or more give true. Whenever another user holds a
            // row, the result is true.
            DataTable dt = new DataTable();
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

            // A failed query leaves dt empty, which counts as "no other user holds billing".
            try { dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            // Si la tabla tiene contenido comparo por si hay que desbloquear o no yo
            if (!ConsultaAntesDeEntrarEnLaFacturacion && dt.Rows.Count == 0)
            {
                // The COUNT subquery makes this return nothing when the company has no control
                // rows at all, so an empty table gives zero rows here.
                sSQL = "SELECT NOMBRE_MAQUINA FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND (SELECT COUNT(*) FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY) > 0";
                dt = new DataTable();
                lPars = new ListaParamsProc();
                lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lPars.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

                try { dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
                catch (Exception ex) { }

                // Exactly one row for this user means the lock is this user's own. Two rows, for
                // example after BloquearFacturacion was called twice, fail this test and the
                // method returns true.
                if (dt.Rows.Count == 1)
                    return false;
                return true;
            }
            else if (ConsultaAntesDeEntrarEnLaFacturacion && dt.Rows.Count == 0)
                return false;

            return true;
        }

        public DataTable FacturacionOcupadaNombreUsuario()
        {
            // Returns the names of the other users holding control rows for the company, which are
            // the same rows that make FacturacionOcupada return true.
            string sSQL = "SELECT NOMBRE_USUARIO FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO<>@COD_USUARIO ";
            DataTable dt = new DataTable();
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

            try { dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dt;
        }

        /// <summary>
        /// Escribe la tabla de control de facturación para bloquear a otros usuarios mientras se ejecuta el proceso
        /// </summary>
        public void BloquearFacturacion(string NombreMaquina)
        {
            // Adds one control row for the logged user and the given machine name. Every call
            // inserts another row. A failure is swallowed, so the caller is not told whether the
            // lock was written.
            string sSQL = "INSERT INTO GALLANEX_CONTROL_FACTURACION(ID_COMPANY, NOMBRE_MAQUINA, COD_USUARIO, NOMBRE_USUARIO) VALUES (@ID_COMPANY, @NOMBRE_MAQUINA, @COD_USUARIO, @NOMBRE_USUARIO)";
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);
            lPars.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            lPars.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);

            try { InterfaceSQL.EjecutarComandoSQL(sSQL, lPars); }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Borra la tabla de control de facturación para desbloquear a otros usuarios mientras se ejecuta el proceso
        /// </summary>
        public void LiberarFacturacion(string NombreMaquina)
        {
            // Deletes every control row of the company, whichever user or machine wrote it.
            string sSQL = "DELETE FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY ";
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("NOMBRE_MAQUINA", SqlDbType.VarChar, NombreMaquina);

            try { InterfaceSQL.EjecutarComandoSQL(sSQL, lPars); }
            catch (Exception ex) { }
        }

        public string ObtenerNombreUsuarioControl()
        {
            // Returns the user name from the first control row of the company. If there are no
            // rows or the query fails, it returns an empty string. With several rows, which one
            // comes first is not fixed by an ORDER BY.
            string sSQL = "SELECT NOMBRE_USUARIO FROM GALLANEX_CONTROL_FACTURACION WHERE ID_COMPANY=@ID_COMPANY ";
            DataTable dt = new DataTable();
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try { dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            if (dt.Rows.Count == 0)
                return string.Empty;

            return Convert.ToString(dt.Rows[0]["NOMBRE_USUARIO"]);
        }

        /// <summary>
        /// Lists discretionary services and reiterations carried out with vehicles of CodEmpresa
        /// whose invoice code starts with Abreviatura and whose departure falls between FechaIni
        /// and FechaFin, inclusive. Discretionary amounts come from SERV_DISCRE_TOTALES through a
        /// LEFT JOIN and may be null. Reiteration amounts come from the type 'R' detail-totals line
        /// of its own invoice, through inner joins. Services whose vehicle or client is missing are
        /// left out.
        /// </summary>
        public DataTable FacturacionEntreEmpresas(int CodEmpresa, string Abreviatura, DateTime FechaIni, DateTime FechaFin, bool SoloServiciosPendientesFacturar)
        {
            DataTable dt = new DataTable();
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lPars.Add("ABREVIATURA", SqlDbType.NVarChar, Abreviatura);
            lPars.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lPars.Add("SOLO_PENDIENTE_FACTURAR", SqlDbType.Bit, SoloServiciosPendientesFacturar);

            // In T-SQL, SUBSTRING(x, 0, 4) returns the first three characters, because the length
            // is counted from position 0. For example, 'ABC0012' gives 'ABC', so only a
            // three-character Abreviatura can match. In ORDER BY, 'REITERACION' sorts after
            // 'DISCRE', so with TIPO DESC the reiterations come first within a date.
            string sSQL = "SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT,SD.FECHA_SALIDA, SD.COD_SERV_DISCRE AS CODIGO_DISPLAY, " +
            "SD.DESCRIPCION, CONCAT(V.COD_VEHICULO,' - ',V.MATRICULA) AS VEHICULO, SD.NUM_PLAZAS, CONCAT(C.COD_CLIENTE,' - ',C.NOMBRE) AS CLIENTE, " +
            "SDT.TOTAL_IMPORTE, SDT.TOTAL_BASE, SDT.TOTAL_IVA, SDT.TOTAL " +
            "FROM SERV_DISCRE SD " +
            "JOIN VEHICULO V ON " +
            "	(SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
            "JOIN CLIENTE C ON " +
            "	(SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CLIENTE=C.COD_CLIENTE) " +
            "LEFT JOIN SERV_DISCRE_TOTALES SDT ON " +
            "	(SD.ID_COMPANY=SDT.ID_COMPANY AND SD.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE " +
            "	AND SD.SERIE_FACT=SDT.SERIE_FACT) " +
            "WHERE SD.ID_COMPANY=@ID_COMPANY AND V.COD_EMPRESA = @COD_EMPRESA " +
            "AND (SD.COD_FACTURA IS NOT NULL AND SUBSTRING(SD.COD_FACTURA, 0, 4) = @ABREVIATURA) " +
            "AND SD.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
            "{DISCRE_SOLO_PENDIENTE_FACTURAR} " +

            "UNION ALL " +

            "SELECT 'REITERACION' AS TIPO, S.COD_SERV_REITERACION AS CODIGO, SRU.SERIE_FACT, S.FECHA_SALIDA, SRU.COD_SERV_RUTA AS CODIGO_DISPLAY, " +
            "SRU.DESCRIPCION, CONCAT(V.COD_VEHICULO,' - ',V.MATRICULA) AS VEHICULO, S.NUM_PLAZAS, CONCAT(C.COD_CLIENTE,' - ',C.NOMBRE) AS CLIENTE, " +
            "FDT.TOTAL_IMPORTE, FDT.TOTAL_BASE, FDT.TOTAL_IVA, FDT.TOTAL " +
            "FROM SERV_REITERACION S " +
            "JOIN SERV_RUTA SRU ON " +
            "	(S.ID_COMPANY=SRU.ID_COMPANY AND S.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
            "JOIN VEHICULO V ON " +
            "	(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
            "JOIN CLIENTE C ON " +
            "	(SRU.ID_COMPANY=C.ID_COMPANY AND SRU.COD_CLIENTE=C.COD_CLIENTE) " +
            "JOIN FACTURA_CABECERA FC ON " +
            "	(S.ID_COMPANY=FC.ID_COMPANY AND S.COD_FACTURA=FC.COD_FACTURA) " +
            "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
            " " +
            "	(FC.ID_COMPANY=FDT.ID_COMPANY AND FC.COD_FACTURA=FDT.COD_FACTURA " +
            "	AND FC.COD_EMPRESA=FDT.COD_EMPRESA AND FC.SERIE=FDT.SERIE " +
            "	AND FDT.COD_SERVICIO=S.COD_SERV_REITERACION AND FDT.TIPO='R') " +
            "WHERE S.ID_COMPANY=@ID_COMPANY AND V.COD_EMPRESA = @COD_EMPRESA " +
            "AND (S.COD_FACTURA IS NOT NULL AND SUBSTRING(S.COD_FACTURA, 0, 4) = @ABREVIATURA) " +
            "AND S.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
            "{REITERACION_SOLO_PENDIENTE_FACTURAR} " +
            "ORDER BY FECHA_SALIDA DESC, TIPO DESC option(recompile)";

            // With the flag set, both branches drop rows already marked FACTURADO_ENTRE_EMPRESAS.
            // Otherwise both placeholders are removed and every row is listed.
            if (SoloServiciosPendientesFacturar)
            {
                sSQL = sSQL.Replace("{DISCRE_SOLO_PENDIENTE_FACTURAR}", "AND (SD.FACTURADO_ENTRE_EMPRESAS IS NULL OR SD.FACTURADO_ENTRE_EMPRESAS=0) ");
                sSQL = sSQL.Replace("{REITERACION_SOLO_PENDIENTE_FACTURAR}", "AND (S.FACTURADO_ENTRE_EMPRESAS IS NULL OR S.FACTURADO_ENTRE_EMPRESAS=0) ");
            }
            else
            {
                sSQL = sSQL.Replace("{DISCRE_SOLO_PENDIENTE_FACTURAR}", "");
                sSQL = sSQL.Replace("{REITERACION_SOLO_PENDIENTE_FACTURAR}", "");
            }

            try { dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lPars); }
            catch (Exception ex) { }

            return dt;
        }

        /// <summary>
        /// Sets FACTURADO_ENTRE_EMPRESAS = 1 on the selected discretionary services and
        /// reiterations, using one transaction for both updates. Each update repeats the filters of
        /// FacturacionEntreEmpresas (vehicle company, three-character invoice prefix and date
        /// range), so a code outside that listing's filters is left unchanged. It returns false
        /// after a rollback and true after a commit.
        /// </summary>
        public bool MarcarComoLiquidados(int CodEmpresa, string Abreviatura, DateTime FechaIni, DateTime FechaFin, bool SoloServiciosPendientesFacturar, List<int> CODIGOS_DISCRE, List<int> CODIGOS_REITERA)
        {
            SqlTransaction transaction = InterfaceSQL.AbrirTransaccion();
            bool correcto = true;

            // Both results start at 1, so an empty list counts as success. With both lists empty,
            // the empty transaction is committed and the method returns true.
            int resultDiscre = 1;
            int resultReitera = 1;

            // Inputs de ambas tablas
            ListaParamsProc lPars = new ListaParamsProc();
            lPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            lPars.Add("ABREVIATURA", SqlDbType.NVarChar, Abreviatura);
            lPars.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lPars.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lPars.Add("SOLO_PENDIENTE_FACTURAR", SqlDbType.Bit, SoloServiciosPendientesFacturar);

            if (CODIGOS_DISCRE.Count > 0)
            {
                // @SERIE is added only when there are discretionary codes, and it limits that
                // update to the active series. The reiteration update has no series condition.
                lPars.Add("SERIE", SqlDbType.NVarChar, Capa_Negocio.Globals.SerieFact_Activa);

                string sSQL = "UPDATE SD SET SD.FACTURADO_ENTRE_EMPRESAS=1 " +
                "FROM SERV_DISCRE SD " +
                "JOIN VEHICULO V ON " +
                "	(SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CLIENTE C ON " +
                "	(SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CLIENTE=C.COD_CLIENTE) " +
                "LEFT JOIN SERV_DISCRE_TOTALES SDT ON " +
                "	(SD.ID_COMPANY=SDT.ID_COMPANY AND SD.COD_SERV_DISCRE=SDT.COD_SERV_DISCRE " +
                "	AND SD.SERIE_FACT=SDT.SERIE_FACT) " +
                "WHERE SD.ID_COMPANY=@ID_COMPANY AND V.COD_EMPRESA = @COD_EMPRESA " +
                "AND (SD.COD_FACTURA IS NOT NULL AND SUBSTRING(SD.COD_FACTURA, 0, 4) = @ABREVIATURA) " +
                "AND SD.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                "AND SD.COD_SERV_DISCRE IN ({CODIGOS_DISCRE}) AND SD.SERIE_FACT = @SERIE";
                // The codes are ints joined without quotes; for example, [12, 15] becomes "12,15".
                sSQL = sSQL.Replace("{CODIGOS_DISCRE}", string.Join(",", CODIGOS_DISCRE));

                resultDiscre = InterfaceSQL.EjecutarComandoSQL(sSQL, lPars, transaction);
            }

            if (CODIGOS_REITERA.Count > 0)
            {
                string sSQL2 = "UPDATE S SET S.FACTURADO_ENTRE_EMPRESAS=1 " +
                "FROM SERV_REITERACION S " +
                "JOIN SERV_RUTA SRU ON " +
                "	(S.ID_COMPANY=SRU.ID_COMPANY AND S.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
                "JOIN VEHICULO V ON " +
                "	(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CLIENTE C ON " +
                "	(SRU.ID_COMPANY=C.ID_COMPANY AND SRU.COD_CLIENTE=C.COD_CLIENTE) " +
                "JOIN FACTURA_CABECERA FC ON " +
                "	(S.ID_COMPANY=FC.ID_COMPANY AND S.COD_FACTURA=FC.COD_FACTURA) " +
                "JOIN FACTURA_DETALLE_TOTALES FDT ON " +
                " " +
                "	(FC.ID_COMPANY=FDT.ID_COMPANY AND FC.COD_FACTURA=FDT.COD_FACTURA " +
                "	AND FC.COD_EMPRESA=FDT.COD_EMPRESA AND FC.SERIE=FDT.SERIE " +
                "	AND FDT.COD_SERVICIO=S.COD_SERV_REITERACION AND FDT.TIPO='R') " +
                "WHERE S.ID_COMPANY=@ID_COMPANY AND V.COD_EMPRESA = @COD_EMPRESA " +
                "AND (S.COD_FACTURA IS NOT NULL AND SUBSTRING(S.COD_FACTURA, 0, 4) = @ABREVIATURA) " +
                "AND S.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                "AND S.COD_SERV_REITERACION IN({CODIGOS_REITERA})";
                // The reiteration update reuses the same parameter list, which can also hold
                // @SERIE from the discretionary block.
                sSQL2 = sSQL2.Replace("{CODIGOS_REITERA}", string.Join(",", CODIGOS_REITERA));

                resultReitera = InterfaceSQL.EjecutarComandoSQL(sSQL2, lPars, transaction);
            }

            // Only a negative result from either command rolls back. An update that matched zero
            // rows still commits.
            if (resultDiscre < 0 || resultReitera < 0)
            {
                InterfaceSQL.RollbackTransaccion(transaction);
                correcto = false;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(transaction);
                correcto = true;
            }

            return correcto;
        }
    }
}
