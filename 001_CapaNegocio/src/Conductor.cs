/*
 * Maps one row of the CONDUCTOR table to an object with one property per column, and moves that
 * data between the database and memory. LlenaDatos copies a DataRow into the properties and skips
 * columns that are absent or empty. Insert, Update and Delete turn the properties into
 * parameterized statements keyed by Globals.ID_COMPANY and COD_CONDUCTOR and run them on TRANS
 * without committing. In memory, missing values are kept as markers: DateTime.MinValue for dates,
 * 0 for several codes and null for the photo. Insert and Update write these markers as SQL NULL,
 * so a row that is read and saved again keeps its NULLs. CambiarCodigoConductor and
 * ConfirmarAsignacionConductorDiaVehiculo open, commit and roll back their own transactions, and
 * DeleteSoloImportacion clears whole groups of rows for the company by TIPO.
 */
#region -------------------------------------USING--------------------------------------

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

#endregion

namespace Capa_Negocio
{
///<summary>
///Creado automaticamente.</summary>
///<remarks>
///_Conductor Documentación de Tabla: CONDUCTOR</remarks>

public class Conductor: ObjetoTransaccional
{
	/// <summary>
	/// COD_CONDUCTOR_TIPO de conductores y mecánicos; el resto es personal (ConsultaConductor filtra
	/// ES_PERSONAL como distinto de 1 y de 20).
	/// </summary>
	public enum TipoConductor { CONDUCTOR = 1, MECANICO = 20 }

	/// <summary>
	/// COD_CONDUCTOR_TIPO que Frm_Personal propone al dar de alta personal o un mecánico (los tipos fijos
	/// 1, 2 y 20 que Frm_ConductorTipo guarda como no eliminables).
	/// </summary>
	public enum DEFECTO { PERSONAL = 2, MECANICO = 20 }


#region -------------------------------------VARIABLES----------------------------------

	/// <summary>
	/// Together with Globals.ID_COMPANY this code identifies the row: Update and Delete filter on
	/// both, and Insert writes both. Nothing in this class generates it, so the caller must set it
	/// before Insert.
	/// </summary>
	private int      _COD_CONDUCTOR;
	private String   _NIF;
	private String   _TIPO;
	/// <summary>
	/// A value of 0 means no supplier, and Insert and Update send NULL instead. LlenaDatos leaves
	/// the field at 0 when the column is NULL. COD_EMPRESA and COD_CONDUCTOR_TIPO follow the same
	/// exact-zero-to-NULL rule.
	/// </summary>
	private int      _COD_PROVEEDOR;
	private String   _NOMBRE;
	private String   _DOMICILIO;
	private String   _POBLACION;
	private String   _PROVINCIA;
	private String   _COD_POSTAL;
	private String   _COD_PAIS;
	private String   _TELEFONO_1;
	private String   _TELEFONO_2;
	private String   _E_MAIL;
	/// <summary>
	/// Every DateTime field uses DateTime.MinValue to mean no date. Init sets it, LlenaDatos keeps
	/// it when the column is NULL, and Insert and Update write NULL for it, so only a value other
	/// than MinValue is ever stored as a date.
	/// </summary>
	private DateTime _FECHA_NACIMIENTO;
	private String   _CLASE_PERMISO;
	private DateTime _FECHA_CADUCIDAD_PERMISO;
	private DateTime _FECHA_ALTA_EMPRESA;
	private DateTime _FECHA_BAJA_EMPRESA;
	private String   _OBSERVACIONES;
	/// <summary>
	/// Null means no photo. Init does not assign this field, so it starts as null, and Insert and
	/// Update then send DBNull as an Image parameter.
	/// </summary>
	private byte[]   _FOTO;
	private String   _ESTADO;
	private DateTime _FECHA_REVISION_MEDICA;
	private String   _NUM_SEG_SOCIAL;
	private String   _NUM_CCC;
	private int      _COD_EMPRESA;
	private DateTime _FECHA_FIN_CONTRATO;
	private String   _ACTIVAR_PANEL;
	/// <summary>
	/// Login text is held and written exactly as given, like the other string columns: an empty
	/// string is stored as an empty string, not as NULL.
	/// </summary>
	private String   _USR_MARCAJE;
	private String   _PWD_MARCAJE;
	/// <summary>
	/// Insert and Update write 0 here as NULL. The TipoConductor and DEFECTO enums above name some
	/// of the codes this column takes when it is set.
	/// </summary>
	private int      _COD_CONDUCTOR_TIPO;
	/// <summary>
	/// The decimal hour and price fields are always written, so 0 is stored as 0 and never as NULL.
	/// </summary>
	private decimal  _HORAS_JORNADA;
	private decimal  _PRECIO_HORA_EXTRA;
	private decimal  _PRECIO_HORA_EXTRA_FESTIVO;
	private String   _ALIAS;
	private DateTime _FECHA_FINPRUEBAS;
	private DateTime _FECHA_FINCAP;
	private String   _TACTIL_OPC1;
	private String   _TACTIL_OPC2;
	private String   _TACTIL_OPC3;
	private String   _TACTIL_OPC4;
	private String   _TACTIL_OPC5;
	private String   _TACTIL_OPC6;
	private String   _TIPO_JORNADA;
	private DateTime _FECHA_DESC_TACOGRAFO;
	private String   _TELEFONO_3;
	private DateTime _FECHA_CADUCIDAD_TACOGRAFO;
	/// <summary>
	/// Sent as a Bit parameter and read back with Convert.ToBoolean. The default false is always
	/// written, never NULL.
	/// </summary>
	private bool     _ES_JEFE_DE_TRAFICO;
	private decimal  _PRECIO_HORA_TALLER;
	private DateTime _FECHA_CERTIFICADO_EXTRACOMUNITARIO;
	private DateTime _FECHA_CADUCIDAD_PENALES;
	private DateTime _CADUCIDAD_DNI;
	/// <summary>
	/// Held as a decimal but passed to the database as a Float parameter by Insert and Update, and
	/// read back with Convert.ToDecimal.
	/// </summary>
	private decimal  _TOTAL_HORAS_MES;
	/// <summary>
	/// Only a positive value is written. Zero or any negative value goes to the database as NULL,
	/// whereas the other integer codes test for exactly 0.
	/// </summary>
	private int      _COD_BASE;
	private String   _NUM_LICENCIA;
	private DateTime _FECHA_TARJETA_SANITARIA_EUROPEA;
	private DateTime _FECHA_PASAPORTE;
	/// <summary>
	/// Written as given, including 0. Unlike the other integer codes, it never becomes NULL.
	/// </summary>
	private int      _MINUTOS_VOLCANO_ALARMA;

#endregion

#region -------------------------------------PROPIEDADES--------------------------------

