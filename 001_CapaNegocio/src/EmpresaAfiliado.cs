/*
 * Maps one row of the EMPRESA_AFILIADO table to an object with one property per column and writes
 * it back through parameterized SQL. Init starts each instance with zero keys and empty strings.
 * The properties are then filled by setting them or by LlenaDatos from a DataRow. Insert, Update
 * or Delete then send a command through InterfaceSQL.EjecutarComandoSQL inside the inherited
 * TRANS. Each command finds its row by the pair ID_COMPANY and COD_EMPRESA, and ID_COMPANY always
 * comes from Globals.ID_COMPANY, not from the object's own property.
 */
using System;
using System.Data;
using Newtonsoft.Json;

namespace Capa_Negocio
{
	/*============================================================
	 * CLASE:	EmpresaAfiliado
	 * 
	 * DESCRIPCIÓN:	Clase para la tabla EMPRESA_AFILIADO
	 * 
	 * =========================================================*/
	public class EmpresaAfiliado : ObjetoTransaccional
	{
		#region Variables miembro

		/// <summary>
		/// Backing fields, one per table column. The two int fields form the row key and the
		/// strings hold free text. Init sets all of them, so none is null when a command is built.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_EMPRESA;
		private string _NIF;
		private string _NOMBRE;
		private string _DOMICILIO;
		private string _COD_POSTAL;
		private string _POBLACION;
		private string _PROVINCIA;
		private string _COD_PAIS;
		private string _TELEFONO_1;
		private string _EMAIL;
		private string _WEB;
		private string _FLOTA;
		private string _PERSONAL;
		private string _SEGURO;
		private string _EXPERIENCIA;
		private string _OTROS_REQUISITOS_ESPECIALES;
		private string _COMENTARIOS;
		private string _CONTACTO_NOMBRE;
		private string _CONTACTO_APELLIDO;
		private string _CONTACTO_TELEFONO;
		private string _CONTACTO_EMAIL;

		#endregion

		#region Propiedades

		/// <summary>
		/// LlenaDatos fills this when the row has the column, but Insert, Update and Delete bind
		/// Globals.ID_COMPANY instead. Changing this property does not change which company a
		/// command targets.
		/// </summary>
		public int ID_COMPANY
		{
			set { _ID_COMPANY = value; }
			get { return _ID_COMPANY; }
		}

		/// <summary>
		/// Together with Globals.ID_COMPANY this selects the row in Update and Delete, and Insert
		/// stores it as the key. It stays 0 until set.
		/// </summary>
		public int COD_EMPRESA
		{
			set { _COD_EMPRESA = value; }
			get { return _COD_EMPRESA; }
		}

		public string NIF
		{
			set { _NIF = value; }
			get { return _NIF; }
		}

		public string NOMBRE
		{
			set { _NOMBRE = value; }
			get { return _NOMBRE; }
		}

		public string DOMICILIO
		{
			set { _DOMICILIO = value; }
			get { return _DOMICILIO; }
		}

		public string COD_POSTAL
		{
			set { _COD_POSTAL = value; }
			get { return _COD_POSTAL; }
		}

		public string POBLACION
		{
			set { _POBLACION = value; }
			get { return _POBLACION; }
		}

		public string PROVINCIA
		{
			set { _PROVINCIA = value; }
			get { return _PROVINCIA; }
		}

		public string COD_PAIS
		{
			set { _COD_PAIS = value; }
			get { return _COD_PAIS; }
		}

		public string TELEFONO_1
		{
			set { _TELEFONO_1 = value; }
			get { return _TELEFONO_1; }
		}

		public string EMAIL
		{
			set { _EMAIL = value; }
			get { return _EMAIL; }
		}

		public string WEB
		{
			set { _WEB = value; }
			get { return _WEB; }
		}

		public string FLOTA
		{
			set { _FLOTA = value; }
			get { return _FLOTA; }
		}

		public string PERSONAL
		{
			set { _PERSONAL = value; }
			get { return _PERSONAL; }
		}

		public string SEGURO
		{
			set { _SEGURO = value; }
			get { return _SEGURO; }
		}

		public string EXPERIENCIA
		{
			set { _EXPERIENCIA = value; }
			get { return _EXPERIENCIA; }
		}

		public string OTROS_REQUISITOS_ESPECIALES
		{
			set { _OTROS_REQUISITOS_ESPECIALES = value; }
			get { return _OTROS_REQUISITOS_ESPECIALES; }
		}

		public string COMENTARIOS
		{
			set { _COMENTARIOS = value; }
			get { return _COMENTARIOS; }
		}

		public string CONTACTO_NOMBRE
		{
			set { _CONTACTO_NOMBRE = value; }
			get { return _CONTACTO_NOMBRE; }
		}

		public string CONTACTO_APELLIDO
		{
			set { _CONTACTO_APELLIDO = value; }
			get { return _CONTACTO_APELLIDO; }
		}

