/*
 * Maps one row of the CLIENTE_CONTACTO table to an object and back; each row is keyed by company,
 * client code and contact id. A new object starts with -1 ids, empty strings, false flags and a
 * zero ANTELACION_ALTA_SERVICIOS_OV. Callers then either set the properties directly or load them
 * from a DataRow with LlenaDatos. Insert, Update and Delete each build a parameter list from the
 * current property values and pass a fixed SQL statement to InterfaceSQL.EjecutarComandoSQL with
 * the object's TRANS, so several calls can run in one transaction. The company key always comes
 * from Globals.ID_COMPANY, never from the object, and Insert may assign ID_CONTACTO itself before
 * writing.
 */
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Clase que representa a la tabla CLIENTE_CONTACTO
	/// </summary>
	public class ClienteContacto : ObjetoTransaccional
	{
		#region Variables miembro
		/// <summary>
		/// Client code; together with ID_CONTACTO and Globals.ID_COMPANY it picks the row in the
		/// Update and Delete WHERE clauses.
		/// </summary>
		private int _COD_CLIENTE;
		/// <summary>
		/// Contact number within the client. It is -1 after construction, and Insert replaces any
		/// value that is not above zero with a newly fetched one.
		/// </summary>
		private int _ID_CONTACTO;
		/// <summary>
		/// Text fields down to _WEB_VER_PRECIOS are sent as SqlDbType.VarChar, and Init makes them
		/// empty strings rather than null.
		/// </summary>
		private string _NOMBRE;
		private string _CARGO;
		private string _TELEFONO_1;
		private string _TELEFONO_2;
		private string _TELEFONO_3;
		private string _EMAIL;
		private string _OBSERVACIONES;
		private string _DOMICILIO;
		private string _COD_POSTAL;
		private string _POBLACION;
		private string _PROVINCIA;
		private string _COD_PAIS;
		private string _ACTIVAR_INTERNET;
		private string _WEB_USER;
		private string _WEB_CONTRA;
		private string _WEB_VER_PRECIOS;
		/// <summary>
		/// Except for _ANTELACION_ALTA_SERVICIOS_OV, the fields from here down are booleans sent as
		/// SqlDbType.Bit and read back with Convert.ToBoolean.
		/// </summary>
		private bool _NO_ENVIOS_COMERCIALES;
		private bool _ALTA_SERVICIOS_OV;
		private bool _LOCALIZACION_SERVICIOS_OV;
		private bool _VER_CONDUCTOR_OV;
		private bool _VER_TEL_CONDUCTOR_OV;
		private bool _VER_VEHICULO_ASIGNADO_OV;
		/// <summary>
		/// The only numeric setting besides the keys; it is sent as SqlDbType.Int, read back with
		/// Convert.ToInt32, and defaults to 0.
		/// </summary>
		private int _ANTELACION_ALTA_SERVICIOS_OV;
		private bool _VER_PLAZAS_VEHICULO_OV;
		private bool _EDITAR_SERVICIOS_OV;

		#endregion

		#region Propiedades
		public int COD_CLIENTE { get { return _COD_CLIENTE; } set { _COD_CLIENTE = value; } }
		public int ID_CONTACTO { get { return _ID_CONTACTO; } set { _ID_CONTACTO = value; } }
		public string NOMBRE { get { return _NOMBRE; } set { _NOMBRE = value; } }
		public string CARGO { get { return _CARGO; } set { _CARGO = value; } }
		public string TELEFONO_1 { get { return _TELEFONO_1; } set { _TELEFONO_1 = value; } }
		public string TELEFONO_2 { get { return _TELEFONO_2; } set { _TELEFONO_2 = value; } }
		public string TELEFONO_3 { get { return _TELEFONO_3; } set { _TELEFONO_3 = value; } }
		public string EMAIL { get { return _EMAIL; } set { _EMAIL = value; } }
		public string OBSERVACIONES { get { return _OBSERVACIONES; } set { _OBSERVACIONES = value; } }
		public string DOMICILIO { get { return _DOMICILIO; } set { _DOMICILIO = value; } }
		public string COD_POSTAL { get { return _COD_POSTAL; } set { _COD_POSTAL = value; } }
		public string POBLACION { get { return _POBLACION; } set { _POBLACION = value; } }
		public string PROVINCIA { get { return _PROVINCIA; } set { _PROVINCIA = value; } }
		public string COD_PAIS { get { return _COD_PAIS; } set { _COD_PAIS = value; } }
		public string ACTIVAR_INTERNET { get { return _ACTIVAR_INTERNET; } set { _ACTIVAR_INTERNET = value; } }
		public string WEB_USER { get { return _WEB_USER; } set { _WEB_USER = value; } }
		public string WEB_CONTRA { get { return _WEB_CONTRA; } set { _WEB_CONTRA = value; } }
		public string WEB_VER_PRECIOS { get { return _WEB_VER_PRECIOS; } set { _WEB_VER_PRECIOS = value; } }
		public bool NO_ENVIOS_COMERCIALES { get { return _NO_ENVIOS_COMERCIALES; } set { _NO_ENVIOS_COMERCIALES = value; } }
		public bool ALTA_SERVICIOS_OV { get { return _ALTA_SERVICIOS_OV; } set { _ALTA_SERVICIOS_OV = value; } }
		public bool LOCALIZACION_SERVICIOS_OV { get { return _LOCALIZACION_SERVICIOS_OV; } set { _LOCALIZACION_SERVICIOS_OV = value; } }
		public bool VER_CONDUCTOR_OV { get { return _VER_CONDUCTOR_OV; } set { _VER_CONDUCTOR_OV = value; } }
		public bool VER_TEL_CONDUCTOR_OV { get { return _VER_TEL_CONDUCTOR_OV; } set { _VER_TEL_CONDUCTOR_OV = value; } }
		public bool VER_VEHICULO_ASIGNADO_OV { get { return _VER_VEHICULO_ASIGNADO_OV; } set { _VER_VEHICULO_ASIGNADO_OV = value; } }
		public int ANTELACION_ALTA_SERVICIOS_OV { get { return _ANTELACION_ALTA_SERVICIOS_OV; } set { _ANTELACION_ALTA_SERVICIOS_OV = value; } }
		public bool VER_PLAZAS_VEHICULO_OV { get { return _VER_PLAZAS_VEHICULO_OV; } set { _VER_PLAZAS_VEHICULO_OV = value; } }
		public bool EDITAR_SERVICIOS_OV { get { return _EDITAR_SERVICIOS_OV; } set { _EDITAR_SERVICIOS_OV = value; } }

		#endregion

		#region Constructores

		/// <summary>
		/// Runs Init so that a fresh object never holds null strings; Insert on an untouched object
		/// writes empty text, false flags and a generated contact id.
		/// </summary>
		public ClienteContacto()
		{
			Init();
		}
		#endregion

		#region Metodos privados
		/// <summary>
		/// Sets every field to its default. LlenaDatos relies on these defaults, because it skips
		/// absent or empty columns and leaves the field as Init set it.
		/// </summary>
		private void Init()
		{
			// -1 means no key yet. Insert's ID_CONTACTO > 0 test treats both -1 and 0 as unset.
			_COD_CLIENTE = -1;
			_ID_CONTACTO = -1;
			_NOMBRE = string.Empty;
			_CARGO = string.Empty;
			_TELEFONO_1 = string.Empty;
			_TELEFONO_2 = string.Empty;
			_TELEFONO_3 = string.Empty;
			_EMAIL = string.Empty;
			_OBSERVACIONES = string.Empty;
			_DOMICILIO = string.Empty;
			_COD_POSTAL = string.Empty;
			_POBLACION = string.Empty;
			_PROVINCIA = string.Empty;
			_COD_PAIS = string.Empty;
			_ACTIVAR_INTERNET = string.Empty;
			_WEB_USER = string.Empty;
			_WEB_CONTRA = string.Empty;
			_WEB_VER_PRECIOS = string.Empty;
			_NO_ENVIOS_COMERCIALES = false;
			_ALTA_SERVICIOS_OV = false;
			_LOCALIZACION_SERVICIOS_OV = false;
			_VER_CONDUCTOR_OV = false;
			_VER_TEL_CONDUCTOR_OV = false;
			_VER_VEHICULO_ASIGNADO_OV = false;
			_ANTELACION_ALTA_SERVICIOS_OV = 0;
			_VER_PLAZAS_VEHICULO_OV = false;
			_EDITAR_SERVICIOS_OV = false;
		}

		#endregion

		#region Publicos

		/// <summary>
		/// Inserta un nuevo registro en la tabla CLIENTE_CONTACTO
		/// </summary>
		public int Insert()
		{
			int respuesta;
			// A new parameter list is built on every call, so nothing carries over between Insert,
			// Update and Delete.
			ListaParamsProc lstParams = new ListaParamsProc();
			
			// The column list and the VALUES list must stay in the same order, and each @name must
			// match a name added to lstParams below. A new column needs a field, a property, an
			// Init default, a parameter here and in Update, and a LlenaDatos line.
			string sentenciaSQL = @"INSERT INTO 
	CLIENTE_CONTACTO 
	( 
		ID_COMPANY,
		COD_CLIENTE,
		ID_CONTACTO,
		NOMBRE,
		CARGO,
		TELEFONO_1,
		TELEFONO_2,
		TELEFONO_3,
		EMAIL,
		OBSERVACIONES,
		DOMICILIO,
		COD_POSTAL,
		POBLACION,
		PROVINCIA,
		COD_PAIS,
		ACTIVAR_INTERNET,
		WEB_USER,
		WEB_CONTRA,
		WEB_VER_PRECIOS,
		NO_ENVIOS_COMERCIALES,
		ALTA_SERVICIOS_OV,
		LOCALIZACION_SERVICIOS_OV,
		VER_CONDUCTOR_OV,
		VER_TEL_CONDUCTOR_OV,
		VER_VEHICULO_ASIGNADO_OV,
		ANTELACION_ALTA_SERVICIOS_OV,
		VER_PLAZAS_VEHICULO_OV,
     EDITAR_SERVICIOS_OV
	) VALUES 
	( 
		@ID_COMPANY,
		@COD_CLIENTE,
		@ID_CONTACTO,
		@NOMBRE,
		@CARGO,
		@TELEFONO_1,
		@TELEFONO_2,
		@TELEFONO_3,
		@EMAIL,
		@OBSERVACIONES,
		@DOMICILIO,
		@COD_POSTAL,
		@POBLACION,
		@PROVINCIA,
		@COD_PAIS,
		@ACTIVAR_INTERNET,
		@WEB_USER,
		@WEB_CONTRA,
		@WEB_VER_PRECIOS,
		@NO_ENVIOS_COMERCIALES,
		@ALTA_SERVICIOS_OV,
		@LOCALIZACION_SERVICIOS_OV,
		@VER_CONDUCTOR_OV,
		@VER_TEL_CONDUCTOR_OV,
		@VER_VEHICULO_ASIGNADO_OV,
		@ANTELACION_ALTA_SERVICIOS_OV,
		@VER_PLAZAS_VEHICULO_OV,
     @EDITAR_SERVICIOS_OV
	) ";

			// Generates the contact id only when the caller left it unset. This must happen before
			// the parameters are built, because the ID_CONTACTO parameter reads the property.
			if (!(ID_CONTACTO > 0))
			{
				// The lookup object gets the same TRANS, so the query runs inside the transaction
				// this insert uses.
				ConsultaClienteContacto consultaClienteContacto = new ConsultaClienteContacto();
				consultaClienteContacto.TRANS = TRANS;
				// The new id is RecuperaId's value plus one; if it returns 7, the contact is
				// stored as 8. The property keeps the new value, so after Insert the caller can
				// use it for Update or Delete.
				ID_CONTACTO = consultaClienteContacto.RecuperaId() + 1;
			}

			// The company comes from Globals at call time, so the row belongs to whichever company
			// is current when Insert runs.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParams.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);
			lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lstParams.Add("CARGO", SqlDbType.VarChar, CARGO);
			lstParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lstParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
			lstParams.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
			lstParams.Add("EMAIL", SqlDbType.VarChar, EMAIL);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			lstParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lstParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lstParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lstParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lstParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lstParams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
			lstParams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
			lstParams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
			lstParams.Add("WEB_VER_PRECIOS", SqlDbType.VarChar, WEB_VER_PRECIOS);
			// The bool properties are passed straight as Bit parameters; the
			// ANTELACION_ALTA_SERVICIOS_OV line below is the one Int among them.
			lstParams.Add("NO_ENVIOS_COMERCIALES", SqlDbType.Bit, NO_ENVIOS_COMERCIALES);
			lstParams.Add("ALTA_SERVICIOS_OV", SqlDbType.Bit, ALTA_SERVICIOS_OV);
			lstParams.Add("LOCALIZACION_SERVICIOS_OV", SqlDbType.Bit, LOCALIZACION_SERVICIOS_OV);
			lstParams.Add("VER_CONDUCTOR_OV", SqlDbType.Bit, VER_CONDUCTOR_OV);
			lstParams.Add("VER_TEL_CONDUCTOR_OV", SqlDbType.Bit, VER_TEL_CONDUCTOR_OV);
			lstParams.Add("VER_VEHICULO_ASIGNADO_OV", SqlDbType.Bit, VER_VEHICULO_ASIGNADO_OV);
			lstParams.Add("ANTELACION_ALTA_SERVICIOS_OV", SqlDbType.Int, ANTELACION_ALTA_SERVICIOS_OV);
			lstParams.Add("VER_PLAZAS_VEHICULO_OV", SqlDbType.Bit, VER_PLAZAS_VEHICULO_OV);
			lstParams.Add("EDITAR_SERVICIOS_OV", SqlDbType.Bit, EDITAR_SERVICIOS_OV);

			// Whatever EjecutarComandoSQL returns is passed back to the caller unchanged; this
			// method adds no check of its own.
			respuesta = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lstParams, TRANS);
			
			return respuesta;
		}

		/// <summary>
		/// Actualiza el registro actual en la tabla CLIENTE_CONTACTO
		/// </summary>
		public int Update()
		{
			int respuesta;
			ListaParamsProc lstParams = new ListaParamsProc();

			// @COD_CLIENTE appears both in SET and in WHERE, so the matched row always keeps its
			// client code; this statement cannot move a contact to another client. ID_COMPANY and
			// ID_CONTACTO are not in the SET list.
			string sentenciaSQL = @"UPDATE 
	CLIENTE_CONTACTO SET 
	COD_CLIENTE = @COD_CLIENTE,
	NOMBRE = @NOMBRE,
	CARGO = @CARGO,
	TELEFONO_1 = @TELEFONO_1,
	TELEFONO_2 = @TELEFONO_2,
	TELEFONO_3 = @TELEFONO_3,
	EMAIL = @EMAIL,
	OBSERVACIONES = @OBSERVACIONES,
	DOMICILIO = @DOMICILIO,
	COD_POSTAL = @COD_POSTAL,
	POBLACION = @POBLACION,
	PROVINCIA = @PROVINCIA,
	COD_PAIS = @COD_PAIS,
	ACTIVAR_INTERNET = @ACTIVAR_INTERNET,
	WEB_USER = @WEB_USER,
	WEB_CONTRA = @WEB_CONTRA,
	WEB_VER_PRECIOS = @WEB_VER_PRECIOS,
	NO_ENVIOS_COMERCIALES = @NO_ENVIOS_COMERCIALES,
	ALTA_SERVICIOS_OV = @ALTA_SERVICIOS_OV,
	LOCALIZACION_SERVICIOS_OV = @LOCALIZACION_SERVICIOS_OV,
	VER_CONDUCTOR_OV = @VER_CONDUCTOR_OV,
	VER_TEL_CONDUCTOR_OV = @VER_TEL_CONDUCTOR_OV,
	VER_VEHICULO_ASIGNADO_OV = @VER_VEHICULO_ASIGNADO_OV,
	ANTELACION_ALTA_SERVICIOS_OV = @ANTELACION_ALTA_SERVICIOS_OV,
	VER_PLAZAS_VEHICULO_OV = @VER_PLAZAS_VEHICULO_OV,
 EDITAR_SERVICIOS_OV = @EDITAR_SERVICIOS_OV WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CLIENTE = @COD_CLIENTE 
	AND ID_CONTACTO = @ID_CONTACTO; ";

			// Unlike Insert, Update never generates an id, so the object must already hold the
			// full key of the stored row, usually from LlenaDatos or an earlier Insert.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParams.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);
			lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lstParams.Add("CARGO", SqlDbType.VarChar, CARGO);
			lstParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lstParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
			lstParams.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
			lstParams.Add("EMAIL", SqlDbType.VarChar, EMAIL);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			lstParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lstParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lstParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lstParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lstParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lstParams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
			lstParams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
			lstParams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
			lstParams.Add("WEB_VER_PRECIOS", SqlDbType.VarChar, WEB_VER_PRECIOS);
			// Every non-key column is rewritten, so a property the caller left at its Init default
			// overwrites the stored value with that default.
			lstParams.Add("NO_ENVIOS_COMERCIALES", SqlDbType.Bit, NO_ENVIOS_COMERCIALES);
			lstParams.Add("ALTA_SERVICIOS_OV", SqlDbType.Bit, ALTA_SERVICIOS_OV);
			lstParams.Add("LOCALIZACION_SERVICIOS_OV", SqlDbType.Bit, LOCALIZACION_SERVICIOS_OV);
			lstParams.Add("VER_CONDUCTOR_OV", SqlDbType.Bit, VER_CONDUCTOR_OV);
			lstParams.Add("VER_TEL_CONDUCTOR_OV", SqlDbType.Bit, VER_TEL_CONDUCTOR_OV);
			lstParams.Add("VER_VEHICULO_ASIGNADO_OV", SqlDbType.Bit, VER_VEHICULO_ASIGNADO_OV);
			lstParams.Add("ANTELACION_ALTA_SERVICIOS_OV", SqlDbType.Int, ANTELACION_ALTA_SERVICIOS_OV);
			lstParams.Add("VER_PLAZAS_VEHICULO_OV", SqlDbType.Bit, VER_PLAZAS_VEHICULO_OV);
			lstParams.Add("EDITAR_SERVICIOS_OV", SqlDbType.Bit, EDITAR_SERVICIOS_OV);


			// Runs on the same TRANS as the other methods; the result is passed back unchanged, as
			// in Insert.
			respuesta = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lstParams, TRANS);
			
			return respuesta;
 
		}

		/// <summary>
		/// Borra el registro actual en la tabla CLIENTE_CONTACTO
		/// </summary>
		public int Delete()
		{
			// Only the three key values matter here; the other properties are ignored.
			int respuesta;
			ListaParamsProc lstParams = new ListaParamsProc();
			
			// The key filter is the same as in Update, so the object must hold the key of the
			// stored row before the call.
			string sentenciaSQL = @"DELETE FROM 
	CLIENTE_CONTACTO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CLIENTE = @COD_CLIENTE 
	AND ID_CONTACTO = @ID_CONTACTO; ";

			// The company again comes from Globals, so Delete only matches rows of the company
			// that is current at call time.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParams.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);

			respuesta = InterfaceSQL.EjecutarComandoSQL(sentenciaSQL, lstParams, TRANS);
			
			return respuesta;
		}

		/// <summary>
		/// Copies one row into the properties. It does not call Init first, so calling it on an
		/// object that already holds values keeps those values for any column the row lacks or
		/// leaves empty.
		/// </summary>
		public void LlenaDatos(System.Data.DataRow dr)
		{
			// The two key columns are read without any check, so the row must contain both.
			// Convert.ToInt32 throws on DBNull, so a null key fails here.
			COD_CLIENTE = System.Convert.ToInt32(dr["COD_CLIENTE"]);
			ID_CONTACTO = System.Convert.ToInt32(dr["ID_CONTACTO"]);
			// Optional column: the property changes only if the table has the column and its text
			// is not empty. DBNull.Value.ToString() is an empty string, so a NULL NOMBRE leaves
			// the previous value, for example the empty string from Init.
			if (dr.Table.Columns.IndexOf("NOMBRE") != -1) { if (dr["NOMBRE"].ToString().Length>0) NOMBRE = dr["NOMBRE"].ToString(); }
			if (dr.Table.Columns.IndexOf("CARGO") != -1) { if (dr["CARGO"].ToString().Length>0) CARGO = dr["CARGO"].ToString(); }
			if (dr.Table.Columns.IndexOf("TELEFONO_1") != -1) { if (dr["TELEFONO_1"].ToString().Length>0) TELEFONO_1 = dr["TELEFONO_1"].ToString(); }
			if (dr.Table.Columns.IndexOf("TELEFONO_2") != -1) { if (dr["TELEFONO_2"].ToString().Length>0) TELEFONO_2 = dr["TELEFONO_2"].ToString(); }
			if (dr.Table.Columns.IndexOf("TELEFONO_3") != -1) { if (dr["TELEFONO_3"].ToString().Length>0) TELEFONO_3 = dr["TELEFONO_3"].ToString(); }
			if (dr.Table.Columns.IndexOf("EMAIL") != -1) { if (dr["EMAIL"].ToString().Length>0) EMAIL = dr["EMAIL"].ToString(); }
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1) { if (dr["OBSERVACIONES"].ToString().Length>0) OBSERVACIONES = dr["OBSERVACIONES"].ToString(); }
			if (dr.Table.Columns.IndexOf("DOMICILIO") != -1) { if (dr["DOMICILIO"].ToString().Length>0) DOMICILIO = dr["DOMICILIO"].ToString(); }
			if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1) { if (dr["COD_POSTAL"].ToString().Length>0) COD_POSTAL = dr["COD_POSTAL"].ToString(); }
			if (dr.Table.Columns.IndexOf("POBLACION") != -1) { if (dr["POBLACION"].ToString().Length>0) POBLACION = dr["POBLACION"].ToString(); }
			if (dr.Table.Columns.IndexOf("PROVINCIA") != -1) { if (dr["PROVINCIA"].ToString().Length>0) PROVINCIA = dr["PROVINCIA"].ToString(); }
			if (dr.Table.Columns.IndexOf("COD_PAIS") != -1) { if (dr["COD_PAIS"].ToString().Length>0) COD_PAIS = dr["COD_PAIS"].ToString(); }
			// Convert.ToString gives the same text as ToString here, since the empty case has
			// already been filtered out.
			if (dr.Table.Columns.IndexOf("ACTIVAR_INTERNET") != -1) { if (dr["ACTIVAR_INTERNET"].ToString().Length>0) ACTIVAR_INTERNET = System.Convert.ToString(dr["ACTIVAR_INTERNET"]); }
			if (dr.Table.Columns.IndexOf("WEB_USER") != -1) { if (dr["WEB_USER"].ToString().Length>0) WEB_USER = System.Convert.ToString(dr["WEB_USER"]); }
			if (dr.Table.Columns.IndexOf("WEB_CONTRA") != -1) { if (dr["WEB_CONTRA"].ToString().Length>0) WEB_CONTRA = System.Convert.ToString(dr["WEB_CONTRA"]); }
			if (dr.Table.Columns.IndexOf("WEB_VER_PRECIOS") != -1) { if (dr["WEB_VER_PRECIOS"].ToString().Length>0) WEB_VER_PRECIOS = System.Convert.ToString(dr["WEB_VER_PRECIOS"]); }
			// For a bit column the cell holds a bool; a string cell converts only if it reads True
			// or False, and any other non-empty text makes Convert.ToBoolean throw.
			if (dr.Table.Columns.IndexOf("NO_ENVIOS_COMERCIALES") != -1) { if (dr["NO_ENVIOS_COMERCIALES"].ToString().Length>0) NO_ENVIOS_COMERCIALES = System.Convert.ToBoolean(dr["NO_ENVIOS_COMERCIALES"]); }
			if (dr.Table.Columns.IndexOf("ALTA_SERVICIOS_OV") != -1) { if (dr["ALTA_SERVICIOS_OV"].ToString().Length>0) ALTA_SERVICIOS_OV = System.Convert.ToBoolean(dr["ALTA_SERVICIOS_OV"]); }
			if (dr.Table.Columns.IndexOf("LOCALIZACION_SERVICIOS_OV") != -1) { if (dr["LOCALIZACION_SERVICIOS_OV"].ToString().Length>0) LOCALIZACION_SERVICIOS_OV = System.Convert.ToBoolean(dr["LOCALIZACION_SERVICIOS_OV"]); }
			if (dr.Table.Columns.IndexOf("VER_CONDUCTOR_OV") != -1) { if (dr["VER_CONDUCTOR_OV"].ToString().Length>0) VER_CONDUCTOR_OV = System.Convert.ToBoolean(dr["VER_CONDUCTOR_OV"]); }
			if (dr.Table.Columns.IndexOf("VER_TEL_CONDUCTOR_OV") != -1) { if (dr["VER_TEL_CONDUCTOR_OV"].ToString().Length>0) VER_TEL_CONDUCTOR_OV = System.Convert.ToBoolean(dr["VER_TEL_CONDUCTOR_OV"]); }
			if (dr.Table.Columns.IndexOf("VER_VEHICULO_ASIGNADO_OV") != -1) { if (dr["VER_VEHICULO_ASIGNADO_OV"].ToString().Length>0) VER_VEHICULO_ASIGNADO_OV = System.Convert.ToBoolean(dr["VER_VEHICULO_ASIGNADO_OV"]); }
			// A non-empty cell that is not a whole number in Int32 range makes Convert.ToInt32
			// throw; a NULL keeps the current value, 0 after Init.
			if (dr.Table.Columns.IndexOf("ANTELACION_ALTA_SERVICIOS_OV") != -1) { if (dr["ANTELACION_ALTA_SERVICIOS_OV"].ToString().Length>0) ANTELACION_ALTA_SERVICIOS_OV = System.Convert.ToInt32(dr["ANTELACION_ALTA_SERVICIOS_OV"]); }
			if (dr.Table.Columns.IndexOf("VER_PLAZAS_VEHICULO_OV") != -1) { if (dr["VER_PLAZAS_VEHICULO_OV"].ToString().Length>0) VER_PLAZAS_VEHICULO_OV = System.Convert.ToBoolean(dr["VER_PLAZAS_VEHICULO_OV"]); }
			// The last optional column; a column added later needs its own line in this same
			// pattern.
			if (dr.Table.Columns.IndexOf("EDITAR_SERVICIOS_OV") != -1) { if (dr["EDITAR_SERVICIOS_OV"].ToString().Length>0) EDITAR_SERVICIOS_OV = System.Convert.ToBoolean(dr["EDITAR_SERVICIOS_OV"]); }
        }


		#endregion
	}
}
