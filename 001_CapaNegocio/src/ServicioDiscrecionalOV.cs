/*
 * Maps one row of the SERV_DISCRE table to an in-memory object and writes it back through
 * InterfaceSQL.EjecutarComandoSQL. A row's columns come in through LlenaDatos or the public
 * properties, and Insert, Update and Delete then turn those values into SQL with @ placeholders
 * plus a ListaParamsProc parameter list. Init gives every field a default first: zero,
 * String.Empty or DateTime.MinValue. On write, MinValue dates become NULL, and on read, empty or
 * NULL columns are skipped, so an unset date travels NULL to MinValue to NULL unchanged. Update
 * and Delete find their row by the three values ID_COMPANY, COD_SERV_DISCRE and SERIE_FACT.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Holds one SERV_DISCRE record as a mutable object. Every column has a backing field and a
	/// plain get/set property, and the same column names appear in the SQL text, the parameter
	/// lists and the DataRow lookups below. Adding a column means touching all of those places
	/// together.
	/// </summary>
	public class ServicioDiscrecionalOV:ObjetoTransaccional
	{

	#region Private Variables
	private String _sOrigenError;
	/// <summary>
	/// These three fields form the row key. Update and Delete put them in their WHERE clause, so
	/// they must match the stored row before either call.
	/// </summary>
	private Int32 _ID_COMPANY;
	private Int32 _COD_SERV_DISCRE;
	private String _SERIE_FACT;
	private Int32 _COD_EXPEDIENTE;
	private String _DESCRIPCION;
	private String _DESCRIPCION_AMPLIACION;
	private Int32 _COD_PRESUPUESTO;
	private String _REFERENCIA;
	/// <summary>
	/// The date and time fields use DateTime.MinValue to mean no value. Insert and Update send that
	/// as DBNull, and LlenaDatos leaves it in place when the column is NULL.
	/// </summary>
	private DateTime _FECHA_SALIDA;
	private DateTime _HORA_PRESENTACION;
	private DateTime _HORA_SALIDA;
	private DateTime _FECHA_LLEGADA;
	private DateTime _HORA_LLEGADA;
	/// <summary>
	/// Integer fields default to 0 and are written as 0, never NULL. A row read with NULL here
	/// keeps the 0 that Init gave it.
	/// </summary>
	private Int32 _NUM_PLAZAS;
	private Int32 _COD_CLIENTE;
	private String _NOMBRE_CLIENTE;
	private Int32 _COD_VEHICULO;
	private String _MATRICULA;
	private Int32 _COD_VEHICULO_TIPO;
	private String _VEHICULO_TIPO;
	private Int32 _COD_CONDUCTOR_1;
	private String _NOMBRE_CONDUCTOR1;
	private String _DESC_ITINERARIO;
	private String _LUGAR_SALIDA;
	private String _POBLACION_SALIDA;
	private String _LUGAR_LLEGADA;
	private String _POBLACION_LLEGADA;
	private String _ANOTACIONES;
	private String _NOTAS_INTERNAS;
	private String _NOMBRE_GRUPO;
	private String _NUM_VUELO;
	private String _ESTADO;
	private String _PLACA;
	private Int32 _COD_COMISIONISTA;
	private String _GRUPO_RESPONSABLE;
	private String _SERVICIO_INTERNO;
	/// <summary>
	/// Written with SqlDbType.Decimal and read with Convert.ToDecimal, so fractional amounts pass
	/// through unchanged in this class.
	/// </summary>
	private Decimal _IMPORTE_COMISIONISTA;
	private String _LIQUIDADO_COMISIONISTA;
	#endregion

	#region Public Properties
	public Int32 ID_COMPANY
	{
		get { return _ID_COMPANY; }
		set { _ID_COMPANY = value; }
		}
		public Int32 COD_SERV_DISCRE
		{
		get { return _COD_SERV_DISCRE; }
		set { _COD_SERV_DISCRE = value; }
		}
		public String SERIE_FACT
		{
		get { return _SERIE_FACT; }
		set { _SERIE_FACT = value; }
		}
		public Int32 COD_EXPEDIENTE
		{
		get { return _COD_EXPEDIENTE; }
		set { _COD_EXPEDIENTE = value; }
		}
		public String DESCRIPCION
		{
		get { return _DESCRIPCION; }
		set { _DESCRIPCION = value; }
		}
		public String DESCRIPCION_AMPLIACION
		{
		get { return _DESCRIPCION_AMPLIACION; }
		set { _DESCRIPCION_AMPLIACION = value; }
		}
		public Int32 COD_PRESUPUESTO
		{
		get { return _COD_PRESUPUESTO; }
		set { _COD_PRESUPUESTO = value; }
		}
		public String REFERENCIA
		{
		get { return _REFERENCIA; }
		set { _REFERENCIA = value; }
		}
		/// <summary>
		/// A value of DateTime.MinValue here is stored as NULL by Insert and Update. Any other
		/// value is sent as SqlDbType.Date, so only its date part is meant for the column.
		/// </summary>
		public DateTime FECHA_SALIDA
		{
		get { return _FECHA_SALIDA; }
		set { _FECHA_SALIDA = value; }
		}
		/// <summary>
		/// Unlike the FECHA_ properties, the HORA_ properties are sent as SqlDbType.DateTime, so
		/// the whole date-and-time value goes to the database.
		/// </summary>
		public DateTime HORA_PRESENTACION
		{
		get { return _HORA_PRESENTACION; }
		set { _HORA_PRESENTACION = value; }
		}
		public DateTime HORA_SALIDA
		{
		get { return _HORA_SALIDA; }
		set { _HORA_SALIDA = value; }
		}
		public DateTime FECHA_LLEGADA
		{
		get { return _FECHA_LLEGADA; }
		set { _FECHA_LLEGADA = value; }
		}
		public DateTime HORA_LLEGADA
		{
		get { return _HORA_LLEGADA; }
		set { _HORA_LLEGADA = value; }
		}
		public Int32 NUM_PLAZAS
		{
		get { return _NUM_PLAZAS; }
		set { _NUM_PLAZAS = value; }
		}
		public Int32 COD_CLIENTE
		{
		get { return _COD_CLIENTE; }
		set { _COD_CLIENTE = value; }
		}
		public String NOMBRE_CLIENTE
		{
		get { return _NOMBRE_CLIENTE; }
		set { _NOMBRE_CLIENTE = value; }
		}
		public Int32 COD_VEHICULO
		{
		get { return _COD_VEHICULO; }
		set { _COD_VEHICULO = value; }
		}
		public String MATRICULA
		{
		get { return _MATRICULA; }
		set { _MATRICULA = value; }
		}
		public Int32 COD_VEHICULO_TIPO
		{
		get { return _COD_VEHICULO_TIPO; }
		set { _COD_VEHICULO_TIPO = value; }
		}
		public String VEHICULO_TIPO
		{
		get { return _VEHICULO_TIPO; }
		set { _VEHICULO_TIPO = value; }
		}
		public Int32 COD_CONDUCTOR_1
		{
		get { return _COD_CONDUCTOR_1; }
		set { _COD_CONDUCTOR_1 = value; }
		}
		public String NOMBRE_CONDUCTOR1
		{
		get { return _NOMBRE_CONDUCTOR1; }
		set { _NOMBRE_CONDUCTOR1 = value; }
		}
		public String DESC_ITINERARIO
		{
		get { return _DESC_ITINERARIO; }
		set { _DESC_ITINERARIO = value; }
		}
		public String LUGAR_SALIDA
		{
		get { return _LUGAR_SALIDA; }
		set { _LUGAR_SALIDA = value; }
		}
		public String POBLACION_SALIDA
		{
		get { return _POBLACION_SALIDA; }
		set { _POBLACION_SALIDA = value; }
		}
		public String LUGAR_LLEGADA
		{
		get { return _LUGAR_LLEGADA; }
		set { _LUGAR_LLEGADA = value; }
		}
		public String POBLACION_LLEGADA
		{
		get { return _POBLACION_LLEGADA; }
		set { _POBLACION_LLEGADA = value; }
		}
		public String ANOTACIONES
		{
		get { return _ANOTACIONES; }
		set { _ANOTACIONES = value; }
		}
		public String NOTAS_INTERNAS
		{
		get { return _NOTAS_INTERNAS; }
		set { _NOTAS_INTERNAS = value; }
		}
		public String NOMBRE_GRUPO
		{
		get { return _NOMBRE_GRUPO; }
		set { _NOMBRE_GRUPO = value; }
		}
		public String NUM_VUELO
		{
		get { return _NUM_VUELO; }
		set { _NUM_VUELO = value; }
		}
		public String ESTADO
		{
		get { return _ESTADO; }
		set { _ESTADO = value; }
		}
		public String PLACA
		{
		get { return _PLACA; }
		set { _PLACA = value; }
		}
		public Int32 COD_COMISIONISTA
		{
		get { return _COD_COMISIONISTA; }
		set { _COD_COMISIONISTA = value; }
		}
		public String GRUPO_RESPONSABLE
		{
		get { return _GRUPO_RESPONSABLE; }
		set { _GRUPO_RESPONSABLE = value; }
		}
		public String SERVICIO_INTERNO
		{
		get { return _SERVICIO_INTERNO; }
		set { _SERVICIO_INTERNO = value; }
		}
		public Decimal IMPORTE_COMISIONISTA
		{
		get { return _IMPORTE_COMISIONISTA; }
		set { _IMPORTE_COMISIONISTA = value; }
		}
		public String LIQUIDADO_COMISIONISTA
		{
		get { return _LIQUIDADO_COMISIONISTA; }
		set { _LIQUIDADO_COMISIONISTA = value; }
		}
	#endregion

		#region Constructor

		/// <summary>
		/// A new object starts with neutral defaults, so a freshly built instance can be inserted
		/// without setting every property first.
		/// </summary>
		public ServicioDiscrecionalOV()
		{
			this.Init();
		}

		/// <summary>
		/// Puts each field into the state that Insert, Update and LlenaDatos read as "not set": 0
		/// for numbers, String.Empty for text and DateTime.MinValue for dates. Strings never start
		/// as null, so the VarChar parameters get an empty string rather than a null reference
		/// unless a caller sets null on purpose.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY=0;
			_COD_SERV_DISCRE=0;
			_SERIE_FACT=String.Empty;
			_COD_EXPEDIENTE=0;
			_DESCRIPCION=String.Empty;
			_DESCRIPCION_AMPLIACION=String.Empty;
			_COD_PRESUPUESTO=0;
			_REFERENCIA=String.Empty;
			_FECHA_SALIDA=DateTime.MinValue;
			_HORA_PRESENTACION=DateTime.MinValue;
			_HORA_SALIDA=DateTime.MinValue;
			_FECHA_LLEGADA=DateTime.MinValue;
			_HORA_LLEGADA=DateTime.MinValue;
			_NUM_PLAZAS=0;
			_COD_CLIENTE=0;
			_NOMBRE_CLIENTE=String.Empty;
			_COD_VEHICULO=0;
			_MATRICULA=String.Empty;
			_COD_VEHICULO_TIPO=0;
			_VEHICULO_TIPO=String.Empty;
			_COD_CONDUCTOR_1=0;
			_NOMBRE_CONDUCTOR1=String.Empty;
			_DESC_ITINERARIO=String.Empty;
			_LUGAR_SALIDA=String.Empty;
			_POBLACION_SALIDA=String.Empty;
			_LUGAR_LLEGADA=String.Empty;
			_POBLACION_LLEGADA=String.Empty;
			_ANOTACIONES=String.Empty;
			_NOTAS_INTERNAS=String.Empty;
			_NOMBRE_GRUPO=String.Empty;
			_NUM_VUELO=String.Empty;
			_ESTADO=String.Empty;
			_PLACA=String.Empty;
			_COD_COMISIONISTA=0;
			_GRUPO_RESPONSABLE=String.Empty;
			_SERVICIO_INTERNO=String.Empty;
			_IMPORTE_COMISIONISTA=0;
			_LIQUIDADO_COMISIONISTA=String.Empty;
		}
		#endregion

		#region CRUD Functionality

		/// <summary>
		/// Builds one INSERT covering every column, binds each property to its placeholder and runs
		/// it. The method returns whatever InterfaceSQL.EjecutarComandoSQL returns; nothing here
		/// checks it. The caller has to set the key values first, because the statement supplies
		/// COD_SERV_DISCRE and the others explicitly.
		/// </summary>
		public int Insert()
		{
			string sqlStatement;
			int iRetVal;
			ListaParamsProc lParametros = new ListaParamsProc();
			// The column list and the VALUES list must stay in the same order and the same length.
			// Each @NAME placeholder must also match a parameter name added below.
			sqlStatement = "INSERT INTO SERV_DISCRE(" +
				"ID_COMPANY, " + 
				"COD_SERV_DISCRE, " + 
				"SERIE_FACT, " + 
				"COD_EXPEDIENTE, " + 
				"DESCRIPCION, " + 
				"DESCRIPCION_AMPLIACION, " + 
				"COD_PRESUPUESTO, " + 
				"REFERENCIA, " + 
				"FECHA_SALIDA, " + 
				"HORA_PRESENTACION, " + 
				"HORA_SALIDA, " + 
				"FECHA_LLEGADA, " + 
				"HORA_LLEGADA, " + 
				"NUM_PLAZAS, " + 
				"COD_CLIENTE, " + 
				"NOMBRE_CLIENTE, " + 
				"COD_VEHICULO, " + 
				"MATRICULA, " + 
				"COD_VEHICULO_TIPO, " + 
				"VEHICULO_TIPO, " + 
				"COD_CONDUCTOR_1, " + 
				"NOMBRE_CONDUCTOR1, " + 
				"DESC_ITINERARIO, " + 
				"LUGAR_SALIDA, " + 
				"POBLACION_SALIDA, " + 
				"LUGAR_LLEGADA, " + 
				"POBLACION_LLEGADA, " + 
				"ANOTACIONES, " + 
				"NOTAS_INTERNAS, " + 
				"NOMBRE_GRUPO, " + 
				"NUM_VUELO, " + 
				"ESTADO, " + 
				"PLACA, " + 
				"COD_COMISIONISTA, " + 
				"GRUPO_RESPONSABLE, " + 
				"SERVICIO_INTERNO, " + 
				"IMPORTE_COMISIONISTA, " + 
				"LIQUIDADO_COMISIONISTA" +
				") VALUES(" +
				"@ID_COMPANY, " +
				"@COD_SERV_DISCRE, " +
				"@SERIE_FACT, " +
				"@COD_EXPEDIENTE, " +
				"@DESCRIPCION, " +
				"@DESCRIPCION_AMPLIACION, " +
				"@COD_PRESUPUESTO, " +
				"@REFERENCIA, " +
				"@FECHA_SALIDA, " +
				"@HORA_PRESENTACION, " +
				"@HORA_SALIDA, " +
				"@FECHA_LLEGADA, " +
				"@HORA_LLEGADA, " +
				"@NUM_PLAZAS, " +
				"@COD_CLIENTE, " +
				"@NOMBRE_CLIENTE, " +
				"@COD_VEHICULO, " +
				"@MATRICULA, " +
				"@COD_VEHICULO_TIPO, " +
				"@VEHICULO_TIPO, " +
				"@COD_CONDUCTOR_1, " +
				"@NOMBRE_CONDUCTOR1, " +
				"@DESC_ITINERARIO, " +
				"@LUGAR_SALIDA, " +
				"@POBLACION_SALIDA, " +
				"@LUGAR_LLEGADA, " +
				"@POBLACION_LLEGADA, " +
				"@ANOTACIONES, " +
				"@NOTAS_INTERNAS, " +
				"@NOMBRE_GRUPO, " +
				"@NUM_VUELO, " +
				"@ESTADO, " +
				"@PLACA, " +
				"@COD_COMISIONISTA, " +
				"@GRUPO_RESPONSABLE, " +
				"@SERVICIO_INTERNO, " +
				"@IMPORTE_COMISIONISTA, " +
				"@LIQUIDADO_COMISIONISTA);";

			// Parameter names are given without the @ sign that the SQL text uses. Each name still
			// has to agree with its placeholder for binding to work.
			lParametros.Add("ID_COMPANY",SqlDbType.Int,ID_COMPANY);
			lParametros.Add("COD_SERV_DISCRE",SqlDbType.Int,COD_SERV_DISCRE);
			lParametros.Add("SERIE_FACT",SqlDbType.VarChar,SERIE_FACT);
			lParametros.Add("COD_EXPEDIENTE",SqlDbType.Int,COD_EXPEDIENTE);
			lParametros.Add("DESCRIPCION",SqlDbType.VarChar,DESCRIPCION);
			lParametros.Add("DESCRIPCION_AMPLIACION",SqlDbType.VarChar,DESCRIPCION_AMPLIACION);
			lParametros.Add("COD_PRESUPUESTO",SqlDbType.Int,COD_PRESUPUESTO);
			lParametros.Add("REFERENCIA",SqlDbType.VarChar,REFERENCIA);
			// Turns the MinValue "unset" marker into a database NULL. Example: a service created
			// with new ServicioDiscrecionalOV() and FECHA_SALIDA never assigned inserts NULL in
			// FECHA_SALIDA, not the year 0001.
			if (FECHA_SALIDA == DateTime.MinValue)
				lParametros.Add("FECHA_SALIDA",SqlDbType.Date,DBNull.Value);
			else
				lParametros.Add("FECHA_SALIDA",SqlDbType.Date,FECHA_SALIDA);
			// The three HORA_ values get the same MinValue-to-NULL check, but they are typed
			// DateTime rather than Date.
			if (HORA_PRESENTACION == DateTime.MinValue)
				lParametros.Add("HORA_PRESENTACION",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_PRESENTACION",SqlDbType.DateTime,HORA_PRESENTACION);
			if (HORA_SALIDA == DateTime.MinValue)
				lParametros.Add("HORA_SALIDA",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_SALIDA",SqlDbType.DateTime,HORA_SALIDA);
			if (FECHA_LLEGADA == DateTime.MinValue)
				lParametros.Add("FECHA_LLEGADA",SqlDbType.Date,DBNull.Value);
			else
				lParametros.Add("FECHA_LLEGADA",SqlDbType.Date,FECHA_LLEGADA);
			if (HORA_LLEGADA == DateTime.MinValue)
				lParametros.Add("HORA_LLEGADA",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_LLEGADA",SqlDbType.DateTime,HORA_LLEGADA);
			// Integer and text properties have no null check. A 0 or an empty string is written as
			// a real value, and only the five date/time columns can be set to NULL by this method.
			lParametros.Add("NUM_PLAZAS",SqlDbType.Int,NUM_PLAZAS);
			lParametros.Add("COD_CLIENTE",SqlDbType.Int,COD_CLIENTE);
			lParametros.Add("NOMBRE_CLIENTE",SqlDbType.VarChar,NOMBRE_CLIENTE);
			lParametros.Add("COD_VEHICULO",SqlDbType.Int,COD_VEHICULO);
			lParametros.Add("MATRICULA",SqlDbType.VarChar,MATRICULA);
			lParametros.Add("COD_VEHICULO_TIPO",SqlDbType.Int,COD_VEHICULO_TIPO);
			lParametros.Add("VEHICULO_TIPO",SqlDbType.VarChar,VEHICULO_TIPO);
			lParametros.Add("COD_CONDUCTOR_1",SqlDbType.Int,COD_CONDUCTOR_1);
			lParametros.Add("NOMBRE_CONDUCTOR1",SqlDbType.VarChar,NOMBRE_CONDUCTOR1);
			lParametros.Add("DESC_ITINERARIO",SqlDbType.VarChar,DESC_ITINERARIO);
			lParametros.Add("LUGAR_SALIDA",SqlDbType.VarChar,LUGAR_SALIDA);
			lParametros.Add("POBLACION_SALIDA",SqlDbType.VarChar,POBLACION_SALIDA);
			lParametros.Add("LUGAR_LLEGADA",SqlDbType.VarChar,LUGAR_LLEGADA);
			lParametros.Add("POBLACION_LLEGADA",SqlDbType.VarChar,POBLACION_LLEGADA);
			lParametros.Add("ANOTACIONES",SqlDbType.VarChar,ANOTACIONES);
			lParametros.Add("NOTAS_INTERNAS",SqlDbType.VarChar,NOTAS_INTERNAS);
			lParametros.Add("NOMBRE_GRUPO",SqlDbType.VarChar,NOMBRE_GRUPO);
			lParametros.Add("NUM_VUELO",SqlDbType.VarChar,NUM_VUELO);
			lParametros.Add("ESTADO",SqlDbType.VarChar,ESTADO);
			lParametros.Add("PLACA",SqlDbType.VarChar,PLACA);
			lParametros.Add("COD_COMISIONISTA",SqlDbType.Int,COD_COMISIONISTA);
			lParametros.Add("GRUPO_RESPONSABLE",SqlDbType.VarChar,GRUPO_RESPONSABLE);
			lParametros.Add("SERVICIO_INTERNO",SqlDbType.VarChar,SERVICIO_INTERNO);
			// Binds the amount as Decimal. Precision and scale are left to ListaParamsProc and the
			// column definition.
			lParametros.Add("IMPORTE_COMISIONISTA",SqlDbType.Decimal,IMPORTE_COMISIONISTA);
			lParametros.Add("LIQUIDADO_COMISIONISTA",SqlDbType.VarChar,LIQUIDADO_COMISIONISTA);
			// The statement runs immediately with the parameters built above. Any error from the
			// database comes from this call, since the method does no validation beforehand.
			iRetVal = InterfaceSQL.EjecutarComandoSQL(sqlStatement,lParametros);
			return iRetVal;
		}

		/// <summary>
		/// Overwrites every column of the row found by ID_COMPANY, COD_SERV_DISCRE and SERIE_FACT
		/// with the current property values. Every column is rewritten, so a property left at its
		/// default replaces the stored value: 0 or empty text as is, and a MinValue date as NULL.
		/// Fill the object with LlenaDatos first if only a few fields are meant to change.
		/// </summary>
		public int Update()
		{
			string sqlStatement;
			int iRetVal;
			ListaParamsProc lParametros = new ListaParamsProc();
			// The key columns appear in both SET and WHERE with the same parameters. SET therefore
			// leaves them unchanged, and giving a key property a new value makes the statement
			// target a different row rather than rename this one. If no row matches, nothing is
			// changed.
			sqlStatement = "UPDATE SERV_DISCRE SET " +
				"ID_COMPANY=@ID_COMPANY, " +
				"COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
				"SERIE_FACT=@SERIE_FACT, " +
				"COD_EXPEDIENTE=@COD_EXPEDIENTE, " +
				"DESCRIPCION=@DESCRIPCION, " +
				"DESCRIPCION_AMPLIACION=@DESCRIPCION_AMPLIACION, " +
				"COD_PRESUPUESTO=@COD_PRESUPUESTO, " +
				"REFERENCIA=@REFERENCIA, " +
				"FECHA_SALIDA=@FECHA_SALIDA, " +
				"HORA_PRESENTACION=@HORA_PRESENTACION, " +
				"HORA_SALIDA=@HORA_SALIDA, " +
				"FECHA_LLEGADA=@FECHA_LLEGADA, " +
				"HORA_LLEGADA=@HORA_LLEGADA, " +
				"NUM_PLAZAS=@NUM_PLAZAS, " +
				"COD_CLIENTE=@COD_CLIENTE, " +
				"NOMBRE_CLIENTE=@NOMBRE_CLIENTE, " +
				"COD_VEHICULO=@COD_VEHICULO, " +
				"MATRICULA=@MATRICULA, " +
				"COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, " +
				"VEHICULO_TIPO=@VEHICULO_TIPO, " +
				"COD_CONDUCTOR_1=@COD_CONDUCTOR_1, " +
				"NOMBRE_CONDUCTOR1=@NOMBRE_CONDUCTOR1, " +
				"DESC_ITINERARIO=@DESC_ITINERARIO, " +
				"LUGAR_SALIDA=@LUGAR_SALIDA, " +
				"POBLACION_SALIDA=@POBLACION_SALIDA, " +
				"LUGAR_LLEGADA=@LUGAR_LLEGADA, " +
				"POBLACION_LLEGADA=@POBLACION_LLEGADA, " +
				"ANOTACIONES=@ANOTACIONES, " +
				"NOTAS_INTERNAS=@NOTAS_INTERNAS, " +
				"NOMBRE_GRUPO=@NOMBRE_GRUPO, " +
				"NUM_VUELO=@NUM_VUELO, " +
				"ESTADO=@ESTADO, " +
				"PLACA=@PLACA, " +
				"COD_COMISIONISTA=@COD_COMISIONISTA, " +
				"GRUPO_RESPONSABLE=@GRUPO_RESPONSABLE, " +
				"SERVICIO_INTERNO=@SERVICIO_INTERNO, " +
				"IMPORTE_COMISIONISTA=@IMPORTE_COMISIONISTA, " +
				"LIQUIDADO_COMISIONISTA=@LIQUIDADO_COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

			// Same parameter list as Insert, entry for entry. The three key parameters serve both
			// the SET list and the WHERE clause.
			lParametros.Add("ID_COMPANY",SqlDbType.Int,ID_COMPANY);
			lParametros.Add("COD_SERV_DISCRE",SqlDbType.Int,COD_SERV_DISCRE);
			lParametros.Add("SERIE_FACT",SqlDbType.VarChar,SERIE_FACT);
			lParametros.Add("COD_EXPEDIENTE",SqlDbType.Int,COD_EXPEDIENTE);
			lParametros.Add("DESCRIPCION",SqlDbType.VarChar,DESCRIPCION);
			lParametros.Add("DESCRIPCION_AMPLIACION",SqlDbType.VarChar,DESCRIPCION_AMPLIACION);
			lParametros.Add("COD_PRESUPUESTO",SqlDbType.Int,COD_PRESUPUESTO);
			lParametros.Add("REFERENCIA",SqlDbType.VarChar,REFERENCIA);
			// MinValue dates become NULL here as well, so a NULL date loaded by LlenaDatos and not
			// touched is written back as NULL.
			if (FECHA_SALIDA == DateTime.MinValue)
				lParametros.Add("FECHA_SALIDA",SqlDbType.Date,DBNull.Value);
			else
				lParametros.Add("FECHA_SALIDA",SqlDbType.Date,FECHA_SALIDA);
			if (HORA_PRESENTACION == DateTime.MinValue)
				lParametros.Add("HORA_PRESENTACION",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_PRESENTACION",SqlDbType.DateTime,HORA_PRESENTACION);
			if (HORA_SALIDA == DateTime.MinValue)
				lParametros.Add("HORA_SALIDA",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_SALIDA",SqlDbType.DateTime,HORA_SALIDA);
			if (FECHA_LLEGADA == DateTime.MinValue)
				lParametros.Add("FECHA_LLEGADA",SqlDbType.Date,DBNull.Value);
			else
				lParametros.Add("FECHA_LLEGADA",SqlDbType.Date,FECHA_LLEGADA);
			if (HORA_LLEGADA == DateTime.MinValue)
				lParametros.Add("HORA_LLEGADA",SqlDbType.DateTime,DBNull.Value);
			else
				lParametros.Add("HORA_LLEGADA",SqlDbType.DateTime,HORA_LLEGADA);
			lParametros.Add("NUM_PLAZAS",SqlDbType.Int,NUM_PLAZAS);
			lParametros.Add("COD_CLIENTE",SqlDbType.Int,COD_CLIENTE);
			lParametros.Add("NOMBRE_CLIENTE",SqlDbType.VarChar,NOMBRE_CLIENTE);
			lParametros.Add("COD_VEHICULO",SqlDbType.Int,COD_VEHICULO);
			lParametros.Add("MATRICULA",SqlDbType.VarChar,MATRICULA);
			lParametros.Add("COD_VEHICULO_TIPO",SqlDbType.Int,COD_VEHICULO_TIPO);
			lParametros.Add("VEHICULO_TIPO",SqlDbType.VarChar,VEHICULO_TIPO);
			lParametros.Add("COD_CONDUCTOR_1",SqlDbType.Int,COD_CONDUCTOR_1);
			lParametros.Add("NOMBRE_CONDUCTOR1",SqlDbType.VarChar,NOMBRE_CONDUCTOR1);
			lParametros.Add("DESC_ITINERARIO",SqlDbType.VarChar,DESC_ITINERARIO);
			lParametros.Add("LUGAR_SALIDA",SqlDbType.VarChar,LUGAR_SALIDA);
			lParametros.Add("POBLACION_SALIDA",SqlDbType.VarChar,POBLACION_SALIDA);
			lParametros.Add("LUGAR_LLEGADA",SqlDbType.VarChar,LUGAR_LLEGADA);
			lParametros.Add("POBLACION_LLEGADA",SqlDbType.VarChar,POBLACION_LLEGADA);
			lParametros.Add("ANOTACIONES",SqlDbType.VarChar,ANOTACIONES);
			lParametros.Add("NOTAS_INTERNAS",SqlDbType.VarChar,NOTAS_INTERNAS);
			lParametros.Add("NOMBRE_GRUPO",SqlDbType.VarChar,NOMBRE_GRUPO);
			lParametros.Add("NUM_VUELO",SqlDbType.VarChar,NUM_VUELO);
			lParametros.Add("ESTADO",SqlDbType.VarChar,ESTADO);
			lParametros.Add("PLACA",SqlDbType.VarChar,PLACA);
			lParametros.Add("COD_COMISIONISTA",SqlDbType.Int,COD_COMISIONISTA);
			lParametros.Add("GRUPO_RESPONSABLE",SqlDbType.VarChar,GRUPO_RESPONSABLE);
			lParametros.Add("SERVICIO_INTERNO",SqlDbType.VarChar,SERVICIO_INTERNO);
			lParametros.Add("IMPORTE_COMISIONISTA",SqlDbType.Decimal,IMPORTE_COMISIONISTA);
			lParametros.Add("LIQUIDADO_COMISIONISTA",SqlDbType.VarChar,LIQUIDADO_COMISIONISTA);
			// The result comes straight from InterfaceSQL.EjecutarComandoSQL, as in Insert.
			iRetVal = InterfaceSQL.EjecutarComandoSQL(sqlStatement,lParametros);
			return iRetVal;
		}

		/// <summary>
		/// Removes the row identified by the three key properties; no other property affects this.
		/// The object keeps all its values afterwards, so calling Insert on it again would rebuild
		/// the same row.
		/// </summary>
		public int Delete()
		{
			string sqlStatement;
			int iRetVal;
			ListaParamsProc lParametros = new ListaParamsProc();
			// Its WHERE clause is identical to Update's. If no row carries all three values,
			// nothing is deleted.
			sqlStatement = "DELETE FROM SERV_DISCRE WHERE " +
				"ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

			// Only the key parameters are bound, since these are the only placeholders in the
			// statement.
			lParametros.Add("ID_COMPANY",SqlDbType.Int,ID_COMPANY);
			lParametros.Add("COD_SERV_DISCRE",SqlDbType.Int,COD_SERV_DISCRE);
			lParametros.Add("SERIE_FACT",SqlDbType.VarChar,SERIE_FACT);
			iRetVal = InterfaceSQL.EjecutarComandoSQL(sqlStatement,lParametros);
			return iRetVal;
		}
		/// <summary>
		/// Copies values from a DataRow into the properties, column by column. A column is skipped
		/// when the row's table lacks it, or when its value turns into an empty string.
		/// DBNull.Value.ToString() returns an empty string, so NULL columns are skipped and the
		/// property keeps its earlier value. Called on a fresh object, that is the Init default;
		/// called on a filled object, an old value stays instead of being cleared. A query that
		/// selects only some columns therefore fills only those properties.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// IndexOf returns -1 when the table has no such column. Checking it first avoids the
			// exception that dr["ID_COMPANY"] would throw for a missing column.
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
				if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			// Convert.ToInt32 accepts numeric column types and numeric strings. A non-numeric
			// string, or a number outside the Int32 range, throws, and the properties set before
			// that point keep their new values.
			if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
				if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);

			// Text columns are skipped when empty as well as when NULL, so an empty SERIE_FACT in
			// the row never replaces a value already held. That matters because SERIE_FACT is part
			// of the key used by Update and Delete.
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);

			if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
				if (dr["COD_EXPEDIENTE"].ToString().Length > 0) COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);

			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

			if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
				if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0) DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);

			if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
				if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);

			if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
				if (dr["REFERENCIA"].ToString().Length > 0) REFERENCIA = Convert.ToString(dr["REFERENCIA"]);

			// A NULL date leaves FECHA_SALIDA at DateTime.MinValue after Init, which Insert and
			// Update then write back as NULL. For example, a row with FECHA_SALIDA NULL loaded and
			// updated keeps the column NULL.
			if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
				if (dr["FECHA_SALIDA"].ToString().Length > 0) FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);

			// The HORA_ columns are read whole with Convert.ToDateTime, keeping both date and
			// time, which matches the DateTime type used when writing them.
			if (dr.Table.Columns.IndexOf("HORA_PRESENTACION") != -1)
				if (dr["HORA_PRESENTACION"].ToString().Length > 0) HORA_PRESENTACION = Convert.ToDateTime(dr["HORA_PRESENTACION"]);

			if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
				if (dr["HORA_SALIDA"].ToString().Length > 0) HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);

			if (dr.Table.Columns.IndexOf("FECHA_LLEGADA") != -1)
				if (dr["FECHA_LLEGADA"].ToString().Length > 0) FECHA_LLEGADA = Convert.ToDateTime(dr["FECHA_LLEGADA"]);

			if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
				if (dr["HORA_LLEGADA"].ToString().Length > 0) HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);

			// A NULL NUM_PLAZAS leaves the property at 0. Update then writes 0 rather than NULL,
			// unlike the date columns.
			if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
				if (dr["NUM_PLAZAS"].ToString().Length > 0) NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);

			if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
				if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);

			if (dr.Table.Columns.IndexOf("NOMBRE_CLIENTE") != -1)
				if (dr["NOMBRE_CLIENTE"].ToString().Length > 0) NOMBRE_CLIENTE = Convert.ToString(dr["NOMBRE_CLIENTE"]);

			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			if (dr.Table.Columns.IndexOf("MATRICULA") != -1)
				if (dr["MATRICULA"].ToString().Length > 0) MATRICULA = Convert.ToString(dr["MATRICULA"]);

			if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
				if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0) COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);

			if (dr.Table.Columns.IndexOf("VEHICULO_TIPO") != -1)
				if (dr["VEHICULO_TIPO"].ToString().Length > 0) VEHICULO_TIPO = Convert.ToString(dr["VEHICULO_TIPO"]);

			// Each driver and vehicle column is read separately. A row holding a name but not its
			// code fills only the name and leaves the code at its earlier value.
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_1") != -1)
				if (dr["COD_CONDUCTOR_1"].ToString().Length > 0) COD_CONDUCTOR_1 = Convert.ToInt32(dr["COD_CONDUCTOR_1"]);

			if (dr.Table.Columns.IndexOf("NOMBRE_CONDUCTOR1") != -1)
				if (dr["NOMBRE_CONDUCTOR1"].ToString().Length > 0) NOMBRE_CONDUCTOR1 = Convert.ToString(dr["NOMBRE_CONDUCTOR1"]);

			if (dr.Table.Columns.IndexOf("DESC_ITINERARIO") != -1)
				if (dr["DESC_ITINERARIO"].ToString().Length > 0) DESC_ITINERARIO = Convert.ToString(dr["DESC_ITINERARIO"]);

			if (dr.Table.Columns.IndexOf("LUGAR_SALIDA") != -1)
				if (dr["LUGAR_SALIDA"].ToString().Length > 0) LUGAR_SALIDA = Convert.ToString(dr["LUGAR_SALIDA"]);

			if (dr.Table.Columns.IndexOf("POBLACION_SALIDA") != -1)
				if (dr["POBLACION_SALIDA"].ToString().Length > 0) POBLACION_SALIDA = Convert.ToString(dr["POBLACION_SALIDA"]);

			if (dr.Table.Columns.IndexOf("LUGAR_LLEGADA") != -1)
				if (dr["LUGAR_LLEGADA"].ToString().Length > 0) LUGAR_LLEGADA = Convert.ToString(dr["LUGAR_LLEGADA"]);

			if (dr.Table.Columns.IndexOf("POBLACION_LLEGADA") != -1)
				if (dr["POBLACION_LLEGADA"].ToString().Length > 0) POBLACION_LLEGADA = Convert.ToString(dr["POBLACION_LLEGADA"]);

			if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
				if (dr["ANOTACIONES"].ToString().Length > 0) ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);

			if (dr.Table.Columns.IndexOf("NOTAS_INTERNAS") != -1)
				if (dr["NOTAS_INTERNAS"].ToString().Length > 0) NOTAS_INTERNAS = Convert.ToString(dr["NOTAS_INTERNAS"]);

			if (dr.Table.Columns.IndexOf("NOMBRE_GRUPO") != -1)
				if (dr["NOMBRE_GRUPO"].ToString().Length > 0) NOMBRE_GRUPO = Convert.ToString(dr["NOMBRE_GRUPO"]);

			if (dr.Table.Columns.IndexOf("NUM_VUELO") != -1)
				if (dr["NUM_VUELO"].ToString().Length > 0) NUM_VUELO = Convert.ToString(dr["NUM_VUELO"]);

			// ESTADO is copied as text with no check against any set of allowed values, so
			// whatever the row holds is kept.
			if (dr.Table.Columns.IndexOf("ESTADO") != -1)
				if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);

			if (dr.Table.Columns.IndexOf("PLACA") != -1)
				if (dr["PLACA"].ToString().Length > 0) PLACA = Convert.ToString(dr["PLACA"]);

			if (dr.Table.Columns.IndexOf("COD_COMISIONISTA") != -1)
				if (dr["COD_COMISIONISTA"].ToString().Length > 0) COD_COMISIONISTA = Convert.ToInt32(dr["COD_COMISIONISTA"]);

			if (dr.Table.Columns.IndexOf("GRUPO_RESPONSABLE") != -1)
				if (dr["GRUPO_RESPONSABLE"].ToString().Length > 0) GRUPO_RESPONSABLE = Convert.ToString(dr["GRUPO_RESPONSABLE"]);

			if (dr.Table.Columns.IndexOf("SERVICIO_INTERNO") != -1)
				if (dr["SERVICIO_INTERNO"].ToString().Length > 0) SERVICIO_INTERNO = Convert.ToString(dr["SERVICIO_INTERNO"]);

			// Convert.ToDecimal keeps the stored scale. A non-numeric value here throws, as with
			// the integer columns.
			if (dr.Table.Columns.IndexOf("IMPORTE_COMISIONISTA") != -1)
				if (dr["IMPORTE_COMISIONISTA"].ToString().Length > 0) IMPORTE_COMISIONISTA = Convert.ToDecimal(dr["IMPORTE_COMISIONISTA"]);

			// This is the last column read; nothing else happens after the copy. Callers that need
			// unset values cleared must start from a new object rather than reuse one.
			if (dr.Table.Columns.IndexOf("LIQUIDADO_COMISIONISTA") != -1)
				if (dr["LIQUIDADO_COMISIONISTA"].ToString().Length > 0) LIQUIDADO_COMISIONISTA = Convert.ToString(dr["LIQUIDADO_COMISIONISTA"]);
		}

	#endregion
	}
}