		public string CONTACTO_TELEFONO
		{
			set { _CONTACTO_TELEFONO = value; }
			get { return _CONTACTO_TELEFONO; }
		}

		public string CONTACTO_EMAIL
		{
			set { _CONTACTO_EMAIL = value; }
			get { return _CONTACTO_EMAIL; }
		}

		#endregion

		#region Constructores
		
		/// <summary>
		/// Runs Init so a fresh object holds 0 keys and empty strings rather than null references.
		/// </summary>
		public EmpresaAfiliado()
		{
			Init();
		}

		#endregion
		
		#region Metodos

		/// <summary>
		/// Defaults are empty strings, not null. A property that is never set is passed to
		/// ListaParamsProc as an empty string by Insert or Update.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_EMPRESA = 0;
			_NIF = string.Empty;
			_NOMBRE = string.Empty;
			_DOMICILIO = string.Empty;
			_COD_POSTAL = string.Empty;
			_POBLACION = string.Empty;
			_PROVINCIA = string.Empty;
			_COD_PAIS = string.Empty;
			_TELEFONO_1 = string.Empty;
			_EMAIL = string.Empty;
			_WEB = string.Empty;
			_FLOTA = string.Empty;
			_PERSONAL = string.Empty;
			_SEGURO = string.Empty;
			_EXPERIENCIA = string.Empty;
			// Assigns through the property, whose setter only stores the field, so the result
			// matches the other lines.
			OTROS_REQUISITOS_ESPECIALES = string.Empty;
			_COMENTARIOS = string.Empty;
			_CONTACTO_NOMBRE = string.Empty;
			_CONTACTO_APELLIDO = string.Empty;
			_CONTACTO_TELEFONO = string.Empty;
			_CONTACTO_EMAIL = string.Empty;
		}


		/// <summary>
		/// Adds a new row from the current property values and returns the count reported by
		/// EjecutarComandoSQL, run under the inherited TRANS. Any database error is not caught here
		/// and reaches the caller as thrown.
		/// </summary>
		public int Insert()
		{
			int iRegsAfectados;

			// Almacena el valores de las variables miembro en la BD
			ListaParamsProc lParams = new ListaParamsProc();

			string sSQL = @"INSERT INTO 
						EMPRESA_AFILIADO 
					(
						ID_COMPANY, 
						COD_EMPRESA, 
						NIF, 
						NOMBRE, 
						DOMICILIO, 
						COD_POSTAL, 
						POBLACION, 
						PROVINCIA, 
						COD_PAIS, 
						TELEFONO_1, 
						EMAIL, 
						WEB, 
						FLOTA, 
						PERSONAL, 
						SEGURO, 
						EXPERIENCIA, 
						OTROS_REQUISITOS_ESPECIALES, 
						COMENTARIOS, 
						CONTACTO_NOMBRE, 
						CONTACTO_APELLIDO, 
						CONTACTO_TELEFONO, 
						CONTACTO_EMAIL 
					) VALUES 
					( 
						@ID_COMPANY, 
						@COD_EMPRESA, 
						@NIF, 
						@NOMBRE, 
						@DOMICILIO, 
						@COD_POSTAL, 
						@POBLACION, 
						@PROVINCIA, 
						@COD_PAIS, 
						@TELEFONO_1, 
						@EMAIL, 
						@WEB, 
						@FLOTA, 
						@PERSONAL, 
						@SEGURO, 
						@EXPERIENCIA, 
						@OTROS_REQUISITOS_ESPECIALES, 
						@COMENTARIOS, 
						@CONTACTO_NOMBRE, 
						@CONTACTO_APELLIDO, 
						@CONTACTO_TELEFONO, 
						@CONTACTO_EMAIL 
					) ";

			// Params
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// The key written is Globals.ID_COMPANY plus this property, so an object never given a
			// COD_EMPRESA inserts a row with 0.
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("NIF", SqlDbType.VarChar, NIF);
			lParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lParams.Add("EMAIL", SqlDbType.VarChar, EMAIL);
			lParams.Add("WEB", SqlDbType.VarChar, WEB);
			lParams.Add("FLOTA", SqlDbType.VarChar, FLOTA);
			lParams.Add("PERSONAL", SqlDbType.VarChar, PERSONAL);
			lParams.Add("SEGURO", SqlDbType.VarChar, SEGURO);
			lParams.Add("EXPERIENCIA", SqlDbType.VarChar, EXPERIENCIA);
			lParams.Add("OTROS_REQUISITOS_ESPECIALES", SqlDbType.VarChar, OTROS_REQUISITOS_ESPECIALES);
			lParams.Add("COMENTARIOS", SqlDbType.VarChar, COMENTARIOS);
			lParams.Add("CONTACTO_NOMBRE", SqlDbType.VarChar, CONTACTO_NOMBRE);
			lParams.Add("CONTACTO_APELLIDO", SqlDbType.VarChar, CONTACTO_APELLIDO);
			lParams.Add("CONTACTO_TELEFONO", SqlDbType.VarChar, CONTACTO_TELEFONO);
			lParams.Add("CONTACTO_EMAIL", SqlDbType.VarChar, CONTACTO_EMAIL);

			// Unlike ConsultaEmpresaRolesManual, no try/catch wraps this call, so exceptions keep
			// their original type and message.
			iRegsAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

			return iRegsAfectados;
		}

