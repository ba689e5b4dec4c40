/*
 * Holds one person record from the ASISTENTE table and moves it to and from the database with
 * parameterized SQL. The record carries identity, contact details, employment dates, web login
 * fields and a photo, and every statement is limited to Globals.ID_COMPANY. Init sets the empty
 * state, and LlenaDatos copies a DataRow into the object. Insert, Update and Delete write the
 * record back, while the photo column has its own methods to load, set and clear it. All commands
 * go through InterfaceSQL with the inherited TRANS. Empty values travel as sentinels: a
 * DateTime.MinValue date, a COD_EMPRESA of zero and a null FOTO all become database NULL.
 */
using System;
using System.Data;
using System.Drawing;

namespace Capa_Negocio
{
    /// <summary>
    /// A row is identified by the pair Globals.ID_COMPANY and COD_ASISTENTE, and every WHERE clause
    /// and the insert use both. The same COD_ASISTENTE under another company is therefore a
    /// different row.
    /// </summary>
    public class Asistente : ObjetoTransaccional
    {
        #region Atributos
        /// <summary>
        /// After Init this is -1, meaning no code yet. Insert treats any value of zero or below as
        /// unassigned and generates a new code.
        /// </summary>
        private int _COD_ASISTENTE;
        private string _NIF;
        private string _NOMBRE;
        private string _DOMICILIO;
        private string _POBLACION;
        private string _PROVINCIA;
        private string _COD_POSTAL;
        private string _COD_PAIS;
        private string _TELEFONO_1;
        private string _TELEFONO_2;
        private string _E_MAIL;
        /// <summary>
        /// The DateTime fields use DateTime.MinValue to mean "no date". Init sets that value,
        /// Insert and Update send it as NULL, and LlenaDatos keeps it when the column is NULL.
        /// Fields declared without a modifier are private by default.
        /// </summary>
        DateTime _FECHA_NACIMIENTO;
        private string _OBSERVACIONES;
        private string _ESTADO;
        DateTime _FECHA_ALTA_EMPRESA;
        DateTime _FECHA_BAJA_EMPRESA;
        DateTime _FECHA_REVISION_MEDICA;
        DateTime _FECHA_FIN_CONTRATO;
        DateTime _FECHA_FINPRUEBAS;
        DateTime _FECHA_CADUCIDAD_PENALES;
        private string _ACTIVAR_INTERNET;
        private string _WEB_USER;
        private string _WEB_CONTRA;
        DateTime _FECHA_CADUCIDAD_DNI;
        /// <summary>
        /// When this is null it is written as NULL by Insert. Update never writes it, so the photo
        /// is only changed through ActualizarFoto and BorrarFoto.
        /// </summary>
        private byte[] _FOTO;
        private string _NUM_CCC;
        /// <summary>
        /// Zero means no company. It is the Init value and is sent to the database as NULL.
        /// </summary>
        private int _COD_EMPRESA;
        private string _NUM_SEGURIDAD_SOCIAL;
        #endregion
        #region Propiedades
        /// <summary>
        /// Every accessor is a plain pass-through, so the methods below use properties and backing
        /// fields interchangeably. Logic added to an accessor would affect only the lines that go
        /// through the property.
        /// </summary>
        public int COD_ASISTENTE { get => _COD_ASISTENTE; set => _COD_ASISTENTE = value; }
        public string NIF { get => _NIF; set => _NIF = value; }
        public string NOMBRE { get => _NOMBRE; set => _NOMBRE = value; }
        public string DOMICILIO { get => _DOMICILIO; set => _DOMICILIO = value; }
        public string POBLACION { get => _POBLACION; set => _POBLACION = value; }
        public string PROVINCIA { get => _PROVINCIA; set => _PROVINCIA = value; }
        public string COD_POSTAL { get => _COD_POSTAL; set => _COD_POSTAL = value; }
        public string TELEFONO_1 { get => _TELEFONO_1; set => _TELEFONO_1 = value; }
        public string TELEFONO_2 { get => _TELEFONO_2; set => _TELEFONO_2 = value; }
        public string E_MAIL { get => _E_MAIL; set => _E_MAIL = value; }
        public DateTime FECHA_NACIMIENTO { get => _FECHA_NACIMIENTO; set => _FECHA_NACIMIENTO = value; }
        public string OBSERVACIONES { get => _OBSERVACIONES; set => _OBSERVACIONES = value; }
        public string ESTADO { get => _ESTADO; set => _ESTADO = value; }
        public DateTime FECHA_ALTA_EMPRESA { get => _FECHA_ALTA_EMPRESA; set => _FECHA_ALTA_EMPRESA = value; }
        public DateTime FECHA_BAJA_EMPRESA { get => _FECHA_BAJA_EMPRESA; set => _FECHA_BAJA_EMPRESA = value; }
        public DateTime FECHA_REVISION_MEDICA { get => _FECHA_REVISION_MEDICA; set => _FECHA_REVISION_MEDICA = value; }
        public DateTime FECHA_FIN_CONTRATO { get => _FECHA_FIN_CONTRATO; set => _FECHA_FIN_CONTRATO = value; }
        public DateTime FECHA_FINPRUEBAS { get => _FECHA_FINPRUEBAS; set => _FECHA_FINPRUEBAS = value; }
        public DateTime FECHA_CADUCIDAD_PENALES { get => _FECHA_CADUCIDAD_PENALES; set => _FECHA_CADUCIDAD_PENALES = value; }
        public string COD_PAIS { get => _COD_PAIS; set => _COD_PAIS = value; }
        public string ACTIVAR_INTERNET { get => _ACTIVAR_INTERNET; set => _ACTIVAR_INTERNET = value; }
        public string WEB_USER { get => _WEB_USER; set => _WEB_USER = value; }
        public string WEB_CONTRA { get => _WEB_CONTRA; set => _WEB_CONTRA = value; }
        public DateTime FECHA_CADUCIDAD_DNI { get => _FECHA_CADUCIDAD_DNI; set => _FECHA_CADUCIDAD_DNI = value; }
        public byte[] FOTO { get => _FOTO; set => _FOTO = value; }
        public string NUM_CCC { get => _NUM_CCC; set => _NUM_CCC = value; }
        public int COD_EMPRESA { get => _COD_EMPRESA; set => _COD_EMPRESA = value; }
        public string NUM_SEGURIDAD_SOCIAL { get => _NUM_SEGURIDAD_SOCIAL; set => _NUM_SEGURIDAD_SOCIAL = value; }
        #endregion
        #region Constructores
        public Asistente()
        {
            // Init runs here so that a new instance starts in the sentinel state that Insert and
            // Update expect.
            Init();
        }
        #endregion
        /// <summary>
        /// Resets the scalar fields to their "empty" values: -1 for the code, empty strings for the
        /// text fields, MinValue for the dates and 0 for COD_EMPRESA. FOTO and FECHA_CADUCIDAD_DNI
        /// are not assigned here. On a new instance they still start as null and as
        /// default(DateTime), which equals DateTime.MinValue, so both are sent as NULL.
        /// </summary>
        public void Init()
        {
            COD_ASISTENTE = -1;
            NIF = string.Empty;
            NOMBRE = string.Empty;
            FECHA_NACIMIENTO = DateTime.MinValue;
            DOMICILIO = string.Empty;
            POBLACION = string.Empty;
            PROVINCIA = string.Empty;
            COD_POSTAL = string.Empty;
            COD_PAIS = string.Empty;
            TELEFONO_1 = string.Empty;
            TELEFONO_2 = string.Empty;
            E_MAIL = string.Empty;
            OBSERVACIONES = string.Empty;
            ESTADO = string.Empty;
            FECHA_ALTA_EMPRESA = DateTime.MinValue;
            FECHA_BAJA_EMPRESA = DateTime.MinValue;
            FECHA_REVISION_MEDICA = DateTime.MinValue;
            FECHA_FIN_CONTRATO = DateTime.MinValue;
            FECHA_FINPRUEBAS = DateTime.MinValue;
            FECHA_CADUCIDAD_PENALES = DateTime.MinValue;
            ACTIVAR_INTERNET = string.Empty;
            WEB_USER = string.Empty;
            WEB_CONTRA = string.Empty;
            NUM_CCC = string.Empty;
            COD_EMPRESA = 0;
            NUM_SEGURIDAD_SOCIAL = string.Empty;
        }
        #region Metodos de MTDO.
        //--------------------CRUD--------------------
        public int Insert()
        {
            // Inserts the current state as a new row and returns whatever
            // InterfaceSQL.EjecutarComandoSQL returns. If COD_ASISTENTE has no code yet, a new one
            // is assigned first and stays on the object afterwards.
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            // The column list includes ID_COMPANY and FOTO. Each @name placeholder here must be
            // supplied by an Add call with the same name below.
            string comandoSql = "INSERT INTO " +
                                "	ASISTENTE (" +
                                "		ID_COMPANY, " +
                                "		COD_ASISTENTE, " +
                                "		NIF, " +
                                "		NOMBRE, " +
                                "		DOMICILIO, " +
                                "		POBLACION, " +
                                "		PROVINCIA, " +
                                "		COD_POSTAL, " +
                                "		COD_PAIS, " +
                                "		TELEFONO_1, " +
                                "		TELEFONO_2, " +
                                "		E_MAIL, " +
                                "		FECHA_NACIMIENTO, " +
                                "		OBSERVACIONES, " +
                                "		ESTADO, " +
                                "		FECHA_ALTA_EMPRESA, " +
                                "		FECHA_BAJA_EMPRESA, " +
                                "		FECHA_REVISION_MEDICA, " +
                                "		FECHA_FIN_CONTRATO, " +
                                "		FECHA_FINPRUEBAS, " +
                                "		FECHA_CADUCIDAD_PENALES, " +
                                "		ACTIVAR_INTERNET, " +
                                "		WEB_USER, " +
                                "		WEB_CONTRA, " +
                                "		FECHA_CADUCIDAD_DNI, " +
                                "		FOTO, " +
                                "		NUM_CCC, " +
                                "		COD_EMPRESA, " +
                                "		NUM_SEGURIDAD_SOCIAL " +
                                "	) VALUES " +
                                "	( " +
                                "		@ID_COMPANY, " +
                                "		@COD_ASISTENTE, " +
                                "		@NIF, " +
                                "		@NOMBRE, " +
                                "		@DOMICILIO, " +
                                "		@POBLACION, " +
                                "		@PROVINCIA, " +
                                "		@COD_POSTAL, " +
                                "		@COD_PAIS, " +
                                "		@TELEFONO_1, " +
                                "		@TELEFONO_2, " +
                                "		@E_MAIL, " +
                                "		@FECHA_NACIMIENTO, " +
                                "		@OBSERVACIONES, " +
                                "		@ESTADO, " +
                                "		@FECHA_ALTA_EMPRESA, " +
                                "		@FECHA_BAJA_EMPRESA, " +
                                "		@FECHA_REVISION_MEDICA, " +
                                "		@FECHA_FIN_CONTRATO, " +
                                "		@FECHA_FINPRUEBAS, " +
                                "		@FECHA_CADUCIDAD_PENALES, " +
                                "		@ACTIVAR_INTERNET, " +
                                "		@WEB_USER, " +
                                "		@WEB_CONTRA, " +
                                "		@FECHA_CADUCIDAD_DNI, " +
                                "		@FOTO, " +
                                "		@NUM_CCC, " +
                                "		@COD_EMPRESA, " +
                                "		@NUM_SEGURIDAD_SOCIAL " +
                                "	); ";
            // ConsultaAsistente is given this object's TRANS, so the highest-code lookup runs on
            // the same transaction as the insert that follows.
            ConsultaAsistente consultaAsistente = new ConsultaAsistente();
            consultaAsistente.TRANS = TRANS;
            // A new code is the value returned by RecuperaId plus one. For example, if RecuperaId
            // returns 41, the row is inserted with COD_ASISTENTE 42. A positive code that was
            // already set is used as it is.
            if (COD_ASISTENTE <= 0)
                COD_ASISTENTE = (consultaAsistente.RecuperaId() + 1);
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            listaParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaParametros.Add("NIF", SqlDbType.VarChar, NIF);
            // Each date goes through the same check: DateTime.MinValue becomes DBNull.Value, so
            // the column stores NULL instead of the year 1 date. For example, an unset
            // FECHA_NACIMIENTO is stored as NULL, while 1990-05-01 is stored unchanged.
            if (FECHA_NACIMIENTO == DateTime.MinValue) listaParametros.Add("FECHA_NACIMIENTO", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);
            listaParametros.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            listaParametros.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            listaParametros.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            listaParametros.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            // From here some values are read through backing fields such as _COD_PAIS and others
            // through properties. Both give the same value because the accessors do nothing else.
            listaParametros.Add("COD_PAIS", SqlDbType.VarChar, _COD_PAIS);
            listaParametros.Add("TELEFONO_1", SqlDbType.VarChar, _TELEFONO_1);
            listaParametros.Add("TELEFONO_2", SqlDbType.VarChar, _TELEFONO_2);
            listaParametros.Add("E_MAIL", SqlDbType.VarChar, _E_MAIL);
            listaParametros.Add("OBSERVACIONES", SqlDbType.VarChar, _OBSERVACIONES);
            listaParametros.Add("ESTADO", SqlDbType.VarChar, _ESTADO);
            if (FECHA_ALTA_EMPRESA == DateTime.MinValue) listaParametros.Add("FECHA_ALTA_EMPRESA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_ALTA_EMPRESA", SqlDbType.Date, _FECHA_ALTA_EMPRESA);
            if (FECHA_BAJA_EMPRESA == DateTime.MinValue) listaParametros.Add("FECHA_BAJA_EMPRESA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_BAJA_EMPRESA", SqlDbType.Date, _FECHA_BAJA_EMPRESA);
            if (FECHA_REVISION_MEDICA == DateTime.MinValue) listaParametros.Add("FECHA_REVISION_MEDICA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_REVISION_MEDICA", SqlDbType.Date, _FECHA_REVISION_MEDICA);
            if (_FECHA_FIN_CONTRATO == DateTime.MinValue) listaParametros.Add("FECHA_FIN_CONTRATO", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_FIN_CONTRATO", SqlDbType.Date, _FECHA_FIN_CONTRATO);
            if (_FECHA_FINPRUEBAS == DateTime.MinValue) listaParametros.Add("FECHA_FINPRUEBAS", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_FINPRUEBAS", SqlDbType.Date, _FECHA_FINPRUEBAS);
            if (FECHA_CADUCIDAD_PENALES == DateTime.MinValue) listaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, FECHA_CADUCIDAD_PENALES);
            listaParametros.Add("ACTIVAR_INTERNET", SqlDbType.NVarChar, ACTIVAR_INTERNET);
            listaParametros.Add("WEB_USER", SqlDbType.NVarChar, WEB_USER);
            listaParametros.Add("WEB_CONTRA", SqlDbType.NVarChar, WEB_CONTRA);
            if (FECHA_CADUCIDAD_DNI == DateTime.MinValue) listaParametros.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, FECHA_CADUCIDAD_DNI);
            // A null photo is sent as DBNull with SqlDbType.Image. Otherwise the byte array is
            // sent as it is.
            if (FOTO == null) listaParametros.Add("FOTO", SqlDbType.Image, DBNull.Value); else listaParametros.Add("FOTO", SqlDbType.Image, FOTO);
            listaParametros.Add("NUM_CCC", SqlDbType.NVarChar, NUM_CCC);
            // A COD_EMPRESA of 0 is stored as NULL, matching the Init value. Any other number is
            // stored unchanged.
            if (COD_EMPRESA == 0) listaParametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value); else listaParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParametros.Add("NUM_SEGURIDAD_SOCIAL", SqlDbType.VarChar, _NUM_SEGURIDAD_SOCIAL);
            // Exceptions from the command are not caught here; they reach the caller.
            // DeleteSoloImportacion is the only method below that turns them into a return value.
            retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            return retorno;
        }

