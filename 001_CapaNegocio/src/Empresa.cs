/*
 * Maps one row of the EMPRESA table to an object and back, filtered by the ID_COMPANY taken from
 * Globals and by COD_EMPRESA. Init sets defaults, LlenaDatos merges a DataRow into the fields, and
 * Insert, Update and Delete send parameterised SQL built from the properties. Image columns never
 * travel through Insert or Update. ActualizarLogotipo, BorrarLogotipo and Cargar_Imagen handle one
 * image column at a time, and the column name is checked against a fixed list before it is put
 * into the SQL text. Every command and query passes TRANS, a member not declared in this class, to
 * InterfaceSQL.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
	/// <summary>
	/// Each instance stands for one EMPRESA row. The database key is the pair Globals.ID_COMPANY
	/// plus COD_EMPRESA. ID_COMPANY has no property here, so an instance cannot aim at another
	/// company's rows.
	/// </summary>
	public class Empresa : ObjetoTransaccional
	{
		/// <summary>
		/// Lists the nine image column names that the three image methods accept. Those methods
		/// splice the name straight into SQL text, so only a string in this list ever reaches a
		/// query. A new image column must be added here, and also to the if/else chain in
		/// Cargar_Imagen, or the methods will ignore it.
		/// </summary>
		private static readonly string[] CamposImagen =
		{
			"LOGOTIPO",
			"LOGOTIPO_1",
			"LOGOTIPO_2",
			"LOGOTIPO_BANNER",
			"LOGOTIPO_BANNER_PRESU",
			"IMG_PIE_PARTES_TRABAJO",
			"IMG_PIE_HOJA_RUTA",
			"IMG_CABECERA_MAIL_ENCUESTAS",
			"LOGOTIPO_WEB"
		};

		/// <summary>
		/// This is the second half of the row key. Init sets it to -1, so an object that never had
		/// a code set or loaded keeps -1 in its commands.
		/// </summary>
		private int _COD_EMPRESA;
		private int _ANY_EJERCICIO;
		private string _NIF;
		private string _NOMBRE;
		private string _ABREVIATURA;
		private string _DOMICILIO;
		private string _COD_POSTAL;
		private string _PROVINCIA;
		private string _POBLACION;
		private string _COD_PAIS;
		private string _TELEFONO_1;
		private string _TELEFONO_2;
		private string _FAX;
		private string _EMAIL;
		private string _WEB;
		/// <summary>
		/// Init sets this to -1 rather than 0. LlenaDatos overwrites it only when the row holds a
		/// non-null COD_IVA.
		/// </summary>
		private int _COD_IVA;
		private string _LITERAL_REG;
		private string _LOPD_RAZON_SOCIAL;
		private string _LOPD_CIF;
		private string _LOPD_DIRECCION;
		private string _LOPD_POBLACION;
		private string _LITERAL_LOPD;
		private string _SOFT_CONTABILIDAD;
		private string _PATH_TRASPASO_CONTABLE;
		private int _DIGITOS_CONTABILIDAD;
		private string _VER_MATRICULA_FACT;
		private string _CUENTA_CONTABLE_VENTAS;
		private string _ADD_INFO_CIERRE_SERVICIO;
		private string _IMPORTAR_LITERAL;
		private string _CONTA_MANUAL;
		private string _REDUCIR_NUM_FACTURA;
		/// <summary>
		/// Init does not set this, so it starts at the int default of 0.
		/// </summary>
		private int _NUM_DIAS_AVISO;
		/// <summary>
		/// Init does not set this either, so it starts as null, not as an empty string.
		/// </summary>
		private string _ORIGEN_KMS;
		private int _DIGITOS_COD_FACTURA;
		/// <summary>
		/// The image arrays are never set by Init and stay null until LlenaDatos or Cargar_Imagen
		/// finds a non-null value.
		/// </summary>
		private byte[] _LOGOTIPO;
		private byte[] _LOGOTIPO_1;
		private byte[] _LOGOTIPO_2;
		private byte[] _LOGOTIPO_BANNER;
		private byte[] _LOGOTIPO_BANNER_PRESU;
		private byte[] _IMG_PIE_PARTES_TRABAJO;
		private byte[] _IMG_PIE_HOJA_RUTA;
		private byte[] _LOGOTIPO_WEB;
		private bool _EMPRESA_PRINCIPAL;
		private byte[] _IMG_CABECERA_MAIL_ENCUESTAS;
		private string _TEXTO_HOJA_RUTA;
		/// <summary>
		/// This is the only text field with a non-empty default. Init sets it to "N", and Insert
		/// writes that value unless a caller changes it.
		/// </summary>
		private string _MOSTRAR_SOLO_TOTAL_EN_FACTURA;
		/// <summary>
		/// Init sets this to the runtime type name. For a plain Empresa that is
		/// "Capa_Negocio.Empresa". A subclass instance gets its own full name instead.
		/// </summary>
		private string _sOrigenError;
		private string _NOTAS;
		private string _COLOMBIA_FUEC_PREFIJO;
		private string _TEXTO_CONTRATO_VTC;
		private bool _VER_PAX_FACT;
		private string _LITERAL_LOPD_EN;
		private string _LITERAL_LOPD_CA;
		private string _LITERAL_LOPD_GA;
		private string _LITERAL_LOPD_FR;
		private string _LITERAL_LOPD_PR;
		private string _LITERAL_LOPD_EU;
		/// <summary>
		/// LlenaDatos reads this field, but the Insert and Update column lists do not include it.
		/// </summary>
		private string _NUM_TARJETA_TRANSPORTE;
		/// <summary>
		/// Zero means "no municipality". Insert and Update send 0 as SQL NULL. LlenaDatos skips a
		/// NULL column, so the field stays 0, and the round trip holds.
		/// </summary>
		private int _COD_MUNICIPIO;
		private string _POBLACION_INE;
		private string _NUM_CCC;
		private bool _SERIES_FACTURACION_POR_MESES;
		private string _CUENTA_CONTABLE_TIPO;
		private string _CAE;
		/// <summary>
		/// Zero here also means "not set", and it maps to SQL NULL in Insert and Update, the same
		/// way as COD_MUNICIPIO.
		/// </summary>
		private int _LOPD_FONT_SIZE;
		private bool _UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION;
		private string _B2B_PROJECT_ID;
		private bool _B2B_EMPRESA_TICKETBAI;
		/// <summary>
		/// DateTime.MinValue means "no date". Insert and Update write it as NULL, and a NULL column
		/// read by LlenaDatos leaves MinValue in place.
		/// </summary>
		private DateTime _TICKETBAI_FECHA_INICIO;
		private string _COD_EMPRESA_A3;

		/// <summary>
		/// Update and Delete find the row by this value, and Cargar_Imagen does too.
		/// ActualizarLogotipo, BorrarLogotipo and ActualizarPathTraspasoContable take their own
		/// COD_EMPRESA argument and do not read this property.
		/// </summary>
		public int COD_EMPRESA
		{
			get { return this._COD_EMPRESA; }
			set { this._COD_EMPRESA = value; }
		}
		public int ANY_EJERCICIO
		{
			get { return this._ANY_EJERCICIO; }
			set { this._ANY_EJERCICIO = value; }
		}
		public string NIF
		{
			get { return this._NIF; }
			set { this._NIF = value; }
		}
		public string NOMBRE
		{
			get { return this._NOMBRE; }
			set { this._NOMBRE = value; }
		}
		public string ABREVIATURA
		{
			get { return this._ABREVIATURA; }
			set { this._ABREVIATURA = value; }
		}
		public string DOMICILIO
		{
			get { return this._DOMICILIO; }
			set { this._DOMICILIO = value; }
		}
		public string COD_POSTAL
		{
			get { return this._COD_POSTAL; }
			set { this._COD_POSTAL = value; }
		}
		public string POBLACION
		{
			get { return this._POBLACION; }
			set { this._POBLACION = value; }
		}
		public string PROVINCIA
		{
			get { return this._PROVINCIA; }
			set { this._PROVINCIA = value; }
		}
		public string COD_PAIS
		{
			get { return this._COD_PAIS; }
			set { this._COD_PAIS = value; }
		}
		public string TELEFONO_1
		{
			get { return this._TELEFONO_1; }
			set { this._TELEFONO_1 = value; }
		}
		public string TELEFONO_2
		{
			get { return this._TELEFONO_2; }
			set { this._TELEFONO_2 = value; }
		}
		public string FAX
		{
			get { return this._FAX; }
			set { this._FAX = value; }
		}
		public string EMAIL
		{
			get { return this._EMAIL; }
			set { this._EMAIL = value; }
		}
		public string WEB
		{
			get { return this._WEB; }
			set { this._WEB = value; }
		}
		public int COD_IVA
		{
			get { return this._COD_IVA; }
			set { this._COD_IVA = value; }
		}
		public string LITERAL_REG
		{
			get { return this._LITERAL_REG; }
			set { this._LITERAL_REG = value; }
		}
		public string LOPD_RAZON_SOCIAL
		{
			get { return this._LOPD_RAZON_SOCIAL; }
			set { this._LOPD_RAZON_SOCIAL = value; }
		}
		public string LOPD_CIF
		{
			get { return this._LOPD_CIF; }
			set { this._LOPD_CIF = value; }
		}
		public string LOPD_DIRECCION
		{
			get { return this._LOPD_DIRECCION; }
			set { this._LOPD_DIRECCION = value; }
		}
		public string LOPD_POBLACION
		{
			get { return this._LOPD_POBLACION; }
			set { this._LOPD_POBLACION = value; }
		}
		public string LITERAL_LOPD
		{
			get { return this._LITERAL_LOPD; }
			set { this._LITERAL_LOPD = value; }
		}
		public int NUM_DIAS_AVISO
		{
			get { return this._NUM_DIAS_AVISO; }
			set { this._NUM_DIAS_AVISO = value; }
		}
		public string ORIGEN_KMS
		{
			get { return this._ORIGEN_KMS; }
			set { this._ORIGEN_KMS = value; }
		}
		/// <summary>
		/// The image getters return the stored array itself, not a copy. Changing its bytes changes
		/// this object's image, but nothing is saved until ActualizarLogotipo is called.
		/// </summary>
		public byte[] LOGOTIPO
		{
			get { return this._LOGOTIPO; }
			set { this._LOGOTIPO = value; }
		}
		public byte[] LOGOTIPO_1
		{
			get { return this._LOGOTIPO_1; }
			set { this._LOGOTIPO_1 = value; }
		}
		public byte[] LOGOTIPO_2
		{
			get { return this._LOGOTIPO_2; }
			set { this._LOGOTIPO_2 = value; }
		}
		public byte[] LOGOTIPO_BANNER
		{
			get { return this._LOGOTIPO_BANNER; }
			set { this._LOGOTIPO_BANNER = value; }
		}
		public byte[] LOGOTIPO_BANNER_PRESU
		{
			get { return this._LOGOTIPO_BANNER_PRESU; }
			set { this._LOGOTIPO_BANNER_PRESU = value; }
		}
		public byte[] LOGOTIPO_WEB
		{
			get { return this._LOGOTIPO_WEB; }
			set { this._LOGOTIPO_WEB = value; }
		}
		public string SOFT_CONTABILIDAD
		{
			get { return this._SOFT_CONTABILIDAD; }
			set { this._SOFT_CONTABILIDAD = value; }
		}
		public string PATH_TRASPASO_CONTABLE
		{
			get { return this._PATH_TRASPASO_CONTABLE; }
			set { this._PATH_TRASPASO_CONTABLE = value; }
		}
		public int DIGITOS_CONTABILIDAD
		{
			get { return this._DIGITOS_CONTABILIDAD; }
			set { this._DIGITOS_CONTABILIDAD = value; }
		}
		public string VER_MATRICULA_FACT
		{
			get { return this._VER_MATRICULA_FACT; }
			set { this._VER_MATRICULA_FACT = value; }
		}
		public string CUENTA_CONTABLE_VENTAS
		{
			get { return this._CUENTA_CONTABLE_VENTAS; }
			set { this._CUENTA_CONTABLE_VENTAS = value; }
		}
		public string ADD_INFO_CIERRE_SERVICIO
		{
			get { return this._ADD_INFO_CIERRE_SERVICIO; }
			set { this._ADD_INFO_CIERRE_SERVICIO = value; }
		}
		public string IMPORTAR_LITERAL
		{
			get { return this._IMPORTAR_LITERAL; }
			set { this._IMPORTAR_LITERAL = value; }
		}
		public string CONTA_MANUAL
		{
			get { return this._CONTA_MANUAL; }
			set { this._CONTA_MANUAL = value; }
		}
		public string REDUCIR_NUM_FACTURA
		{
			get { return this._REDUCIR_NUM_FACTURA; }
			set { this._REDUCIR_NUM_FACTURA = value; }
		}
		public byte[] IMG_PIE_PARTES_TRABAJO
		{
			get { return this._IMG_PIE_PARTES_TRABAJO; }
			set { this._IMG_PIE_PARTES_TRABAJO = value; }
		}
		public byte[] IMG_PIE_HOJA_RUTA
		{
			get { return this._IMG_PIE_HOJA_RUTA; }
			set { this._IMG_PIE_HOJA_RUTA = value; }
		}
		public int DIGITOS_COD_FACTURA
		{
			get { return this._DIGITOS_COD_FACTURA; }
			set { this._DIGITOS_COD_FACTURA = value; }
		}
		public bool EMPRESA_PRINCIPAL
		{
			get { return this._EMPRESA_PRINCIPAL; }
			set { this._EMPRESA_PRINCIPAL = value; }
		}
		public byte[] IMG_CABECERA_MAIL_ENCUESTAS
		{
			get { return this._IMG_CABECERA_MAIL_ENCUESTAS; }
			set { this._IMG_CABECERA_MAIL_ENCUESTAS = value; }
		}
		public string TEXTO_HOJA_RUTA
		{
			get { return this._TEXTO_HOJA_RUTA; }
			set { this._TEXTO_HOJA_RUTA = value; }
		}
		public string MOSTRAR_SOLO_TOTAL_EN_FACTURA
		{
			get { return this._MOSTRAR_SOLO_TOTAL_EN_FACTURA; }
			set { this._MOSTRAR_SOLO_TOTAL_EN_FACTURA = value; }
		}
		public string NOTAS
		{
			get { return this._NOTAS; }
			set { this._NOTAS = value; }
		}
		public string COLOMBIA_FUEC_PREFIJO
		{
			get { return this._COLOMBIA_FUEC_PREFIJO; }
			set { this._COLOMBIA_FUEC_PREFIJO = value; }
		}
		public string TEXTO_CONTRATO_VTC
		{
			get { return this._TEXTO_CONTRATO_VTC; }
			set { this._TEXTO_CONTRATO_VTC = value; }
		}
		public bool VER_PAX_FACT
		{
			get { return this._VER_PAX_FACT; }
			set { this._VER_PAX_FACT = value; }
		}
		public string LITERAL_LOPD_EN
		{
			get { return this._LITERAL_LOPD_EN; }
			set { this._LITERAL_LOPD_EN = value; }
		}
		public string LITERAL_LOPD_CA
		{
			get { return this._LITERAL_LOPD_CA; }
			set { this._LITERAL_LOPD_CA = value; }
		}
		public string LITERAL_LOPD_GA
		{
			get { return this._LITERAL_LOPD_GA; }
			set { this._LITERAL_LOPD_GA = value; }
		}
		public string LITERAL_LOPD_FR
		{
			get { return this._LITERAL_LOPD_FR; }
			set { this._LITERAL_LOPD_FR = value; }
		}
		public string LITERAL_LOPD_PR
		{
			get { return this._LITERAL_LOPD_PR; }
			set { this._LITERAL_LOPD_PR = value; }
		}
		public string LITERAL_LOPD_EU
		{
			get { return this._LITERAL_LOPD_EU; }
			set { this._LITERAL_LOPD_EU = value; }
		}
		public string NUM_TARJETA_TRANSPORTE
		{
			get { return this._NUM_TARJETA_TRANSPORTE; }
			set { this._NUM_TARJETA_TRANSPORTE = value; }
		}
		public int COD_MUNICIPIO
		{
			get { return this._COD_MUNICIPIO; }
			set { this._COD_MUNICIPIO = value; }
		}
		public string POBLACION_INE
		{
			get { return this._POBLACION_INE; }
			set { this._POBLACION_INE = value; }
		}
		public string NUM_CCC
		{
			get { return this._NUM_CCC; }
			set { this._NUM_CCC = value; }
		}
		public bool SERIES_FACTURACION_POR_MESES
		{
			get { return this._SERIES_FACTURACION_POR_MESES; }
			set { this._SERIES_FACTURACION_POR_MESES = value; }
		}

		public string CUENTA_CONTABLE_TIPO
		{
			get { return this._CUENTA_CONTABLE_TIPO; }
			set { this._CUENTA_CONTABLE_TIPO = value; }
		}

		public string CAE
		{
			get { return this._CAE; }
			set { this._CAE = value; }
		}

		public int LOPD_FONT_SIZE
		{
			get { return this._LOPD_FONT_SIZE; }
			set { this._LOPD_FONT_SIZE = value; }
		}
		public bool UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION
		{
			get { return this._UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION; }
			set { this._UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION = value; }
		}

		public string B2B_PROJECT_ID
		{
			get { return this._B2B_PROJECT_ID; }
			set { this._B2B_PROJECT_ID = value; }
		}
		public bool B2B_EMPRESA_TICKETBAI
		{
			get { return this._B2B_EMPRESA_TICKETBAI; }
			set { this._B2B_EMPRESA_TICKETBAI = value; }
		}

		public DateTime TICKETBAI_FECHA_INICIO
		{
			get { return _TICKETBAI_FECHA_INICIO; }
			set { _TICKETBAI_FECHA_INICIO = value; }
		}

		public string COD_EMPRESA_A3
		{
			get { return this._COD_EMPRESA_A3; }
			set { this._COD_EMPRESA_A3 = value; }
		}
		#region Constructor clase
		/// <summary>
		/// Every new instance goes through Init, so the string fields start as string.Empty rather
		/// than null, except ORIGEN_KMS.
		/// </summary>
		public Empresa()
		{
			this.Init();
		}
		#endregion

		/// <summary>
		/// Sets the defaults that the write methods rely on. For example, COD_MUNICIPIO 0,
		/// LOPD_FONT_SIZE 0 and TICKETBAI_FECHA_INICIO MinValue all later become SQL NULL. Init is
		/// private and only the constructor calls it, so a used object is never reset. LlenaDatos
		/// merges into whatever values are already there.
		/// </summary>
		private void Init()
		{
			// The -1 code marks an object not yet bound to a row. Insert sends it as given, so
			// callers must assign COD_EMPRESA first.
			this._COD_EMPRESA = -1;
			this._ANY_EJERCICIO = 0;
			this._NIF = string.Empty;
			this._NOMBRE = string.Empty;
			this._ABREVIATURA = string.Empty;
			this._DOMICILIO = string.Empty;
			this._COD_POSTAL = string.Empty;
			this._POBLACION = string.Empty;
			this._PROVINCIA = string.Empty;
			this._COD_PAIS = string.Empty;
			this._TELEFONO_1 = string.Empty;
			this._TELEFONO_2 = string.Empty;
			this._FAX = string.Empty;
			this._EMAIL = string.Empty;
			this._WEB = string.Empty;
			this._COD_IVA = -1;
			this._LITERAL_REG = string.Empty;
			this._LOPD_RAZON_SOCIAL = string.Empty;
			this._LOPD_CIF = string.Empty;
			this._LOPD_DIRECCION = string.Empty;
			this._LOPD_POBLACION = string.Empty;
			this._LITERAL_LOPD = string.Empty;
			this._SOFT_CONTABILIDAD = string.Empty;
			this._PATH_TRASPASO_CONTABLE = string.Empty;
			this._DIGITOS_CONTABILIDAD = 0;
			this._VER_MATRICULA_FACT = string.Empty;
			this._CUENTA_CONTABLE_VENTAS = string.Empty;
			this._ADD_INFO_CIERRE_SERVICIO = string.Empty;
			this._IMPORTAR_LITERAL = string.Empty;
			this._CONTA_MANUAL = string.Empty;
			this._REDUCIR_NUM_FACTURA = string.Empty;
			this._DIGITOS_COD_FACTURA = 0;
			this._EMPRESA_PRINCIPAL = false;
			this._TEXTO_HOJA_RUTA = string.Empty;
			// This value is written as-is by Insert and Update. LlenaDatos replaces it only with a
			// non-empty column value.
			this._MOSTRAR_SOLO_TOTAL_EN_FACTURA = "N";
			this._sOrigenError = this.GetType().ToString();
			this._NOTAS = string.Empty;
			this._COLOMBIA_FUEC_PREFIJO = string.Empty;
			this._TEXTO_CONTRATO_VTC = string.Empty;
			this._VER_PAX_FACT = false;
			this._LITERAL_LOPD_EN = string.Empty;
			this._LITERAL_LOPD_CA = string.Empty;
			this._LITERAL_LOPD_GA = string.Empty;
			this._LITERAL_LOPD_FR = string.Empty;
			this._LITERAL_LOPD_PR = string.Empty;
			this._LITERAL_LOPD_EU = string.Empty;
			this._NUM_TARJETA_TRANSPORTE = string.Empty;
			this._COD_MUNICIPIO = 0;
			this._POBLACION_INE = string.Empty;
			this._NUM_CCC = string.Empty;
			this._SERIES_FACTURACION_POR_MESES = false;
			this._CUENTA_CONTABLE_TIPO = string.Empty;
			this._CAE = string.Empty;
			this._LOPD_FONT_SIZE = 0;
			this._UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION = false;
			this._B2B_PROJECT_ID = string.Empty;
			this._B2B_EMPRESA_TICKETBAI = false;
			// MinValue is the "unset" marker that Insert and Update test with ==. Any other date,
			// even a very early one, is sent as a real date.
			this._TICKETBAI_FECHA_INICIO = DateTime.MinValue;
			this._COD_EMPRESA_A3 = string.Empty;
		}

		/// <summary>
		/// Answers whether a column name is one of the image columns that may be spliced into SQL.
		/// </summary>
		private static bool EsCampoImagen(string campo)
		{
			// Array.IndexOf on strings uses ordinal, case-sensitive equality. "LOGOTIPO_WEB"
			// passes, but "logotipo_web" or " LOGOTIPO_WEB" gets -1 and is rejected.
			return Array.IndexOf(CamposImagen, campo) >= 0;
		}

		/// <summary>
		/// Adds a new EMPRESA row from the current property values and returns the int that
		/// InterfaceSQL.EjecutarComandoSQL gives back. The row is stored under Globals.ID_COMPANY
		/// and this.COD_EMPRESA. Image columns are left out and must be written afterwards with
		/// ActualizarLogotipo, inside the same TRANS if both should stand or fall together.
		/// </summary>
		public int Insert()
		{
			int i;
			// Each column in the first list pairs by name with an @ parameter in the VALUES list.
			// Adding a column means adding it in three places: here twice, and once as a
			// ListaParam.Add below.
			const string cSql =
				"INSERT INTO " +
				"	EMPRESA " +
				"( " +
				"	ID_COMPANY, " +
				"	COD_EMPRESA, " +
				"	ANY_EJERCICIO, " +
				"	NIF, " +
				"	NOMBRE, " +
				"	ABREVIATURA, " +
				"	DOMICILIO, " +
				"	COD_POSTAL, " +
				"	POBLACION, " +
				"	PROVINCIA, " +
				"	COD_PAIS, " +
				"	TELEFONO_1, " +
				"	TELEFONO_2, " +
				"	FAX, " +
				"	EMAIL, " +
				"	WEB, " +
				"	COD_IVA, " +
				"	LITERAL_REG, " +
				"	LOPD_RAZON_SOCIAL, " +
				"	LOPD_CIF, " +
				"	LOPD_DIRECCION, " +
				"	LOPD_POBLACION, " +
				"	LITERAL_LOPD, " +
				"	NUM_DIAS_AVISO, " +
				"	ORIGEN_KMS, " +
				"	SOFT_CONTABILIDAD, " +
				"	PATH_TRASPASO_CONTABLE, " +
				"	DIGITOS_CONTABILIDAD, " +
				"	VER_MATRICULA_FACT, " +
				"	CUENTA_CONTABLE_VENTAS, " +
				"	ADD_INFO_CIERRE_SERVICIO, " +
				"	IMPORTAR_LITERAL, " +
				"	CONTA_MANUAL, " +
				"	REDUCIR_NUM_FACTURA, " +
				"	DIGITOS_COD_FACTURA, " +
				"	EMPRESA_PRINCIPAL, " +
				"	TEXTO_HOJA_RUTA, " +
				"	MOSTRAR_SOLO_TOTAL_EN_FACTURA, " +
				"	NOTAS, " +
				"	COLOMBIA_FUEC_PREFIJO, " +
				"	TEXTO_CONTRATO_VTC, " +
				"	VER_PAX_FACT, " +
				"	LITERAL_LOPD_EN, " +
				"	LITERAL_LOPD_CA, " +
				"	LITERAL_LOPD_GA, " +
				"	LITERAL_LOPD_FR, " +
				"	LITERAL_LOPD_PR, " +
				"	LITERAL_LOPD_EU, " +
				"	COD_MUNICIPIO, " +
				"	NUM_CCC,  " +
				"	SERIES_FACTURACION_POR_MESES, " +
				"	CUENTA_CONTABLE_TIPO, " +
				"	CAE, " +
				"	LOPD_FONT_SIZE, " +
				"	UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION, " +
				"	B2B_PROJECT_ID, " +
				"	B2B_EMPRESA_TICKETBAI, " +
				"	TICKETBAI_FECHA_INICIO, " +
				"	COD_EMPRESA_A3 " +
				") VALUES " +
				"( " +
				"	@ID_COMPANY, " +
				"	@COD_EMPRESA, " +
				"	@ANY_EJERCICIO, " +
				"	@NIF, " +
				"	@NOMBRE, " +
				"	@ABREVIATURA, " +
				"	@DOMICILIO, " +
				"	@COD_POSTAL, " +
				"	@POBLACION, " +
				"	@PROVINCIA, " +
				"	@COD_PAIS, " +
				"	@TELEFONO_1, " +
				"	@TELEFONO_2, " +
				"	@FAX, " +
				"	@EMAIL, " +
				"	@WEB, " +
				"	@COD_IVA, " +
				"	@LITERAL_REG, " +
				"	@LOPD_RAZON_SOCIAL, " +
				"	@LOPD_CIF, " +
				"	@LOPD_DIRECCION, " +
				"	@LOPD_POBLACION, " +
				"	@LITERAL_LOPD, " +
				"	@NUM_DIAS_AVISO, " +
				"	@ORIGEN_KMS, " +
				"	@SOFT_CONTABILIDAD, " +
				"	@PATH_TRASPASO_CONTABLE, " +
				"	@DIGITOS_CONTABILIDAD, " +
				"	@VER_MATRICULA_FACT, " +
				"	@CUENTA_CONTABLE_VENTAS, " +
				"	@ADD_INFO_CIERRE_SERVICIO, " +
				"	@IMPORTAR_LITERAL, " +
				"	@CONTA_MANUAL, " +
				"	@REDUCIR_NUM_FACTURA, " +
				"	@DIGITOS_COD_FACTURA, " +
				"	@EMPRESA_PRINCIPAL, " +
				"	@TEXTO_HOJA_RUTA, " +
				"	@MOSTRAR_SOLO_TOTAL_EN_FACTURA, " +
				"	@NOTAS, " +
				"	@COLOMBIA_FUEC_PREFIJO, " +
				"	@TEXTO_CONTRATO_VTC, " +
				"	@VER_PAX_FACT, " +
				"	@LITERAL_LOPD_EN, " +
				"	@LITERAL_LOPD_CA, " +
				"	@LITERAL_LOPD_GA, " +
				"	@LITERAL_LOPD_FR, " +
				"	@LITERAL_LOPD_PR, " +
				"	@LITERAL_LOPD_EU,  " +
				"	@COD_MUNICIPIO, " +
				"	@NUM_CCC, " +
				"	@SERIES_FACTURACION_POR_MESES, " +
				"	@CUENTA_CONTABLE_TIPO, " +
				"	@CAE, " +
				"	@LOPD_FONT_SIZE, " +
				"	@UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION, " +
				"	@B2B_PROJECT_ID, " +
				"	@B2B_EMPRESA_TICKETBAI, " +
				"	@TICKETBAI_FECHA_INICIO, " +
				"	@COD_EMPRESA_A3 " +
				") "
				;
			// The parameter names are given without the @ prefix that the SQL text uses, so
			// ListaParamsProc must map "NIF" to @NIF. The same convention holds in every method
			// here.
			ListaParamsProc ListaParam = new ListaParamsProc();
			// The company id comes from Globals, not from this object, so every row is written for
			// the currently selected company.
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			ListaParam.Add("ANY_EJERCICIO", System.Data.SqlDbType.Int, ANY_EJERCICIO);
			ListaParam.Add("NIF", System.Data.SqlDbType.VarChar, NIF);
			ListaParam.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
			ListaParam.Add("ABREVIATURA", System.Data.SqlDbType.VarChar, ABREVIATURA);
			ListaParam.Add("DOMICILIO", System.Data.SqlDbType.VarChar, DOMICILIO);
			ListaParam.Add("COD_POSTAL", System.Data.SqlDbType.VarChar, COD_POSTAL);
			ListaParam.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
			ListaParam.Add("PROVINCIA", System.Data.SqlDbType.VarChar, PROVINCIA);
			ListaParam.Add("COD_PAIS", System.Data.SqlDbType.VarChar, COD_PAIS);
			ListaParam.Add("TELEFONO_1", System.Data.SqlDbType.VarChar, TELEFONO_1);
			ListaParam.Add("TELEFONO_2", System.Data.SqlDbType.VarChar, TELEFONO_2);
			ListaParam.Add("FAX", System.Data.SqlDbType.VarChar, FAX);
			ListaParam.Add("EMAIL", System.Data.SqlDbType.VarChar, EMAIL);
			ListaParam.Add("WEB", System.Data.SqlDbType.VarChar, WEB);
			ListaParam.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);
			ListaParam.Add("LITERAL_REG", System.Data.SqlDbType.VarChar, LITERAL_REG);
			ListaParam.Add("LOPD_RAZON_SOCIAL", System.Data.SqlDbType.VarChar, LOPD_RAZON_SOCIAL);
			ListaParam.Add("LOPD_CIF", System.Data.SqlDbType.VarChar, LOPD_CIF);
			ListaParam.Add("LOPD_DIRECCION", System.Data.SqlDbType.VarChar, LOPD_DIRECCION);
			ListaParam.Add("LOPD_POBLACION", System.Data.SqlDbType.VarChar, LOPD_POBLACION);
			ListaParam.Add("LITERAL_LOPD", System.Data.SqlDbType.VarChar, LITERAL_LOPD);
			ListaParam.Add("NUM_DIAS_AVISO", System.Data.SqlDbType.Int, NUM_DIAS_AVISO);
			ListaParam.Add("ORIGEN_KMS", System.Data.SqlDbType.VarChar, ORIGEN_KMS);
			ListaParam.Add("SOFT_CONTABILIDAD", System.Data.SqlDbType.VarChar, SOFT_CONTABILIDAD);
			ListaParam.Add("PATH_TRASPASO_CONTABLE", System.Data.SqlDbType.VarChar, PATH_TRASPASO_CONTABLE);
			ListaParam.Add("DIGITOS_CONTABILIDAD", System.Data.SqlDbType.Int, DIGITOS_CONTABILIDAD);
			ListaParam.Add("VER_MATRICULA_FACT", System.Data.SqlDbType.VarChar, VER_MATRICULA_FACT);
			ListaParam.Add("CUENTA_CONTABLE_VENTAS", System.Data.SqlDbType.VarChar, CUENTA_CONTABLE_VENTAS);
			ListaParam.Add("ADD_INFO_CIERRE_SERVICIO", System.Data.SqlDbType.VarChar, ADD_INFO_CIERRE_SERVICIO);
			ListaParam.Add("IMPORTAR_LITERAL", System.Data.SqlDbType.VarChar, IMPORTAR_LITERAL);
			ListaParam.Add("CONTA_MANUAL", System.Data.SqlDbType.VarChar, CONTA_MANUAL);
			ListaParam.Add("REDUCIR_NUM_FACTURA", System.Data.SqlDbType.VarChar, REDUCIR_NUM_FACTURA);
			ListaParam.Add("DIGITOS_COD_FACTURA", System.Data.SqlDbType.Int, DIGITOS_COD_FACTURA);
			ListaParam.Add("EMPRESA_PRINCIPAL", System.Data.SqlDbType.Bit, EMPRESA_PRINCIPAL);
			ListaParam.Add("TEXTO_HOJA_RUTA", System.Data.SqlDbType.VarChar, TEXTO_HOJA_RUTA);
			ListaParam.Add("MOSTRAR_SOLO_TOTAL_EN_FACTURA", System.Data.SqlDbType.VarChar, MOSTRAR_SOLO_TOTAL_EN_FACTURA);
			ListaParam.Add("NOTAS", System.Data.SqlDbType.NVarChar, NOTAS);
			ListaParam.Add("COLOMBIA_FUEC_PREFIJO", System.Data.SqlDbType.NVarChar, COLOMBIA_FUEC_PREFIJO);
			ListaParam.Add("TEXTO_CONTRATO_VTC", System.Data.SqlDbType.NVarChar, TEXTO_CONTRATO_VTC);
			ListaParam.Add("VER_PAX_FACT", System.Data.SqlDbType.Bit, VER_PAX_FACT);
			ListaParam.Add("LITERAL_LOPD_EN", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_EN);
			ListaParam.Add("LITERAL_LOPD_CA", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_CA);
			ListaParam.Add("LITERAL_LOPD_GA", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_GA);
			ListaParam.Add("LITERAL_LOPD_FR", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_FR);
			ListaParam.Add("LITERAL_LOPD_PR", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_PR);
			ListaParam.Add("LITERAL_LOPD_EU", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_EU);
			// Zero becomes DBNull, so the column gets NULL instead of a municipality code of 0. A
			// value of 28 is written as 28.
			if (COD_MUNICIPIO == 0)
				ListaParam.Add("COD_MUNICIPIO", System.Data.SqlDbType.Int, DBNull.Value);
			else
				ListaParam.Add("COD_MUNICIPIO", System.Data.SqlDbType.Int, COD_MUNICIPIO);
			ListaParam.Add("NUM_CCC", System.Data.SqlDbType.NVarChar, NUM_CCC);
			ListaParam.Add("SERIES_FACTURACION_POR_MESES", System.Data.SqlDbType.Int, SERIES_FACTURACION_POR_MESES);
			ListaParam.Add("CUENTA_CONTABLE_TIPO", System.Data.SqlDbType.NVarChar, CUENTA_CONTABLE_TIPO);
			ListaParam.Add("CAE", System.Data.SqlDbType.NVarChar, CAE);
			// LOPD_FONT_SIZE is handled the same way: 0 is written as NULL, and a value such as 9
			// is written as 9.
			if (LOPD_FONT_SIZE == 0)
				ListaParam.Add("LOPD_FONT_SIZE", System.Data.SqlDbType.Int, DBNull.Value);
			else
				ListaParam.Add("LOPD_FONT_SIZE", System.Data.SqlDbType.Int, LOPD_FONT_SIZE);
			ListaParam.Add("UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION", System.Data.SqlDbType.Bit, UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION);
			ListaParam.Add("B2B_PROJECT_ID", System.Data.SqlDbType.NVarChar, B2B_PROJECT_ID);
			ListaParam.Add("B2B_EMPRESA_TICKETBAI", System.Data.SqlDbType.Bit, B2B_EMPRESA_TICKETBAI);
			// The unset marker becomes a NULL date. A real date is passed as SqlDbType.Date, so
			// the time of day is not part of the stored value.
			if (TICKETBAI_FECHA_INICIO == DateTime.MinValue)
				ListaParam.Add("TICKETBAI_FECHA_INICIO", System.Data.SqlDbType.Date, DBNull.Value);
			else
				ListaParam.Add("TICKETBAI_FECHA_INICIO", System.Data.SqlDbType.Date, TICKETBAI_FECHA_INICIO);
			ListaParam.Add("COD_EMPRESA_A3", System.Data.SqlDbType.NVarChar, COD_EMPRESA_A3);

			// Executed in TRANS, like the other writes.
			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			// The result of EjecutarComandoSQL is passed back unchanged to the caller.
			return i;
		}

		/// <summary>
		/// Overwrites every non-image column of the row matched by Globals.ID_COMPANY and
		/// this.COD_EMPRESA with the current property values. Fields never loaded keep their Init
		/// defaults and overwrite the stored data. Callers should therefore fill the object through
		/// LlenaDatos from a full row before editing and saving.
		/// </summary>
		public int Update()
		{
			int i;
			// COD_EMPRESA appears only in the WHERE clause, so Update cannot change a row's code.
			// If no row matches, the statement changes nothing.
			const string cSql =
				"UPDATE " +
				"	EMPRESA SET " +
				"	ANY_EJERCICIO = @ANY_EJERCICIO, " +
				"	NIF = @NIF, " +
				"	NOMBRE = @NOMBRE, " +
				"	ABREVIATURA = @ABREVIATURA, " +
				"	DOMICILIO = @DOMICILIO, " +
				"	COD_POSTAL = @COD_POSTAL, " +
				"	POBLACION = @POBLACION, " +
				"	PROVINCIA = @PROVINCIA, " +
				"	COD_PAIS = @COD_PAIS, " +
				"	TELEFONO_1 = @TELEFONO_1, " +
				"	TELEFONO_2 = @TELEFONO_2, " +
				"	FAX = @FAX, " +
				"	EMAIL = @EMAIL, " +
				"	WEB = @WEB, " +
				"	COD_IVA = @COD_IVA, " +
				"	LITERAL_REG = @LITERAL_REG, " +
				"	LOPD_RAZON_SOCIAL = @LOPD_RAZON_SOCIAL, " +
				"	LOPD_CIF = @LOPD_CIF, " +
				"	LOPD_DIRECCION = @LOPD_DIRECCION, " +
				"	LOPD_POBLACION = @LOPD_POBLACION, " +
				"	LITERAL_LOPD = @LITERAL_LOPD, " +
				"	NUM_DIAS_AVISO = @NUM_DIAS_AVISO, " +
				"	ORIGEN_KMS = @ORIGEN_KMS, " +
				"	SOFT_CONTABILIDAD = @SOFT_CONTABILIDAD, " +
				"	PATH_TRASPASO_CONTABLE = @PATH_TRASPASO_CONTABLE, " +
				"	DIGITOS_CONTABILIDAD = @DIGITOS_CONTABILIDAD, " +
				"	VER_MATRICULA_FACT = @VER_MATRICULA_FACT, " +
				"	CUENTA_CONTABLE_VENTAS = @CUENTA_CONTABLE_VENTAS, " +
				"	ADD_INFO_CIERRE_SERVICIO = @ADD_INFO_CIERRE_SERVICIO, " +
				"	IMPORTAR_LITERAL = @IMPORTAR_LITERAL, " +
				"	CONTA_MANUAL = @CONTA_MANUAL, " +
				"	REDUCIR_NUM_FACTURA = @REDUCIR_NUM_FACTURA, " +
				"	DIGITOS_COD_FACTURA = @DIGITOS_COD_FACTURA, " +
				"	EMPRESA_PRINCIPAL = @EMPRESA_PRINCIPAL, " +
				"	TEXTO_HOJA_RUTA = @TEXTO_HOJA_RUTA, " +
				"	MOSTRAR_SOLO_TOTAL_EN_FACTURA = @MOSTRAR_SOLO_TOTAL_EN_FACTURA, " +
				"	NOTAS = @NOTAS, " +
				"	COLOMBIA_FUEC_PREFIJO = @COLOMBIA_FUEC_PREFIJO, " +
				"	TEXTO_CONTRATO_VTC = @TEXTO_CONTRATO_VTC, " +
				"	VER_PAX_FACT = @VER_PAX_FACT, " +
				"	LITERAL_LOPD_EN =  @LITERAL_LOPD_EN, " +
				"	LITERAL_LOPD_CA =  @LITERAL_LOPD_CA, " +
				"	LITERAL_LOPD_GA =  @LITERAL_LOPD_GA, " +
				"	LITERAL_LOPD_FR =  @LITERAL_LOPD_FR, " +
				"	LITERAL_LOPD_PR =  @LITERAL_LOPD_PR, " +
				"	LITERAL_LOPD_EU =  @LITERAL_LOPD_EU, " +
				"	COD_MUNICIPIO = @COD_MUNICIPIO, " +
				"	NUM_CCC = @NUM_CCC,  " +
				"	SERIES_FACTURACION_POR_MESES = @SERIES_FACTURACION_POR_MESES, " +
				"	CUENTA_CONTABLE_TIPO = @CUENTA_CONTABLE_TIPO, " +
				"	CAE = @CAE,  " +
				"	LOPD_FONT_SIZE = @LOPD_FONT_SIZE, " +
				"	UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION = @UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION, " +
				"	B2B_PROJECT_ID = @B2B_PROJECT_ID, " +
				"	B2B_EMPRESA_TICKETBAI = @B2B_EMPRESA_TICKETBAI, " +
				"	TICKETBAI_FECHA_INICIO = @TICKETBAI_FECHA_INICIO, " +
				"	COD_EMPRESA_A3 = @COD_EMPRESA_A3 " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_EMPRESA = @COD_EMPRESA; "
				;
			// The parameter set mirrors Insert, including the same 0 and MinValue to NULL
			// conversions. A value that survives an Insert therefore survives an Update the same
			// way.
			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			ListaParam.Add("ANY_EJERCICIO", System.Data.SqlDbType.Int, ANY_EJERCICIO);
			ListaParam.Add("NIF", System.Data.SqlDbType.VarChar, NIF);
			ListaParam.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
			ListaParam.Add("ABREVIATURA", System.Data.SqlDbType.VarChar, ABREVIATURA);
			ListaParam.Add("DOMICILIO", System.Data.SqlDbType.VarChar, DOMICILIO);
			ListaParam.Add("COD_POSTAL", System.Data.SqlDbType.VarChar, COD_POSTAL);
			ListaParam.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
			ListaParam.Add("PROVINCIA", System.Data.SqlDbType.VarChar, PROVINCIA);
			ListaParam.Add("COD_PAIS", System.Data.SqlDbType.VarChar, COD_PAIS);
			ListaParam.Add("TELEFONO_1", System.Data.SqlDbType.VarChar, TELEFONO_1);
			ListaParam.Add("TELEFONO_2", System.Data.SqlDbType.VarChar, TELEFONO_2);
			ListaParam.Add("FAX", System.Data.SqlDbType.VarChar, FAX);
			ListaParam.Add("EMAIL", System.Data.SqlDbType.VarChar, EMAIL);
			ListaParam.Add("WEB", System.Data.SqlDbType.VarChar, WEB);
			ListaParam.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);
			ListaParam.Add("LITERAL_REG", System.Data.SqlDbType.VarChar, LITERAL_REG);
			ListaParam.Add("LOPD_RAZON_SOCIAL", System.Data.SqlDbType.VarChar, LOPD_RAZON_SOCIAL);
			ListaParam.Add("LOPD_CIF", System.Data.SqlDbType.VarChar, LOPD_CIF);
			ListaParam.Add("LOPD_DIRECCION", System.Data.SqlDbType.VarChar, LOPD_DIRECCION);
			ListaParam.Add("LOPD_POBLACION", System.Data.SqlDbType.VarChar, LOPD_POBLACION);
			ListaParam.Add("LITERAL_LOPD", System.Data.SqlDbType.VarChar, LITERAL_LOPD);
			ListaParam.Add("NUM_DIAS_AVISO", System.Data.SqlDbType.Int, NUM_DIAS_AVISO);
			ListaParam.Add("ORIGEN_KMS", System.Data.SqlDbType.VarChar, ORIGEN_KMS);
			ListaParam.Add("SOFT_CONTABILIDAD", System.Data.SqlDbType.VarChar, SOFT_CONTABILIDAD);
			ListaParam.Add("PATH_TRASPASO_CONTABLE", System.Data.SqlDbType.VarChar, PATH_TRASPASO_CONTABLE);
			ListaParam.Add("DIGITOS_CONTABILIDAD", System.Data.SqlDbType.Int, DIGITOS_CONTABILIDAD);
			ListaParam.Add("VER_MATRICULA_FACT", System.Data.SqlDbType.VarChar, VER_MATRICULA_FACT);
			ListaParam.Add("CUENTA_CONTABLE_VENTAS", System.Data.SqlDbType.VarChar, CUENTA_CONTABLE_VENTAS);
			ListaParam.Add("ADD_INFO_CIERRE_SERVICIO", System.Data.SqlDbType.VarChar, ADD_INFO_CIERRE_SERVICIO);
			ListaParam.Add("IMPORTAR_LITERAL", System.Data.SqlDbType.VarChar, IMPORTAR_LITERAL);
			ListaParam.Add("CONTA_MANUAL", System.Data.SqlDbType.VarChar, CONTA_MANUAL);
			ListaParam.Add("REDUCIR_NUM_FACTURA", System.Data.SqlDbType.VarChar, REDUCIR_NUM_FACTURA);
			ListaParam.Add("DIGITOS_COD_FACTURA", System.Data.SqlDbType.Int, DIGITOS_COD_FACTURA);
			ListaParam.Add("EMPRESA_PRINCIPAL", System.Data.SqlDbType.Bit, EMPRESA_PRINCIPAL);
			ListaParam.Add("TEXTO_HOJA_RUTA", System.Data.SqlDbType.VarChar, TEXTO_HOJA_RUTA);
			ListaParam.Add("MOSTRAR_SOLO_TOTAL_EN_FACTURA", System.Data.SqlDbType.VarChar, MOSTRAR_SOLO_TOTAL_EN_FACTURA);
			ListaParam.Add("NOTAS", System.Data.SqlDbType.NVarChar, NOTAS);
			ListaParam.Add("COLOMBIA_FUEC_PREFIJO", System.Data.SqlDbType.NVarChar, COLOMBIA_FUEC_PREFIJO);
			ListaParam.Add("TEXTO_CONTRATO_VTC", System.Data.SqlDbType.NVarChar, TEXTO_CONTRATO_VTC);
			ListaParam.Add("VER_PAX_FACT", System.Data.SqlDbType.Bit, VER_PAX_FACT);
			ListaParam.Add("LITERAL_LOPD_EN", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_EN);
			ListaParam.Add("LITERAL_LOPD_CA", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_CA);
			ListaParam.Add("LITERAL_LOPD_GA", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_GA);
			ListaParam.Add("LITERAL_LOPD_FR", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_FR);
			ListaParam.Add("LITERAL_LOPD_PR", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_PR);
			ListaParam.Add("LITERAL_LOPD_EU", System.Data.SqlDbType.NVarChar, LITERAL_LOPD_EU);
			if (COD_MUNICIPIO == 0)
				ListaParam.Add("COD_MUNICIPIO", System.Data.SqlDbType.Int, DBNull.Value);
			else
				ListaParam.Add("COD_MUNICIPIO", System.Data.SqlDbType.Int, COD_MUNICIPIO);
			ListaParam.Add("NUM_CCC", System.Data.SqlDbType.NVarChar, NUM_CCC);
			ListaParam.Add("SERIES_FACTURACION_POR_MESES", System.Data.SqlDbType.Int, SERIES_FACTURACION_POR_MESES);
			ListaParam.Add("CUENTA_CONTABLE_TIPO", System.Data.SqlDbType.NVarChar, CUENTA_CONTABLE_TIPO);
			ListaParam.Add("CAE", System.Data.SqlDbType.NVarChar, CAE);
			if (LOPD_FONT_SIZE == 0)
				ListaParam.Add("LOPD_FONT_SIZE", System.Data.SqlDbType.Int, DBNull.Value);
			else
				ListaParam.Add("LOPD_FONT_SIZE", System.Data.SqlDbType.Int, LOPD_FONT_SIZE);
			ListaParam.Add("UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION", System.Data.SqlDbType.Bit, UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION);
			ListaParam.Add("B2B_PROJECT_ID", System.Data.SqlDbType.NVarChar, B2B_PROJECT_ID);
			ListaParam.Add("B2B_EMPRESA_TICKETBAI", System.Data.SqlDbType.Bit, B2B_EMPRESA_TICKETBAI);
			if (TICKETBAI_FECHA_INICIO == DateTime.MinValue)
				ListaParam.Add("TICKETBAI_FECHA_INICIO", System.Data.SqlDbType.Date, DBNull.Value);
			else
				ListaParam.Add("TICKETBAI_FECHA_INICIO", System.Data.SqlDbType.Date, TICKETBAI_FECHA_INICIO);
			ListaParam.Add("COD_EMPRESA_A3", System.Data.SqlDbType.NVarChar, COD_EMPRESA_A3);

			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			return i;
		}

		/// <summary>
		/// Removes the row for Globals.ID_COMPANY and this.COD_EMPRESA and returns the
		/// EjecutarComandoSQL result. An object still holding the default -1 targets code -1.
		/// </summary>
		public int Delete()
		{
			int i;
			// Both key columns are in the WHERE clause, so a row with the same COD_EMPRESA under
			// another ID_COMPANY is not touched.
			const string cSql =
				"DELETE FROM " +
				"	EMPRESA " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_EMPRESA = @COD_EMPRESA; "
				;

			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			// Executed in TRANS, like the other writes in the class.
			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			return i;
		}

		/// <summary>
		/// Copies values from a DataRow into the properties, one column at a time. A column is
		/// copied only when the table has it and its value is non-empty. A row from a narrow SELECT
		/// therefore fills just those fields and leaves the rest as they were. Calling it twice on
		/// one object merges the rows rather than replacing the earlier data.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// DBNull.ToString() is the empty string, so the length test skips NULL columns. A
			// stored empty string is skipped too. For numeric columns, a non-numeric text value
			// would make Convert.ToInt32 throw.
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") >= 0)
				if (dr["COD_EMPRESA"].ToString().Length > 0)
					this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("ANY_EJERCICIO") >= 0)
				if (dr["ANY_EJERCICIO"].ToString().Length > 0)
					this.ANY_EJERCICIO = Convert.ToInt32(dr["ANY_EJERCICIO"]);
			if (dr.Table.Columns.IndexOf("NIF") >= 0)
				if (dr["NIF"].ToString().Length > 0)
					this.NIF = Convert.ToString(dr["NIF"]);
			if (dr.Table.Columns.IndexOf("NOMBRE") >= 0)
				if (dr["NOMBRE"].ToString().Length > 0)
					this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if (dr.Table.Columns.IndexOf("ABREVIATURA") >= 0)
				if (dr["ABREVIATURA"].ToString().Length > 0)
					this.ABREVIATURA = Convert.ToString(dr["ABREVIATURA"]);
			if (dr.Table.Columns.IndexOf("DOMICILIO") >= 0)
				if (dr["DOMICILIO"].ToString().Length > 0)
					this.DOMICILIO = Convert.ToString(dr["DOMICILIO"]);
			if (dr.Table.Columns.IndexOf("COD_POSTAL") >= 0)
				if (dr["COD_POSTAL"].ToString().Length > 0)
					this.COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
			if (dr.Table.Columns.IndexOf("PROVINCIA") >= 0)
				if (dr["PROVINCIA"].ToString().Length > 0)
					this.PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
			if (dr.Table.Columns.IndexOf("POBLACION") >= 0)
				if (dr["POBLACION"].ToString().Length > 0)
					this.POBLACION = Convert.ToString(dr["POBLACION"]);
			if (dr.Table.Columns.IndexOf("COD_PAIS") >= 0)
				if (dr["COD_PAIS"].ToString().Length > 0)
					this.COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
			if (dr.Table.Columns.IndexOf("TELEFONO_1") >= 0)
				if (dr["TELEFONO_1"].ToString().Length > 0)
					this.TELEFONO_1 = Convert.ToString(dr["TELEFONO_1"]);
			if (dr.Table.Columns.IndexOf("TELEFONO_2") >= 0)
				if (dr["TELEFONO_2"].ToString().Length > 0)
					this.TELEFONO_2 = Convert.ToString(dr["TELEFONO_2"]);
			if (dr.Table.Columns.IndexOf("FAX") >= 0)
				if (dr["FAX"].ToString().Length > 0)
					this.FAX = Convert.ToString(dr["FAX"]);
			if (dr.Table.Columns.IndexOf("EMAIL") >= 0)
				if (dr["EMAIL"].ToString().Length > 0)
					this.EMAIL = Convert.ToString(dr["EMAIL"]);
			if (dr.Table.Columns.IndexOf("WEB") >= 0)
				if (dr["WEB"].ToString().Length > 0)
					this.WEB = Convert.ToString(dr["WEB"]);
			if (dr.Table.Columns.IndexOf("COD_IVA") >= 0)
				if (dr["COD_IVA"].ToString().Length > 0)
					this.COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
			if (dr.Table.Columns.IndexOf("LITERAL_REG") >= 0)
				if (dr["LITERAL_REG"].ToString().Length > 0)
					this.LITERAL_REG = Convert.ToString(dr["LITERAL_REG"]);
			if (dr.Table.Columns.IndexOf("LOPD_RAZON_SOCIAL") >= 0)
				if (dr["LOPD_RAZON_SOCIAL"].ToString().Length > 0)
					this.LOPD_RAZON_SOCIAL = Convert.ToString(dr["LOPD_RAZON_SOCIAL"]);
			if (dr.Table.Columns.IndexOf("LOPD_CIF") >= 0)
				if (dr["LOPD_CIF"].ToString().Length > 0)
					this.LOPD_CIF = Convert.ToString(dr["LOPD_CIF"]);
			if (dr.Table.Columns.IndexOf("LOPD_DIRECCION") >= 0)
				if (dr["LOPD_DIRECCION"].ToString().Length > 0)
					this.LOPD_DIRECCION = Convert.ToString(dr["LOPD_DIRECCION"]);
			if (dr.Table.Columns.IndexOf("LOPD_POBLACION") >= 0)
				if (dr["LOPD_POBLACION"].ToString().Length > 0)
					this.LOPD_POBLACION = Convert.ToString(dr["LOPD_POBLACION"]);
			if (dr.Table.Columns.IndexOf("REDUCIR_NUM_FACTURA") >= 0)
				if (dr["REDUCIR_NUM_FACTURA"].ToString().Length > 0)
					this.REDUCIR_NUM_FACTURA = Convert.ToString(dr["REDUCIR_NUM_FACTURA"]);
			if (dr.Table.Columns.IndexOf("NUM_DIAS_AVISO") >= 0)
				if (dr["NUM_DIAS_AVISO"].ToString().Length > 0)
					this.NUM_DIAS_AVISO = Convert.ToInt32(dr["NUM_DIAS_AVISO"]);
			if (dr.Table.Columns.IndexOf("PATH_TRASPASO_CONTABLE") >= 0)
				if (dr["PATH_TRASPASO_CONTABLE"].ToString().Length > 0)
					this.PATH_TRASPASO_CONTABLE = Convert.ToString(dr["PATH_TRASPASO_CONTABLE"]);
			if (dr.Table.Columns.IndexOf("SOFT_CONTABILIDAD") >= 0)
				if (dr["SOFT_CONTABILIDAD"].ToString().Length > 0)
					this.SOFT_CONTABILIDAD = Convert.ToString(dr["SOFT_CONTABILIDAD"]);
			if (dr.Table.Columns.IndexOf("DIGITOS_CONTABILIDAD") >= 0)
				if (dr["DIGITOS_CONTABILIDAD"].ToString().Length > 0)
					this.DIGITOS_CONTABILIDAD = Convert.ToInt32(dr["DIGITOS_CONTABILIDAD"]);
			if (dr.Table.Columns.IndexOf("VER_MATRICULA_FACT") >= 0)
				if (dr["VER_MATRICULA_FACT"].ToString().Length > 0)
					this.VER_MATRICULA_FACT = Convert.ToString(dr["VER_MATRICULA_FACT"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD") >= 0)
				if (dr["LITERAL_LOPD"].ToString().Length > 0)
					this.LITERAL_LOPD = Convert.ToString(dr["LITERAL_LOPD"]);
			if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE_VENTAS") >= 0)
				if (dr["CUENTA_CONTABLE_VENTAS"].ToString().Length > 0)
					this.CUENTA_CONTABLE_VENTAS = Convert.ToString(dr["CUENTA_CONTABLE_VENTAS"]);
			if (dr.Table.Columns.IndexOf("ADD_INFO_CIERRE_SERVICIO") >= 0)
				if (dr["ADD_INFO_CIERRE_SERVICIO"].ToString().Length > 0)
					this.ADD_INFO_CIERRE_SERVICIO = Convert.ToString(dr["ADD_INFO_CIERRE_SERVICIO"]);
			if (dr.Table.Columns.IndexOf("IMPORTAR_LITERAL") >= 0)
				if (dr["IMPORTAR_LITERAL"].ToString().Length > 0)
					this.IMPORTAR_LITERAL = Convert.ToString(dr["IMPORTAR_LITERAL"]);
			if (dr.Table.Columns.IndexOf("ORIGEN_KMS") >= 0)
				if (dr["ORIGEN_KMS"].ToString().Length > 0)
					this.ORIGEN_KMS = Convert.ToString(dr["ORIGEN_KMS"]);
			if (dr.Table.Columns.IndexOf("CONTA_MANUAL") >= 0)
				if (dr["CONTA_MANUAL"].ToString().Length > 0)
					this.CONTA_MANUAL = Convert.ToString(dr["CONTA_MANUAL"]);
			if (dr.Table.Columns.IndexOf("DIGITOS_COD_FACTURA") >= 0)
				if (dr["DIGITOS_COD_FACTURA"].ToString().Length > 0)
					this.DIGITOS_COD_FACTURA = Convert.ToInt32(dr["DIGITOS_COD_FACTURA"]);
			// Bit columns arrive as bool, and Convert.ToBoolean passes them through. A NULL bit
			// leaves the flag at its Init value of false.
			if (dr.Table.Columns.IndexOf("EMPRESA_PRINCIPAL") >= 0)
				if (dr["EMPRESA_PRINCIPAL"].ToString().Length > 0)
					this.EMPRESA_PRINCIPAL = Convert.ToBoolean(dr["EMPRESA_PRINCIPAL"]);
			if (dr.Table.Columns.IndexOf("TEXTO_HOJA_RUTA") >= 0)
				if (dr["TEXTO_HOJA_RUTA"].ToString().Length > 0)
					this.TEXTO_HOJA_RUTA = Convert.ToString(dr["TEXTO_HOJA_RUTA"]);
			if (dr.Table.Columns.IndexOf("MOSTRAR_SOLO_TOTAL_EN_FACTURA") >= 0)
				if (dr["MOSTRAR_SOLO_TOTAL_EN_FACTURA"].ToString().Length > 0)
					this.MOSTRAR_SOLO_TOTAL_EN_FACTURA = Convert.ToString(dr["MOSTRAR_SOLO_TOTAL_EN_FACTURA"]);
			if (dr.Table.Columns.IndexOf("NOTAS") >= 0)
				if (dr["NOTAS"].ToString().Length > 0)
					this.NOTAS = Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("COLOMBIA_FUEC_PREFIJO") >= 0)
				if (dr["COLOMBIA_FUEC_PREFIJO"].ToString().Length > 0)
					this.COLOMBIA_FUEC_PREFIJO = Convert.ToString(dr["COLOMBIA_FUEC_PREFIJO"]);
			if (dr.Table.Columns.IndexOf("TEXTO_CONTRATO_VTC") >= 0)
				if (dr["TEXTO_CONTRATO_VTC"].ToString().Length > 0)
					this.TEXTO_CONTRATO_VTC = Convert.ToString(dr["TEXTO_CONTRATO_VTC"]);
			if (dr.Table.Columns.IndexOf("VER_PAX_FACT") >= 0)
				if (dr["VER_PAX_FACT"].ToString().Length > 0)
					this.VER_PAX_FACT = Convert.ToBoolean(dr["VER_PAX_FACT"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_EN") >= 0)
				if (dr["LITERAL_LOPD_EN"].ToString().Length > 0)
					this.LITERAL_LOPD_EN = Convert.ToString(dr["LITERAL_LOPD_EN"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_CA") >= 0)
				if (dr["LITERAL_LOPD_CA"].ToString().Length > 0)
					this.LITERAL_LOPD_CA = Convert.ToString(dr["LITERAL_LOPD_CA"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_GA") >= 0)
				if (dr["LITERAL_LOPD_GA"].ToString().Length > 0)
					this.LITERAL_LOPD_GA = Convert.ToString(dr["LITERAL_LOPD_GA"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_FR") >= 0)
				if (dr["LITERAL_LOPD_FR"].ToString().Length > 0)
					this.LITERAL_LOPD_FR = Convert.ToString(dr["LITERAL_LOPD_FR"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_PR") >= 0)
				if (dr["LITERAL_LOPD_PR"].ToString().Length > 0)
					this.LITERAL_LOPD_PR = Convert.ToString(dr["LITERAL_LOPD_PR"]);
			if (dr.Table.Columns.IndexOf("LITERAL_LOPD_EU") >= 0)
				if (dr["LITERAL_LOPD_EU"].ToString().Length > 0)
					this.LITERAL_LOPD_EU = Convert.ToString(dr["LITERAL_LOPD_EU"]);
			if (dr.Table.Columns.IndexOf("NUM_TARJETA_TRANSPORTE") >= 0)
				if (dr["NUM_TARJETA_TRANSPORTE"].ToString().Length > 0)
					this.NUM_TARJETA_TRANSPORTE = Convert.ToString(dr["NUM_TARJETA_TRANSPORTE"]);
			// A NULL municipality is skipped, so the property stays 0. Insert and Update then turn
			// that 0 back into NULL.
			if (dr.Table.Columns.IndexOf("COD_MUNICIPIO") >= 0)
				if (dr["COD_MUNICIPIO"].ToString().Length > 0)
					this.COD_MUNICIPIO = Convert.ToInt32(dr["COD_MUNICIPIO"]);
			if (dr.Table.Columns.IndexOf("NUM_CCC") >= 0)
				if (dr["NUM_CCC"].ToString().Length > 0)
					this.NUM_CCC = Convert.ToString(dr["NUM_CCC"]);
			if (dr.Table.Columns.IndexOf("SERIES_FACTURACION_POR_MESES") >= 0)
				if (dr["SERIES_FACTURACION_POR_MESES"].ToString().Length > 0)
					this.SERIES_FACTURACION_POR_MESES = Convert.ToBoolean(dr["SERIES_FACTURACION_POR_MESES"]);
			if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE_TIPO") >= 0)
				if (dr["CUENTA_CONTABLE_TIPO"].ToString().Length > 0)
					this.CUENTA_CONTABLE_TIPO = Convert.ToString(dr["CUENTA_CONTABLE_TIPO"]);
			if (dr.Table.Columns.IndexOf("CAE") >= 0)
				if (dr["CAE"].ToString().Length > 0)
					this.CAE = Convert.ToString(dr["CAE"]);
			if (dr.Table.Columns.IndexOf("LOPD_FONT_SIZE") >= 0)
				if (dr["LOPD_FONT_SIZE"].ToString().Length > 0)
					this.LOPD_FONT_SIZE = Convert.ToInt32(dr["LOPD_FONT_SIZE"]);
			if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION") >= 0)
				if (dr["UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION"].ToString().Length > 0)
					this.UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION = Convert.ToBoolean(dr["UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("B2B_PROJECT_ID") >= 0)
				if (dr["B2B_PROJECT_ID"].ToString().Length > 0)
					this.B2B_PROJECT_ID = Convert.ToString(dr["B2B_PROJECT_ID"]);
			if (dr.Table.Columns.IndexOf("B2B_EMPRESA_TICKETBAI") >= 0)
				if (dr["B2B_EMPRESA_TICKETBAI"].ToString().Length > 0)
					this.B2B_EMPRESA_TICKETBAI = Convert.ToBoolean(dr["B2B_EMPRESA_TICKETBAI"]);
			// A NULL start date is skipped and MinValue remains, which is the value the write
			// methods treat as NULL.
			if (dr.Table.Columns.IndexOf("TICKETBAI_FECHA_INICIO") >= 0)
				if (dr["TICKETBAI_FECHA_INICIO"].ToString().Length > 0)
					this.TICKETBAI_FECHA_INICIO = Convert.ToDateTime(dr["TICKETBAI_FECHA_INICIO"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA_A3") >= 0)
				if (dr["COD_EMPRESA_A3"].ToString().Length > 0)
					this.COD_EMPRESA_A3 = Convert.ToString(dr["COD_EMPRESA_A3"]);
			// The image columns reuse one string for the null test before casting to byte[].
			string strAux;
			if (dr.Table.Columns.IndexOf("LOGOTIPO") >= 0)
			{
				// A byte[] value's ToString() is its type name, never empty. For images this test
				// only separates NULL from any array, including a zero-length one.
				strAux = dr["LOGOTIPO"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO = (byte[])dr["LOGOTIPO"];
			}
			if (dr.Table.Columns.IndexOf("LOGOTIPO_1") >= 0)
			{
				strAux = dr["LOGOTIPO_1"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO_1 = (byte[])dr["LOGOTIPO_1"];
			}
			if (dr.Table.Columns.IndexOf("LOGOTIPO_2") >= 0)
			{
				strAux = dr["LOGOTIPO_2"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO_2 = (byte[])dr["LOGOTIPO_2"];
			}
			if (dr.Table.Columns.IndexOf("LOGOTIPO_BANNER") >= 0)
			{
				strAux = dr["LOGOTIPO_BANNER"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO_BANNER = (byte[])dr["LOGOTIPO_BANNER"];
			}
			if (dr.Table.Columns.IndexOf("LOGOTIPO_BANNER_PRESU") >= 0)
			{
				strAux = dr["LOGOTIPO_BANNER_PRESU"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO_BANNER_PRESU = (byte[])dr["LOGOTIPO_BANNER_PRESU"];
			}
			if (dr.Table.Columns.IndexOf("IMG_PIE_PARTES_TRABAJO") >= 0)
			{
				strAux = dr["IMG_PIE_PARTES_TRABAJO"].ToString();
				if (strAux.Length > 0)
					this.IMG_PIE_PARTES_TRABAJO = (byte[])dr["IMG_PIE_PARTES_TRABAJO"];
			}
			if (dr.Table.Columns.IndexOf("IMG_PIE_HOJA_RUTA") >= 0)
			{
				strAux = dr["IMG_PIE_HOJA_RUTA"].ToString();
				if (strAux.Length > 0)
					this.IMG_PIE_HOJA_RUTA = (byte[])dr["IMG_PIE_HOJA_RUTA"];
			}
			if (dr.Table.Columns.IndexOf("IMG_CABECERA_MAIL_ENCUESTAS") >= 0)
			{
				strAux = dr["IMG_CABECERA_MAIL_ENCUESTAS"].ToString();
				if (strAux.Length > 0)
					this.IMG_CABECERA_MAIL_ENCUESTAS = (byte[])dr["IMG_CABECERA_MAIL_ENCUESTAS"];
			}
			if (dr.Table.Columns.IndexOf("LOGOTIPO_WEB") >= 0)
			{
				strAux = dr["LOGOTIPO_WEB"].ToString();
				if (strAux.Length > 0)
					this.LOGOTIPO_WEB = (byte[])dr["LOGOTIPO_WEB"];
			}

		}

		/// <summary>
		/// Actualiza en BBDD el logotipo de la empresa seleccionada
		/// </summary>
		public int ActualizarLogotipo(byte[] picLogo, string LogoTabla, int COD_EMPRESA)
		{
			// Writes picLogo into the single image column named by LogoTabla, for the COD_EMPRESA
			// argument rather than this.COD_EMPRESA. The object's own image property is not
			// updated, so call Cargar_Imagen or set the property to see the new bytes.
			int i;
			// A name outside CamposImagen returns 0 at once, with no SQL run. A caller cannot tell
			// this case apart from a command whose result is also 0.
			if (!EsCampoImagen(LogoTabla))
				return 0;
			// The column name is concatenated in twice, as the column and as the parameter name.
			// For "LOGOTIPO_BANNER" this gives "LOGOTIPO_BANNER = @LOGOTIPO_BANNER".
			string cSql =
				"UPDATE " +
				"  EMPRESA SET " +
				"  " + LogoTabla + " = @" + LogoTabla + " " +
				"WHERE " +
				"	COD_EMPRESA = @COD_EMPRESA " +
				"	AND ID_COMPANY = @ID_COMPANY; ";
			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			// The parameter's name equals LogoTabla so that it matches the @ name built into cSql
			// above. The two must stay in step.
			ListaParam.Add(LogoTabla, System.Data.SqlDbType.Image, picLogo);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			// The result of EjecutarComandoSQL goes back as is, just as in Insert and Update.
			return i;
		}

		/// <summary>
		/// Borra el logotipo de la empresa seleccionada
		/// </summary>
		public int BorrarLogotipo(string LogoTabla, int COD_EMPRESA)
		{
			// Sets the named image column to NULL for the COD_EMPRESA argument. The in-memory
			// image property keeps its old array until it is cleared or reloaded.
			int i;
			// An unknown column name returns 0 without touching the database, the same rule as
			// ActualizarLogotipo.
			if (!EsCampoImagen(LogoTabla))
				return 0;
			// NULL is written as literal SQL, so only the two key parameters are needed.
			string cSql =
				"UPDATE " +
				"	EMPRESA SET " +
				"	" + LogoTabla + " = NULL " +
				"WHERE " +
				"	COD_EMPRESA = @COD_EMPRESA " +
				"	AND ID_COMPANY = @ID_COMPANY; ";
			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			// The returned int is the raw EjecutarComandoSQL result.
			return i;
		}

		/// <summary>
		/// Carga la imagen guardada en BBDD
		/// </summary>
		public void Cargar_Imagen(string campo)
		{
			// Reads one image column for this.COD_EMPRESA and stores it in the matching property.
			// A NULL column leaves that property as it was rather than clearing it.
			DataTable LISTAEMPRESAS_DATOS;
			// Names outside CamposImagen end the method silently, and no query runs.
			if (!EsCampoImagen(campo))
				return;
			// Only the requested column is selected, so a large image is loaded alone instead of
			// through a full-row SELECT.
			string cSql =
			 "SELECT " +
			 campo +
			 " FROM " +
			 "	EMPRESA " +
			 "WHERE " +
			 "	ID_COMPANY = @ID_COMPANY " +
			 "	AND COD_EMPRESA = @COD_EMPRESA "
			 ;
			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			// This reads the property, unlike ActualizarLogotipo and BorrarLogotipo, which take
			// the code as an argument. The object must already hold the right code.
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			LISTAEMPRESAS_DATOS = InterfaceSQL.EjecutarConsultaSQL(cSql, ListaParam, TRANS);
			// No matching row means nothing is assigned and no error is raised. Only the first row
			// is read.
			if (LISTAEMPRESAS_DATOS.Rows.Count > 0)
			{
				// Convert.ToString gives "" for DBNull, and "System.Byte[]" for any array. So this
				// is a NULL check, the same as the one in LlenaDatos.
				string aux = Convert.ToString(LISTAEMPRESAS_DATOS.Rows[0][campo]);
				if (aux.Length > 0)
				{
					// The chain has one branch per CamposImagen entry. A name that passed
					// EsCampoImagen but had no branch here would be read and then dropped.
					if (campo == "LOGOTIPO")
						this.LOGOTIPO = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "LOGOTIPO_1")
						this.LOGOTIPO_1 = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "LOGOTIPO_2")
						this.LOGOTIPO_2 = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "LOGOTIPO_BANNER")
						this.LOGOTIPO_BANNER = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "LOGOTIPO_BANNER_PRESU")
						this.LOGOTIPO_BANNER_PRESU = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "IMG_PIE_PARTES_TRABAJO")
						this.IMG_PIE_PARTES_TRABAJO = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "IMG_PIE_HOJA_RUTA")
						this.IMG_PIE_HOJA_RUTA = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "IMG_CABECERA_MAIL_ENCUESTAS")
						this.IMG_CABECERA_MAIL_ENCUESTAS = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
					else if (campo == "LOGOTIPO_WEB")
						this.LOGOTIPO_WEB = (byte[])LISTAEMPRESAS_DATOS.Rows[0][campo];
				}
			}
		}

		/// <summary>
		/// Changes only PATH_TRASPASO_CONTABLE for the COD_EMPRESA argument under
		/// Globals.ID_COMPANY. This object's PATH_TRASPASO_CONTABLE property is not changed.
		/// </summary>
		public int ActualizarPathTraspasoContable(int COD_EMPRESA, string RUTA)
		{
			int i;
			// The parameter is named @RUTA, not after the column, and is bound below as "RUTA".
			const string cSql =
				"UPDATE " +
				"	EMPRESA SET " +
				"	PATH_TRASPASO_CONTABLE = @RUTA " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_EMPRESA = @COD_EMPRESA "
				;
			ListaParamsProc ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			// The path goes in as NVarChar here, while Insert and Update bind the same column as
			// VarChar.
			ListaParam.Add("RUTA", System.Data.SqlDbType.NVarChar, RUTA);
			i = InterfaceSQL.EjecutarComandoSQL(cSql, ListaParam, TRANS);
			// The raw result of EjecutarComandoSQL is returned, just as in the other write
			// methods.
			return i;
		}

	}
}