		/// <summary>
		/// Overwrites every non-key column of the row matched by Globals.ID_COMPANY and COD_EMPRESA
		/// with the current property values. Load the row first, for example with LlenaDatos, or
		/// unset properties will replace stored text with empty strings. For COD_EMPRESA 7 the
		/// returned count is 0 when no row with that key exists in the current company, and nothing
		/// is inserted in that case.
		/// </summary>
		public int Update()
		{
			int iRegsAfectados;

			// Por seguridad, estas columnas no se pueden modificar
			// PK

			// Almacena el valores de las variables miembro en la BD
			ListaParamsProc lParams = new ListaParamsProc();

			string sSQL = @"UPDATE 
						EMPRESA_AFILIADO 
					SET 
						COD_EMPRESA = @COD_EMPRESA, 
						NIF = @NIF, 
						NOMBRE = @NOMBRE, 
						DOMICILIO = @DOMICILIO, 
						COD_POSTAL = @COD_POSTAL, 
						POBLACION = @POBLACION, 
						PROVINCIA = @PROVINCIA, 
						COD_PAIS = @COD_PAIS, 
						TELEFONO_1 = @TELEFONO_1, 
						EMAIL = @EMAIL, 
						WEB = @WEB, 
						FLOTA = @FLOTA, 
						PERSONAL = @PERSONAL, 
						SEGURO = @SEGURO, 
						EXPERIENCIA = @EXPERIENCIA, 
						OTROS_REQUISITOS_ESPECIALES = @OTROS_REQUISITOS_ESPECIALES, 
						COMENTARIOS = @COMENTARIOS, 
						CONTACTO_NOMBRE = @CONTACTO_NOMBRE, 
						CONTACTO_APELLIDO = @CONTACTO_APELLIDO, 
						CONTACTO_TELEFONO = @CONTACTO_TELEFONO, 
						CONTACTO_EMAIL = @CONTACTO_EMAIL
					WHERE 
						ID_COMPANY = @ID_COMPANY 
						AND COD_EMPRESA = @COD_EMPRESA ";

			// Params
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// This one parameter feeds both the SET list and the WHERE clause, so COD_EMPRESA is
			// rewritten with the value it was matched on and the key cannot change through Update.
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("NIF", SqlDbType.VarChar, NIF);
			lParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lParams.Add("EMAIL", SqlDbType.VarChar, EMAIL);
			lParams.Add("WEB", SqlDbType.VarChar, WEB);
			lParams.Add("FLOTA", SqlDbType.VarChar, FLOTA);
			lParams.Add("PERSONAL", SqlDbType.VarChar, PERSONAL);
			lParams.Add("SEGURO", SqlDbType.VarChar, SEGURO);
			lParams.Add("EXPERIENCIA", SqlDbType.VarChar, EXPERIENCIA);
			lParams.Add("OTROS_REQUISITOS_ESPECIALES", SqlDbType.VarChar, OTROS_REQUISITOS_ESPECIALES);
			lParams.Add("COMENTARIOS", SqlDbType.VarChar, COMENTARIOS);
			lParams.Add("CONTACTO_NOMBRE", SqlDbType.VarChar, CONTACTO_NOMBRE);
			lParams.Add("CONTACTO_APELLIDO", SqlDbType.VarChar, CONTACTO_APELLIDO);
			lParams.Add("CONTACTO_TELEFONO", SqlDbType.VarChar, CONTACTO_TELEFONO);
			lParams.Add("CONTACTO_EMAIL", SqlDbType.VarChar, CONTACTO_EMAIL);

			// The count lets the caller tell a missed key (0) from a written row.
			iRegsAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

			return iRegsAfectados;
		}

		/// <summary>
		/// Removes the row keyed by Globals.ID_COMPANY and this object's COD_EMPRESA. The object
		/// keeps its values afterwards, and the return is 0 when no such row existed.
		/// </summary>
		public int Delete() 
		{
			int iRegsAfectados;

			ListaParamsProc lParams = new ListaParamsProc();

			string sSQL = @"DELETE FROM 
						EMPRESA_AFILIADO 
					WHERE 
						ID_COMPANY = @ID_COMPANY 
						AND COD_EMPRESA = @COD_EMPRESA; ";

			// Params
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

			iRegsAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

			return iRegsAfectados;
		}


