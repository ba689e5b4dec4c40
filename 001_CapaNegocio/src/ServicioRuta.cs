/*
 * Maps one row of the SERV_RUTA table to a set of properties and writes it back with parameterised
 * SQL. Each row is scoped by the company in Globals.ID_COMPANY and keyed by COD_SERV_RUTA.
 * LlenaDatos fills the object from a DataRow, and Insert, Update and Delete run their SQL through
 * InterfaceSQL.EjecutarComandoSQL inside the TRANS transaction the object carries. The defaults
 * that Init sets (0, empty string, DateTime.MinValue) mark a value as absent, and the write
 * methods turn most of them into database NULLs. Duplicar copies the stored row under a new code
 * together with its rows in ten child tables, and CambiarCodigoRuta renumbers a route through a
 * stored procedure in a transaction of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	/// <summary>
	/// Summary description for ServicioRuta
	/// </summary>
	public class ServicioRuta: ObjetoTransaccional
	{
		private string _sOrigenError;

		private int _COD_SERV_RUTA;
		private string _DESCRIPCION;
		private string _ABREVIATURA;
		private decimal _KMS;
		private string _REFERENCIA;
		/// <summary>
		/// DateTime.MinValue, set by Init, means "no date". Insert and Update send NULL for it
		/// instead of the minimum date. The same rule holds for the other DateTime fields below.
		/// </summary>
		private DateTime _FECHA_INICIO;
		private DateTime _FECHA_FIN;
		private int _NUM_PLAZAS;
		private DateTime _HORA_PRESENTA;
		private DateTime _HORA_SALIDA;
		private DateTime _HORA_LLEGADA;
		private string _PERIODICIDAD;
		/// <summary>
		/// For this and most other integer foreign codes, 0 means "none". Insert and Update write
		/// NULL for it, so a row never points at a code 0.
		/// </summary>
		private int _COD_CLIENTE;
		private int _COD_VEHICULO;
		private int _COD_CONDUCTOR;
		private bool _IMPRIMIR_PARADAS;
		private int _COD_SERV_AGREGACION;
		/// <summary>
		/// The seven weekday flags are written as bit columns exactly as held, with no check
		/// against PERIODICIDAD.
		/// </summary>
		private bool _LUNES;
		private bool _MARTES;
		private bool _MIERCOLES;
		private bool _JUEVES;
		private bool _VIERNES;
		private bool _SABADO;
		private bool _DOMINGO;
		private string _UNIDAD_MEDIDA_PRECIO;
		private string _SERIE_FACT;
		private int _COD_ASISTENTE;
		/// <summary>
		/// This code becomes NULL only when it equals string.Empty. Any other text, including
		/// blanks, is written as it is.
		/// </summary>
		private string _COD_SERVICIO_TIPO;
		private int _COD_INE;
		private int _COD_ASISTENTE_2;
		private string _DESCRIPCION_AMPLIACION;
		/// <summary>
		/// Held as a DateTime with the MinValue-means-NULL rule, and sent with SqlDbType.Date.
		/// </summary>
		private DateTime _TIEMPO_ESTIMADO;
		private int _COD_SERV_RUTA_LINEA_REGULAR;
		private bool _REQUIERE_ASISTENTE;
		private string _PLACA;
		private string _TELF_CONTACTO;
		private int _COD_VEHICULO_TIPO;
		private int _COD_EMPRESA;
		private bool _OMITIR_COMPROBACION_INCIDENCIAS;
		private decimal _PRECIO_SERVICIO_ORIENTATIVO;
		private string _OBSERVACIONES;
		private string _OBSERVACIONES_INTERNAS;
		private bool _VISIBLE_EN_APP_SCHOOLS;
		/// <summary>
		/// COD_BASE and COD_CALENDARIO use a "greater than zero" test rather than "equals zero".
		/// Any value of 0 or below is written as NULL.
		/// </summary>
		private int _COD_BASE;
		private string _TAG;
		private int _COD_CALENDARIO;
		private decimal _IMPORTE_CONDUCTOR;
		private string _NUM_FUEC;
		/// <summary>
		/// This field is stored in and read from the column VALORACION_HORAS_TIME, not a column
		/// named VALORACION_HORAS.
		/// </summary>
		private TimeSpan _VALORACION_HORAS;
		private string _COD_TIPO_SERVICIO_PARTE;
		private string _ENTRADA_SALIDA;
		private string _ID_RUTA;
		private string _DESCRIPCION_ENRUTA;
		private bool _VER_RELEVO;
		/// <summary>
		/// Written as NULL when it is null or empty, the only string field here tested with
		/// IsNullOrEmpty on both Insert and Update.
		/// </summary>
		private string _COD_SENTIDO_RUTA;
		#region Properties
		public int COD_SERV_RUTA
		{
			get { return _COD_SERV_RUTA; }
			set { _COD_SERV_RUTA = value; }
		}
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		public string ABREVIATURA
		{
			get { return _ABREVIATURA; }
			set { _ABREVIATURA = value; }
		}
		public decimal KMS
		{
			get { return _KMS; }
			set { _KMS = value; }
		}
		public string REFERENCIA
		{
			get { return _REFERENCIA; }
			set { _REFERENCIA = value; }
		}
		public DateTime FECHA_INICIO
		{
			get { return _FECHA_INICIO; }
			set { _FECHA_INICIO = value; }
		}
		public DateTime FECHA_FIN
		{
			get { return _FECHA_FIN; }
			set { _FECHA_FIN = value; }
		}
		public int NUM_PLAZAS
		{
			get { return _NUM_PLAZAS; }
			set { _NUM_PLAZAS = value; }
		}
		public DateTime HORA_PRESENTA
		{
			get { return _HORA_PRESENTA; }
			set { _HORA_PRESENTA = value; }
		}
		public DateTime HORA_SALIDA
		{
			get { return _HORA_SALIDA; }
			set { _HORA_SALIDA = value; }
		}
		public DateTime HORA_LLEGADA
		{
			get { return _HORA_LLEGADA; }
			set { _HORA_LLEGADA = value; }
		}
		/// <summary>
		/// PERIODICIDAD: C-Combinaciones válidas de L, M, X, J, V, S, D; F-Festivo; L-Laborables; T-Todos.
		/// </summary>
		public string PERIODICIDAD
		{
			get { return _PERIODICIDAD; }
			set { _PERIODICIDAD = value; }
		}
		public int COD_CLIENTE
		{
			get { return _COD_CLIENTE; }
			set { _COD_CLIENTE = value; }
		}
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}
		public bool IMPRIMIR_PARADAS
		{
			get { return _IMPRIMIR_PARADAS; }
			set { _IMPRIMIR_PARADAS = value; }
		}
		public int COD_SERV_AGREGACION
		{
			get { return _COD_SERV_AGREGACION; }
			set { _COD_SERV_AGREGACION = value; }
		}
		public bool LUNES
		{
			get { return _LUNES; }
			set { _LUNES = value; }
		}
		public bool MARTES
		{
			get { return _MARTES; }
			set { _MARTES = value; }
		}
		public bool MIERCOLES
		{
			get { return _MIERCOLES; }
			set { _MIERCOLES = value; }
		}
		public bool JUEVES
		{
			get { return _JUEVES; }
			set { _JUEVES = value; }
		}
		public bool VIERNES
		{
			get { return _VIERNES; }
			set { _VIERNES = value; }
		}
		public bool SABADO
		{
			get { return _SABADO; }
			set { _SABADO = value; }
		}
		public bool DOMINGO
		{
			get { return _DOMINGO; }
			set { _DOMINGO = value; }
		}
		public string UNIDAD_MEDIDA_PRECIO
		{
			get { return _UNIDAD_MEDIDA_PRECIO; }
			set { _UNIDAD_MEDIDA_PRECIO = value; }
		}
		public string SERIE_FACT
		{
			get { return _SERIE_FACT; }
			set { _SERIE_FACT = value; }
		}
		public int COD_ASISTENTE
		{
			get { return _COD_ASISTENTE; }
			set { _COD_ASISTENTE = value; }
		}
		public string COD_SERVICIO_TIPO
		{
			get { return _COD_SERVICIO_TIPO; }
			set { _COD_SERVICIO_TIPO = value; }
		}
		public int COD_INE
		{
			get { return _COD_INE; }
			set { _COD_INE = value; }
		}
		public int COD_ASISTENTE_2
		{
			get { return _COD_ASISTENTE_2; }
			set { _COD_ASISTENTE_2 = value; }
		}
		public string DESCRIPCION_AMPLIACION
		{
			get { return _DESCRIPCION_AMPLIACION; }
			set { _DESCRIPCION_AMPLIACION = value; }
		}
		public DateTime TIEMPO_ESTIMADO
		{
			get { return _TIEMPO_ESTIMADO; }
			set { _TIEMPO_ESTIMADO = value; }
		}
		/// <summary>
		/// COD_SERV_RUTA_LINEA_REGULAR: Cod. de ruta a la que pertenece
		/// </summary>
		public int COD_SERV_RUTA_LINEA_REGULAR
		{
			get { return _COD_SERV_RUTA_LINEA_REGULAR; }
			set { _COD_SERV_RUTA_LINEA_REGULAR = value; }
		}
		public bool REQUIERE_ASISTENTE
		{
			get { return _REQUIERE_ASISTENTE; }
			set { _REQUIERE_ASISTENTE = value; }
		}
		/// <summary>
		/// PLACA: Matrícula asignada cuando la ruta requiere asignar un vehículo concreto y por tanto no le ha sido asignado ninguno
		/// </summary>
		public string PLACA
		{
			get { return _PLACA; }
			set { _PLACA = value; }
		}
		public string TELF_CONTACTO
		{
			get { return _TELF_CONTACTO; }
			set { _TELF_CONTACTO = value; }
		}
		public int COD_VEHICULO_TIPO
		{
			get { return _COD_VEHICULO_TIPO; }
			set { _COD_VEHICULO_TIPO = value; }
		}
		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}
		public bool OMITIR_COMPROBACION_INCIDENCIAS
		{
			get { return _OMITIR_COMPROBACION_INCIDENCIAS; }
			set { _OMITIR_COMPROBACION_INCIDENCIAS = value; }
		}
		public decimal PRECIO_SERVICIO_ORIENTATIVO
		{
			get { return _PRECIO_SERVICIO_ORIENTATIVO; }
			set { _PRECIO_SERVICIO_ORIENTATIVO = value; }
		}
		public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}
		public string OBSERVACIONES_INTERNAS
		{
			get { return _OBSERVACIONES_INTERNAS; }
			set { _OBSERVACIONES_INTERNAS = value; }
		}
		public bool VISIBLE_EN_APP_SCHOOLS
		{
			get { return _VISIBLE_EN_APP_SCHOOLS; }
			set { _VISIBLE_EN_APP_SCHOOLS = value; }
		}
		/// <summary>
		/// COD_BASE: Referencia a la tabla de bases
		/// </summary>
		public int COD_BASE
		{
			get { return _COD_BASE; }
			set { _COD_BASE = value; }
		}
		/// <summary>
		/// TAG: Datos de configuración
		/// </summary>
		public string TAG
		{
			get { return _TAG; }
			set { _TAG = value; }
		}
		public int COD_CALENDARIO
		{
			get { return _COD_CALENDARIO; }
			set { _COD_CALENDARIO = value; }
		}
		/// <summary>
		/// IMPORTE_CONDUCTOR: Importe del conductor
		/// </summary>
		public decimal IMPORTE_CONDUCTOR
		{
			get { return _IMPORTE_CONDUCTOR; }
			set { _IMPORTE_CONDUCTOR = value; }
		}
		public string NUM_FUEC
		{
			get { return _NUM_FUEC; }
			set { _NUM_FUEC = value; }
		}
		/// <summary>
		/// VALORACION_HORAS: Total de horas de la valorización del servicio del supuesto parte de bus
		/// </summary>
		public TimeSpan VALORACION_HORAS
		{
			get { return _VALORACION_HORAS; }
			set { _VALORACION_HORAS = value; }
		}
		public string COD_TIPO_SERVICIO_PARTE
		{
			get { return _COD_TIPO_SERVICIO_PARTE; }
			set { _COD_TIPO_SERVICIO_PARTE = value; }
		}
		public string ENTRADA_SALIDA
		{
			get { return _ENTRADA_SALIDA; }
			set { _ENTRADA_SALIDA = value; }
		}
		public string ID_RUTA
		{
			get { return _ID_RUTA; }
			set { _ID_RUTA = value; }
		}
		public string DESCRIPCION_ENRUTA
		{
			get { return _DESCRIPCION_ENRUTA; }
			set { _DESCRIPCION_ENRUTA = value; }
		}
		public bool VER_RELEVO
		{
			get { return _VER_RELEVO; }
			set { _VER_RELEVO = value; }
		}
		public string COD_SENTIDO_RUTA
		{
			get { return _COD_SENTIDO_RUTA; }
			set { _COD_SENTIDO_RUTA = value; }
		}
		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Calling Init means a new object starts with every "absent" marker in place. A blank
		/// object therefore inserts NULL for optional dates and codes rather than 0 or 0001-01-01.
		/// </summary>
		public ServicioRuta()
		{
			Init();
		}


		#endregion

		#region Public Methods

		/// <summary>
		/// Resets all fields to the markers that Insert and Update read as "no value": 0 for
		/// numbers, string.Empty for text, DateTime.MinValue for dates, TimeSpan.Zero for the hour
		/// valuation and false for flags. LlenaDatos does not call this, so call it first if an
		/// object is reused for another row.
		/// </summary>
		private void Init()
		{
			_COD_SERV_RUTA = 0;
			_DESCRIPCION = string.Empty;
			_ABREVIATURA = string.Empty;
			_KMS = 0;
			_REFERENCIA = string.Empty;
			_FECHA_INICIO = DateTime.MinValue;
			_FECHA_FIN = DateTime.MinValue;
			_NUM_PLAZAS = 0;
			_HORA_PRESENTA = DateTime.MinValue;
			_HORA_SALIDA = DateTime.MinValue;
			_HORA_LLEGADA = DateTime.MinValue;
			_PERIODICIDAD = string.Empty;
			_COD_CLIENTE = 0;
			_COD_VEHICULO = 0;
			_COD_CONDUCTOR = 0;
			_IMPRIMIR_PARADAS = false;
			_COD_SERV_AGREGACION = 0;
			_LUNES = false;
			_MARTES = false;
			_MIERCOLES = false;
			_JUEVES = false;
			_VIERNES = false;
			_SABADO = false;
			_DOMINGO = false;
			_UNIDAD_MEDIDA_PRECIO = string.Empty;
			_SERIE_FACT = string.Empty;
			_COD_ASISTENTE = 0;
			_COD_SERVICIO_TIPO = string.Empty;
			_COD_INE = 0;
			_COD_ASISTENTE_2 = 0;
			_DESCRIPCION_AMPLIACION = string.Empty;
			_TIEMPO_ESTIMADO = DateTime.MinValue;
			_COD_SERV_RUTA_LINEA_REGULAR = 0;
			_REQUIERE_ASISTENTE = false;
			_PLACA = string.Empty;
			_TELF_CONTACTO = string.Empty;
			_COD_VEHICULO_TIPO = 0;
			_COD_EMPRESA = 0;
			_OMITIR_COMPROBACION_INCIDENCIAS = false;
			_PRECIO_SERVICIO_ORIENTATIVO = 0;
			_OBSERVACIONES = string.Empty;
			_OBSERVACIONES_INTERNAS = string.Empty;
			_VISIBLE_EN_APP_SCHOOLS = false;
			_COD_BASE = 0;
			_TAG = string.Empty;
			_COD_CALENDARIO = 0;
			_IMPORTE_CONDUCTOR = 0;
			_NUM_FUEC = string.Empty;
			_VALORACION_HORAS = TimeSpan.Zero;
			_COD_TIPO_SERVICIO_PARTE = string.Empty;
			_ENTRADA_SALIDA = string.Empty;
			_ID_RUTA = string.Empty;
			_DESCRIPCION_ENRUTA = string.Empty;
			_VER_RELEVO = false;
			_COD_SENTIDO_RUTA = string.Empty;
		}


		/// <summary>
		/// Adds one SERV_RUTA row with the current property values and the caller-chosen
		/// COD_SERV_RUTA; no code is generated here. The result is whatever
		/// InterfaceSQL.EjecutarComandoSQL returns, and Duplicar treats -1 as failure. The object's
		/// TRANS decides which transaction the insert joins.
		/// </summary>
		public int Insert()
		{
			int iRes;

			ListaParamsProc Parametros = new ListaParamsProc();

			// Column and parameter lists must stay in step. Adding a column means adding it here,
			// in the VALUES list, in a matching Parametros.Add below, and usually in Update,
			// LlenaDatos and Init too.
			string sQuery = "INSERT INTO SERV_RUTA( "
			+ "		ID_COMPANY, "
			+ "		COD_SERV_RUTA, "
			+ "		DESCRIPCION, "
			+ "		ABREVIATURA, "
			+ "		KMS, "
			+ "		REFERENCIA, "
			+ "		FECHA_INICIO, "
			+ "		FECHA_FIN, "
			+ "		NUM_PLAZAS, "
			+ "		HORA_PRESENTA, "
			+ "		HORA_SALIDA, "
			+ "		HORA_LLEGADA, "
			+ "		PERIODICIDAD, "
			+ "		COD_CLIENTE, "
			+ "		COD_VEHICULO, "
			+ "		COD_CONDUCTOR, "
			+ "		IMPRIMIR_PARADAS, "
			+ "		COD_SERV_AGREGACION, "
			+ "		LUNES, "
			+ "		MARTES, "
			+ "		MIERCOLES, "
			+ "		JUEVES, "
			+ "		VIERNES, "
			+ "		SABADO, "
			+ "		DOMINGO, "
			+ "		UNIDAD_MEDIDA_PRECIO, "
			+ "		SERIE_FACT, "
			+ "		COD_ASISTENTE, "
			+ "		COD_SERVICIO_TIPO, "
			+ "		COD_INE, "
			+ "		COD_ASISTENTE_2, "
			+ "		DESCRIPCION_AMPLIACION, "
			+ "		TIEMPO_ESTIMADO, "
			+ "		COD_SERV_RUTA_LINEA_REGULAR, "
			+ "		REQUIERE_ASISTENTE, "
			+ "		PLACA, "
			+ "		TELF_CONTACTO, "
			+ "		COD_VEHICULO_TIPO, "
			+ "		COD_EMPRESA, "
			+ "		OMITIR_COMPROBACION_INCIDENCIAS, "
			+ "		PRECIO_SERVICIO_ORIENTATIVO, "
			+ "		OBSERVACIONES, "
			+ "		OBSERVACIONES_INTERNAS, "
			+ "		VISIBLE_EN_APP_SCHOOLS, "
			+ "		COD_BASE, "
			+ "		TAG, "
			+ "		COD_CALENDARIO, "
			+ "		IMPORTE_CONDUCTOR, "
			+ "		NUM_FUEC, "
			+ "		VALORACION_HORAS_TIME, "
			+ "		COD_TIPO_SERVICIO_PARTE, "
			+ "		ENTRADA_SALIDA, "
			+ "		ID_RUTA, "
			+ "		DESCRIPCION_ENRUTA, "
			+ "		VER_RELEVO, "
			+ "		COD_SENTIDO_RUTA "
			+ "	) VALUES "
			+ "	( "
			+ "		@ID_COMPANY, "
			+ "		@COD_SERV_RUTA, "
			+ "		@DESCRIPCION, "
			+ "		@ABREVIATURA, "
			+ "		@KMS, "
			+ "		@REFERENCIA, "
			+ "		@FECHA_INICIO, "
			+ "		@FECHA_FIN, "
			+ "		@NUM_PLAZAS, "
			+ "		@HORA_PRESENTA, "
			+ "		@HORA_SALIDA, "
			+ "		@HORA_LLEGADA, "
			+ "		@PERIODICIDAD, "
			+ "		@COD_CLIENTE, "
			+ "		@COD_VEHICULO, "
			+ "		@COD_CONDUCTOR, "
			+ "		@IMPRIMIR_PARADAS, "
			+ "		@COD_SERV_AGREGACION, "
			+ "		@LUNES, "
			+ "		@MARTES, "
			+ "		@MIERCOLES, "
			+ "		@JUEVES, "
			+ "		@VIERNES, "
			+ "		@SABADO, "
			+ "		@DOMINGO, "
			+ "		@UNIDAD_MEDIDA_PRECIO, "
			+ "		@SERIE_FACT, "
			+ "		@COD_ASISTENTE, "
			+ "		@COD_SERVICIO_TIPO, "
			+ "		@COD_INE, "
			+ "		@COD_ASISTENTE_2, "
			+ "		@DESCRIPCION_AMPLIACION, "
			+ "		@TIEMPO_ESTIMADO, "
			+ "		@COD_SERV_RUTA_LINEA_REGULAR, "
			+ "		@REQUIERE_ASISTENTE, "
			+ "		@PLACA, "
			+ "		@TELF_CONTACTO, "
			+ "		@COD_VEHICULO_TIPO, "
			+ "		@COD_EMPRESA, "
			+ "		@OMITIR_COMPROBACION_INCIDENCIAS, "
			+ "		@PRECIO_SERVICIO_ORIENTATIVO, "
			+ "		@OBSERVACIONES, "
			+ "		@OBSERVACIONES_INTERNAS, "
			+ "		@VISIBLE_EN_APP_SCHOOLS, "
			+ "		@COD_BASE, "
			+ "		@TAG, "
			+ "		@COD_CALENDARIO, "
			+ "		@IMPORTE_CONDUCTOR, "
			+ "		@NUM_FUEC, "
			+ "		@VALORACION_HORAS_TIME, "
			+ "		@COD_TIPO_SERVICIO_PARTE, "
			+ "		@ENTRADA_SALIDA, "
			+ "		@ID_RUTA, "
			+ "		@DESCRIPCION_ENRUTA, "
			+ "		@VER_RELEVO, "
			+ "		@COD_SENTIDO_RUTA "
			+ "	); ";

			// ID_COMPANY is never taken from the object. Every row is written for the company held
			// in Globals.ID_COMPANY at the time of the call.
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			Parametros.Add("ABREVIATURA", SqlDbType.VarChar, ABREVIATURA);
			Parametros.Add("KMS", SqlDbType.Real, KMS);
			Parametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
			// For example, a FECHA_INICIO never set after Init stays DateTime.MinValue and is
			// stored as NULL, while a real date such as 1 Sep is sent as a Date value.
			if (FECHA_INICIO == DateTime.MinValue)
				Parametros.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
			if (FECHA_FIN == DateTime.MinValue)
				Parametros.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			Parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
			// For the three hour fields, a real value is sent as DateTime so its time part is
			// kept, while MinValue is sent as NULL.
			if (HORA_PRESENTA == DateTime.MinValue)
				Parametros.Add("HORA_PRESENTA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
			if (HORA_SALIDA == DateTime.MinValue)
				Parametros.Add("HORA_SALIDA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
			if (HORA_LLEGADA == DateTime.MinValue)
				Parametros.Add("HORA_LLEGADA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
			Parametros.Add("PERIODICIDAD", SqlDbType.VarChar, PERIODICIDAD);
			// For example, COD_CLIENTE = 0 stores NULL and COD_CLIENTE = 17 stores 17. The same
			// pattern follows for the vehicle, driver, aggregation, assistant, regular-line,
			// vehicle-type and company codes.
			if (COD_CLIENTE == 0)
				Parametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			if (COD_VEHICULO == 0)
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if (COD_CONDUCTOR == 0)
				Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			Parametros.Add("IMPRIMIR_PARADAS", SqlDbType.Bit, IMPRIMIR_PARADAS);
			if (COD_SERV_AGREGACION == 0)
				Parametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			Parametros.Add("LUNES", SqlDbType.Bit, LUNES);
			Parametros.Add("MARTES", SqlDbType.Bit, MARTES);
			Parametros.Add("MIERCOLES", SqlDbType.Bit, MIERCOLES);
			Parametros.Add("JUEVES", SqlDbType.Bit, JUEVES);
			Parametros.Add("VIERNES", SqlDbType.Bit, VIERNES);
			Parametros.Add("SABADO", SqlDbType.Bit, SABADO);
			Parametros.Add("DOMINGO", SqlDbType.Bit, DOMINGO);
			Parametros.Add("UNIDAD_MEDIDA_PRECIO", SqlDbType.VarChar, UNIDAD_MEDIDA_PRECIO);
			Parametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			if (COD_ASISTENTE == 0)
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			// COD_SERVICIO_TIPO is compared to string.Empty by value, so only an empty string is
			// turned into NULL.
			if (COD_SERVICIO_TIPO == string.Empty)
				Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
			else
				Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
			// COD_INE is written as given, with no zero-to-NULL rule, so 0 is stored as 0.
			Parametros.Add("COD_INE", SqlDbType.Int, COD_INE);
			if (COD_ASISTENTE_2 == 0)
				Parametros.Add("COD_ASISTENTE_2", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_ASISTENTE_2", SqlDbType.Int, COD_ASISTENTE_2);
			Parametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
			if (TIEMPO_ESTIMADO == DateTime.MinValue)
				Parametros.Add("TIEMPO_ESTIMADO", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("TIEMPO_ESTIMADO", SqlDbType.Date, TIEMPO_ESTIMADO);
			if (COD_SERV_RUTA_LINEA_REGULAR == 0)
				Parametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Parametros.Add("REQUIERE_ASISTENTE", SqlDbType.Bit, REQUIERE_ASISTENTE);
			Parametros.Add("PLACA", SqlDbType.VarChar, PLACA);
			Parametros.Add("TELF_CONTACTO", SqlDbType.VarChar, TELF_CONTACTO);
			if (COD_VEHICULO_TIPO == 0)
				Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			if (COD_EMPRESA == 0)
				Parametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

			Parametros.Add("OMITIR_COMPROBACION_INCIDENCIAS", SqlDbType.Bit, OMITIR_COMPROBACION_INCIDENCIAS);
			Parametros.Add("PRECIO_SERVICIO_ORIENTATIVO", SqlDbType.Decimal, PRECIO_SERVICIO_ORIENTATIVO);
			// The two observation fields are read straight from their backing fields and sent as
			// NVarChar, unlike most text here, which goes as VarChar.
			Parametros.Add("OBSERVACIONES", SqlDbType.NVarChar, this._OBSERVACIONES);
			Parametros.Add("OBSERVACIONES_INTERNAS", SqlDbType.NVarChar, this._OBSERVACIONES_INTERNAS);
			Parametros.Add("VISIBLE_EN_APP_SCHOOLS", SqlDbType.Bit, VISIBLE_EN_APP_SCHOOLS);
			// For example, COD_BASE = 3 is stored as 3, and both 0 and -1 are stored as NULL.
			if (COD_BASE > 0)
				Parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
			else
				Parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
			Parametros.Add("TAG", SqlDbType.NVarChar, TAG);
			if (COD_CALENDARIO > 0)
				Parametros.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
			else
				Parametros.Add("COD_CALENDARIO", SqlDbType.Int, DBNull.Value);
			Parametros.Add("IMPORTE_CONDUCTOR", SqlDbType.Money, IMPORTE_CONDUCTOR);
			Parametros.Add("NUM_FUEC", SqlDbType.NVarChar, NUM_FUEC);
			// In Insert the hour valuation is always sent as a time value. TimeSpan.Zero from Init
			// is stored as 00:00:00, not as NULL.
			Parametros.Add("VALORACION_HORAS_TIME", SqlDbType.Time, VALORACION_HORAS);
			Parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.VarChar, COD_TIPO_SERVICIO_PARTE);
			Parametros.Add("ENTRADA_SALIDA",SqlDbType.NVarChar, ENTRADA_SALIDA);
			Parametros.Add("ID_RUTA", SqlDbType.NVarChar, ID_RUTA);
			Parametros.Add("DESCRIPCION_ENRUTA", SqlDbType.NVarChar, DESCRIPCION_ENRUTA);
			Parametros.Add("VER_RELEVO", SqlDbType.Bit, VER_RELEVO);
			// An empty or null direction code is stored as NULL rather than an empty string.
			if(String.IsNullOrEmpty(COD_SENTIDO_RUTA))
                Parametros.Add("COD_SENTIDO_RUTA", SqlDbType.NVarChar, DBNull.Value);
            else
                Parametros.Add("COD_SENTIDO_RUTA", SqlDbType.NVarChar, COD_SENTIDO_RUTA);

            // The number returned is InterfaceSQL's result for the command and is passed back
            // unchanged. Insert itself neither retries nor rolls back.
            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
			return (iRes);
		}

		
		/// <summary>
		/// Overwrites every column of the SERV_RUTA row matching the current company and
		/// COD_SERV_RUTA with the object's values. Load the full row first, for example through
		/// LlenaDatos, or columns the caller never set will be overwritten with defaults or NULL.
		/// </summary>
		public int Update()
		{
			int iRes;

			ListaParamsProc Parametros = new ListaParamsProc();

			// COD_SERV_RUTA appears in the SET list but is bound to the same parameter as the
			// WHERE clause, so the key never changes here. Renumbering goes through
			// CambiarCodigoRuta.
			string sQuery = "UPDATE "
					+ "	SERV_RUTA SET "
					+ "	COD_SERV_RUTA = @COD_SERV_RUTA, "
					+ "	DESCRIPCION = @DESCRIPCION, "
					+ "	ABREVIATURA = @ABREVIATURA, "
					+ "	KMS = @KMS, "
					+ "	REFERENCIA = @REFERENCIA, "
					+ "	FECHA_INICIO = @FECHA_INICIO, "
					+ "	FECHA_FIN = @FECHA_FIN, "
					+ "	NUM_PLAZAS = @NUM_PLAZAS, "
					+ "	HORA_PRESENTA = @HORA_PRESENTA, "
					+ "	HORA_SALIDA = @HORA_SALIDA, "
					+ "	HORA_LLEGADA = @HORA_LLEGADA, "
					+ "	PERIODICIDAD = @PERIODICIDAD, "
					+ "	COD_CLIENTE = @COD_CLIENTE, "
					+ "	COD_VEHICULO = @COD_VEHICULO, "
					+ "	COD_CONDUCTOR = @COD_CONDUCTOR, "
					+ "	IMPRIMIR_PARADAS = @IMPRIMIR_PARADAS, "
					+ "	COD_SERV_AGREGACION = @COD_SERV_AGREGACION, "
					+ "	LUNES = @LUNES, "
					+ "	MARTES = @MARTES, "
					+ "	MIERCOLES = @MIERCOLES, "
					+ "	JUEVES = @JUEVES, "
					+ "	VIERNES = @VIERNES, "
					+ "	SABADO = @SABADO, "
					+ "	DOMINGO = @DOMINGO, "
					+ "	UNIDAD_MEDIDA_PRECIO = @UNIDAD_MEDIDA_PRECIO, "
					+ "	SERIE_FACT = @SERIE_FACT, "
					+ "	COD_ASISTENTE = @COD_ASISTENTE, "
					+ "	COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO, "
					+ "	COD_INE = @COD_INE, "
					+ "	COD_ASISTENTE_2 = @COD_ASISTENTE_2, "
					+ "	DESCRIPCION_AMPLIACION = @DESCRIPCION_AMPLIACION, "
					+ "	TIEMPO_ESTIMADO = @TIEMPO_ESTIMADO, "
					+ "	COD_SERV_RUTA_LINEA_REGULAR = @COD_SERV_RUTA_LINEA_REGULAR, "
					+ "	REQUIERE_ASISTENTE = @REQUIERE_ASISTENTE, "
					+ "	PLACA = @PLACA, "
					+ "	TELF_CONTACTO = @TELF_CONTACTO, "
					+ "	COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO, "
					+ "	COD_EMPRESA = @COD_EMPRESA, "
					+ "	OMITIR_COMPROBACION_INCIDENCIAS = @OMITIR_COMPROBACION_INCIDENCIAS, "
					+ "	PRECIO_SERVICIO_ORIENTATIVO = @PRECIO_SERVICIO_ORIENTATIVO, "
					+ "	OBSERVACIONES = @OBSERVACIONES, "
					+ "	OBSERVACIONES_INTERNAS = @OBSERVACIONES_INTERNAS, "
					+ "	VISIBLE_EN_APP_SCHOOLS = @VISIBLE_EN_APP_SCHOOLS, "
					+ "	COD_BASE = @COD_BASE, "
					+ "	TAG = @TAG, "
					+ "	COD_CALENDARIO = @COD_CALENDARIO, "
					+ "	IMPORTE_CONDUCTOR = @IMPORTE_CONDUCTOR, "
					+ "	NUM_FUEC = @NUM_FUEC, "
					+ "	VALORACION_HORAS_TIME = @VALORACION_HORAS_TIME, "
					+ "	COD_TIPO_SERVICIO_PARTE = @COD_TIPO_SERVICIO_PARTE, "
					+ "	ENTRADA_SALIDA = @ENTRADA_SALIDA, "
					+ "	ID_RUTA = @ID_RUTA, "
					+ "	DESCRIPCION_ENRUTA = @DESCRIPCION_ENRUTA, "
					+ "	VER_RELEVO = @VER_RELEVO, "
					+ "	COD_SENTIDO_RUTA = @COD_SENTIDO_RUTA "
					+ "WHERE "
					+ "	ID_COMPANY = @ID_COMPANY "
					+ "	AND COD_SERV_RUTA = @COD_SERV_RUTA; ";

			// The same ID_COMPANY and COD_SERV_RUTA parameters serve both as the row filter and as
			// assigned values. If no row matches, nothing is changed.
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			Parametros.Add("ABREVIATURA", SqlDbType.VarChar, ABREVIATURA);
			Parametros.Add("KMS", SqlDbType.Real, KMS);
			Parametros.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
			if (FECHA_INICIO == DateTime.MinValue)
				Parametros.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
			if (FECHA_FIN == DateTime.MinValue)
				Parametros.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			Parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
			if (HORA_PRESENTA == DateTime.MinValue)
				Parametros.Add("HORA_PRESENTA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
			if (HORA_SALIDA == DateTime.MinValue)
				Parametros.Add("HORA_SALIDA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
			if (HORA_LLEGADA == DateTime.MinValue)
				Parametros.Add("HORA_LLEGADA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
			Parametros.Add("PERIODICIDAD", SqlDbType.VarChar, PERIODICIDAD);
			if (COD_CLIENTE == 0)
				Parametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			if (COD_VEHICULO == 0)
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if (COD_CONDUCTOR == 0)
				Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			Parametros.Add("IMPRIMIR_PARADAS", SqlDbType.Bit, IMPRIMIR_PARADAS);
			if (COD_SERV_AGREGACION == 0)
				Parametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			Parametros.Add("LUNES", SqlDbType.Bit, LUNES);
			Parametros.Add("MARTES", SqlDbType.Bit, MARTES);
			Parametros.Add("MIERCOLES", SqlDbType.Bit, MIERCOLES);
			Parametros.Add("JUEVES", SqlDbType.Bit, JUEVES);
			Parametros.Add("VIERNES", SqlDbType.Bit, VIERNES);
			Parametros.Add("SABADO", SqlDbType.Bit, SABADO);
			Parametros.Add("DOMINGO", SqlDbType.Bit, DOMINGO);
			Parametros.Add("UNIDAD_MEDIDA_PRECIO", SqlDbType.VarChar, UNIDAD_MEDIDA_PRECIO);
			// An empty or null SERIE_FACT is written as "A" on update. A row saved with a blank
			// series therefore ends up with "A" once it is updated.
			Parametros.Add("SERIE_FACT", SqlDbType.VarChar, string.IsNullOrEmpty(SERIE_FACT) ? "A" : SERIE_FACT);
			if (COD_ASISTENTE == 0)
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			if (COD_SERVICIO_TIPO == string.Empty)
				Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
			else
				Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
			Parametros.Add("COD_INE", SqlDbType.Int, COD_INE);
			if (COD_ASISTENTE_2 == 0)
				Parametros.Add("COD_ASISTENTE_2", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_ASISTENTE_2", SqlDbType.Int, COD_ASISTENTE_2);
			Parametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
			if (TIEMPO_ESTIMADO == DateTime.MinValue)
				Parametros.Add("TIEMPO_ESTIMADO", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("TIEMPO_ESTIMADO", SqlDbType.Date, TIEMPO_ESTIMADO);
			if (COD_SERV_RUTA_LINEA_REGULAR == 0)
				Parametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Parametros.Add("REQUIERE_ASISTENTE", SqlDbType.Bit, REQUIERE_ASISTENTE);
			Parametros.Add("PLACA", SqlDbType.VarChar, PLACA);
			Parametros.Add("TELF_CONTACTO", SqlDbType.VarChar, TELF_CONTACTO);
			if (COD_VEHICULO_TIPO == 0)
				Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			if (COD_EMPRESA == 0)
				Parametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
			else
				Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Parametros.Add("OMITIR_COMPROBACION_INCIDENCIAS", SqlDbType.Bit, OMITIR_COMPROBACION_INCIDENCIAS);
			Parametros.Add("PRECIO_SERVICIO_ORIENTATIVO", SqlDbType.Decimal, PRECIO_SERVICIO_ORIENTATIVO);
			Parametros.Add("OBSERVACIONES", SqlDbType.NVarChar, this._OBSERVACIONES);
			Parametros.Add("OBSERVACIONES_INTERNAS", SqlDbType.NVarChar, this._OBSERVACIONES_INTERNAS);
			Parametros.Add("VISIBLE_EN_APP_SCHOOLS", SqlDbType.Bit, VISIBLE_EN_APP_SCHOOLS);
			if (COD_BASE > 0)
				Parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
			else
				Parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
			Parametros.Add("TAG", SqlDbType.NVarChar, TAG);
			if (COD_CALENDARIO > 0)
				Parametros.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
			else
				Parametros.Add("COD_CALENDARIO", SqlDbType.Int, DBNull.Value);
			Parametros.Add("IMPORTE_CONDUCTOR", SqlDbType.Money, IMPORTE_CONDUCTOR);
			Parametros.Add("NUM_FUEC", SqlDbType.NVarChar, NUM_FUEC);
			// Here TimeSpan.Zero is written as NULL, so a valuation of exactly zero hours cannot
			// be kept as 00:00:00 through an update.
			if (VALORACION_HORAS == TimeSpan.Zero)
				Parametros.Add("VALORACION_HORAS_TIME", SqlDbType.Time, DBNull.Value);
			else
				Parametros.Add("VALORACION_HORAS_TIME", SqlDbType.Time, VALORACION_HORAS);
			Parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.VarChar, COD_TIPO_SERVICIO_PARTE);
			// ENTRADA_SALIDA is sent as VarChar in this statement.
			Parametros.Add("ENTRADA_SALIDA", SqlDbType.VarChar, ENTRADA_SALIDA);
			Parametros.Add("ID_RUTA", SqlDbType.NVarChar, ID_RUTA);
			Parametros.Add("DESCRIPCION_ENRUTA", SqlDbType.NVarChar, DESCRIPCION_ENRUTA);
			Parametros.Add("VER_RELEVO", SqlDbType.Bit, VER_RELEVO);
			if (String.IsNullOrEmpty(COD_SENTIDO_RUTA))
				Parametros.Add("COD_SENTIDO_RUTA", SqlDbType.NVarChar, DBNull.Value);
			else
				Parametros.Add("COD_SENTIDO_RUTA", SqlDbType.NVarChar, COD_SENTIDO_RUTA);

			// The command runs in the object's TRANS, and InterfaceSQL's result is returned
			// unchanged.
			iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
			return (iRes);
		}


		/// <summary>
		/// Removes only the SERV_RUTA row for the current company and COD_SERV_RUTA. Nothing here
		/// touches the child tables that Duplicar copies, so their rows for this code are left to
		/// the database or to other code.
		/// </summary>
		public int Delete()
		{
			int iRes;
			ListaParamsProc Parametros = new ListaParamsProc();

			// Filtering on ID_COMPANY as well as COD_SERV_RUTA means the same route code under
			// another company is never deleted.
			string sQuery = "DELETE FROM "
					+ "	SERV_RUTA WHERE "
					+ "	ID_COMPANY = @ID_COMPANY "
					+ "	AND COD_SERV_RUTA = @COD_SERV_RUTA; ";

			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

			iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
			return (iRes);
		}


		/// <summary>
		/// Duplicates the route under the next code, taken as one more than the value
		/// ConsultaServicioRuta.RecuperaId returns. For example, if RecuperaId returns 120, the
		/// copy is created as 121.
		/// </summary>
		public int Duplicar()
		{
			ConsultaServicioRuta consulta = new ConsultaServicioRuta();

			// The code is read before the copy runs, and this overload takes no lock of its own.
			// Two duplications that read the same value at the same time would both try to insert
			// the same code.
			int NewCodServRuta = consulta.RecuperaId() + 1;
			return Duplicar(NewCodServRuta);
		}


		/// <summary>
		/// Copies the stored route with code COD_SERV_RUTA to NewCodServRuta, then copies its child
		/// rows, all in one transaction. It returns the new code on success, or -1 as soon as any
		/// step reports -1.
		/// </summary>
		public int Duplicar(int NewCodServRuta)
		{

			SqlTransaction trans;

			// With no TRANS set, this method opens the transaction and is the one that commits or
			// rolls it back. With a TRANS set, it joins the caller's transaction, and the caller
			// decides whether to commit or roll back, including after a -1.
			if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion(); else trans = TRANS;

			ConsultaServicioRuta consulta = new ConsultaServicioRuta();
			consulta.TRANS = trans;
			// The source is reloaded from the database by code, so the copy reflects the stored
			// row, not unsaved edits held in this object. ConsultaServicioRuta runs inside the
			// same transaction.
			ServicioRuta regBase = consulta.CargarFicha(COD_SERV_RUTA);

			regBase.TRANS = trans;
			// Only the key changes on the loaded copy. Every other column, including client,
			// vehicle and dates, is carried over as stored.
			regBase.COD_SERV_RUTA = NewCodServRuta;
			// The new header row is inserted before any child rows, so every INSERT ... SELECT
			// below refers to a route code that already exists in SERV_RUTA.
			int iRes = regBase.Insert();


			// Each failure branch rolls back only a transaction this method opened. On a shared
			// transaction it returns -1 and leaves the rows written so far in place.
			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			// One parameter list serves all the child copies below. COD_SERV_RUTA_OLD selects the
			// source rows, and COD_SERV_RUTA_NEW is written in their place, with the other columns
			// copied as they are.
			ListaParamsProc Parametros = new ListaParamsProc();
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_SERV_RUTA_NEW", SqlDbType.Int, regBase.COD_SERV_RUTA);
			Parametros.Add("COD_SERV_RUTA_OLD", SqlDbType.Int, COD_SERV_RUTA);

			//Insertar los registros hijo
			string sSQL = "INSERT INTO SERV_RUTA_ASISTENTE (ID_COMPANY, COD_SERV_RUTA, COD_ASISTENTE, FECHA) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_ASISTENTE, FECHA FROM SERV_RUTA_ASISTENTE ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			// An INSERT ... SELECT that finds no source rows copies nothing. Only the value -1 is
			// treated as failure, so a route with no assistants, or no rows in any later table,
			// still duplicates.
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			// Characteristics, cancelled days, allowances, holidays, customer and supplier
			// amounts, stops, stop users and permitted vehicles are each copied with the same
			// pattern and the same failure check.
			sSQL = "INSERT INTO SERV_RUTA_CARACTERISTICA (ID_COMPANY, COD_SERV_RUTA, COD_CARACTERISTICA) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_CARACTERISTICA FROM SERV_RUTA_CARACTERISTICA ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			sSQL = "INSERT INTO SERV_RUTA_DIA_ANULADO (ID_COMPANY, COD_SERV_RUTA, FECHA) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, FECHA FROM SERV_RUTA_DIA_ANULADO ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			sSQL = "INSERT INTO SERV_RUTA_DIETA (ID_COMPANY, COD_SERV_RUTA, COD_DIETA_CONCEPTO, ID_REGISTRO, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NOTAS) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_DIETA_CONCEPTO, ID_REGISTRO, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NOTAS FROM SERV_RUTA_DIETA ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			sSQL = "INSERT INTO SERV_RUTA_FESTIVO (ID_COMPANY, COD_SERV_RUTA, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12 FROM SERV_RUTA_FESTIVO ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			sSQL = "INSERT INTO SERV_RUTA_IMPORTE (ID_COMPANY, COD_SERV_RUTA, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, SW_LIQ_COLABORADOR) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, SW_LIQ_COLABORADOR FROM SERV_RUTA_IMPORTE ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			sSQL = "INSERT INTO SERV_RUTA_IMPORTE_PROVEEDOR (ID_COMPANY, COD_SERV_RUTA, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, SW_LIQ_COLABORADOR) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, SW_LIQ_COLABORADOR FROM SERV_RUTA_IMPORTE_PROVEEDOR ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			// Stops are copied before their users. The rows copied next reuse the same NUM_PARADA
			// values under the new route code, so each user stays on the same numbered stop.
			sSQL = "INSERT INTO SERV_RUTA_PARADA (ID_COMPANY, COD_SERV_RUTA, NUM_PARADA, HORA_PARADA, LUGAR_PARADA, POBLACION, COOR_X, COOR_Y, NUM_PLAZAS, NUM_PLAZAS_DIS, KMS_ENTRE_PARADA) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, NUM_PARADA, HORA_PARADA, LUGAR_PARADA, POBLACION, COOR_X, COOR_Y, NUM_PLAZAS, NUM_PLAZAS_DIS, KMS_ENTRE_PARADA FROM SERV_RUTA_PARADA ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}

			sSQL = "INSERT INTO SERV_RUTA_PARADA_USUARIO (ID_COMPANY, COD_SERV_RUTA, NUM_PARADA, COD_USUARIO, NOTAS) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, NUM_PARADA, COD_USUARIO, NOTAS FROM SERV_RUTA_PARADA_USUARIO ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}


			// Permitted vehicles are the last child table copied. Any child table not listed in
			// this method gets no rows for the new code.
			sSQL = "INSERT INTO SERV_RUTA_VEHICULO_PERMITIDO (ID_COMPANY, COD_SERV_RUTA, COD_VEHICULO) ";
			sSQL += "SELECT ID_COMPANY, @COD_SERV_RUTA_NEW, COD_VEHICULO FROM SERV_RUTA_VEHICULO_PERMITIDO ";
			sSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA_OLD;";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, trans);

			if (iRes == -1)
			{
				if (TRANS == null) trans.Rollback();
				return (-1);
			}

			// The commit happens only when this method opened the transaction. With a caller's
			// TRANS, nothing is persisted until the caller commits.
			if (TRANS == null) trans.Commit();

			// The value returned is the new route code, which equals the NewCodServRuta argument.
			return (regBase.COD_SERV_RUTA);
		}



		/// <summary>
		/// Renumbers this route from COD_SERV_RUTA to CodRutaNuevo through the
		/// STORED_CAMBIO_CODIGO_RUTA procedure and returns whether the procedure reported success.
		/// The object's own COD_SERV_RUTA is not updated, so it still holds the old code
		/// afterwards.
		/// </summary>
		public bool CambiarCodigoRuta(int CodRutaNuevo)
		{
			List<SqlParameter> Parametros = new List<SqlParameter>();
			InterfaceSQL.AnadirParametro(Parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
			InterfaceSQL.AnadirParametro(Parametros, "@COD_SERV_RUTA_OLD", SqlDbType.Int, null, COD_SERV_RUTA);
			InterfaceSQL.AnadirParametro(Parametros, "@COD_SERV_RUTA_NEW", SqlDbType.Int, null, CodRutaNuevo);

			// The output flag is added last on purpose. The result is read from the last entry of
			// the returned list, so adding more parameters after it would make the code read the
			// wrong one.
			SqlParameter pOutPut = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit, 0);
			pOutPut.Direction = ParameterDirection.Output;
			Parametros.Add(pOutPut);


			// This always opens a new transaction on Globals.sqlConn and ignores the object's
			// TRANS. The renumbering is committed or rolled back independently of any transaction
			// the caller holds.
			SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();
			List<SqlParameter> Salidas = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_RUTA", Parametros, Globals.sqlConn, Trans);

			// For example, with four parameters passed, Salidas[3] is @PROCESO_CORRECTO, as long
			// as the procedure call returns them in the order they were added.
			SqlParameter pSalida = Salidas[Salidas.Count - 1];
			bool bProcesoCorrecto = Convert.ToBoolean(pSalida.Value);
			// A false flag rolls back everything the procedure did, and the method returns false
			// without raising an error.
			if (!bProcesoCorrecto)
			{
				InterfaceSQL.RollbackTransaccion(Trans);
				return false;
			}
			else
			{
				// Only a true flag from the procedure commits the renumbering.
				InterfaceSQL.CommitTransaccion(Trans);
				return true;
			}

		}

		/// <summary>
		/// Copies the columns of one DataRow into the properties. Columns missing from the row's
		/// table, and values whose text is empty (DBNull gives an empty string), are skipped, so
		/// the matching property keeps its current value. A row with only some columns can fill
		/// part of an object, but leftovers from an earlier row stay unless Init is called first.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// COD_SERV_RUTA is read without any check. The row must contain this column with a
			// non-null value, or Convert.ToInt32 throws before any other field is set.
			COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
			// Repeats the read of COD_SERV_RUTA under the same guards used for every other column,
			// giving the same value as the line above.
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
				if (dr["COD_SERV_RUTA"].ToString().Length > 0)
					COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
			// Text columns follow the same pattern. For example, a NULL DESCRIPCION leaves
			// DESCRIPCION at its previous value, which is string.Empty on a fresh object.
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("ABREVIATURA") != -1)
				if (dr["ABREVIATURA"].ToString().Length > 0)
					ABREVIATURA = Convert.ToString(dr["ABREVIATURA"]);
			if (dr.Table.Columns.IndexOf("KMS") != -1)
				if (dr["KMS"].ToString().Length > 0)
					KMS = Convert.ToDecimal(dr["KMS"]);
			if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
				if (dr["REFERENCIA"].ToString().Length > 0)
					REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
			// A NULL date column is skipped, so the property stays DateTime.MinValue on a fresh
			// object. Insert and Update will turn that back into NULL.
			if (dr.Table.Columns.IndexOf("FECHA_INICIO") != -1)
				if (dr["FECHA_INICIO"].ToString().Length > 0)
					FECHA_INICIO = Convert.ToDateTime(dr["FECHA_INICIO"]);
			if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
				if (dr["FECHA_FIN"].ToString().Length > 0)
					FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
			if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
				if (dr["NUM_PLAZAS"].ToString().Length > 0)
					NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
			if (dr.Table.Columns.IndexOf("HORA_PRESENTA") != -1)
				if (dr["HORA_PRESENTA"].ToString().Length > 0)
					HORA_PRESENTA = Convert.ToDateTime(dr["HORA_PRESENTA"]);
			if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
				if (dr["HORA_SALIDA"].ToString().Length > 0)
					HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
			if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
				if (dr["HORA_LLEGADA"].ToString().Length > 0)
					HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
			if (dr.Table.Columns.IndexOf("PERIODICIDAD") != -1)
				if (dr["PERIODICIDAD"].ToString().Length > 0)
					PERIODICIDAD = Convert.ToString(dr["PERIODICIDAD"]);
			// A NULL code column leaves the code at 0 on a fresh object, matching the "0 means
			// none" rule used when writing.
			if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
				if (dr["COD_CLIENTE"].ToString().Length > 0)
					COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0)
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("IMPRIMIR_PARADAS") != -1)
				if (dr["IMPRIMIR_PARADAS"].ToString().Length > 0)
					IMPRIMIR_PARADAS = Convert.ToBoolean(dr["IMPRIMIR_PARADAS"]);
			if (dr.Table.Columns.IndexOf("COD_SERV_AGREGACION") != -1)
				if (dr["COD_SERV_AGREGACION"].ToString().Length > 0)
					COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);
			// Bit columns are converted with Convert.ToBoolean. A NULL day flag leaves the flag as
			// it was, which is false after Init.
			if (dr.Table.Columns.IndexOf("LUNES") != -1)
				if (dr["LUNES"].ToString().Length > 0)
					LUNES = Convert.ToBoolean(dr["LUNES"]);
			if (dr.Table.Columns.IndexOf("MARTES") != -1)
				if (dr["MARTES"].ToString().Length > 0)
					MARTES = Convert.ToBoolean(dr["MARTES"]);
			if (dr.Table.Columns.IndexOf("MIERCOLES") != -1)
				if (dr["MIERCOLES"].ToString().Length > 0)
					MIERCOLES = Convert.ToBoolean(dr["MIERCOLES"]);
			if (dr.Table.Columns.IndexOf("JUEVES") != -1)
				if (dr["JUEVES"].ToString().Length > 0)
					JUEVES = Convert.ToBoolean(dr["JUEVES"]);
			if (dr.Table.Columns.IndexOf("VIERNES") != -1)
				if (dr["VIERNES"].ToString().Length > 0)
					VIERNES = Convert.ToBoolean(dr["VIERNES"]);
			if (dr.Table.Columns.IndexOf("SABADO") != -1)
				if (dr["SABADO"].ToString().Length > 0)
					SABADO = Convert.ToBoolean(dr["SABADO"]);
			if (dr.Table.Columns.IndexOf("DOMINGO") != -1)
				if (dr["DOMINGO"].ToString().Length > 0)
					DOMINGO = Convert.ToBoolean(dr["DOMINGO"]);
			if (dr.Table.Columns.IndexOf("UNIDAD_MEDIDA_PRECIO") != -1)
				if (dr["UNIDAD_MEDIDA_PRECIO"].ToString().Length > 0)
					UNIDAD_MEDIDA_PRECIO = Convert.ToString(dr["UNIDAD_MEDIDA_PRECIO"]);
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0)
					SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
			if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
				if (dr["COD_ASISTENTE"].ToString().Length > 0)
					COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
			if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1)
				if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0)
					COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
			if (dr.Table.Columns.IndexOf("COD_INE") != -1)
				if (dr["COD_INE"].ToString().Length > 0)
					COD_INE = Convert.ToInt32(dr["COD_INE"]);
			if (dr.Table.Columns.IndexOf("COD_ASISTENTE_2") != -1)
				if (dr["COD_ASISTENTE_2"].ToString().Length > 0)
					COD_ASISTENTE_2 = Convert.ToInt32(dr["COD_ASISTENTE_2"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
				if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0)
					DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
			if (dr.Table.Columns.IndexOf("TIEMPO_ESTIMADO") != -1)
				if (dr["TIEMPO_ESTIMADO"].ToString().Length > 0)
					TIEMPO_ESTIMADO = Convert.ToDateTime(dr["TIEMPO_ESTIMADO"]);
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR") != -1)
				if (dr["COD_SERV_RUTA_LINEA_REGULAR"].ToString().Length > 0)
					COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR"]);
			if (dr.Table.Columns.IndexOf("REQUIERE_ASISTENTE") != -1)
				if (dr["REQUIERE_ASISTENTE"].ToString().Length > 0)
					REQUIERE_ASISTENTE = Convert.ToBoolean(dr["REQUIERE_ASISTENTE"]);
			if (dr.Table.Columns.IndexOf("PLACA") != -1)
				if (dr["PLACA"].ToString().Length > 0)
					PLACA = Convert.ToString(dr["PLACA"]);
			if (dr.Table.Columns.IndexOf("TELF_CONTACTO") != -1)
				if (dr["TELF_CONTACTO"].ToString().Length > 0)
					TELF_CONTACTO = Convert.ToString(dr["TELF_CONTACTO"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
				if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
					COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if (dr["COD_EMPRESA"].ToString().Length > 0)
					COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("OMITIR_COMPROBACION_INCIDENCIAS") != -1)
				if (dr["OMITIR_COMPROBACION_INCIDENCIAS"].ToString().Length > 0)
					OMITIR_COMPROBACION_INCIDENCIAS = Convert.ToBoolean(dr["OMITIR_COMPROBACION_INCIDENCIAS"]);
			// Money and decimal columns are read with Convert.ToDecimal, so the object holds their
			// exact stored value.
			if (dr.Table.Columns.IndexOf("PRECIO_SERVICIO_ORIENTATIVO") != -1)
				if (dr["PRECIO_SERVICIO_ORIENTATIVO"].ToString().Length > 0)
					PRECIO_SERVICIO_ORIENTATIVO = Convert.ToDecimal(dr["PRECIO_SERVICIO_ORIENTATIVO"]);
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
				if (dr["OBSERVACIONES"].ToString().Length > 0)
					OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
			if (dr.Table.Columns.IndexOf("OBSERVACIONES_INTERNAS") != -1)
				if (dr["OBSERVACIONES_INTERNAS"].ToString().Length > 0)
					OBSERVACIONES_INTERNAS = Convert.ToString(dr["OBSERVACIONES_INTERNAS"]);
			if (dr.Table.Columns.IndexOf("VISIBLE_EN_APP_SCHOOLS") != -1)
				if (dr["VISIBLE_EN_APP_SCHOOLS"].ToString().Length > 0)
					VISIBLE_EN_APP_SCHOOLS = Convert.ToBoolean(dr["VISIBLE_EN_APP_SCHOOLS"]);
			if (dr.Table.Columns.IndexOf("COD_BASE") != -1)
				if (dr["COD_BASE"].ToString().Length > 0)
					COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
			if (dr.Table.Columns.IndexOf("TAG") != -1)
				if (dr["TAG"].ToString().Length > 0)
					TAG = Convert.ToString(dr["TAG"]);
			if (dr.Table.Columns.IndexOf("COD_CALENDARIO") != -1)
				if (dr["COD_CALENDARIO"].ToString().Length > 0)
					COD_CALENDARIO = Convert.ToInt32(dr["COD_CALENDARIO"]);
			if (dr.Table.Columns.IndexOf("IMPORTE_CONDUCTOR") != -1)
				if (dr["IMPORTE_CONDUCTOR"].ToString().Length > 0)
					IMPORTE_CONDUCTOR = Convert.ToDecimal(dr["IMPORTE_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("NUM_FUEC") != -1)
				if (dr["NUM_FUEC"].ToString().Length > 0)
					NUM_FUEC = Convert.ToString(dr["NUM_FUEC"]);
			// The time column is read through its text form and TimeSpan.Parse. For example,
			// "02:30:00" becomes 2 hours 30 minutes. A NULL leaves VALORACION_HORAS unchanged,
			// which is TimeSpan.Zero after Init.
			if (dr.Table.Columns.IndexOf("VALORACION_HORAS_TIME") != -1)
				if (dr["VALORACION_HORAS_TIME"].ToString().Length > 0)
					VALORACION_HORAS = TimeSpan.Parse(Convert.ToString(dr["VALORACION_HORAS_TIME"]));
			if (dr.Table.Columns.IndexOf("COD_TIPO_SERVICIO_PARTE") != -1)
				if (dr["COD_TIPO_SERVICIO_PARTE"].ToString().Length > 0)
					COD_TIPO_SERVICIO_PARTE = Convert.ToString(dr["COD_TIPO_SERVICIO_PARTE"]);
			if (dr.Table.Columns.IndexOf("ENTRADA_SALIDA") != -1)
				if (dr["ENTRADA_SALIDA"].ToString().Length > 0)
					ENTRADA_SALIDA = Convert.ToString(dr["ENTRADA_SALIDA"]);
			if (dr.Table.Columns.IndexOf("ID_RUTA") != -1)
				if (dr["ID_RUTA"].ToString().Length > 0)
					ID_RUTA = Convert.ToString(dr["ID_RUTA"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION_ENRUTA") != -1)
				if (dr["DESCRIPCION_ENRUTA"].ToString().Length > 0)
					DESCRIPCION_ENRUTA = Convert.ToString(dr["DESCRIPCION_ENRUTA"]);
			// VER_RELEVO follows the bit-column rule: converted when present and non-null, left
			// unchanged otherwise.
			if (dr.Table.Columns.IndexOf("VER_RELEVO") != -1)
				if (dr["VER_RELEVO"].ToString().Length > 0)
					VER_RELEVO = Convert.ToBoolean(dr["VER_RELEVO"]);
			// As with the other text columns, an empty or NULL COD_SENTIDO_RUTA keeps the previous
			// value. After Init that is an empty string, which Insert and Update write back as
			// NULL.
			if (dr.Table.Columns.IndexOf("COD_SENTIDO_RUTA") != -1)
				if (dr["COD_SENTIDO_RUTA"].ToString().Length > 0)
			        COD_SENTIDO_RUTA = Convert.ToString(dr["COD_SENTIDO_RUTA"]);
        }
		#endregion
	}
}
