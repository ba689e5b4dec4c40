/*
 * Maps one row of EMPRESA_CONEXION_BANCARIA to an object and provides the queries that read it and
 * its product rows. EmpresaConexionBancaria writes itself through parameterised SQL sent to
 * InterfaceSQL, scoping each statement to Globals.ID_COMPANY and its own COD_EMPRESA and
 * COD_EMPRESA_CONEXION_BANCARIA. LlenaDatos loads it back from a DataRow.
 * ConsultaEmpresaConexionBancaria builds grid queries from a filter dictionary, loads one record
 * by key, and supplies the highest existing connection number, which Insert uses. TRANS, inherited
 * from ObjetoTransaccional, is handed from object to object so that numbering and inserting, and
 * the cascaded delete of movements in Delete, run inside one transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{

    ///<summary>
    ///Representa un registro de la tabla EMPRESA_CONEXION_BANCARIA.
    ///</summary>
    public class EmpresaConexionBancaria : ObjetoTransaccional
    {

        /// <summary>
        /// Backing fields mirror the table columns. Init gives the defaults that LlenaDatos leaves
        /// in place when a column is missing or null.
        /// </summary>
        private int _COD_EMPRESA;
        private int _COD_EMPRESA_CONEXION_BANCARIA;
        private string _TOKEN;
        private string _SERVICIO;
        private string _ID_CONSENTIMIENTO;
        /// <summary>
        /// DateTime.MinValue stands for no consent date, and Insert and Update write it as NULL.
        /// </summary>
        private DateTime _FECHA_CONSENTIMIENTO;
        private bool _ONLINE;

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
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

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public int COD_EMPRESA_CONEXION_BANCARIA
        {
            get
            {
                return _COD_EMPRESA_CONEXION_BANCARIA;
            }
            set
            {
                _COD_EMPRESA_CONEXION_BANCARIA = value;
            }
        }

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public string TOKEN
        {
            get
            {
                return _TOKEN;
            }
            set
            {
                _TOKEN = value;
            }
        }

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public string SERVICIO
        {
            get
            {
                return _SERVICIO;
            }
            set
            {
                _SERVICIO = value;
            }
        }

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public string ID_CONSENTIMIENTO
        {
            get
            {
                return _ID_CONSENTIMIENTO;
            }
            set
            {
                _ID_CONSENTIMIENTO = value;
            }
        }

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public DateTime FECHA_CONSENTIMIENTO
        {
            get
            {
                return _FECHA_CONSENTIMIENTO;
            }
            set
            {
                _FECHA_CONSENTIMIENTO = value;
            }
        }

        ///<summary>
        ///Valor de la propiedad
        ///</summary>
        public bool ONLINE
        {
            get
            {
                return _ONLINE;
            }
            set
            {
                _ONLINE = value;
            }
        }

        ///<summary>
        ///Inicializa una instancia.
        ///</summary>
        public EmpresaConexionBancaria()
        {
            Init();
        }

        private void Init()
        {
            // Inicializa los valores por defecto
            _COD_EMPRESA = 0;
            _COD_EMPRESA_CONEXION_BANCARIA = 0;
            _TOKEN = string.Empty;
            _SERVICIO = string.Empty;
            _ID_CONSENTIMIENTO = string.Empty;
            // MinValue is the value the write methods test for. It lies outside the range of SQL
            // Server's datetime type, which starts in 1753, so it could not be stored as such.
            _FECHA_CONSENTIMIENTO = DateTime.MinValue;
            _ONLINE = false;
        }

        ///<summary>
        ///Inserta el registro en la base de datos.
        ///</summary>
        ///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
        public int Insert()
        {
            string sSql;
            int iRes;

            ListaParamsProc parametros = new ListaParamsProc();

            // The numbering query reuses this object's TRANS, so inside an open transaction it
            // sees rows already inserted there.
            ConsultaEmpresaConexionBancaria objeto = new ConsultaEmpresaConexionBancaria();
            objeto.TRANS = TRANS;
            // The new code is the highest existing code for this company plus one. With codes 1, 2
            // and 5 present, RecuperaId returns 5 and the row gets 6; with none it returns 0 and
            // the row gets 1. Whatever COD_EMPRESA_CONEXION_BANCARIA held before is overwritten,
            // so the caller can read the assigned code after Insert.
            COD_EMPRESA_CONEXION_BANCARIA = objeto.RecuperaId(COD_EMPRESA) + 1;

            sSql = "INSERT INTO EMPRESA_CONEXION_BANCARIA" +
                "(ID_COMPANY, COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA, TOKEN, SERVICIO, ID_CONSENTIMIENTO, FECHA_CONSENTIMIENTO, ONLINE) " +
                "VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_EMPRESA_CONEXION_BANCARIA, @TOKEN, @SERVICIO, @ID_CONSENTIMIENTO, @FECHA_CONSENTIMIENTO, @ONLINE);";

            // ID_COMPANY comes from Globals and never from the object, so every row written is
            // tied to the current company.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
            // An empty or null token or consent id is stored as NULL rather than as an empty
            // string, while SERVICIO is sent as it is.
            if (string.IsNullOrEmpty(TOKEN)) parametros.Add("TOKEN", SqlDbType.VarChar, DBNull.Value); else parametros.Add("TOKEN", SqlDbType.VarChar, TOKEN);
            parametros.Add("SERVICIO", SqlDbType.VarChar, SERVICIO);
            if (string.IsNullOrEmpty(ID_CONSENTIMIENTO)) parametros.Add("ID_CONSENTIMIENTO", SqlDbType.VarChar, DBNull.Value); else parametros.Add("ID_CONSENTIMIENTO", SqlDbType.VarChar, ID_CONSENTIMIENTO);
            // The MinValue date becomes NULL, so a record that never had a consent date keeps the
            // column empty.
            if (FECHA_CONSENTIMIENTO == DateTime.MinValue) parametros.Add("FECHA_CONSENTIMIENTO", SqlDbType.DateTime, DBNull.Value); else parametros.Add("FECHA_CONSENTIMIENTO", SqlDbType.DateTime, FECHA_CONSENTIMIENTO);
            parametros.Add("ONLINE", SqlDbType.Bit, ONLINE);

            // Runs in TRANS, the same transaction as the numbering query above.
            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, TRANS);

            return iRes;
        }

        ///<summary>
        ///Actualiza el registro en la base de datos.
        ///</summary>
        ///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
        public int Update()
        {
            string sSql;
            int iRes;

            ListaParamsProc parametros = new ListaParamsProc();

            // The WHERE clause reuses the SET parameters, so the key columns are rewritten with
            // their own values. The row matched is the one whose key equals the object's current
            // COD_EMPRESA and COD_EMPRESA_CONEXION_BANCARIA, so changing either property before
            // Update targets a different row instead of renaming this one.
            sSql = "UPDATE EMPRESA_CONEXION_BANCARIA SET " +
                "ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA=@COD_EMPRESA_CONEXION_BANCARIA, TOKEN=@TOKEN, SERVICIO=@SERVICIO, ID_CONSENTIMIENTO=@ID_CONSENTIMIENTO, FECHA_CONSENTIMIENTO=@FECHA_CONSENTIMIENTO, ONLINE=@ONLINE" +
                " WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_EMPRESA_CONEXION_BANCARIA=@COD_EMPRESA_CONEXION_BANCARIA;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
            // Unlike Insert, TOKEN and ID_CONSENTIMIENTO are sent as they are, so an empty value
            // is stored as an empty string and not NULL. Only the date keeps the MinValue-to-NULL
            // mapping.
            parametros.Add("TOKEN", SqlDbType.VarChar, TOKEN);
            parametros.Add("SERVICIO", SqlDbType.VarChar, SERVICIO);
            parametros.Add("ID_CONSENTIMIENTO", SqlDbType.VarChar, ID_CONSENTIMIENTO);
            if (FECHA_CONSENTIMIENTO == DateTime.MinValue) parametros.Add("FECHA_CONSENTIMIENTO", SqlDbType.DateTime, DBNull.Value); else parametros.Add("FECHA_CONSENTIMIENTO", SqlDbType.DateTime, FECHA_CONSENTIMIENTO);
            parametros.Add("ONLINE", SqlDbType.Bit, ONLINE);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

            return iRes;
        }

        ///<summary>
        ///Borra el registro en la base de datos.
        ///</summary>
        ///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
        public int Delete()
        {
            // Delete opens its own transaction and stores it in TRANS, replacing any transaction
            // assigned before the call. It commits or rolls back before returning, so it does not
            // join a caller's transaction.
            TRANS = InterfaceSQL.AbrirTransaccion();

            // The movements of this connection are removed first, in the same transaction and
            // before the connection row itself. A negative result rolls everything back and the
            // method returns -1.
            BancoMovimiento bancoMovimiento = new BancoMovimiento();
            bancoMovimiento.TRANS = TRANS;
            int iRes1 = bancoMovimiento.DeleteMovimientosDeUnaConexion(this);
            if (iRes1 < 0)
            {
                InterfaceSQL.RollbackTransaccion(TRANS);
                return -1;
            }

            // The row is matched on the full key: the current company, COD_EMPRESA and
            // COD_EMPRESA_CONEXION_BANCARIA.
            string sSql = "" +
                "DELETE FROM " +
                "	EMPRESA_CONEXION_BANCARIA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "	AND COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA; " +
                "";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);

            int iRes2 = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, TRANS);
            // A failure here also rolls back the movement deletion above, so either both deletions
            // persist or neither does.
            if (iRes2 < 0)
            {
                InterfaceSQL.RollbackTransaccion(TRANS);
                return -1;
            }

            InterfaceSQL.CommitTransaccion(TRANS);

            // The consent is cancelled through PSD2Consent only after the commit, using the TOKEN
            // still held in memory. This step is not reached when either deletion fails, and any
            // value ConsentCancel returns is ignored.
            Capa_Negocio.afterbanks.PSD2Consent psd2Consent = new Capa_Negocio.afterbanks.PSD2Consent
            {
                Token = TOKEN
            };
            psd2Consent.ConsentCancel();

            // Returns the sum of the two command results; the failure paths above return -1
            // instead.
            return iRes1 + iRes2;
        }

        ///<summary>
        ///Rellena las propiedades del objeto a partir de una fila.
        ///</summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is read only when the row's table has it and its text is non-empty.
            // DBNull converts to an empty string, so NULL columns and empty strings leave the
            // property at its current value, which for a fresh object is the Init default. This
            // also lets partial result sets, such as the grid queries, fill an object.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA_CONEXION_BANCARIA") != -1) if (dr["COD_EMPRESA_CONEXION_BANCARIA"].ToString().Length > 0) COD_EMPRESA_CONEXION_BANCARIA = Convert.ToInt32(dr["COD_EMPRESA_CONEXION_BANCARIA"]);
            if (dr.Table.Columns.IndexOf("TOKEN") != -1) if (dr["TOKEN"].ToString().Length > 0) TOKEN = Convert.ToString(dr["TOKEN"]);
            if (dr.Table.Columns.IndexOf("SERVICIO") != -1) if (dr["SERVICIO"].ToString().Length > 0) SERVICIO = Convert.ToString(dr["SERVICIO"]);
            if (dr.Table.Columns.IndexOf("ID_CONSENTIMIENTO") != -1) if (dr["ID_CONSENTIMIENTO"].ToString().Length > 0) ID_CONSENTIMIENTO = Convert.ToString(dr["ID_CONSENTIMIENTO"]);
            if (dr.Table.Columns.IndexOf("FECHA_CONSENTIMIENTO") != -1) if (dr["FECHA_CONSENTIMIENTO"].ToString().Length > 0) FECHA_CONSENTIMIENTO = Convert.ToDateTime(dr["FECHA_CONSENTIMIENTO"]);
            // Convert.ToBoolean reads the bit value. A NULL leaves ONLINE at its Init default,
            // false, which matches how the SoloOffline filter counts NULL as offline.
            if (dr.Table.Columns.IndexOf("ONLINE") != -1) if (dr["ONLINE"].ToString().Length > 0) ONLINE = Convert.ToBoolean(dr["ONLINE"]);
        }

    }///Fin class EmpresaConexionBancaria


    /// <summary>
    /// Read side for EMPRESA_CONEXION_BANCARIA: every query is scoped to Globals.ID_COMPANY and one
    /// COD_EMPRESA, and only RecuperaId runs in TRANS.
    /// </summary>
    public class ConsultaEmpresaConexionBancaria : ObjetoTransaccional
    {

        /// <summary>
        /// Full type name of this class, prefixed to the message of exceptions rethrown by
        /// ConsultaFicha.
        /// </summary>
        private string _sOrigenError;

        ///<summary>
        ///Inicializa una instancia.
        ///</summary>
        public ConsultaEmpresaConexionBancaria()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Keys of the filter dictionary passed to the grid queries; CrearStringFiltros turns each
        /// key present into an extra AND condition.
        /// </summary>
        public enum Filtros
        {
            SoloProductosEnlazados,
            SoloOffline,
            CodEmpresaConexionBancaria,
            // Names the screens use: a manual connection is an offline one.
            Manual = SoloOffline,
            /// <summary>
            /// Same value as CodEmpresaConexionBancaria, so either name selects the same filter.
            /// For the same reason a dictionary cannot hold both an alias and its original, because
            /// Dictionary.Add throws on the duplicate key.
            /// </summary>
            IDEmpresaConexionBancaria = CodEmpresaConexionBancaria
        }

        /// <summary>
        /// Builds the text that replaces {FILTROS} and adds any parameters it needs to the caller's
        /// list. For flag filters only the presence of the key matters and its value is ignored. An
        /// empty dictionary yields a single space, which leaves the WHERE clause unchanged, and a
        /// null dictionary throws on ContainsKey.
        /// </summary>
        private string CrearStringFiltros(ref ListaParamsProc parametros, Dictionary<Filtros, Object> filtros)
        {
            string stringFiltros = "";

            if (filtros.ContainsKey(Filtros.SoloProductosEnlazados))
            {
                // This condition refers to the alias ECBP, so it is valid only in queries that
                // join EMPRESA_CONEXION_BANCARIA_PRODUCTO as ECBP, as ConsultaGridProductos and
                // ConsultaGrid do.
                stringFiltros += " AND ECBP.ENLAZADO = 1 ";
            }

            if (filtros.ContainsKey(Filtros.SoloOffline))
            {
                // A NULL ONLINE counts as offline.
                stringFiltros += " AND (ECB.ONLINE = 0 OR ECB.ONLINE IS NULL) ";
            }

            if (filtros.ContainsKey(Filtros.CodEmpresaConexionBancaria))
            {
                stringFiltros += " AND ECB.COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA ";
                // The value stored under this key is sent as the Int parameter; for example,
                // filtros[CodEmpresaConexionBancaria] = 3 restricts the result to connection 3.
                parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, filtros[Filtros.CodEmpresaConexionBancaria]);
            }
            
            stringFiltros += " ";

            return stringFiltros;
        }

        /// <summary>
        /// Lists the connections of one company, one row per connection and with no product
        /// columns.
        /// </summary>
        public DataTable ConsultaGridBancos(int codEmpresa, Dictionary<Filtros, Object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            string sSql = "" +
                "SELECT " +
                "	ECB.COD_EMPRESA_CONEXION_BANCARIA, " +
                "	ECB.TOKEN, " +
                "	ECB.SERVICIO, " +
                "	ECB.ID_CONSENTIMIENTO, " +
                "	ECB.FECHA_CONSENTIMIENTO " +
                "FROM " +
                "	EMPRESA_CONEXION_BANCARIA ECB " +
                "WHERE " +
                "	ECB.ID_COMPANY = @ID_COMPANY " +
                "	AND ECB.COD_EMPRESA = @COD_EMPRESA " +
                "   {FILTROS} " +
                "";

            sSql = sSql.Replace("{FILTROS}", CrearStringFiltros(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
        }

        /// <summary>
        /// The inner join returns one row per product, so connections that have no product rows are
        /// left out.
        /// </summary>
        public DataTable ConsultaGridProductos(int codEmpresa, Dictionary<Filtros, Object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            string sSql = "" +
                "SELECT " +
                "	ECB.COD_EMPRESA_CONEXION_BANCARIA, " +
                "	ECB.TOKEN, " +
                "	ECB.SERVICIO, " +
                "	ECB.ID_CONSENTIMIENTO, " +
                "	ECB.FECHA_CONSENTIMIENTO, " +
                "	ECBP.ID_REGISTRO, " +
                "	ECBP.PRODUCTO, " +
                "	ECBP.TIPO, " +
                "	ECBP.DESCRIPCION, " +
                "	ECBP.IBAN, " +
                "	ECBP.ENLAZADO " +
                "FROM " +
                "	EMPRESA_CONEXION_BANCARIA ECB " +
                "	JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON ( " +
                "		ECB.ID_COMPANY = ECBP.ID_COMPANY " +
                "		AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA " +
                "		AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA " +
                "	) " +
                "WHERE " +
                "	ECB.ID_COMPANY = @ID_COMPANY " +
                "	AND ECB.COD_EMPRESA = @COD_EMPRESA " +
                "   {FILTROS} " +
                "";

            sSql = sSql.Replace("{FILTROS}", CrearStringFiltros(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
        }

        /// <summary>
        /// Unfiltered form: it passes an empty dictionary, giving every connection of the company
        /// together with its products.
        /// </summary>
        public DataTable ConsultaGrid(int codEmpresa)
        {
            return ConsultaGrid(codEmpresa, new Dictionary<Filtros, Object>());
        }

        /// <summary>
        /// The LEFT JOIN keeps connections without products, returning each once with the ECBP
        /// columns NULL. A connection with three products yields three rows.
        /// </summary>
        public DataTable ConsultaGrid(int codEmpresa, Dictionary<Filtros, Object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            string sSql = "" +
                "SELECT " +
                "	ECB.COD_EMPRESA_CONEXION_BANCARIA, " +
                "	ECB.TOKEN, " +
                "	ECB.SERVICIO, " +
                "	ECB.ID_CONSENTIMIENTO, " +
                "	ECB.FECHA_CONSENTIMIENTO, " +
                "	ECBP.ID_REGISTRO, " +
                "	ECBP.PRODUCTO, " +
                "	ECBP.TIPO, " +
                "	ECBP.DESCRIPCION, " +
                "	ECBP.IBAN, " +
                "	ECBP.ENLAZADO " +
                "FROM " +
                "	EMPRESA_CONEXION_BANCARIA ECB " +
                "	LEFT JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON ( " +
                "		ECB.ID_COMPANY = ECBP.ID_COMPANY " +
                "		AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA " +
                "		AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA " +
                "	) " +
                "WHERE " +
                "	ECB.ID_COMPANY = @ID_COMPANY " +
                "	AND ECB.COD_EMPRESA = @COD_EMPRESA " +
                "   {FILTROS} " +
                "";

            sSql = sSql.Replace("{FILTROS}", CrearStringFiltros(ref parametros, filtros));

            return InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
        }

        ///<summary>
        ///Ejecuta una SELECT teniendo filtro los campos de las claves primarias.
        ///</summary>
        public DataTable ConsultaFicha(int COD_EMPRESA, int COD_EMPRESA_CONEXION_BANCARIA)
        {
            DataTable tablaDatos;

            ListaParamsProc parametros = new ListaParamsProc();

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
                // Filters on the primary key columns, so at most one row comes back, or none when
                // the key does not exist.
                tablaDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_CONEXION_BANCARIA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_EMPRESA_CONEXION_BANCARIA=@COD_EMPRESA_CONEXION_BANCARIA;", parametros);
            }
            catch (Exception exc)
            {
                // Any failure is rethrown as a plain Exception whose message is the type name
                // followed directly by the original message. The original exception is not
                // attached as an inner exception.
                throw new Exception(_sOrigenError + exc.Message);
            }

            return tablaDatos;
        }

        ///<summary>
        ///Instancia un objeto EmpresaConexionBancaria y le asigna los valores contenidos en la base de datos.
        ///</summary>
        public EmpresaConexionBancaria CargarFicha(int COD_EMPRESA, int COD_EMPRESA_CONEXION_BANCARIA)
        {
            EmpresaConexionBancaria miRegistro = new EmpresaConexionBancaria();

            // When the key is not found the loop does not run, and the returned object keeps the
            // Init defaults, with both codes at 0.
            foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA).Rows)
            {
                miRegistro.LlenaDatos(dr);
            }

            return miRegistro;
        }

        /// <summary>
        /// Returns the highest COD_EMPRESA_CONEXION_BANCARIA for the company, or 0 when it has
        /// none; Insert adds 1 to this value.
        /// </summary>
        public int RecuperaId(int codEmpresa)
        {
            string sSql = "" +
                "SELECT " +
                "	MAX(COD_EMPRESA_CONEXION_BANCARIA) as MAX_REG " +
                "FROM " +
                "	EMPRESA_CONEXION_BANCARIA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            // Runs in TRANS, so it counts rows inserted earlier in the same transaction.
            DataTable tabla = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros, TRANS);

            foreach (DataRow row in tabla.Rows)
            {
                // MAX over no rows yields one row holding NULL, whose text is empty, so the method
                // returns 0. Otherwise the value of the first row is returned at once.
                string str = row["MAX_REG"].ToString();
                if (str == string.Empty) return 0;
                return Convert.ToInt32(str);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }

    }///Fin class ConsultaEmpresaConexionBancaria
}///Fin namespace