	/// <summary>
	/// Every property is a plain get/set over its backing field, with no validation or change
	/// tracking. The database sees a value only when Insert or Update runs. COD_CONDUCTOR must hold
	/// the target code before Update or Delete, because it selects the row.
	/// </summary>
	public int COD_CONDUCTOR
	{
		get
		{
			return _COD_CONDUCTOR;
		}
		set
		{
			_COD_CONDUCTOR = value;
		}
	}
	public String NIF
	{
		get
		{
			return _NIF;
		}
		set
		{
			_NIF = value;
		}
	}
	public String TIPO
	{
		get
		{
			return _TIPO;
		}
		set
		{
			_TIPO = value;
		}
	}
	public int COD_PROVEEDOR
	{
		get
		{
			return _COD_PROVEEDOR;
		}
		set
		{
			_COD_PROVEEDOR = value;
		}
	}
	public String NOMBRE
	{
		get
		{
			return _NOMBRE;
		}
		set
		{
			_NOMBRE = value;
		}
	}
	public String DOMICILIO
	{
		get
		{
			return _DOMICILIO;
		}
		set
		{
			_DOMICILIO = value;
		}
	}
	public String POBLACION
	{
		get
		{
			return _POBLACION;
		}
		set
		{
			_POBLACION = value;
		}
	}
	public String PROVINCIA
	{
		get
		{
			return _PROVINCIA;
		}
		set
		{
			_PROVINCIA = value;
		}
	}
	public String COD_POSTAL
	{
		get
		{
			return _COD_POSTAL;
		}
		set
		{
			_COD_POSTAL = value;
		}
	}
	public String COD_PAIS
	{
		get
		{
			return _COD_PAIS;
		}
		set
		{
			_COD_PAIS = value;
		}
	}
	public String TELEFONO_1
	{
		get
		{
			return _TELEFONO_1;
		}
		set
		{
			_TELEFONO_1 = value;
		}
	}
	public String TELEFONO_2
	{
		get
		{
			return _TELEFONO_2;
		}
		set
		{
			_TELEFONO_2 = value;
		}
	}
	public String E_MAIL
	{
		get
		{
			return _E_MAIL;
		}
		set
		{
			_E_MAIL = value;
		}
	}
	public DateTime FECHA_NACIMIENTO
	{
		get
		{
			return _FECHA_NACIMIENTO;
		}
		set
		{
			_FECHA_NACIMIENTO = value;
		}
	}
	public String CLASE_PERMISO
	{
		get
		{
			return _CLASE_PERMISO;
		}
		set
		{
			_CLASE_PERMISO = value;
		}
	}
	public DateTime FECHA_CADUCIDAD_PERMISO
	{
		get
		{
			return _FECHA_CADUCIDAD_PERMISO;
		}
		set
		{
			_FECHA_CADUCIDAD_PERMISO = value;
		}
	}
	public DateTime FECHA_ALTA_EMPRESA
	{
		get
		{
			return _FECHA_ALTA_EMPRESA;
		}
		set
		{
			_FECHA_ALTA_EMPRESA = value;
		}
	}
	public DateTime FECHA_BAJA_EMPRESA
	{
		get
		{
			return _FECHA_BAJA_EMPRESA;
		}
		set
		{
			_FECHA_BAJA_EMPRESA = value;
		}
	}
	public String OBSERVACIONES
	{
		get
		{
			return _OBSERVACIONES;
		}
		set
		{
			_OBSERVACIONES = value;
		}
	}
	public byte[] FOTO
	{
		get
		{
			return _FOTO;
		}
		set
		{
			_FOTO = value;
		}
	}
	public String ESTADO
	{
		get
		{
			return _ESTADO;
		}
		set
		{
			_ESTADO = value;
		}
	}
	public DateTime FECHA_REVISION_MEDICA
	{
		get
		{
			return _FECHA_REVISION_MEDICA;
		}
		set
		{
			_FECHA_REVISION_MEDICA = value;
		}
	}
	public String NUM_SEG_SOCIAL
	{
		get
		{
			return _NUM_SEG_SOCIAL;
		}
		set
		{
			_NUM_SEG_SOCIAL = value;
		}
	}
	public String NUM_CCC
	{
		get
		{
			return _NUM_CCC;
		}
		set
		{
			_NUM_CCC = value;
		}
	}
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
	public DateTime FECHA_FIN_CONTRATO
	{
		get
		{
			return _FECHA_FIN_CONTRATO;
		}
		set
		{
			_FECHA_FIN_CONTRATO = value;
		}
	}
	public String ACTIVAR_PANEL
	{
		get
		{
			return _ACTIVAR_PANEL;
		}
		set
		{
			_ACTIVAR_PANEL = value;
		}
	}
	public String USR_MARCAJE
	{
		get
		{
			return _USR_MARCAJE;
		}
		set
		{
			_USR_MARCAJE = value;
		}
	}
	public String PWD_MARCAJE
	{
		get
		{
			return _PWD_MARCAJE;
		}
		set
		{
			_PWD_MARCAJE = value;
		}
	}
	public int COD_CONDUCTOR_TIPO
	{
		get
		{
			return _COD_CONDUCTOR_TIPO;
		}
		set
		{
			_COD_CONDUCTOR_TIPO = value;
		}
	}
	public decimal HORAS_JORNADA
	{
		get
		{
			return _HORAS_JORNADA;
		}
		set
		{
			_HORAS_JORNADA = value;
		}
	}
	public decimal PRECIO_HORA_EXTRA
	{
		get
		{
			return _PRECIO_HORA_EXTRA;
		}
		set
		{
			_PRECIO_HORA_EXTRA = value;
		}
	}
	public decimal PRECIO_HORA_EXTRA_FESTIVO
	{
		get
		{
			return _PRECIO_HORA_EXTRA_FESTIVO;
		}
		set
		{
			_PRECIO_HORA_EXTRA_FESTIVO = value;
		}
	}
	public String ALIAS
	{
		get
		{
			return _ALIAS;
		}
		set
		{
			_ALIAS = value;
		}
	}
	public DateTime FECHA_FINPRUEBAS
	{
		get
		{
			return _FECHA_FINPRUEBAS;
		}
		set
		{
			_FECHA_FINPRUEBAS = value;
		}
	}
	public DateTime FECHA_FINCAP
	{
		get
		{
			return _FECHA_FINCAP;
		}
		set
		{
			_FECHA_FINCAP = value;
		}
	}
	public String TACTIL_OPC1
	{
		get
		{
			return _TACTIL_OPC1;
		}
		set
		{
			_TACTIL_OPC1 = value;
		}
	}
	public String TACTIL_OPC2
	{
		get
		{
			return _TACTIL_OPC2;
		}
		set
		{
			_TACTIL_OPC2 = value;
		}
	}
	public String TACTIL_OPC3
	{
		get
		{
			return _TACTIL_OPC3;
		}
		set
		{
			_TACTIL_OPC3 = value;
		}
	}
	public String TACTIL_OPC4
	{
		get
		{
			return _TACTIL_OPC4;
		}
		set
		{
			_TACTIL_OPC4 = value;
		}
	}
	public String TACTIL_OPC5
	{
		get
		{
			return _TACTIL_OPC5;
		}
		set
		{
			_TACTIL_OPC5 = value;
		}
	}
	public String TACTIL_OPC6
	{
		get
		{
			return _TACTIL_OPC6;
		}
		set
		{
			_TACTIL_OPC6 = value;
		}
	}
	public String TIPO_JORNADA
	{
		get
		{
			return _TIPO_JORNADA;
		}
		set
		{
			_TIPO_JORNADA = value;
		}
	}
	public DateTime FECHA_DESC_TACOGRAFO
	{
		get
		{
			return _FECHA_DESC_TACOGRAFO;
		}
		set
		{
			_FECHA_DESC_TACOGRAFO = value;
		}
	}
	public DateTime FECHA_CADUCIDAD_TACOGRAFO
	{
		get
		{
			return _FECHA_CADUCIDAD_TACOGRAFO;
		}
		set
		{
			_FECHA_CADUCIDAD_TACOGRAFO = value;
		}
	}

	public String TELEFONO_3
	{
		get
		{
			return _TELEFONO_3;
		}
		set
		{
			_TELEFONO_3 = value;
		}
	}
	public bool ES_JEFE_DE_TRAFICO
	{
		get
		{
			return _ES_JEFE_DE_TRAFICO;
		}
		set
		{
			_ES_JEFE_DE_TRAFICO = value;
		}
	}
	public decimal PRECIO_HORA_TALLER
	{
		get
		{
			return _PRECIO_HORA_TALLER;
		}
		set
		{
			_PRECIO_HORA_TALLER = value;
		}
	}	
	public DateTime FECHA_CERTIFICADO_EXTRACOMUNITARIO
	{
		get
		{
			return _FECHA_CERTIFICADO_EXTRACOMUNITARIO;
		}
		set
		{
			_FECHA_CERTIFICADO_EXTRACOMUNITARIO = value;
		}
	}
	public DateTime FECHA_CADUCIDAD_PENALES
	{
		get
		{
			return _FECHA_CADUCIDAD_PENALES;
		}
		set
		{
			_FECHA_CADUCIDAD_PENALES = value;
		}
	}
	public DateTime CADUCIDAD_DNI
	{
		get
		{
			return _CADUCIDAD_DNI;
		}
		set
		{
			_CADUCIDAD_DNI = value;
		}
	}
	public decimal TOTAL_HORAS_MES
	{
		get
		{
			return _TOTAL_HORAS_MES;
		}
		set
		{
			_TOTAL_HORAS_MES = value;
		}
	}

	public int COD_BASE
	{
		get
		{
			return _COD_BASE;
		}
		set
		{
			_COD_BASE = value;
		}
	}

	public String NUM_LICENCIA
	{
		get
		{
			return _NUM_LICENCIA;
		}
		set
		{
			_NUM_LICENCIA = value;
		}
	}
	public DateTime FECHA_TARJETA_SANITARIA_EUROPEA
	{
		get
		{
			return _FECHA_TARJETA_SANITARIA_EUROPEA;
		}
		set
		{
			_FECHA_TARJETA_SANITARIA_EUROPEA = value;
		}
	}

	public DateTime FECHA_PASAPORTE
	{
		get
		{
			return _FECHA_PASAPORTE;
		}
		set
		{
			_FECHA_PASAPORTE = value;
		}
	}

	public int MINUTOS_VOLCANO_ALARMA
	{
		get
		{
			return _MINUTOS_VOLCANO_ALARMA;
		}
		set
		{
			_MINUTOS_VOLCANO_ALARMA = value;
		}
	}

	#endregion

	#region -------------------------------------CONSTRUCTORES------------------------------

	/// <summary>
	/// The base constructor runs first. Init then puts every field into its empty state, so an
	/// object that is never filled can still be inserted with NULL dates and codes.
	/// </summary>
	public Conductor() : base()
	{
		Init();
	}

	#endregion

