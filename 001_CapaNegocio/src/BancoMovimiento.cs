/*
 * Represents one bank movement stored in table BANCO_MOVIMIENTO. It fills itself from a DataRow
 * through LlenaDatos and writes itself back with parameterized SQL through
 * InterfaceSQL.EjecutarComandoSQL. Rows are found by Globals.ID_COMPANY together with BANCO,
 * PRODUCTO and ID_TRANSACCION. DateTime.MinValue and decimal.MinValue stand for "no value" and are
 * written as NULL. Insert, Update and Delete call EjecutarComandoSQL without a transaction
 * argument, while the two bulk deletes pass the TRANS member this class inherits.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Derives from ObjetoTransaccional, which provides the TRANS member that the bulk delete
    /// methods pass along.
    /// </summary>
    public class BancoMovimiento : ObjetoTransaccional
    {
        /// <summary>
        /// Init sets every string field to string.Empty, so they start non-null and are sent as
        /// empty strings, not NULL.
        /// </summary>
        private string
            _BANCO
            , _PRODUCTO
            , _ID_TRANSACCION
            , _DESCRIPCION
            , _TITULAR
            , _BENEFICIARIO
            , _NOTAS
        ;
        /// <summary>
        /// DateTime.MinValue means "unset" for all three fields; Insert and Update turn it into a
        /// NULL parameter.
        /// </summary>
        private DateTime
            _FECHA_UTC_SINCRONIZACION
            , _FECHA_MOVIMIENTO
            , _FECHA_VALOR
        ;
        /// <summary>
        /// IMPORTE and BALANCE start at 0 and are always sent as values, while IMPORTE_CONCILIADO
        /// starts at decimal.MinValue so it can be told apart from a real zero.
        /// </summary>
        private decimal
            _IMPORTE
            , _BALANCE
            , _IMPORTE_CONCILIADO
        ;
        private bool _MARCADO;
        /// <summary>
        /// Init does not set this field, so it starts at the language default of 0 and stays there
        /// unless set or loaded.
        /// </summary>
        private int _COD_EMPRESA;

        /// <summary>
        /// BANCO, PRODUCTO and ID_TRANSACCION, together with Globals.ID_COMPANY, form the WHERE
        /// filter of Update and Delete, so they identify the row to act on.
        /// </summary>
        public string BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                _BANCO = value;
            }
        }

        public string PRODUCTO
        {
            get
            {
                return _PRODUCTO;
            }

            set
            {
                _PRODUCTO = value;
            }
        }

        public string ID_TRANSACCION
        {
            get
            {
                return _ID_TRANSACCION;
            }

            set
            {
                _ID_TRANSACCION = value;
            }
        }

        /// <summary>
        /// Sent as SqlDbType.DateTime and so keeps the time of day, whereas FECHA_MOVIMIENTO and
        /// FECHA_VALOR are sent as SqlDbType.Date.
        /// </summary>
        public DateTime FECHA_UTC_SINCRONIZACION
        {
            get
            {
                return _FECHA_UTC_SINCRONIZACION;
            }

            set
            {
                _FECHA_UTC_SINCRONIZACION = value;
            }
        }

        public DateTime FECHA_MOVIMIENTO
        {
            get
            {
                return _FECHA_MOVIMIENTO;
            }

            set
            {
                _FECHA_MOVIMIENTO = value;
            }
        }

        public DateTime FECHA_VALOR
        {
            get
            {
                return _FECHA_VALOR;
            }

            set
            {
                _FECHA_VALOR = value;
            }
        }

        public decimal IMPORTE
        {
            get
            {
                return _IMPORTE;
            }

            set
            {
                _IMPORTE = value;
            }
        }

        public decimal BALANCE
        {
            get
            {
                return _BALANCE;
            }

            set
            {
                _BALANCE = value;
            }
        }

        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }

            set
            {
                _DESCRIPCION = value;
            }
        }

        public string TITULAR
        {
            get
            {
                return _TITULAR;
            }

            set
            {
                _TITULAR = value;
            }
        }

        public string BENEFICIARIO
        {
            get
            {
                return _BENEFICIARIO;
            }

            set
            {
                _BENEFICIARIO = value;
            }
        }

        /// <summary>
        /// Leaving this at decimal.MinValue stores NULL, and any other value, 0 included, is stored
        /// as SqlDbType.Money.
        /// </summary>
        public decimal IMPORTE_CONCILIADO
        {
            get
            {
                return _IMPORTE_CONCILIADO;
            }

            set
            {
                _IMPORTE_CONCILIADO = value;
            }
        }

        public string NOTAS
        {
            get
            {
                return _NOTAS;
            }

            set
            {
                _NOTAS = value;
            }
        }

        public bool MARCADO
        {
            get
            {
                return _MARCADO;
            }

            set
            {
                _MARCADO = value;
            }
        }

        /// <summary>
        /// Inserted and rewritten as a column, but not part of the WHERE filter of Update or
        /// Delete.
        /// </summary>
        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }

            set
            {
                _COD_EMPRESA = value;
            }
        }


        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public BancoMovimiento() { Init(); }
        
        /// <summary>
        /// Función interna encargada de inicializar la clase
        /// </summary>
        private void Init()
        {
            _BANCO = string.Empty;
            _PRODUCTO = string.Empty;
            _ID_TRANSACCION = string.Empty;
            _FECHA_UTC_SINCRONIZACION = DateTime.MinValue;
            _FECHA_MOVIMIENTO = DateTime.MinValue;
            _FECHA_VALOR = DateTime.MinValue;
            _IMPORTE = 0;
            _BALANCE = 0;
            _DESCRIPCION = string.Empty;
            _TITULAR = string.Empty;
            _BENEFICIARIO = string.Empty;
            // The sentinel lets a reconciled amount of 0 be stored as 0 while an untouched object
            // stores NULL.
            _IMPORTE_CONCILIADO = decimal.MinValue;
            _NOTAS = string.Empty;
            _MARCADO = false;
        }

        /// <summary>
        /// Inserts every property as a new row and returns whatever EjecutarComandoSQL returns for
        /// the command.
        /// </summary>
        public int Insert()
        {
            string SQL;
            int Result;
            
            var Parametros = new ListaParamsProc();
            SQL = "INSERT INTO BANCO_MOVIMIENTO(ID_COMPANY, BANCO, PRODUCTO, ID_TRANSACCION, FECHA_UTC_SINCRONIZACION, FECHA_MOVIMIENTO, FECHA_VALOR, IMPORTE, BALANCE, DESCRIPCION, TITULAR, BENEFICIARIO, IMPORTE_CONCILIADO, NOTAS, MARCADO, COD_EMPRESA) ";
            SQL += "VALUES(@ID_COMPANY, @BANCO, @PRODUCTO, @ID_TRANSACCION, @FECHA_UTC_SINCRONIZACION, @FECHA_MOVIMIENTO, @FECHA_VALOR, @IMPORTE, @BALANCE, @DESCRIPCION, @TITULAR, @BENEFICIARIO, @IMPORTE_CONCILIADO, @NOTAS, @MARCADO, @COD_EMPRESA);";
            // ID_COMPANY comes from Globals and not from this object, so the row always goes to
            // the current global company.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("BANCO", SqlDbType.VarChar, BANCO);
            Parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
            Parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION);
            // For example, a new object whose sync date was never set sends DBNull here, and the
            // column is stored as NULL.
            if (FECHA_UTC_SINCRONIZACION == DateTime.MinValue) Parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, System.DBNull.Value); else Parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, FECHA_UTC_SINCRONIZACION);
            if (FECHA_MOVIMIENTO == DateTime.MinValue) Parametros.Add("FECHA_MOVIMIENTO", SqlDbType.Date, System.DBNull.Value); else Parametros.Add("FECHA_MOVIMIENTO", SqlDbType.Date, FECHA_MOVIMIENTO);
            if (FECHA_VALOR == DateTime.MinValue) Parametros.Add("FECHA_VALOR", SqlDbType.Date, System.DBNull.Value); else Parametros.Add("FECHA_VALOR", SqlDbType.Date, FECHA_VALOR);
            Parametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            Parametros.Add("BALANCE", SqlDbType.Decimal, BALANCE);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("TITULAR", SqlDbType.VarChar, TITULAR);
            Parametros.Add("BENEFICIARIO", SqlDbType.VarChar, BENEFICIARIO);
            // The test is inverted compared with the date lines above, but it has the same effect:
            // the sentinel becomes DBNull.
            if (IMPORTE_CONCILIADO != decimal.MinValue) Parametros.Add("IMPORTE_CONCILIADO", SqlDbType.Money, IMPORTE_CONCILIADO); else Parametros.Add("IMPORTE_CONCILIADO", SqlDbType.Money, System.DBNull.Value);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("MARCADO", SqlDbType.Bit, MARCADO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            Result = InterfaceSQL.EjecutarComandoSQL(SQL, Parametros);            
            return Result;
        }

        /// <summary>
        /// Rewrites every column of the row that matches the key. The key parameters serve both the
        /// SET list and the WHERE filter, so Update cannot change a key. If BANCO is changed from
        /// "A" to "B" after loading, the command looks for a row with BANCO "B", and the original
        /// row is left as it was.
        /// </summary>
        public int Update()
        {
            string SQL = "UPDATE BANCO_MOVIMIENTO SET " +
            " ID_COMPANY = @ID_COMPANY" +
            ",BANCO = @BANCO" +
            ",PRODUCTO = @PRODUCTO" +
            ",ID_TRANSACCION = @ID_TRANSACCION" +
            ",FECHA_UTC_SINCRONIZACION = @FECHA_UTC_SINCRONIZACION" +
            ",FECHA_MOVIMIENTO = @FECHA_MOVIMIENTO" +
            ",FECHA_VALOR = @FECHA_VALOR" +
            ",IMPORTE = @IMPORTE" +
            ",BALANCE = @BALANCE" +
            ",DESCRIPCION = @DESCRIPCION" +
            ",TITULAR = @TITULAR" +
            ",BENEFICIARIO = @BENEFICIARIO" +
            ",IMPORTE_CONCILIADO = @IMPORTE_CONCILIADO" +
            ",NOTAS = @NOTAS" +
            ",MARCADO = @MARCADO" +
            ",COD_EMPRESA = @COD_EMPRESA" +
            " WHERE ID_COMPANY = @ID_COMPANY AND BANCO = @BANCO AND PRODUCTO = @PRODUCTO AND ID_TRANSACCION = @ID_TRANSACCION";

            // This parameter list matches Insert's list entry for entry, so a column added to one
            // method also needs adding to the other.
            var Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("BANCO", SqlDbType.VarChar, BANCO);
            Parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
            Parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION);
            if (FECHA_UTC_SINCRONIZACION == DateTime.MinValue) Parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, System.DBNull.Value); else Parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, FECHA_UTC_SINCRONIZACION);
            if (FECHA_MOVIMIENTO == DateTime.MinValue) Parametros.Add("FECHA_MOVIMIENTO", SqlDbType.Date, System.DBNull.Value); else Parametros.Add("FECHA_MOVIMIENTO", SqlDbType.Date, FECHA_MOVIMIENTO);
            if (FECHA_VALOR == DateTime.MinValue) Parametros.Add("FECHA_VALOR", SqlDbType.Date, System.DBNull.Value); else Parametros.Add("FECHA_VALOR", SqlDbType.Date, FECHA_VALOR);
            Parametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            Parametros.Add("BALANCE", SqlDbType.Decimal, BALANCE);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("TITULAR", SqlDbType.VarChar, TITULAR);
            Parametros.Add("BENEFICIARIO", SqlDbType.VarChar, BENEFICIARIO);
            if (IMPORTE_CONCILIADO != decimal.MinValue) Parametros.Add("IMPORTE_CONCILIADO", SqlDbType.Money, IMPORTE_CONCILIADO); else Parametros.Add("IMPORTE_CONCILIADO", SqlDbType.Money, System.DBNull.Value);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("MARCADO", SqlDbType.Bit, MARCADO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            return InterfaceSQL.EjecutarComandoSQL(SQL, Parametros);
        }

        /// <summary>
        /// Removes only the row that matches the four key values, and no other property takes part
        /// in the command.
        /// </summary>
        public int Delete()
        {
            string SQL = "DELETE FROM BANCO_MOVIMIENTO WHERE " +
            "   ID_COMPANY = @ID_COMPANY " +
            "   AND BANCO = @BANCO " +
            "   AND PRODUCTO = @PRODUCTO " +
            "   AND ID_TRANSACCION = @ID_TRANSACCION ";

            var Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("BANCO", SqlDbType.VarChar, BANCO);
            Parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
            Parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION);

            return InterfaceSQL.EjecutarComandoSQL(SQL, Parametros);
        }

        /// <summary>
        /// Deletes every movement that belongs to any product of the given connection. A movement
        /// matches when its BANCO equals the connection's SERVICIO and its PRODUCTO equals one of
        /// that connection's product rows. The filter uses only the conexion argument and
        /// Globals.ID_COMPANY, so this instance's own properties play no part.
        /// </summary>
        public int DeleteMovimientosDeUnaConexion(EmpresaConexionBancaria conexion)
        {
            // The T-SQL form DELETE alias FROM ... JOIN removes rows only from BANCO_MOVIMIENTO. A
            // connection with no product rows, or movements whose PRODUCTO matches none of them,
            // leaves nothing to delete.
            string SQL = "DELETE BM" +
            "   FROM " +
            "   EMPRESA_CONEXION_BANCARIA ECB" +
            "   JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON (" +
            "       ECB.ID_COMPANY = ECBP.ID_COMPANY" +
            "       AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA" +
            "       AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA" +
            "   )" +
            "   JOIN BANCO_MOVIMIENTO BM ON (" +
            "       BM.ID_COMPANY = ECB.ID_COMPANY" +
            "       AND BM.BANCO = ECB.SERVICIO" +
            "       AND BM.PRODUCTO = ECBP.PRODUCTO" +
            "   )" +
            "   WHERE" +
            "   ECB.ID_COMPANY = @ID_COMPANY" +
            "   AND ECB.COD_EMPRESA = @COD_EMPRESA" +
            "   AND ECB.COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA ";

            var Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, conexion.COD_EMPRESA);
            Parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, conexion.COD_EMPRESA_CONEXION_BANCARIA);

            // Passing TRANS lets the delete run inside the transaction held by this object, unlike
            // the single-row methods above.
            return InterfaceSQL.EjecutarComandoSQL(SQL, Parametros, TRANS);
        }

        /// <summary>
        /// Same join as DeleteMovimientosDeUnaConexion, narrowed to the single product row
        /// identified by the argument's ID_REGISTRO, so it clears the movements of one product
        /// only.
        /// </summary>
        public int DeleteMovimientosDeUnProducto(EmpresaConexionBancariaProducto producto)
        {
            // Picks one product row by connection and ID_REGISTRO, then deletes movements with the
            // same ID_COMPANY, BANCO (the connection's SERVICIO) and PRODUCTO text.
            string SQL = "DELETE BM" +
            "   FROM" +
            "   EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP" +
            "   JOIN EMPRESA_CONEXION_BANCARIA ECB ON (" +
            "       ECB.ID_COMPANY = ECBP.ID_COMPANY" +
            "       AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA" +
            "       AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA" +
            "   )" +
            "   JOIN BANCO_MOVIMIENTO BM ON (" +
            "       BM.ID_COMPANY = ECBP.ID_COMPANY" +
            "       AND BM.BANCO = ECB.SERVICIO" +
            "       AND BM.PRODUCTO = ECBP.PRODUCTO" +
            "   )" +
            "   WHERE" +
            "   ECBP.ID_COMPANY = @ID_COMPANY" +
            "   AND ECBP.COD_EMPRESA = @COD_EMPRESA" +
            "   AND ECBP.COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA" +
            "   AND ECBP.ID_REGISTRO = @ID_REGISTRO ";

            // COD_EMPRESA and COD_EMPRESA_CONEXION_BANCARIA come from the product argument, and
            // ID_COMPANY again comes from Globals.
            var Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, producto.COD_EMPRESA);
            Parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, producto.COD_EMPRESA_CONEXION_BANCARIA);
            Parametros.Add("ID_REGISTRO", SqlDbType.Int, producto.ID_REGISTRO);

            // Runs on TRANS like the connection-wide delete, so both can take part in the same
            // transaction.
            return InterfaceSQL.EjecutarComandoSQL(SQL, Parametros, TRANS);
        }

        /// <summary>
        /// Copies a column into its property only when the row's table has that column and the
        /// value's text is not empty. Otherwise the property keeps its current value, either the
        /// Init default or an earlier value. For example, if IMPORTE_CONCILIADO is missing or NULL,
        /// it stays decimal.MinValue and a later Update writes NULL again. ID_COMPANY is never read
        /// from the row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // DBNull.ToString() gives an empty string, so NULL columns are skipped. An empty text
            // column is skipped too, so an object that is reused can keep an old value there.
            if (dr.Table.Columns.IndexOf("BANCO") != -1) { if (dr["BANCO"].ToString().Length > 0) BANCO = Convert.ToString(dr["BANCO"]); }
            if (dr.Table.Columns.IndexOf("PRODUCTO") != -1) { if (dr["PRODUCTO"].ToString().Length > 0) PRODUCTO = Convert.ToString(dr["PRODUCTO"]); }
            if (dr.Table.Columns.IndexOf("ID_TRANSACCION") != -1) { if (dr["ID_TRANSACCION"].ToString().Length > 0) ID_TRANSACCION = Convert.ToString(dr["ID_TRANSACCION"]); }
            // Convert.ToDateTime accepts the DateTime value that the DataRow holds. A NULL date
            // never reaches it and stays DateTime.MinValue.
            if (dr.Table.Columns.IndexOf("FECHA_UTC_SINCRONIZACION") != -1) { if (dr["FECHA_UTC_SINCRONIZACION"].ToString().Length > 0) FECHA_UTC_SINCRONIZACION = Convert.ToDateTime(dr["FECHA_UTC_SINCRONIZACION"]); }
            if (dr.Table.Columns.IndexOf("FECHA_MOVIMIENTO") != -1) { if (dr["FECHA_MOVIMIENTO"].ToString().Length > 0) FECHA_MOVIMIENTO = Convert.ToDateTime(dr["FECHA_MOVIMIENTO"]); }
            if (dr.Table.Columns.IndexOf("FECHA_VALOR") != -1) { if (dr["FECHA_VALOR"].ToString().Length > 0) FECHA_VALOR = Convert.ToDateTime(dr["FECHA_VALOR"]); }
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) { if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]); }
            if (dr.Table.Columns.IndexOf("BALANCE") != -1) { if (dr["BALANCE"].ToString().Length > 0) BALANCE = Convert.ToDecimal(dr["BALANCE"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("TITULAR") != -1) { if (dr["TITULAR"].ToString().Length > 0) TITULAR = Convert.ToString(dr["TITULAR"]); }
            if (dr.Table.Columns.IndexOf("BENEFICIARIO") != -1) { if (dr["BENEFICIARIO"].ToString().Length > 0) BENEFICIARIO = Convert.ToString(dr["BENEFICIARIO"]); }
            // Skipping NULL here leaves the decimal.MinValue sentinel in place, so a NULL amount
            // is still NULL after a load and save.
            if (dr.Table.Columns.IndexOf("IMPORTE_CONCILIADO") != -1) { if (dr["IMPORTE_CONCILIADO"].ToString().Length > 0) IMPORTE_CONCILIADO = Convert.ToDecimal(dr["IMPORTE_CONCILIADO"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            // Convert.ToBoolean accepts a bool column value directly. For a text value it parses
            // the words true or false.
            if (dr.Table.Columns.IndexOf("MARCADO") != -1) { if (dr["MARCADO"].ToString().Length > 0) MARCADO = Convert.ToBoolean(dr["MARCADO"]); }
            // If this column is NULL or missing, COD_EMPRESA keeps its current value, which is 0
            // on a new object, and later writes send that value.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
        }
    }
}
