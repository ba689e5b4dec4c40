/*
 * Loads, saves and changes rows of FACTURA_CABECERA_COBRO. Each row is keyed by company,
 * COD_FACTURA, COD_EMPRESA, SERIE and ID_COBRO. Insert numbers the new row from
 * ConsultaFacturaCabeceraCobro, then writes it and a FacturaCabeceraCobroLog entry on one
 * transaction; it opens and ends that transaction itself only when the inherited TRANS is null.
 * Update, Delete and ContabilizarCobros run on whatever TRANS holds, and Delete goes through a
 * stored procedure instead of SQL text. ContabilizarCobros marks rows as transferred when their
 * FACTURA_CABECERA row has CONTABILIZADO = 'S', narrowed by WHERE clauses that
 * CrearStringFiltrosEnlaceContableCobros builds from a filter dictionary.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace Capa_Negocio
{
    public class FacturaCabeceraCobro: ObjetoTransaccional

    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
        private string _COD_FACTURA;
        private Int32 _COD_EMPRESA;
        private string _SERIE;
        private Int32 _ID_COBRO;
        private Int32 _COD_FORMA_COBRO;
        /// <summary>
        /// DateTime.MinValue is the "no date" sentinel: Insert and Update send NULL to the database
        /// in its place.
        /// </summary>
        private DateTime _FECHA;
        private decimal _IMPORTE;
        private string _NOTAS;
        private string _ID_GUID;
        private string _NOMBRE_ORIGINAL;
        private bool _TRASPASADO;
        /// <summary>
        /// Zero means no transfer user; Insert and Update write NULL for any value of zero or
        /// below.
        /// </summary>
        private Int32 _COD_USUARIO_TRASPASO = 0;
        private DateTime _FECHA_HORA_TRASPASO;
        private string _PRODUCTO;
        private string _ID_TRANSACCION;


        #region Propiedades

        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }


        public Int32 COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }


        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }


        /// <summary>
        /// Insert always overwrites this with a newly allocated number, so only Update, Delete and
        /// LlenaDatos use a value set from outside.
        /// </summary>
        public Int32 ID_COBRO
        {
            get { return _ID_COBRO; }
            set { _ID_COBRO = value; }
        }


        /// <summary>
        /// Zero is sent as NULL by Insert and Update, so zero cannot be stored as a real payment
        /// form code.
        /// </summary>
        public Int32 COD_FORMA_COBRO
        {
            get { return _COD_FORMA_COBRO; }
            set { _COD_FORMA_COBRO = value; }
        }


        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }


        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }


        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }


        /// <summary>
        /// Insert and Update read Length on this, so it must not be null; an empty string is stored
        /// as NULL.
        /// </summary>
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }


        /// <summary>
        /// As with ID_GUID, a null value would fail the Length check in Insert and Update, and an
        /// empty string is stored as NULL.
        /// </summary>
        public string NOMBRE_ORIGINAL
        {
            get { return _NOMBRE_ORIGINAL; }
            set { _NOMBRE_ORIGINAL = value; }
        }


        public bool TRASPASADO
        {
            get { return _TRASPASADO; }
            set { _TRASPASADO = value; }
        }


        public Int32 COD_USUARIO_TRASPASO
        {
            get { return _COD_USUARIO_TRASPASO; }
            set { _COD_USUARIO_TRASPASO = value; }
        }


        public DateTime FECHA_HORA_TRASPASO
        {
            get { return _FECHA_HORA_TRASPASO; }
            set { _FECHA_HORA_TRASPASO = value; }
        }

        /// <summary>
        /// Both null and empty are stored as NULL, because the save methods test it with
        /// String.IsNullOrEmpty.
        /// </summary>
        public string PRODUCTO
        {
            get { return _PRODUCTO; }
            set { _PRODUCTO = value; }
        }

        public string ID_TRANSACCION
        {
            get { return _ID_TRANSACCION; }
            set { _ID_TRANSACCION = value; }
        }

        #endregion Propiedades


        #region Constructor

        public FacturaCabeceraCobro()
        {
            Init();
        }

        /// <summary>
        /// Sets each field to the sentinel that the save methods turn into NULL (0, empty string,
        /// DateTime.MinValue). Strings start empty rather than null, so the Length checks in Insert
        /// and Update do not throw on a fresh object.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _ID_COBRO = 0;
            _COD_FORMA_COBRO = 0;
            _FECHA = DateTime.MinValue;
            _IMPORTE = 0;
            _NOTAS = string.Empty;
            _ID_GUID = string.Empty;
            _NOMBRE_ORIGINAL = string.Empty;
            _TRASPASADO = false;
            _COD_USUARIO_TRASPASO = 0;
            _FECHA_HORA_TRASPASO = DateTime.MinValue;
            _PRODUCTO = string.Empty;
            _ID_TRANSACCION = string.Empty;
        }
        #endregion Constructor


        #region Metodos Publicos

        /// <summary>
        /// Returns the row count from the INSERT, or -1 when either the data insert or the log
        /// insert reports no rows.
        /// </summary>
        public int Insert()
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            SqlTransaction _TRANS = null;

            // A caller that set TRANS keeps control of commit and rollback. Otherwise Insert opens
            // its own transaction and must end it below.
            if (this.TRANS == null) { _TRANS = InterfaceSQL.AbrirTransaccion(); }
            else { _TRANS = this.TRANS; }

            string sSQL = "INSERT INTO FACTURA_CABECERA_COBRO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO, COD_FORMA_COBRO, FECHA, IMPORTE, NOTAS, ID_GUID, NOMBRE_ORIGINAL, TRASPASADO, COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO, PRODUCTO, ID_TRANSACCION) " +
                "VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @ID_COBRO, @COD_FORMA_COBRO, @FECHA, @IMPORTE, @NOTAS, @ID_GUID, @NOMBRE_ORIGINAL, @TRASPASADO, @COD_USUARIO_TRASPASO, @FECHA_HORA_TRASPASO, @PRODUCTO, @ID_TRANSACCION);";

            // The lookup runs on the same transaction as the INSERT, so it sees rows already
            // written within that transaction.
            ConsultaFacturaCabeceraCobro cons = new ConsultaFacturaCabeceraCobro();
            cons.TRANS = _TRANS;
            // The new number is RecuperaId's result plus one: if it returns 3 for this invoice,
            // company and series, the row gets ID_COBRO 4. Any ID_COBRO the caller set beforehand
            // is discarded.
            this.ID_COBRO = cons.RecuperaId(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE) + 1;

            // The company comes from Globals, not from the object, so every row is written under
            // the current session's company.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            lstParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            if (this.COD_FORMA_COBRO == 0)
                lstParams.Add("COD_FORMA_COBRO", SqlDbType.Int, DBNull.Value);
            else
                lstParams.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
            // An unset date (MinValue) goes to the database as NULL instead of as the year-1
            // value.
            if (this.FECHA == DateTime.MinValue)
                lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            if (this.ID_GUID.Length > 0)
                lstParams.Add("ID_GUID", SqlDbType.NVarChar, this.ID_GUID);
            else
                lstParams.Add("ID_GUID", SqlDbType.NVarChar, DBNull.Value);
            if (this.NOMBRE_ORIGINAL.Length > 0)
                lstParams.Add("NOMBRE_ORIGINAL", SqlDbType.NVarChar, this.NOMBRE_ORIGINAL);
            else
                lstParams.Add("NOMBRE_ORIGINAL", SqlDbType.NVarChar, DBNull.Value);
            lstParams.Add("TRASPASADO", SqlDbType.Bit, this.TRASPASADO);
            // Only positive user codes are written. Zero or a negative code becomes NULL, which
            // matches the <= 0 test in Update.
            if (this.COD_USUARIO_TRASPASO > 0)
                lstParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, this.COD_USUARIO_TRASPASO);
            else
                lstParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value);
            if (this.FECHA_HORA_TRASPASO == DateTime.MinValue)
                lstParams.Add("FECHA_HORA_TRASPASO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_HORA_TRASPASO", SqlDbType.DateTime, FECHA_HORA_TRASPASO);
            if (!String.IsNullOrEmpty(PRODUCTO))
                lstParams.Add("PRODUCTO", SqlDbType.VarChar, this.PRODUCTO);
            else
                lstParams.Add("PRODUCTO", SqlDbType.VarChar, DBNull.Value);

            if (!String.IsNullOrEmpty(ID_TRANSACCION))
                lstParams.Add("ID_TRANSACCION", SqlDbType.VarChar, this.ID_TRANSACCION);
            else
                lstParams.Add("ID_TRANSACCION", SqlDbType.VarChar, DBNull.Value);

            // Retorno holds the number of rows the INSERT affected; a successful single-row insert
            // gives 1.
            int Retorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, _TRANS);

            // The log row copies the full key, including the ID_COBRO just allocated. Because it
            // shares _TRANS, a rollback removes the log entry together with the data row.
            FacturaCabeceraCobroLog log = new FacturaCabeceraCobroLog();
            log.TRANS = _TRANS;
            log.COD_FACTURA = this.COD_FACTURA;
            log.COD_EMPRESA = this.COD_EMPRESA;
            log.SERIE = this.SERIE;
            log.ID_COBRO = this.ID_COBRO;

            log.COD_USUARIO = Globals.LoggedUserID;
            log.USUARIO = Globals.LoggedUser;
            // The creation stamp is in UTC, while ContabilizarCobros stamps its transfer time with
            // local DateTime.Now.
            log.FECHA_HORA_UTC_CREACION = DateTime.UtcNow;

            log.MAC_EQUIPO_CREACION = Globals.MaquinaMac;
            log.NOMBRE_EQUIPO_CREACION = Globals.MaquinaNombrePC;

            // retEliminar holds the log insert's result, and success depends on it just as on
            // Retorno.
            int retEliminar = log.Insert();

            // Both results must be positive. For example, Retorno 1 and log 1 commit and return 1,
            // while log 0 rolls back and returns -1. When the caller supplied TRANS, neither
            // commit nor rollback happens here, so the caller must act on the -1 itself.
            if (Retorno > 0 && retEliminar > 0)
            {
                if (this.TRANS == null) InterfaceSQL.CommitTransaccion(_TRANS);
                return Retorno;
            }
            else
            {
                if (this.TRANS == null) InterfaceSQL.RollbackTransaccion(_TRANS);
                return -1;
            }
        }


        /// <summary>
        /// Rewrites every column of the row whose key matches the object's key fields and returns
        /// the row count. A result of 0 means no row matched. The key columns are set to the same
        /// values they are matched on, so this method cannot change a row's key.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRet;

            ListaParamsProc lstParams = new ListaParamsProc();

            // ID_COMPANY is matched against Globals.ID_COMPANY, so rows from another company are
            // never touched even if the other key fields match.
            sSQL = "UPDATE FACTURA_CABECERA_COBRO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, ID_COBRO=@ID_COBRO, COD_FORMA_COBRO=@COD_FORMA_COBRO, FECHA=@FECHA, IMPORTE=@IMPORTE, NOTAS=@NOTAS, ID_GUID=@ID_GUID, NOMBRE_ORIGINAL=@NOMBRE_ORIGINAL, TRASPASADO=@TRASPASADO, COD_USUARIO_TRASPASO=@COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO=@FECHA_HORA_TRASPASO, PRODUCTO=@PRODUCTO, ID_TRANSACCION=@ID_TRANSACCION WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            lstParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            if (this.COD_FORMA_COBRO == 0)
                lstParams.Add("COD_FORMA_COBRO", SqlDbType.Int, DBNull.Value);
            else
                lstParams.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
            if (this.FECHA == DateTime.MinValue)
                lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            if (this.ID_GUID.Length > 0)
                lstParams.Add("ID_GUID", SqlDbType.NVarChar, this.ID_GUID);
            else
                lstParams.Add("ID_GUID", SqlDbType.NVarChar, DBNull.Value);
            if (this.NOMBRE_ORIGINAL.Length > 0)
                lstParams.Add("NOMBRE_ORIGINAL", SqlDbType.NVarChar, this.NOMBRE_ORIGINAL);
            else
                lstParams.Add("NOMBRE_ORIGINAL", SqlDbType.NVarChar, DBNull.Value);
            lstParams.Add("TRASPASADO", SqlDbType.Bit, this.TRASPASADO);
            // The comparison is written the other way round from Insert, but the outcome is the
            // same: only a positive user code is stored.
            if (this.COD_USUARIO_TRASPASO <= 0)
                lstParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value);
            else
                lstParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, this.COD_USUARIO_TRASPASO);
            if (this.FECHA_HORA_TRASPASO == DateTime.MinValue)
                lstParams.Add("FECHA_HORA_TRASPASO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_HORA_TRASPASO", SqlDbType.DateTime, FECHA_HORA_TRASPASO);
            if (!String.IsNullOrEmpty(PRODUCTO))
                lstParams.Add("PRODUCTO", SqlDbType.VarChar, this.PRODUCTO);
            else
                lstParams.Add("PRODUCTO", SqlDbType.VarChar, DBNull.Value);

            if (!String.IsNullOrEmpty(ID_TRANSACCION))
                lstParams.Add("ID_TRANSACCION", SqlDbType.VarChar, this.ID_TRANSACCION);
            else
                lstParams.Add("ID_TRANSACCION", SqlDbType.VarChar, DBNull.Value);

            // Runs on this.TRANS directly, with no transaction of its own and no log entry, unlike
            // Insert.
            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, this.TRANS);

            return iRet;
        }


        /// <summary>
        /// Delegates the cancellation to STORED_ANULAR_FACTURA_COBRO. It passes the row key, the
        /// reason text and the current user and machine, and returns the procedure's
        /// PROCESO_CORRECTO output flag.
        /// </summary>
        public bool Delete(String motivo)
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();

            lstParams.Add(new SqlParameter() { ParameterName = "@ID_COMPANY", SqlDbType = SqlDbType.Int, Value = Globals.ID_COMPANY });
            lstParams.Add(new SqlParameter() { ParameterName = "@COD_FACTURA", SqlDbType = SqlDbType.NVarChar, Value = this.COD_FACTURA });
            lstParams.Add(new SqlParameter() { ParameterName = "@COD_EMPRESA", SqlDbType = SqlDbType.Int, Value = this.COD_EMPRESA });
            lstParams.Add(new SqlParameter() { ParameterName = "@SERIE", SqlDbType = SqlDbType.NVarChar, Value = this.SERIE });
            lstParams.Add(new SqlParameter() { ParameterName = "@ID_COBRO", SqlDbType = SqlDbType.Int, Value = this.ID_COBRO });
            lstParams.Add(new SqlParameter() { ParameterName = "@MOTIVO", SqlDbType = SqlDbType.NVarChar, Value = motivo });
            lstParams.Add(new SqlParameter() { ParameterName = "@COD_USUARIO", SqlDbType = SqlDbType.Int, Value = Globals.LoggedUserID });
            lstParams.Add(new SqlParameter() { ParameterName = "@USUARIO", SqlDbType = SqlDbType.NVarChar, Value = Globals.LoggedUser });
            lstParams.Add(new SqlParameter() { ParameterName = "@MAC_EQUIPO", SqlDbType = SqlDbType.NVarChar, Value = Globals.MaquinaMac });
            lstParams.Add(new SqlParameter() { ParameterName = "@NOMBRE_EQUIPO", SqlDbType = SqlDbType.NVarChar, Value = Globals.MaquinaNombrePC });
            // The output flag must stay the last parameter added, because the return statement
            // reads the last element of the returned list.
            lstParams.Add(new SqlParameter() { ParameterName = "@PROCESO_CORRECTO", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Output });

            List<SqlParameter> parametrosOUT = InterfaceSQL.LlamarStoredProcedure("STORED_ANULAR_FACTURA_COBRO", lstParams, Globals.sqlConn, this.TRANS);

            // The flag is read by position (Count - 1), not by name, so adding a parameter after
            // PROCESO_CORRECTO would change what is read.
            return Convert.ToBoolean(parametrosOUT[parametrosOUT.Count - 1].Value);
        }


        /// <summary>
        /// Copies a column into its property only when the row's table has that column and the
        /// value's string form is not empty. DBNull.ToString() is empty, so a NULL column leaves
        /// the property at its current value, such as Init's sentinel. Missing columns are skipped
        /// the same way, which lets partial query results fill the object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0) this.COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("SERIE") != -1)
                if (dr["SERIE"].ToString().Length > 0) this.SERIE = Convert.ToString(dr["SERIE"]);

            if (dr.Table.Columns.IndexOf("ID_COBRO") != -1)
                if (dr["ID_COBRO"].ToString().Length > 0) this.ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]);

            if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO") != -1)
                if (dr["COD_FORMA_COBRO"].ToString().Length > 0) this.COD_FORMA_COBRO = Convert.ToInt32(dr["COD_FORMA_COBRO"]);

            // A NULL FECHA keeps DateTime.MinValue, which a later Update sends back to the
            // database as NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) this.FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0) this.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) this.NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0) this.ID_GUID = Convert.ToString(dr["ID_GUID"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_ORIGINAL") != -1)
                if (dr["NOMBRE_ORIGINAL"].ToString().Length > 0) this.NOMBRE_ORIGINAL = Convert.ToString(dr["NOMBRE_ORIGINAL"]);
            // Only non-empty values reach Convert.ToBoolean, so a NULL TRASPASADO leaves the
            // property at false.
            if (dr.Table.Columns.IndexOf("TRASPASADO") != -1)
                if (dr["TRASPASADO"].ToString().Length > 0) this.TRASPASADO = Convert.ToBoolean(dr["TRASPASADO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1)
                if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0) this.COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO") != -1)
                if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0) this.FECHA_HORA_TRASPASO = Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("PRODUCTO") != -1)
                if (dr["PRODUCTO"].ToString().Length > 0) this.PRODUCTO = Convert.ToString(dr["PRODUCTO"]);
            if (dr.Table.Columns.IndexOf("ID_TRANSACCION") != -1)
                if (dr["ID_TRANSACCION"].ToString().Length > 0) this.ID_TRANSACCION = Convert.ToString(dr["ID_TRANSACCION"]);
        }
        #endregion Metodos Publicos

        #region Metodos privados

        /// <summary>
        /// Marca como traspasados los cobros de facturas contabilizadas que cumplen los filtros.
        /// </summary>
        /// <param name="filtros">Filtra para la consulta de los datos.</param>
        /// <returns>Nº Registros afectados, si es 0 no hay registros afectados, -1 error interno.</returns>
        public int ContabilizarCobros(Dictionary<string, object> filtros, int codUsuario)
        {
            // Returns the row count of the UPDATE; 0 means no row matched the conditions.
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // A codUsuario of -1 stores NULL as the transfer user, and any other value is stored
            // as given.
            if (codUsuario != -1)
                ListaParametros.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, codUsuario);
            else
                ListaParametros.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value);
            // Every row marked in one call gets the same local timestamp, because it is taken once
            // and passed as a parameter.
            ListaParametros.Add("FECHA_HORA_TRASPASO", SqlDbType.DateTime, DateTime.Now);

            // Uses the UPDATE ... FROM ... JOIN form so the WHERE clause can test FACTURA_CABECERA
            // columns. Rows change only if their invoice header exists on the four shared key
            // columns and has CONTABILIZADO = 'S'.
            string sSQL = "UPDATE " +
                            "\tFCC " +
                            "SET " +
                            "\tFCC.TRASPASADO = 1, " +
                            "\tFCC.COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO, " +
                            "\tFCC.FECHA_HORA_TRASPASO = @FECHA_HORA_TRASPASO " +
                            "FROM " +
                            "    FACTURA_CABECERA_COBRO FCC " +
                            "    JOIN FACTURA_CABECERA FC ON ( " +
                            "        FCC.ID_COMPANY = FC.ID_COMPANY " +
                            "        AND FCC.COD_FACTURA = FC.COD_FACTURA " +
                            "        AND FCC.COD_EMPRESA = FC.COD_EMPRESA " +
                            "        AND FCC.SERIE = FC.SERIE " +
                            "    ) " +
                            "WHERE " +
                            "\tFCC.ID_COMPANY = @ID_COMPANY " +
                            "    AND FC.CONTABILIZADO = 'S' " +
                            "    {FILTROS} ";

            // The filter builder adds its parameters to the same list that is then executed, so
            // each @ name placed in the SQL text has a bound value.
            sSQL = sSQL.Replace("{FILTROS}", CrearStringFiltrosEnlaceContableCobros(ref ListaParametros, filtros));

            return InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParametros, this.TRANS);
        }

        /// <summary>
        /// Returns a string of " AND ..." clauses for the table aliases FCC and FC, adding one
        /// parameter for each value used. Keys it does not recognise are ignored, and an empty
        /// dictionary returns " " so only the base conditions apply. AddOrUpdateParam is used so
        /// that a name already present in the list is replaced rather than duplicated.
        /// </summary>
        internal string CrearStringFiltrosEnlaceContableCobros(ref ListaParamsProc parametros, Dictionary<string, object> filtros)
        {
            string filtroWhere = "";
            if (filtros.ContainsKey("FECHA_INI"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_INI", SqlDbType.Date, filtros["FECHA_INI"]);
                filtroWhere += " AND FCC.FECHA >= @FECHA_INI ";
            }

            if (filtros.ContainsKey("FECHA_FIN"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_FIN", SqlDbType.Date, filtros["FECHA_FIN"]);
                filtroWhere += " AND FCC.FECHA <= @FECHA_FIN ";
            }

            // FECHA_MIN repeats the lower bound of FECHA_INI under its own parameter. When both
            // are given, both must hold, so the later date wins: INI on 1 January and MIN on 1
            // March keep rows from 1 March onward.
            if (filtros.ContainsKey("FECHA_MIN"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_MIN", SqlDbType.Date, filtros["FECHA_MIN"]);
                filtroWhere += " AND FCC.FECHA >= @FECHA_MIN ";
            }

            if (filtros.ContainsKey("FECHA_MAX"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_MAX", SqlDbType.Date, filtros["FECHA_MAX"]);
                filtroWhere += " AND FCC.FECHA <= @FECHA_MAX ";
            }

            if (filtros.ContainsKey("COD_EMPRESA"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "COD_EMPRESA", SqlDbType.Int, filtros["COD_EMPRESA"]);
                filtroWhere += " AND FCC.COD_EMPRESA=@COD_EMPRESA ";
            }

            if (filtros.ContainsKey("COD_CLIENTE"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "COD_CLIENTE", SqlDbType.Int, filtros["COD_CLIENTE"]);
                filtroWhere += " AND FC.COD_CLIENTE=@COD_CLIENTE ";
            }

            // Only a false value adds a condition, which excludes rows already transferred, NULL
            // included. A true value or a missing key leaves transferred rows in.
            if (filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(filtros["BCONTABILIZADAS"]))
                {
                    filtroWhere += " AND (FCC.TRASPASADO <> 1 OR FCC.TRASPASADO IS NULL) ";
                }
            }

            // The filter key is SERIE_FACT, but it constrains FCC.SERIE through its own parameter
            // name.
            if (filtros.ContainsKey("SERIE_FACT"))
            {
                Utiles.AddOrUpdateParam(ref parametros, "SERIE_FACT", SqlDbType.NVarChar, filtros["SERIE_FACT"]);

                filtroWhere += " AND FCC.SERIE = @SERIE_FACT ";
            }

            // Expands the list into one parameter per code. For ["A","B"] this adds
            // COD_FACTURA_IN_0 and COD_FACTURA_IN_1 and produces IN
            // (@COD_FACTURA_IN_0,@COD_FACTURA_IN_1).
            if (filtros.ContainsKey("LIST_CODIGOS_FACTURAS"))
            {
                List<String> listCodFacturaTmp = filtros["LIST_CODIGOS_FACTURAS"] as List<string>;
                List<String> listNombresParam = new List<String>();
                for (int i = 0; i < listCodFacturaTmp.Count; i++)
                {
                    string nombreParam = "COD_FACTURA_IN_" + i;
                    Utiles.AddOrUpdateParam(ref parametros, nombreParam, SqlDbType.VarChar, listCodFacturaTmp[i]);
                    listNombresParam.Add("@" + nombreParam);
                }
                // This clause has no leading space. It still joins correctly because the base SQL
                // and each earlier clause end in a space.
                filtroWhere += "AND FCC.COD_FACTURA IN (" + String.Join(",", listNombresParam) + ") ";
            }

            // Keeps a trailing space so that text appended after the placeholder stays separated
            // from the last clause.
            filtroWhere += " ";

            return filtroWhere;
        }
        #endregion Metodos privados
    }
}
