/*
 * Runs SQL text and stored procedures over ADO.NET, against the shared default connection
 * Globals.sqlConn or one the caller passes, and returns a DataTable, an affected-row code or the
 * parameter list. Each public overload chain fills in defaults (no parameters, no transaction,
 * default connection, logging flag true, 60-second query timeout, zero retries) and ends in a
 * single worker method. Without a transaction, the workers open the connection themselves and
 * close it in finally. With a transaction, the connection stays open from AbrirTransaccion until
 * CommitTransaccion or RollbackTransaccion closes it. Errors are caught and returned as empty
 * tables or -1 rather than thrown. Timed calls go to registrarTiempoEjecucion, which reports slow
 * statements over HTTP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public class InterfaceSQL
    {
        /// <summary>
        /// Static and shared by every caller. The finally block of the query worker sets it to the
        /// last query text, including queries that failed. The command worker does not set it.
        /// </summary>
        public static string UltimaInstruccion = string.Empty;
        /// <summary>
        /// Cleared just before each stored procedure runs and appended by conn_InfoMessage. Being
        /// static, it mixes the messages of concurrent calls.
        /// </summary>
        private static string logPrintsSQL = string.Empty;
        /// <summary>Mensajes (PRINT e informativos) del último procedimiento llamado.</summary>
        public static string MensajeRetornoSQL { get { return logPrintsSQL; } }

        #region - Métodos ADO -

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento)
        {
            return EjecutarConsultaSQL(p_Procedimiento, null);
        }

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaParamsProc p_params)
        {
            return EjecutarConsultaSQL(p_Procedimiento, p_params, null);
        }
        /// <summary>
        /// A null connection falls back to Globals.sqlConn, so a passed transaction must belong to
        /// that default connection.
        /// </summary>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaParamsProc p_params, SqlTransaction trans)
        {
            return EjecutarConsultaSQL(p_Procedimiento, p_params, trans, null);
        }

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaParamsProc p_params, SqlTransaction trans, SqlConnection conn)
        {
            return EjecutarConsultaSQL(p_Procedimiento, p_params, trans, conn, true);
        }
        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaParamsProc p_params, SqlTransaction trans, SqlConnection conn, bool RegistrarErrores)
        {
            // The timeout is in seconds; 60 is the default for every shorter overload.
            return EjecutarConsultaSQL(p_Procedimiento, p_params, trans, conn, RegistrarErrores, 60);
        }
        /// <summary>
        /// Worker for all query overloads. On success it returns the filled table. On any caught
        /// error it returns a new table with no columns, so callers cannot tell a failure from an
        /// empty result.
        /// </summary>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaParamsProc p_params, SqlTransaction trans, SqlConnection conn, bool RegistrarErrores, int TimeOut)
        {
            DataTable l_Datos = new DataTable();
            // If neither a connection argument nor the default connection exists, nothing runs and
            // an empty table is returned.
            if (conn == null) conn = Globals.sqlConn;
            if (conn == null)
                return l_Datos;

            if (trans == null) if (conn.State == ConnectionState.Closed) conn.Open();
            SqlDataAdapter l_Adaptador = new SqlDataAdapter();
            SqlCommand l_Comando = new SqlCommand();

            try
            {
                l_Comando.CommandText = p_Procedimiento;
                if (p_params != null)
                {
                    foreach (ParamProcedimiento p in p_params.Params)
                    {
                        // Only name, SQL type and value are applied here. Size and
                        // DireccionParametro from ParamProcedimiento are ignored, so every
                        // parameter goes in as input with its size inferred from the value.
                        l_Comando.Parameters.Add(new SqlParameter(p.Nombre, p.TipoDatoSql));
                        l_Comando.Parameters[p.Nombre].Value = p.Valor;
                        // This method copies Type into TypeName for table-valued parameters, as
                        // EjecutarComandoSQL does.
                        if (p.TipoDatoSql == SqlDbType.Structured && p.Type != string.Empty)
                        {
                            l_Comando.Parameters[p.Nombre].TypeName = p.Type;
                        }
                    }
                }
                // Text mode means p_Procedimiento is a SQL batch, and its @names bind to the
                // parameters added above.
                l_Comando.CommandType = CommandType.Text;
                // Runs even when a transaction is passed. In that case the transaction's
                // connection is expected to be open already.
                if (conn.State == ConnectionState.Closed) conn.Open();
                l_Comando.Connection = conn;
                if (trans != null)
                {
                    l_Comando.Transaction = trans;
                }

                // ADO.NET treats 0 as no limit.
                l_Comando.CommandTimeout = TimeOut;

                l_Adaptador.SelectCommand = l_Comando;
                // Only Fill is timed, so parameter setup and the size estimate below are not
                // counted toward the slow-query threshold.
                DateTime ini = DateTime.Now;
                l_Adaptador.Fill(l_Datos);
                DateTime fin = DateTime.Now;
                registrarTiempoEjecucion(conn, p_Procedimiento, p_params, ini, fin);

                // Estimates the bytes transferred by serializing the result, schema included, as
                // XML into memory, and adds the length to Globals.Transferencia. The cost grows
                // with the size of the result.
                long transferido = 0;
                using (System.IO.Stream s = new System.IO.MemoryStream())
                {
                    string nombreTabla = l_Datos.TableName;
                    // WriteXml refuses an unnamed table, so a name is set for the write and the
                    // original name is restored afterwards.
                    if (string.IsNullOrEmpty(nombreTabla)) l_Datos.TableName = "Tabla";
                    l_Datos.WriteXml(s, XmlWriteMode.WriteSchema);
                    l_Datos.TableName = nombreTabla;
                    transferido = s.Length;
                }
                Globals.Transferencia += transferido;

                return l_Datos;
            }
            catch (SqlException ex)
            {
                // Timeouts and all other SQL errors both return an empty, column-less table.
                if(ex.Message.Contains("Timeout") && trans==null)
                {
                    return new DataTable();
                }
                return new DataTable();
            }
            catch (InvalidOperationException ex)
            {
                // Matches the open-DataReader-on-this-Command error and runs the query again with
                // the same arguments. The retry goes through the overload that resets the timeout
                // to 60 seconds.
                if(ex.Message.Contains("DataReader") && ex.Message.Contains("Command"))
                {
                    return EjecutarConsultaSQL(p_Procedimiento, p_params, trans, conn, RegistrarErrores);
                }
                return new DataTable();
            }
            catch (Exception ex)
            {
                string comando = l_Comando.CommandText;
                foreach (SqlParameter par in l_Comando.Parameters)
                {
                    if (par.Value != null) comando = comando.Replace("@" + par.ParameterName, par.Value.ToString());
                }
                comando = comando.Replace("FROM", "\n FROM");
                comando = comando.Replace("WHERE", "\n WHERE");
                comando = comando.Replace("AND", "\n AND");
                comando = comando.Replace(",", "\n,");

                // Any other exception also ends in an empty table.
                return new DataTable();
            }
            finally
            {
                // Runs on success and failure alike. The connection is closed only when no
                // transaction was passed, and this includes a connection the caller supplied.
                UltimaInstruccion = l_Comando.CommandText;
                if (conn != null && conn.State == ConnectionState.Open && trans == null)
                    conn.Close();
            }
        }
        /// <summary>
        /// Reads connection strings from the CAD_CONN column of the server list, decrypts each with
        /// Globals.CryptPass and runs the same query on each server. Returns null when the list has
        /// no rows. A server that fails contributes an empty table, which adds no rows.
        /// </summary>
        public static DataTable EjecutarConsultaSQLAllDatabases(string p_Procedimiento, ListaParamsProc p_params)
        {
            DataTable dtCadenasConn = new Capa_Negocio.Administracion.ConsultaServidor().ConsultaServidoresColasSQL();
            DataTable dtFinal = null;
            foreach (DataRow drCadena in dtCadenasConn.Rows)
            {
                SqlConnection sqlConn = new SqlConnection(Crypt.Decrypt(Convert.ToString(drCadena["CAD_CONN"]), Globals.CryptPass));
                DataTable dtCurrenty = EjecutarConsultaSQL(p_Procedimiento, p_params, null, sqlConn);
                // The first result's columns define the combined table. Clone copies only the
                // schema, so the first rows arrive through the Merge below.
                if (dtFinal == null)
                    dtFinal = dtCurrenty.Clone();
                // Without a primary key, Merge appends rows. Two servers returning 3 and 4 rows
                // give 7 rows.
                dtFinal.Merge(dtCurrenty);
            }
            return dtFinal;
        }

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        public static int EjecutarComandoSQL(string p_Procedimiento)
        {
            return EjecutarComandoSQL(p_Procedimiento, null);
        }

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params)
        {
            // The cast picks the SqlTransaction overload, because a bare null would match both the
            // SqlConnection and SqlTransaction overloads.
            return EjecutarComandoSQL(p_Procedimiento, p_params, (SqlTransaction)null);
        }
        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params, SqlTransaction p_Transaccion)
        {
            return EjecutarComandoSQL(p_Procedimiento, p_params, null, true, p_Transaccion);
        }
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params, SqlConnection conn)
        {
            return EjecutarComandoSQL(p_Procedimiento, p_params, conn, true, null);
        }
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params, SqlConnection conn, bool RegistrarErrores)
        {
            return EjecutarComandoSQL(p_Procedimiento, p_params, conn, RegistrarErrores, null);
        }

        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params, SqlConnection conn, bool RegistrarErrores, SqlTransaction p_Transaccion)
        {
            // Zero remaining attempts means a dropped connection is not retried.
            return EjecutarComandoSQL(p_Procedimiento, p_params, conn, RegistrarErrores, p_Transaccion, 0);
        }
        /// <summary>
        /// Ejecuta un procedimiento
        /// </summary>
        /// <param name="p_Procedimiento">Nombre del procedimiento</param>
        /// <param name="p_params">Parámetros del procedimiento</param>
        public static int EjecutarComandoSQL(string p_Procedimiento, ListaParamsProc p_params, SqlConnection conn, bool RegistrarErrores, SqlTransaction p_Transaccion, int IntentosRestantes)
        {
            // With an expired licence, any SQL text that contains one of the listed names as a
            // substring is not executed and reports 1. A listed name such as Clientes also matches
            // ClientesHist.
            if (Globals.LicenciaCaducada && Globals.ListTablasStoredsReadOnly.Any(s => p_Procedimiento.Contains(s)))
                return 1;

            SqlCommand cmd = new SqlCommand();
            try
            {
                // This sits inside try, so a missing default connection raises an exception here
                // that the general catch turns into -1.
                if (conn == null) conn = Globals.sqlConn;
                if (p_Transaccion == null) if (conn.State == ConnectionState.Closed) conn.Open();
                cmd.CommandText = p_Procedimiento;
                cmd.CommandType = CommandType.Text;
                if (p_params != null)
                {
                    foreach (ParamProcedimiento p in p_params.Params)
                    {
                        cmd.Parameters.Add(new SqlParameter(p.Nombre, p.TipoDatoSql));
                        cmd.Parameters[p.Nombre].Value = p.Valor;
                        if (p.TipoDatoSql == SqlDbType.Structured && p.Type != string.Empty)
                        {
                            cmd.Parameters[p.Nombre].TypeName = p.Type;
                        }
                    }
                }
                cmd.Connection = conn;
                if (conn.State == ConnectionState.Closed) conn.Open();

                if (p_Transaccion != null)
                {
                    cmd.Transaction = p_Transaccion;
                }

                DateTime ini = DateTime.Now;
                int valorResultado = cmd.ExecuteNonQuery();
                DateTime fin = DateTime.Now;
                registrarTiempoEjecucion(conn, p_Procedimiento, p_params, ini, fin);

                // ExecuteNonQuery gives -1 for batches without a row count, such as SET NOCOUNT ON
                // or DDL. That value is remapped to -2 so -1 can mean failure. Returning 0 means
                // no rows matched.
                if (valorResultado == -1) return -2;
                return valorResultado;
            }
            catch (SqlException ex)
            {
                // Retries only a dropped TCP connection, outside a transaction, while attempts
                // remain. Starting from 2 allows up to three executions. The nested call reopens
                // the connection if it is closed.
                if(ex.Message.Contains("provider: TCP Provider, error: 0")
                    && p_Transaccion==null
                    && IntentosRestantes>0)
                {
                    return EjecutarComandoSQL(p_Procedimiento, p_params, conn, RegistrarErrores, p_Transaccion, IntentosRestantes-1);
                }
                return -1;
            }
            catch (Exception ex)
            {
                string comando = cmd.CommandText;
                // Building the readable statement text is skipped when the message reports a
                // DELETE conflict.
                bool registrar = !ex.Message.Contains("The DELETE statement conflicted");

                if (registrar)
                {
                    foreach (SqlParameter par in cmd.Parameters)
                    {
                        if (par.Value != null) comando = comando.Replace("@" + par.ParameterName, par.Value.ToString());
                    }
                    comando = comando.Replace("FROM", "\n FROM");
                    comando = comando.Replace("WHERE", "\n WHERE");
                    comando = comando.Replace("AND", "\n AND");
                    comando = comando.Replace(",", "\n,");
                }

                return -1;
            }
            finally
            {
                // Same closing rule as the query worker: an open connection is closed only when no
                // transaction is in use.
                if (conn != null && conn.State == ConnectionState.Open && p_Transaccion == null)
                    conn.Close();
            }
        }
        /// <summary>
        /// Runs the command on every listed server, even after one fails. An empty server list
        /// returns true.
        /// </summary>
        public static bool EjecutarComandoSQLAllDatabases(string p_Procedimiento, ListaParamsProc p_params)
        {
            DataTable dtCadenasConn = new Capa_Negocio.Administracion.ConsultaServidor().ConsultaServidoresColasSQL();
            bool valorResultado = true;
            foreach (DataRow drCadena in dtCadenasConn.Rows)
            {
                SqlConnection sqlConn = new SqlConnection(Crypt.Decrypt(Convert.ToString(drCadena["CAD_CONN"]), Globals.CryptPass));
                int resultado = EjecutarComandoSQL(p_Procedimiento, p_params, sqlConn, true, null);
                // A result of -1, from a caught exception, marks the run false; -2 from a batch
                // with no row count is a success. Every database is still executed after one fails.
                if (resultado == -1) valorResultado = false;
            }
            return valorResultado;
        }
        #endregion

        #region - Métodos ADO. Lamadas las Stored Procedure -
        /// <summary>
        /// Llamada a la stored procedure del nombre que le entra por parámetro
        /// </summary>
        /// <param name="NombreStoredProcedure">Nombre de la stored procedure por la que se quiere hacer la llamada</param>
        /// <param name="p_params">Parámetros de entrada y salida de la stored procedure</param>
        /// <param name="Conn">Conexión que se va a utilizar</param>
        /// <returns>Devuelve la lista de parámetros de la stored procedure</returns>
        public static List<SqlParameter> LlamarStoredProcedure(string NombreStoredProcedure, List<SqlParameter> p_params, SqlConnection Conn)
        {
            return LlamarStoredProcedure(NombreStoredProcedure, p_params, Conn, null);
        }
        /// <summary>
        /// Stored-procedure mode lets output and return-value parameters be written back into the
        /// caller's SqlParameter objects, which is why the same list is returned. Execution errors
        /// are swallowed, so outputs then keep their previous values.
        /// </summary>
        public static List<SqlParameter> LlamarStoredProcedure(string NombreStoredProcedure, List<SqlParameter> p_params, SqlConnection Conn, SqlTransaction trans)
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = NombreStoredProcedure;
            cmd.Connection = Conn;
            cmd.CommandType = CommandType.StoredProcedure;

            if (trans != null) cmd.Transaction = trans;

            foreach (SqlParameter param in p_params)
            {
                // A SqlParameter can belong to only one command's collection. Passing the same
                // objects to a second call therefore fails at this Add, which sits outside the
                // try.
                cmd.Parameters.Add(param);
            }
            try
            {
                Conn.InfoMessage += new System.Data.SqlClient.SqlInfoMessageEventHandler(conn_InfoMessage);
                if (Conn.State == ConnectionState.Closed) Conn.Open();
                // Fixed at 300 seconds, separate from the query and command timeouts above.
                cmd.CommandTimeout = 300;
                // Cleared right before execution so MensajeRetornoSQL reflects this call's PRINT
                // and informational messages.
                logPrintsSQL = string.Empty;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Without a transaction the connection is always closed. With one, it is left open
                // for commit or rollback.
                if (trans == null) if (Conn.State == ConnectionState.Open) Conn.Close();
            }
            return p_params;
        }

        /// <summary>
        /// Appends each server message with a line break, in the order the server sends them.
        /// </summary>
        private static void conn_InfoMessage(object sender, System.Data.SqlClient.SqlInfoMessageEventArgs e)
        {
            logPrintsSQL += e.Message + Environment.NewLine;
        }
        #endregion

        #region - Métodos internos -

        /// <summary>
        /// Abre una transacción sobre la conexión por defecto
        /// </summary>
        public static SqlTransaction AbrirTransaccion()
        {
            return AbrirTransaccion(Globals.sqlConn);
        }

        /// <summary>
        /// Abre una transacción sobre la conexión indicada como parámetro
        /// </summary>
        /// <param name="conn">Conexión sobre la cual se establecerá la transacción</param>
        public static SqlTransaction AbrirTransaccion(SqlConnection conn)
        {
            // Opens the connection if needed. It stays open until CommitTransaccion or
            // RollbackTransaccion closes it.
            if (conn.State == ConnectionState.Closed) conn.Open();
            return conn.BeginTransaction();
        }

        /// <summary>
        /// Cierra una transacción sobre la conexión por defecto
        /// </summary>
        /// <param name="trans">Transacción que se cerrará</param>
        public static bool CommitTransaccion(SqlTransaction trans)
        {
            return CommitTransaccion(trans, Globals.sqlConn);
        }

        /// <summary>
        /// Cierra una transacción sobre la conexión indicada como parámetro
        /// </summary>
        /// <param name="trans">Transacción que se cerrará</param>
        /// <param name="conn">Conexión sobre la que se había abierto la transacción que se cerrará</param>
        public static bool CommitTransaccion(SqlTransaction trans, SqlConnection conn)
        {
            // A null transaction counts as a successful commit and leaves the connection
            // untouched.
            if (trans == null) return true;
            try
            {
                // An InvalidOperationException, for example when the transaction was already
                // completed, returns false. Other exceptions propagate. In every case finally
                // closes conn, so conn must be the transaction's connection.
                trans.Commit();
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
        }

        /// <summary>
        /// RollBack de la transacción sobre la conexión por defecto
        /// </summary>
        /// <param name="trans">Transacción que se cerrará</param>
        public static void RollbackTransaccion(SqlTransaction trans)
        {
            RollbackTransaccion(trans, Globals.sqlConn);
        }

        /// <summary>
        /// RollBack de la transacción sobre la conexión indicada como parámetro
        /// </summary>
        /// <param name="trans">Transacción que se cerrará</param>
        /// <param name="conn">Conexión sobre la que se había abierto la transacción que se cerrará</param>
        public static void RollbackTransaccion(SqlTransaction trans, SqlConnection conn)
        {
            // Requires a non-null transaction. Closes the connection right after the rollback.
            trans.Rollback();
            conn.Close();
        }
        #endregion

        #region - Otros -
        /// <summary>
        /// Builds a parameter with an explicit size only when Size has a value, then sets its
        /// value. The result is meant for the List&lt;SqlParameter&gt; that LlamarStoredProcedure
        /// takes.
        /// </summary>
        public static void AnadirParametro(List<SqlParameter> parametros, string Nombre, SqlDbType tipo, int? Size, object Valor)
        {
            SqlParameter param;

            if (!Size.HasValue)
                param = new SqlParameter(Nombre, tipo);
            else
                param = new SqlParameter(Nombre, tipo, Size.Value);
            param.Value = Valor;
            parametros.Add(param);
        }

        /// <summary>
        /// Reports statements slower than Globals.TimeLimitChivatoSql, using a strict greater-than
        /// test. With a limit of 1000, a 1000 ms call is not reported and a 1001 ms call is.
        /// Convert.ToInt32 rounds to even, so 1000.5 becomes 1000.
        /// </summary>
        public static void registrarTiempoEjecucion(SqlConnection conn, string consulta, ListaParamsProc parametros, DateTime ini, DateTime fin)
        {
            int milis = Convert.ToInt32((fin - ini).TotalMilliseconds);
            if (milis > Globals.TimeLimitChivatoSql)
            {
                // The payload carries database name, elapsed time, SQL text and the parameter
                // list. Json.NET serializes the list through its public Params property and each
                // parameter's public properties.
                Dictionary<string, object> send = new Dictionary<string, object>();
                send["database"] = conn.Database;
                send["time"] = milis.ToString() + " millisecs";
                send["sql"] = consulta;
                send["params"] = parametros;
                string param = JsonConvert.SerializeObject(send);
                // The JSON is escaped with Uri.EscapeUriString and appended as the content query
                // value.
                consulta = Uri.EscapeUriString(param);
                try
                {
                    // The request is synchronous, so the slow call also waits for the report. Any
                    // failure is swallowed, so reporting never turns a successful database call
                    // into an error.
                    new System.Net.WebClient().DownloadString("https://alerts.example/app/tools/discordmessage.php?alerta=volcanointerfacesql&content=" + consulta);
                }
                catch (Exception) { }
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds one parameter: name, SQL type, direction, value, size and table-type name. The first
    /// three constructors set size to -1 and leave the type name null.
    /// </summary>
    public class ParamProcedimiento
    {
        private string _nombre;
        private SqlDbType _tipoDatoSql;
        private ParameterDirection _direccionParametro;
        private object _valor;
        /// <summary>
        /// The workers in this file do not read size or direction; only LlamarStoredProcedure
        /// callers that build SqlParameter themselves control them.
        /// </summary>
        private int _size;
        /// <summary>
        /// Copied to TypeName for Structured parameters whenever it is not the empty string. A null
        /// value also passes that check, so TypeName is then set to null.
        /// </summary>
        private string _type;

        public ParamProcedimiento(string p_nombre, SqlDbType p_tipo, object p_valor)
        {
            _nombre = p_nombre;
            _tipoDatoSql = p_tipo;
            _direccionParametro = ParameterDirection.Input;
            _valor = p_valor;
            _size = -1;
        }
        public ParamProcedimiento(string p_nombre, SqlDbType p_tipo, ParameterDirection p_direccion, object p_valor)
        {
            _nombre = p_nombre;
            _tipoDatoSql = p_tipo;
            _direccionParametro = p_direccion;
            _valor = p_valor;
            _size = -1;
        }

        public ParamProcedimiento(string p_nombre, SqlDbType p_tipo, ParameterDirection p_direccion, object p_valor, int p_size)
        {
            _nombre = p_nombre;
            _tipoDatoSql = p_tipo;
            _direccionParametro = p_direccion;
            _valor = p_valor;
            _size = p_size;
        }

        public ParamProcedimiento(string p_nombre, SqlDbType p_tipo, ParameterDirection p_direccion, object p_valor, int p_size, string p_type)
        {
            _nombre = p_nombre;
            _tipoDatoSql = p_tipo;
            _direccionParametro = p_direccion;
            _valor = p_valor;
            _size = p_size;
            _type = p_type;
        }

        public string Nombre { get { return _nombre; } set { _nombre = value; } }
        public SqlDbType TipoDatoSql { get { return _tipoDatoSql; } set { _tipoDatoSql = value; } }
        public ParameterDirection DireccionParametro { get { return _direccionParametro; } set { _direccionParametro = value; } }
        public object Valor { get { return _valor; } set { _valor = value; } }
        public int Size { get { return _size; } set { _size = value; } }
        public string Type { get { return _type; } set { _type = value; } }
        public override string ToString()
        {
            // Formats as name and value, for example "@id -> 5".
            return string.Format("{0} -> {1}", _nombre, _valor);
        }
    }

    /// <summary>
    /// Wraps an untyped ArrayList that the workers enumerate as ParamProcedimiento. Any other
    /// object placed through Params causes an InvalidCastException at execution.
    /// </summary>
    public class ListaParamsProc
    {
        private ArrayList _lista;

        public ListaParamsProc()
        {
            _lista = new ArrayList();
        }
        /// <summary>
        /// Returns the live list itself, so callers can add, remove or reorder parameters directly.
        /// </summary>
        public ArrayList Params
        {
            get { return _lista; }
        }

        public void Add(ParamProcedimiento p_param)
        {
            _lista.Add(p_param);
        }
        public void Add(string p_nombre, SqlDbType p_tipo, object p_valor)
        {
            _lista.Add(new ParamProcedimiento(p_nombre, p_tipo, p_valor));
        }
        public void Add(string p_nombre, SqlDbType p_tipo, ParameterDirection p_direccion, object p_valor)
        {
            _lista.Add(new ParamProcedimiento(p_nombre, p_tipo, p_direccion, p_valor));
        }
        public void Add(string p_nombre, SqlDbType p_tipo, ParameterDirection p_direccion, object p_valor, int p_size)
        {
            _lista.Add(new ParamProcedimiento(p_nombre, p_tipo, p_direccion, p_valor, p_size));
        }

        /// <summary>
        /// Overload for table-valued parameters: direction Input, size 0, and the table type name
        /// that the workers copy to TypeName when the type is Structured.
        /// </summary>
        public void Add(string p_nombre, SqlDbType p_tipo, object p_valor, string p_type)
        {
            _lista.Add(new ParamProcedimiento(p_nombre, p_tipo, ParameterDirection.Input, p_valor, 0, p_type));
        }

        public ParamProcedimiento EncuentraParam(string p_nombre)
        {
            foreach (ParamProcedimiento p in _lista)
            {
                if (p.Nombre.Equals(p_nombre))
                {
                    return p;
                }
            }
            return null;

        }
    }
}