        // Pasa los datos de una fila a la clase
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text form is non-empty.
            // DBNull.ToString() returns an empty string, so missing, null and empty columns all
            // leave the current value in place: the Init default or whatever an earlier call set.
            // A row with only COD_EMPRESA = 12 therefore sets that key and keeps every other
            // property unchanged.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)  ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            // Convert.ToInt32 throws if the column holds text that is not a whole number.
            // Properties copied before that point stay assigned.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            // String columns go through Convert.ToString, so a non-text column such as a number is
            // stored in its text form.
            if (dr.Table.Columns.IndexOf("NIF") != -1)
                if (dr["NIF"].ToString().Length > 0) NIF = Convert.ToString(dr["NIF"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);

            if (dr.Table.Columns.IndexOf("DOMICILIO") != -1)
                if (dr["DOMICILIO"].ToString().Length > 0) DOMICILIO = Convert.ToString(dr["DOMICILIO"]);

            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
                if (dr["COD_POSTAL"].ToString().Length > 0) COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);

            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
                if (dr["PROVINCIA"].ToString().Length > 0) PROVINCIA = Convert.ToString(dr["PROVINCIA"]);

            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
                if (dr["POBLACION"].ToString().Length > 0) POBLACION = Convert.ToString(dr["POBLACION"]);

            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
                if (dr["COD_PAIS"].ToString().Length > 0) COD_PAIS = Convert.ToString(dr["COD_PAIS"]);

            if (dr.Table.Columns.IndexOf("TELEFONO_1") != -1)
                if (dr["TELEFONO_1"].ToString().Length > 0) TELEFONO_1 = Convert.ToString(dr["TELEFONO_1"]);

            if (dr.Table.Columns.IndexOf("EMAIL") != -1)
                if (dr["EMAIL"].ToString().Length > 0) EMAIL = Convert.ToString(dr["EMAIL"]);

            if (dr.Table.Columns.IndexOf("WEB") != -1)
                if (dr["WEB"].ToString().Length > 0) WEB = Convert.ToString(dr["WEB"]);

            if (dr.Table.Columns.IndexOf("FLOTA") != -1)
                if (dr["FLOTA"].ToString().Length > 0) FLOTA = Convert.ToString(dr["FLOTA"]);

            if (dr.Table.Columns.IndexOf("PERSONAL") != -1)
                if (dr["PERSONAL"].ToString().Length > 0) PERSONAL = Convert.ToString(dr["PERSONAL"]);

            if (dr.Table.Columns.IndexOf("SEGURO") != -1)
                if (dr["SEGURO"].ToString().Length > 0) SEGURO = Convert.ToString(dr["SEGURO"]);

            if (dr.Table.Columns.IndexOf("EXPERIENCIA") != -1)
                if (dr["EXPERIENCIA"].ToString().Length > 0) EXPERIENCIA = Convert.ToString(dr["EXPERIENCIA"]);

            if (dr.Table.Columns.IndexOf("OTROS_REQUISITOS_ESPECIALES") != -1)
                if (dr["OTROS_REQUISITOS_ESPECIALES"].ToString().Length > 0) OTROS_REQUISITOS_ESPECIALES = Convert.ToString(dr["OTROS_REQUISITOS_ESPECIALES"]);

            if (dr.Table.Columns.IndexOf("COMENTARIOS") != -1)
                if (dr["COMENTARIOS"].ToString().Length > 0) COMENTARIOS = Convert.ToString(dr["COMENTARIOS"]);

            if (dr.Table.Columns.IndexOf("CONTACTO_NOMBRE") != -1)
                if (dr["CONTACTO_NOMBRE"].ToString().Length > 0) CONTACTO_NOMBRE = Convert.ToString(dr["CONTACTO_NOMBRE"]);

            if (dr.Table.Columns.IndexOf("CONTACTO_APELLIDO") != -1)
                if (dr["CONTACTO_APELLIDO"].ToString().Length > 0) CONTACTO_APELLIDO = Convert.ToString(dr["CONTACTO_APELLIDO"]);

            if (dr.Table.Columns.IndexOf("CONTACTO_TELEFONO") != -1)
                if (dr["CONTACTO_TELEFONO"].ToString().Length > 0) CONTACTO_TELEFONO = Convert.ToString(dr["CONTACTO_TELEFONO"]);

            // No property is reset before copying. Calling LlenaDatos twice on one object keeps
            // values from the first row wherever the second row has nulls.
            if (dr.Table.Columns.IndexOf("CONTACTO_EMAIL") != -1)
                if (dr["CONTACTO_EMAIL"].ToString().Length > 0) CONTACTO_EMAIL = Convert.ToString(dr["CONTACTO_EMAIL"]);

        }

        #endregion
    }
}
