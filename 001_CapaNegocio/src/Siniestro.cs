/*
 * Holds one SINIESTRO table row in memory and moves it to and from the database. The constructor
 * resets every field to a blank default. LlenaDatos copies columns from a DataRow over those
 * defaults, and Insert, Update and Delete build parameterized SQL from the current property values
 * and hand it to InterfaceSQL.EjecutarComandoSQL. The blanks also mark missing values: a
 * DateTime.MinValue date or a zero or negative optional code is written as database NULL, and a
 * NULL column read back leaves the blank in place, so a row can be loaded and saved without
 * turning NULLs into real values. All three write methods take the company from Globals.ID_COMPANY
 * rather than from the instance.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Data holder with one backing field per column; a row is identified by the pair of company
    /// and COD_SINIESTRO, which Update and Delete use in their WHERE clause. Apart from turning
    /// blank values into NULL, the write methods send values as they stand, so rules on required
    /// columns, lengths or valid codes are left to the database and to callers.
    /// </summary>
    public class Siniestro
    {
        private string _sOrigenError;

		/// <summary>
		/// Filled from a DataRow by LlenaDatos, but Insert, Update and Delete do not read it and
		/// send Globals.ID_COMPANY instead, so setting this property does not change which company
		/// a row is written to or looked up under.
		/// </summary>
		private int _ID_COMPANY;

		/// <summary>
		/// Second half of the row key. Insert writes it as given and nothing here generates it, so
		/// the caller must set it before Insert. Update and Delete find the row by this value, so
		/// changing it before Update targets a different row rather than renumbering the current
		/// one.
		/// </summary>
		private int _COD_SINIESTRO;

		private string _REFERENCIA;

		/// <summary>
		/// DateTime.MinValue means no date: Insert and Update send NULL for it, and LlenaDatos
		/// leaves MinValue in place when the column is NULL. It is sent as SqlDbType.Date, a type
		/// with no time part.
		/// </summary>
		private DateTime _FECHA;

		/// <summary>
		/// Same MinValue rule as _FECHA, but sent as SqlDbType.DateTime, so the time of day is
		/// kept; sending MinValue itself would fall below the earliest value the SQL Server
		/// datetime type accepts, which is why it becomes NULL.
		/// </summary>
		private DateTime _HORA;

		/// <summary>
		/// Sent as given even when zero, unlike the driver, insurer, insurance type and cause
		/// codes, which turn zero or less into NULL.
		/// </summary>
		private int _COD_VEHICULO;

		/// <summary>
		/// Optional code: a value of zero or less is written as NULL, and a NULL column read back
		/// leaves 0, the default set by Init.
		/// </summary>
		private int _COD_CONDUCTOR;

		/// <summary>
		/// The address parts and free-text fields from here on start as empty strings and are sent
		/// as VarChar exactly as held, so an unset one is stored as an empty string, not as NULL.
		/// </summary>
		private string _CALLE;

		private string _CIUDAD;

		private string _PROVINCIA;

		private string _PAIS;

		private string _LUGAR;

		private string _DESCRIPCION;

		private string _SITUACION;

		private string _IMPUTACION;

		/// <summary>
		/// Optional code with the same rule as _COD_CONDUCTOR: zero or less is written as NULL.
		/// </summary>
		private int _COD_SEGURO_EMPRESA;

		/// <summary>
		/// Same zero-or-less-to-NULL rule as _COD_SEGURO_EMPRESA.
		/// </summary>
		private int _COD_SEGURO_TIPO;

		private string _POLIZA_SEGURO;

		/// <summary>
		/// Sent as SqlDbType.Bit and read back through Convert.ToBoolean, so the stored column must
		/// hold something that converts to a bool.
		/// </summary>
		private bool _DANYOS;

		private string _DESCRIPCION_DANYOS;

		/// <summary>
		/// Fields prefixed CONTRARIO are strings sent as VarChar, except _CONTRARIO_DANYOS, which
		/// is a Bit like _DANYOS.
		/// </summary>
		private string _CONTRARIO_MARCA;

		private string _CONTRARIO_MODELO;

		private string _CONTRARIO_MATRICULA;

		private string _CONTRARIO_TIPO_SEGURO;

		private string _CONTRARIO_COMPANYIA;

		private string _CONTRARIO_POLIZA_SEGURO;

		/// <summary>
		/// Sent as Bit and read with Convert.ToBoolean, the same as _DANYOS.
		/// </summary>
		private bool _CONTRARIO_DANYOS;

		private string _CONTRARIO_DESCRIPCION_DANYOS;

		private string _CONTRARIO_EMPRESA;

		private string _CONTRARIO_NOMBRE;

		private string _CONTRARIO_DIRECCION;

		private string _CONTRARIO_POBLACION;

		private string _CONTRARIO_TELEFONO;

		private string _CONTRARIO_MOVIL;

		private string _CONTRARIO_FAX;

		private string _CONTRARIO_TELEFONO_PARTICULAR;

		private string _CONTRARIO_MAIL;

		private string _CONTRARIO_DNI;

		private string _CONTRARIO_PERMISO;

		private string _CONTRARIO_OBSERVACIONES;

        /// <summary>
        /// The only text value sent as NVarChar rather than VarChar.
        /// </summary>
        private string _GRAVEDAD;

        /// <summary>
        /// Optional code: zero or less is written as NULL, and a NULL column read back leaves 0.
        /// </summary>
        private int _COD_SINIESTRO_CAUSA;

		/// <summary>
		/// Cod de la empresa
		/// </summary>
		public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }

		public int COD_SINIESTRO { get { return _COD_SINIESTRO; } set { _COD_SINIESTRO = value; } }

		public string REFERENCIA { get { return _REFERENCIA; } set { _REFERENCIA = value; } }

		/// <summary>
		/// Accepts any DateTime; only exactly DateTime.MinValue is treated as missing by Insert and
		/// Update.
		/// </summary>
		public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }

		public DateTime HORA { get { return _HORA; } set { _HORA = value; } }

		public int COD_VEHICULO { get { return _COD_VEHICULO; } set { _COD_VEHICULO = value; } }

		public int COD_CONDUCTOR { get { return _COD_CONDUCTOR; } set { _COD_CONDUCTOR = value; } }

		public string CALLE { get { return _CALLE; } set { _CALLE = value; } }

		public string CIUDAD { get { return _CIUDAD; } set { _CIUDAD = value; } }

		public string PROVINCIA { get { return _PROVINCIA; } set { _PROVINCIA = value; } }

		public string PAIS { get { return _PAIS; } set { _PAIS = value; } }

		public string LUGAR { get { return _LUGAR; } set { _LUGAR = value; } }

		/// <summary>
		/// DESCRIPCION del siniestro
		/// </summary>
		public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }

		/// <summary>
		/// SITUACION del siniestro
		/// </summary>
		public string SITUACION { get { return _SITUACION; } set { _SITUACION = value; } }

		/// <summary>
		/// IMPUTACION del siniestro
		/// </summary>
		public string IMPUTACION { get { return _IMPUTACION; } set { _IMPUTACION = value; } }

		public int COD_SEGURO_EMPRESA { get { return _COD_SEGURO_EMPRESA; } set { _COD_SEGURO_EMPRESA = value; } }

		public int COD_SEGURO_TIPO { get { return _COD_SEGURO_TIPO; } set { _COD_SEGURO_TIPO = value; } }

		public string POLIZA_SEGURO { get { return _POLIZA_SEGURO; } set { _POLIZA_SEGURO = value; } }

		public bool DANYOS { get { return _DANYOS; } set { _DANYOS = value; } }

		/// <summary>
		/// DESCRIPCION de los daños
		/// </summary>
		public string DESCRIPCION_DANYOS { get { return _DESCRIPCION_DANYOS; } set { _DESCRIPCION_DANYOS = value; } }

		/// <summary>
		/// MARCA del contrario
		/// </summary>
		public string CONTRARIO_MARCA { get { return _CONTRARIO_MARCA; } set { _CONTRARIO_MARCA = value; } }

		/// <summary>
		/// MODELO del contrario
		/// </summary>
		public string CONTRARIO_MODELO { get { return _CONTRARIO_MODELO; } set { _CONTRARIO_MODELO = value; } }

		/// <summary>
		/// MATRICULA del contrario
		/// </summary>
		public string CONTRARIO_MATRICULA { get { return _CONTRARIO_MATRICULA; } set { _CONTRARIO_MATRICULA = value; } }

		/// <summary>
		/// TIPO_SEGURO del contrario
		/// </summary>
		public string CONTRARIO_TIPO_SEGURO { get { return _CONTRARIO_TIPO_SEGURO; } set { _CONTRARIO_TIPO_SEGURO = value; } }

		/// <summary>
		/// COMPAÑIA del contrario
		/// </summary>
		public string CONTRARIO_COMPANYIA { get { return _CONTRARIO_COMPANYIA; } set { _CONTRARIO_COMPANYIA = value; } }

		/// <summary>
		/// POLIZA_SEGURO del contrario
		/// </summary>
		public string CONTRARIO_POLIZA_SEGURO { get { return _CONTRARIO_POLIZA_SEGURO; } set { _CONTRARIO_POLIZA_SEGURO = value; } }

		public bool CONTRARIO_DANYOS { get { return _CONTRARIO_DANYOS; } set { _CONTRARIO_DANYOS = value; } }

		/// <summary>
		/// DESCRIPCION_DANYOS del contrario
		/// </summary>
		public string CONTRARIO_DESCRIPCION_DANYOS { get { return _CONTRARIO_DESCRIPCION_DANYOS; } set { _CONTRARIO_DESCRIPCION_DANYOS = value; } }

		/// <summary>
		/// EMPRESA del contrario
		/// </summary>
		public string CONTRARIO_EMPRESA { get { return _CONTRARIO_EMPRESA; } set { _CONTRARIO_EMPRESA = value; } }

		/// <summary>
		/// NOMBRE del contrario
		/// </summary>
		public string CONTRARIO_NOMBRE { get { return _CONTRARIO_NOMBRE; } set { _CONTRARIO_NOMBRE = value; } }

		/// <summary>
		/// DIRECCION del contrario
		/// </summary>
		public string CONTRARIO_DIRECCION { get { return _CONTRARIO_DIRECCION; } set { _CONTRARIO_DIRECCION = value; } }

		/// <summary>
		/// POBLACION del contrario
		/// </summary>
		public string CONTRARIO_POBLACION { get { return _CONTRARIO_POBLACION; } set { _CONTRARIO_POBLACION = value; } }

		/// <summary>
		/// TELEFONO del contrario
		/// </summary>
		public string CONTRARIO_TELEFONO { get { return _CONTRARIO_TELEFONO; } set { _CONTRARIO_TELEFONO = value; } }

		/// <summary>
		/// MOVIL del contrario
		/// </summary>
		public string CONTRARIO_MOVIL { get { return _CONTRARIO_MOVIL; } set { _CONTRARIO_MOVIL = value; } }

		/// <summary>
		/// FAX del contrario
		/// </summary>
		public string CONTRARIO_FAX { get { return _CONTRARIO_FAX; } set { _CONTRARIO_FAX = value; } }

		/// <summary>
		/// TELEFONO_PARTICULAR del contrario
		/// </summary>
		public string CONTRARIO_TELEFONO_PARTICULAR { get { return _CONTRARIO_TELEFONO_PARTICULAR; } set { _CONTRARIO_TELEFONO_PARTICULAR = value; } }

		/// <summary>
		/// MAIL del contrario
		/// </summary>
		public string CONTRARIO_MAIL { get { return _CONTRARIO_MAIL; } set { _CONTRARIO_MAIL = value; } }

		/// <summary>
		/// DNI del contrario
		/// </summary>
		public string CONTRARIO_DNI { get { return _CONTRARIO_DNI; } set { _CONTRARIO_DNI = value; } }

		/// <summary>
		/// PERMISO del contrario
		/// </summary>
		public string CONTRARIO_PERMISO { get { return _CONTRARIO_PERMISO; } set { _CONTRARIO_PERMISO = value; } }

		/// <summary>
		/// OBSERVACIONES del contrario
		/// </summary>
		public string CONTRARIO_OBSERVACIONES { get { return _CONTRARIO_OBSERVACIONES; } set { _CONTRARIO_OBSERVACIONES = value; } }

        /// <summary>
        /// GRAVEDAD del siniestro
        /// </summary>
        public string GRAVEDAD { get => _GRAVEDAD; set => _GRAVEDAD = value; }
        /// <summary>
        /// Expression-bodied, but the same plain get and set of the backing field as the properties
        /// above.
        /// </summary>
        public int COD_SINIESTRO_CAUSA { get => _COD_SINIESTRO_CAUSA; set => _COD_SINIESTRO_CAUSA = value; }

        /// <summary>
        /// Constructor Siniestro
        /// </summary>
        public Siniestro()
		{
			// Gives every field its blank default before the caller sets properties or calls
			// LlenaDatos, which relies on these defaults for every column it skips.
			Init();
		}

		/// <summary>
		/// Sets ints to 0, strings to empty, bools to false and dates to DateTime.MinValue, the
		/// values the write methods treat as missing where they check for it. It is called only
		/// from the constructor, so an instance reused for a second row keeps the first row's
		/// values wherever the second row has NULLs.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_SINIESTRO = 0;
			_REFERENCIA = string.Empty;
			// MinValue rather than a real date, so that Insert and Update can recognise it and
			// send NULL.
			_FECHA = DateTime.MinValue;
			_HORA = DateTime.MinValue;
			_COD_VEHICULO = 0;
			_COD_CONDUCTOR = 0;
			_CALLE = string.Empty;
			_CIUDAD = string.Empty;
			_PROVINCIA = string.Empty;
			_PAIS = string.Empty;
			_LUGAR = string.Empty;
			_DESCRIPCION = string.Empty;
			_SITUACION = string.Empty;
			_IMPUTACION = string.Empty;
			_COD_SEGURO_EMPRESA = 0;
			_COD_SEGURO_TIPO = 0;
			_POLIZA_SEGURO = string.Empty;
			_DANYOS = false;
			_DESCRIPCION_DANYOS = string.Empty;
			_CONTRARIO_MARCA = string.Empty;
			_CONTRARIO_MODELO = string.Empty;
			_CONTRARIO_MATRICULA = string.Empty;
			_CONTRARIO_TIPO_SEGURO = string.Empty;
			_CONTRARIO_COMPANYIA = string.Empty;
			_CONTRARIO_POLIZA_SEGURO = string.Empty;
			_CONTRARIO_DANYOS = false;
			_CONTRARIO_DESCRIPCION_DANYOS = string.Empty;
			_CONTRARIO_EMPRESA = string.Empty;
			_CONTRARIO_NOMBRE = string.Empty;
			_CONTRARIO_DIRECCION = string.Empty;
			_CONTRARIO_POBLACION = string.Empty;
			_CONTRARIO_TELEFONO = string.Empty;
			_CONTRARIO_MOVIL = string.Empty;
			_CONTRARIO_FAX = string.Empty;
			_CONTRARIO_TELEFONO_PARTICULAR = string.Empty;
			_CONTRARIO_MAIL = string.Empty;
			_CONTRARIO_DNI = string.Empty;
			_CONTRARIO_PERMISO = string.Empty;
			_CONTRARIO_OBSERVACIONES = string.Empty;
            // Set through the properties rather than the fields; the effect is the same
            // assignment.
            GRAVEDAD = string.Empty;
            COD_SINIESTRO_CAUSA = 0;
		}

		/// <summary>
		/// Insert
		/// </summary>
		public Int32 Insert()
		{
			// Adds one row, listing every column of the table. The result of
			// InterfaceSQL.EjecutarComandoSQL is passed back unchanged, and there is no try block,
			// so any exception from that call reaches the caller.
			string strSQL;
			Int32 iReturn;
			ListaParamsProc llistaParams = new ListaParamsProc();

			// Values travel as parameters named after the @ placeholders, so text such as
			// DESCRIPCION is never spliced into the SQL string. A new column needs to be added
			// here, to the parameter list below, to the UPDATE in Update and to LlenaDatos.
			strSQL = "INSERT INTO SINIESTRO(ID_COMPANY, COD_SINIESTRO, REFERENCIA, FECHA, HORA, COD_VEHICULO, COD_CONDUCTOR, CALLE, CIUDAD, PROVINCIA, PAIS, LUGAR, DESCRIPCION, SITUACION, IMPUTACION, COD_SEGURO_EMPRESA, COD_SEGURO_TIPO, POLIZA_SEGURO, DANYOS, DESCRIPCION_DANYOS, CONTRARIO_MARCA, CONTRARIO_MODELO, CONTRARIO_MATRICULA, CONTRARIO_TIPO_SEGURO, CONTRARIO_COMPANYIA, CONTRARIO_POLIZA_SEGURO, CONTRARIO_DANYOS, CONTRARIO_DESCRIPCION_DANYOS, CONTRARIO_EMPRESA, CONTRARIO_NOMBRE, CONTRARIO_DIRECCION, CONTRARIO_POBLACION, CONTRARIO_TELEFONO, CONTRARIO_MOVIL, CONTRARIO_FAX, CONTRARIO_TELEFONO_PARTICULAR, CONTRARIO_MAIL, CONTRARIO_DNI, CONTRARIO_PERMISO, CONTRARIO_OBSERVACIONES, GRAVEDAD, COD_SINIESTRO_CAUSA) VALUES(@ID_COMPANY, @COD_SINIESTRO, @REFERENCIA, @FECHA, @HORA, @COD_VEHICULO, @COD_CONDUCTOR, @CALLE, @CIUDAD, @PROVINCIA, @PAIS, @LUGAR, @DESCRIPCION, @SITUACION, @IMPUTACION, @COD_SEGURO_EMPRESA, @COD_SEGURO_TIPO, @POLIZA_SEGURO, @DANYOS, @DESCRIPCION_DANYOS, @CONTRARIO_MARCA, @CONTRARIO_MODELO, @CONTRARIO_MATRICULA, @CONTRARIO_TIPO_SEGURO, @CONTRARIO_COMPANYIA, @CONTRARIO_POLIZA_SEGURO, @CONTRARIO_DANYOS, @CONTRARIO_DESCRIPCION_DANYOS, @CONTRARIO_EMPRESA, @CONTRARIO_NOMBRE, @CONTRARIO_DIRECCION, @CONTRARIO_POBLACION, @CONTRARIO_TELEFONO, @CONTRARIO_MOVIL, @CONTRARIO_FAX, @CONTRARIO_TELEFONO_PARTICULAR, @CONTRARIO_MAIL, @CONTRARIO_DNI, @CONTRARIO_PERMISO, @CONTRARIO_OBSERVACIONES, @GRAVEDAD, @COD_SINIESTRO_CAUSA);";
            // Company comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so a row
            // loaded with another company's value is inserted under the current global company.
            llistaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// Written as held; the key is not generated here.
			llistaParams.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
			llistaParams.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
			// Example: a new Siniestro whose FECHA was never set still holds DateTime.MinValue
			// from Init, so this branch sends DBNull and the column is stored as NULL.
			if (FECHA == DateTime.MinValue)
                llistaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
                llistaParams.Add("FECHA", SqlDbType.Date, FECHA);
			// Sent as DateTime, not Date, so the time of day survives.
			if (HORA == DateTime.MinValue)
                llistaParams.Add("HORA", SqlDbType.DateTime, DBNull.Value);
			else
                llistaParams.Add("HORA", SqlDbType.DateTime, HORA);
			// No blank check here: a zero is sent as 0.
			llistaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// Example: COD_CONDUCTOR of 0 or -1 sends NULL; 7 sends 7.
			if (COD_CONDUCTOR <= 0)
                llistaParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			llistaParams.Add("CALLE", SqlDbType.VarChar, CALLE);
			llistaParams.Add("CIUDAD", SqlDbType.VarChar, CIUDAD);
			llistaParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			llistaParams.Add("PAIS", SqlDbType.VarChar, PAIS);
			llistaParams.Add("LUGAR", SqlDbType.VarChar, LUGAR);
			llistaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			llistaParams.Add("SITUACION", SqlDbType.VarChar, SITUACION);
			llistaParams.Add("IMPUTACION", SqlDbType.VarChar, IMPUTACION);
			// Same zero-or-less-to-NULL rule as the driver code.
			if (COD_SEGURO_EMPRESA <= 0)
                llistaParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
			if (COD_SEGURO_TIPO <= 0)
                llistaParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);
			llistaParams.Add("POLIZA_SEGURO", SqlDbType.VarChar, POLIZA_SEGURO);
			// The bool is sent as a Bit.
			llistaParams.Add("DANYOS", SqlDbType.Bit, DANYOS);
			llistaParams.Add("DESCRIPCION_DANYOS", SqlDbType.VarChar, DESCRIPCION_DANYOS);
			llistaParams.Add("CONTRARIO_MARCA", SqlDbType.VarChar, CONTRARIO_MARCA);
			llistaParams.Add("CONTRARIO_MODELO", SqlDbType.VarChar, CONTRARIO_MODELO);
			llistaParams.Add("CONTRARIO_MATRICULA", SqlDbType.VarChar, CONTRARIO_MATRICULA);
			llistaParams.Add("CONTRARIO_TIPO_SEGURO", SqlDbType.VarChar, CONTRARIO_TIPO_SEGURO);
			llistaParams.Add("CONTRARIO_COMPANYIA", SqlDbType.VarChar, CONTRARIO_COMPANYIA);
			llistaParams.Add("CONTRARIO_POLIZA_SEGURO", SqlDbType.VarChar, CONTRARIO_POLIZA_SEGURO);
			llistaParams.Add("CONTRARIO_DANYOS", SqlDbType.Bit, CONTRARIO_DANYOS);
			llistaParams.Add("CONTRARIO_DESCRIPCION_DANYOS", SqlDbType.VarChar, CONTRARIO_DESCRIPCION_DANYOS);
			llistaParams.Add("CONTRARIO_EMPRESA", SqlDbType.VarChar, CONTRARIO_EMPRESA);
			llistaParams.Add("CONTRARIO_NOMBRE", SqlDbType.VarChar, CONTRARIO_NOMBRE);
			llistaParams.Add("CONTRARIO_DIRECCION", SqlDbType.VarChar, CONTRARIO_DIRECCION);
			llistaParams.Add("CONTRARIO_POBLACION", SqlDbType.VarChar, CONTRARIO_POBLACION);
			llistaParams.Add("CONTRARIO_TELEFONO", SqlDbType.VarChar, CONTRARIO_TELEFONO);
			llistaParams.Add("CONTRARIO_MOVIL", SqlDbType.VarChar, CONTRARIO_MOVIL);
			llistaParams.Add("CONTRARIO_FAX", SqlDbType.VarChar, CONTRARIO_FAX);
			llistaParams.Add("CONTRARIO_TELEFONO_PARTICULAR", SqlDbType.VarChar, CONTRARIO_TELEFONO_PARTICULAR);
			llistaParams.Add("CONTRARIO_MAIL", SqlDbType.VarChar, CONTRARIO_MAIL);
			llistaParams.Add("CONTRARIO_DNI", SqlDbType.VarChar, CONTRARIO_DNI);
			llistaParams.Add("CONTRARIO_PERMISO", SqlDbType.VarChar, CONTRARIO_PERMISO);
			llistaParams.Add("CONTRARIO_OBSERVACIONES", SqlDbType.VarChar, CONTRARIO_OBSERVACIONES);
            // NVarChar here, unlike the VarChar text columns above.
            llistaParams.Add("GRAVEDAD", SqlDbType.NVarChar, GRAVEDAD);
            // Example: a cause code of 0, the default from Init, sends NULL.
            if (COD_SINIESTRO_CAUSA <= 0)
                llistaParams.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, DBNull.Value);
            else
                llistaParams.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);

            // Runs the statement with the collected parameters; whatever this call returns becomes
            // the method's result.
            iReturn = InterfaceSQL.EjecutarComandoSQL(strSQL, llistaParams);

			return iReturn;
		}

		/// <summary>
		/// Update
		/// </summary>
		public Int32 Update()
		{
			// Rewrites every column of the row whose company and COD_SINIESTRO match. The
			// parameter list repeats the one in Insert, including its NULL rules, so a change to
			// one method's parameters needs the same change in the other.
			string strSQL;
			Int32 iReturn;
			ListaParamsProc llistaParams = new ListaParamsProc();

			// ID_COMPANY and COD_SINIESTRO appear both in SET and in WHERE through the same
			// parameters, so they are reassigned their current values and the key never changes.
			// If no row matches, the UPDATE changes nothing and the SQL itself raises no error.
			strSQL = "UPDATE SINIESTRO SET ID_COMPANY=@ID_COMPANY, COD_SINIESTRO=@COD_SINIESTRO, REFERENCIA=@REFERENCIA, FECHA=@FECHA, HORA=@HORA, COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, CALLE=@CALLE, CIUDAD=@CIUDAD, PROVINCIA=@PROVINCIA, PAIS=@PAIS, LUGAR=@LUGAR, DESCRIPCION=@DESCRIPCION, SITUACION=@SITUACION, IMPUTACION=@IMPUTACION, COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA, COD_SEGURO_TIPO=@COD_SEGURO_TIPO, POLIZA_SEGURO=@POLIZA_SEGURO, DANYOS=@DANYOS, DESCRIPCION_DANYOS=@DESCRIPCION_DANYOS, CONTRARIO_MARCA=@CONTRARIO_MARCA, CONTRARIO_MODELO=@CONTRARIO_MODELO, CONTRARIO_MATRICULA=@CONTRARIO_MATRICULA, CONTRARIO_TIPO_SEGURO=@CONTRARIO_TIPO_SEGURO, CONTRARIO_COMPANYIA=@CONTRARIO_COMPANYIA, CONTRARIO_POLIZA_SEGURO=@CONTRARIO_POLIZA_SEGURO, CONTRARIO_DANYOS=@CONTRARIO_DANYOS, CONTRARIO_DESCRIPCION_DANYOS=@CONTRARIO_DESCRIPCION_DANYOS, CONTRARIO_EMPRESA=@CONTRARIO_EMPRESA, CONTRARIO_NOMBRE=@CONTRARIO_NOMBRE, CONTRARIO_DIRECCION=@CONTRARIO_DIRECCION, CONTRARIO_POBLACION=@CONTRARIO_POBLACION, CONTRARIO_TELEFONO=@CONTRARIO_TELEFONO, CONTRARIO_MOVIL=@CONTRARIO_MOVIL, CONTRARIO_FAX=@CONTRARIO_FAX, CONTRARIO_TELEFONO_PARTICULAR=@CONTRARIO_TELEFONO_PARTICULAR, CONTRARIO_MAIL=@CONTRARIO_MAIL, CONTRARIO_DNI=@CONTRARIO_DNI, CONTRARIO_PERMISO=@CONTRARIO_PERMISO, CONTRARIO_OBSERVACIONES=@CONTRARIO_OBSERVACIONES, GRAVEDAD = @GRAVEDAD, COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO;";
			// Globals.ID_COMPANY again, so only rows of the current global company can be matched.
			llistaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			llistaParams.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
			llistaParams.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
			// Example: a row loaded by LlenaDatos with FECHA NULL kept MinValue, so saving it
			// sends NULL again rather than a year-1 date.
			if (FECHA == DateTime.MinValue)
                llistaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
                llistaParams.Add("FECHA", SqlDbType.Date, FECHA);
			if (HORA == DateTime.MinValue)
                llistaParams.Add("HORA", SqlDbType.DateTime, DBNull.Value);
			else
                llistaParams.Add("HORA", SqlDbType.DateTime, HORA);
			llistaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// A driver code left at 0 by a NULL column goes back as NULL.
			if (COD_CONDUCTOR <= 0)
                llistaParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			llistaParams.Add("CALLE", SqlDbType.VarChar, CALLE);
			llistaParams.Add("CIUDAD", SqlDbType.VarChar, CIUDAD);
			llistaParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			llistaParams.Add("PAIS", SqlDbType.VarChar, PAIS);
			llistaParams.Add("LUGAR", SqlDbType.VarChar, LUGAR);
			llistaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			llistaParams.Add("SITUACION", SqlDbType.VarChar, SITUACION);
			llistaParams.Add("IMPUTACION", SqlDbType.VarChar, IMPUTACION);
			if (COD_SEGURO_EMPRESA <= 0)
                llistaParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
			if (COD_SEGURO_TIPO <= 0)
                llistaParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, DBNull.Value);
			else
                llistaParams.Add("COD_SEGURO_TIPO", SqlDbType.Int, COD_SEGURO_TIPO);
			llistaParams.Add("POLIZA_SEGURO", SqlDbType.VarChar, POLIZA_SEGURO);
			llistaParams.Add("DANYOS", SqlDbType.Bit, DANYOS);
			llistaParams.Add("DESCRIPCION_DANYOS", SqlDbType.VarChar, DESCRIPCION_DANYOS);
			llistaParams.Add("CONTRARIO_MARCA", SqlDbType.VarChar, CONTRARIO_MARCA);
			llistaParams.Add("CONTRARIO_MODELO", SqlDbType.VarChar, CONTRARIO_MODELO);
			llistaParams.Add("CONTRARIO_MATRICULA", SqlDbType.VarChar, CONTRARIO_MATRICULA);
			llistaParams.Add("CONTRARIO_TIPO_SEGURO", SqlDbType.VarChar, CONTRARIO_TIPO_SEGURO);
			llistaParams.Add("CONTRARIO_COMPANYIA", SqlDbType.VarChar, CONTRARIO_COMPANYIA);
			llistaParams.Add("CONTRARIO_POLIZA_SEGURO", SqlDbType.VarChar, CONTRARIO_POLIZA_SEGURO);
			llistaParams.Add("CONTRARIO_DANYOS", SqlDbType.Bit, CONTRARIO_DANYOS);
			llistaParams.Add("CONTRARIO_DESCRIPCION_DANYOS", SqlDbType.VarChar, CONTRARIO_DESCRIPCION_DANYOS);
			llistaParams.Add("CONTRARIO_EMPRESA", SqlDbType.VarChar, CONTRARIO_EMPRESA);
			llistaParams.Add("CONTRARIO_NOMBRE", SqlDbType.VarChar, CONTRARIO_NOMBRE);
			llistaParams.Add("CONTRARIO_DIRECCION", SqlDbType.VarChar, CONTRARIO_DIRECCION);
			llistaParams.Add("CONTRARIO_POBLACION", SqlDbType.VarChar, CONTRARIO_POBLACION);
			llistaParams.Add("CONTRARIO_TELEFONO", SqlDbType.VarChar, CONTRARIO_TELEFONO);
			llistaParams.Add("CONTRARIO_MOVIL", SqlDbType.VarChar, CONTRARIO_MOVIL);
			llistaParams.Add("CONTRARIO_FAX", SqlDbType.VarChar, CONTRARIO_FAX);
			llistaParams.Add("CONTRARIO_TELEFONO_PARTICULAR", SqlDbType.VarChar, CONTRARIO_TELEFONO_PARTICULAR);
			llistaParams.Add("CONTRARIO_MAIL", SqlDbType.VarChar, CONTRARIO_MAIL);
			llistaParams.Add("CONTRARIO_DNI", SqlDbType.VarChar, CONTRARIO_DNI);
			llistaParams.Add("CONTRARIO_PERMISO", SqlDbType.VarChar, CONTRARIO_PERMISO);
			llistaParams.Add("CONTRARIO_OBSERVACIONES", SqlDbType.VarChar, CONTRARIO_OBSERVACIONES);

            // NVarChar, as in Insert.
            llistaParams.Add("GRAVEDAD", SqlDbType.NVarChar, GRAVEDAD);
            // Same NULL rule for the cause code as in Insert.
            if (COD_SINIESTRO_CAUSA <= 0)
                llistaParams.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, DBNull.Value);
            else
                llistaParams.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);

            // The result is returned as received from InterfaceSQL.
            iReturn = InterfaceSQL.EjecutarComandoSQL(strSQL, llistaParams);

			return iReturn;
		}

		/// <summary>
		/// Delete
		/// </summary>
		public Int32 Delete()
		{
			// Removes the row matched by company and COD_SINIESTRO. Only COD_SINIESTRO needs to be
			// set on the instance; every other property is ignored.
			string strSQL;
			Int32 iReturn;
			ListaParamsProc llistaParams = new ListaParamsProc();

			strSQL = "DELETE FROM SINIESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO;";
			// The company comes from Globals.ID_COMPANY, so a row of another company cannot be
			// deleted through this method.
			llistaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			llistaParams.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);

			// The result is returned as received; there is no check here that a row was found.
			iReturn = InterfaceSQL.EjecutarComandoSQL(strSQL, llistaParams);

			return iReturn;
		}

		/// <summary>
		/// Copies matching columns from a DataRow onto this instance. A column is read only when
		/// the row's table has it and its value's ToString() is non-empty; DBNull.Value gives an
		/// empty string, so NULL columns and empty texts are skipped and the property keeps its
		/// current value. Missing columns are skipped as well, so a query that selects only some
		/// columns fills only those properties.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// IndexOf returns -1 for a column the table lacks, which keeps the indexer below from
			// throwing on a missing name.
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
				if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			// Convert.ToInt32 throws if a non-empty value cannot be converted, and properties
			// assigned before that point keep their new values.
			if (dr.Table.Columns.IndexOf("COD_SINIESTRO") != -1)
				if (dr["COD_SINIESTRO"].ToString().Length > 0) COD_SINIESTRO = Convert.ToInt32(dr["COD_SINIESTRO"]);
			// An empty string in the database is treated like NULL: REFERENCIA keeps its previous
			// value rather than becoming empty.
			if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
				if (dr["REFERENCIA"].ToString().Length > 0) REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
			// Example: FECHA NULL gives an empty ToString(), so it is skipped, FECHA stays
			// MinValue from Init, and a later Update writes NULL back.
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			// The full DateTime is taken, so a time stored in HORA is kept.
			if (dr.Table.Columns.IndexOf("HORA") != -1)
				if (dr["HORA"].ToString().Length > 0) HORA = Convert.ToDateTime(dr["HORA"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			// A NULL driver code is skipped, leaving 0, which Insert and Update turn back into
			// NULL.
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("CALLE") != -1)
				if (dr["CALLE"].ToString().Length > 0) CALLE = Convert.ToString(dr["CALLE"]);
			if (dr.Table.Columns.IndexOf("CIUDAD") != -1)
				if (dr["CIUDAD"].ToString().Length > 0) CIUDAD = Convert.ToString(dr["CIUDAD"]);
			if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
				if (dr["PROVINCIA"].ToString().Length > 0) PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
			if (dr.Table.Columns.IndexOf("PAIS") != -1)
				if (dr["PAIS"].ToString().Length > 0) PAIS = Convert.ToString(dr["PAIS"]);
			if (dr.Table.Columns.IndexOf("LUGAR") != -1)
				if (dr["LUGAR"].ToString().Length > 0) LUGAR = Convert.ToString(dr["LUGAR"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("SITUACION") != -1)
				if (dr["SITUACION"].ToString().Length > 0) SITUACION = Convert.ToString(dr["SITUACION"]);
			if (dr.Table.Columns.IndexOf("IMPUTACION") != -1)
				if (dr["IMPUTACION"].ToString().Length > 0) IMPUTACION = Convert.ToString(dr["IMPUTACION"]);
			if (dr.Table.Columns.IndexOf("COD_SEGURO_EMPRESA") != -1)
				if (dr["COD_SEGURO_EMPRESA"].ToString().Length > 0) COD_SEGURO_EMPRESA = Convert.ToInt32(dr["COD_SEGURO_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("COD_SEGURO_TIPO") != -1)
				if (dr["COD_SEGURO_TIPO"].ToString().Length > 0) COD_SEGURO_TIPO = Convert.ToInt32(dr["COD_SEGURO_TIPO"]);
			if (dr.Table.Columns.IndexOf("POLIZA_SEGURO") != -1)
				if (dr["POLIZA_SEGURO"].ToString().Length > 0) POLIZA_SEGURO = Convert.ToString(dr["POLIZA_SEGURO"]);
			// Convert.ToBoolean turns a bool or numeric column into a bool; a text value must read
			// True or False.
			if (dr.Table.Columns.IndexOf("DANYOS") != -1)
				if (dr["DANYOS"].ToString().Length > 0) DANYOS = Convert.ToBoolean(dr["DANYOS"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION_DANYOS") != -1)
				if (dr["DESCRIPCION_DANYOS"].ToString().Length > 0) DESCRIPCION_DANYOS = Convert.ToString(dr["DESCRIPCION_DANYOS"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_MARCA") != -1)
				if (dr["CONTRARIO_MARCA"].ToString().Length > 0) CONTRARIO_MARCA = Convert.ToString(dr["CONTRARIO_MARCA"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_MODELO") != -1)
				if (dr["CONTRARIO_MODELO"].ToString().Length > 0) CONTRARIO_MODELO = Convert.ToString(dr["CONTRARIO_MODELO"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_MATRICULA") != -1)
				if (dr["CONTRARIO_MATRICULA"].ToString().Length > 0) CONTRARIO_MATRICULA = Convert.ToString(dr["CONTRARIO_MATRICULA"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_TIPO_SEGURO") != -1)
				if (dr["CONTRARIO_TIPO_SEGURO"].ToString().Length > 0) CONTRARIO_TIPO_SEGURO = Convert.ToString(dr["CONTRARIO_TIPO_SEGURO"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_COMPANYIA") != -1)
				if (dr["CONTRARIO_COMPANYIA"].ToString().Length > 0) CONTRARIO_COMPANYIA = Convert.ToString(dr["CONTRARIO_COMPANYIA"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_POLIZA_SEGURO") != -1)
				if (dr["CONTRARIO_POLIZA_SEGURO"].ToString().Length > 0) CONTRARIO_POLIZA_SEGURO = Convert.ToString(dr["CONTRARIO_POLIZA_SEGURO"]);
			// Same conversion as DANYOS.
			if (dr.Table.Columns.IndexOf("CONTRARIO_DANYOS") != -1)
				if (dr["CONTRARIO_DANYOS"].ToString().Length > 0) CONTRARIO_DANYOS = Convert.ToBoolean(dr["CONTRARIO_DANYOS"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_DESCRIPCION_DANYOS") != -1)
				if (dr["CONTRARIO_DESCRIPCION_DANYOS"].ToString().Length > 0) CONTRARIO_DESCRIPCION_DANYOS = Convert.ToString(dr["CONTRARIO_DESCRIPCION_DANYOS"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_EMPRESA") != -1)
				if (dr["CONTRARIO_EMPRESA"].ToString().Length > 0) CONTRARIO_EMPRESA = Convert.ToString(dr["CONTRARIO_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_NOMBRE") != -1)
				if (dr["CONTRARIO_NOMBRE"].ToString().Length > 0) CONTRARIO_NOMBRE = Convert.ToString(dr["CONTRARIO_NOMBRE"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_DIRECCION") != -1)
				if (dr["CONTRARIO_DIRECCION"].ToString().Length > 0) CONTRARIO_DIRECCION = Convert.ToString(dr["CONTRARIO_DIRECCION"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_POBLACION") != -1)
				if (dr["CONTRARIO_POBLACION"].ToString().Length > 0) CONTRARIO_POBLACION = Convert.ToString(dr["CONTRARIO_POBLACION"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_TELEFONO") != -1)
				if (dr["CONTRARIO_TELEFONO"].ToString().Length > 0) CONTRARIO_TELEFONO = Convert.ToString(dr["CONTRARIO_TELEFONO"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_MOVIL") != -1)
				if (dr["CONTRARIO_MOVIL"].ToString().Length > 0) CONTRARIO_MOVIL = Convert.ToString(dr["CONTRARIO_MOVIL"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_FAX") != -1)
				if (dr["CONTRARIO_FAX"].ToString().Length > 0) CONTRARIO_FAX = Convert.ToString(dr["CONTRARIO_FAX"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_TELEFONO_PARTICULAR") != -1)
				if (dr["CONTRARIO_TELEFONO_PARTICULAR"].ToString().Length > 0) CONTRARIO_TELEFONO_PARTICULAR = Convert.ToString(dr["CONTRARIO_TELEFONO_PARTICULAR"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_MAIL") != -1)
				if (dr["CONTRARIO_MAIL"].ToString().Length > 0) CONTRARIO_MAIL = Convert.ToString(dr["CONTRARIO_MAIL"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_DNI") != -1)
				if (dr["CONTRARIO_DNI"].ToString().Length > 0) CONTRARIO_DNI = Convert.ToString(dr["CONTRARIO_DNI"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_PERMISO") != -1)
				if (dr["CONTRARIO_PERMISO"].ToString().Length > 0) CONTRARIO_PERMISO = Convert.ToString(dr["CONTRARIO_PERMISO"]);
			if (dr.Table.Columns.IndexOf("CONTRARIO_OBSERVACIONES") != -1)
				if (dr["CONTRARIO_OBSERVACIONES"].ToString().Length > 0) CONTRARIO_OBSERVACIONES = Convert.ToString(dr["CONTRARIO_OBSERVACIONES"]);


            // GRAVEDAD and COD_SINIESTRO_CAUSA follow the same column-exists and non-empty checks
            // as the columns above.
            if (dr.Table.Columns.IndexOf("GRAVEDAD") != -1)
                if (dr["GRAVEDAD"].ToString().Length > 0) GRAVEDAD = Convert.ToString(dr["GRAVEDAD"]);

            // The next if is nested under this one, as in the pairs above, even though it is not
            // indented.
            if (dr.Table.Columns.IndexOf("COD_SINIESTRO_CAUSA") != -1)
            if (dr["COD_SINIESTRO_CAUSA"].ToString().Length > 0) COD_SINIESTRO_CAUSA = Convert.ToInt32(dr["COD_SINIESTRO_CAUSA"]);
        }

    }
}