	/// <summary>
	/// Resets the fields to the values that Insert and Update translate to NULL or blanks: empty
	/// strings, DateTime.MinValue, 0 and false. FOTO and PRECIO_HORA_TALLER are not assigned here,
	/// so a new object keeps their language defaults, null and 0. LlenaDatos relies on these values
	/// for every column it skips.
	/// </summary>
	private void Init()
	{
		_COD_CONDUCTOR = 0 ;
		_NIF = String.Empty ;
		_TIPO = String.Empty ;
		_COD_PROVEEDOR = 0 ;
		_NOMBRE = String.Empty ;
		_DOMICILIO = String.Empty ;
		_POBLACION = String.Empty ;
		_PROVINCIA = String.Empty ;
		_COD_POSTAL = String.Empty ;
		_COD_PAIS = String.Empty ;
		_TELEFONO_1 = String.Empty ;
		_TELEFONO_2 = String.Empty ;
		_E_MAIL = String.Empty ;
		_FECHA_NACIMIENTO = DateTime.MinValue ;
		_CLASE_PERMISO = String.Empty ;
		_FECHA_CADUCIDAD_PERMISO = DateTime.MinValue ;
		_FECHA_ALTA_EMPRESA = DateTime.MinValue ;
		_FECHA_BAJA_EMPRESA = DateTime.MinValue ;
		_OBSERVACIONES = String.Empty ;
		_ESTADO = String.Empty ;
		_FECHA_REVISION_MEDICA = DateTime.MinValue ;
		_NUM_SEG_SOCIAL = String.Empty ;
		_NUM_CCC = String.Empty ;
		_COD_EMPRESA = 0 ;
		_FECHA_FIN_CONTRATO = DateTime.MinValue ;
		_ACTIVAR_PANEL = String.Empty ;
		_USR_MARCAJE = String.Empty ;
		_PWD_MARCAJE = String.Empty ;
		_COD_CONDUCTOR_TIPO = 0 ;
		_HORAS_JORNADA = 0 ;
		_PRECIO_HORA_EXTRA = 0 ;
		_PRECIO_HORA_EXTRA_FESTIVO = 0 ;
		_ALIAS = String.Empty ;
		_FECHA_FINPRUEBAS = DateTime.MinValue ;
		_FECHA_FINCAP = DateTime.MinValue ;
		_TACTIL_OPC1 = String.Empty ;
		_TACTIL_OPC2 = String.Empty ;
		_TACTIL_OPC3 = String.Empty ;
		_TACTIL_OPC4 = String.Empty ;
		_TACTIL_OPC5 = String.Empty ;
		_TACTIL_OPC6 = String.Empty ;
		_TIPO_JORNADA = String.Empty ;
		_FECHA_DESC_TACOGRAFO = DateTime.MinValue;
		_FECHA_CADUCIDAD_TACOGRAFO = DateTime.MinValue;
		_TELEFONO_3 = String.Empty;
		_ES_JEFE_DE_TRAFICO = false;
		_FECHA_CERTIFICADO_EXTRACOMUNITARIO = DateTime.MinValue;
		_FECHA_CADUCIDAD_PENALES = DateTime.MinValue;
		_CADUCIDAD_DNI = DateTime.MinValue;
		_TOTAL_HORAS_MES = 0;
		
		_COD_BASE = 0;
		_NUM_LICENCIA = string.Empty;
		_FECHA_TARJETA_SANITARIA_EUROPEA = DateTime.MinValue;
		_FECHA_PASAPORTE = DateTime.MinValue;
		
		_MINUTOS_VOLCANO_ALARMA = 0;		
	}

	#region -------------------------------------METODOS------------------------------------

