/*
 * Runs SQL on an OLE DB connection using its own parameter list types. EjecutarConsultaSQL fills a
 * DataTable and closes the connection when done, while EjecutarComandoSQL executes a non-query and
 * leaves the connection open. InsertarDesdeDataTable builds one INSERT from the DataTable's
 * columns and calls EjecutarComandoSQL once per row. None of these methods throws on a database
 * error: the query returns an empty table, the command returns -1 and the bulk insert returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

namespace Capa_Negocio
{
    #region BDAccessDOTNET

    public class InterfaceAccess
    {
        /// <summary>
        /// Opens the connection if it is closed, and the finally block closes it whenever it is
        /// open, even if the caller passed it in already open. OLE DB binds CommandType.Text
        /// parameters by position, not by name, so the list order must match the order of the
        /// placeholders in the SQL.
        /// </summary>
        public static DataTable EjecutarConsultaSQL(string p_Procedimiento, ListaAccessParamProc p_params, OleDbConnection conn)
        {
            if (conn.State == ConnectionState.Closed) conn.Open();

            DataTable _return = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.CommandText = p_Procedimiento;
                // Asignar parámetros del proceso
                if (p_params != null)
                {
                    foreach (AccessParamProcedimiento param in p_params.Params)
                    {
                        cmd.Parameters.Add(new OleDbParameter(param.Nombre, param.TipoDatoSql));
                        cmd.Parameters[param.Nombre].Value = param.Valor;
                    }
                }

                cmd.CommandType = CommandType.Text;
                if (conn.State == ConnectionState.Closed) conn.Open();
                cmd.Connection = conn;
                da.SelectCommand = cmd;
                da.Fill(_return);

                return _return;
            }
            catch (Exception)
            {
                // Any exception produces a table with no rows, which looks the same to the caller
                // as a query that matched nothing.
                return new DataTable();
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open) conn.Close();
            }
        }

        /// <summary>
        /// Returns the number of rows affected, or -1 on any exception. It opens a closed
        /// connection but does not close it, so InsertarDesdeDataTable can reuse the same open
        /// connection for every row.
        /// </summary>
        public static Int32 EjecutarComandoSQL(string p_Procedimiento, ListaAccessParamProc p_params, OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.CommandText = p_Procedimiento;
                cmd.CommandType = CommandType.Text;
                if (p_params != null)
                {
                    foreach (AccessParamProcedimiento param in p_params.Params)
                    {
                        cmd.Parameters.Add(new OleDbParameter(param.Nombre, param.TipoDatoSql));
                        cmd.Parameters[param.Nombre].Value = param.Valor;
                    }
                }
                cmd.Connection = conn;
                if (conn.State == ConnectionState.Closed) conn.Open();
                Int32 _result = cmd.ExecuteNonQuery();
                return _result;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
            }
        }

        public static bool InsertarDesdeDataTable(DataTable dt, string NombreTabla, OleDbConnection conn)
        {
            bool _sReturn = true;

            try
            {
                OleDbDataAdapter _da = new OleDbDataAdapter();
                _da.InsertCommand = new OleDbCommand();

                string _sql = "INSERT INTO " + NombreTabla + " VALUES ({PARAMETROS}) ";
                string _params = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    _params += "@" + dt.Columns[i].ColumnName + ",";
                }
                // Drops the trailing comma. With zero columns the string is empty, Remove(-1)
                // throws, and the catch turns that into false.
                _params = _params.Remove(_params.Length - 1);
                _sql = _sql.Replace("{PARAMETROS}", _params);

                foreach (DataRow dr in dt.Rows)
                {
                    ListaAccessParamProc _lstParams = new ListaAccessParamProc();
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        OleDbType _type;

                        // Maps column types: Int32 becomes Integer, DateTime becomes Date and
                        // Decimal becomes Currency. Every other type, double and bool included, is
                        // sent as VarChar.
                        if (dt.Columns[i].DataType == typeof(Int32)) _type = OleDbType.Integer;
                        else if (dt.Columns[i].DataType == typeof(DateTime)) _type = OleDbType.Date;
                        else if (dt.Columns[i].DataType == typeof(Decimal)) _type = OleDbType.Currency;
                        else _type = OleDbType.VarChar;

                        _lstParams.Add(dt.Columns[i].ColumnName, _type, dr[dt.Columns[i].ColumnName]);
                        // Handles text longer than 255 characters. For DESC_ITINERARIO the
                        // parameter type is switched to LongVarWChar and the full text is kept;
                        // for any other column the value is cut to its first 255 characters.
                        // Params[i] is the parameter just added, because exactly one parameter is
                        // added per column, in column order.
                        if (_type == OleDbType.VarChar)
                        {
                            string _value = Convert.ToString(dr[dt.Columns[i].ColumnName]);
                            if (_value.Length > 255 && dt.Columns[i].ColumnName == "DESC_ITINERARIO") ((AccessParamProcedimiento)_lstParams.Params[i]).TipoDatoSql = OleDbType.LongVarWChar;
                            else if (_value.Length > 255) ((AccessParamProcedimiento)_lstParams.Params[i]).Valor = _value.Substring(0, 255);
                        }
                    }

                    // Sends one command per row. A failed row only sets the result to false and
                    // the loop goes on, so a false return can follow a partial insert.
                    int _result = EjecutarComandoSQL(_sql, _lstParams, conn);
                    if (_result != 1)
                    {
                        _sReturn = false;
                    }
                }
            }
            catch (Exception)
            {
                _sReturn = false;
            }

            return _sReturn;
        }

    }

    /// <summary>
    /// Holds one named, typed parameter for the OLE DB helpers. The three-argument constructor sets
    /// Size to -1.
    /// </summary>
    public class AccessParamProcedimiento
    {
        private string _nombre;
        private OleDbType _tipoDatoOleDb;
        private object _valor;
        private int _size;

        public AccessParamProcedimiento(string p_nombre, OleDbType p_tipo, object p_valor)
        {
            _nombre = p_nombre;
            _tipoDatoOleDb = p_tipo;
            _valor = p_valor;
            _size = -1;
        }

        public AccessParamProcedimiento(string p_nombre, OleDbType p_tipo, object p_valor, int p_size)
        {
            _nombre = p_nombre;
            _tipoDatoOleDb = p_tipo;
            _valor = p_valor;
            _size = p_size;
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public OleDbType TipoDatoSql
        {
            get { return _tipoDatoOleDb; }
            set { _tipoDatoOleDb = value; }
        }

        public object Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }

    /// <summary>
    /// Keeps AccessParamProcedimiento items in the order they were added, which is the order they
    /// are bound to placeholders. Params returns the live list, so a change made to an item after
    /// Add, as InsertarDesdeDataTable does, reaches the command built from it.
    /// </summary>
    public class ListaAccessParamProc
    {
        private System.Collections.ArrayList _lista;
        public ListaAccessParamProc()
        {
            _lista = new System.Collections.ArrayList();
        }

        public System.Collections.ArrayList Params
        {
            get { return _lista; }
        }

        public void Add(string p_nombre, OleDbType p_tipo, object p_valor)
        { _lista.Add(new AccessParamProcedimiento(p_nombre, p_tipo, p_valor)); }
    }
    #endregion

}