            /// <summary>
            /// Rewrites every column except the key and FOTO in the row that matches the company
            /// and the current COD_ASISTENTE. Unlike Insert it never generates a code.
            /// COD_ASISTENTE must therefore already hold the stored code, because after a bare Init
            /// the statement targets code -1.
            /// </summary>
            public int Update()
        {
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            // FOTO is left out of the SET list, so an Update keeps whatever photo the row already
            // has, even when FOTO on the object is null.
            string comandoSql = "UPDATE " +
                                "	ASISTENTE SET " +
                                "	NIF = @NIF, " +
                                "	NOMBRE = @NOMBRE, " +
                                "	DOMICILIO = @DOMICILIO, " +
                                "	POBLACION = @POBLACION, " +
                                "	PROVINCIA = @PROVINCIA, " +
                                "	COD_POSTAL = @COD_POSTAL, " +
                                "	COD_PAIS = @COD_PAIS, " +
                                "	TELEFONO_1 = @TELEFONO_1, " +
                                "	TELEFONO_2 = @TELEFONO_2, " +
                                "	E_MAIL = @E_MAIL, " +
                                "	OBSERVACIONES = @OBSERVACIONES, " +
                                "	ESTADO = @ESTADO, " +
                                "	FECHA_ALTA_EMPRESA = @FECHA_ALTA_EMPRESA, " +
                                "	FECHA_BAJA_EMPRESA = @FECHA_BAJA_EMPRESA, " +
                                "	FECHA_REVISION_MEDICA = @FECHA_REVISION_MEDICA, " +
                                "	FECHA_FIN_CONTRATO = @FECHA_FIN_CONTRATO, " +
                                "	FECHA_NACIMIENTO = @FECHA_NACIMIENTO, " +
                                "	FECHA_FINPRUEBAS = @FECHA_FINPRUEBAS, " +
                                "	FECHA_CADUCIDAD_PENALES = @FECHA_CADUCIDAD_PENALES, " +
                                "	ACTIVAR_INTERNET = @ACTIVAR_INTERNET, " +
                                "	WEB_USER = @WEB_USER, " +
                                "	WEB_CONTRA = @WEB_CONTRA, " +
                                "	FECHA_CADUCIDAD_DNI = @FECHA_CADUCIDAD_DNI, " +
                                "	NUM_CCC = @NUM_CCC, " +
                                "	COD_EMPRESA = @COD_EMPRESA, " +
                                "	NUM_SEGURIDAD_SOCIAL = @NUM_SEGURIDAD_SOCIAL " +
                                "WHERE " +
                                "	ID_COMPANY = @ID_COMPANY " +
                                "	AND COD_ASISTENTE = @COD_ASISTENTE; ";
            // These two parameters feed only the WHERE clause; neither key column is changed by
            // the statement.
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            listaParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaParametros.Add("NIF", SqlDbType.VarChar, NIF);
            if (FECHA_NACIMIENTO == DateTime.MinValue) listaParametros.Add("FECHA_NACIMIENTO", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);
            listaParametros.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            listaParametros.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            listaParametros.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            listaParametros.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            listaParametros.Add("COD_PAIS", SqlDbType.VarChar, _COD_PAIS);
            listaParametros.Add("TELEFONO_1", SqlDbType.VarChar, _TELEFONO_1);
            listaParametros.Add("TELEFONO_2", SqlDbType.VarChar, _TELEFONO_2);
            listaParametros.Add("E_MAIL", SqlDbType.VarChar, _E_MAIL);
            listaParametros.Add("OBSERVACIONES", SqlDbType.VarChar, _OBSERVACIONES);
            listaParametros.Add("ESTADO", SqlDbType.VarChar, _ESTADO);
            if (_FECHA_ALTA_EMPRESA == DateTime.MinValue) listaParametros.Add("FECHA_ALTA_EMPRESA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_ALTA_EMPRESA", SqlDbType.Date, _FECHA_ALTA_EMPRESA);
            if (FECHA_BAJA_EMPRESA == DateTime.MinValue) listaParametros.Add("FECHA_BAJA_EMPRESA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_BAJA_EMPRESA", SqlDbType.Date, _FECHA_BAJA_EMPRESA);
            if (_FECHA_REVISION_MEDICA == DateTime.MinValue) listaParametros.Add("FECHA_REVISION_MEDICA", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_REVISION_MEDICA", SqlDbType.Date, _FECHA_REVISION_MEDICA);
            if (FECHA_FIN_CONTRATO == DateTime.MinValue) listaParametros.Add("FECHA_FIN_CONTRATO", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_FIN_CONTRATO", SqlDbType.Date, _FECHA_FIN_CONTRATO);
            if (FECHA_FINPRUEBAS == DateTime.MinValue) listaParametros.Add("FECHA_FINPRUEBAS", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_FINPRUEBAS", SqlDbType.Date, _FECHA_FINPRUEBAS);
            if (FECHA_CADUCIDAD_PENALES == DateTime.MinValue) listaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, FECHA_CADUCIDAD_PENALES);
            listaParametros.Add("ACTIVAR_INTERNET", SqlDbType.NVarChar, ACTIVAR_INTERNET);
            listaParametros.Add("WEB_USER", SqlDbType.NVarChar, WEB_USER);
            listaParametros.Add("WEB_CONTRA", SqlDbType.NVarChar, WEB_CONTRA);
            if (FECHA_CADUCIDAD_DNI == DateTime.MinValue) listaParametros.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value); else listaParametros.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, FECHA_CADUCIDAD_DNI);
            listaParametros.Add("NUM_CCC", SqlDbType.NVarChar, NUM_CCC);
            // As in Insert, 0 means no company and is written as NULL, so Update can also clear a
            // company link that was stored earlier.
            if (COD_EMPRESA == 0) listaParametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value); else listaParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParametros.Add("NUM_SEGURIDAD_SOCIAL", SqlDbType.VarChar, _NUM_SEGURIDAD_SOCIAL);
            // Returns the value from EjecutarComandoSQL unchanged and does not catch exceptions.
            retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            return retorno;
        }
        
        /// <summary>
        /// Removes the single row for the current company and COD_ASISTENTE, and returns the value
        /// from EjecutarComandoSQL.
        /// </summary>
        public int Delete()
        {
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string comandoSql = "DELETE FROM " +
                                "	ASISTENTE WHERE " +
                                "	ID_COMPANY = @ID_COMPANY " +
                                "	AND COD_ASISTENTE = @COD_ASISTENTE; ";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            return retorno;
        }

        /// <summary>
        /// Deletes every ASISTENTE row of the current company, not just this record, so
        /// COD_ASISTENTE plays no part.
        /// </summary>
        public int DeleteSoloImportacion()
        {
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string comandoSql = "DELETE FROM " +
                                "	ASISTENTE WHERE " +
                                "	ID_COMPANY = @ID_COMPANY ";
            // Any exception raised while adding the parameter or running the command is swallowed,
            // and -1 is returned. Callers have to check for -1 instead of catching an exception.
            try
            {
                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
            
            return retorno;
        }

        /// <summary>
        /// Copies a DataRow into the properties. COD_ASISTENTE is required, and every other column
        /// is optional.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The row must have a COD_ASISTENTE column with a value that parses as an integer. A
            // missing column, DBNull or text that is not a number makes this line throw.
            COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"].ToString());
            // Each optional field is copied only if its column exists in the row's table and its
            // value is not empty as a string. DBNull.ToString() gives an empty string, so NULL
            // columns and absent columns leave the current value in place, which is the Init
            // default on a fresh object.
            if (!(dr.Table.Columns.IndexOf("NIF") == -1)) { if (dr["NIF"].ToString().Length > 0) { NIF = dr["NIF"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1)) { if (dr["NOMBRE"].ToString().Length > 0) { NOMBRE = dr["NOMBRE"].ToString(); } }
            // Dates are turned into text and parsed back with Convert.ToDateTime. Both steps use
            // the current culture, so the round trip gives back the same date the column held.
            if (!(dr.Table.Columns.IndexOf("FECHA_NACIMIENTO") == -1)) { if (dr["FECHA_NACIMIENTO"].ToString().Length > 0) { FECHA_NACIMIENTO = Convert.ToDateTime(dr["FECHA_NACIMIENTO"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("DOMICILIO") == -1)) { if (dr["DOMICILIO"].ToString().Length > 0) { DOMICILIO = dr["DOMICILIO"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("POBLACION") == -1)) { if (dr["POBLACION"].ToString().Length > 0) { POBLACION = dr["POBLACION"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("PROVINCIA") == -1)) { if (dr["PROVINCIA"].ToString().Length > 0) { PROVINCIA = dr["PROVINCIA"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("COD_POSTAL") == -1)) { if (dr["COD_POSTAL"].ToString().Length > 0) { COD_POSTAL = dr["COD_POSTAL"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("COD_PAIS") == -1)) { if (dr["COD_PAIS"].ToString().Length > 0) { COD_PAIS = dr["COD_PAIS"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("TELEFONO_1") == -1)) { if (dr["TELEFONO_1"].ToString().Length > 0) { TELEFONO_1 = dr["TELEFONO_1"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("TELEFONO_2") == -1)) { if (dr["TELEFONO_2"].ToString().Length > 0) { TELEFONO_2 = dr["TELEFONO_2"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("E_MAIL") == -1)) { if (dr["E_MAIL"].ToString().Length > 0) { E_MAIL = dr["E_MAIL"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("OBSERVACIONES") == -1)) { if (dr["OBSERVACIONES"].ToString().Length > 0) { OBSERVACIONES = dr["OBSERVACIONES"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("ESTADO") == -1)) { if (dr["ESTADO"].ToString().Length > 0) { ESTADO = dr["ESTADO"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_ALTA_EMPRESA") == -1)) { if (dr["FECHA_ALTA_EMPRESA"].ToString().Length > 0) { FECHA_ALTA_EMPRESA = Convert.ToDateTime(dr["FECHA_ALTA_EMPRESA"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_BAJA_EMPRESA") == -1)) { if (dr["FECHA_BAJA_EMPRESA"].ToString().Length > 0) { FECHA_BAJA_EMPRESA = Convert.ToDateTime(dr["FECHA_BAJA_EMPRESA"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_REVISION_MEDICA") == -1)) { if (dr["FECHA_REVISION_MEDICA"].ToString().Length > 0) { FECHA_REVISION_MEDICA = Convert.ToDateTime(dr["FECHA_REVISION_MEDICA"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_FIN_CONTRATO") == -1)) { if (dr["FECHA_FIN_CONTRATO"].ToString().Length > 0) { FECHA_FIN_CONTRATO = Convert.ToDateTime(dr["FECHA_FIN_CONTRATO"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_FINPRUEBAS") == -1)) { if (dr["FECHA_FINPRUEBAS"].ToString().Length > 0) { FECHA_FINPRUEBAS = Convert.ToDateTime(dr["FECHA_FINPRUEBAS"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_PENALES") == -1)) { if (dr["FECHA_CADUCIDAD_PENALES"].ToString().Length > 0) { FECHA_CADUCIDAD_PENALES = Convert.ToDateTime(dr["FECHA_CADUCIDAD_PENALES"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("ACTIVAR_INTERNET") == -1)) { if (dr["ACTIVAR_INTERNET"].ToString().Length > 0) { ACTIVAR_INTERNET = dr["ACTIVAR_INTERNET"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("WEB_USER") == -1)) { if (dr["WEB_USER"].ToString().Length > 0) { WEB_USER = dr["WEB_USER"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("WEB_CONTRA") == -1)) { if (dr["WEB_CONTRA"].ToString().Length > 0) { WEB_CONTRA = dr["WEB_CONTRA"].ToString(); } }
            if (!(dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_DNI") == -1)) { if (dr["FECHA_CADUCIDAD_DNI"].ToString().Length > 0) { FECHA_CADUCIDAD_DNI = Convert.ToDateTime(dr["FECHA_CADUCIDAD_DNI"].ToString()); } }
            if (!(dr.Table.Columns.IndexOf("NUM_CCC") == -1)) { if (dr["NUM_CCC"].ToString().Length > 0) { NUM_CCC = dr["NUM_CCC"].ToString(); } }
            // Unlike the text fields, the value is converted straight from the column object, so a
            // numeric column type becomes an int without going through text.
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1)) { if (dr["COD_EMPRESA"].ToString().Length > 0) { COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); } }
            if (!(dr.Table.Columns.IndexOf("NUM_SEGURIDAD_SOCIAL") == -1)) { if (dr["NUM_SEGURIDAD_SOCIAL"].ToString().Length > 0) { NUM_SEGURIDAD_SOCIAL = dr["NUM_SEGURIDAD_SOCIAL"].ToString(); } }
            // A byte array's ToString() is its type name, which is never empty, while DBNull gives
            // an empty string. So this check passes only when a photo is present, and the cast
            // then needs the column to hold a byte[].
            if (!(dr.Table.Columns.IndexOf("FOTO") == -1)) { if ((dr["FOTO"].ToString()).Length > 0) { FOTO = ((byte[])dr["FOTO"]); } }
        }
        /// <summary>
        /// Loads only the photo for the current company and COD_ASISTENTE into FOTO.
        /// </summary>
        public void Cargar_Imagen()
        {
            DataTable dtTable;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string comandoSql = "SELECT " + 
                                "	FOTO FROM " + 
                                "	ASISTENTE WHERE " + 
                                "	ID_COMPANY = @ID_COMPANY " + 
                                "	AND COD_ASISTENTE = @COD_ASISTENTE ";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            dtTable = InterfaceSQL.EjecutarConsultaSQL(comandoSql, listaParametros, TRANS);
            // Rows[0] requires the query to return at least one row. If no row matches this
            // company and code, this line throws. A NULL photo leaves FOTO as it was.
            if (dtTable.Rows[0]["FOTO"] != DBNull.Value) FOTO = ((byte[])dtTable.Rows[0]["FOTO"]);
        }

        /// <summary>
        /// Sets the photo of the row identified by the codAsistente argument, not by this object's
        /// COD_ASISTENTE, and does not change the FOTO property in memory.
        /// </summary>
        public int ActualizarFoto(byte[] foto, int codAsistente)
        {
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string comandoSql = "UPDATE " +
                                "	ASISTENTE SET " +
                                "	FOTO = @FOTO WHERE " +
                                "	ID_COMPANY = @ID_COMPANY " +
                                "	AND COD_ASISTENTE = @COD_ASISTENTE; ";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, codAsistente);
            listaParametros.Add("FOTO", SqlDbType.Image, foto);
            retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            return retorno;
        }

        /// <summary>
        /// The parameter COD_ASISTENTE hides the property of the same name, so the row that gets
        /// cleared is the one passed in. The in-memory FOTO is left unchanged.
        /// </summary>
        public int BorrarFoto(int COD_ASISTENTE)
        {
            int retorno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string comandoSql = "UPDATE " +
                                "	ASISTENTE SET " +
                                "	FOTO = NULL WHERE " +
                                "	ID_COMPANY = @ID_COMPANY " +
                                "	AND COD_ASISTENTE = @COD_ASISTENTE; ";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            retorno = InterfaceSQL.EjecutarComandoSQL(comandoSql, listaParametros, TRANS);
            return retorno;
        }
        #endregion
    }
}