	/// <summary>
	/// Adds a new CONDUCTOR row from the current properties inside the TRANS transaction and
	/// returns what EjecutarComandoSQL reports; elsewhere in this class that value is compared to 1
	/// for a single-row insert. Strings go in unchanged, so an empty string is stored as empty text
	/// rather than NULL.
	/// </summary>
	public int Insert()
	{
		int SQL_Resultado;
		ListaParamsProc ListaParametros = new ListaParamsProc();
		// The column list and the VALUES list must keep the same order and count. Each placeholder
		// also needs a matching Add call below, or the statement fails.
		String SQL ="" +
			"INSERT INTO " +
			"	CONDUCTOR( " +
			"		ID_COMPANY, " +
			"		COD_CONDUCTOR, " +
			"		NIF, " +
			"		TIPO, " +
			"		COD_PROVEEDOR, " +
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
			"		CLASE_PERMISO, " +
			"		FECHA_CADUCIDAD_PERMISO, " +
			"		FECHA_ALTA_EMPRESA, " +
			"		FECHA_BAJA_EMPRESA, " +
			"		OBSERVACIONES, " +
			"		FOTO, " +
			"		ESTADO, " +
			"		FECHA_REVISION_MEDICA, " +
			"		NUM_SEG_SOCIAL, " +
			"		NUM_CCC, " +
			"		COD_EMPRESA, " +
			"		FECHA_FIN_CONTRATO, " +
			"		ACTIVAR_PANEL, " +
			"		USR_MARCAJE, " +
			"		PWD_MARCAJE, " +
			"		COD_CONDUCTOR_TIPO, " +
			"		HORAS_JORNADA, " +
			"		PRECIO_HORA_EXTRA, " +
			"		PRECIO_HORA_EXTRA_FESTIVO, " +
			"		ALIAS, " +
			"		FECHA_FINPRUEBAS, " +
			"		FECHA_FINCAP, " +
			"		TACTIL_OPC1, " +
			"		TACTIL_OPC2, " +
			"		TACTIL_OPC3, " +
			"		TACTIL_OPC4, " +
			"		TACTIL_OPC5, " +
			"		TACTIL_OPC6, " +
			"		TIPO_JORNADA, " +
			"		FECHA_DESC_TACOGRAFO, " +
			"		FECHA_CADUCIDAD_TACOGRAFO, " +
			"		TELEFONO_3, " +
			"		ES_JEFE_DE_TRAFICO, " +
			"		PRECIO_HORA_TALLER, " +
			"		FECHA_CERTIFICADO_EXTRACOMUNITARIO, " +
			"		FECHA_CADUCIDAD_PENALES, " +
			"		CADUCIDAD_DNI, " +
			"		TOTAL_HORAS_MES, " +
			"		COD_BASE, " +
			"		NUM_LICENCIA, " +
			"		FECHA_TARJETA_SANITARIA_EUROPEA, " +
			"		FECHA_PASAPORTE, " +
			"		MINUTOS_VOLCANO_ALARMA " +
			"	) VALUES " +
			"	( " +
			"		@ID_COMPANY, " +
			"		@COD_CONDUCTOR, " +
			"		@NIF, " +
			"		@TIPO, " +
			"		@COD_PROVEEDOR, " +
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
			"		@CLASE_PERMISO, " +
			"		@FECHA_CADUCIDAD_PERMISO, " +
			"		@FECHA_ALTA_EMPRESA, " +
			"		@FECHA_BAJA_EMPRESA, " +
			"		@OBSERVACIONES, " +
			"		@FOTO, " +
			"		@ESTADO, " +
			"		@FECHA_REVISION_MEDICA, " +
			"		@NUM_SEG_SOCIAL, " +
			"		@NUM_CCC, " +
			"		@COD_EMPRESA, " +
			"		@FECHA_FIN_CONTRATO, " +
			"		@ACTIVAR_PANEL, " +
			"		@USR_MARCAJE, " +
			"		@PWD_MARCAJE, " +
			"		@COD_CONDUCTOR_TIPO, " +
			"		@HORAS_JORNADA, " +
			"		@PRECIO_HORA_EXTRA, " +
			"		@PRECIO_HORA_EXTRA_FESTIVO, " +
			"		@ALIAS, " +
			"		@FECHA_FINPRUEBAS, " +
			"		@FECHA_FINCAP, " +
			"		@TACTIL_OPC1, " +
			"		@TACTIL_OPC2, " +
			"		@TACTIL_OPC3, " +
			"		@TACTIL_OPC4, " +
			"		@TACTIL_OPC5, " +
			"		@TACTIL_OPC6, " +
			"		@TIPO_JORNADA, " +
			"		@FECHA_DESC_TACOGRAFO, " +
			"		@FECHA_CADUCIDAD_TACOGRAFO, " +
			"		@TELEFONO_3, " +
			"		@ES_JEFE_DE_TRAFICO, " +
			"		@PRECIO_HORA_TALLER, " +
			"		@FECHA_CERTIFICADO_EXTRACOMUNITARIO, " +
			"		@FECHA_CADUCIDAD_PENALES, " +
			"		@CADUCIDAD_DNI, " +
			"		@TOTAL_HORAS_MES, " +
			"		@COD_BASE, " +
			"		@NUM_LICENCIA, " +
			"		@FECHA_TARJETA_SANITARIA_EUROPEA, " +
			"		@FECHA_PASAPORTE, " +
			"		@MINUTOS_VOLCANO_ALARMA " +
			"	); ";
	
		// ID_COMPANY comes from Globals rather than from the object, so the new row always belongs
		// to the company currently set there.
		ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
		ListaParametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
		ListaParametros.Add("NIF",SqlDbType.VarChar, NIF);
		ListaParametros.Add("TIPO",SqlDbType.VarChar, TIPO);
		// Example: a driver with no supplier keeps COD_PROVEEDOR = 0 from Init, takes this branch,
		// and is stored with a NULL supplier.
		if( COD_PROVEEDOR == 0 )
			ListaParametros.Add("COD_PROVEEDOR",SqlDbType.Int, DBNull.Value);
		else
			ListaParametros.Add("COD_PROVEEDOR",SqlDbType.Int, COD_PROVEEDOR);
		ListaParametros.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
		ListaParametros.Add("DOMICILIO",SqlDbType.VarChar, DOMICILIO);
		ListaParametros.Add("POBLACION",SqlDbType.VarChar, POBLACION);
		ListaParametros.Add("PROVINCIA",SqlDbType.VarChar, PROVINCIA);
		ListaParametros.Add("COD_POSTAL",SqlDbType.VarChar, COD_POSTAL);
		ListaParametros.Add("COD_PAIS",SqlDbType.VarChar, COD_PAIS);
		ListaParametros.Add("TELEFONO_1",SqlDbType.VarChar, TELEFONO_1);
		ListaParametros.Add("TELEFONO_2",SqlDbType.VarChar, TELEFONO_2);
		ListaParametros.Add("E_MAIL",SqlDbType.VarChar, E_MAIL);
		// Example: an object created with Init that has only NOMBRE set reaches this line with
		// FECHA_NACIMIENTO = DateTime.MinValue, so the birth date is stored as NULL rather than as
		// the year 1.
		if( FECHA_NACIMIENTO == DateTime.MinValue )
			ListaParametros.Add("FECHA_NACIMIENTO",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_NACIMIENTO",SqlDbType.Date, FECHA_NACIMIENTO);
		ListaParametros.Add("CLASE_PERMISO",SqlDbType.VarChar, CLASE_PERMISO);
		if( FECHA_CADUCIDAD_PERMISO == DateTime.MinValue )
			ListaParametros.Add("FECHA_CADUCIDAD_PERMISO",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CADUCIDAD_PERMISO",SqlDbType.Date, FECHA_CADUCIDAD_PERMISO);
		if( FECHA_ALTA_EMPRESA == DateTime.MinValue )
			ListaParametros.Add("FECHA_ALTA_EMPRESA",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_ALTA_EMPRESA",SqlDbType.Date, FECHA_ALTA_EMPRESA);
		if( FECHA_BAJA_EMPRESA == DateTime.MinValue )
			ListaParametros.Add("FECHA_BAJA_EMPRESA",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_BAJA_EMPRESA",SqlDbType.Date, FECHA_BAJA_EMPRESA);
		ListaParametros.Add("OBSERVACIONES",SqlDbType.VarChar, OBSERVACIONES);
		// Only a null array becomes DBNull. Any non-null array, even an empty one, is stored as
		// given.
		if( FOTO == null)
			ListaParametros.Add("FOTO",SqlDbType.Image, DBNull.Value);
		else
			ListaParametros.Add("FOTO",SqlDbType.Image, FOTO);
		ListaParametros.Add("ESTADO",SqlDbType.VarChar, ESTADO);
		if( FECHA_REVISION_MEDICA == DateTime.MinValue )
			ListaParametros.Add("FECHA_REVISION_MEDICA",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_REVISION_MEDICA",SqlDbType.Date, FECHA_REVISION_MEDICA);
		ListaParametros.Add("NUM_SEG_SOCIAL",SqlDbType.VarChar, NUM_SEG_SOCIAL);
		ListaParametros.Add("NUM_CCC",SqlDbType.VarChar, NUM_CCC);
		// COD_EMPRESA uses the same rule as COD_PROVEEDOR: exactly 0 becomes NULL, and any other
		// value, negatives included, is written as it is.
		if( COD_EMPRESA == 0 )
			ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, DBNull.Value);
		else
			ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
		if( FECHA_FIN_CONTRATO == DateTime.MinValue )
			ListaParametros.Add("FECHA_FIN_CONTRATO",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_FIN_CONTRATO",SqlDbType.Date, FECHA_FIN_CONTRATO);
		ListaParametros.Add("ACTIVAR_PANEL",SqlDbType.VarChar, ACTIVAR_PANEL);
		ListaParametros.Add("USR_MARCAJE",SqlDbType.VarChar, USR_MARCAJE);
		ListaParametros.Add("PWD_MARCAJE",SqlDbType.VarChar, PWD_MARCAJE);
		if( COD_CONDUCTOR_TIPO == 0 )
			ListaParametros.Add("COD_CONDUCTOR_TIPO",SqlDbType.Int, DBNull.Value);
		else
			ListaParametros.Add("COD_CONDUCTOR_TIPO",SqlDbType.Int, COD_CONDUCTOR_TIPO);
		ListaParametros.Add("HORAS_JORNADA",SqlDbType.Decimal, HORAS_JORNADA);
		ListaParametros.Add("PRECIO_HORA_EXTRA",SqlDbType.Decimal, PRECIO_HORA_EXTRA);
		ListaParametros.Add("PRECIO_HORA_EXTRA_FESTIVO",SqlDbType.Decimal, PRECIO_HORA_EXTRA_FESTIVO);
		ListaParametros.Add("ALIAS",SqlDbType.VarChar, ALIAS);
		if( FECHA_FINPRUEBAS == DateTime.MinValue )
			ListaParametros.Add("FECHA_FINPRUEBAS",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_FINPRUEBAS",SqlDbType.Date, FECHA_FINPRUEBAS);
		if( FECHA_FINCAP == DateTime.MinValue )
			ListaParametros.Add("FECHA_FINCAP",SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_FINCAP",SqlDbType.Date, FECHA_FINCAP);
		ListaParametros.Add("TACTIL_OPC1",SqlDbType.VarChar, TACTIL_OPC1);
		ListaParametros.Add("TACTIL_OPC2",SqlDbType.VarChar, TACTIL_OPC2);
		ListaParametros.Add("TACTIL_OPC3",SqlDbType.VarChar, TACTIL_OPC3);
		ListaParametros.Add("TACTIL_OPC4",SqlDbType.VarChar, TACTIL_OPC4);
		ListaParametros.Add("TACTIL_OPC5",SqlDbType.VarChar, TACTIL_OPC5);
		ListaParametros.Add("TACTIL_OPC6",SqlDbType.VarChar, TACTIL_OPC6);
		ListaParametros.Add("TIPO_JORNADA",SqlDbType.VarChar, TIPO_JORNADA);
		if (FECHA_DESC_TACOGRAFO == DateTime.MinValue)
			ListaParametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, FECHA_DESC_TACOGRAFO);
		if (FECHA_CADUCIDAD_TACOGRAFO == DateTime.MinValue)
			ListaParametros.Add("FECHA_CADUCIDAD_TACOGRAFO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CADUCIDAD_TACOGRAFO", SqlDbType.Date, FECHA_CADUCIDAD_TACOGRAFO);
		ListaParametros.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
		ListaParametros.Add("ES_JEFE_DE_TRAFICO", SqlDbType.Bit, ES_JEFE_DE_TRAFICO);
		ListaParametros.Add("PRECIO_HORA_TALLER", SqlDbType.Decimal, PRECIO_HORA_TALLER);
		if (FECHA_CERTIFICADO_EXTRACOMUNITARIO == DateTime.MinValue)
			ListaParametros.Add("FECHA_CERTIFICADO_EXTRACOMUNITARIO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CERTIFICADO_EXTRACOMUNITARIO", SqlDbType.Date, FECHA_CERTIFICADO_EXTRACOMUNITARIO);
		// These two dates are added in the opposite order from the column list. The SQL refers to
		// parameters by name, so the order of the Add calls does not decide which column gets
		// which value.
		if (CADUCIDAD_DNI == DateTime.MinValue)
			ListaParametros.Add("CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("CADUCIDAD_DNI", SqlDbType.Date, CADUCIDAD_DNI);		
		if (FECHA_CADUCIDAD_PENALES == DateTime.MinValue)
			ListaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, FECHA_CADUCIDAD_PENALES);
		// The decimal property is passed as SqlDbType.Float here and in Update.
		ListaParametros.Add("TOTAL_HORAS_MES", SqlDbType.Float, TOTAL_HORAS_MES);
		// Example: COD_BASE = -1 is stored as NULL, while COD_PROVEEDOR = -1 at the earlier check
		// would be written as -1.
		if (COD_BASE > 0)
			ListaParametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
		else
			ListaParametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
		// NUM_LICENCIA is the only text parameter typed NVarChar; every other string goes as
		// VarChar.
		ListaParametros.Add("NUM_LICENCIA", SqlDbType.NVarChar, NUM_LICENCIA);
		if (FECHA_TARJETA_SANITARIA_EUROPEA == DateTime.MinValue)
			ListaParametros.Add("FECHA_TARJETA_SANITARIA_EUROPEA", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_TARJETA_SANITARIA_EUROPEA", SqlDbType.Date, FECHA_TARJETA_SANITARIA_EUROPEA);
		if (FECHA_PASAPORTE == DateTime.MinValue)
			ListaParametros.Add("FECHA_PASAPORTE", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_PASAPORTE", SqlDbType.Date, FECHA_PASAPORTE);
		ListaParametros.Add("MINUTOS_VOLCANO_ALARMA",SqlDbType.Int, MINUTOS_VOLCANO_ALARMA);		
		
		// Runs on TRANS. This method neither commits nor rolls back, so whether the row persists
		// depends on whoever owns that transaction.
		SQL_Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, TRANS);
		return SQL_Resultado;
	}
	/// <summary>
	/// Overwrites every column of the row matched by Globals.ID_COMPANY and COD_CONDUCTOR with the
	/// current properties, using the same NULL rules as Insert. Because every column is written,
	/// load the object with LlenaDatos or set every property first, since a property left at its
	/// Init value clears that column. Example: calling Update on a fresh object with only
	/// COD_CONDUCTOR and NOMBRE set would blank NIF and set the birth date to NULL.
	/// </summary>
	public int Update()
	{
		int SQL_Resultado;
		ListaParamsProc ListaParametros = new ListaParamsProc();
		// COD_CONDUCTOR is set from the same parameter the WHERE clause uses, so this statement
		// never changes a driver's code; CambiarCodigoConductor does that through a stored
		// procedure.
		String SQL ="" +
			"UPDATE " +
			"	CONDUCTOR SET " +
			"	COD_CONDUCTOR = @COD_CONDUCTOR, " +
			"	NIF = @NIF, " +
			"	TIPO = @TIPO, " +
			"	COD_PROVEEDOR = @COD_PROVEEDOR, " +
			"	NOMBRE = @NOMBRE, " +
			"	DOMICILIO = @DOMICILIO, " +
			"	POBLACION = @POBLACION, " +
			"	PROVINCIA = @PROVINCIA, " +
			"	COD_POSTAL = @COD_POSTAL, " +
			"	COD_PAIS = @COD_PAIS, " +
			"	TELEFONO_1 = @TELEFONO_1, " +
			"	TELEFONO_2 = @TELEFONO_2, " +
			"	E_MAIL = @E_MAIL, " +
			"	FECHA_NACIMIENTO = @FECHA_NACIMIENTO, " +
			"	CLASE_PERMISO = @CLASE_PERMISO, " +
			"	FECHA_CADUCIDAD_PERMISO = @FECHA_CADUCIDAD_PERMISO, " +
			"	FECHA_ALTA_EMPRESA = @FECHA_ALTA_EMPRESA, " +
			"	FECHA_BAJA_EMPRESA = @FECHA_BAJA_EMPRESA, " +
			"	OBSERVACIONES = @OBSERVACIONES, " +
			"	FOTO = @FOTO, " +
			"	ESTADO = @ESTADO, " +
			"	FECHA_REVISION_MEDICA = @FECHA_REVISION_MEDICA, " +
			"	NUM_SEG_SOCIAL = @NUM_SEG_SOCIAL, " +
			"	NUM_CCC = @NUM_CCC, " +
			"	COD_EMPRESA = @COD_EMPRESA, " +
			"	FECHA_FIN_CONTRATO = @FECHA_FIN_CONTRATO, " +
			"	ACTIVAR_PANEL = @ACTIVAR_PANEL, " +
			"	USR_MARCAJE = @USR_MARCAJE, " +
			"	PWD_MARCAJE = @PWD_MARCAJE, " +
			"	COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO, " +
			"	HORAS_JORNADA = @HORAS_JORNADA, " +
			"	PRECIO_HORA_EXTRA = @PRECIO_HORA_EXTRA, " +
			"	PRECIO_HORA_EXTRA_FESTIVO = @PRECIO_HORA_EXTRA_FESTIVO, " +
			"	ALIAS = @ALIAS, " +
			"	FECHA_FINPRUEBAS = @FECHA_FINPRUEBAS, " +
			"	FECHA_FINCAP = @FECHA_FINCAP, " +
			"	TACTIL_OPC1 = @TACTIL_OPC1, " +
			"	TACTIL_OPC2 = @TACTIL_OPC2, " +
			"	TACTIL_OPC3 = @TACTIL_OPC3, " +
			"	TACTIL_OPC4 = @TACTIL_OPC4, " +
			"	TACTIL_OPC5 = @TACTIL_OPC5, " +
			"	TACTIL_OPC6 = @TACTIL_OPC6, " +
			"	TIPO_JORNADA = @TIPO_JORNADA, " +
			"	FECHA_DESC_TACOGRAFO = @FECHA_DESC_TACOGRAFO, " +
			"	FECHA_CADUCIDAD_TACOGRAFO = @FECHA_CADUCIDAD_TACOGRAFO, " +
			"	TELEFONO_3 = @TELEFONO_3, " +
			"	ES_JEFE_DE_TRAFICO = @ES_JEFE_DE_TRAFICO, " +
			"	PRECIO_HORA_TALLER = @PRECIO_HORA_TALLER, " +
			"	FECHA_CERTIFICADO_EXTRACOMUNITARIO = @FECHA_CERTIFICADO_EXTRACOMUNITARIO, " +
			"	FECHA_CADUCIDAD_PENALES = @FECHA_CADUCIDAD_PENALES, " +
			"	CADUCIDAD_DNI = @CADUCIDAD_DNI, " +
			"	TOTAL_HORAS_MES = @TOTAL_HORAS_MES, " +
			"	COD_BASE = @COD_BASE, " +
			"	NUM_LICENCIA = @NUM_LICENCIA, " +
			"	FECHA_TARJETA_SANITARIA_EUROPEA = @FECHA_TARJETA_SANITARIA_EUROPEA, " +
			"	FECHA_PASAPORTE = @FECHA_PASAPORTE, " +
			"	MINUTOS_VOLCANO_ALARMA = @MINUTOS_VOLCANO_ALARMA WHERE " +
			"	ID_COMPANY = @ID_COMPANY " +
			"	AND COD_CONDUCTOR = @COD_CONDUCTOR; ";
	
			// These parameters mirror Insert's one for one. A new column needs its SQL text and an
			// Add call in both methods.
			ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			ListaParametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			ListaParametros.Add("NIF",SqlDbType.VarChar, NIF);
			ListaParametros.Add("TIPO",SqlDbType.VarChar, TIPO);
			if( COD_PROVEEDOR == 0 )
				ListaParametros.Add("COD_PROVEEDOR",SqlDbType.Int, DBNull.Value);
			else
				ListaParametros.Add("COD_PROVEEDOR",SqlDbType.Int, COD_PROVEEDOR);
			ListaParametros.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
			ListaParametros.Add("DOMICILIO",SqlDbType.VarChar, DOMICILIO);
			ListaParametros.Add("POBLACION",SqlDbType.VarChar, POBLACION);
			ListaParametros.Add("PROVINCIA",SqlDbType.VarChar, PROVINCIA);
			ListaParametros.Add("COD_POSTAL",SqlDbType.VarChar, COD_POSTAL);
			ListaParametros.Add("COD_PAIS",SqlDbType.VarChar, COD_PAIS);
			ListaParametros.Add("TELEFONO_1",SqlDbType.VarChar, TELEFONO_1);
			ListaParametros.Add("TELEFONO_2",SqlDbType.VarChar, TELEFONO_2);
			ListaParametros.Add("E_MAIL",SqlDbType.VarChar, E_MAIL);
			if( FECHA_NACIMIENTO == DateTime.MinValue )
				ListaParametros.Add("FECHA_NACIMIENTO",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_NACIMIENTO",SqlDbType.Date, FECHA_NACIMIENTO);
			ListaParametros.Add("CLASE_PERMISO",SqlDbType.VarChar, CLASE_PERMISO);
			if( FECHA_CADUCIDAD_PERMISO == DateTime.MinValue )
				ListaParametros.Add("FECHA_CADUCIDAD_PERMISO",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_CADUCIDAD_PERMISO",SqlDbType.Date, FECHA_CADUCIDAD_PERMISO);
			if( FECHA_ALTA_EMPRESA == DateTime.MinValue )
				ListaParametros.Add("FECHA_ALTA_EMPRESA",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_ALTA_EMPRESA",SqlDbType.Date, FECHA_ALTA_EMPRESA);
			if( FECHA_BAJA_EMPRESA == DateTime.MinValue )
				ListaParametros.Add("FECHA_BAJA_EMPRESA",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_BAJA_EMPRESA",SqlDbType.Date, FECHA_BAJA_EMPRESA);
			ListaParametros.Add("OBSERVACIONES",SqlDbType.VarChar, OBSERVACIONES);
			if( FOTO == null)
				ListaParametros.Add("FOTO",SqlDbType.Image, DBNull.Value);
			else
				ListaParametros.Add("FOTO",SqlDbType.Image, FOTO);
			ListaParametros.Add("ESTADO",SqlDbType.VarChar, ESTADO);
			if( FECHA_REVISION_MEDICA == DateTime.MinValue )
				ListaParametros.Add("FECHA_REVISION_MEDICA",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_REVISION_MEDICA",SqlDbType.Date, FECHA_REVISION_MEDICA);
			ListaParametros.Add("NUM_SEG_SOCIAL",SqlDbType.VarChar, NUM_SEG_SOCIAL);
			ListaParametros.Add("NUM_CCC",SqlDbType.VarChar, NUM_CCC);
			if( COD_EMPRESA == 0 )
				ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, DBNull.Value);
			else
				ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			if( FECHA_FIN_CONTRATO == DateTime.MinValue )
				ListaParametros.Add("FECHA_FIN_CONTRATO",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_FIN_CONTRATO",SqlDbType.Date, FECHA_FIN_CONTRATO);
			ListaParametros.Add("ACTIVAR_PANEL",SqlDbType.VarChar, ACTIVAR_PANEL);
			ListaParametros.Add("USR_MARCAJE",SqlDbType.VarChar, USR_MARCAJE);
			ListaParametros.Add("PWD_MARCAJE",SqlDbType.VarChar, PWD_MARCAJE);
			if( COD_CONDUCTOR_TIPO == 0 )
				ListaParametros.Add("COD_CONDUCTOR_TIPO",SqlDbType.Int, DBNull.Value);
			else
				ListaParametros.Add("COD_CONDUCTOR_TIPO",SqlDbType.Int, COD_CONDUCTOR_TIPO);
			ListaParametros.Add("HORAS_JORNADA",SqlDbType.Decimal, HORAS_JORNADA);
			ListaParametros.Add("PRECIO_HORA_EXTRA",SqlDbType.Decimal, PRECIO_HORA_EXTRA);
			ListaParametros.Add("PRECIO_HORA_EXTRA_FESTIVO",SqlDbType.Decimal, PRECIO_HORA_EXTRA_FESTIVO);
			ListaParametros.Add("ALIAS",SqlDbType.VarChar, ALIAS);
			if( FECHA_FINPRUEBAS == DateTime.MinValue )
				ListaParametros.Add("FECHA_FINPRUEBAS",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_FINPRUEBAS",SqlDbType.Date, FECHA_FINPRUEBAS);
			if( FECHA_FINCAP == DateTime.MinValue )
				ListaParametros.Add("FECHA_FINCAP",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA_FINCAP",SqlDbType.Date, FECHA_FINCAP);
			ListaParametros.Add("TACTIL_OPC1",SqlDbType.VarChar, TACTIL_OPC1);
			ListaParametros.Add("TACTIL_OPC2",SqlDbType.VarChar, TACTIL_OPC2);
			ListaParametros.Add("TACTIL_OPC3",SqlDbType.VarChar, TACTIL_OPC3);
			ListaParametros.Add("TACTIL_OPC4",SqlDbType.VarChar, TACTIL_OPC4);
			ListaParametros.Add("TACTIL_OPC5",SqlDbType.VarChar, TACTIL_OPC5);
			ListaParametros.Add("TACTIL_OPC6",SqlDbType.VarChar, TACTIL_OPC6);
			ListaParametros.Add("TIPO_JORNADA",SqlDbType.VarChar, TIPO_JORNADA);
		if (FECHA_DESC_TACOGRAFO == DateTime.MinValue)
			ListaParametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, FECHA_DESC_TACOGRAFO);
		if (FECHA_CADUCIDAD_TACOGRAFO == DateTime.MinValue)
			ListaParametros.Add("FECHA_CADUCIDAD_TACOGRAFO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CADUCIDAD_TACOGRAFO", SqlDbType.Date, FECHA_CADUCIDAD_TACOGRAFO);
		ListaParametros.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
		ListaParametros.Add("ES_JEFE_DE_TRAFICO", SqlDbType.Bit, ES_JEFE_DE_TRAFICO);
		ListaParametros.Add("PRECIO_HORA_TALLER", SqlDbType.Decimal, PRECIO_HORA_TALLER);
		if (FECHA_CERTIFICADO_EXTRACOMUNITARIO == DateTime.MinValue)
			ListaParametros.Add("FECHA_CERTIFICADO_EXTRACOMUNITARIO", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CERTIFICADO_EXTRACOMUNITARIO", SqlDbType.Date, FECHA_CERTIFICADO_EXTRACOMUNITARIO);
		if (FECHA_CADUCIDAD_PENALES == DateTime.MinValue)
			ListaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_CADUCIDAD_PENALES", SqlDbType.Date, FECHA_CADUCIDAD_PENALES);
		if (CADUCIDAD_DNI == DateTime.MinValue)
			ListaParametros.Add("CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("CADUCIDAD_DNI", SqlDbType.Date, CADUCIDAD_DNI);
		
		
		// As in Insert, TOTAL_HORAS_MES goes as Float, COD_BASE is written only when positive, and
		// NUM_LICENCIA goes as NVarChar.
		ListaParametros.Add("TOTAL_HORAS_MES", SqlDbType.Float, TOTAL_HORAS_MES);
		if (COD_BASE > 0)
			ListaParametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
		else
			ListaParametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
		ListaParametros.Add("NUM_LICENCIA", SqlDbType.NVarChar, NUM_LICENCIA);
		
		if (FECHA_TARJETA_SANITARIA_EUROPEA == DateTime.MinValue)
			ListaParametros.Add("FECHA_TARJETA_SANITARIA_EUROPEA", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_TARJETA_SANITARIA_EUROPEA", SqlDbType.Date, FECHA_TARJETA_SANITARIA_EUROPEA);
		if (FECHA_PASAPORTE == DateTime.MinValue)
			ListaParametros.Add("FECHA_PASAPORTE", SqlDbType.Date, DBNull.Value);
		else
			ListaParametros.Add("FECHA_PASAPORTE", SqlDbType.Date, FECHA_PASAPORTE);
		ListaParametros.Add("MINUTOS_VOLCANO_ALARMA", SqlDbType.Int, MINUTOS_VOLCANO_ALARMA);
		
		// The result is returned without being checked. If no row matches the company and code,
		// the method still returns normally, and the caller must inspect the value.
		SQL_Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, TRANS);
		return SQL_Resultado;
	}
	/// <summary>
	/// Removes the single row keyed by Globals.ID_COMPANY and COD_CONDUCTOR on TRANS and returns
	/// EjecutarComandoSQL's result. All other properties are ignored, and the transaction is left
	/// open for its owner.
	/// </summary>
	public int Delete()
	{
		int SQL_Resultado;
		ListaParamsProc ListaParametros = new ListaParamsProc();
		String SQL ="" +
			"DELETE FROM " +
			"	CONDUCTOR WHERE " +
			"	ID_COMPANY = @ID_COMPANY " +
			"	AND COD_CONDUCTOR = @COD_CONDUCTOR; ";
	
		ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
		ListaParametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
		SQL_Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, TRANS);

		return SQL_Resultado;
	}
	/// <summary>
	/// Deletes every CONDUCTOR row of the current company whose TIPO is 'C' when colaborador is
	/// true, or 'P' otherwise, regardless of what COD_CONDUCTOR holds. Unlike Delete, it catches
	/// any exception and returns -1, so callers detect failure by checking for -1 rather than by
	/// catching.
	/// </summary>
	public int DeleteSoloImportacion(bool colaborador=false)
	{
		int SQL_Resultado;
		ListaParamsProc ListaParametros = new ListaParamsProc();
		String SQL ="" +
			"DELETE FROM " +
			"	CONDUCTOR WHERE " +
			"	ID_COMPANY = @ID_COMPANY ";
			// The TIPO value is fixed text appended to the statement. Only ID_COMPANY is bound as
			// a parameter.
			if (colaborador) 
				SQL += " AND TIPO = 'C' ";
			else
				SQL += " AND TIPO = 'P' ";
		try
		{
			ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			SQL_Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, TRANS);
		}
		catch (Exception)
		{
			// The exception is discarded. TRANS is neither committed nor rolled back here, so
			// after a -1 the caller decides what happens to the transaction.
			return -1;
		}
		return SQL_Resultado;
	}
	/// <summary>
	/// Copies one DataRow into the properties. Each column is optional: if the row's table lacks
	/// it, or its value prints as an empty string, the property keeps its current value. On a new
	/// object that value is the Init default. This lets a query that selects only some columns be
	/// loaded, and NULL dates stay MinValue, which Insert and Update turn back into NULL.
	/// </summary>
	public void LlenaDatos(DataRow dr)
	{
		COD_CONDUCTOR = Convert.ToInt32( dr["COD_CONDUCTOR"]);
		// IndexOf returns -1 when the table has no such column. The empty branch means the
		// property is left untouched.
		if( dr.Table.Columns.IndexOf( "COD_CONDUCTOR" ) ==-1 )
		{
		}
		else
		{
			// DBNull.ToString() returns an empty string, so this test skips NULL columns before
			// Convert is reached; Convert.ToInt32 and Convert.ToDateTime would throw on DBNull.
			if(dr["COD_CONDUCTOR"].ToString().Length > 0 )
				 COD_CONDUCTOR = Convert.ToInt32( dr["COD_CONDUCTOR"]);
		}
		if( dr.Table.Columns.IndexOf( "NIF" ) ==-1 )
		{
		}
		else
		{
			// For text columns the same test means that empty text in the database leaves the
			// property unchanged instead of setting it to empty.
			if(dr["NIF"].ToString().Length > 0 )
				 NIF = Convert.ToString( dr["NIF"]);
		}
		if( dr.Table.Columns.IndexOf( "TIPO" ) ==-1 )
		{
		}
		else
		{
			if(dr["TIPO"].ToString().Length > 0 )
				 TIPO = Convert.ToString( dr["TIPO"]);
		}
		if( dr.Table.Columns.IndexOf( "COD_PROVEEDOR" ) ==-1 )
		{
		}
		else
		{
			if(dr["COD_PROVEEDOR"].ToString().Length > 0 )
				 COD_PROVEEDOR = Convert.ToInt32( dr["COD_PROVEEDOR"]);
		}
		if( dr.Table.Columns.IndexOf( "NOMBRE" ) ==-1 )
		{
		}
		else
		{
			if(dr["NOMBRE"].ToString().Length > 0 )
				 NOMBRE = Convert.ToString( dr["NOMBRE"]);
		}
		if( dr.Table.Columns.IndexOf( "DOMICILIO" ) ==-1 )
		{
		}
		else
		{
			if(dr["DOMICILIO"].ToString().Length > 0 )
				 DOMICILIO = Convert.ToString( dr["DOMICILIO"]);
		}
		if( dr.Table.Columns.IndexOf( "POBLACION" ) ==-1 )
		{
		}
		else
		{
			if(dr["POBLACION"].ToString().Length > 0 )
				 POBLACION = Convert.ToString( dr["POBLACION"]);
		}
		if( dr.Table.Columns.IndexOf( "PROVINCIA" ) ==-1 )
		{
		}
		else
		{
			if(dr["PROVINCIA"].ToString().Length > 0 )
				 PROVINCIA = Convert.ToString( dr["PROVINCIA"]);
		}
		if( dr.Table.Columns.IndexOf( "COD_POSTAL" ) ==-1 )
		{
		}
		else
		{
			if(dr["COD_POSTAL"].ToString().Length > 0 )
				 COD_POSTAL = Convert.ToString( dr["COD_POSTAL"]);
		}
		if( dr.Table.Columns.IndexOf( "COD_PAIS" ) ==-1 )
		{
		}
		else
		{
			if(dr["COD_PAIS"].ToString().Length > 0 )
				 COD_PAIS = Convert.ToString( dr["COD_PAIS"]);
		}
		if( dr.Table.Columns.IndexOf( "TELEFONO_1" ) ==-1 )
		{
		}
		else
		{
			if(dr["TELEFONO_1"].ToString().Length > 0 )
				 TELEFONO_1 = Convert.ToString( dr["TELEFONO_1"]);
		}
		if( dr.Table.Columns.IndexOf( "TELEFONO_2" ) ==-1 )
		{
		}
		else
		{
			if(dr["TELEFONO_2"].ToString().Length > 0 )
				 TELEFONO_2 = Convert.ToString( dr["TELEFONO_2"]);
		}
		if( dr.Table.Columns.IndexOf( "E_MAIL" ) ==-1 )
		{
		}
		else
		{
			if(dr["E_MAIL"].ToString().Length > 0 )
				 E_MAIL = Convert.ToString( dr["E_MAIL"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_NACIMIENTO" ) ==-1 )
		{
		}
		else
		{
			// Example: a NULL FECHA_NACIMIENTO leaves the field at DateTime.MinValue, and a later
			// Update writes NULL again, so the round trip preserves the NULL.
			if(dr["FECHA_NACIMIENTO"].ToString().Length > 0 )
				 FECHA_NACIMIENTO = Convert.ToDateTime( dr["FECHA_NACIMIENTO"]);
		}
		if( dr.Table.Columns.IndexOf( "CLASE_PERMISO" ) ==-1 )
		{
		}
		else
		{
			if(dr["CLASE_PERMISO"].ToString().Length > 0 )
				 CLASE_PERMISO = Convert.ToString( dr["CLASE_PERMISO"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_CADUCIDAD_PERMISO" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_CADUCIDAD_PERMISO"].ToString().Length > 0 )
				 FECHA_CADUCIDAD_PERMISO = Convert.ToDateTime( dr["FECHA_CADUCIDAD_PERMISO"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_ALTA_EMPRESA" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_ALTA_EMPRESA"].ToString().Length > 0 )
				 FECHA_ALTA_EMPRESA = Convert.ToDateTime( dr["FECHA_ALTA_EMPRESA"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_BAJA_EMPRESA" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_BAJA_EMPRESA"].ToString().Length > 0 )
				 FECHA_BAJA_EMPRESA = Convert.ToDateTime( dr["FECHA_BAJA_EMPRESA"]);
		}
		if( dr.Table.Columns.IndexOf( "OBSERVACIONES" ) ==-1 )
		{
		}
		else
		{
			if(dr["OBSERVACIONES"].ToString().Length > 0 )
				 OBSERVACIONES = Convert.ToString( dr["OBSERVACIONES"]);
		}
		if( dr.Table.Columns.IndexOf( "ESTADO" ) ==-1 )
		{
		}
		else
		{
			if(dr["ESTADO"].ToString().Length > 0 )
				 ESTADO = Convert.ToString( dr["ESTADO"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_REVISION_MEDICA" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_REVISION_MEDICA"].ToString().Length > 0 )
				 FECHA_REVISION_MEDICA = Convert.ToDateTime( dr["FECHA_REVISION_MEDICA"]);
		}
		if( dr.Table.Columns.IndexOf( "NUM_SEG_SOCIAL" ) ==-1 )
		{
		}
		else
		{
			if(dr["NUM_SEG_SOCIAL"].ToString().Length > 0 )
				 NUM_SEG_SOCIAL = Convert.ToString( dr["NUM_SEG_SOCIAL"]);
		}
		if( dr.Table.Columns.IndexOf( "NUM_CCC" ) ==-1 )
		{
		}
		else
		{
			if(dr["NUM_CCC"].ToString().Length > 0 )
				 NUM_CCC = Convert.ToString( dr["NUM_CCC"]);
		}
		if( dr.Table.Columns.IndexOf( "COD_EMPRESA" ) ==-1 )
		{
		}
		else
		{
			if(dr["COD_EMPRESA"].ToString().Length > 0 )
				 COD_EMPRESA = Convert.ToInt32( dr["COD_EMPRESA"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_FIN_CONTRATO" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_FIN_CONTRATO"].ToString().Length > 0 )
				 FECHA_FIN_CONTRATO = Convert.ToDateTime( dr["FECHA_FIN_CONTRATO"]);
		}
		if( dr.Table.Columns.IndexOf( "ACTIVAR_PANEL" ) ==-1 )
		{
		}
		else
		{
			if(dr["ACTIVAR_PANEL"].ToString().Length > 0 )
				 ACTIVAR_PANEL = Convert.ToString( dr["ACTIVAR_PANEL"]);
		}
		if( dr.Table.Columns.IndexOf( "USR_MARCAJE" ) ==-1 )
		{
		}
		else
		{
			if(dr["USR_MARCAJE"].ToString().Length > 0 )
				 USR_MARCAJE = Convert.ToString( dr["USR_MARCAJE"]);
		}
		if( dr.Table.Columns.IndexOf( "PWD_MARCAJE" ) ==-1 )
		{
		}
		else
		{
			if(dr["PWD_MARCAJE"].ToString().Length > 0 )
				 PWD_MARCAJE = Convert.ToString( dr["PWD_MARCAJE"]);
		}
		if( dr.Table.Columns.IndexOf( "COD_CONDUCTOR_TIPO" ) ==-1 )
		{
		}
		else
		{
			// A NULL type code leaves the property at 0, which Insert and Update send back as
			// NULL.
			if(dr["COD_CONDUCTOR_TIPO"].ToString().Length > 0 )
				 COD_CONDUCTOR_TIPO = Convert.ToInt32( dr["COD_CONDUCTOR_TIPO"]);
		}
		if( dr.Table.Columns.IndexOf( "HORAS_JORNADA" ) ==-1 )
		{
		}
		else
		{
			if(dr["HORAS_JORNADA"].ToString().Length > 0 )
				 HORAS_JORNADA = Convert.ToDecimal( dr["HORAS_JORNADA"]);
		}
		if( dr.Table.Columns.IndexOf( "PRECIO_HORA_EXTRA" ) ==-1 )
		{
		}
		else
		{
			if(dr["PRECIO_HORA_EXTRA"].ToString().Length > 0 )
				PRECIO_HORA_EXTRA = Convert.ToDecimal( dr["PRECIO_HORA_EXTRA"]);
		}
		if( dr.Table.Columns.IndexOf( "PRECIO_HORA_EXTRA_FESTIVO" ) ==-1 )
		{
		}
		else
		{
			if(dr["PRECIO_HORA_EXTRA_FESTIVO"].ToString().Length > 0 )
				PRECIO_HORA_EXTRA_FESTIVO = Convert.ToDecimal( dr["PRECIO_HORA_EXTRA_FESTIVO"]);
		}
		if( dr.Table.Columns.IndexOf( "ALIAS" ) ==-1 )
		{
		}
		else
		{
			if(dr["ALIAS"].ToString().Length > 0 )
				 ALIAS = Convert.ToString( dr["ALIAS"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_FINPRUEBAS" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_FINPRUEBAS"].ToString().Length > 0 )
				 FECHA_FINPRUEBAS = Convert.ToDateTime( dr["FECHA_FINPRUEBAS"]);
		}
		if( dr.Table.Columns.IndexOf( "FECHA_FINCAP" ) ==-1 )
		{
		}
		else
		{
			if(dr["FECHA_FINCAP"].ToString().Length > 0 )
				 FECHA_FINCAP = Convert.ToDateTime( dr["FECHA_FINCAP"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC1" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC1"].ToString().Length > 0 )
				 TACTIL_OPC1 = Convert.ToString( dr["TACTIL_OPC1"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC2" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC2"].ToString().Length > 0 )
				 TACTIL_OPC2 = Convert.ToString( dr["TACTIL_OPC2"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC3" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC3"].ToString().Length > 0 )
				 TACTIL_OPC3 = Convert.ToString( dr["TACTIL_OPC3"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC4" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC4"].ToString().Length > 0 )
				 TACTIL_OPC4 = Convert.ToString( dr["TACTIL_OPC4"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC5" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC5"].ToString().Length > 0 )
				 TACTIL_OPC5 = Convert.ToString( dr["TACTIL_OPC5"]);
		}
		if( dr.Table.Columns.IndexOf( "TACTIL_OPC6" ) ==-1 )
		{
		}
		else
		{
			if(dr["TACTIL_OPC6"].ToString().Length > 0 )
				 TACTIL_OPC6 = Convert.ToString( dr["TACTIL_OPC6"]);
		}
		if( dr.Table.Columns.IndexOf( "TIPO_JORNADA" ) ==-1 )
		{
		}
		else
		{
			if(dr["TIPO_JORNADA"].ToString().Length > 0 )
				 TIPO_JORNADA = Convert.ToString( dr["TIPO_JORNADA"]);
		}
		// From here on, the same skip-if-absent-or-empty rule is written in compact form, with the
		// empty block on one line.
		if (dr.Table.Columns.IndexOf("FECHA_DESC_TACOGRAFO") == -1) { }
		else
		{
			if (dr["FECHA_DESC_TACOGRAFO"].ToString().Length > 0)
				FECHA_DESC_TACOGRAFO = Convert.ToDateTime( dr["FECHA_DESC_TACOGRAFO"]);
		}
		if (dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_TACOGRAFO") == -1) { }
		else
		{
			if (dr["FECHA_CADUCIDAD_TACOGRAFO"].ToString().Length > 0)
				FECHA_CADUCIDAD_TACOGRAFO = Convert.ToDateTime( dr["FECHA_CADUCIDAD_TACOGRAFO"]);
		}
		if (dr.Table.Columns.IndexOf("TELEFONO_3") == -1) { }
		else
		{
			if (dr["TELEFONO_3"].ToString().Length > 0)
				TELEFONO_3 =  Convert.ToString(dr["TELEFONO_3"]);
		}
		if (dr.Table.Columns.IndexOf("ES_JEFE_DE_TRAFICO") == -1) { }
		else
		{
			// The check also covers a NULL bit column, which would otherwise make
			// Convert.ToBoolean throw.
			if (dr["ES_JEFE_DE_TRAFICO"].ToString().Length > 0)
				ES_JEFE_DE_TRAFICO =  Convert.ToBoolean(dr["ES_JEFE_DE_TRAFICO"]);
		}
		if (dr.Table.Columns.IndexOf("PRECIO_HORA_TALLER") == -1) { }
		else
		{
			if (dr["PRECIO_HORA_TALLER"].ToString().Length > 0)
				PRECIO_HORA_TALLER =  Convert.ToDecimal(dr["PRECIO_HORA_TALLER"]);
		}
		if (dr.Table.Columns.IndexOf("FECHA_CERTIFICADO_EXTRACOMUNITARIO") == -1) { }
		else
		{
			if (dr["FECHA_CERTIFICADO_EXTRACOMUNITARIO"].ToString().Length > 0)
				FECHA_CERTIFICADO_EXTRACOMUNITARIO =  Convert.ToDateTime(dr["FECHA_CERTIFICADO_EXTRACOMUNITARIO"]);
		}
		if (dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_PENALES") == -1) { }
		else
		{
			if (dr["FECHA_CADUCIDAD_PENALES"].ToString().Length > 0)
				FECHA_CADUCIDAD_PENALES =  Convert.ToDateTime(dr["FECHA_CADUCIDAD_PENALES"].ToString());
		}
		if (dr.Table.Columns.IndexOf("CADUCIDAD_DNI") == -1) { }
		else
		{
			if (dr["CADUCIDAD_DNI"].ToString().Length > 0)
				CADUCIDAD_DNI = Convert.ToDateTime(dr["CADUCIDAD_DNI"].ToString());
		}
		
		if (dr.Table.Columns.IndexOf("TOTAL_HORAS_MES") == -1) { }
		else
		{
			if (dr["TOTAL_HORAS_MES"].ToString().Length > 0)
				TOTAL_HORAS_MES =  Convert.ToDecimal( dr["TOTAL_HORAS_MES"]);
		}
		
		// A NULL base leaves COD_BASE at 0, which Insert and Update write as NULL because only
		// positive values are kept.
		if (dr.Table.Columns.IndexOf("COD_BASE") == -1) { }
		else
		{
			if (dr["COD_BASE"].ToString().Length > 0)
				COD_BASE =  Convert.ToInt32( dr["COD_BASE"]);
		}
		if (dr.Table.Columns.IndexOf("NUM_LICENCIA") == -1) { }
		else
		{
			if (dr["NUM_LICENCIA"].ToString().Length > 0)
				NUM_LICENCIA =  Convert.ToString(dr["NUM_LICENCIA"]);
		}
		if (dr.Table.Columns.IndexOf("FECHA_TARJETA_SANITARIA_EUROPEA") == -1) { }
		else
		{
			if (dr["FECHA_TARJETA_SANITARIA_EUROPEA"].ToString().Length > 0)
				FECHA_TARJETA_SANITARIA_EUROPEA =  Convert.ToDateTime( dr["FECHA_TARJETA_SANITARIA_EUROPEA"]);
		}

		if (dr.Table.Columns.IndexOf("FECHA_PASAPORTE") == -1) { }
		else
		{
			if (dr["FECHA_PASAPORTE"].ToString().Length > 0)
				FECHA_PASAPORTE = Convert.ToDateTime(dr["FECHA_PASAPORTE"]);
		}

		if (dr.Table.Columns.IndexOf("MINUTOS_VOLCANO_ALARMA") == -1) { }
		else
		{
			// A NULL value leaves the field at 0, and unlike the other codes that 0 is written
			// back as 0.
			if (dr["MINUTOS_VOLCANO_ALARMA"].ToString().Length > 0)
				MINUTOS_VOLCANO_ALARMA = Convert.ToInt32(dr["MINUTOS_VOLCANO_ALARMA"]);
		}

		//----------------------
		//OLE CONTROLADO TAMBIEN
		//----------------------
		if( dr.Table.Columns.IndexOf( "FOTO" ) ==-1 )
		{
		}
		else
		{
			// The photo is also tested through ToString. A byte array prints as its type name,
			// which is never empty, while DBNull prints as an empty string, so only a NULL photo
			// is skipped. The cast then requires the column to hold a byte array.
			String Tipo_de_FOTO=dr["FOTO"].ToString();
			if( Tipo_de_FOTO .Length  >0 )
				 FOTO =(byte[])dr["FOTO"] ;
		}
	}

	public bool CambiarCodigoConductor(int CodConductorNuevo)
	{
		List<SqlParameter> ParametrosEntrada = new List<SqlParameter>();
		InterfaceSQL.AnadirParametro(ParametrosEntrada, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
		InterfaceSQL.AnadirParametro(ParametrosEntrada, "@COD_CONDUCTOR_OLD", SqlDbType.Int, null, COD_CONDUCTOR);
		InterfaceSQL.AnadirParametro(ParametrosEntrada, "@COD_CONDUCTOR_NEW", SqlDbType.Int, null, CodConductorNuevo);
		
		// The output flag is added last, after the three inputs, and the code below reads the last
		// entry of the returned list as this flag.
		SqlParameter ProcesoCorrecto = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit);
		ProcesoCorrecto.Direction = ParameterDirection.Output;
		ParametrosEntrada.Add(ProcesoCorrecto);

		// This local transaction is separate from the TRANS used by Insert, Update and Delete. The
		// stored procedure runs on Globals.sqlConn with it.
		SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

		bool ProcesoCorrecto_;
		try
		{
		List<SqlParameter> ParametrosSalida = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_CONDUCTOR", ParametrosEntrada, Globals.sqlConn, TRANS);
		SqlParameter procesoCorrecto = ParametrosSalida[ParametrosSalida.Count - 1];
		// If the procedure leaves the flag unset, its Value is DBNull and Convert.ToBoolean
		// throws; that path goes through the catch and rolls back as well.
		ProcesoCorrecto_ = Convert.ToBoolean(procesoCorrecto.Value);
		}
		catch
		{
			InterfaceSQL.RollbackTransaccion(TRANS);
			throw;
		}
		// Rolling back on false undoes whatever the procedure changed before it reported failure,
		// so a false result leaves the data as it was.
		if (!ProcesoCorrecto_)
		{
			InterfaceSQL.RollbackTransaccion(TRANS);
			return false;
		}
		else
		{
			InterfaceSQL.CommitTransaccion(TRANS);
			return true;
		}
	}

	/// <summary>
	/// Replaces all vehicle assignments of the current company for day Dia with the driver and
	/// vehicle pairs in dt, inside a transaction the method opens itself. It first deletes every
	/// CONDUCTOR_ASIGNACION_VEHICULO row for that date, then inserts one row for each dt row that
	/// has a vehicle code. It commits and returns true only if the delete did not report below zero
	/// and every insert reported exactly 1. Otherwise it rolls back and returns false, and
	/// exceptions roll back and propagate.
	/// </summary>
	public bool ConfirmarAsignacionConductorDiaVehiculo(DateTime Dia, DataTable dt)
	{
		SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

		int RES_DELETE;
		bool ErrorInsert = false;
		try
		{
		// Deleting the whole day first means that confirming the same grid twice leaves the same
		// rows, and a driver dropped from the grid loses that day's assignment. Dia is sent as
		// SqlDbType.Date, so any time part is ignored.
		String SQL = "DELETE FROM CONDUCTOR_ASIGNACION_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@DIA";
		ListaParamsProc ParDelete = new ListaParamsProc();
		ParDelete.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		ParDelete.Add("DIA", SqlDbType.Date, Dia);
		RES_DELETE = InterfaceSQL.EjecutarComandoSQL(SQL, ParDelete, TRANS);

		foreach (DataRow dr in dt.Rows)
		{
			// Convert.ToString turns DBNull into an empty string, so rows whose COD_VEHICULO is
			// NULL or blank are skipped and leave that driver unassigned. Example: rows (5, 12),
			// (7, NULL) and (9, 3) produce two inserts, for drivers 5 and 9.
			String s_CodigoVehiculo = Convert.ToString(dr["COD_VEHICULO"]);
			if (s_CodigoVehiculo.Length > 0)
			{
				// Each row with a vehicle must have a numeric COD_CONDUCTOR, and its vehicle text
				// must parse as an integer. A failure in either throws, and the catch below rolls
				// back the whole day, including the delete.
				int CodConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
				int CodigoVehiculo = Convert.ToInt32(s_CodigoVehiculo);
				ListaParamsProc ParInsert = new ListaParamsProc();
				ParInsert.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ParInsert.Add("DIA", SqlDbType.Date, Dia);
				ParInsert.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
				ParInsert.Add("COD_VEHICULO", SqlDbType.Int, CodigoVehiculo);

				SQL = "INSERT INTO CONDUCTOR_ASIGNACION_VEHICULO (ID_COMPANY,COD_CONDUCTOR,FECHA,COD_VEHICULO) VALUES (@ID_COMPANY,@COD_CONDUCTOR,@DIA,@COD_VEHICULO) ";
				int SQL_Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ParInsert, TRANS);
				// A failed insert does not stop the loop. Later rows still run, and the flag is
				// examined only after all of them.
				if (SQL_Resultado!=1) ErrorInsert = true;
			}
		}
		}
		catch
		{
			InterfaceSQL.RollbackTransaccion(TRANS);
			throw;
		}

		// A delete that removes zero rows, because the day had no earlier assignments, passes this
		// check; only a negative result counts as failure.
		if (ErrorInsert || RES_DELETE<0)
		{
			InterfaceSQL.RollbackTransaccion(TRANS);
			return false;
		}
		else
		{
			InterfaceSQL.CommitTransaccion(TRANS);
			return true;
		}		
	}

	#endregion


}
}
