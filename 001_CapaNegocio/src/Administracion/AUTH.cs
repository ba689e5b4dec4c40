/*
 * Loads one row of the AUTH table into an object and writes it back. LlenaDatos copies columns
 * from a DataRow into the properties. Insert, Update and Delete build parameterized SQL from those
 * same properties and run it through InterfaceSQL.EjecutarComandoSQL on Globals.sqlConnAuth. Each
 * of the three write methods returns -1 without touching the database unless Globals.ID_COMPANY is
 * 9999. Zero IDs and MinValue dates are written as NULL, and NULL columns are skipped on read, so
 * a row that is loaded and then saved keeps its NULLs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// Holds one AUTH row keyed by ID_COMPANY. A new instance starts from Init's defaults, and
    /// LlenaDatos only overwrites the columns that are present and non-empty in the row, so any
    /// field it skips keeps its default.
    /// </summary>
    public class Auth
    {
        #region [INIT]
        private string _sOrigenError;
        /// <summary>
        /// Runs Init so every property has a defined value before LlenaDatos or a write method
        /// reads it. Without this, string fields would be null rather than empty.
        /// </summary>
        public Auth()
        {
            Init();
        }

        /// <summary>
        /// Sets every field to the value that Insert and Update treat as empty. For
        /// COD_CLIENTE_OBMERIX and ID_SERVIDOR_API that value is 0, and for both dates it is
        /// MinValue; these are all sent as NULL. The constructor runs Init once, and LlenaDatos
        /// never calls it.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_EMP = string.Empty;
            _ID_SERVIDOR = 0;
            _FECHA_EXP = DateTime.MinValue;
            _TIPO_EMPRESA = string.Empty;
            _PAIS = string.Empty;
            _ID_SERVIDOR_ALMACENAMIENTO = 0;
            _ID_SERVIDOR_OV = 0;
            _NUMERO_FLOTA = 0;
            _APIKEY = string.Empty;
            _NUMERO_CONDUCTORES_DRIVER = 0;
            _PRECIO_CONDUCTOR_DRIVER = 1M;
            _COD_CLIENTE_OBMERIX = 0;
            _LIST_COD_CLIENTE_OBMERIX = string.Empty;
            _PRECIO_VEHICULO_LOCALIZA = 1M;
            _PRECIO_BASE_ALARM = Convert.ToDecimal(9.9);
            _PRECIO_LLAMADA_ALARM = Convert.ToDecimal(0.3);
            _OBSERVACIONES = string.Empty;
            _ID_SERVIDOR_API = 0;
            _SEGUIMIENTO = false;
            _REVISADO = false;
            _PRECIO_VEHICULO_COMUNICACION_FOMENTO = 0;
            _FECHA_AVISO_IMPAGO = DateTime.MinValue;
        }

        #endregion 

        #region [PROPIEDADES]
        /// <summary>
        /// Identifies the row. Update uses it both in the WHERE clause and as the value it assigns,
        /// so Update can never move a row to another ID_COMPANY. Delete removes every row that has
        /// this value.
        /// </summary>
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get{return _ID_COMPANY;}
            set{_ID_COMPANY = value;}
        }

        private string _COD_EMP;
        public string COD_EMP
        {
            get {return _COD_EMP;}
            set { _COD_EMP = value; }
        }

        private int _ID_SERVIDOR;
        public int ID_SERVIDOR
        {
            get { return _ID_SERVIDOR; }
            set { _ID_SERVIDOR = value; }
        }

        /// <summary>
        /// MinValue here means "no date": Insert and Update send it as NULL, and LlenaDatos leaves
        /// it at MinValue when the column is NULL.
        /// </summary>
        private DateTime _FECHA_EXP;
        public DateTime FECHA_EXP
        {
            get { return _FECHA_EXP; }
            set { _FECHA_EXP = value; }
        }

        private string _TIPO_EMPRESA;
        public string TIPO_EMPRESA
        {
            get { return _TIPO_EMPRESA; }
            set { _TIPO_EMPRESA = value; }
        }

        private string _PAIS;
        public string PAIS
        {
            get { return _PAIS; }
            set { _PAIS = value; }
        }

        private int _ID_SERVIDOR_ALMACENAMIENTO;
        public int ID_SERVIDOR_ALMACENAMIENTO
        {
            get { return _ID_SERVIDOR_ALMACENAMIENTO; }
            set { _ID_SERVIDOR_ALMACENAMIENTO = value; }
        }

        private int _ID_SERVIDOR_OV;
        public int ID_SERVIDOR_OV
        {
            get { return _ID_SERVIDOR_OV; }
            set { _ID_SERVIDOR_OV = value; }
        }

        private int _NUMERO_FLOTA;
        public int NUMERO_FLOTA
        {
            get { return _NUMERO_FLOTA; }
            set { _NUMERO_FLOTA = value; }
        }

        private string _APIKEY;
        public string APIKEY
        {
            get { return _APIKEY; }
            set { _APIKEY = value; }
        }

        private int _NUMERO_CONDUCTORES_DRIVER;
        public int NUMERO_CONDUCTORES_DRIVER
        {
            get { return _NUMERO_CONDUCTORES_DRIVER; }
            set { _NUMERO_CONDUCTORES_DRIVER = value; }
        }

        /// <summary>
        /// Defaults to 1 rather than 0, so an Insert with this property unset stores 1, not NULL.
        /// </summary>
        private decimal _PRECIO_CONDUCTOR_DRIVER;
        public decimal PRECIO_CONDUCTOR_DRIVER
        {
            get { return _PRECIO_CONDUCTOR_DRIVER; }
            set { _PRECIO_CONDUCTOR_DRIVER = value; }
        }

        /// <summary>
        /// Zero is the "no value" marker. Insert and Update turn it into NULL, so a real code of 0
        /// cannot be stored through this class.
        /// </summary>
        private int _COD_CLIENTE_OBMERIX;
        public int COD_CLIENTE_OBMERIX
        {
            get { return _COD_CLIENTE_OBMERIX; }
            set { _COD_CLIENTE_OBMERIX = value; }
        }

        /// <summary>
        /// Goes to the database as NVarChar, unlike the VarChar string columns COD_EMP,
        /// TIPO_EMPRESA, PAIS and APIKEY. Changing the SqlDbType would change how non-ASCII text is
        /// sent.
        /// </summary>
        private string _LIST_COD_CLIENTE_OBMERIX;
        public string LIST_COD_CLIENTE_OBMERIX
        {
            get { return _LIST_COD_CLIENTE_OBMERIX; }
            set { _LIST_COD_CLIENTE_OBMERIX = value; }
        }

        private decimal _PRECIO_VEHICULO_LOCALIZA;
        public decimal PRECIO_VEHICULO_LOCALIZA
        {
            get { return _PRECIO_VEHICULO_LOCALIZA; }
            set { _PRECIO_VEHICULO_LOCALIZA = value; }
        }

        /// <summary>
        /// Init seeds this and PRECIO_LLAMADA_ALARM from double literals through Convert.ToDecimal,
        /// which yields 9.9m and 0.3m. They are written exactly as held, never as NULL.
        /// </summary>
        private decimal _PRECIO_BASE_ALARM;
        public decimal PRECIO_BASE_ALARM
        {
            get { return _PRECIO_BASE_ALARM; }
            set { _PRECIO_BASE_ALARM = value; }
        }

        private decimal _PRECIO_LLAMADA_ALARM;
        public decimal PRECIO_LLAMADA_ALARM
        {
            get { return _PRECIO_LLAMADA_ALARM; }
            set { _PRECIO_LLAMADA_ALARM = value; }
        }

        private string _OBSERVACIONES;
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        /// <summary>
        /// Uses the same zero-to-NULL rule as COD_CLIENTE_OBMERIX. Unlike ID_SERVIDOR,
        /// ID_SERVIDOR_ALMACENAMIENTO and ID_SERVIDOR_OV, a 0 here is never written as 0.
        /// </summary>
        private int _ID_SERVIDOR_API;
        public int ID_SERVIDOR_API
        {
            get { return _ID_SERVIDOR_API; }
            set { _ID_SERVIDOR_API = value; }
        }

        private bool _SEGUIMIENTO;
        public bool SEGUIMIENTO
        {
            get { return _SEGUIMIENTO; }
            set { _SEGUIMIENTO = value; }
        }

        private bool _REVISADO;
        public bool REVISADO
        {
            get { return _REVISADO; }
            set { _REVISADO = value; }
        }

        private decimal _PRECIO_VEHICULO_COMUNICACION_FOMENTO;
        public decimal PRECIO_VEHICULO_COMUNICACION_FOMENTO
        {
            get { return _PRECIO_VEHICULO_COMUNICACION_FOMENTO; }
            set { _PRECIO_VEHICULO_COMUNICACION_FOMENTO = value; }
        }

        /// <summary>
        /// Uses the same MinValue-to-NULL rule on write, and the same skip-on-NULL rule on read, as
        /// FECHA_EXP.
        /// </summary>
        private DateTime _FECHA_AVISO_IMPAGO;
        public DateTime FECHA_AVISO_IMPAGO
        {
            get { return _FECHA_AVISO_IMPAGO; }
            set { _FECHA_AVISO_IMPAGO = value; }
        }
        #endregion //PROPIEDADES

        #region [FUNCIONES DE MANTENIMIENTO BÁSICAS]

        /// <summary>
        /// Adds a new AUTH row built from every property, including ID_COMPANY. The command runs
        /// inside the caller's transaction, and this method neither commits nor rolls it back. Its
        /// return value is whatever EjecutarComandoSQL returns, or -1 when the company guard fails.
        /// </summary>
        public int Insert(SqlTransaction trans)
        {
            // Same guard as Update and Delete. When it fails, -1 is returned and no SQL is built
            // or run.
            if (Globals.ID_COMPANY != 9999)
            {
                return -1;
            }

            int iResultado;
            ListaParamsProc lpParametros = new ListaParamsProc();
            // The column list and the VALUES list are matched by position, and each @name
            // placeholder needs a parameter of the same name below. Adding a column therefore
            // means editing three places, plus the same pair in Update and a branch in LlenaDatos.
            string strSQL = "INSERT INTO " +
                        "	AUTH( " +
                        "		ID_COMPANY, " +
                        "		COD_EMP, " +
                        "		ID_SERVIDOR, " +
                        "		FECHA_EXP, " +
                        "		TIPO_EMPRESA, " +
                        "		PAIS, " +
                        "		ID_SERVIDOR_ALMACENAMIENTO, " +
                        "		ID_SERVIDOR_OV, " +
                        "		NUMERO_FLOTA, " +
                        "		APIKEY, " +
                        "		NUMERO_CONDUCTORES_DRIVER, " +
                        "		PRECIO_CONDUCTOR_DRIVER, " +
                        "		COD_CLIENTE_OBMERIX, " +
                        "		LIST_COD_CLIENTE_OBMERIX, " +
                        "		PRECIO_VEHICULO_LOCALIZA, " +
                        "		PRECIO_BASE_ALARM, " +
                        "		PRECIO_LLAMADA_ALARM, " +
                        "		OBSERVACIONES, " +
                        "		ID_SERVIDOR_API, " +
                        "		SEGUIMIENTO, " +
                        "		REVISADO, "+
                        "       PRECIO_VEHICULO_COMUNICACION_FOMENTO, "+
                        "       FECHA_AVISO_IMPAGO "+
                        "	) VALUES " +
                        "	( " +
                        "		@ID_COMPANY, " +
                        "		@COD_EMP, " +
                        "		@ID_SERVIDOR, " +
                        "		@FECHA_EXP, " +
                        "		@TIPO_EMPRESA, " +
                        "		@PAIS, " +
                        "		@ID_SERVIDOR_ALMACENAMIENTO, " +
                        "		@ID_SERVIDOR_OV, " +
                        "		@NUMERO_FLOTA, " +
                        "		@APIKEY, " +
                        "		@NUMERO_CONDUCTORES_DRIVER, " +
                        "		@PRECIO_CONDUCTOR_DRIVER, " +
                        "		@COD_CLIENTE_OBMERIX, " +
                        "		@LIST_COD_CLIENTE_OBMERIX, " +
                        "		@PRECIO_VEHICULO_LOCALIZA, " +
                        "		@PRECIO_BASE_ALARM, " +
                        "		@PRECIO_LLAMADA_ALARM, " +
                        "		@OBSERVACIONES, " +
                        "		@ID_SERVIDOR_API, " +
                        "		@SEGUIMIENTO, " +
                        "		@REVISADO, " +
                        "		@PRECIO_VEHICULO_COMUNICACION_FOMENTO, " +
                        "		@FECHA_AVISO_IMPAGO " +
                        "	); ";
            // A 0 here is sent as a real 0, not NULL, because only COD_CLIENTE_OBMERIX and
            // ID_SERVIDOR_API have the zero check.
            lpParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lpParametros.Add("COD_EMP", SqlDbType.VarChar, COD_EMP);
            lpParametros.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            // Example: a fresh object that never had FECHA_EXP set still holds MinValue from Init,
            // so the column is inserted as NULL. A date such as 2030-01-01 would be sent as-is.
            // The column is typed Date, so only the date part of the value is meaningful.
            if (FECHA_EXP == DateTime.MinValue)
                lpParametros.Add("FECHA_EXP", SqlDbType.Date, DBNull.Value);
            else lpParametros.Add("FECHA_EXP", SqlDbType.Date, FECHA_EXP);
            lpParametros.Add("TIPO_EMPRESA", SqlDbType.VarChar, TIPO_EMPRESA);
            lpParametros.Add("PAIS", SqlDbType.VarChar, PAIS);
            lpParametros.Add("ID_SERVIDOR_ALMACENAMIENTO", SqlDbType.Int, ID_SERVIDOR_ALMACENAMIENTO);
            lpParametros.Add("ID_SERVIDOR_OV", SqlDbType.Int, ID_SERVIDOR_OV);
            lpParametros.Add("NUMERO_FLOTA", SqlDbType.Int, NUMERO_FLOTA);
            lpParametros.Add("APIKEY", SqlDbType.VarChar, APIKEY);
            lpParametros.Add("NUMERO_CONDUCTORES_DRIVER", SqlDbType.Int, NUMERO_CONDUCTORES_DRIVER);
            // The Money parameters are the four PRECIO_ prices, PRECIO_BASE_ALARM and
            // PRECIO_LLAMADA_ALARM, and PRECIO_VEHICULO_COMUNICACION_FOMENTO. None of them has a
            // NULL branch, so each is written as its current decimal value.
            lpParametros.Add("PRECIO_CONDUCTOR_DRIVER", SqlDbType.Money, PRECIO_CONDUCTOR_DRIVER);
            // Example: COD_CLIENTE_OBMERIX = 0 sends NULL, while COD_CLIENTE_OBMERIX = 15 sends
            // 15.
            if (COD_CLIENTE_OBMERIX == 0)
                lpParametros.Add("COD_CLIENTE_OBMERIX", SqlDbType.Int, DBNull.Value);
            else lpParametros.Add("COD_CLIENTE_OBMERIX", SqlDbType.Int, COD_CLIENTE_OBMERIX);
            lpParametros.Add("LIST_COD_CLIENTE_OBMERIX", SqlDbType.NVarChar, LIST_COD_CLIENTE_OBMERIX);
            lpParametros.Add("PRECIO_VEHICULO_LOCALIZA", SqlDbType.Money, PRECIO_VEHICULO_LOCALIZA);
            lpParametros.Add("PRECIO_BASE_ALARM", SqlDbType.Money, PRECIO_BASE_ALARM);
            lpParametros.Add("PRECIO_LLAMADA_ALARM", SqlDbType.Money, PRECIO_LLAMADA_ALARM);
            lpParametros.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            // Follows the same zero-to-NULL rule as COD_CLIENTE_OBMERIX.
            if (ID_SERVIDOR_API == 0)
                lpParametros.Add("ID_SERVIDOR_API", SqlDbType.Int, DBNull.Value);
            else lpParametros.Add("ID_SERVIDOR_API", SqlDbType.Int, ID_SERVIDOR_API);
            lpParametros.Add("SEGUIMIENTO", SqlDbType.Bit, SEGUIMIENTO);
            lpParametros.Add("REVISADO", SqlDbType.Bit, REVISADO);
            // This price defaults to 0 in Init, unlike the other prices, and 0 is stored as 0, not
            // NULL.
            lpParametros.Add("PRECIO_VEHICULO_COMUNICACION_FOMENTO", SqlDbType.Money, PRECIO_VEHICULO_COMUNICACION_FOMENTO);
            if (FECHA_AVISO_IMPAGO == DateTime.MinValue)
                lpParametros.Add("FECHA_AVISO_IMPAGO", SqlDbType.Date, DBNull.Value);
            else lpParametros.Add("FECHA_AVISO_IMPAGO", SqlDbType.Date, FECHA_AVISO_IMPAGO);
            // Passes the caller's trans, whereas Update and Delete pass null.
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParametros, Globals.sqlConnAuth, true, trans);
            return iResultado;
        }

        /// <summary>
        /// Overwrites every column of the row whose ID_COMPANY matches this object. Any property
        /// left at its Init default replaces the stored value, or nulls it where the zero and
        /// MinValue rules apply. To change a single column safely, load the row with LlenaDatos
        /// first, then set that property.
        /// </summary>
        public int Update()
        {
            // The guard runs before any SQL is built, so a caller sees -1 both here and from
            // Insert and Delete when Globals.ID_COMPANY is not 9999.
            if (Globals.ID_COMPANY != 9999)
            {
                return -1;
            }
            int iResultado;
            ListaParamsProc lpParametros = new ListaParamsProc();
            // ID_COMPANY appears in both SET and WHERE through one parameter. If no row has this
            // ID_COMPANY, the statement changes nothing.
            string strSQL = "UPDATE " +
                        "	AUTH SET " +
                        "	ID_COMPANY = @ID_COMPANY, " +
                        "	COD_EMP = @COD_EMP, " +
                        "	ID_SERVIDOR = @ID_SERVIDOR, " +
                        "	FECHA_EXP = @FECHA_EXP, " +
                        "	TIPO_EMPRESA = @TIPO_EMPRESA, " +
                        "	PAIS = @PAIS, " +
                        "	ID_SERVIDOR_ALMACENAMIENTO = @ID_SERVIDOR_ALMACENAMIENTO, " +
                        "	ID_SERVIDOR_OV = @ID_SERVIDOR_OV, " +
                        "	NUMERO_FLOTA = @NUMERO_FLOTA, " +
                        "	APIKEY = @APIKEY, " +
                        "	NUMERO_CONDUCTORES_DRIVER = @NUMERO_CONDUCTORES_DRIVER, " +
                        "	PRECIO_CONDUCTOR_DRIVER = @PRECIO_CONDUCTOR_DRIVER, " +
                        "	COD_CLIENTE_OBMERIX = @COD_CLIENTE_OBMERIX, " +
                        "	LIST_COD_CLIENTE_OBMERIX = @LIST_COD_CLIENTE_OBMERIX, " +
                        "	PRECIO_VEHICULO_LOCALIZA = @PRECIO_VEHICULO_LOCALIZA, " +
                        "	PRECIO_BASE_ALARM = @PRECIO_BASE_ALARM, " +
                        "	PRECIO_LLAMADA_ALARM = @PRECIO_LLAMADA_ALARM, " +
                        "	OBSERVACIONES = @OBSERVACIONES, " +
                        "	ID_SERVIDOR_API = @ID_SERVIDOR_API, " +
                        "	SEGUIMIENTO = @SEGUIMIENTO, " +
                        "	REVISADO = @REVISADO, " +
                        "	PRECIO_VEHICULO_COMUNICACION_FOMENTO = @PRECIO_VEHICULO_COMUNICACION_FOMENTO, " +
                        "	FECHA_AVISO_IMPAGO = @FECHA_AVISO_IMPAGO " +
                        "WHERE " +
                        "	ID_COMPANY = @ID_COMPANY; ";
            // The parameter list mirrors Insert's name for name, including the same NULL rules.
            // Both lists must be kept in step so the two methods store the same values.
            lpParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lpParametros.Add("COD_EMP", SqlDbType.VarChar, COD_EMP);
            lpParametros.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            // Example of a round trip: a NULL FECHA_EXP read by LlenaDatos stays MinValue, and
            // this branch writes NULL back rather than the year-one date.
            if (FECHA_EXP == DateTime.MinValue)
                lpParametros.Add("FECHA_EXP", SqlDbType.Date, DBNull.Value);
            else lpParametros.Add("FECHA_EXP", SqlDbType.Date, FECHA_EXP);
            lpParametros.Add("TIPO_EMPRESA", SqlDbType.VarChar, TIPO_EMPRESA);
            lpParametros.Add("PAIS", SqlDbType.VarChar, PAIS);
            lpParametros.Add("ID_SERVIDOR_ALMACENAMIENTO", SqlDbType.Int, ID_SERVIDOR_ALMACENAMIENTO);
            lpParametros.Add("ID_SERVIDOR_OV", SqlDbType.Int, ID_SERVIDOR_OV);
            lpParametros.Add("NUMERO_FLOTA", SqlDbType.Int, NUMERO_FLOTA);
            lpParametros.Add("APIKEY", SqlDbType.VarChar, APIKEY);
            lpParametros.Add("NUMERO_CONDUCTORES_DRIVER", SqlDbType.Int, NUMERO_CONDUCTORES_DRIVER);
            lpParametros.Add("PRECIO_CONDUCTOR_DRIVER", SqlDbType.Money, PRECIO_CONDUCTOR_DRIVER);
            // A stored NULL loads as 0 and comes back here as NULL, so saving an unchanged object
            // leaves the column NULL.
            if (COD_CLIENTE_OBMERIX == 0)
                lpParametros.Add("COD_CLIENTE_OBMERIX", SqlDbType.Int, DBNull.Value);
            else lpParametros.Add("COD_CLIENTE_OBMERIX", SqlDbType.Int, COD_CLIENTE_OBMERIX);
            lpParametros.Add("LIST_COD_CLIENTE_OBMERIX", SqlDbType.NVarChar, LIST_COD_CLIENTE_OBMERIX);
            lpParametros.Add("PRECIO_VEHICULO_LOCALIZA", SqlDbType.Money, PRECIO_VEHICULO_LOCALIZA);
            lpParametros.Add("PRECIO_BASE_ALARM", SqlDbType.Money, PRECIO_BASE_ALARM);
            lpParametros.Add("PRECIO_LLAMADA_ALARM", SqlDbType.Money, PRECIO_LLAMADA_ALARM);
            lpParametros.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            // Same zero-to-NULL rule as Insert. Setting ID_SERVIDOR_API to 0 clears the column.
            if (ID_SERVIDOR_API == 0)
                lpParametros.Add("ID_SERVIDOR_API", SqlDbType.Int, DBNull.Value);
            else lpParametros.Add("ID_SERVIDOR_API", SqlDbType.Int, ID_SERVIDOR_API);
            lpParametros.Add("SEGUIMIENTO", SqlDbType.Bit, SEGUIMIENTO);
            lpParametros.Add("REVISADO", SqlDbType.Bit, REVISADO);
            lpParametros.Add("PRECIO_VEHICULO_COMUNICACION_FOMENTO", SqlDbType.Money, PRECIO_VEHICULO_COMUNICACION_FOMENTO);
            if (FECHA_AVISO_IMPAGO == DateTime.MinValue)
                lpParametros.Add("FECHA_AVISO_IMPAGO", SqlDbType.Date, DBNull.Value);
            else lpParametros.Add("FECHA_AVISO_IMPAGO", SqlDbType.Date, FECHA_AVISO_IMPAGO);
            // Runs outside any transaction because the last argument is null. Combining this with
            // other writes atomically would require a transaction parameter like Insert's.
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParametros, Globals.sqlConnAuth, true, null);
            return iResultado;
        }

        /// <summary>
        /// Removes the row or rows whose ID_COMPANY equals this object's ID_COMPANY. Only that
        /// property matters here. It returns -1 when the company guard fails, and otherwise
        /// whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Delete()
        {
            if (Globals.ID_COMPANY != 9999)
            {
                return -1;
            }
            int iResultado;
            ListaParamsProc lpParametros = new ListaParamsProc();
            // Example: with ID_COMPANY still 0 from Init, this deletes rows whose ID_COMPANY is 0,
            // if there are any. It does not delete nothing by default, so set ID_COMPANY before
            // calling.
            string strSQL = "DELETE FROM AUTH WHERE ID_COMPANY = @ID_COMPANY;";
            lpParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParametros, Globals.sqlConnAuth, true, null);
            return iResultado;
        }

        /// <summary>
        /// Copies each AUTH column found in dr into its property. A row from a query that selects
        /// only some columns fills only those properties and leaves the rest untouched. dr must not
        /// be null, since dr.Table is read first.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // There are two checks per column. IndexOf returns -1 when the table lacks the column,
            // and DBNull converts to an empty string, so NULL values are skipped. A skipped
            // property keeps its earlier value, which is the Init default on a new object.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            // The length test also skips a stored empty string. COD_EMP then keeps its previous
            // value instead of becoming empty, which matters when LlenaDatos is called on an
            // object that is already filled.
            if (dr.Table.Columns.IndexOf("COD_EMP") != -1)
                if (dr["COD_EMP"].ToString().Length > 0)
                    this.COD_EMP = Convert.ToString(dr["COD_EMP"]);
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR") != -1)
                if (dr["ID_SERVIDOR"].ToString().Length > 0)
                    this.ID_SERVIDOR = Convert.ToInt32(dr["ID_SERVIDOR"]);
            // Convert.ToDateTime is only reached for a non-null value. A NULL date therefore stays
            // at MinValue, which the write methods send back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA_EXP") != -1)
                if (dr["FECHA_EXP"].ToString().Length > 0)
                    this.FECHA_EXP = Convert.ToDateTime(dr["FECHA_EXP"]);
            if (dr.Table.Columns.IndexOf("TIPO_EMPRESA") != -1)
                if (dr["TIPO_EMPRESA"].ToString().Length > 0)
                    this.TIPO_EMPRESA = Convert.ToString(dr["TIPO_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("PAIS") != -1)
                if (dr["PAIS"].ToString().Length > 0)
                    this.PAIS = Convert.ToString(dr["PAIS"]);
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR_ALMACENAMIENTO") != -1)
                if (dr["ID_SERVIDOR_ALMACENAMIENTO"].ToString().Length > 0)
                    this.ID_SERVIDOR_ALMACENAMIENTO = Convert.ToInt32(dr["ID_SERVIDOR_ALMACENAMIENTO"]);
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR_OV") != -1)
                if (dr["ID_SERVIDOR_OV"].ToString().Length > 0)
                    this.ID_SERVIDOR_OV = Convert.ToInt32(dr["ID_SERVIDOR_OV"]);
            if (dr.Table.Columns.IndexOf("NUMERO_FLOTA") != -1)
                if (dr["NUMERO_FLOTA"].ToString().Length > 0)
                    this.NUMERO_FLOTA = Convert.ToInt32(dr["NUMERO_FLOTA"]);
            if (dr.Table.Columns.IndexOf("APIKEY") != -1)
                if (dr["APIKEY"].ToString().Length > 0)
                    this.APIKEY = Convert.ToString(dr["APIKEY"]);
            if (dr.Table.Columns.IndexOf("NUMERO_CONDUCTORES_DRIVER") != -1)
                if (dr["NUMERO_CONDUCTORES_DRIVER"].ToString().Length > 0)
                    this.NUMERO_CONDUCTORES_DRIVER = Convert.ToInt32(dr["NUMERO_CONDUCTORES_DRIVER"]);
            if (dr.Table.Columns.IndexOf("PRECIO_CONDUCTOR_DRIVER") != -1)
                if (dr["PRECIO_CONDUCTOR_DRIVER"].ToString().Length > 0)
                    this.PRECIO_CONDUCTOR_DRIVER = Convert.ToDecimal(dr["PRECIO_CONDUCTOR_DRIVER"]);
            // A NULL here leaves the field at 0, which is the same value Insert and Update map to
            // NULL, so the NULL survives a save.
            if (dr.Table.Columns.IndexOf("COD_CLIENTE_OBMERIX") != -1)
                if (dr["COD_CLIENTE_OBMERIX"].ToString().Length > 0)
                    this.COD_CLIENTE_OBMERIX = Convert.ToInt32(dr["COD_CLIENTE_OBMERIX"]);
            if (dr.Table.Columns.IndexOf("LIST_COD_CLIENTE_OBMERIX") != -1)
                if (dr["LIST_COD_CLIENTE_OBMERIX"].ToString().Length > 0)
                    this.LIST_COD_CLIENTE_OBMERIX = Convert.ToString(dr["LIST_COD_CLIENTE_OBMERIX"]);
            if (dr.Table.Columns.IndexOf("PRECIO_VEHICULO_LOCALIZA") != -1)
                if (dr["PRECIO_VEHICULO_LOCALIZA"].ToString().Length > 0)
                    this.PRECIO_VEHICULO_LOCALIZA = Convert.ToDecimal(dr["PRECIO_VEHICULO_LOCALIZA"]);
            if (dr.Table.Columns.IndexOf("PRECIO_BASE_ALARM") != -1)
                if (dr["PRECIO_BASE_ALARM"].ToString().Length > 0)
                    this.PRECIO_BASE_ALARM = Convert.ToDecimal(dr["PRECIO_BASE_ALARM"]);
            if (dr.Table.Columns.IndexOf("PRECIO_LLAMADA_ALARM") != -1)
                if (dr["PRECIO_LLAMADA_ALARM"].ToString().Length > 0)
                    this.PRECIO_LLAMADA_ALARM = Convert.ToDecimal(dr["PRECIO_LLAMADA_ALARM"]);
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR_API") != -1)
                if (dr["ID_SERVIDOR_API"].ToString().Length > 0)
                    this.ID_SERVIDOR_API = Convert.ToInt32(dr["ID_SERVIDOR_API"]);
            // A bit column arrives as a bool, and Convert.ToBoolean passes it through. When the
            // column is NULL, SEGUIMIENTO keeps false from Init, and the next Update writes false
            // rather than NULL.
            if (dr.Table.Columns.IndexOf("SEGUIMIENTO") != -1)
                if (dr["SEGUIMIENTO"].ToString().Length > 0)
                    this.SEGUIMIENTO = Convert.ToBoolean(dr["SEGUIMIENTO"]);
            if (dr.Table.Columns.IndexOf("REVISADO") != -1)
                if (dr["REVISADO"].ToString().Length > 0)
                    this.REVISADO = Convert.ToBoolean(dr["REVISADO"]);
            if (dr.Table.Columns.IndexOf("PRECIO_VEHICULO_COMUNICACION_FOMENTO") != -1)
                if (dr["PRECIO_VEHICULO_COMUNICACION_FOMENTO"].ToString().Length > 0)
                    this.PRECIO_VEHICULO_COMUNICACION_FOMENTO = Convert.ToDecimal(dr["PRECIO_VEHICULO_COMUNICACION_FOMENTO"]);
            // This is the last column read. Any column added to AUTH also needs its own branch
            // here, or it will keep its default after loading and be overwritten by the next
            // Update.
            if (dr.Table.Columns.IndexOf("FECHA_AVISO_IMPAGO") != -1)
                if (dr["FECHA_AVISO_IMPAGO"].ToString().Length > 0)
                    this.FECHA_AVISO_IMPAGO = Convert.ToDateTime(dr["FECHA_AVISO_IMPAGO"]);
        }
        #endregion
    }
}
